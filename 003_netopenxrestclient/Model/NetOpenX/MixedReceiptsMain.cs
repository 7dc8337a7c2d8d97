/*
 * Groups header values with a list of MixedReceipts entries for exchange as JSON through
 * Newtonsoft.Json, and omits every property that is null.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class MixedReceiptsMain
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KasaKod { get; set; }
        /// <summary>
        /// When this date is set, Newtonsoft's default settings write it in ISO 8601 form.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? IslemTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? DOVTIP { get; set; }
        /// <summary>
        /// This count is a separate property from Tahsilats, and nothing here keeps it equal to the
        /// list's Count, so set both together.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? TahsilatKalemAdedi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? BaglantiNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MixedReceipts> Tahsilats { get; set; }
    }
}
