/*
 * Request body identifying a statement by Seri_No and Dekont_No, which can be filled from a
 * positional string array.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class StatementsHeaderParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri_No { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Dekont_No { get; set; }

        /// <summary>
        /// Position 0 goes to Seri_No and position 1 to Dekont_No, and a shorter array leaves the
        /// missing fields as they were.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length>0)
            {
                this.Seri_No = parameters[0];
            }
            if (parameters.Length>1)
            {
                // Throws FormatException for non-numeric text and OverflowException beyond int
                // range; a null entry yields 0.
                this.Dekont_No = Convert.ToInt32(parameters[1]);
            }
        }
    }
}
