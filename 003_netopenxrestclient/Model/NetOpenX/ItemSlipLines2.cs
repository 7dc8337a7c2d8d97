/*
 * Holds extra per-line detail for a slip as a Newtonsoft.Json data object. It combines keys that
 * link the line to its own record and to its master record with weight, price and free-text
 * fields. Every property is nullable and ignored when null, so only the fields a caller sets
 * appear in the serialized JSON.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ItemSlipLines2
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// This is a nullable int: null omits the key, while 0 is sent as a real value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TabloTipi { get; set; }

        /// <summary>
        /// Her bir kayda ait Dataset güncellemelerini sağlayan Inckeyno (ilgili detay tablonun Inckeyno'su).
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }

        /// <summary>
        /// Kaydın alındığı faturanın Inckeyno'su. Master-Detail kayıtlarının birbirlerini bulmasını sağlar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? RefInckeyno { get; set; }

        /// <summary>
        /// Kalemin yer aldığı stok kartının ismi "STOKKODU ------------ İSMİ" formatında yazılmalıdır.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Sthar_StIsim { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Sthar_GTip { get; set; }

        /// <summary>
        /// Kept as a string, so leading zeros or letters pass through serialization unchanged.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DIIBNO { get; set; }

        /// <summary>
        /// The Sthar_ names are used verbatim as JSON keys, underscore included, because no
        /// explicit PropertyName is given.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_DovNF { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_Tevkifat { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_FOB { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_CIF { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_Hesfiyat1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_Hesfiyat2 { get; set; }

        /// <summary>
        /// BrutKG and NetKG are set independently, and this class enforces no relation between
        /// them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BrutKG { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? NetKG { get; set; }

        /// <summary>
        /// Free-text fields: an empty string is still serialized, and only null is skipped.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EkBilgi1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EkBilgi2 { get; set; }
    }
}
