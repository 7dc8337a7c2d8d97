using System;
using System.Data;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Model.Enums;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Models.Attributes;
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
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RegistryDBPassword { get; set; }
        [JsonIgnore]
        public Nullable<JTIntDorlevelAppEnv> NetsisAppEnv { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HashCode { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> CallerApplicationUserId { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<bool> EkModulVars { get; set; }


        static Dictionary<string, JXCLassPropertyAttribute> table;

        public void ToJson(DalType dal)
        {
            SonNetsisHata.ToJson(dal.SonNetsisHata);
            Version = dal.Version;
            SirketListesi.ToJson(dal.SirketListesi);
            ENetsisKulSay = dal.ENetsisKulSay;
            try { NetsisAnaSurum = dal.NetsisAnaSurum.ToJEnum(); } catch { NetsisAnaSurum = null; }
            try { NetsisAltSurum = dal.NetsisAltSurum.ToJEnum(); } catch { NetsisAltSurum = null; }
            IsCallerAppNetsis = dal.IsCallerAppNetsis;
            RegistryDBUser = dal.RegistryDBUser;
            RegistryDBPassword = dal.RegistryDBPassword;
            try { NetsisAppEnv = dal.NetsisAppEnv.ToJEnum(); } catch { NetsisAppEnv = null; }
            HashCode = dal.HashCode;
            CallerApplicationUserId = dal.CallerApplicationUserId;
        }
        public void ToCom(ref DalType dal)
        {
            if (HashCode.isAssigned())
                dal.HashCode = HashCode;
        }
        public void ToComUpdated(ref DalType dal)
        {
            if (HashCode.isAssigned() && HashCode != dal.HashCode)
                dal.HashCode = HashCode;
        }
        public void ToJson(netOpenX.NetRS rs)
        {
            JXCLassPropertyAttribute columnName = null;
            var columns = ColumnNames(rs);

            if (table.isNotAssigned())
                table = GetClassAllProperty(GetType());

            columnName = table.ContainsKey("Version") ? table["Version"] : null;
            if (columnName.isAssigned() && columns.ContainsKey(columnName.ColumnName))
                Version = GetValue(rs, columnName);

            columnName = table.ContainsKey("ENetsisKulSay") ? table["ENetsisKulSay"] : null;
            if (columnName.isAssigned() && columns.ContainsKey(columnName.ColumnName))
                ENetsisKulSay = GetValue(rs, columnName);

            columnName = table.ContainsKey("NetsisAnaSurum") ? table["NetsisAnaSurum"] : null;
            if (columnName.isAssigned() && columns.ContainsKey(columnName.ColumnName))
                NetsisAnaSurum = (Nullable<JTDorlevelAnaSurum>)GetValue(rs, columnName).ToJEnum();

            columnName = table.ContainsKey("NetsisAltSurum") ? table["NetsisAltSurum"] : null;
            if (columnName.isAssigned() && columns.ContainsKey(columnName.ColumnName))
                NetsisAltSurum = (Nullable<JTDorlevelAltSurum>)GetValue(rs, columnName).ToJEnum();

            columnName = table.ContainsKey("IsCallerAppNetsis") ? table["IsCallerAppNetsis"] : null;
            if (columnName.isAssigned() && columns.ContainsKey(columnName.ColumnName))
                IsCallerAppNetsis = GetValue(rs, columnName);

            columnName = table.ContainsKey("RegistryDBUser") ? table["RegistryDBUser"] : null;
            if (columnName.isAssigned() && columns.ContainsKey(columnName.ColumnName))
                RegistryDBUser = GetValue(rs, columnName);

            columnName = table.ContainsKey("RegistryDBPassword") ? table["RegistryDBPassword"] : null;
            if (columnName.isAssigned() && columns.ContainsKey(columnName.ColumnName))
                RegistryDBPassword = GetValue(rs, columnName);

            columnName = table.ContainsKey("NetsisAppEnv") ? table["NetsisAppEnv"] : null;
            if (columnName.isAssigned() && columns.ContainsKey(columnName.ColumnName))
                NetsisAppEnv = (Nullable<JTIntDorlevelAppEnv>)GetValue(rs, columnName).ToJEnum();

            columnName = table.ContainsKey("HashCode") ? table["HashCode"] : null;
            if (columnName.isAssigned() && columns.ContainsKey(columnName.ColumnName))
                HashCode = GetValue(rs, columnName);

            columnName = table.ContainsKey("CallerApplicationUserId") ? table["CallerApplicationUserId"] : null;
            if (columnName.isAssigned() && columns.ContainsKey(columnName.ColumnName))
                CallerApplicationUserId = GetValue(rs, columnName);

        }
        public void ToJson(DataRow rs)
        {

            if (table.isNotAssigned())
                table = GetClassAllProperty(GetType());

            if (table.ContainsKey("Version"))
                Version = GetValue(rs, table["Version"]);

            if (table.ContainsKey("ENetsisKulSay"))
                ENetsisKulSay = GetValue(rs, table["ENetsisKulSay"]);

            if (table.ContainsKey("NetsisAnaSurum"))
                NetsisAnaSurum = ((string)GetValue(rs, table["NetsisAnaSurum"])).JTNetsisAnaSurumValue();

            if (table.ContainsKey("NetsisAltSurum"))
                NetsisAltSurum = ((string)GetValue(rs, table["NetsisAltSurum"])).JTNetsisAltSurumValue();

            if (table.ContainsKey("IsCallerAppNetsis"))
                IsCallerAppNetsis = GetValue(rs, table["IsCallerAppNetsis"]);

            if (table.ContainsKey("RegistryDBUser"))
                RegistryDBUser = GetValue(rs, table["RegistryDBUser"]);

            if (table.ContainsKey("RegistryDBPassword"))
                RegistryDBPassword = GetValue(rs, table["RegistryDBPassword"]);

            if (table.ContainsKey("NetsisAppEnv"))
                NetsisAppEnv = ((string)GetValue(rs, table["NetsisAppEnv"])).JTIntNetsisAppEnvValue();

            if (table.ContainsKey("HashCode"))
                HashCode = GetValue(rs, table["HashCode"]);

            if (table.ContainsKey("CallerApplicationUserId"))
                CallerApplicationUserId = GetValue(rs, table["CallerApplicationUserId"]);

        }
    }
}
