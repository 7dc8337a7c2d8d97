/*
 * Moves one supplementary-information record for a general-ledger account between a
 * NetOpenX50.MuplanEkBilgi COM object, a NetOpenX50.NetRS recordset row or a DataRow, and this
 * JSON-serializable model. The three ToJson overloads fill this instance from one of those
 * sources. ToCom and ToComUpdated copy it back onto the COM object, skipping values that are null
 * or not isAssigned, and ToComUpdated also skips values equal to what the COM object already
 * holds. The static table holds the JXCLassProperty metadata keyed by property name; it is built
 * on the first recordset or DataRow read and then reused by every instance. Every property is
 * nullable and marked NullValueHandling.Ignore, so a value that was never read or supplied is left
 * out of the JSON and left alone when writing back.
 */
namespace NetOpenX.Rest.Model.NetOpenX
{
    using global::NetOpenX.Rest.Core.Interface;
    using global::NetOpenX.Rest.Core.Models;
    using global::NetOpenX.Rest.Core.Models.Attributes;
    using global::NetOpenX.Rest.Core.Models.DTO;
    using global::NetOpenX.Rest.Utils;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;

    /// <summary>
    /// The class attribute carries the name TBLMUPLANEK and the property Kod. Each property's
    /// JXCLassProperty carries the column it maps to, and ModelCommon.GetClassAllProperty gathers
    /// these into table for the recordset and DataRow readers.
    /// </summary>
    [JXCLass("TBLMUPLANEK", "Kod")]
    public class GLAccountsSuppInfo : IModel
    {
        /// <summary>
        /// None of the mapping methods below reads or writes Meta, so it holds only what a caller
        /// sets, and it is dropped from the JSON while it is null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Kod is handled like the other string fields: it is read from the KOD column and written
        /// to the COM object only when isAssigned, so a body without Kod leaves the COM object's
        /// code unchanged.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD")]
        public string Kod { get; set; }

        /// <summary>
        /// Null here means either that no value was supplied or that reading the date from the
        /// source threw, because every ToJson overload turns a failed date read into null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITTARIHI")]
        public DateTime? KayitTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITYAPANKUL")]
        public string KayitYapanKul { get; set; }

        /// <summary>
        /// Handled like KayitTarihi: a read that throws yields null, and a write that throws sets
        /// this property to DateTime.MinValue instead of updating the COM object.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DUZELTMETARIHI")]
        public DateTime? DuzeltmeTarihi { get; set; }

        /// <summary>
        /// Kull1N through Kull8N are eight numeric slots, each copied one-to-one with the
        /// same-named member of the COM object and the KULLnN column.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL1N")]
        public double? Kull1N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL2N")]
        public double? Kull2N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL3N")]
        public double? Kull3N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL4N")]
        public double? Kull4N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL5N")]
        public double? Kull5N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL6N")]
        public double? Kull6N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL7N")]
        public double? Kull7N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL8N")]
        public double? Kull8N { get; set; }

        /// <summary>
        /// Kull1S through Kull8S are the matching eight string slots. On write-back they are gated
        /// by isAssigned rather than by a null check.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL1S")]
        public string Kull1S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL2S")]
        public string Kull2S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL3S")]
        public string Kull3S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL4S")]
        public string Kull4S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL5S")]
        public string Kull5S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL6S")]
        public string Kull6S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL7S")]
        public string Kull7S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL8S")]
        public string Kull8S { get; set; }

        /// <summary>
        /// The Yedek slots mix types: 1, 2, 5 and 6 are strings, 3 and 4 are double?, and 7 to 9
        /// are int?. Any type change here must match the COM member each one is copied to and from
        /// in the methods below.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK1")]
        public string Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK2")]
        public string Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK3")]
        public double? Yedek3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK4")]
        public double? Yedek4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK5")]
        public string Yedek5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK6")]
        public string Yedek6 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK7")]
        public int? Yedek7 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK8")]
        public int? Yedek8 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK9")]
        public int? Yedek9 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DUZELTMEYAPANKUL")]
        public string DuzeltmeYapanKul { get; set; }

