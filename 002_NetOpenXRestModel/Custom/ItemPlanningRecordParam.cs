/*
 * Holds an item code, a config code and a start date for a planning record. Each position in
 * SetParam is optional, and positions are read in order from 0 to 2.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class ItemPlanningRecordParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STOK_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YAPKOD { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime BASTAR { get; set; }

        public ItemPlanningRecordParam()
        {
            // Sets a fixed fallback date that stands in whenever no start date is given.
            BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null);
        }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                STOK_KODU = parameters[0];
            }
            if (parameters.Length > 1)
            {
                YAPKOD = parameters[1];
            }
            if (parameters.Length > 2)
            {
                // Any parse failure, such as an empty string, resets BASTAR to the constructor's
                // fallback instead of throwing. The two codes already copied are therefore kept.
                try
                {
                    BASTAR = DateTime.Parse(parameters[2]);
                }
                catch
                {
                    BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null);
                }
            }
        }
    }
}
