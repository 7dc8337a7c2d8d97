/*
 * Converts one serial line of an item slip between a JSON-ready REST model and the NetOpenX50
 * KalemSeri COM object, and also fills the model from a NetRS record set or a DataRow. The three
 * ToJson overloads read into this model, while ToCom and ToComUpdated write it back onto a
 * KalemSeri the caller supplies. The record-set and DataRow readers share one static property
 * table, built from this type by GetClassAllProperty on first use and then reused by every
 * instance. Every property is nullable and dropped from JSON output when null. An unset field is
 * therefore both left out of the response and skipped when writing back to COM.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class ItemSlipLineSeries : global::NetOpenX.Rest.Core.Interface.IModel
    {
        /// <summary>
        /// Static cache from property name to its JXCLassPropertyAttribute, whose ColumnName links
        /// the property to a data column. It stays null until the first ToJson(NetRS) or
        /// ToJson(DataRow) call fills it, and every instance shares it afterwards.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute> table;

        /// <summary>
        /// No mapping method in this class reads or writes Meta, so it only appears in JSON when a
        /// caller sets it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Core.Models.DTO.Meta Meta { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Seri1 { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Seri2 { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Aciklama1 { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Aciklama2 { get; set; }

        /// <summary>
        /// Nullable so that a missing quantity differs from zero: ToCom writes 0.0 to the COM
        /// object when HasValue is true, but writes nothing at all when the value is null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? HareketTip { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Seri3 { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Seri4 { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ACIKLAMA3 { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Aciklama4 { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Miktar2 { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? SonKulTar { get; set; }
        /// <summary>
        /// Copies every field from the COM object without any checks, so a null string there simply
        /// becomes an omitted JSON property.
        /// </summary>
        public void ToJson(NetOpenX50.KalemSeri dal)
        {
            this.Seri1 = dal.Seri1;
            this.Seri2 = dal.Seri2;
            this.Aciklama1 = dal.Aciklama1;
            this.Aciklama2 = dal.Aciklama2;
            this.Miktar = dal.Miktar;
            this.HareketTip = dal.HareketTip;
            this.Seri3 = dal.Seri3;
            this.Seri4 = dal.Seri4;
            this.ACIKLAMA3 = dal.ACIKLAMA3;
            this.Aciklama4 = dal.Aciklama4;
            this.Miktar2 = dal.Miktar2;
            // Only the date read is guarded: if the COM getter throws, the model stores null and
            // JSON omits SonKulTar instead of failing the whole conversion.
            try { SonKulTar = dal.SonKulTar; } catch { SonKulTar = null; }
        }
        /// <summary>
        /// Writes onto dal only the fields that pass isAssigned or HasValue; skipped fields keep
        /// dal's current value. A request carrying only Miktar therefore changes only the quantity
        /// on the COM object.
        /// </summary>
        public void ToCom(ref NetOpenX50.KalemSeri dal)
        {
            if (Seri1.isAssigned()) dal.Seri1 = this.Seri1;
            if (Seri2.isAssigned()) dal.Seri2 = this.Seri2;
            if (Aciklama1.isAssigned()) dal.Aciklama1 = this.Aciklama1;
            if (Aciklama2.isAssigned()) dal.Aciklama2 = this.Aciklama2;
            if (Miktar.HasValue) dal.Miktar = this.Miktar.Value;
            if (HareketTip.HasValue) dal.HareketTip = this.HareketTip.Value;
            if (Seri3.isAssigned()) dal.Seri3 = this.Seri3;
            if (Seri4.isAssigned()) dal.Seri4 = this.Seri4;
            if (ACIKLAMA3.isAssigned()) dal.ACIKLAMA3 = this.ACIKLAMA3;
            if (Aciklama4.isAssigned()) dal.Aciklama4 = this.Aciklama4;
            if (Miktar2.HasValue) dal.Miktar2 = this.Miktar2.Value;
            // If the COM setter throws, the catch changes this model's own SonKulTar to
            // DateTime.MinValue, while dal keeps its previous date.
            if (SonKulTar.HasValue) { try { dal.SonKulTar = this.SonKulTar.Value; } catch { SonKulTar = System.DateTime.MinValue; } }
        }
        /// <summary>
        /// Same selection as ToCom, but each field is compared with dal's current value first and
        /// assigned only when it differs. For example, Miktar 5.0 against dal.Miktar 5.0 causes no
        /// assignment, while 6.0 does.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.KalemSeri dal)
        {
            // String != compares values ordinally and with case, so "abc" against "ABC" still
            // counts as a change and is written.
            if (Seri1.isAssigned() && this.Seri1 != dal.Seri1) dal.Seri1 = this.Seri1;
            if (Seri2.isAssigned() && this.Seri2 != dal.Seri2) dal.Seri2 = this.Seri2;
            if (Aciklama1.isAssigned() && this.Aciklama1 != dal.Aciklama1) dal.Aciklama1 = this.Aciklama1;
            if (Aciklama2.isAssigned() && this.Aciklama2 != dal.Aciklama2) dal.Aciklama2 = this.Aciklama2;
            // Doubles are compared exactly, so 0.1 + 0.2 against 0.3 counts as different and is
            // written.
            if (Miktar.HasValue) { if (this.Miktar.Value != dal.Miktar) dal.Miktar = this.Miktar.Value; }
            if (HareketTip.HasValue) { if (this.HareketTip.Value != dal.HareketTip) dal.HareketTip = this.HareketTip.Value; }
            if (Seri3.isAssigned() && this.Seri3 != dal.Seri3) dal.Seri3 = this.Seri3;
            if (Seri4.isAssigned() && this.Seri4 != dal.Seri4) dal.Seri4 = this.Seri4;
            if (ACIKLAMA3.isAssigned() && this.ACIKLAMA3 != dal.ACIKLAMA3) dal.ACIKLAMA3 = this.ACIKLAMA3;
            if (Aciklama4.isAssigned() && this.Aciklama4 != dal.Aciklama4) dal.Aciklama4 = this.Aciklama4;
            if (Miktar2.HasValue) { if (this.Miktar2.Value != dal.Miktar2) dal.Miktar2 = this.Miktar2.Value; }
            // The read of dal.SonKulTar for the comparison is also inside the try, so a throwing
            // getter lands in the same catch as a throwing setter.
            if (SonKulTar.HasValue) { try { if (this.SonKulTar.Value != dal.SonKulTar) dal.SonKulTar = this.SonKulTar.Value; } catch { SonKulTar = System.DateTime.MinValue; } }
        }
        /// <summary>
        /// For each property, looks up its attribute and reads the value only when that attribute's
        /// ColumnName is among the record set's columns. A property with no matching column keeps
        /// its earlier value rather than being set to null.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute model = null;
            // Column names are collected once per call so every property can be checked against
            // the same set.
            var columnNames = global::NetOpenX.Rest.Core.Models.ModelCommon.ColumnNames(rs);
            // Lazy fill of the shared table; every later call and instance skips
            // GetClassAllProperty.
            if (table.isNotAssigned())
                table = global::NetOpenX.Rest.Core.Models.ModelCommon.GetClassAllProperty(this.GetType());
            // model is reassigned for every property, so a missing key gives null instead of
            // reusing the previous property's attribute.
            model = table.ContainsKey("Seri1") ? table["Seri1"] : null;
            if (model.isAssigned() && columnNames.ContainsKey(model.ColumnName)) this.Seri1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, model);
            model = table.ContainsKey("Seri2") ? table["Seri2"] : null;
            if (model.isAssigned() && columnNames.ContainsKey(model.ColumnName)) this.Seri2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, model);
            model = table.ContainsKey("Aciklama1") ? table["Aciklama1"] : null;
            if (model.isAssigned() && columnNames.ContainsKey(model.ColumnName)) this.Aciklama1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, model);
            model = table.ContainsKey("Aciklama2") ? table["Aciklama2"] : null;
            if (model.isAssigned() && columnNames.ContainsKey(model.ColumnName)) this.Aciklama2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, model);
            model = table.ContainsKey("Miktar") ? table["Miktar"] : null;
            if (model.isAssigned() && columnNames.ContainsKey(model.ColumnName)) this.Miktar = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, model);
            model = table.ContainsKey("HareketTip") ? table["HareketTip"] : null;
            if (model.isAssigned() && columnNames.ContainsKey(model.ColumnName)) this.HareketTip = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, model);
            model = table.ContainsKey("Seri3") ? table["Seri3"] : null;
            if (model.isAssigned() && columnNames.ContainsKey(model.ColumnName)) this.Seri3 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, model);
            model = table.ContainsKey("Seri4") ? table["Seri4"] : null;
            if (model.isAssigned() && columnNames.ContainsKey(model.ColumnName)) this.Seri4 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, model);
            model = table.ContainsKey("ACIKLAMA3") ? table["ACIKLAMA3"] : null;
            if (model.isAssigned() && columnNames.ContainsKey(model.ColumnName)) this.ACIKLAMA3 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, model);
            model = table.ContainsKey("Aciklama4") ? table["Aciklama4"] : null;
            if (model.isAssigned() && columnNames.ContainsKey(model.ColumnName)) this.Aciklama4 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, model);
            model = table.ContainsKey("Miktar2") ? table["Miktar2"] : null;
            if (model.isAssigned() && columnNames.ContainsKey(model.ColumnName)) this.Miktar2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, model);
            // Only the expiry-date read is wrapped; a failure while reading any earlier column is
            // not caught here and reaches the caller.
            try
            {
                model = table.ContainsKey("SonKulTar") ? table["SonKulTar"] : null;
                if (model.isAssigned() && columnNames.ContainsKey(model.ColumnName)) this.SonKulTar = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, model);
            }
            catch { SonKulTar = null; }
        }
        /// <summary>
        /// Unlike the NetRS overload, this checks only that the property has an attribute and does
        /// not check that the row has the matching column. Every mapped property is therefore
        /// passed to GetValue.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {
            if (table.isNotAssigned())
                table = global::NetOpenX.Rest.Core.Models.ModelCommon.GetClassAllProperty(this.GetType());
            if (table.ContainsKey("Seri1")) this.Seri1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Seri1"]);
            if (table.ContainsKey("Seri2")) this.Seri2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Seri2"]);
            if (table.ContainsKey("Aciklama1")) this.Aciklama1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Aciklama1"]);
            if (table.ContainsKey("Aciklama2")) this.Aciklama2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Aciklama2"]);
            if (table.ContainsKey("Miktar")) this.Miktar = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Miktar"]);
            if (table.ContainsKey("HareketTip")) this.HareketTip = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["HareketTip"]);
            if (table.ContainsKey("Seri3")) this.Seri3 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Seri3"]);
            if (table.ContainsKey("Seri4")) this.Seri4 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Seri4"]);
            if (table.ContainsKey("ACIKLAMA3")) this.ACIKLAMA3 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["ACIKLAMA3"]);
            if (table.ContainsKey("Aciklama4")) this.Aciklama4 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Aciklama4"]);
            if (table.ContainsKey("Miktar2")) this.Miktar2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["Miktar2"]);
            // Same guard as the record-set reader: a failing date read leaves SonKulTar null while
            // keeping the fields already read.
            try
            {
                if (table.ContainsKey("SonKulTar")) this.SonKulTar = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, table["SonKulTar"]);
            }
            catch { SonKulTar = null; }
        }
    }
}
