/*
 * Carries one record's fields as a flat set of properties that Newtonsoft.Json maps to and from
 * JSON, with no methods, validation or computed values. Each property is marked
 * NullValueHandling.Ignore, and except for Meta each is a string or a nullable value type, so a
 * caller sends only the fields it assigns. For example, an object with only Stok_Kodu and Fisno
 * set serializes to those two keys alone under default settings. On reading, a JSON null leaves
 * the matching property as it was, which is null on a freshly created object.
 */
using System;

using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// Keys follow member spelling exactly when written. The mixed prefixes Sthar_, STra_ and Stra_
    /// and all-caps names such as CEVRIM or DEPO_KODU reach the JSON as spelled. Renaming a
    /// property changes its key unless a PropertyName is added to its attribute.
    /// </summary>
    public class ItemTransactions
    {
        /// <summary>
        /// Meta goes out as a nested JSON object when set and is omitted as a whole when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }


        /// <summary>
        /// This is a plain string that the class neither splits nor checks, so any format it must
        /// follow is set by whatever reads it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SilmeIcinGerekliSahalar { get; set; }


        /// <summary>
        /// bool? gives three states. Null leaves the key out, while false is still written as
        /// false, because the attribute suppresses only nulls and not default values.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SonKayitNoAl { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stok_Kodu { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Fisno { get; set; }


        /// <summary>
        /// Sthar_Gcmik, Sthar_Gcmik2 and CEVRIM are separate double? fields, and no relation among
        /// them is enforced here. Setting one never updates another, so a caller that changes one
        /// must set the others itself.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_Gcmik { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_Gcmik2 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? CEVRIM { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Sthar_Gckod { get; set; }


        /// <summary>
        /// This and the other DateTime? fields, such as Irsaliye_Tarih, Vade_Tarihi, FIYATTARIHI
        /// and KOSULTARIHI, are omitted while null. A set value is written in ISO 8601 form under
        /// default settings, including its time part and any offset implied by the DateTime's Kind.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Sthar_Tarih { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_Nf { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_Bf { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_Iaf { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_Kdv { get; set; }


        /// <summary>
        /// DEPO_KODU is int? and holds whole numbers only. GirisDepoKodu at the end of the class is
        /// a separate int? property with its own key, and neither one is copied into the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DEPO_KODU { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Sthar_Aciklama { get; set; }


        /// <summary>
        /// Sthar_Satisk and Sthar_Satisk2 continue as STra_SatIsk3 through STra_SatIsk6 under a
        /// different prefix and casing, giving six numbered double? values. Satisk1tip through
        /// Satisk6tip further down are six numbered int? values. Nothing in this class ties a value
        /// to a type by its number.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_Satisk { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_Malfisk { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Sthar_Ftirsip { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_Satisk2 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Liste_Fiat { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Sthar_Htur { get; set; }


        /// <summary>
        /// Sthar_Dovtip and Firma_Dovtip are int?, while Sthar_Dovfiat, Firma_Dovtut and
        /// Firma_Dovmal are double?. Each one is sent only when set, and no conversion between them
        /// happens in this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sthar_Dovtip { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PROMASYON_KODU { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_Dovfiat { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sthar_Odegun { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_SatIsk3 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_SatIsk4 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_SatIsk5 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_SatIsk6 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Sthar_Bgtip { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Sthar_Kod1 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Sthar_Kod2 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Sthar_Sipnum { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Sthar_Carikod { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Sthar_Sip_Turu { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Plasiyer_Kodu { get; set; }


        /// <summary>
        /// Ekalan_Neden, Ekalan and Ekalan1 are three independent strings. Leaving any one of them
        /// null simply drops its key, and an empty string is still written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ekalan_Neden { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ekalan { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ekalan1 { get; set; }


        /// <summary>
        /// Zero is still written for these numeric fields. A caller that means "not given" for
        /// Redmik or Redneden must leave it null rather than set it to 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Redmik { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Redneden { get; set; }


        /// <summary>
        /// Sira and IncKeyNo are plain int? values that this class never assigns itself. Whatever
        /// the caller or the incoming JSON provides is carried through unchanged.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sira { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? STra_SIPKONT { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ambar_Kabulno { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Firma_Dovtip { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Firma_Dovtut { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Firma_Dovmal { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Update_Kodu { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Irsaliye_No { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Irsaliye_Tarih { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOSULKODU { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Ecza_fat_tip { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Sthar_Testar { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Olcubr { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Vade_Tarihi { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Liste_No { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Baglanti_No { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Muh_Kodu { get; set; }


        /// <summary>
        /// Here the Yedek slots share one running number across prefixes, from S_Yedek1 through
        /// D_YEDEK10, unlike the per-prefix numbering in ItemsSuppInfo. The prefix still marks the
        /// type: S_ and C_ are string, F_ is double?, B_, I_ and L_ are int?, and D_ is DateTime?.
        /// Code that fills these slots by number must use these exact names.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek1 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek2 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek3 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek4 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek5 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek6 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? B_Yedek7 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek8 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? L_Yedek9 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_YEDEK10 { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? FIYATTARIHI { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KOSULTARIHI { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Satisk1tip { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Satisk2tip { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Satisk3tip { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Satisk4tip { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Satisk5tip { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Satisk6tip { get; set; }


        /// <summary>
        /// EXPORTTYPE and Exportmik are independent of each other. Setting Exportmik without
        /// EXPORTTYPE sends only the Exportmik key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? EXPORTTYPE { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Exportmik { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DuzeltmeTarihi { get; set; }


        /// <summary>
        /// OnayTipi is a string and OnayNum is an int?. Each is serialized on its own whenever it
        /// is non-null, with no check that both are set together.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OnayNum { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KKMalF { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Stra_IrsKont { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GirisDepoKodu { get; set; }


    }
}
