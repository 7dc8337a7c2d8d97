/*
 * Describes one entry that MixedReceiptsMain collects in its Tahsilats list, serialized with
 * Newtonsoft.Json. Each property is nullable and omitted from the JSON when null, so an entry
 * carries only the fields that were set.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class MixedReceipts
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SozKodu { get; set; }
        /// <summary>
        /// If a JSON number is outside the Int32 range, deserialization fails with an exception
        /// instead of wrapping around.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? TaksitSay { get; set; }
        /// <summary>
        /// DovTutar, Kur and Tutar are independent doubles, and no code here computes one from the
        /// others, so a caller must keep any relation between them itself.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DovTutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kur { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Tutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KartNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CRapKod1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CRapKod2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PLA_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Referans_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Entegrefkey { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        /// <summary>
        /// This KasaKod is separate from the KasaKod on MixedReceiptsMain, and nothing here copies
        /// one into the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KasaKod { get; set; }
    }
}
