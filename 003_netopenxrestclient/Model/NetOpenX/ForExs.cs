/*
 * Small Newtonsoft.Json model with four values plus Meta and Name, each left out of written JSON
 * when null. Sira, BIRIM and NETSISSIRA are int?, and ISIM is a string.
 */
using Newtonsoft.Json;
namespace NetOpenX.Rest.Client.Model.NetOpenX {
    public class ForExs {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sira {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BIRIM {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ISIM {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? NETSISSIRA {get;set;}
    }
}
