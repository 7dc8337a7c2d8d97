/*
 * Maps a statement header record between a NetOpenX50 Dekomas object, a JSON-serializable model,
 * and rows read from a NetRS record set or a DataRow. ToJson(Dekomas) copies the object's fields
 * into the model. ToCom and ToComUpdated push only the fields the model holds back onto a Dekomas
 * passed by ref, and ToComUpdated also skips values that already match. The two row-based ToJson
 * overloads find each property through a static name-to-attribute dictionary, which is built by
 * reflection on first use and then shared by every instance. Mapped scalar properties are nullable
 * and ToCom skips nulls, so a model filled from a partial JSON body changes only the fields it
 * carries.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using NetOpenX50;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Mapped scalars are nullable so that "not supplied" differs from a real zero, false or empty
    /// value; ToCom and ToComUpdated rely on that difference to decide what to write.
    /// </summary>
    [JXCLass("TBLDEKOMAS", "Seri_No,Dekont_No")]
    public class StatementsHeader: IModel
    {
        /// <summary>
        /// Cache from property name to its JXCLassPropertyAttribute, filled lazily by both
        /// row-based ToJson overloads through ModelCommon.GetClassAllProperty. Because it is
        /// static, it is built once and reused by all instances; a property without an entry is
        /// skipped by those overloads.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// None of the mapping methods below read or fill the line items; they move only through
        /// JSON serialization.
        /// </summary>
        public List<Statements> Kalemler { get; set; }

        /// <summary>
        /// NullValueHandling.Ignore leaves the property out of serialized JSON while it is null, so
        /// output shows only fields that hold a value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        #region Dekomas Inteface [IDekoms = OBJECTS COLLECTION INTERFACE]

        /// <summary>
        /// Handle, Name, Kernel, Sirket and UseLog are JsonIgnore and never appear in JSON. Of
        /// these, the ToJson overloads fill only Name and UseLog, and ToCom writes back none of
        /// them.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }
        [JsonIgnore]
        public string Name { get; set; }
        [JsonIgnore]
        public JKernel Kernel { get; set; }
        /// <summary>
        /// Written back by ToCom and ToComUpdated, unlike MuhasebelesmisBelge below, which is read
        /// from the object but never written to it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }
        [JsonIgnore]
        public Company Sirket { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }
        [JsonIgnore]
        public bool? UseLog { get; set; }

        #endregion

        #region Dekomas Object [IDekoms = OBJECTS COLLECTION]
        /// <summary>
        /// Properties in this region carry a JXCLassProperty column name, which the row-based
        /// ToJson overloads use to find the matching column in a NetRS or DataRow.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SUBE_KODU")]
        public int? Sube_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("INCKEYNO")]
        public int? IncKeyNo { get; set; }
        /// <summary>
        /// For strings, ToCom and ToComUpdated decide whether to write with isAssigned() rather
        /// than a plain null test.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SERI_NO")]
        public string Seri_No { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DEKONT_NO")]
        public int? Dekont_No { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MUH")]
        public int? Muh { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DEGISTI")]
        public int? Degisti { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK1")]
        public string S_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK2")]
        public string S_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK1")]
        public double? F_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK1")]
        public string C_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("I_YEDEK1")]
        public int? I_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("I_YEDEK2")]
        public int? I_Yedek2 { get; set; }
        /// <summary>
        /// The two dates are the only properties whose reads are wrapped in try/catch in every
        /// ToJson overload; a failed read leaves them null instead of stopping the whole mapping.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("D_YEDEK1")]
        public DateTime? D_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("D_YEDEK2")]
        public DateTime? D_Yedek2 { get; set; }
        /// <summary>
        /// Filled by ToJson(Dekomas) but never written by ToCom or ToComUpdated, so a value sent in
        /// JSON has no effect on the object.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public int? KalemAdedi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public bool? OtoVadeGunu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYTIPI")]
        public string OnayTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYNUM")]
        public int? OnayNum { get; set; }

        #endregion
        /// <summary>
        /// Copies the object's current values into the model and overwrites each mapped property
        /// whatever it held before. The explicit (int) casts feed the int? properties; Handle,
        /// Kernel, Sirket, Kalemler and Meta are left untouched.
        /// </summary>
        public void ToJson(Dekomas dal)
        {
            this.Name = dal.Name;
            this.TransactSupport = dal.TransactSupport;
            this.MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            this.UseLog = dal.UseLog;
            this.Sube_Kodu = (int)dal.Sube_Kodu;
            this.IncKeyNo = (int)dal.IncKeyNo;
            this.Seri_No = dal.Seri_No;
            this.Dekont_No = (int)dal.Dekont_No;
            this.Muh = (int)dal.Muh;
            this.Degisti = (int)dal.Degisti;
            this.S_Yedek1 = dal.S_Yedek1;
            this.S_Yedek2 = dal.S_Yedek2;
            this.F_Yedek1 = dal.F_Yedek1;
            this.C_Yedek1 = dal.C_Yedek1;
            this.I_Yedek1 = (int)dal.I_Yedek1;
            this.I_Yedek2 = (int)dal.I_Yedek2;
            // Reading a date from the object can throw. Instead of failing the whole copy, the
            // date is recorded as null, which also keeps it out of the JSON output.
            try
            {
                this.D_Yedek1 = dal.D_Yedek1;
            }
            catch (Exception)
            {
                this.D_Yedek1 = null;
            }
            // Same guarded read for the second date, run whether or not the first one failed.
            try
            {
                this.D_Yedek2 = dal.D_Yedek2;
            }
            catch (Exception)
            {
                this.D_Yedek2 = null;
            }
            // Copied here only for output; the write-back methods ignore it.
            this.KalemAdedi = (int)dal.KalemAdedi;
            this.OtoVadeGunu = dal.OtoVadeGunu;
            this.OnayTipi = dal.OnayTipi;
            this.OnayNum = dal.OnayNum;
        }

        /// <summary>
        /// Writes the model onto an existing Dekomas and assigns only the properties the model
        /// holds. Null nullables and strings that isAssigned() rejects are skipped, so the object
        /// keeps its own value. For example, a body with only Seri_No and Dekont_No changes just
        /// those two fields. Name, MuhasebelesmisBelge, UseLog and KalemAdedi are never written.
        /// </summary>
        public void ToCom(ref Dekomas dal)
        {
            if (this.TransactSupport != null)
                dal.TransactSupport = (bool)this.TransactSupport;
            if (this.Sube_Kodu != null)
                dal.Sube_Kodu = (int)this.Sube_Kodu;
            if (this.IncKeyNo != null)
                dal.IncKeyNo = (int)this.IncKeyNo;
            // A string that isAssigned() rejects leaves the object's string as it was.
            if (this.Seri_No.isAssigned())
                dal.Seri_No = this.Seri_No;
            if (this.Dekont_No != null)
                dal.Dekont_No = (int)this.Dekont_No;
            if (this.Muh != null)
                dal.Muh = (int)this.Muh;
            if (this.Degisti != null)
                dal.Degisti = (int)this.Degisti;
            if (this.S_Yedek1.isAssigned())
                dal.S_Yedek1 = this.S_Yedek1;
            if (this.S_Yedek2.isAssigned())
                dal.S_Yedek2 = this.S_Yedek2;
            if (this.F_Yedek1 != null)
                dal.F_Yedek1 = (double)this.F_Yedek1;
            if (this.C_Yedek1.isAssigned())
                dal.C_Yedek1 = this.C_Yedek1;
            if (this.I_Yedek1 != null)
                dal.I_Yedek1 = (int)this.I_Yedek1;
            if (this.I_Yedek2 != null)
                dal.I_Yedek2 = (int)this.I_Yedek2;
            // Dates are written inside try blocks, so an exception from setting a date does not
            // stop the remaining fields from being written.
            if (this.D_Yedek1 != null)
            {
                try
                {
                    dal.D_Yedek1 = (DateTime)this.D_Yedek1;
                }
                catch (Exception)
                {
                    this.D_Yedek1 = DateTime.MinValue;
                }
            }

            if (this.D_Yedek2 != null)
            {
                try
                {
                    dal.D_Yedek2 = (DateTime)this.D_Yedek2;
                }
                catch (Exception)
                {
                    this.D_Yedek2 = DateTime.MinValue;
                }
            }

            if (this.OtoVadeGunu != null)
                dal.OtoVadeGunu = (bool)this.OtoVadeGunu;
            if (this.OnayTipi.isAssigned())
                dal.OnayTipi = this.OnayTipi;
            if (this.OnayNum != null)
                dal.OnayNum = (int)this.OnayNum;
        }

        /// <summary>
        /// Same field set and skip rules as ToCom, but each value is first compared with the
        /// object's current value and assigned only when it differs. For example, with Muh = 1 in
        /// the model and 1 on the object nothing is assigned; with 2 on the object, Muh is set to
        /// 1. The object therefore receives assignments only for fields that actually change.
        /// </summary>
        public void ToComUpdated(ref Dekomas dal)
        {
            if (this.TransactSupport != null)
                if ((bool)this.TransactSupport != dal.TransactSupport)
                    dal.TransactSupport = (bool)this.TransactSupport;
            if (this.Sube_Kodu != null)
                if ((int)this.Sube_Kodu != dal.Sube_Kodu)
                    dal.Sube_Kodu = (int)this.Sube_Kodu;
            if (this.IncKeyNo != null)
                if ((int)this.IncKeyNo != dal.IncKeyNo)
                    dal.IncKeyNo = (int)this.IncKeyNo;
            // C# string != compares by value, ordinal and case-sensitive, so a change in letter
            // case alone counts as a difference and triggers an assignment.
            if (this.Seri_No.isAssigned())
                if (this.Seri_No != dal.Seri_No)
                    dal.Seri_No = this.Seri_No;
            if (this.Dekont_No != null)
                if ((int)this.Dekont_No != dal.Dekont_No)
                    dal.Dekont_No = (int)this.Dekont_No;
            if (this.Muh != null)
                if ((int)this.Muh != dal.Muh)
                    dal.Muh = (int)this.Muh;
            if (this.Degisti != null)
                if ((int)this.Degisti != dal.Degisti)
                    dal.Degisti = (int)this.Degisti;
            if (this.S_Yedek1.isAssigned())
                if (this.S_Yedek1 != dal.S_Yedek1)
                    dal.S_Yedek1 = this.S_Yedek1;
            if (this.S_Yedek2.isAssigned())
                if (this.S_Yedek2 != dal.S_Yedek2)
                    dal.S_Yedek2 = this.S_Yedek2;
            // Exact double comparison: any difference, however small, leads to an assignment.
            if (this.F_Yedek1 != null)
                if ((double)this.F_Yedek1 != dal.F_Yedek1)
                    dal.F_Yedek1 = (double)this.F_Yedek1;
            if (this.C_Yedek1.isAssigned())
                if (this.C_Yedek1 != dal.C_Yedek1)
                    dal.C_Yedek1 = this.C_Yedek1;
            if (this.I_Yedek1 != null)
                if ((int)this.I_Yedek1 != dal.I_Yedek1)
                    dal.I_Yedek1 = (int)this.I_Yedek1;
            if (this.I_Yedek2 != null)
                if ((int)this.I_Yedek2 != dal.I_Yedek2)
                    dal.I_Yedek2 = (int)this.I_Yedek2;
            // If the try block throws, the catch assigns the model's date without comparing. A
            // date the model holds is then still pushed even when the object's current date cannot
            // be read.
            if (this.D_Yedek1 != null)
            {
                try
                {
                    if ((DateTime)this.D_Yedek1 != dal.D_Yedek1)
                        dal.D_Yedek1 = (DateTime)this.D_Yedek1;
                }
                catch (Exception)
                {
                    dal.D_Yedek1 = (DateTime)this.D_Yedek1;
                }
            }
            if (this.D_Yedek2 != null)
            {
                try
                {
                    if ((DateTime)this.D_Yedek2 != dal.D_Yedek2)
                        dal.D_Yedek2 = (DateTime)this.D_Yedek2;
                }
                catch (Exception)
                {
                    dal.D_Yedek2 = (DateTime)this.D_Yedek2;
                }
            }

            if (this.OtoVadeGunu != null)
                if ((bool)this.OtoVadeGunu != dal.OtoVadeGunu)
                    dal.OtoVadeGunu = (bool)this.OtoVadeGunu;
            if (this.OnayTipi.isAssigned())
                if (this.OnayTipi != dal.OnayTipi)
                    dal.OnayTipi = this.OnayTipi;
            if (this.OnayNum != null)
                if ((int)this.OnayNum != dal.OnayNum)
                    dal.OnayNum = (int)this.OnayNum;
        }
        /// <summary>
        /// Fills the model from the current record of a NetRS. ColumnNames gives the set of columns
        /// present. Each property is assigned only if table has an attribute for it and the record
        /// set has that attribute's column; otherwise the property keeps its previous value.
        /// GetValue returns object, and an unboxing cast such as (int?) throws InvalidCastException
        /// when the boxed value is another type, for instance a long; only the date reads catch
        /// that.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute jxCLassPropertyAttribute = null;
            // Built fresh on each call, so columns are matched against this record set's actual
            // layout.
            Hashtable columnNames = ModelCommon.ColumnNames(rs);

            // Lazy build of the shared cache. Both row-based overloads check it, so whichever runs
            // first builds it from this.GetType().
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());

            // Pattern used for every property: a missing dictionary key gives null, and the
            // isAssigned() check then skips the property before its column is looked up.
            jxCLassPropertyAttribute = table.ContainsKey("Name") ? table["Name"] : null;
            if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                this.Name = (string)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            jxCLassPropertyAttribute = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                this.TransactSupport = (bool?)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            jxCLassPropertyAttribute = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                this.MuhasebelesmisBelge = (bool?)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            jxCLassPropertyAttribute = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                this.UseLog = (bool?)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            // From here on the properties carry explicit column names, so the match depends on the
            // record set exposing those exact names.
            jxCLassPropertyAttribute = table.ContainsKey("Sube_Kodu") ? table["Sube_Kodu"] : null;
            if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                this.Sube_Kodu = (int?)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            jxCLassPropertyAttribute = table.ContainsKey("IncKeyNo") ? table["IncKeyNo"] : null;
            if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                this.IncKeyNo = (int?)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            jxCLassPropertyAttribute = table.ContainsKey("Seri_No") ? table["Seri_No"] : null;
            if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                this.Seri_No = (string)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            jxCLassPropertyAttribute = table.ContainsKey("Dekont_No") ? table["Dekont_No"] : null;
            if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                this.Dekont_No = (int?)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            jxCLassPropertyAttribute = table.ContainsKey("Muh") ? table["Muh"] : null;
            if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                this.Muh = (int?)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            jxCLassPropertyAttribute = table.ContainsKey("Degisti") ? table["Degisti"] : null;
            if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                this.Degisti = (int?)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            jxCLassPropertyAttribute = table.ContainsKey("S_Yedek1") ? table["S_Yedek1"] : null;
            if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                this.S_Yedek1 = (string)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            jxCLassPropertyAttribute = table.ContainsKey("S_Yedek2") ? table["S_Yedek2"] : null;
            if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                this.S_Yedek2 = (string)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            jxCLassPropertyAttribute = table.ContainsKey("F_Yedek1") ? table["F_Yedek1"] : null;
            if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                this.F_Yedek1 = (double?)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            jxCLassPropertyAttribute = table.ContainsKey("C_Yedek1") ? table["C_Yedek1"] : null;
            if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                this.C_Yedek1 = (string)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            jxCLassPropertyAttribute = table.ContainsKey("I_Yedek1") ? table["I_Yedek1"] : null;
            if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                this.I_Yedek1 = (int?)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            jxCLassPropertyAttribute = table.ContainsKey("I_Yedek2") ? table["I_Yedek2"] : null;
            if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                this.I_Yedek2 = (int?)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            // A failing date read or cast is caught and the date set to null, so one bad date cell
            // does not stop the mapping. Properties already assigned stay assigned.
            try
            {
                jxCLassPropertyAttribute = table.ContainsKey("D_Yedek1") ? table["D_Yedek1"] : null;
                if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                    this.D_Yedek1 = (DateTime?)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            }
            catch (Exception)
            {
                this.D_Yedek1 = null;
            }
            // Handled separately from the first date, so one failing does not null the other.
            try
            {
                jxCLassPropertyAttribute = table.ContainsKey("D_Yedek2") ? table["D_Yedek2"] : null;
                if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                    this.D_Yedek2 = (DateTime?)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            }
            catch (Exception)
            {
                this.D_Yedek2 = null;
            }
            // Filled only when the cache has an entry for it whose column is also present in the
            // record set.
            jxCLassPropertyAttribute = table.ContainsKey("KalemAdedi") ? table["KalemAdedi"] : null;
            if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                this.KalemAdedi = (int?)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            jxCLassPropertyAttribute = table.ContainsKey("OtoVadeGunu") ? table["OtoVadeGunu"] : null;
            if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                this.OtoVadeGunu = (bool?)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            jxCLassPropertyAttribute = table.ContainsKey("OnayTipi") ? table["OnayTipi"] : null;
            if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                this.OnayTipi = (string)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
            jxCLassPropertyAttribute = table.ContainsKey("OnayNum") ? table["OnayNum"] : null;
            if (jxCLassPropertyAttribute.isAssigned() && columnNames.ContainsKey(jxCLassPropertyAttribute.ColumnName))
                this.OnayNum = (int?)ModelCommon.GetValue(rs, jxCLassPropertyAttribute);
        }


        /// <summary>
        /// Same mapping as the NetRS overload, but a property is read whenever table has an entry
        /// for it. Nothing checks that the DataRow contains the column, so an absent column is left
        /// to ModelCommon.GetValue. Outside the dates, any exception from GetValue or from the cast
        /// reaches the caller, and properties mapped before it stay assigned.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Shares the static cache with the NetRS overload; either call builds it once for
            // both.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());

            // Name and the other interface properties are read only if GetClassAllProperty put an
            // entry for them in table.
            if (table.ContainsKey("Name"))
                this.Name = (string)ModelCommon.GetValue(rs, table["Name"]);
            if (table.ContainsKey("TransactSupport"))
                this.TransactSupport = (bool?)ModelCommon.GetValue(rs, table["TransactSupport"]);
            if (table.ContainsKey("MuhasebelesmisBelge"))
                this.MuhasebelesmisBelge = (bool?)ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);
            if (table.ContainsKey("UseLog"))
                this.UseLog = (bool?)ModelCommon.GetValue(rs, table["UseLog"]);
            if (table.ContainsKey("Sube_Kodu"))
                this.Sube_Kodu = (int?)ModelCommon.GetValue(rs, table["Sube_Kodu"]);
            if (table.ContainsKey("IncKeyNo"))
                this.IncKeyNo = (int?)ModelCommon.GetValue(rs, table["IncKeyNo"]);
            if (table.ContainsKey("Seri_No"))
                this.Seri_No = (string)ModelCommon.GetValue(rs, table["Seri_No"]);
            if (table.ContainsKey("Dekont_No"))
                this.Dekont_No = (int?)ModelCommon.GetValue(rs, table["Dekont_No"]);
            if (table.ContainsKey("Muh"))
                this.Muh = (int?)ModelCommon.GetValue(rs, table["Muh"]);
            if (table.ContainsKey("Degisti"))
                this.Degisti = (int?)ModelCommon.GetValue(rs, table["Degisti"]);
            if (table.ContainsKey("S_Yedek1"))
                this.S_Yedek1 = (string)ModelCommon.GetValue(rs, table["S_Yedek1"]);
            if (table.ContainsKey("S_Yedek2"))
                this.S_Yedek2 = (string)ModelCommon.GetValue(rs, table["S_Yedek2"]);
            if (table.ContainsKey("F_Yedek1"))
                this.F_Yedek1 = (double?)ModelCommon.GetValue(rs, table["F_Yedek1"]);
            if (table.ContainsKey("C_Yedek1"))
                this.C_Yedek1 = (string)ModelCommon.GetValue(rs, table["C_Yedek1"]);
            if (table.ContainsKey("I_Yedek1"))
                this.I_Yedek1 = (int?)ModelCommon.GetValue(rs, table["I_Yedek1"]);
            if (table.ContainsKey("I_Yedek2"))
                this.I_Yedek2 = (int?)ModelCommon.GetValue(rs, table["I_Yedek2"]);
            // Date reads are the only guarded ones here; a failure sets the date to null and the
            // remaining properties are still read.
            try
            {
                if (table.ContainsKey("D_Yedek1"))
                    this.D_Yedek1 = (DateTime?)ModelCommon.GetValue(rs, table["D_Yedek1"]);
            }
            catch (Exception)
            {
                this.D_Yedek1 = null;
            }
            try
            {
                if (table.ContainsKey("D_Yedek2"))
                    this.D_Yedek2 = (DateTime?)ModelCommon.GetValue(rs, table["D_Yedek2"]);
            }
            catch (Exception)
            {
                this.D_Yedek2 = null;
            }
            // Unlike the NetRS overload, no column-presence test guards these two; only the table
            // entry is checked.
            if (table.ContainsKey("KalemAdedi"))
                this.KalemAdedi = (int?)ModelCommon.GetValue(rs, table["KalemAdedi"]);
            if (table.ContainsKey("OtoVadeGunu"))
                this.OtoVadeGunu = (bool?)ModelCommon.GetValue(rs, table["OtoVadeGunu"]);
            if (table.ContainsKey("OnayTipi"))
                this.OnayTipi = (string)ModelCommon.GetValue(rs, table["OnayTipi"]);
            if (table.ContainsKey("OnayNum"))
                this.OnayNum = (int?)ModelCommon.GetValue(rs, table["OnayNum"]);
        }
    }
}
