/*
 * Holds the schema reference used by the description classes. href is always written, while
 * schemaDetails has no default and is omitted until a list is assigned.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Model.Describe
{
    public class ResourceApiSchema
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public String href { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ResourceApiSchemaDetail> schemaDetails { get; set; }
    }
}
