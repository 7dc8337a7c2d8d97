/*
 * Carries one process-control measurement record between the NetOpenX50 COM object
 * ProsesKontrolOlcum, query results and JSON. The ToJson overloads fill this model from a COM
 * object, a NetRS result set or a DataRow. ToCom and ToComUpdated write the model back into a COM
 * object passed by ref, skipping empty nullable values and strings that fail isAssigned, so
 * partial JSON input leaves the other COM fields as they were. The result-set and DataRow readers
 * share the static table cache of property attributes. Date fields sit inside try/catch blocks on
 * every path, and every property uses NullValueHandling.Ignore, so null values are left out when
 * the model is serialized.
 */
namespace NetOpenX.Rest.Model.NetOpenX
{
    #region Using
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;

    using Newtonsoft.Json;

    using NetOpenX50;

    using global::NetOpenX.Rest.Core.Interface;
    using global::NetOpenX.Rest.Core.Models;
    using global::NetOpenX.Rest.Core.Models.Attributes;
    using global::NetOpenX.Rest.Core.Models.DTO;
    using global::NetOpenX.Rest.Utils;
    #endregion

    /// <summary>
    /// ProsesKontrolOlcum Tablosu
    /// Proses kontrolden 2-3 adet ölçüm alınarak , ortalaması alınmış değer karşılığı.
    /// </summary>
    public class ProcessControlMeasurement : IModel
    {
        /// <summary>
        /// Cache of property attributes keyed by property name, shared by every instance because it
        /// is static. It starts null and is filled by GetClassAllProperty on the first
        /// ToJson(NetRS) or ToJson(DataRow) call, then reused as is. Each entry's ColumnName is
        /// what the NetRS reader matches against the result set's columns.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table = null;

        /// <summary>
        /// Meta Ortak kullanım alanı kayıt Dataset de dönen row count ... gibi
        /// yararlı bilgiler dönüyor.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>Gets or sets the olcum kodu.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OlcumKodu { get; set; }

        /// <summary>Gets or sets the olcum degeri.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OlcumDegeri { get; set; }

        /// <summary>Gets or sets the aciklama.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        /// <summary>Gets or sets the c yedek1.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek1 { get; set; }

        /// <summary>Gets or sets the c yedek2.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek2 { get; set; }

        /// <summary>Gets or sets the i yedek3.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_YEDEK3 { get; set; }

        /// <summary>Gets or sets the i yedek4.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_YEDEK4 { get; set; }

        /// <summary>Gets or sets the i yedek5.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_YEDEK5 { get; set; }

        /// <summary>Gets or sets the i yedek6.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_YEDEK6 { get; set; }

        /// <summary>Gets or sets the f yedek5.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek5 { get; set; }

        /// <summary>Gets or sets the f yedek7.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_YEDEK7 { get; set; }

        /// <summary>Gets or sets the f yedek8.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_YEDEK8 { get; set; }

        /// <summary>Gets or sets the f yedek6.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_YEDEK6 { get; set; }

        /// <summary>Gets or sets the d yedek8.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_YEDEK8 { get; set; }

        /// <summary>Gets or sets the d yedek9.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_YEDEK9 { get; set; }

        /// <summary>Gets or sets the d yedek10.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_YEDEK10 { get; set; }

        /// <summary>Gets or sets the v yedek10.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string V_YEDEK10 { get; set; }

        /// <summary>Gets or sets the v yedek11.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string V_YEDEK11 { get; set; }

        /// <summary>Gets or sets the d yedek7.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_YEDEK7 { get; set; }

        /// <summary>Gets or sets the olcum sira no.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OlcumSiraNo { get; set; }

