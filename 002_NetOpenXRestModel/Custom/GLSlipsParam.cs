/*
 * Holds a month number and a slip id, which SetParam fills from positions 0 and 1.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class GLSlipsParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Month { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GLSlipsId { get; set; }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                // Convert.ToInt32 gives 0 for a null element and throws on text that is not an
                // integer. The month range is not checked.
                Month = Convert.ToInt32(parameters[0]);
            }
            if (parameters.Length > 1)
            {
                GLSlipsId = parameters[1];
            }
        }
    }
}