        /// <summary>
        /// Cache of property name to JXCLassPropertyAttribute. It stays null until the first
        /// ToJson(NetRS) or ToJson(DataRow) call builds it from this type. Because it is static,
        /// all later calls reuse that first result.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table = null;

        static GLAccountsSuppInfo() { }

        public GLAccountsSuppInfo() { }

        /// <summary>
        /// Copies every field from the COM object into this instance without any conditions, so
        /// every existing value is overwritten. Only the two date reads are guarded; an exception
        /// from any other member read propagates to the caller and leaves the fields already copied
        /// in place.
        /// </summary>
        public void ToJson(NetOpenX50.MuplanEkBilgi dal)
        {
            this.Kod = dal.Kod;
            // If reading the registration date from the COM object throws, the error is swallowed
            // and the property becomes null, so it is omitted from the JSON and the copy of the
            // remaining fields goes on.
            try
            {
                this.KayitTarihi = dal.KayitTarihi;
            }
            catch
            {
                this.KayitTarihi = null;
            }
            this.KayitYapanKul = dal.KayitYapanKul;
            // Same guard as above for the correction date: a throwing read gives null instead of
            // aborting the copy.
            try
            {
                this.DuzeltmeTarihi = dal.DuzeltmeTarihi;
            }
            catch
            {
                this.DuzeltmeTarihi = null;
            }
            // The numeric and string members are assigned directly with no try, so from here on a
            // failing read ends the method.
            this.Kull1N = dal.Kull1N;
            this.Kull2N = dal.Kull2N;
            this.Kull3N = dal.Kull3N;
            this.Kull4N = dal.Kull4N;
            this.Kull5N = dal.Kull5N;
            this.Kull6N = dal.Kull6N;
            this.Kull7N = dal.Kull7N;
            this.Kull8N = dal.Kull8N;
            this.Kull1S = dal.Kull1S;
            this.Kull2S = dal.Kull2S;
            this.Kull3S = dal.Kull3S;
            this.Kull4S = dal.Kull4S;
            this.Kull5S = dal.Kull5S;
            this.Kull6S = dal.Kull6S;
            this.Kull7S = dal.Kull7S;
            this.Kull8S = dal.Kull8S;
            this.Yedek1 = dal.Yedek1;
            this.Yedek2 = dal.Yedek2;
            this.Yedek3 = dal.Yedek3;
            this.Yedek4 = dal.Yedek4;
            this.Yedek5 = dal.Yedek5;
            this.Yedek6 = dal.Yedek6;
            this.Yedek7 = dal.Yedek7;
            this.Yedek8 = dal.Yedek8;
            this.Yedek9 = dal.Yedek9;
            this.DuzeltmeYapanKul = dal.DuzeltmeYapanKul;
        }

