/*
 * Describes one operation parameter: paramType, name, description, data type, a required flag and
 * a schema. Every property is written, nulls included.
 */
using System;
using Newtonsoft.Json;
using NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Model.Describe
{
    public class ResourceApiOperationParameter
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public String paramType { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public String name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public String description { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public String dataType { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public Boolean required { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public ResourceApiSchema schema { get; set; }

        /// <summary>
        /// A fresh schema means the schema key always holds an object unless a caller sets it to
        /// null.
        /// </summary>
        public ResourceApiOperationParameter()
        {
            schema = new ResourceApiSchema();
        }
    }
}