        /// <summary>
        /// COM Nesnesinden Json Nesnesine Değer aktarmaya yarar.
        /// </summary>
        /// <param name="dal">Proses Kontrol Olcum</param>
        /// <returns>void</returns>
        public void ToJson(ProsesKontrolOlcum dal)
        {
            // Copies the COM object's values into this model without checks. Strings and numbers
            // are assigned directly, so whatever the COM object holds replaces the model's
            // previous value.
            this.OlcumKodu = dal.OlcumKodu;
            this.OlcumDegeri = dal.OlcumDegeri;
            this.Aciklama = dal.Aciklama;
            this.C_Yedek1 = dal.C_Yedek1;
            this.C_Yedek2 = dal.C_Yedek2;
            // The integer and floating fields are assigned straight into the nullable properties,
            // so after this call they always hold a value even when the COM object's value is
            // zero.
            this.I_YEDEK3 = dal.I_YEDEK3;
            this.I_YEDEK4 = dal.I_YEDEK4;
            this.I_YEDEK5 = dal.I_YEDEK5;
            this.I_YEDEK6 = dal.I_YEDEK6;
            this.F_Yedek5 = dal.F_Yedek5;
            this.F_YEDEK7 = dal.F_YEDEK7;
            this.F_YEDEK8 = dal.F_YEDEK8;
            this.F_YEDEK6 = dal.F_YEDEK6;
            // Each date read is wrapped on its own, so a date the COM object cannot return only
            // blanks that one field and the remaining copies still run.
            try
            {
                this.D_YEDEK8 = dal.D_YEDEK8;
            }
            catch
            {
                // A null here means the date is omitted from the JSON output, since the property
                // ignores nulls on serialization.
                this.D_YEDEK8 = null;
            }
            try
            {
                this.D_YEDEK9 = dal.D_YEDEK9;
            }
            catch
            {
                this.D_YEDEK9 = null;
            }
            try
            {
                this.D_YEDEK10 = dal.D_YEDEK10;
            }
            catch
            {
                this.D_YEDEK10 = null;
            }
            // The V_ strings come between the date blocks in the same order used by ToCom and
            // ToComUpdated, so the three methods can be compared line by line.
            this.V_YEDEK10 = dal.V_YEDEK10;
            this.V_YEDEK11 = dal.V_YEDEK11;
            try
            {
                this.D_YEDEK7 = dal.D_YEDEK7;
            }
            catch
            {
                this.D_YEDEK7 = null;
            }
            // OlcumSiraNo is read here and by both ToJson readers, but neither ToCom nor
            // ToComUpdated writes it back to the COM object.
            this.OlcumSiraNo = dal.OlcumSiraNo;
        }

        /// <summary>
        /// Json Nesnesinden COM Nesnesine Değer aktarmaya yarar.
        /// </summary>
        /// <param name="dal">Proses kontrol ölçüm</param>
        /// <returns>void</returns>
        public void ToCom(ref ProsesKontrolOlcum dal)
        {
            // Writes only the values the JSON actually supplied. A string is copied when it passes
            // isAssigned, and a nullable number or date is copied when HasValue is true. For
            // example, a request carrying only OlcumDegeri changes that single COM field and
            // leaves OlcumKodu and the rest untouched.
            if (this.OlcumKodu.isAssigned())
            {
                dal.OlcumKodu = this.OlcumKodu;
            }
            if (this.OlcumDegeri.isAssigned())
            {
                dal.OlcumDegeri = this.OlcumDegeri;
            }
            if (this.Aciklama.isAssigned())
            {
                dal.Aciklama = this.Aciklama;
            }
            if (this.C_Yedek1.isAssigned())
            {
                dal.C_Yedek1 = this.C_Yedek1;
            }
            if (this.C_Yedek2.isAssigned())
            {
                dal.C_Yedek2 = this.C_Yedek2;
            }
            // A nullable int with no value is skipped rather than written as zero, so a missing
            // JSON field cannot clear a number stored on the COM object.
            if (this.I_YEDEK3.HasValue)
            {
                dal.I_YEDEK3 = this.I_YEDEK3.Value;
            }
            if (this.I_YEDEK4.HasValue)
            {
                dal.I_YEDEK4 = this.I_YEDEK4.Value;
            }
            if (this.I_YEDEK5.HasValue)
            {
                dal.I_YEDEK5 = this.I_YEDEK5.Value;
            }
            if (this.I_YEDEK6.HasValue)
            {
                dal.I_YEDEK6 = this.I_YEDEK6.Value;
            }
            if (this.F_Yedek5.HasValue)
            {
                dal.F_Yedek5 = this.F_Yedek5.Value;
            }
            if (this.F_YEDEK7.HasValue)
            {
                dal.F_YEDEK7 = this.F_YEDEK7.Value;
            }
            if (this.F_YEDEK8.HasValue)
            {
                dal.F_YEDEK8 = this.F_YEDEK8.Value;
            }
            if (this.F_YEDEK6.HasValue)
            {
                dal.F_YEDEK6 = this.F_YEDEK6.Value;
            }
            // Each date write is guarded on its own. If the COM object rejects the value, the
            // exception is swallowed, the COM field keeps its earlier value and the remaining
            // fields are still written.
            if (this.D_YEDEK8.HasValue)
            {
                try
                {
                    dal.D_YEDEK8 = this.D_YEDEK8.Value;
                }
                catch
                {
                    // The catch changes this model rather than the COM object. After a rejected
                    // write, D_YEDEK8 on the model reads DateTime.MinValue, and a caller that
                    // serializes the model afterwards sees that value instead of the date that was
                    // sent.
                    this.D_YEDEK8 = DateTime.MinValue;
                }
            }
            if (this.D_YEDEK9.HasValue)
            {
                try
                {
                    dal.D_YEDEK9 = this.D_YEDEK9.Value;
                }
                catch
                {
                    this.D_YEDEK9 = DateTime.MinValue;
                }
            }
            if (this.D_YEDEK10.HasValue)
            {
                try
                {
                    dal.D_YEDEK10 = this.D_YEDEK10.Value;
                }
                catch
                {
                    this.D_YEDEK10 = DateTime.MinValue;
                }
            }
            // The V_ strings use the same isAssigned test as the other strings before being
            // copied.
            if (this.V_YEDEK10.isAssigned())
            {
                dal.V_YEDEK10 = this.V_YEDEK10;
            }
            if (this.V_YEDEK11.isAssigned())
            {
                dal.V_YEDEK11 = this.V_YEDEK11;
            }
            // D_YEDEK7 is handled last but in the same way as the other dates, with MinValue left
            // on the model if the COM write fails.
            if (this.D_YEDEK7.HasValue)
            {
                try
                {
                    dal.D_YEDEK7 = this.D_YEDEK7.Value;
                }
                catch
                {
                    this.D_YEDEK7 = DateTime.MinValue;
                }
            }
        }

