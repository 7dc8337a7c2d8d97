/*
 * Carries an item code, a config code and an index as JSON. A null ConfigCode is written as JSON
 * null, and ReceteIndex, an int, is always written.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class BOMItemDeleteParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ItemCode { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string ConfigCode { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int ReceteIndex { get; set; }
    }
}
