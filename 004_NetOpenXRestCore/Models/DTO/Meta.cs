/*
 * Carries the link, media type and API version for a result. When href is not assigned, none of
 * the three is set, so all three stay null and the ignore-null setting leaves them out of the
 * JSON.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Core.Models.DTO
{
    public class Meta
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Href { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MediaType { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ApiVersion { get; set; }

        public Meta(string href = "", string mediaType = "", string apiVersion = "")
        {
            if (href.isAssigned())
            {
                Href = href;
                MediaType = mediaType;
                ApiVersion = apiVersion;
            }
        }
    }
}
