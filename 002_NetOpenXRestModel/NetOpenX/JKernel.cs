/*
 * Maps a kernel object from the NetOpenX50 library into a JSON-serializable model. Three ToJson
 * overloads fill the model: one from the live kernel object, one from a NetRS recordset and one
 * from a DataRow. ToCom and ToComUpdated write back only HashCode. The recordset and DataRow paths
 * share a static table of property-to-column mappings, built from the class's attributes on first
 * use. Enum-typed fields are converted with ToJEnum or string extension converters, and
 * null-valued properties are left out of the JSON.
 */
using System;
using System.Data;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Model.Enums;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Extention;


using netOpenX = NetOpenX50;
using DalType = NetOpenX50.Kernel;
using InterfaceType = NetOpenX50.IKernel;
using static NetOpenX.Rest.Core.Models.ModelCommon;
using static NetOpenX.Rest.Utils.UtiliyExtentions;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class JKernel : IModel
    {

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JNetsisHata SonNetsisHata { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Version { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public CompaniesList SirketListesi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> ENetsisKulSay { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<JTDorlevelAnaSurum> NetsisAnaSurum { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<JTDorlevelAltSurum> NetsisAltSurum { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<bool> IsCallerAppNetsis { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RegistryDBUser { get; set; }
        /// <summary>
        /// Every ToJson overload fills this property, but JsonIgnore keeps it out of the serialized
        /// output. NetsisAppEnv below is excluded the same way.
        /// </summary>
        [JsonIgnore]
        public string RegistryDBPassword { get; set; }
        [JsonIgnore]
        public Nullable<JTIntDorlevelAppEnv> NetsisAppEnv { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HashCode { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> CallerApplicationUserId { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<bool> EkModulVars { get; set; }


        /// <summary>
        /// Shared by all instances and keyed by property name, with each entry carrying the mapped
        /// ColumnName. The two row-based ToJson overloads fill it on first use and reuse it
        /// afterwards.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Copies every scalar property straight from the kernel. SonNetsisHata and SirketListesi
        /// are filled in place rather than replaced, so both must be non-null before the call or a
        /// NullReferenceException is thrown.
        /// </summary>
        public void ToJson(DalType dal)
        {
            SonNetsisHata.ToJson(dal.SonNetsisHata);
            Version = dal.Version;
            SirketListesi.ToJson(dal.SirketListesi);
            ENetsisKulSay = dal.ENetsisKulSay;
            // Any exception from reading the kernel value or mapping it through ToJEnum sets the
            // field to null. An unmappable version therefore does not abort the rest of the copy;
            // the same applies to NetsisAltSurum and NetsisAppEnv.
            try { NetsisAnaSurum = (JTDorlevelAnaSurum?)dal.NetsisAnaSurum.ToJEnum(); } catch { NetsisAnaSurum = null; }
            try { NetsisAltSurum = (JTDorlevelAltSurum?)dal.NetsisAltSurum.ToJEnum(); } catch { NetsisAltSurum = null; }
            IsCallerAppNetsis = dal.IsCallerAppNetsis;
            RegistryDBUser = dal.RegistryDBUser;
            RegistryDBPassword = dal.RegistryDBPassword;
            try { NetsisAppEnv = (JTIntDorlevelAppEnv?)dal.NetsisAppEnv.ToJEnum(); } catch { NetsisAppEnv = null; }
            HashCode = dal.HashCode;
            CallerApplicationUserId = dal.CallerApplicationUserId;
        }
        /// <summary>
        /// Pushes only HashCode to the kernel, and only when it is assigned; no other property is
        /// written back.
        /// </summary>
        public void ToCom(ref DalType dal)
        {
            if (HashCode.isAssigned())
                dal.HashCode = HashCode;
        }
        public void ToComUpdated(ref DalType dal)
        {
            // Also skips the write when the kernel already holds the same value, so an unchanged
            // hash is not reassigned.
            if (HashCode.isAssigned() && HashCode != dal.HashCode)
                dal.HashCode = HashCode;
        }
        public void ToJson(netOpenX.NetRS rs)
        {
            JXCLassPropertyAttribute columnName = null;
            // Holds the columns actually present in the recordset. Properties whose mapped column
            // is absent are skipped, so a recordset carrying only some of the columns still loads.
            var columns = ModelCommon.ColumnNames(rs);

            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(GetType());

            // Each block follows the same pattern: look up the mapping by property name, then read
            // the column only if both the mapping and the column exist. Otherwise the property
            // keeps its previous value; for example, a recordset without the Version column leaves
            // Version unchanged.
            columnName = table.ContainsKey("Version") ? table["Version"] : null;
            if (columnName.isAssigned() && columns.ContainsKey(columnName.ColumnName))
                Version = ModelCommon.GetValue(rs, columnName);

            columnName = table.ContainsKey("ENetsisKulSay") ? table["ENetsisKulSay"] : null;
            if (columnName.isAssigned() && columns.ContainsKey(columnName.ColumnName))
                ENetsisKulSay = ModelCommon.GetValue(rs, columnName);

            // Enum columns go through ToJEnum and are then cast to the nullable model enum. Unlike
            // the kernel path, this step has no try/catch.
            columnName = table.ContainsKey("NetsisAnaSurum") ? table["NetsisAnaSurum"] : null;
            if (columnName.isAssigned() && columns.ContainsKey(columnName.ColumnName))
                NetsisAnaSurum = (Nullable<JTDorlevelAnaSurum>)ModelCommon.GetValue(rs, columnName).ToJEnum();

            columnName = table.ContainsKey("NetsisAltSurum") ? table["NetsisAltSurum"] : null;
            if (columnName.isAssigned() && columns.ContainsKey(columnName.ColumnName))
                NetsisAltSurum = (Nullable<JTDorlevelAltSurum>)ModelCommon.GetValue(rs, columnName).ToJEnum();

            columnName = table.ContainsKey("IsCallerAppNetsis") ? table["IsCallerAppNetsis"] : null;
            if (columnName.isAssigned() && columns.ContainsKey(columnName.ColumnName))
                IsCallerAppNetsis = ModelCommon.GetValue(rs, columnName);

            columnName = table.ContainsKey("RegistryDBUser") ? table["RegistryDBUser"] : null;
            if (columnName.isAssigned() && columns.ContainsKey(columnName.ColumnName))
                RegistryDBUser = ModelCommon.GetValue(rs, columnName);

            columnName = table.ContainsKey("RegistryDBPassword") ? table["RegistryDBPassword"] : null;
            if (columnName.isAssigned() && columns.ContainsKey(columnName.ColumnName))
                RegistryDBPassword = ModelCommon.GetValue(rs, columnName);

            columnName = table.ContainsKey("NetsisAppEnv") ? table["NetsisAppEnv"] : null;
            if (columnName.isAssigned() && columns.ContainsKey(columnName.ColumnName))
                NetsisAppEnv = (Nullable<JTIntDorlevelAppEnv>)ModelCommon.GetValue(rs, columnName).ToJEnum();

            columnName = table.ContainsKey("HashCode") ? table["HashCode"] : null;
            if (columnName.isAssigned() && columns.ContainsKey(columnName.ColumnName))
                HashCode = ModelCommon.GetValue(rs, columnName);

            columnName = table.ContainsKey("CallerApplicationUserId") ? table["CallerApplicationUserId"] : null;
            if (columnName.isAssigned() && columns.ContainsKey(columnName.ColumnName))
                CallerApplicationUserId = ModelCommon.GetValue(rs, columnName);

        }
        /// <summary>
        /// Unlike the recordset overload, this one checks only that a mapping exists for the
        /// property, not that the row's table has the mapped column.
        /// </summary>
        public void ToJson(DataRow rs)
        {

            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(GetType());

            if (table.ContainsKey("Version"))
                Version = ModelCommon.GetValue(rs, table["Version"]);

            if (table.ContainsKey("ENetsisKulSay"))
                ENetsisKulSay = ModelCommon.GetValue(rs, table["ENetsisKulSay"]);

            // Enum columns are read as text and mapped with a dedicated string extension instead
            // of ToJEnum.
            if (table.ContainsKey("NetsisAnaSurum"))
                NetsisAnaSurum = ((string)ModelCommon.GetValue(rs, table["NetsisAnaSurum"])).JTNetsisAnaSurumValue();

            if (table.ContainsKey("NetsisAltSurum"))
                NetsisAltSurum = ((string)ModelCommon.GetValue(rs, table["NetsisAltSurum"])).JTNetsisAltSurumValue();

            if (table.ContainsKey("IsCallerAppNetsis"))
                IsCallerAppNetsis = ModelCommon.GetValue(rs, table["IsCallerAppNetsis"]);

            if (table.ContainsKey("RegistryDBUser"))
                RegistryDBUser = ModelCommon.GetValue(rs, table["RegistryDBUser"]);

            if (table.ContainsKey("RegistryDBPassword"))
                RegistryDBPassword = ModelCommon.GetValue(rs, table["RegistryDBPassword"]);

            if (table.ContainsKey("NetsisAppEnv"))
                NetsisAppEnv = ((string)ModelCommon.GetValue(rs, table["NetsisAppEnv"])).JTIntNetsisAppEnvValue();

            // The HashCode read here is the value that ToCom and ToComUpdated later write back to
            // the kernel.
            if (table.ContainsKey("HashCode"))
                HashCode = ModelCommon.GetValue(rs, table["HashCode"]);

            if (table.ContainsKey("CallerApplicationUserId"))
                CallerApplicationUserId = ModelCommon.GetValue(rs, table["CallerApplicationUserId"]);

        }
    }
}
