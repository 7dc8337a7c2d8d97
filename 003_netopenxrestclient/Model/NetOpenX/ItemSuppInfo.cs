/*
 * Holds one record's fields as a flat set of properties that Newtonsoft.Json reads from and writes
 * to JSON. The class has no methods, checks or derived values, so whatever a caller or the JSON
 * sets is kept as is. Every property carries NullValueHandling.Ignore, and apart from Meta each
 * one is a string or a nullable value type. A property left null is therefore left out of the
 * written JSON, and a JSON null leaves the property untouched on reading.
 */
using System;

using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// No attribute gives a PropertyName, so under the default resolver each JSON key is the member
    /// name as spelled, with its mixed case and underscores (for example Stok_Kodu and
    /// CURBIRIM_MALIYET). On reading, Newtonsoft falls back to a case-insensitive match, so a key
    /// that differs only in case still binds.
    /// </summary>
    public class ItemsSuppInfo
    {
        /// <summary>
        /// Meta is serialized as its own nested JSON object and is dropped entirely while it is
        /// null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stok_Kodu { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Tur { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Mgrup { get; set; }


        /// <summary>
        /// A nullable DateTime is written in ISO 8601 form under default serializer settings and
        /// omitted when null, which is not the same as sending DateTime.MinValue.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KayitYapanKul { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DuzeltmeTarihi { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DuzeltmeYapanKul { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ingisim { get; set; }


        /// <summary>
        /// The attribute affects only nulls. A value of 0.0 is still written as 0.0, so to keep
        /// this key out of the payload leave the property null rather than zero.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Birim_Maliyet { get; set; }


        /// <summary>
        /// Kull1N through Kull8N are eight numbered double? slots, and Kull1S through Kull8S below
        /// are eight matching string slots. The numbering exists only in the names, so adding a
        /// ninth slot means adding a new pair of properties.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull1N { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull2N { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull3N { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull4N { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull5N { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull6N { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull7N { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull8N { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull1S { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull2S { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull3S { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull4S { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull5S { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull6S { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull7S { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull8S { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Son_Satal_Fiat { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Son_Satal_Tar { get; set; }


        /// <summary>
        /// The Yedek slots restart at 1 for each prefix here. S_ and C_ are strings, F_ is double?,
        /// and B_, I_ and L_ are int?, so the prefix rather than the number tells the JSON type to
        /// send.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek1 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek2 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek1 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek2 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek1 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek2 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? B_Yedek1 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek1 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? L_Yedek1 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Sonsattar { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Dagitici_Kodu { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? CURBIRIM_MALIYET { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AmbarMasraf { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AmbarCikisyeri { get; set; }

    }
}
