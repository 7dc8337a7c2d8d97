/*
 * Carries one record's fields and copies them four ways: from a NetOpenX50.Kur object into the
 * model, from the model back into a Kur (every supplied field, or only those that differ), and
 * from a NetRS result set or a DataRow through a static property-to-column table. Nullable
 * properties mean "not supplied": the writers skip nulls, and Newtonsoft.Json leaves them out when
 * serializing. Handle, Name, Kernel, Sirket and UseLog are never serialized. The static table is
 * built by the first result-set or row read and then shared by every instance. Tarih is the only
 * field whose read or write is wrapped in a try-catch, so a failure on the date does not stop the
 * other fields from copying.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{

    [JXCLass("NETSIS..YTLDOVIZ", "Tarih,Sira")]
    public class ExRates : IModel
    {
        /// <summary>
        /// Maps property names to their column attributes. It stays null until the first
        /// ToJson(NetRS) or ToJson(DataRow) call fills it from this type's properties, and is then
        /// reused by every instance.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Meta is written to JSON only when not null; unlike the JsonIgnore properties, it takes
        /// part in both serializing and deserializing.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonIgnore]
        public int? Handle { get; set; }

        [JsonIgnore]
        public String Name { get; set; }

        [JsonIgnore]
        public JKernel Kernel { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        [JsonIgnore]
        public Company Sirket { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        [JsonIgnore]
        public bool? UseLog { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIRA")]
        public int? Sira { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TARIH")]
        public DateTime? Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOV_ALIS")]
        public double? DOV_ALIS { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOV_SATIS")]
        public double? DOV_SATIS { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EFF_ALIS")]
        public double? EFF_ALIS { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EFF_SATIS")]
        public double? EFF_SATIS { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK1")]
        public String S_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK1")]
        public double? F_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK2")]
        public double? F_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("I_YEDEK1")]
        public int? I_Yedek1 { get; set; }

        /// <summary>
        /// Reads every mapped value plus Name, TransactSupport, MuhasebelesmisBelge and UseLog from
        /// the Kur object, overwriting what the model held. Meta, Handle, Kernel and Sirket are
        /// left untouched.
        /// </summary>
        public void ToJson(NetOpenX50.Kur dal)
        {
            this.Name = dal.Name;
            this.TransactSupport = dal.TransactSupport;
            this.MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            this.UseLog = dal.UseLog;
            this.Sira = dal.Sira;
            // If reading the date throws, Tarih becomes null and the remaining fields are still
            // copied.
            try { this.Tarih = dal.Tarih; } catch { this.Tarih = null; }
            this.DOV_ALIS = dal.DOV_ALIS;
            this.DOV_SATIS = dal.DOV_SATIS;
            this.EFF_ALIS = dal.EFF_ALIS;
            this.EFF_SATIS = dal.EFF_SATIS;
            this.S_Yedek1 = dal.S_Yedek1;
            this.F_Yedek1 = dal.F_Yedek1;
            this.F_Yedek2 = dal.F_Yedek2;
            this.I_Yedek1 = dal.I_Yedek1;
        }

        /// <summary>
        /// Pushes the model into the Kur object. A null property leaves the object's current value
        /// in place. Name, MuhasebelesmisBelge and UseLog are never written here; TransactSupport
        /// is the only one of the non-column flags sent back.
        /// </summary>
        public void ToCom(ref NetOpenX50.Kur dal)
        {
            if (this.TransactSupport.HasValue)
                dal.TransactSupport = (this.TransactSupport.Value == true);
            if (this.Sira.HasValue)
                dal.Sira = this.Sira.Value;
            // A failed date assignment leaves dal.Tarih as it was and sets the model's own Tarih
            // to DateTime.MinValue instead.
            if (this.Tarih.HasValue)
                try { dal.Tarih = this.Tarih.Value; }
                catch { this.Tarih = DateTime.MinValue; }
            if (this.DOV_ALIS.HasValue)
                dal.DOV_ALIS = this.DOV_ALIS.Value;
            if (this.DOV_SATIS.HasValue)
                dal.DOV_SATIS = this.DOV_SATIS.Value;
            if (this.EFF_ALIS.HasValue)
                dal.EFF_ALIS = this.EFF_ALIS.Value;
            if (this.EFF_SATIS.HasValue)
                dal.EFF_SATIS = this.EFF_SATIS.Value;
            // S_Yedek1 is the only reference-type field, so its presence is tested with isAssigned
            // rather than HasValue.
            if (this.S_Yedek1.isAssigned())
                dal.S_Yedek1 = this.S_Yedek1;
            if (this.F_Yedek1.HasValue)
                dal.F_Yedek1 = this.F_Yedek1.Value;
            if (this.F_Yedek2.HasValue)
                dal.F_Yedek2 = this.F_Yedek2.Value;
            if (this.I_Yedek1.HasValue)
                dal.I_Yedek1 = this.I_Yedek1.Value;
        }

        /// <summary>
        /// Works like ToCom, but each supplied value is written only when it differs from the
        /// object's current value, so unchanged fields are not assigned at all. Doubles are
        /// compared exactly: DOV_ALIS 1.5 against 1.5 skips the write, while 1.5 against 1.5000001
        /// writes.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.Kur dal)
        {
            if (this.TransactSupport.HasValue)
            {
                if (this.TransactSupport.Value != dal.TransactSupport)
                    dal.TransactSupport = (this.TransactSupport.Value == true);
            }
            if (this.Sira.HasValue)
            {
                if (this.Sira.Value != dal.Sira)
                    dal.Sira = this.Sira.Value;
            }
            if (this.Tarih.HasValue)
            {
                // The comparison reads dal.Tarih inside the try. A throw from either the read or
                // the write therefore sets the model's Tarih to DateTime.MinValue and leaves the
                // object's date unchanged.
                try
                {
                    if (this.Tarih.Value != dal.Tarih)
                        dal.Tarih = this.Tarih.Value;
                }
                catch { this.Tarih = DateTime.MinValue; }
            }
            if (this.DOV_ALIS.HasValue)
            {
                if (this.DOV_ALIS.Value != dal.DOV_ALIS)
                    dal.DOV_ALIS = this.DOV_ALIS.Value;
            }
            if (this.DOV_SATIS.HasValue)
            {
                if (this.DOV_SATIS.Value != dal.DOV_SATIS)
                    dal.DOV_SATIS = this.DOV_SATIS.Value;
            }
            if (this.EFF_ALIS.HasValue)
            {
                if (this.EFF_ALIS.Value != dal.EFF_ALIS)
                    dal.EFF_ALIS = this.EFF_ALIS.Value;
            }
            if (this.EFF_SATIS.HasValue)
            {
                if (this.EFF_SATIS.Value != dal.EFF_SATIS)
                    dal.EFF_SATIS = this.EFF_SATIS.Value;
            }
            if (this.S_Yedek1.isAssigned())
            {
                if (this.S_Yedek1 != dal.S_Yedek1)
                    dal.S_Yedek1 = this.S_Yedek1;
            }
            if (this.F_Yedek1.HasValue)
            {
                if (this.F_Yedek1.Value != dal.F_Yedek1)
                    dal.F_Yedek1 = this.F_Yedek1.Value;
            }
            if (this.F_Yedek2.HasValue)
            {
                if (this.F_Yedek2.Value != dal.F_Yedek2)
                    dal.F_Yedek2 = this.F_Yedek2.Value;
            }
            if (this.I_Yedek1.HasValue)
            {
                if (this.I_Yedek1.Value != dal.I_Yedek1)
                    dal.I_Yedek1 = this.I_Yedek1.Value;
            }
        }

        /// <summary>
        /// Fills the model from a NetRS result set. A property is set only when the table has an
        /// entry for it and that entry's column name is among the result's columns; otherwise the
        /// property keeps the value it had. Example: if a result's columns include only the names
        /// for Tarih and DOV_ALIS, just those two are set and the rest stay untouched.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute d = null;
            // Column names are gathered once per call and then looked up by key for each property.
            var cnames = ModelCommon.ColumnNames(rs);
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());
            // Name, TransactSupport, MuhasebelesmisBelge and UseLog carry no JXCLassProperty
            // attribute here. They are read only if GetClassAllProperty puts them in the table,
            // and the null checks cover the case where it does not.
            d = table.ContainsKey("Name") ? table["Name"] : null;
            if (d.isAssigned() && cnames.ContainsKey(d.ColumnName))
                this.Name = ModelCommon.GetValue(rs, d);
            d = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (d.isAssigned() && cnames.ContainsKey(d.ColumnName))
                this.TransactSupport = ModelCommon.GetValue(rs, d);
            d = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (d.isAssigned() && cnames.ContainsKey(d.ColumnName))
                this.MuhasebelesmisBelge = ModelCommon.GetValue(rs, d);
            d = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (d.isAssigned() && cnames.ContainsKey(d.ColumnName))
                this.UseLog = ModelCommon.GetValue(rs, d);
            d = table.ContainsKey("Sira") ? table["Sira"] : null;
            if (d.isAssigned() && cnames.ContainsKey(d.ColumnName))
                this.Sira = ModelCommon.GetValue(rs, d);
            // Only the date read is guarded. If it throws, Tarih becomes null. A throw on any
            // other field propagates to the caller, and the fields above it stay set.
            try
            {
                d = table.ContainsKey("Tarih") ? table["Tarih"] : null;
                if (d.isAssigned() && cnames.ContainsKey(d.ColumnName))
                    this.Tarih = ModelCommon.GetValue(rs, d);
            }
            catch { this.Tarih = null; }
            d = table.ContainsKey("DOV_ALIS") ? table["DOV_ALIS"] : null;
            if (d.isAssigned() && cnames.ContainsKey(d.ColumnName))
                this.DOV_ALIS = ModelCommon.GetValue(rs, d);
            d = table.ContainsKey("DOV_SATIS") ? table["DOV_SATIS"] : null;
            if (d.isAssigned() && cnames.ContainsKey(d.ColumnName))
                this.DOV_SATIS = ModelCommon.GetValue(rs, d);
            d = table.ContainsKey("EFF_ALIS") ? table["EFF_ALIS"] : null;
            if (d.isAssigned() && cnames.ContainsKey(d.ColumnName))
                this.EFF_ALIS = ModelCommon.GetValue(rs, d);
            d = table.ContainsKey("EFF_SATIS") ? table["EFF_SATIS"] : null;
            if (d.isAssigned() && cnames.ContainsKey(d.ColumnName))
                this.EFF_SATIS = ModelCommon.GetValue(rs, d);
            d = table.ContainsKey("S_Yedek1") ? table["S_Yedek1"] : null;
            if (d.isAssigned() && cnames.ContainsKey(d.ColumnName))
                this.S_Yedek1 = ModelCommon.GetValue(rs, d);
            d = table.ContainsKey("F_Yedek1") ? table["F_Yedek1"] : null;
            if (d.isAssigned() && cnames.ContainsKey(d.ColumnName))
                this.F_Yedek1 = ModelCommon.GetValue(rs, d);
            d = table.ContainsKey("F_Yedek2") ? table["F_Yedek2"] : null;
            if (d.isAssigned() && cnames.ContainsKey(d.ColumnName))
                this.F_Yedek2 = ModelCommon.GetValue(rs, d);
            d = table.ContainsKey("I_Yedek1") ? table["I_Yedek1"] : null;
            if (d.isAssigned() && cnames.ContainsKey(d.ColumnName))
                this.I_Yedek1 = ModelCommon.GetValue(rs, d);
        }

        /// <summary>
        /// Fills the model from a DataRow with the same table, but without the column-name check of
        /// the NetRS overload. Every property that has a table entry is read from the row, whatever
        /// columns the row actually has.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Shares the lazily built table with the NetRS overload, so whichever of the two runs
            // first builds it.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());
            if (table.ContainsKey("Name"))
                this.Name = ModelCommon.GetValue(rs, table["Name"]);
            if (table.ContainsKey("TransactSupport"))
                this.TransactSupport = ModelCommon.GetValue(rs, table["TransactSupport"]);
            if (table.ContainsKey("MuhasebelesmisBelge"))
                this.MuhasebelesmisBelge = ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);
            if (table.ContainsKey("UseLog"))
                this.UseLog = ModelCommon.GetValue(rs, table["UseLog"]);
            if (table.ContainsKey("Sira"))
                this.Sira = ModelCommon.GetValue(rs, table["Sira"]);
            // As in the NetRS overload, a failed date read sets Tarih to null and the remaining
            // fields are still read.
            try
            {
                if (table.ContainsKey("Tarih"))
                    this.Tarih = ModelCommon.GetValue(rs, table["Tarih"]);
            }
            catch { this.Tarih = null; }
            if (table.ContainsKey("DOV_ALIS"))
                this.DOV_ALIS = ModelCommon.GetValue(rs, table["DOV_ALIS"]);
            if (table.ContainsKey("DOV_SATIS"))
                this.DOV_SATIS = ModelCommon.GetValue(rs, table["DOV_SATIS"]);
            if (table.ContainsKey("EFF_ALIS"))
                this.EFF_ALIS = ModelCommon.GetValue(rs, table["EFF_ALIS"]);
            if (table.ContainsKey("EFF_SATIS"))
                this.EFF_SATIS = ModelCommon.GetValue(rs, table["EFF_SATIS"]);
            if (table.ContainsKey("S_Yedek1"))
                this.S_Yedek1 = ModelCommon.GetValue(rs, table["S_Yedek1"]);
            if (table.ContainsKey("F_Yedek1"))
                this.F_Yedek1 = ModelCommon.GetValue(rs, table["F_Yedek1"]);
            if (table.ContainsKey("F_Yedek2"))
                this.F_Yedek2 = ModelCommon.GetValue(rs, table["F_Yedek2"]);
            if (table.ContainsKey("I_Yedek1"))
                this.I_Yedek1 = ModelCommon.GetValue(rs, table["I_Yedek1"]);
        }

    }
}
