/*
 * Holds one piece of T-SQL text. A null value is left out of the JSON.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class QueryParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TSql { get; set; }

    }
}