        /// <summary>
        /// Writes this instance onto the COM object as a partial update. Strings are written only
        /// when isAssigned, and nullables only when they have a value, so fields missing from the
        /// request body keep the values the COM object already had. The method only sets members on
        /// dal and never replaces the reference passed by ref.
        /// </summary>
        public void ToCom(ref NetOpenX50.MuplanEkBilgi dal)
        {
            if (this.Kod.isAssigned())
            {
                dal.Kod = this.Kod;
            }
            // If the COM setter throws, the exception is swallowed. dal keeps its previous date,
            // and this instance's own KayitTarihi is set to DateTime.MinValue instead, so the
            // caller sees MinValue in the model afterwards.
            if (this.KayitTarihi != null)
            {
                try
                {
                    dal.KayitTarihi = this.KayitTarihi.Value;
                }
                catch
                {
                    this.KayitTarihi = DateTime.MinValue;
                }
            }
            if (this.KayitYapanKul.isAssigned())
            {
                dal.KayitYapanKul = this.KayitYapanKul;
            }
            // Same pattern for the correction date: a failed write leaves dal unchanged and sets
            // this instance's DuzeltmeTarihi to DateTime.MinValue.
            if (this.DuzeltmeTarihi != null)
            {
                try
                {
                    dal.DuzeltmeTarihi = this.DuzeltmeTarihi.Value;
                }
                catch
                {
                    this.DuzeltmeTarihi = DateTime.MinValue;
                }
            }
            // Null means "not supplied", while zero is a real value. For example, Kull1N = 0
            // writes 0 to the COM object, but Kull1N = null leaves whatever value it held.
            if (this.Kull1N != null)
            {
                dal.Kull1N = this.Kull1N.Value;
            }
            if (this.Kull2N != null)
            {
                dal.Kull2N = this.Kull2N.Value;
            }
            if (this.Kull3N != null)
            {
                dal.Kull3N = this.Kull3N.Value;
            }
            if (this.Kull4N != null)
            {
                dal.Kull4N = this.Kull4N.Value;
            }
            if (this.Kull5N != null)
            {
                dal.Kull5N = this.Kull5N.Value;
            }
            if (this.Kull6N != null)
            {
                dal.Kull6N = this.Kull6N.Value;
            }
            if (this.Kull7N != null)
            {
                dal.Kull7N = this.Kull7N.Value;
            }
            if (this.Kull8N != null)
            {
                dal.Kull8N = this.Kull8N.Value;
            }
            // String slots rely on isAssigned rather than a null check, so whatever that extension
            // treats as unassigned is not written.
            if (this.Kull1S.isAssigned())
            {
                dal.Kull1S = this.Kull1S;
            }
            if (this.Kull2S.isAssigned())
            {
                dal.Kull2S = this.Kull2S;
            }
            if (this.Kull3S.isAssigned())
            {
                dal.Kull3S = this.Kull3S;
            }
            if (this.Kull4S.isAssigned())
            {
                dal.Kull4S = this.Kull4S;
            }
            if (this.Kull5S.isAssigned())
            {
                dal.Kull5S = this.Kull5S;
            }
            if (this.Kull6S.isAssigned())
            {
                dal.Kull6S = this.Kull6S;
            }
            if (this.Kull7S.isAssigned())
            {
                dal.Kull7S = this.Kull7S;
            }
            if (this.Kull8S.isAssigned())
            {
                dal.Kull8S = this.Kull8S;
            }
            if (this.Yedek1.isAssigned())
            {
                dal.Yedek1 = this.Yedek1;
            }
            if (this.Yedek2.isAssigned())
            {
                dal.Yedek2 = this.Yedek2;
            }
            // Yedek3 and Yedek4 are double? and are written when non-null, just like the KullnN
            // numbers.
            if (this.Yedek3 != null)
            {
                dal.Yedek3 = this.Yedek3.Value;
            }
            if (this.Yedek4 != null)
            {
                dal.Yedek4 = this.Yedek4.Value;
            }
            if (this.Yedek5.isAssigned())
            {
                dal.Yedek5 = this.Yedek5;
            }
            if (this.Yedek6.isAssigned())
            {
                dal.Yedek6 = this.Yedek6;
            }
            // Yedek7 to Yedek9 are int? and follow the same non-null rule.
            if (this.Yedek7 != null)
            {
                dal.Yedek7 = this.Yedek7.Value;
            }
            if (this.Yedek8 != null)
            {
                dal.Yedek8 = this.Yedek8.Value;
            }
            if (this.Yedek9 != null)
            {
                dal.Yedek9 = this.Yedek9.Value;
            }
            if (this.DuzeltmeYapanKul.isAssigned())
            {
                dal.DuzeltmeYapanKul = this.DuzeltmeYapanKul;
            }
        }

