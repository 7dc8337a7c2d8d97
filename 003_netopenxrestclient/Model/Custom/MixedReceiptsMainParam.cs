/*
 * Request body with four JSON fields, filled either directly or from a positional string array
 * through SetParam.
 */
using System;
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class MixedReceiptsMainParam
    {
        [JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime IslemTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KasaKod { get; set; }
        /// <summary>
        /// The positional order is KasaKod, BelgeNo, CariKod, then IslemTarihi, unlike the property
        /// order, and positions past the array's length leave their properties unchanged.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length>0)
            {
                this.KasaKod = parameters[0];
            }
            if (parameters.Length>1)
            {
                this.BelgeNo = parameters[1];
            }
            if (parameters.Length>2)
            {
                this.CariKod = parameters[2];
            }
            if (parameters.Length>3)
            {
                // Parses with the current culture and throws FormatException on unreadable text; a
                // null entry becomes DateTime.MinValue.
                this.IslemTarihi = Convert.ToDateTime(parameters[3]);
            }
        }
    }
}
