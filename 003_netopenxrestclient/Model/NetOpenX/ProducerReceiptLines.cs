/*
 * Describes one line that ProducerReceipt collects in its Kalems list, serialized with
 * Newtonsoft.Json with every null property omitted. Most keys keep the STra_ prefix and mixed
 * casing of their property names, and Stra_Kod differs in casing. Written JSON uses each spelling
 * exactly, so keep the names as they are.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ProducerReceiptLines
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stra_Kod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_FATIRSNO { get; set; }
        /// <summary>
        /// STra_GCMIK, STra_GCMIK2 and CEVRIM are independent doubles, and nothing here multiplies
        /// or divides one by another, so any conversion between them is left to the caller.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_GCMIK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_GCMIK2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? CEVRIM { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_GC { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? STra_TAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_NF { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_BF { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_IAF { get; set; }
        /// <summary>
        /// STra_KDV and DEPO_KODU are Int32, unlike the amounts around them, so a JSON value with a
        /// fraction such as 18.5 fails to deserialize into them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? STra_KDV { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? DEPO_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_ACIK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_MALFISK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }
        /// <summary>
        /// SeriSayisi is a plain count stored on its own, and no list of items comes with it in
        /// this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? SeriSayisi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ekalanneden { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ekalan { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ekalan1 { get; set; }
    }
}
