/*
 * Holds an item code and a config code, filled either from JSON or by position through SetParam. A
 * null ConfigCode is still serialized, as JSON null.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class BOMParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ItemCode { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string ConfigCode { get; set; }

        /// <summary>
        /// Copies elements 0 and 1 in order. A missing element leaves its property as it was, and
        /// extra elements are ignored.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                ItemCode = parameters[0];
            }
            if (parameters.Length > 1)
            {
                ConfigCode = parameters[1];
            }
        }
    }
}