        /// <summary>
        /// Same gates as ToCom, but each field is also compared with the COM object's current value
        /// and assigned only when it differs, so setters for unchanged fields are never called. For
        /// example, Kull2N = 5.0 against a stored 5.0 writes nothing, and 5.5 writes 5.5.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.MuplanEkBilgi dal)
        {
            // The string guards use the != operator, so a value equal to what dal already holds is
            // not written again.
            if (this.Kod.isAssigned() && this.Kod != dal.Kod)
            {
                dal.Kod = this.Kod;
            }
            // The comparison sits inside the try, so a throwing read of dal.KayitTarihi takes the
            // same path as a throwing write: dal is unchanged and this instance's date becomes
            // DateTime.MinValue.
            if (this.KayitTarihi != null)
            {
                try
                {
                    if (this.KayitTarihi.Value != dal.KayitTarihi)
                    {
                        dal.KayitTarihi = this.KayitTarihi.Value;
                    }
                }
                catch
                {
                    this.KayitTarihi = DateTime.MinValue;
                }
            }
            if (this.KayitYapanKul.isAssigned() && this.KayitYapanKul != dal.KayitYapanKul)
            {
                dal.KayitYapanKul = this.KayitYapanKul;
            }
            // Same pattern for the correction date: a failing read or write of dal.DuzeltmeTarihi
            // sets this instance's value to DateTime.MinValue.
            if (this.DuzeltmeTarihi != null)
            {
                try
                {
                    if (this.DuzeltmeTarihi.Value != dal.DuzeltmeTarihi)
                    {
                        dal.DuzeltmeTarihi = this.DuzeltmeTarihi.Value;
                    }
                }
                catch
                {
                    this.DuzeltmeTarihi = DateTime.MinValue;
                }
            }
            // Numeric slots are compared with exact double equality. A value that differs only in
            // its last bits, such as 0.1 + 0.2 against 0.3, counts as changed and is written.
            if (this.Kull1N != null)
            {
                if (this.Kull1N.Value != dal.Kull1N)
                {
                    dal.Kull1N = this.Kull1N.Value;
                }
            }
            if (this.Kull2N != null)
            {
                if (this.Kull2N.Value != dal.Kull2N)
                {
                    dal.Kull2N = this.Kull2N.Value;
                }
            }
            if (this.Kull3N != null)
            {
                if (this.Kull3N.Value != dal.Kull3N)
                {
                    dal.Kull3N = this.Kull3N.Value;
                }
            }
            if (this.Kull4N != null)
            {
                if (this.Kull4N.Value != dal.Kull4N)
                {
                    dal.Kull4N = this.Kull4N.Value;
                }
            }
            if (this.Kull5N != null)
            {
                if (this.Kull5N.Value != dal.Kull5N)
                {
                    dal.Kull5N = this.Kull5N.Value;
                }
            }
            if (this.Kull6N != null)
            {
                if (this.Kull6N.Value != dal.Kull6N)
                {
                    dal.Kull6N = this.Kull6N.Value;
                }
            }
            if (this.Kull7N != null)
            {
                if (this.Kull7N.Value != dal.Kull7N)
                {
                    dal.Kull7N = this.Kull7N.Value;
                }
            }
            if (this.Kull8N != null)
            {
                if (this.Kull8N.Value != dal.Kull8N)
                {
                    dal.Kull8N = this.Kull8N.Value;
                }
            }
            // Strings are checked with isAssigned first, so a value that is not assigned is never
            // compared or written, even when dal holds something else.
            if (this.Kull1S.isAssigned() && this.Kull1S != dal.Kull1S)
            {
                dal.Kull1S = this.Kull1S;
            }
            if (this.Kull2S.isAssigned() && this.Kull2S != dal.Kull2S)
            {
                dal.Kull2S = this.Kull2S;
            }
            if (this.Kull3S.isAssigned() && this.Kull3S != dal.Kull3S)
            {
                dal.Kull3S = this.Kull3S;
            }
            if (this.Kull4S.isAssigned() && this.Kull4S != dal.Kull4S)
            {
                dal.Kull4S = this.Kull4S;
            }
            if (this.Kull5S.isAssigned() && this.Kull5S != dal.Kull5S)
            {
                dal.Kull5S = this.Kull5S;
            }
            if (this.Kull6S.isAssigned() && this.Kull6S != dal.Kull6S)
            {
                dal.Kull6S = this.Kull6S;
            }
            if (this.Kull7S.isAssigned() && this.Kull7S != dal.Kull7S)
            {
                dal.Kull7S = this.Kull7S;
            }
            if (this.Kull8S.isAssigned() && this.Kull8S != dal.Kull8S)
            {
                dal.Kull8S = this.Kull8S;
            }
            if (this.Yedek1.isAssigned() && this.Yedek1 != dal.Yedek1)
            {
                dal.Yedek1 = this.Yedek1;
            }
            if (this.Yedek2.isAssigned() && this.Yedek2 != dal.Yedek2)
            {
                dal.Yedek2 = this.Yedek2;
            }
            // The double and int Yedek slots use the same two-step check as the KullnN fields: not
            // null, then different from dal.
            if (this.Yedek3 != null)
            {
                if (this.Yedek3.Value != dal.Yedek3)
                {
                    dal.Yedek3 = this.Yedek3.Value;
                }
            }
            if (this.Yedek4 != null)
            {
                if (this.Yedek4.Value != dal.Yedek4)
                {
                    dal.Yedek4 = this.Yedek4.Value;
                }
            }
            if (this.Yedek5.isAssigned() && this.Yedek5 != dal.Yedek5)
            {
                dal.Yedek5 = this.Yedek5;
            }
            if (this.Yedek6.isAssigned() && this.Yedek6 != dal.Yedek6)
            {
                dal.Yedek6 = this.Yedek6;
            }
            if (this.Yedek7 != null)
            {
                if (this.Yedek7.Value != dal.Yedek7)
                {
                    dal.Yedek7 = this.Yedek7.Value;
                }
            }
            if (this.Yedek8 != null)
            {
                if (this.Yedek8.Value != dal.Yedek8)
                {
                    dal.Yedek8 = this.Yedek8.Value;
                }
            }
            if (this.Yedek9 != null)
            {
                if (this.Yedek9.Value != dal.Yedek9)
                {
                    dal.Yedek9 = this.Yedek9.Value;
                }
            }
            // The last field follows the same string rule. No field here depends on another, so
            // the order of the blocks does not matter.
            if (this.DuzeltmeYapanKul.isAssigned() && this.DuzeltmeYapanKul != dal.DuzeltmeYapanKul)
            {
                dal.DuzeltmeYapanKul = this.DuzeltmeYapanKul;
            }
        }

