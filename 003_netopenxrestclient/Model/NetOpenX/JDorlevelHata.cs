/*
 * Holds four optional values that Newtonsoft.Json reads from or writes to JSON; a property left
 * null is left out of the written object.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class JDorlevelHata
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? Kod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Hata { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Detay { get; set; }
    }
}
