/*
 * Carries one record as a flat Newtonsoft.Json data object with no methods or checks. Every
 * property is a string, a nullable number, a nullable date or the nested Meta object. Each one
 * keeps a null value out of the output and stops a JSON null from being assigned on input. Key
 * names follow the property names verbatim, with mixed upper and lower case, so the exact spelling
 * is part of the wire format.
 */
using NetOpenX.Rest.Client.Model.NetOpenX;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Web;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// On input, Newtonsoft tries an exact name match first and then a case-insensitive one, so
    /// "aciklama3" would still fill ACIKLAMA3. On output, keys keep the casing declared here.
    /// </summary>
    public class CheckAndPNotes
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_NO { get; set; }
        /// <summary>
        /// The several DateTime? properties here are independent. The class does not compare them,
        /// so any ordering between them is left to whatever reads them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SC_GIRTRH { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? VADETRH { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SC_CIKTRH { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SC_ODETRH { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_VERENK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_ABORCLU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AS_C { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_VERILENK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_VERYCM { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_BANKNO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_SONDUR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_YERI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RAPOR_KODU { get; set; }
        /// <summary>
        /// As with the other double? amounts, 0 is written as 0 and only null removes the key. For
        /// example, Tutar = 0 yields "Tutar":0, while an unset Tutar yields no key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Tutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KURFARKI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_ALB_NO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_VERB_NO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YERI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_NUMARA { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Update_Kodu { get; set; }
        /// <summary>
        /// DOVTIP, GIRILDIGIYER and Firmadovtip are int?, while DOVTUT and Firmadovtut are double?.
        /// Each takes its own JSON number type and is omitted when unset.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVTIP { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DOVTUT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GIRILDIGIYER { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Firmadovtut { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Firmadovtip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CEKSERI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Plasiyer_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? PLASIYER_TARIH { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RAP_KOD { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GIRIS_BORDRO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CIKIS_BORDRO { get; set; }
        /// <summary>
        /// The numbered fields change type across the series. Yedek1, 2, 5 and 6 are string, Yedek3
        /// and 4 are double?, Yedek7 to 9 are int?, and Yedek10 is DateTime?.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Yedek3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Yedek4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek6 { get; set; }
        /// <summary>
        /// Yedek8 is declared before Yedek7. Reading binds by name, so this order does not affect
        /// which value lands in which property.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek8 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek7 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek9 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Yedek10 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }
        /// <summary>
        /// These record-keeping fields are ordinary settable properties. Nothing in this class
        /// fills them in automatically.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KayitYapanKul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DuzeltmeYapanKul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DuzeltmeTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OnayNum { get; set; }
        /// <summary>
        /// VONAYNUM and VONAYTIPI are separate keys from OnayNum and OnayTipi. Nothing here copies
        /// one pair into the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? VONAYNUM { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VONAYTIPI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KasaKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CEK_SUBE { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CEK_IL { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CEK_ILCE { get; set; }
        /// <summary>
        /// This is stored as plain text, with no format check in this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IBANNO { get; set; }
        /// <summary>
        /// This is spelled in upper case, unlike Yedek1 to Yedek10, so its JSON key is "YEDEK11".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? YEDEK11 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIKLAMA3 { get; set; }
        /// <summary>
        /// This is another double? amount, written whenever set, including when set to 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? TAHSILODENENTUT { get; set; }
        /// <summary>
        /// These two are held as text, so any leading zeros in a value survive the round trip. A
        /// numeric property would drop them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ASILBORCLUTCKIMLIKNO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ASILBORCLUVERGI_NUMARASI { get; set; }
    }
}
