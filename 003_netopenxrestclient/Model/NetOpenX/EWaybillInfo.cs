using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// E İrsaliye Bilgilerini İçeren Sınıf
    /// </summary>
    public class EWaybillInfo
    {
        #region Members
        /// <summary>
        /// Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// EWaybillInfo.PLAKA
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String PLAKA { get; set; }

        /// <summary>
        /// EWaybillInfo.TASIYICIVKN
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String TASIYICIVKN { get; set; }

        /// <summary>
        /// EWaybillInfo.TASIYICIADI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String TASIYICIADI { get; set; }

        /// <summary>
        /// EWaybillInfo.TASIYICIILCE
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String TASIYICIILCE { get; set; }

        /// <summary>
        /// EWaybillInfo.TASIYICIIL
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String TASIYICIIL { get; set; }

        /// <summary>
        /// EWaybillInfo.TASIYICIULKE
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String TASIYICIULKE { get; set; }

        /// <summary>
        /// EWaybillInfo.TASIYICIPOSTAKODU
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String TASIYICIPOSTAKODU { get; set; }

        /// <summary>
        /// EWaybillInfo.SOFOR1ADI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SOFOR1ADI { get; set; }

        /// <summary>
        /// EWaybillInfo.SOFOR1SOYADI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SOFOR1SOYADI { get; set; }

        /// <summary>
        /// EWaybillInfo.SOFOR1ACIKLAMA
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SOFOR1ACIKLAMA { get; set; }

        /// <summary>
        /// EWaybillInfo.SOFOR1TCKN
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SOFOR1TCKN { get; set; }

        /// <summary>
        /// EWaybillInfo.SOFOR2ADI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SOFOR2ADI { get; set; }

        /// <summary>
        /// EWaybillInfo.SOFOR2SOYADI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SOFOR2SOYADI { get; set; }

        /// <summary>
        /// EWaybillInfo.SOFOR2ACIKLAMA
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SOFOR2ACIKLAMA { get; set; }

        /// <summary>
        /// EWaybillInfo.SOFOR2TCKN
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SOFOR2TCKN { get; set; }

        /// <summary>
        /// EWaybillInfo.SOFOR3ADI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SOFOR3ADI { get; set; }

        /// <summary>
        /// EWaybillInfo.SOFOR3SOYADI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SOFOR3SOYADI { get; set; }

        /// <summary>
        /// EWaybillInfo.SOFOR3ACIKLAMA
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SOFOR3ACIKLAMA { get; set; }

        /// <summary>
        /// EWaybillInfo.SOFOR3TCKN
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SOFOR3TCKN { get; set; }

        /// <summary>
        /// EWaybillInfo.SEVKTAR
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SEVKTAR { get; set; }

        /// <summary>
        /// EWaybillInfo.DORSEPLAKA1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String DORSEPLAKA1 { get; set; }

        /// <summary>
        /// EWaybillInfo.DORSEPLAKA2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String DORSEPLAKA2 { get; set; }

        /// <summary>
        /// EWaybillInfo.DORSEPLAKA3
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String DORSEPLAKA3 { get; set; }

        /// <summary>
        /// EWaybillInfo.MATBUNO
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String MATBUNO { get; set; }

        /// <summary>
        /// EWaybillInfo.MATBUTARIH
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? MATBUTARIH { get; set; }

        /// <summary>
        /// EWaybillInfo.MATBUKULLANILSIN
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? MATBUKULLANILSIN { get; set; }
        #endregion
    }
}
