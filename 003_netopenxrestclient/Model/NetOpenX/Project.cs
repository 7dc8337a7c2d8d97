/*
 * Holds one set of nullable values serialized with Newtonsoft.Json, and leaves each value out of
 * the JSON when it is null. Besides the named fields, it has pairs of spare slots: CYEDEK and
 * STRYEDEK as strings, IYEDEK as Int32, FYEDEK as double and DYEDEK as DateTime. The type of each
 * pair fixes what it can hold.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class Project
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        /// <summary>
        /// ISLETME_KODU and AKTIF are Int16 and accept -32768 through 32767, and a JSON number
        /// outside that range fails deserialization.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int16? ISLETME_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Tur { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Aciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Rapor_Kod1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Rapor_Kod2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ref_Kod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SORUMLU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DURUM { get; set; }
        /// <summary>
        /// AKTIF is stored as a number and not as a bool, so it accepts any value in the Int16
        /// range, and nothing here limits it to particular values.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int16? AKTIF { get; set; }
        /// <summary>
        /// BASTAR and BITTAR are independent dates, and nothing here requires BITTAR to fall on or
        /// after BASTAR.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BASTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BITTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CYEDEK1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CYEDEK2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? IYEDEK1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? IYEDEK2 { get; set; }
        /// <summary>
        /// FYEDEK1 and FYEDEK2 are doubles, so a JSON value such as 0.1 is held as the nearest
        /// binary fraction.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FYEDEK1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FYEDEK2 { get; set; }
        /// <summary>
        /// Null dates are omitted, and set dates are written in ISO 8601 form under Newtonsoft's
        /// default settings.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DYEDEK1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DYEDEK2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STRYEDEK1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STRYEDEK2 { get; set; }
    }
}
