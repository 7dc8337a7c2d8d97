/*
 * Adds a design number and a stream flag to the slip parameters. The SetParam inherited from
 * GLSlipsParam does not touch them.
 */
using NetOpenX.Rest.Model.Enums;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class GLSlipsPrintParam : GLSlipsParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int DesignNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool StreamSupport { get; set; }
    }
}
