/*
 * The root of the description tree, holding the version, base path and resource path plus a list
 * of ResourceApi entries. Each entry holds its operations, and each operation holds its
 * parameters.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Model.Describe
{
    public class ResourceApiRepository
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public String apiVersion { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public String basePath { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public String resourcePath { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public List<ResourceApi> apis { get; set; }

        /// <summary>
        /// apis starts empty, so a repository with nothing added serializes an empty array rather
        /// than null.
        /// </summary>
        public ResourceApiRepository()
        {
            apis = new List<ResourceApi>();
        }
    }
}
