/*
 * Holds one line of data as nullable properties and serves as the element type of
 * StatementsHeader.Kalemler, for Newtonsoft.Json to write and read. Every property except
 * DekontTip carries NullValueHandling.Ignore, so unset ones are left out of the JSON, while
 * DekontTip follows the serializer's own null setting. Sube_Kodu, IncKeyNo, Seri_No, Dekont_No,
 * OnayTipi and OnayNum also exist on StatementsHeader. The same key can therefore appear at the
 * header level and inside each line, and each copy is set on its own object.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class Statements
    {
        /// <summary>
        /// Without NullValueHandling.Ignore, a null here is written as "DekontTip": null under
        /// Newtonsoft's default settings instead of being dropped.
        /// </summary>
        public JTDekontTip? DekontTip { get; set; }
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
        public int? Sira_No { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Fisno { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }
        /// <summary>
        /// ValorTrh and ValorGun are separate properties, and nothing here derives one from the
        /// other or from Tarih, so each is sent as the caller set it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ValorTrh { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ValorGun { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_M { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Referans { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CRapKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Plasiyer { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama2 { get; set; }
        /// <summary>
        /// Unlike Aciklama1, 2 and 4, this key is written in upper case as "ACIKLAMA3". A receiver
        /// that compares keys case-sensitively sees the exact spelling, while Newtonsoft reading it
        /// back accepts either casing.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIKLAMA3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string B_A { get; set; }
        /// <summary>
        /// Leaving this null omits the key, while 0 is still written, so a receiver can tell an
        /// unset value from zero.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Tutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kdv_Oran { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kdv_Dahil { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Genel_KDV { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DovTL { get; set; }
        /// <summary>
        /// Declared as int, unlike DovizTipi on SafeDeposits, which is short. A JSON number beyond
        /// the int range fails deserialization.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVTIP { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DOVTUT { get; set; }
        /// <summary>
        /// The Yedek1 to Yedek10 slots mirror SafeDeposits in type: 1, 2 and 6 are strings, 3 to 5
        /// doubles, 7 to 9 ints and 10 a date. Non-numeric text sent to a numeric slot fails to
        /// convert.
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
        public double? Yedek5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek6 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek7 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek8 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek9 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Yedek10 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EXPORTREFNO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? EXEXPENSETYPE { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CMISLENECEK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SubeGirilecek { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDVDOVIZ { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Entegrefkey { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Rapor_Kodu2 { get; set; }
        /// <summary>
        /// This property has three states: null omits the key, false writes false and true writes
        /// true, so "not given" stays distinct from "off".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoVadeGunuGetir { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KayitYapanKul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DuzeltmeYapanKul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DuzeltmeTarihi { get; set; }
        /// <summary>
        /// The key is written as "BFORMCARI_KODU", which differs in spelling and casing from
        /// BFormCariKodu on SafeDeposits, so the two classes send different keys.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BFORMCARI_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DEPO_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OnayNum { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Belge_Tipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Odeme_Turu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StopajKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SsdfKodu { get; set; }
        /// <summary>
        /// StopajOran and SsdfOran are separate nullable doubles. A rate of 0 is written, and only
        /// a null rate is left out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? StopajOran { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SsdfOran { get; set; }
    }
}
