/*
 * Holds three string keys for a quality control record: the control number, the transaction order
 * number and the measurement order number. SetParam fills them from positions 0 to 2.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class QualityControlParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string QualityControlNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string QualityControlTransactionOrderNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string QualityControlMeasurementOrderNo { get; set; }

        /// <summary>
        /// With one element only the control number is set, and the other two keep their prior
        /// values. Null keys are left out of the JSON.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                QualityControlNumber = parameters[0];
            }
            if (parameters.Length > 1)
            {
                QualityControlTransactionOrderNo = parameters[1];
            }
            if (parameters.Length > 2)
            {
                QualityControlMeasurementOrderNo = parameters[2];
            }
        }
    }
}
