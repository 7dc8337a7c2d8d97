/*
 * Describes one API path entry: its path, description, schema and operations. The constructor
 * creates the schema and the operations list, so a fresh entry serializes an empty list and a
 * schema with a null href.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Model.Describe
{
    public class ResourceApi
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public String path { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public String description { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public ResourceApiSchema schema { get; set; }
        /// <summary>
        /// operations uses Ignore, so setting it to null drops the key. A null path, description or
        /// schema is instead written as null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ResourceApiOperation> operations { get; set; }

        public ResourceApi()
        {
            schema = new ResourceApiSchema();
            operations = new List<ResourceApiOperation>();
        }
    }
}