        /// <summary>
        /// Reads the recordset's current row. Each property is filled only when table has an
        /// attribute for it and the recordset actually has that column. Properties whose column is
        /// absent keep their earlier values, so a narrow query fills only part of the model.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute temp = null;
            // The recordset's column names are collected once per call, so each field costs a hash
            // lookup and not a scan of the recordset.
            Hashtable columns = ModelCommon.ColumnNames(rs);
            // Builds the shared metadata cache on first use. Later calls from any instance skip
            // this reflection step.
            if (UtiliyExtentions.isNotAssigned(table))
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }

            // ContainsKey keeps a property without an attribute entry from throwing. temp is then
            // null and the isAssigned check skips the field.
            temp = table.ContainsKey("Kod") ? table["Kod"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                // ModelCommon.GetValue's result is assigned straight to properties of type string,
                // DateTime?, double? and int?. Outside the two date blocks, a value that cannot be
                // assigned throws out of this method and leaves the later fields unread.
                this.Kod = ModelCommon.GetValue(rs, temp);
            }
            // The try also covers the lookup, so any failure while reading the registration date
            // leaves the property null and does not abort the read.
            try
            {
                temp = table.ContainsKey("KayitTarihi") ? table["KayitTarihi"] : null;
                if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
                {
                    this.KayitTarihi = ModelCommon.GetValue(rs, temp);
                }
            }
            catch
            {
                this.KayitTarihi = null;
            }

            temp = table.ContainsKey("KayitYapanKul") ? table["KayitYapanKul"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.KayitYapanKul = ModelCommon.GetValue(rs, temp);
            }
            // Same protection for the correction date; every other column is read without a try.
            try
            {
                temp = table.ContainsKey("DuzeltmeTarihi") ? table["DuzeltmeTarihi"] : null;
                if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
                {
                    this.DuzeltmeTarihi = ModelCommon.GetValue(rs, temp);
                }
            }
            catch
            {
                this.DuzeltmeTarihi = null;
            }

