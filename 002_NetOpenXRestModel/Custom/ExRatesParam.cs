/*
 * Holds a date and an id for an exchange-rate lookup, filled from JSON or by position through
 * SetParam.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class ExRatesParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime Date { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int ForExsId { get; set; }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                // .Date drops the time of day, so a parsed timestamp keeps only its date. Text
                // that cannot be parsed throws FormatException.
                Date = DateTime.Parse(parameters[0]).Date;
            }
            if (parameters.Length > 1)
            {
                // Convert.ToInt32 turns a null element into 0 but throws on non-numeric text.
                ForExsId = Convert.ToInt32(parameters[1]);
            }
        }
    }
}
