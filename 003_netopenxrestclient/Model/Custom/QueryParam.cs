/*
 * Wraps one string, TSql, which is left out of the JSON when null.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class QueryParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TSql { get; set; }
    }
}
