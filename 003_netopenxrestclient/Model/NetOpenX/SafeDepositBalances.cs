/*
 * Holds one string key and three optional double values, Giris, Cikis and Devir, for exchange as
 * JSON through Newtonsoft.Json. Nothing here computes a balance from them, and null values are
 * omitted.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class SafeDepositBalances
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KsMas_Kod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Giris { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Cikis { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Devir { get; set; }
    }
}
