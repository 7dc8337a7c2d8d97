/*
 * Holds one entry in a schema's detail list: a name, a type and an href. Any null property is left
 * out of the JSON.
 */
using System;
using Newtonsoft.Json;
using NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Model.Describe
{
    public class ResourceApiSchemaDetail
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String type { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String href { get; set; }
    }
}
