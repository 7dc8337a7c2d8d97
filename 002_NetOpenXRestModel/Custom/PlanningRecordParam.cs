/*
 * Holds an account code, an item code, a config code and a start date for a planning record.
 * Unlike the position-by-position setters, SetParam needs all four elements.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class PlanningRecordParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_KOD { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STOK_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YAPKOD { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime BASTAR { get; set; }

        public PlanningRecordParam()
        {
            BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null);
        }

        public void SetParam(string[] parameters)
        {
            // Requires at least four elements. With only three (account, item and config) nothing
            // is assigned, and BASTAR keeps its fallback.
            if (parameters.Length > 3)
            {
                CARI_KOD = parameters[0];
                STOK_KODU = parameters[1];
                YAPKOD = parameters[2];
                // A bad date falls back to the constructor's date, while the three codes above
                // have already been set.
                try
                {
                    BASTAR = DateTime.Parse(parameters[3]);
                }
                catch
                {
                    BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null);
                }
            }
        }
    }
}
