/*
 * Holds one record's fields as a plain Newtonsoft.Json data object, with no methods or checks of
 * its own. Every property has a property-level rule: a null value is left out of serialized
 * output, and a JSON null on input is skipped, so the property keeps the value it already had. All
 * value-type properties are nullable, so an unset number, flag or date is simply absent rather
 * than sent as 0, false or DateTime.MinValue. Callers fill and read the properties directly.
 */
using NetOpenX.Rest.Client.Model.NetOpenX;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Web;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// No PropertyName is given, so under the default contract resolver each JSON key is the
    /// property name exactly as spelled here, such as "CARI_KOD" or "Sube_Kodu". Renaming a
    /// property therefore changes the wire format.
    /// </summary>
    public class ARPTransactions
    {
        /// <summary>
        /// Its JSON shape comes from its own type's declarations. When it is null, the key is
        /// absent entirely; it is not written as null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SilmeIcinGerekliSahalar { get; set; }
        /// <summary>
        /// This has three states. True and false are both written, and only null drops the key.
        /// Leaving it unset and setting it to false send different JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SonKayitNoAl { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_KOD { get; set; }
        /// <summary>
        /// A set date is written in Newtonsoft's default ISO 8601 text form unless serializer
        /// settings change that. An unset date adds no key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Vade_Tarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Belge_No { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Hka { get; set; }
        /// <summary>
        /// A value of 0 is still written as 0, and only null removes the key. For example, Borc = 0
        /// gives "Borc":0, while Borc = null gives nothing.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Borc { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Alacak { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Bakiye { get; set; }
        /// <summary>
        /// This is integer-typed, so the JSON value must be a whole number to bind as a plain
        /// integer.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVIZ_TURU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Doviz_Tutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RAPOR_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string F9sc { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Hareket_Turu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ilave_Rapor_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Update_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kapatilmis_Tutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Odeme_Gunu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Firma_Doviz_Tipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Firma_Doviz_Tutari { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Plasiyer_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ent_Ref_Key { get; set; }
        /// <summary>
        /// On input, a JSON null is not assigned to this property. On a freshly constructed
        /// instance it therefore stays null, the same as when the key is missing.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Inc_Key_Number { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Rapor_Kodu2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DuzeltmeTarihi { get; set; }
        /// <summary>
        /// The S_, F_, C_, B_, I_, L_ and D_ fields that follow differ only in their CLR type:
        /// string, double?, string, int?, int?, int? and DateTime?. A value sent for one must match
        /// that property's type to bind.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek2 { get; set; }
        /// <summary>
        /// B_Yedek1 is typed int?, so it takes a JSON number.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? B_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? L_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi { get; set; }
        /// <summary>
        /// OnayNum and OnayTipi are separate keys with different types. Nothing in this class links
        /// or validates them together.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OnayNum { get; set; }
    }
}
