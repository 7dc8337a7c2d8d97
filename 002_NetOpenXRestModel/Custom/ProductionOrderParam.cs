/*
 * Holds one production order number, copied by SetParam from position 0. An empty array changes
 * nothing.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class ProductionOrderParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProductionOrderNumber { get; set; }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                ProductionOrderNumber = parameters[0];
            }
        }
    }
}