            // The eight numeric user slots follow the usual pattern: an attribute entry must exist
            // and the recordset must contain its ColumnName.
            temp = table.ContainsKey("Kull1N") ? table["Kull1N"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Kull1N = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Kull2N") ? table["Kull2N"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Kull2N = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Kull3N") ? table["Kull3N"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Kull3N = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Kull4N") ? table["Kull4N"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Kull4N = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Kull5N") ? table["Kull5N"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Kull5N = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Kull6N") ? table["Kull6N"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Kull6N = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Kull7N") ? table["Kull7N"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Kull7N = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Kull8N") ? table["Kull8N"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Kull8N = ModelCommon.GetValue(rs, temp);
            }
            // The eight string user slots use the same lookup and the same column-presence check.
            temp = table.ContainsKey("Kull1S") ? table["Kull1S"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Kull1S = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Kull2S") ? table["Kull2S"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Kull2S = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Kull3S") ? table["Kull3S"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Kull3S = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Kull4S") ? table["Kull4S"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Kull4S = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Kull5S") ? table["Kull5S"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Kull5S = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Kull6S") ? table["Kull6S"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Kull6S = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Kull7S") ? table["Kull7S"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Kull7S = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Kull8S") ? table["Kull8S"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Kull8S = ModelCommon.GetValue(rs, temp);
            }
            // The Yedek slots come next. Their targets alternate between string, double? and int?,
            // so the value GetValue returns must suit each slot's type.
            temp = table.ContainsKey("Yedek1") ? table["Yedek1"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Yedek1 = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Yedek2") ? table["Yedek2"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Yedek2 = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Yedek3") ? table["Yedek3"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Yedek3 = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Yedek4") ? table["Yedek4"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Yedek4 = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Yedek5") ? table["Yedek5"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Yedek5 = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Yedek6") ? table["Yedek6"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Yedek6 = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Yedek7") ? table["Yedek7"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Yedek7 = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Yedek8") ? table["Yedek8"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Yedek8 = ModelCommon.GetValue(rs, temp);
            }
            temp = table.ContainsKey("Yedek9") ? table["Yedek9"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.Yedek9 = ModelCommon.GetValue(rs, temp);
            }
            // The last mapped column. Meta is never read from the recordset.
            temp = table.ContainsKey("DuzeltmeYapanKul") ? table["DuzeltmeYapanKul"] : null;
            if (temp.isAssigned() && columns.ContainsKey(temp.ColumnName))
            {
                this.DuzeltmeYapanKul = ModelCommon.GetValue(rs, temp);
            }
        }

        /// <summary>
        /// Reads a DataRow using the same cached table. Unlike the recordset overload, it checks
        /// only that table has an entry, not that the row has that column. Every mapped property is
        /// therefore handed to ModelCommon.GetValue together with the row.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Shares the lazy cache with the recordset reader, so whichever overload runs first
            // builds it.
            if (UtiliyExtentions.isNotAssigned(table))
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            // The table entry is passed to GetValue directly, without the temp variable and column
            // check used by the recordset overload.
            if (table.ContainsKey("Kod"))
            {
                this.Kod = ModelCommon.GetValue(rs, table["Kod"]);
            }
            // As in the other readers, only the two date fields are wrapped. A failure sets the
            // date to null, while a failure on any other field propagates.
            try
            {
                if (table.ContainsKey("KayitTarihi"))
                {
                    this.KayitTarihi = ModelCommon.GetValue(rs, table["KayitTarihi"]);
                }
            }
            catch
            {
                this.KayitTarihi = null;
            }
            if (table.ContainsKey("KayitYapanKul"))
            {
                this.KayitYapanKul = ModelCommon.GetValue(rs, table["KayitYapanKul"]);
            }
            // Same null fallback for the correction date.
            try
            {
                if (table.ContainsKey("DuzeltmeTarihi"))
                {
                    this.DuzeltmeTarihi = ModelCommon.GetValue(rs, table["DuzeltmeTarihi"]);
                }
            }
            catch
            {
                this.DuzeltmeTarihi = null;
            }
            // The numeric user slots are read one after another in a fixed order. An exception on
            // one stops the remaining assignments.
            if (table.ContainsKey("Kull1N"))
            {
                this.Kull1N = ModelCommon.GetValue(rs, table["Kull1N"]);
            }
            if (table.ContainsKey("Kull2N"))
            {
                this.Kull2N = ModelCommon.GetValue(rs, table["Kull2N"]);
            }
            if (table.ContainsKey("Kull3N"))
            {
                this.Kull3N = ModelCommon.GetValue(rs, table["Kull3N"]);
            }
            if (table.ContainsKey("Kull4N"))
            {
                this.Kull4N = ModelCommon.GetValue(rs, table["Kull4N"]);
            }
            if (table.ContainsKey("Kull5N"))
            {
                this.Kull5N = ModelCommon.GetValue(rs, table["Kull5N"]);
            }
            if (table.ContainsKey("Kull6N"))
            {
                this.Kull6N = ModelCommon.GetValue(rs, table["Kull6N"]);
            }
            if (table.ContainsKey("Kull7N"))
            {
                this.Kull7N = ModelCommon.GetValue(rs, table["Kull7N"]);
            }
            if (table.ContainsKey("Kull8N"))
            {
                this.Kull8N = ModelCommon.GetValue(rs, table["Kull8N"]);
            }
            // The string user slots are assigned directly from GetValue, like the numeric ones.
            if (table.ContainsKey("Kull1S"))
            {
                this.Kull1S = ModelCommon.GetValue(rs, table["Kull1S"]);
            }
            if (table.ContainsKey("Kull2S"))
            {
                this.Kull2S = ModelCommon.GetValue(rs, table["Kull2S"]);
            }
            if (table.ContainsKey("Kull3S"))
            {
                this.Kull3S = ModelCommon.GetValue(rs, table["Kull3S"]);
            }
            if (table.ContainsKey("Kull4S"))
            {
                this.Kull4S = ModelCommon.GetValue(rs, table["Kull4S"]);
            }
            if (table.ContainsKey("Kull5S"))
            {
                this.Kull5S = ModelCommon.GetValue(rs, table["Kull5S"]);
            }
            if (table.ContainsKey("Kull6S"))
            {
                this.Kull6S = ModelCommon.GetValue(rs, table["Kull6S"]);
            }
            if (table.ContainsKey("Kull7S"))
            {
                this.Kull7S = ModelCommon.GetValue(rs, table["Kull7S"]);
            }
            if (table.ContainsKey("Kull8S"))
            {
                this.Kull8S = ModelCommon.GetValue(rs, table["Kull8S"]);
            }
            // The Yedek slots keep the same mixed types as their property declarations.
            if (table.ContainsKey("Yedek1"))
            {
                this.Yedek1 = ModelCommon.GetValue(rs, table["Yedek1"]);
            }
            if (table.ContainsKey("Yedek2"))
            {
                this.Yedek2 = ModelCommon.GetValue(rs, table["Yedek2"]);
            }
            if (table.ContainsKey("Yedek3"))
            {
                this.Yedek3 = ModelCommon.GetValue(rs, table["Yedek3"]);
            }
            if (table.ContainsKey("Yedek4"))
            {
                this.Yedek4 = ModelCommon.GetValue(rs, table["Yedek4"]);
            }
            if (table.ContainsKey("Yedek5"))
            {
                this.Yedek5 = ModelCommon.GetValue(rs, table["Yedek5"]);
            }
            if (table.ContainsKey("Yedek6"))
            {
                this.Yedek6 = ModelCommon.GetValue(rs, table["Yedek6"]);
            }
            if (table.ContainsKey("Yedek7"))
            {
                this.Yedek7 = ModelCommon.GetValue(rs, table["Yedek7"]);
            }
            if (table.ContainsKey("Yedek8"))
            {
                this.Yedek8 = ModelCommon.GetValue(rs, table["Yedek8"]);
            }
            if (table.ContainsKey("Yedek9"))
            {
                this.Yedek9 = ModelCommon.GetValue(rs, table["Yedek9"]);
            }
            // The last mapped field. As in the recordset overload, Meta is left untouched.
            if (table.ContainsKey("DuzeltmeYapanKul"))
            {
                this.DuzeltmeYapanKul = ModelCommon.GetValue(rs, table["DuzeltmeYapanKul"]);
            }
        }
    }
}