        /// <summary>
        /// COM Nesnesine Json Nesnesindeki Updated Değer aktarmaya yarar.
        /// </summary>
        /// <param name="dal">Proses kontrol ölçüm</param>
        /// <returns>void</returns>
        public void ToComUpdated(ref ProsesKontrolOlcum dal)
        {
            // Same selection as ToCom, with one extra test: each value is compared with the COM
            // object's current value and written only when they differ. For example, if the model
            // and the COM object both hold OlcumKodu "A", no assignment is made, so only fields
            // that really changed are set on the COM object.
            if (this.OlcumKodu.isAssigned()
                && this.OlcumKodu != dal.OlcumKodu)
            {
                dal.OlcumKodu = this.OlcumKodu;
            }
            if (this.OlcumDegeri.isAssigned()
                && this.OlcumDegeri != dal.OlcumDegeri)
            {
                dal.OlcumDegeri = this.OlcumDegeri;
            }
            if (this.Aciklama.isAssigned()
                && this.Aciklama != dal.Aciklama)
            {
                dal.Aciklama = this.Aciklama;
            }
            if (this.C_Yedek1.isAssigned()
                && this.C_Yedek1 != dal.C_Yedek1)
            {
                dal.C_Yedek1 = this.C_Yedek1;
            }
            if (this.C_Yedek2.isAssigned()
                && this.C_Yedek2 != dal.C_Yedek2)
            {
                dal.C_Yedek2 = this.C_Yedek2;
            }
            // For the numbers the HasValue test comes first and the comparison is nested, so a
            // null never reaches the != against the COM value.
            if (this.I_YEDEK3.HasValue)
            {
                if (this.I_YEDEK3.Value != dal.I_YEDEK3)
                {
                    dal.I_YEDEK3 = this.I_YEDEK3.Value;
                }
            }
            if (this.I_YEDEK4.HasValue)
            {
                if (this.I_YEDEK4.Value != dal.I_YEDEK4)
                {
                    dal.I_YEDEK4 = this.I_YEDEK4.Value;
                }
            }
            if (this.I_YEDEK5.HasValue)
            {
                if (this.I_YEDEK5.Value != dal.I_YEDEK5)
                {
                    dal.I_YEDEK5 = this.I_YEDEK5.Value;
                }
            }
            if (this.I_YEDEK6.HasValue)
            {
                if (this.I_YEDEK6.Value != dal.I_YEDEK6)
                {
                    dal.I_YEDEK6 = this.I_YEDEK6.Value;
                }
            }
            if (this.F_Yedek5.HasValue)
            {
                if (this.F_Yedek5.Value != dal.F_Yedek5)
                {
                    dal.F_Yedek5 = this.F_Yedek5.Value;
                }
            }
            if (this.F_YEDEK7.HasValue)
            {
                if (this.F_YEDEK7.Value != dal.F_YEDEK7)
                {
                    dal.F_YEDEK7 = this.F_YEDEK7.Value;
                }
            }
            if (this.F_YEDEK8.HasValue)
            {
                if (this.F_YEDEK8.Value != dal.F_YEDEK8)
                {
                    dal.F_YEDEK8 = this.F_YEDEK8.Value;
                }
            }
            if (this.F_YEDEK6.HasValue)
            {
                if (this.F_YEDEK6.Value != dal.F_YEDEK6)
                {
                    dal.F_YEDEK6 = this.F_YEDEK6.Value;
                }
            }
            // The comparison sits inside the try together with the write, so a failure while
            // reading the COM date or while writing it ends in the same catch.
            if (this.D_YEDEK8.HasValue)
            {
                try
                {
                    if (this.D_YEDEK8.Value != dal.D_YEDEK8)
                    {
                        dal.D_YEDEK8 = this.D_YEDEK8.Value;
                    }
                }
                catch
                {
                    // As in ToCom, a failure leaves the COM date unchanged and stamps
                    // DateTime.MinValue onto the model's own property.
                    this.D_YEDEK8 = DateTime.MinValue;
                }
            }
            if (this.D_YEDEK9.HasValue)
            {
                try
                {
                    if (this.D_YEDEK9.Value != dal.D_YEDEK9)
                    {
                        dal.D_YEDEK9 = this.D_YEDEK9.Value;
                    }
                }
                catch
                {
                    this.D_YEDEK9 = DateTime.MinValue;
                }
            }
            if (this.D_YEDEK10.HasValue)
            {
                try
                {
                    if (this.D_YEDEK10.Value != dal.D_YEDEK10)
                    {
                        dal.D_YEDEK10 = this.D_YEDEK10.Value;
                    }
                }
                catch
                {
                    this.D_YEDEK10 = DateTime.MinValue;
                }
            }
            // String comparison uses != on string, which compares by value and is case-sensitive,
            // so a value differing only in letter case is still written.
            if (this.V_YEDEK10.isAssigned()
                && this.V_YEDEK10 != dal.V_YEDEK10)
            {
                dal.V_YEDEK10 = this.V_YEDEK10;
            }
            if (this.V_YEDEK11.isAssigned()
                && this.V_YEDEK11 != dal.V_YEDEK11)
            {
                dal.V_YEDEK11 = this.V_YEDEK11;
            }
            // The last date in the chain follows the same compare, write and MinValue-on-failure
            // pattern as the other three.
            if (this.D_YEDEK7.HasValue)
            {
                try
                {
                    if (this.D_YEDEK7.Value != dal.D_YEDEK7)
                    {
                        dal.D_YEDEK7 = this.D_YEDEK7.Value;
                    }
                }
                catch
                {
                    this.D_YEDEK7 = DateTime.MinValue;
                }
            }
        }

