/*
 * Holds a production order number and ConfSiraNo, which SetParam copies from positions 0 and 1. A
 * missing element leaves its property unchanged.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class ProductionFlowParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProductionOrderNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ConfSiraNo { get; set; }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                ProductionOrderNumber = parameters[0];

            }
            if (parameters.Length > 1)
            {
                ConfSiraNo = parameters[1];
            }
        }
    }
}
