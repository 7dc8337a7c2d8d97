/*
 * Describes one operation on a path: its HTTP method, nickname, response class, summary, notes and
 * parameter list. Every property is written to JSON, including nulls.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Model.Describe
{
    public class ResourceApiOperation
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public String httpMethod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public String nickname { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public String responseClass { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public ResourceApiSchema schema { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public String summary { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public String notes { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public List<ResourceApiOperationParameter> parameters { get; set; }

        /// <summary>
        /// The schema and the parameter list start non-null. An operation with no parameters
        /// therefore serializes an empty array and a schema object whose href is null.
        /// </summary>
        public ResourceApiOperation()
        {
            schema = new ResourceApiSchema();
            parameters = new List<ResourceApiOperationParameter>();
        }
    }
}
