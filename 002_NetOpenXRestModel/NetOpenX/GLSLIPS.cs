/*
 * Defines the JSON model for a ledger slip header (GLSlips) and copies its fields to and from
 * three sources: a FisAna COM object, a NetRS recordset and a DataRow. ToCom and ToComUpdated push
 * only the fields the JSON actually supplied into an existing FisAna. ToComUpdated also skips
 * fields whose value already matches. The recordset and DataRow readers share a static property
 * table that is built by reflection on first use. The Details list of GLSlipLines is created empty
 * by the constructor and is not touched by any conversion method here.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Model.Enums;
using NetOpenX50;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// The second attribute argument lists AyKodu and Fisno, which are both properties declared
    /// below.
    /// </summary>
    [JXCLass("TBLMUHMAS", "AyKodu,Fisno")]
    public class GLSlips : IModel
    {
        public List<Model.NetOpenX.GLSlipLines> Details { get; set; }

        /// <summary>
        /// Starting Details as an empty list lets callers add lines without a null check, unless a
        /// setter or the deserializer later replaces it with null.
        /// </summary>
        public GLSlips(){Details = new List<Model.NetOpenX.GLSlipLines>();}

        /// <summary>
        /// Meta is left out of the serialized JSON when it is null; the other JsonProperty members
        /// below follow the same rule.
        /// </summary>
        [JsonProperty(PropertyName = "Meta", NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Handle, Name, Kernel, Sirket and UseLog are JsonIgnore, so they never appear in output
        /// JSON and are never filled from incoming JSON.
        /// </summary>
        [JsonIgnore()]
        public int? Handle { get; set; }

        [JsonIgnore()]
        public string Name { get; set; }

		[JsonIgnore()]
		public JKernel Kernel { get; set; }

        [JsonProperty(PropertyName = "TransactSupport", NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

		[JsonIgnore()]
		public Company Sirket { get; set; }

        [JsonProperty(PropertyName = "MuhasebelesmisBelge", NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        [JsonIgnore()]
        public bool? UseLog { get; set; }

        [JsonProperty(PropertyName = "AyKodu", NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("AY_KODU")]
        public int? AyKodu { get; set; }

        /// <summary>
        /// GunKodu is mapped with an empty column name, unlike AyKodu and Fisno, which name real
        /// columns.
        /// </summary>
        [JsonProperty(PropertyName = "GunKodu", NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public int? GunKodu { get; set; }

        [JsonProperty(PropertyName = "Fisno", NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAS_FISNO")]
        public string Fisno { get; set; }

        [JsonProperty(PropertyName = "ACIK1", NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MASACIK1")]
        public string ACIK1 { get; set; }

        [JsonProperty(PropertyName = "ACIK2", NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MASACIK2")]
        public string ACIK2 { get; set; }

        [JsonProperty(PropertyName = "Tarih", NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITTARIHI")]
        public DateTime? Tarih { get; set; }

        [JsonProperty(PropertyName = "FisTip", NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FISTIP")]
        public JTFisType? FisTip { get; set; }

        /// <summary>
        /// EntegreTarihi carries no JXCLassProperty attribute, so the recordset readers find it
        /// only if GetClassAllProperty registers it anyway.
        /// </summary>
        [JsonProperty(PropertyName = "EntegreTarihi", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EntegreTarihi { get; set; }

        /// <summary>
        /// DAL objeyi Json Modele çevirir
        /// </summary>
        /// <param name="dal">DAL Objesi</param>
        public void ToJson(FisAna dal)
        {
            // Copies every header field unconditionally, so DAL nulls or defaults overwrite
            // whatever the model held. Handle, Kernel and Sirket are not read.
            Name = dal.Name;
            TransactSupport = dal.TransactSupport;
            MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            UseLog = dal.UseLog;
            AyKodu = dal.AyKodu;
            GunKodu = dal.GunKodu;
            Fisno = dal.Fisno;
            ACIK1 = dal.ACIK1;
            ACIK2 = dal.ACIK2;
            // These three reads are guarded: if the COM getter or the enum conversion throws, the
            // field becomes null instead of aborting the whole copy.
            try { Tarih = dal.Tarih; } catch { Tarih = null; }
            try { FisTip = (JTFisType?)dal.FisTip.ToJEnum(); } catch { FisTip = null; }
            try { EntegreTarihi = dal.EntegreTarihi; } catch { EntegreTarihi = null; }
        }

        /// <summary>
        /// Json Modeli DAL objeye çevirir
        /// </summary>
        /// <param name="dal">DAL Objesi</param>
        public void ToCom(ref FisAna dal)
        {
            // A field is written only when the JSON supplied it, so `?? false` and `?? 0` never
            // take effect. For example, a body with only ACIK1 set changes only dal.ACIK1. Name,
            // MuhasebelesmisBelge and UseLog are never written back.
            if (TransactSupport != null) dal.TransactSupport = TransactSupport ?? false;
            if (AyKodu != null) dal.AyKodu = AyKodu ?? 0;
            if (GunKodu != null) dal.GunKodu = GunKodu ?? 0;
            if (Fisno.isAssigned()) dal.Fisno = Fisno;
            if (ACIK1.isAssigned()) dal.ACIK1 = ACIK1;
            if (ACIK2.isAssigned()) dal.ACIK2 = ACIK2;
            // If the DAL setter throws, the error is swallowed, the DAL keeps its old date, and
            // the model's own Tarih is changed to DateTime.MinValue.
            if (Tarih != null) { try { dal.Tarih = Tarih ?? DateTime.Now; } catch { Tarih = DateTime.MinValue; } }
            // The enum conversion is not inside a try, so a value that ToJEnum cannot map makes
            // the exception escape ToCom.
            if (FisTip != null) dal.FisTip = (TFisType)FisTip.Value.ToJEnum();
            if (EntegreTarihi != null) { try { dal.EntegreTarihi = EntegreTarihi ?? DateTime.Now; } catch { EntegreTarihi = DateTime.MinValue; } }
        }

        /// <summary>
        /// Json Modeli DAL Objeye yeni veri varsa günceller
        /// </summary>
        /// <param name="dal">DAL Objesi</param>
        public void ToComUpdated(ref FisAna dal)
        {
            // Each field follows the same two-step test: supplied, then different. For example,
            // AyKodu 3 against dal.AyKodu 3 causes no setter call at all, so unchanged fields are
            // not reassigned on the COM object.
            if (TransactSupport != null) { if (TransactSupport != dal.TransactSupport) { dal.TransactSupport = TransactSupport ?? false; } }
            if (AyKodu != null) { if (AyKodu != dal.AyKodu) { dal.AyKodu = AyKodu ?? 0; } }
            if (GunKodu != null) { if (GunKodu != dal.GunKodu) { dal.GunKodu = GunKodu ?? 0; } }
            // String != in C# compares by value, so an identical Fisno string is never reassigned.
            if (Fisno.isAssigned()) { if (Fisno != dal.Fisno) { dal.Fisno = Fisno; } }
            if (ACIK1.isAssigned()) { if (ACIK1 != dal.ACIK1) { dal.ACIK1 = ACIK1; } }
            if (ACIK2.isAssigned()) { if (ACIK2 != dal.ACIK2) { dal.ACIK2 = ACIK2; } }
            if (Tarih != null) { try { if (Tarih != dal.Tarih) { dal.Tarih = Tarih ?? DateTime.Now; } } catch { Tarih = DateTime.MinValue; } }
            // ToJEnum runs twice here, once for the comparison and once for the assignment.
            if (FisTip != null) { if ((TFisType)FisTip.Value.ToJEnum() != dal.FisTip) { dal.FisTip = (TFisType)FisTip.Value.ToJEnum(); } }
            if (EntegreTarihi != null) { try { if (EntegreTarihi != dal.EntegreTarihi) { dal.EntegreTarihi = EntegreTarihi ?? DateTime.Now; } } catch { EntegreTarihi = DateTime.MinValue; } }
        }

        /// <summary>
        /// The cache is static, so it is shared by every GLSlips instance. It is filled on the
        /// first recordset or DataRow conversion and never rebuilt afterwards.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Dorlevel kaydını Json Objeye Çevirir.
        /// </summary>
        /// <param name="rs">Recordsset</param>
        public void ToJson(NetRS rs)
        {
            // The recordset's column names are collected once per call. Each property is copied
            // only if it has an entry in the table and its column exists in this recordset;
            // otherwise it keeps its previous value.
            JXCLassPropertyAttribute property = null;
            var columnNames = ModelCommon.ColumnNames(rs);
            if (table.isNotAssigned()) { table = ModelCommon.GetClassAllProperty(this.GetType()); }
            property = table.ContainsKey("Name") ? table["Name"] : null; if (property.isAssigned() && columnNames.ContainsKey(property.ColumnName)) { Name = ModelCommon.GetValue(rs, property); }
            property = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null; if (property.isAssigned() && columnNames.ContainsKey(property.ColumnName)) { TransactSupport = ModelCommon.GetValue(rs, property); }
            property = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null; if (property.isAssigned() && columnNames.ContainsKey(property.ColumnName)) { MuhasebelesmisBelge = ModelCommon.GetValue(rs, property); }
            property = table.ContainsKey("UseLog") ? table["UseLog"] : null; if (property.isAssigned() && columnNames.ContainsKey(property.ColumnName)) { UseLog = ModelCommon.GetValue(rs, property); }
            property = table.ContainsKey("AyKodu") ? table["AyKodu"] : null; if (property.isAssigned() && columnNames.ContainsKey(property.ColumnName)) { AyKodu = ModelCommon.GetValue(rs, property); }
            property = table.ContainsKey("GunKodu") ? table["GunKodu"] : null; if (property.isAssigned() && columnNames.ContainsKey(property.ColumnName)) { GunKodu = ModelCommon.GetValue(rs, property); }
            property = table.ContainsKey("Fisno") ? table["Fisno"] : null; if (property.isAssigned() && columnNames.ContainsKey(property.ColumnName)) { Fisno = ModelCommon.GetValue(rs, property); }
            property = table.ContainsKey("ACIK1") ? table["ACIK1"] : null; if (property.isAssigned() && columnNames.ContainsKey(property.ColumnName)) { ACIK1 = ModelCommon.GetValue(rs, property); }
            property = table.ContainsKey("ACIK2") ? table["ACIK2"] : null; if (property.isAssigned() && columnNames.ContainsKey(property.ColumnName)) { ACIK2 = ModelCommon.GetValue(rs, property); }
            // Only the two date reads are guarded, and a failure leaves the date null. A failing
            // FisTip conversion on the next line is not caught.
            try { property = table.ContainsKey("Tarih") ? table["Tarih"] : null; if (property.isAssigned() && columnNames.ContainsKey(property.ColumnName)) { Tarih = ModelCommon.GetValue(rs, property); } } catch { Tarih = null; }
            // The raw column value goes through ToJEnum and is then cast to the nullable JSON
            // enum.
            property = table.ContainsKey("FisTip") ? table["FisTip"] : null; if (property.isAssigned() && columnNames.ContainsKey(property.ColumnName)) { FisTip = (JTFisType?)ModelCommon.GetValue(rs, property).ToJEnum(); }
            try { property = table.ContainsKey("EntegreTarihi") ? table["EntegreTarihi"] : null; if (property.isAssigned() && columnNames.ContainsKey(property.ColumnName)) { EntegreTarihi = ModelCommon.GetValue(rs, property); } } catch { EntegreTarihi = null; }
        }

        /// <summary>
        /// DataRow kaydını Json Objeye Çevirir.
        /// </summary>
        /// <param name="rs">Recordsset</param>
        public void ToJson(DataRow rs)
        {
            // Unlike the NetRS overload, this one does not check whether the row has each column;
            // it reads every property that the cached table holds.
            if (table.isNotAssigned()) { table = ModelCommon.GetClassAllProperty(this.GetType()); }
            if (table.ContainsKey("Name")) { Name = ModelCommon.GetValue(rs, table["Name"]); }
            if (table.ContainsKey("TransactSupport")) { TransactSupport = ModelCommon.GetValue(rs, table["TransactSupport"]); }
            if (table.ContainsKey("MuhasebelesmisBelge")) { MuhasebelesmisBelge = ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]); }
            if (table.ContainsKey("UseLog")) { UseLog = ModelCommon.GetValue(rs, table["UseLog"]); }
            if (table.ContainsKey("AyKodu")) { AyKodu = ModelCommon.GetValue(rs, table["AyKodu"]); }
            if (table.ContainsKey("GunKodu")) { GunKodu = ModelCommon.GetValue(rs, table["GunKodu"]); }
            if (table.ContainsKey("Fisno")) { Fisno = ModelCommon.GetValue(rs, table["Fisno"]); }
            if (table.ContainsKey("ACIK1")) { ACIK1 = ModelCommon.GetValue(rs, table["ACIK1"]); }
            if (table.ContainsKey("ACIK2")) { ACIK2 = ModelCommon.GetValue(rs, table["ACIK2"]); }
            try { if (table.ContainsKey("Tarih")) { Tarih = ModelCommon.GetValue(rs, table["Tarih"]); } } catch { Tarih = null; }
            // The value is cast to string and parsed by JTFisTypeValue, unlike the ToJEnum path
            // used for recordsets. A non-string value makes the cast throw, and that exception is
            // not caught.
            if (table.ContainsKey("FisTip")) { FisTip = ModelExtentions.JTFisTypeValue((string)ModelCommon.GetValue(rs, table["FisTip"])); }
            // A failed EntegreTarihi read sets it to null, the same rule used for Tarih above.
            try { if (table.ContainsKey("EntegreTarihi")) { EntegreTarihi = ModelCommon.GetValue(rs, table["EntegreTarihi"]); } } catch { EntegreTarihi = null; }
        }
    }
}
