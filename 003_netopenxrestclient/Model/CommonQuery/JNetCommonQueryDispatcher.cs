/*
 * Request body for a common query: a Meta link, a package number and a workplace flag. Each is
 * nullable and is dropped from the JSON when unset.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.CommonQuery
{
    public class JNetCommonQueryDispatcher
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Netsiste gönderilen NNETX tablosundaki PAKETNO değeri.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DorlevelPaketNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? WorkplaceSupport { get; set; }
    }
}
