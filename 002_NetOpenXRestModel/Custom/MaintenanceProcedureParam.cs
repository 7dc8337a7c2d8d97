/*
 * Holds a maintenance order number and a procedure order number, which SetParam copies from
 * positions 0 and 1. A null key is left out of the JSON.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class MaintenanceProcedureParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MaintenanceOrderNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MaintenanceProcedureOrderNo { get; set; }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                MaintenanceOrderNumber = parameters[0];
            }
            if (parameters.Length > 1)
            {
                MaintenanceProcedureOrderNo = parameters[1];
            }
        }
    }
}
