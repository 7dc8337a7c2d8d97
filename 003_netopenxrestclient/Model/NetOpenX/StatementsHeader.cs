/*
 * Holds a header record together with its lines in Kalemler, a list of Statements, which
 * Newtonsoft.Json writes and reads as one nested JSON object. Every property except Kalemler is
 * omitted when null.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class StatementsHeader
    {
        /// <summary>
        /// Without NullValueHandling.Ignore, a null list is written as "Kalemler": null under
        /// default settings. After reading JSON that lacks the key it stays null, so loops over it
        /// need a null check.
        /// </summary>
        public List<Statements> Kalemler { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri_No { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Dekont_No { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Muh { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Degisti { get; set; }
        /// <summary>
        /// The spare slots follow their prefix in type: S_ and C_ hold strings, F_ a double, I_
        /// ints and D_ dates.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_Yedek2 { get; set; }
        /// <summary>
        /// This count is set on its own and is never compared with Kalemler.Count here, so a caller
        /// adding lines must keep it in step if the receiver relies on it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KalemAdedi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoVadeGunu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OnayNum { get; set; }
    }
}
