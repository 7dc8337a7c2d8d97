/*
 * Holds a process control number and a measurement order number, which SetParam copies from
 * positions 0 and 1. A missing element leaves its property unchanged.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class ProcessControlParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProcessControlNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProcessControlMeasurementOrderNo { get; set; }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                ProcessControlNumber = parameters[0];
            }
            if (parameters.Length > 1)
            {
                ProcessControlMeasurementOrderNo = parameters[1];
            }
        }
    }
}
