/*
 * Holds an account code and a start date for a planning record. The date begins at a fixed
 * fallback, and SetParam reads positions 0 and 1.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class CurAccPlanningRecordParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_KOD { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime BASTAR { get; set; }

        public CurAccPlanningRecordParam()
        {
            // Gives BASTAR a fixed fallback date instead of DateTime.MinValue, so an unset start
            // date serializes as that date.
            BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null);
        }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                CARI_KOD = parameters[0];
            }
            if (parameters.Length > 1)
            {
                // DateTime.Parse uses the current culture. Any parse failure resets BASTAR to the
                // constructor's fallback instead of throwing.
                try
                {
                    BASTAR = DateTime.Parse(parameters[1]);
                }
                catch
                {
                    BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null);
                }
            }
        }
    }
}
