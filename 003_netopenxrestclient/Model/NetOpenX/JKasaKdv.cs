/*
 * Holds one set of values as properties that Newtonsoft.Json maps to and from JSON. Each property
 * is omitted from written JSON while null and left unchanged when the JSON holds null. Nothing is
 * computed here, so KdvTutar and KdvDovTut are never derived from Tutar and Kdv_Oran.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class JKasaKdv
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Tutar { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kdv_Oran { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KdvMuhKod { get; set; }


        /// <summary>
        /// Kdv_Dahil is bool?, so false is written explicitly and only null leaves the key out. The
        /// class does not adjust Tutar based on this flag.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Kdv_Dahil { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DOVTUT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ReferansKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KdvTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KdvDovTut { get; set; }

    }
}