        /// <summary>
        /// Dataset den Json Nesnesine Değer aktarmaya yarar.
        /// </summary>
        /// <param name="rs">Dataset</param>
        /// <returns>void</returns>
        public void ToJson(NetRS rs)
        {
            // Fills the model from the current row of a NetRS result set. Reuses one property
            // variable for each lookup in turn.
            JXCLassPropertyAttribute property = null;
            // The result set's column names are read once and used for every property below, so a
            // query that selects only some columns fills only the matching properties.
            Hashtable columns = rs.ColumnNames();
            // Builds the shared cache on first use only. Any later call on any instance skips this
            // and reuses the same dictionary.
            if (table.isNotAssigned())
            {
                table = GetType().GetClassAllProperty();
            }
            // Each block takes the cached attribute for one property name, or null when the cache
            // has none. It copies the value only when that attribute passes isAssigned and its
            // ColumnName is among the result set's columns. Properties that fail either test keep
            // the value they had before the call.
            property = table.ContainsKey("OlcumKodu") ? table["OlcumKodu"] : null;
            if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
            {
                this.OlcumKodu = rs.GetValue(property);
            }
            property = table.ContainsKey("OlcumDegeri") ? table["OlcumDegeri"] : null;
            if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
            {
                this.OlcumDegeri = rs.GetValue(property);
            }
            property = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
            {
                this.Aciklama = rs.GetValue(property);
            }
            property = table.ContainsKey("C_Yedek1") ? table["C_Yedek1"] : null;
            if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
            {
                this.C_Yedek1 = rs.GetValue(property);
            }
            property = table.ContainsKey("C_Yedek2") ? table["C_Yedek2"] : null;
            if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
            {
                this.C_Yedek2 = rs.GetValue(property);
            }
            property = table.ContainsKey("I_YEDEK3") ? table["I_YEDEK3"] : null;
            if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
            {
                this.I_YEDEK3 = rs.GetValue(property);
            }
            property = table.ContainsKey("I_YEDEK4") ? table["I_YEDEK4"] : null;
            if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
            {
                this.I_YEDEK4 = rs.GetValue(property);
            }
            property = table.ContainsKey("I_YEDEK5") ? table["I_YEDEK5"] : null;
            if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
            {
                this.I_YEDEK5 = rs.GetValue(property);
            }
            property = table.ContainsKey("I_YEDEK6") ? table["I_YEDEK6"] : null;
            if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
            {
                this.I_YEDEK6 = rs.GetValue(property);
            }
            property = table.ContainsKey("F_Yedek5") ? table["F_Yedek5"] : null;
            if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
            {
                this.F_Yedek5 = rs.GetValue(property);
            }
            property = table.ContainsKey("F_YEDEK7") ? table["F_YEDEK7"] : null;
            if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
            {
                this.F_YEDEK7 = rs.GetValue(property);
            }
            property = table.ContainsKey("F_YEDEK8") ? table["F_YEDEK8"] : null;
            if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
            {
                this.F_YEDEK8 = rs.GetValue(property);
            }
            property = table.ContainsKey("F_YEDEK6") ? table["F_YEDEK6"] : null;
            if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
            {
                this.F_YEDEK6 = rs.GetValue(property);
            }
            // The dates are read inside try blocks that also cover the lookup and the column test,
            // so any failure in that block sets the date to null.
            try
            {
                property = table.ContainsKey("D_YEDEK8") ? table["D_YEDEK8"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
                {
                    this.D_YEDEK8 = rs.GetValue(property);
                }
            }
            catch
            {
                // Unlike a missing column, which leaves the old value in place, a failed read here
                // overwrites the property with null.
                this.D_YEDEK8 = null;
            }
            try
            {
                property = table.ContainsKey("D_YEDEK9") ? table["D_YEDEK9"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
                {
                    this.D_YEDEK9 = rs.GetValue(property);
                }
            }
            catch
            {
                this.D_YEDEK9 = null;
            }
            try
            {
                property = table.ContainsKey("D_YEDEK10") ? table["D_YEDEK10"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
                {
                    this.D_YEDEK10 = rs.GetValue(property);
                }
            }
            catch
            {
                this.D_YEDEK10 = null;
            }
            property = table.ContainsKey("V_YEDEK10") ? table["V_YEDEK10"] : null;
            if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
            {
                this.V_YEDEK10 = rs.GetValue(property);
            }
            property = table.ContainsKey("V_YEDEK11") ? table["V_YEDEK11"] : null;
            if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
            {
                this.V_YEDEK11 = rs.GetValue(property);
            }
            try
            {
                property = table.ContainsKey("D_YEDEK7") ? table["D_YEDEK7"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
                {
                    this.D_YEDEK7 = rs.GetValue(property);
                }
            }
            catch
            {
                this.D_YEDEK7 = null;
            }
            // OlcumSiraNo is read last and, like the other non-date fields, is not wrapped in a
            // try.
            property = table.ContainsKey("OlcumSiraNo") ? table["OlcumSiraNo"] : null;
            if (property.isAssigned() && columns.ContainsKey(property.ColumnName))
            {
                this.OlcumSiraNo = rs.GetValue(property);
            }
        }

        /// <summary>
        /// DataRow den Json Nesnesine Değer aktarmaya yarar.
        /// </summary>
        /// <param name="rs">Datarow</param>
        /// <returns>void</returns>
        public void ToJson(DataRow rs)
        {
            // Fills the model from a DataRow, sharing the same lazily built static cache as the
            // NetRS overload.
            if (table.isNotAssigned())
            {
                table = GetType().GetClassAllProperty();
            }
            // Only the cache is checked here, with no test that the row's table has the mapped
            // column, so every property found in the cache is read from the row regardless of the
            // query that produced it.
            if (table.ContainsKey("OlcumKodu"))
            {
                this.OlcumKodu = rs.GetValue(table["OlcumKodu"]);
            }
            if (table.ContainsKey("OlcumDegeri"))
            {
                this.OlcumDegeri = rs.GetValue(table["OlcumDegeri"]);
            }
            if (table.ContainsKey("Aciklama"))
            {
                this.Aciklama = rs.GetValue(table["Aciklama"]);
            }
            if (table.ContainsKey("C_Yedek1"))
            {
                this.C_Yedek1 = rs.GetValue(table["C_Yedek1"]);
            }
            if (table.ContainsKey("C_Yedek2"))
            {
                this.C_Yedek2 = rs.GetValue(table["C_Yedek2"]);
            }
            if (table.ContainsKey("I_YEDEK3"))
            {
                this.I_YEDEK3 = rs.GetValue(table["I_YEDEK3"]);
            }
            if (table.ContainsKey("I_YEDEK4"))
            {
                this.I_YEDEK4 = rs.GetValue(table["I_YEDEK4"]);
            }
            if (table.ContainsKey("I_YEDEK5"))
            {
                this.I_YEDEK5 = rs.GetValue(table["I_YEDEK5"]);
            }
            if (table.ContainsKey("I_YEDEK6"))
            {
                this.I_YEDEK6 = rs.GetValue(table["I_YEDEK6"]);
            }
            if (table.ContainsKey("F_Yedek5"))
            {
                this.F_Yedek5 = rs.GetValue(table["F_Yedek5"]);
            }
            if (table.ContainsKey("F_YEDEK7"))
            {
                this.F_YEDEK7 = rs.GetValue(table["F_YEDEK7"]);
            }
            if (table.ContainsKey("F_YEDEK8"))
            {
                this.F_YEDEK8 = rs.GetValue(table["F_YEDEK8"]);
            }
            if (table.ContainsKey("F_YEDEK6"))
            {
                this.F_YEDEK6 = rs.GetValue(table["F_YEDEK6"]);
            }
            // As in the other readers, only the four date fields are guarded, and a failed read
            // sets that date to null while the remaining fields are still read.
            try
            {
                if (table.ContainsKey("D_YEDEK8"))
                {
                    this.D_YEDEK8 = rs.GetValue(table["D_YEDEK8"]);
                }
            }
            catch
            {
                this.D_YEDEK8 = null;
            }
            try
            {
                if (table.ContainsKey("D_YEDEK9"))
                {
                    this.D_YEDEK9 = rs.GetValue(table["D_YEDEK9"]);
                }
            }
            catch
            {
                this.D_YEDEK9 = null;
            }
            try
            {
                if (table.ContainsKey("D_YEDEK10"))
                {
                    this.D_YEDEK10 = rs.GetValue(table["D_YEDEK10"]);
                }
            }
            catch
            {
                this.D_YEDEK10 = null;
            }
            if (table.ContainsKey("V_YEDEK10"))
            {
                this.V_YEDEK10 = rs.GetValue(table["V_YEDEK10"]);
            }
            if (table.ContainsKey("V_YEDEK11"))
            {
                this.V_YEDEK11 = rs.GetValue(table["V_YEDEK11"]);
            }
            try
            {
                if (table.ContainsKey("D_YEDEK7"))
                {
                    this.D_YEDEK7 = rs.GetValue(table["D_YEDEK7"]);
                }
            }
            catch
            {
                this.D_YEDEK7 = null;
            }
            // The last field read from the row. Meta is not set by this method or by any other
            // method in this class.
            if (table.ContainsKey("OlcumSiraNo"))
            {
                this.OlcumSiraNo = rs.GetValue(table["OlcumSiraNo"]);
            }
        }
    }
}
