/*
 * Converts one record between an IReceteAna object, a NetRS recordset row, a DataRow and this
 * JSON-serializable class. The JXCLass and JXCLassProperty attributes link properties to database
 * columns; ModelCommon reads them once into the shared static table, and the recordset and DataRow
 * overloads of ToJson use that table to pull column values into matching properties.
 * ToJson(IReceteAna) copies a fixed set of properties from the object. ToCom and ToComUpdated
 * write set properties back into an IReceteAna and skip the ones left null.
 */
using System.Collections.Generic;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Models;
using NetOpenX50;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models.Attributes;
using System.Data;
using NetOpenX.Rest.Core.Interface;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// The first argument is the source query, which keeps only ESNSTMAS rows whose MAMULMU is 'E'
    /// and aliases the result back to ESNSTMAS. The second lists PrmMamulKodu and MamulYapKod, the
    /// two properties whose columns here are STOKKODU and YAPKOD.
    /// </summary>
    [JXCLass("(SELECT * FROM ESNSTMAS WHERE MAMULMU='E') ESNSTMAS", "PrmMamulKodu,MamulYapKod")]
    public class BOM : IModel
    {
        /// <summary>
        /// Property-name to attribute map shared by every instance. The recordset and DataRow
        /// overloads of ToJson fill it on first use, and later calls reuse it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// With NullValueHandling.Ignore, the list is left out of the JSON whenever it is null
        /// rather than written as null. No method in this class assigns it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<BOMItem> BOMItemList { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Handle, Name, Kernel, Sirket and UseLog carry JsonIgnore, so they never appear in JSON
        /// output even when ToJson has filled them.
        /// </summary>
        [JsonIgnore]
        [JXCLassProperty("")]
        public int? Handle { get; set; }
        [JsonIgnore]
        [JXCLassProperty("")]
        public string Name { get; set; }
        [JsonIgnore]
        [JXCLassProperty("")]
        public JKernel Kernel { get; set; }
        /// <summary>
        /// Nullable so that a caller can leave it unset. ToCom and ToComUpdated then leave the
        /// target's own value untouched.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public bool? TransactSupport { get; set; }
        [JsonIgnore]
        [JXCLassProperty("")]
        public Company Sirket { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public bool? MuhasebelesmisBelge { get; set; }
        [JsonIgnore]
        [JXCLassProperty("")]
        public bool? UseLog { get; set; }
        /// <summary>
        /// The JXCLassProperty argument gives the source column, so a recordset or DataRow fills
        /// this property from STOKKODU.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOKKODU")]
        public string PrmMamulKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public int? PrmSira { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public int? PrmSeviye { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string PrmSetNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string PrmOtoUret { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public int? ReceteSayisi { get; set; }
        /// <summary>
        /// Filled from YAPKOD. Together with PrmMamulKodu, it forms the key list in the class
        /// attribute.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YAPKOD")]
        public string MamulYapKod { get; set; }
        /// <summary>
        /// Filled from XFORMUL_TOPLAMI.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("XFORMUL_TOPLAMI")]
        public double? ReceteToplami { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("XURET_OLCU_BR")]
        public string OlcuBirimi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string PrmOprBil { get; set; }
        /// <summary>
        /// Copies values straight from the IReceteAna object, so every nullable property here ends
        /// up holding a value. Handle, Kernel, Sirket, BOMItemList and Meta are not copied.
        /// </summary>
        public void ToJson(IReceteAna dal)
        {
            Name = dal.Name;
            TransactSupport = dal.TransactSupport;
            MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            UseLog = dal.UseLog;
            PrmMamulKodu = dal.PrmMamulKodu;
            PrmSira = dal.PrmSira;
            PrmSeviye = dal.PrmSeviye;
            PrmSetNo = dal.PrmSetNo;
            PrmOtoUret = dal.PrmOtoUret;
            // ReceteSayisi, Name, MuhasebelesmisBelge and UseLog are read here but are never
            // written back by ToCom or ToComUpdated.
            ReceteSayisi = dal.ReceteSayisi;
            MamulYapKod = dal.MamulYapKod;
            ReceteToplami = dal.ReceteToplami;
            OlcuBirimi = dal.OlcuBirimi;
            PrmOprBil = dal.PrmOprBil; 
        }
        /// <summary>
        /// Writes back only the properties that hold a value: HasValue for the nullable numbers and
        /// flags, and isAssigned for strings. Everything else keeps what the target already had.
        /// The parameter is passed by ref, although the body only sets members on it.
        /// </summary>
        public void ToCom(ref IReceteAna dal)
        {
            // The casts can only run after the HasValue check passes, so they cannot throw on
            // null.
            if (TransactSupport.HasValue)
                dal.TransactSupport = (bool)TransactSupport;
            // String properties are guarded by the isAssigned extension rather than a null test.
            if (PrmMamulKodu.isAssigned())
                dal.PrmMamulKodu = PrmMamulKodu;
            if (PrmSira.HasValue)
                dal.PrmSira = (int)PrmSira;
            if (PrmSeviye.HasValue)
                dal.PrmSeviye = (int)PrmSeviye;
            if (PrmSetNo.isAssigned())
                dal.PrmSetNo = PrmSetNo;
            if (PrmOtoUret.isAssigned())
                dal.PrmOtoUret = PrmOtoUret;
            if (MamulYapKod.isAssigned())
                dal.MamulYapKod = MamulYapKod;
            // ReceteToplami is written back. ReceteSayisi, which sits beside it in ToJson, is not.
            if (ReceteToplami.HasValue)
                dal.ReceteToplami = (double)ReceteToplami;
            if (OlcuBirimi.isAssigned())
                dal.OlcuBirimi = OlcuBirimi;
            if (PrmOprBil.isAssigned())
                dal.PrmOprBil = PrmOprBil; 
        }
        /// <summary>
        /// Writes the same properties as ToCom, but only when the new value differs from the
        /// target's current one. For example, with PrmSira 3 and dal.PrmSira 3 no setter is called,
        /// and with dal.PrmSira 5 it becomes 3.
        /// </summary>
        public void ToComUpdated(ref IReceteAna dal)
        {
            // The outer check skips unset values and the inner check skips equal ones. Both must
            // pass before the setter runs.
            if (TransactSupport.HasValue)
                if ((bool)TransactSupport != dal.TransactSupport)
                    dal.TransactSupport = (bool)TransactSupport;
            if (PrmMamulKodu.isAssigned())
                if (PrmMamulKodu != dal.PrmMamulKodu)
                    dal.PrmMamulKodu = PrmMamulKodu;
            // The cast happens only once HasValue is true, so the comparison always sees a real
            // int.
            if (PrmSira.HasValue)
                if ((int)PrmSira != dal.PrmSira)
                    dal.PrmSira = (int)PrmSira;
            if (PrmSeviye.HasValue)
                if ((int)PrmSeviye != dal.PrmSeviye)
                    dal.PrmSeviye = (int)PrmSeviye;
            if (PrmSetNo.isAssigned())
                if (PrmSetNo != dal.PrmSetNo)
                    dal.PrmSetNo = PrmSetNo;
            if (PrmOtoUret.isAssigned())
                if (PrmOtoUret != dal.PrmOtoUret)
                    dal.PrmOtoUret = PrmOtoUret;
            if (MamulYapKod.isAssigned())
                if (MamulYapKod != dal.MamulYapKod)
                    dal.MamulYapKod = MamulYapKod;
            // Exact double comparison: any difference at all, however small, causes the value to
            // be written.
            if (ReceteToplami.HasValue)
                if ((double)ReceteToplami != dal.ReceteToplami)
                    dal.ReceteToplami = (double)ReceteToplami;
            if (OlcuBirimi.isAssigned())
                if (OlcuBirimi != dal.OlcuBirimi)
                    dal.OlcuBirimi = OlcuBirimi;
            if (PrmOprBil.isAssigned())
                if (PrmOprBil != dal.PrmOprBil)
                    dal.PrmOprBil = PrmOprBil; 
        }
        /// <summary>
        /// Fills properties from the current NetRS row. A property is set only when it has a
        /// JXCLassProperty entry and its column name appears among the recordset's columns; all
        /// other properties keep their previous values.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute tprop = null;
            // Collected once per call so that each property check below is a key lookup rather
            // than a query against the recordset.
            var columnss = ModelCommon.ColumnNames(rs);
            // Fills the shared map on the first call from any instance. Every later call skips
            // this step.
            if (table.isNotAssigned()) table = ModelCommon.GetClassAllProperty(this.GetType());
            // tprop becomes null for a property that has no entry in the map. The isAssigned test
            // below then skips that property before ColumnName is read.
            tprop = table.ContainsKey("Name") ? table["Name"] : null;
            // The column check stops GetValue from being asked for a column that the recordset
            // does not return.
            if (tprop.isAssigned() && columnss.ContainsKey(tprop.ColumnName))
                Name = ModelCommon.GetValue(rs, tprop);
            tprop = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (tprop.isAssigned() && columnss.ContainsKey(tprop.ColumnName))
                TransactSupport = ModelCommon.GetValue(rs, tprop);
            tprop = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (tprop.isAssigned() && columnss.ContainsKey(tprop.ColumnName))
                MuhasebelesmisBelge = ModelCommon.GetValue(rs, tprop);
            tprop = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (tprop.isAssigned() && columnss.ContainsKey(tprop.ColumnName))
                UseLog = ModelCommon.GetValue(rs, tprop);
            tprop = table.ContainsKey("PrmMamulKodu") ? table["PrmMamulKodu"] : null;
            if (tprop.isAssigned() && columnss.ContainsKey(tprop.ColumnName))
                PrmMamulKodu = ModelCommon.GetValue(rs, tprop);
            tprop = table.ContainsKey("PrmSira") ? table["PrmSira"] : null;
            if (tprop.isAssigned() && columnss.ContainsKey(tprop.ColumnName))
                PrmSira = ModelCommon.GetValue(rs, tprop);
            tprop = table.ContainsKey("PrmSeviye") ? table["PrmSeviye"] : null;
            if (tprop.isAssigned() && columnss.ContainsKey(tprop.ColumnName))
                PrmSeviye = ModelCommon.GetValue(rs, tprop);
            tprop = table.ContainsKey("PrmSetNo") ? table["PrmSetNo"] : null;
            if (tprop.isAssigned() && columnss.ContainsKey(tprop.ColumnName))
                PrmSetNo = ModelCommon.GetValue(rs, tprop);
            tprop = table.ContainsKey("PrmOtoUret") ? table["PrmOtoUret"] : null;
            if (tprop.isAssigned() && columnss.ContainsKey(tprop.ColumnName))
                PrmOtoUret = ModelCommon.GetValue(rs, tprop);
            tprop = table.ContainsKey("ReceteSayisi") ? table["ReceteSayisi"] : null;
            if (tprop.isAssigned() && columnss.ContainsKey(tprop.ColumnName))
                ReceteSayisi = ModelCommon.GetValue(rs, tprop);
            tprop = table.ContainsKey("MamulYapKod") ? table["MamulYapKod"] : null;
            if (tprop.isAssigned() && columnss.ContainsKey(tprop.ColumnName))
                MamulYapKod = ModelCommon.GetValue(rs, tprop);
            tprop = table.ContainsKey("ReceteToplami") ? table["ReceteToplami"] : null;
            if (tprop.isAssigned() && columnss.ContainsKey(tprop.ColumnName))
                ReceteToplami = ModelCommon.GetValue(rs, tprop);
            tprop = table.ContainsKey("OlcuBirimi") ? table["OlcuBirimi"] : null;
            if (tprop.isAssigned() && columnss.ContainsKey(tprop.ColumnName))
                OlcuBirimi = ModelCommon.GetValue(rs, tprop);
            tprop = table.ContainsKey("PrmOprBil") ? table["PrmOprBil"] : null;
            if (tprop.isAssigned() && columnss.ContainsKey(tprop.ColumnName))
                PrmOprBil = ModelCommon.GetValue(rs, tprop);
        }
        /// <summary>
        /// Fills properties from a DataRow. Unlike the NetRS overload, it checks only that each
        /// property has an entry in the map, not that the row's table contains the column, so every
        /// listed property is passed to GetValue.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Shares the same lazily built map as the NetRS overload, so whichever of the two runs
            // first fills it.
            if (table.isNotAssigned()) table = ModelCommon.GetClassAllProperty(this.GetType());
            // Each property is guarded only by its map entry. A column missing from the row is
            // left for GetValue to handle.
            if (table.ContainsKey("Name"))
                Name = ModelCommon.GetValue(rs, table["Name"]);
            if (table.ContainsKey("TransactSupport"))
                TransactSupport = ModelCommon.GetValue(rs, table["TransactSupport"]);
            if (table.ContainsKey("MuhasebelesmisBelge"))
                MuhasebelesmisBelge = ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);
            if (table.ContainsKey("UseLog"))
                UseLog = ModelCommon.GetValue(rs, table["UseLog"]);
            if (table.ContainsKey("PrmMamulKodu"))
                PrmMamulKodu = ModelCommon.GetValue(rs, table["PrmMamulKodu"]);
            if (table.ContainsKey("PrmSira"))
                PrmSira = ModelCommon.GetValue(rs, table["PrmSira"]);
            if (table.ContainsKey("PrmSeviye"))
                PrmSeviye = ModelCommon.GetValue(rs, table["PrmSeviye"]);
            if (table.ContainsKey("PrmSetNo"))
                PrmSetNo = ModelCommon.GetValue(rs, table["PrmSetNo"]);
            if (table.ContainsKey("PrmOtoUret"))
                PrmOtoUret = ModelCommon.GetValue(rs, table["PrmOtoUret"]);
            if (table.ContainsKey("ReceteSayisi"))
                ReceteSayisi = ModelCommon.GetValue(rs, table["ReceteSayisi"]);
            if (table.ContainsKey("MamulYapKod"))
                MamulYapKod = ModelCommon.GetValue(rs, table["MamulYapKod"]);
            if (table.ContainsKey("ReceteToplami"))
                ReceteToplami = ModelCommon.GetValue(rs, table["ReceteToplami"]);
            if (table.ContainsKey("OlcuBirimi"))
                OlcuBirimi = ModelCommon.GetValue(rs, table["OlcuBirimi"]);
            // PrmOprBil is the last field read. This order matches the NetRS overload and the two
            // write-back methods.
            if (table.ContainsKey("PrmOprBil"))
                PrmOprBil = ModelCommon.GetValue(rs, table["PrmOprBil"]);
        }
    }
}
