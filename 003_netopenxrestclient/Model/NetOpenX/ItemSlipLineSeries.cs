/*
 * Carries the series data for one slip line as a Newtonsoft.Json data object. Every property is
 * nullable and is skipped when null, so a serialized instance holds only the fields a caller
 * actually set.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ItemSlipLineSeries
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Girilecek kalemin lot/seri numarası.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri1 { get; set; }

        /// <summary>
        /// İkinci seri numarası
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri2 { get; set; }

        /// <summary>
        /// Kaleme ilişkin açıklama bilgisi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama1 { get; set; }

        /// <summary>
        /// Ek açıklama bilgisi.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama2 { get; set; }

        /// <summary>
        /// Nullable so that a quantity of zero is still written to the JSON; only null drops the
        /// field.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? HareketTip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri4 { get; set; }

        /// <summary>
        /// This property is spelled in capitals, unlike its neighbours. With no explicit
        /// JsonProperty name, the property name is used as the JSON key exactly as written, so
        /// renaming it changes the field sent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIKLAMA3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar2 { get; set; }

        /// <summary>
        /// When left null, no date key is written at all, rather than a default DateTime value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SonKulTar { get; set; }
    }
}
