/*
 * Maps a quick-collection header between the NetOpenX50.HizliTahsilatAna COM object, NetRS
 * recordsets, DataRow rows and JSON. The ToJson overloads fill this model's properties, and ToCom
 * and ToComUpdated push them back onto a COM object passed by ref. The recordset and row readers
 * share the static property table, built on first use from the class's own attributes and reused
 * by every later instance. Null properties are skipped both in JSON output and when writing to
 * COM, so a partial JSON body changes only the fields it carries.
 */
#pragma warning disable 1591
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using NetOpenX.Rest.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class MixedReceiptsMain : Core.Interface.IModel
    {
        /// <summary>
        /// Property name to column attribute, filled lazily by either recordset reader and shared
        /// by all instances. It is not populated until one of those readers runs.
        /// </summary>
        private static Dictionary<String, Core.Models.Attributes.JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Core.Models.DTO.Meta Meta { get; set; }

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

        public string KasaKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public DateTime? IslemTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string CariKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string BelgeNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public int? DOVTIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TahsilatKalemAdedi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BaglantiNo { get; set; }

        /// <summary>
        /// No mapping method here reads or writes this list, so line items travel only through JSON
        /// serialization.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MixedReceipts> Tahsilats { get; set; }

        /// <summary>
        /// Copies the header fields from the COM object. Handle, Kernel, Sirket, Meta and Tahsilats
        /// are left as they were.
        /// </summary>
        public void ToJson(NetOpenX50.HizliTahsilatAna dal)
        {
            this.Name = dal.Name;
            this.TransactSupport = dal.TransactSupport;
            this.MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            this.UseLog = dal.UseLog;
            this.KasaKod = dal.KasaKod;
            // If reading the date from the COM object throws, the model gets a null date instead
            // of failing the whole copy.
            try
            {
                this.IslemTarihi = dal.IslemTarihi;
            }
            catch (Exception e)
            {
                this.IslemTarihi = null;
            }
            this.CariKod = dal.CariKod;
            this.BelgeNo = dal.BelgeNo;
            this.DOVTIP = dal.DOVTIP;
            this.TahsilatKalemAdedi = dal.TahsilatKalemAdedi;
            this.BaglantiNo = dal.BaglantiNo;
        }

        /// <summary>
        /// Writes only the values that were supplied; each null or unassigned property leaves the
        /// COM field untouched. Name, MuhasebelesmisBelge, UseLog and TahsilatKalemAdedi are read
        /// in ToJson but never written here.
        /// </summary>
        public void ToCom(ref NetOpenX50.HizliTahsilatAna dal)
        {
            if (TransactSupport.HasValue)
                dal.TransactSupport = TransactSupport.Value;
            if (KasaKod.isAssigned())
                dal.KasaKod = KasaKod;
            // When the COM object rejects the date, the exception is swallowed and this model's
            // date becomes DateTime.MinValue, while the COM field keeps its old value.
            if (IslemTarihi.HasValue)
                try
                {
                    dal.IslemTarihi = IslemTarihi.Value;
                }
                catch (Exception e)
                {
                    IslemTarihi = DateTime.MinValue;
                }
            if (CariKod.isAssigned())
                dal.CariKod = CariKod;
            if (BelgeNo.isAssigned())
                dal.BelgeNo = BelgeNo;
            if (DOVTIP.HasValue)
                dal.DOVTIP = DOVTIP.Value;
            if (BaglantiNo.HasValue)
                dal.BaglantiNo = BaglantiNo.Value;
        }

        /// <summary>
        /// Same set of fields as ToCom, but each one is assigned only when the supplied value
        /// differs from what the COM object already holds. For example, with DOVTIP 1 supplied and
        /// dal.DOVTIP already 1, no assignment happens.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.HizliTahsilatAna dal)
        {
            if (TransactSupport.HasValue)
                if(TransactSupport.Value!=dal.TransactSupport)
                dal.TransactSupport = TransactSupport.Value;
            if (KasaKod.isAssigned() && KasaKod!=dal.KasaKod)
                dal.KasaKod = KasaKod;
            // Both the comparison and the assignment sit inside the try, so a failure reading or
            // setting the COM date is caught the same way as in ToCom.
            if (IslemTarihi.HasValue)
                try
                {
                    if(IslemTarihi.Value!=dal.IslemTarihi)
                    dal.IslemTarihi = IslemTarihi.Value;
                }
                catch (Exception e)
                {
                    IslemTarihi = DateTime.MinValue;
                }
            if (CariKod.isAssigned() && CariKod!=dal.CariKod)
                dal.CariKod = CariKod;
            if (BelgeNo.isAssigned() && BelgeNo!=dal.BelgeNo)
                dal.BelgeNo = BelgeNo;
            if (DOVTIP.HasValue)
                if(DOVTIP.Value!=dal.DOVTIP)
                dal.DOVTIP = DOVTIP.Value;
            if (BaglantiNo.HasValue)
                if(BaglantiNo.Value!=dal.BaglantiNo)
                dal.BaglantiNo = BaglantiNo.Value;
        }

        /// <summary>
        /// Reads one recordset row by looking up each property's attribute in the shared table and
        /// copying only columns the recordset actually has. Properties whose column is missing keep
        /// their current values.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            Core.Models.Attributes.JXCLassPropertyAttribute prop = null;
            // Holds the recordset's column names; the ContainsKey checks below test against it.
            Hashtable name = global::NetOpenX.Rest.Core.Models.ModelCommon.ColumnNames(rs);

            // The first call builds the shared table from this type's attributes, and later calls
            // reuse it.
            if (UtiliyExtentions.isNotAssigned(table))
                table = Core.Models.ModelCommon.GetClassAllProperty(this.GetType());

            // A property with no attribute entry gives a null prop, and that field is then
            // skipped.
            prop = table.ContainsKey("Name") ? table["Name"] : null;
            if (prop.isAssigned() && name.ContainsKey(prop.ColumnName))
                this.Name = Core.Models.ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (prop.isAssigned() && name.ContainsKey(prop.ColumnName))
                this.TransactSupport = Core.Models.ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (prop.isAssigned() && name.ContainsKey(prop.ColumnName))
                this.MuhasebelesmisBelge = Core.Models.ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (prop.isAssigned() && name.ContainsKey(prop.ColumnName))
                this.UseLog = Core.Models.ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("KasaKod") ? table["KasaKod"] : null;
            if (prop.isAssigned() && name.ContainsKey(prop.ColumnName))
                this.KasaKod = Core.Models.ModelCommon.GetValue(rs, prop);
            // A date column that cannot be read or converted yields a null date rather than an
            // exception.
            try
            {
                prop = table.ContainsKey("IslemTarihi") ? table["IslemTarihi"] : null;
                if (prop.isAssigned() && name.ContainsKey(prop.ColumnName))
                    this.IslemTarihi = Core.Models.ModelCommon.GetValue(rs, prop);
            }
            catch
            {
                this.IslemTarihi = null;
            }
            prop = table.ContainsKey("CariKod") ? table["CariKod"] : null;
            if (prop.isAssigned() && name.ContainsKey(prop.ColumnName))
                this.CariKod = Core.Models.ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("BelgeNo") ? table["BelgeNo"] : null;
            if (prop.isAssigned() && name.ContainsKey(prop.ColumnName))
                this.BelgeNo = Core.Models.ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("DOVTIP") ? table["DOVTIP"] : null;
            if (prop.isAssigned() && name.ContainsKey(prop.ColumnName))
                this.DOVTIP = Core.Models.ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("TahsilatKalemAdedi") ? table["TahsilatKalemAdedi"] : null;
            if (prop.isAssigned() && name.ContainsKey(prop.ColumnName))
                this.TahsilatKalemAdedi = Core.Models.ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("BaglantiNo") ? table["BaglantiNo"] : null;
            if (prop.isAssigned() && name.ContainsKey(prop.ColumnName))
                this.BaglantiNo = Core.Models.ModelCommon.GetValue(rs, prop);
        }

        /// <summary>
        /// Row version of the recordset reader. It checks only that the property has an attribute
        /// entry, not that the row has the column, so columns absent from the row are left to
        /// GetValue.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (UtiliyExtentions.isNotAssigned(table))
                table = Core.Models.ModelCommon.GetClassAllProperty(this.GetType());

            if (table.ContainsKey("Name"))
                this.Name = Core.Models.ModelCommon.GetValue(rs, table["Name"]);
            if (table.ContainsKey("TransactSupport"))
                this.TransactSupport = Core.Models.ModelCommon.GetValue(rs, table["TransactSupport"]);
            if (table.ContainsKey("MuhasebelesmisBelge"))
                this.MuhasebelesmisBelge = Core.Models.ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);
            if (table.ContainsKey("UseLog"))
                this.UseLog = Core.Models.ModelCommon.GetValue(rs, table["UseLog"]);
            if (table.ContainsKey("KasaKod"))
                this.KasaKod = Core.Models.ModelCommon.GetValue(rs, table["KasaKod"]);
            // As in the recordset reader, a failing date read sets IslemTarihi to null and the
            // remaining fields are still read.
            try
            {
                if (table.ContainsKey("IslemTarihi"))
                    this.IslemTarihi = Core.Models.ModelCommon.GetValue(rs, table["IslemTarihi"]);
            }
            catch
            {
                this.IslemTarihi = null;
            }
            if (table.ContainsKey("CariKod"))
                this.CariKod = Core.Models.ModelCommon.GetValue(rs, table["CariKod"]);
            if (table.ContainsKey("BelgeNo"))
                this.BelgeNo = Core.Models.ModelCommon.GetValue(rs, table["BelgeNo"]);
            if (table.ContainsKey("DOVTIP"))
                this.DOVTIP = Core.Models.ModelCommon.GetValue(rs, table["DOVTIP"]);
            if (table.ContainsKey("TahsilatKalemAdedi"))
                this.TahsilatKalemAdedi = Core.Models.ModelCommon.GetValue(rs, table["TahsilatKalemAdedi"]);
            if (table.ContainsKey("BaglantiNo"))
                this.BaglantiNo = Core.Models.ModelCommon.GetValue(rs, table["BaglantiNo"]);
        }
    }
}
#pragma warning restore 1591
