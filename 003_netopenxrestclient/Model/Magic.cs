/*
 * Link metadata used in requests and responses: a href, media type and API version, each left out
 * of the JSON when null.
 */
using Newtonsoft.Json;
using System.Web;

namespace NetOpenX.Rest.Client.Model
{
    public class Meta
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Href { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MediaType { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ApiVersion { get; set; }
    }
}
