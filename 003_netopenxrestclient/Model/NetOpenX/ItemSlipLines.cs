/*
 * Describes one item slip line as a plain data object that Json.NET writes to JSON and reads back.
 * It holds no logic. Almost every member is a nullable value type, a string or a list marked to be
 * left out of the JSON when null, so a caller sends only the members it sets, and an explicit JSON
 * null is skipped when reading. Five members lack that marking and follow the serializer's own
 * null handling. EkBilgiler is kept out of JSON altogether.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;
using System;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// No constructor is declared. A new instance therefore starts with every reference and
    /// nullable member null and KosulMalFazlasiIsle false, so KalemSeri and the other lists must be
    /// created before items are added.
    /// </summary>
    public class ItemSlipLines
    {
        /// <summary>
        /// This string has no NullValueHandling attribute. Under Json.NET defaults an unset value
        /// is written as an explicit "DovizAdi":null rather than omitted.
        /// </summary>
        public string DovizAdi { get; set; }

        /// <summary>
        /// Follows the same rule as DovizAdi: a null is written out under default settings, unlike
        /// the attributed members below.
        /// </summary>
        public string STra_DovizAdi { get; set; }

        /// <summary>
        /// Stays null unless the caller assigns a list. Under Json.NET defaults a null list is
        /// written as null, and Json.NET creates the list when it reads a JSON array.
        /// </summary>
        public List<ItemSlipLineSeries> KalemSeri { get; set; }
        /// <summary>
        /// Follows the same null rules as KalemSeri, since neither list carries an attribute.
        /// </summary>
        public List<ItemSlipLinesAssortment> Asorti { get; set; }
        /// <summary>
        /// A plain bool cannot be null, so this member is written on every serialization; a caller
        /// that never sets it sends false.
        /// </summary>
        public bool KosulMalFazlasiIsle { get; set; }
        /// <summary>
        /// When null, the key is dropped. When set, the nested object is serialized according to
        /// its own type's attributes.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        /// <summary>
        /// A nullable Int32 separates "not given" from zero: null drops the key, whereas Sira = 0
        /// writes "Sira":0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? Sira { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_FATIRSNO { get; set; }

        /// <summary>
        /// With Double?, zero and null differ in the JSON. STra_GCMIK = 0 writes "STra_GCMIK":0,
        /// and only null makes the key disappear.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? STra_GCMIK { get; set; }

        /// <summary>
        /// This member is independent of STra_GCMIK; nothing in the class keeps the two in step.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? STra_GCMIK2 { get; set; }

        /// <summary>
        /// Double is binary floating point, so a decimal such as 0.1 is held only approximately;
        /// 2.5, for example, round-trips exactly.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? CEVRIM { get; set; }
        /// <summary>
        /// Under Json.NET defaults a DateTime? is written in ISO 8601 form, and its Kind decides
        /// the suffix: Utc adds Z, Local adds the offset, Unspecified adds none.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? STra_TAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? STra_NF { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? STra_BF { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? STra_IAF { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? STra_KDV { get; set; }

        /// <summary>
        /// STra_SatIsk and STra_SatIsk2 start a numbered series that continues further down with
        /// STra_SatIsk3 to STra_SatIsk6. Each member is dropped on its own when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? STra_SatIsk { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? STra_SatIsk2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? STra_MALFISK { get; set; }

        /// <summary>
        /// The class makes no checks, so any assigned text goes out as is; an empty string is not
        /// null and is therefore written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_HTUR { get; set; }

        /// <summary>
        /// STra_DOVTIP, DOVTIP, DOVIZ_TURU and Firmadovtip are separate Int32? members. Nothing
        /// here links them, and each is serialized independently.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? STra_DOVTIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? PROMASYON_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? STra_DOVFIAT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? STra_ODEGUN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_KOD1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_KOD2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_SIPNUM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_SIP_TURU { get; set; }

        /// <summary>
        /// A string code: it is dropped only when null, so whitespace or an empty value is still
        /// sent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Plasiyer_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ekalanneden { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ekalan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ekalan1 { get; set; }

        /// <summary>
        /// Stra_Otv is unrelated in code to OtvFlag and Otvtut further down; setting one does not
        /// fill the others.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Stra_Otv { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? Redneden { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? STra_SIPKONT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ambarkabulno { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? Firmadovtip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Firmadovtut { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Firmadovmal { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Update_Kodu { get; set; }

        /// <summary>
        /// Irsaliyeno and Irsaliyetar below are set separately; either can appear in the JSON
        /// without the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Irsaliyeno { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Irsaliyetar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stra_KosulK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? Ecza_fat_tip { get; set; }

        /// <summary>
        /// Like STra_TAR, a null date is omitted, while DateTime.MinValue is a real value and is
        /// written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? STra_testar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? Olcubr { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Vadetar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Listeno { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? BaglantiNo { get; set; }

        /// <summary>
        /// BrCevrim1 and BrCevrim2 are single values, while the BRCevrims list near the end is a
        /// separate member; both can be sent together.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? BrCevrim1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? BrCevrim2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Yed_Bf { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_BGTIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MuhasebeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ReferansKodu { get; set; }

        /// <summary>
        /// Carries text, unlike D_YEDEK10 further down, which is a DateTime?.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek6 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_FTIRSIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_CARI_KOD { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_GC { get; set; }

        /// <summary>
        /// DEPO_KODU and Gir_Depo_Kodu are both Int32?, so a zero code is written as 0 rather than
        /// omitted.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? DEPO_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? Gir_Depo_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_ACIK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stra_OnayTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? Stra_OnayNum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? Stra_SubeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? Stok_IsletmeKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? Stok_SubeKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? Stra_Exporttype { get; set; }

        /// <summary>
        /// Int32 covers -2,147,483,648 to 2,147,483,647; a JSON number outside that range makes
        /// Json.NET fail the read instead of truncating it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? IncKeyNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? IncKeyNo2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? TesMik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? TesMFMik { get; set; }

        /// <summary>
        /// A free string with no length limit set in this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MALADI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SATREF_KOD { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STOK_GRKOD { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STOK_FIYATKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? STMUHDKOD { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? SONGIRBFIAT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OBR1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OBR2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OBR3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? SabitDepKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? DOVTIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? DOVIZ_TURU { get; set; }

        /// <summary>
        /// Seven separate members, Fiyatlar1 to Fiyatlar7, rather than an array. Setting only
        /// Fiyatlar3 = 12.5, for example, yields a single "Fiyatlar3":12.5 key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Fiyatlar1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Fiyatlar2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Fiyatlar3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Fiyatlar4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Fiyatlar5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Fiyatlar6 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Fiyatlar7 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kilit { get; set; }

        /// <summary>
        /// SatisKDVOran and AlisKDVOran are independent doubles; neither is derived from the other
        /// here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? SatisKDVOran { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? AlisKDVOran { get; set; }
        /// <summary>
        /// A nullable enum is dropped when null. When set, it is written under Json.NET defaults as
        /// its underlying integer, unless the serializer adds a string converter.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFatKalemIskTipi? Isk_Flag { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? SipTesKont { get; set; }

        /// <summary>
        /// Mamulmu and SeriTakibi are strings, not bools, unlike KoliStok and EsnekMi further down,
        /// which are bool?.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Mamulmu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SeriTakibi { get; set; }

        /// <summary>
        /// A Double? kept separate from the Int32? Stra_Exporttype above.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Stra_Exportmik { get; set; }

        /// <summary>
        /// Satıcı 3 iskonto oranı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_SatIsk3 { get; set; }

        /// <summary>
        /// Kondüsyon tarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Stra_KosTar { get; set; }

        /// <summary>
        /// Fiyat Tarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Stra_FiyatTar { get; set; }

        /// <summary>
        /// No=2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek2 { get; set; }

        /// <summary>
        /// Gerçek fiyat
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kul_Mik { get; set; }

        /// <summary>
        /// Fiyat dövizi (0: TL - DIĞER: 100 ile çarpılmış döviz tipi)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Fiat_birimi { get; set; }

        /// <summary>
        /// Sıparişi verenin cari hesap kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Satici_Kodu { get; set; }

        /// <summary>
        /// Satıcı 1 iskontosu tipi (Nitelik = 0 ise)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sat_IskTipleri1 { get; set; }

        /// <summary>
        /// Satıcı 2 iskontosu tipi (Nitelik = 0 ise)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sat_IskTipleri2 { get; set; }

        /// <summary>
        /// Satıcı 3 iskontosu tipi (Nitelik = 0 ise)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sat_IskTipleri3 { get; set; }

        /// <summary>
        /// Koli içindeki XX adet sayısı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Koli_Inc { get; set; }

        /// <summary>
        /// Koli stok mu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KoliStok { get; set; }

        /// <summary>
        /// Akaryakıt Türü
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Tur { get; set; }

        /// <summary>
        /// Fiili fiyat tarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Stra_FiiliTar { get; set; }

        /// <summary>
        /// An int?, whereas PuanDeger just below is a double?, so a fractional value fits only in
        /// PuanDeger.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BirimPuan { get; set; }

        /// <summary>
        /// Puan deger
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? PuanDeger { get; set; }

        /// <summary>
        /// Kalemze Baglı Genel İskontolara Ait Oranlar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KalemGenIskOran1 { get; set; }

        /// <summary>
        /// Kalemze Baglı Genel İskontolara Ait Oranlar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KalemGenIskOran2 { get; set; }

        /// <summary>
        /// Kalemze Baglı Genel İskontolara Ait Oranlar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KalemGenIskOran3 { get; set; }

        /// <summary>
        /// Otv Var Flag
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OtvFlag { get; set; }

        /// <summary>
        /// Otv Tutarı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Otvtut { get; set; }

        /// <summary>
        /// Satıcı 4 iskonto oranı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_SatIsk4 { get; set; }

        /// <summary>
        /// Satıcı 5 iskonto oranı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_SatIsk5 { get; set; }

        /// <summary>
        /// Satıcı 6 iskonto oranı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_SatIsk6 { get; set; }

        /// <summary>
        /// Kullanıcı alanı 1. - EMA_DLL_UPDATE tarafından ToplamOTVTutari özelliği ile kullanılmaktadır
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull1S { get; set; }

        /// <summary>
        /// Kk mal fazlası
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KKMalF { get; set; }

        /// <summary>
        /// Stok fiyat Doviz Tipi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Stra_FiyatBirimi { get; set; }

        /// <summary>
        /// Irsaliyelestirme Kontrol
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Stra_IrsKont { get; set; }

        /// <summary>
        /// Satis Kilit
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SatisKilit { get; set; }

        /// <summary>
        /// Payda
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Payda_1 { get; set; }

        /// <summary>
        /// Kullanıcı alanı 10. (Tip=Date)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_YEDEK10 { get; set; }

        /// <summary>
        /// Satıcı 4 iskontosu tipi (Nitelik = 0 ise)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sat_IskTipleri4 { get; set; }

        /// <summary>
        /// Satıcı 5 iskontosu tipi (Nitelik = 0 ise)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sat_IskTipleri5 { get; set; }

        /// <summary>
        /// Satıcı 6. iskonto tipi (Tipi = 0 ise)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sat_IskTipleri6 { get; set; }

        /// <summary>
        /// Yapıolarak kullanılacak mamule ait yapı kodu .............17.05.2013
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }

        /// <summary>
        /// EsnekMi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EsnekMi { get; set; }

        /// <summary>
        /// Seri Sayisi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SeriSayisi { get; set; }

        /// <summary>
        /// ÖTV'siz fiyat
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Stra_OTVFiat { get; set; }

        /// <summary>
        /// JsonIgnore keeps this member out of both writing and reading by Json.NET. Values set
        /// here stay in memory only and never reach the JSON of this line.
        /// </summary>
        [JsonIgnore]
        public ItemSlipLines2 EkBilgiler { get; set; }

        /// <summary>
        /// Bolge Fark
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BolgeFark { get; set; }

        /// <summary>
        /// Kunye No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KunyeNo { get; set; }

        /// <summary>
        /// A null is dropped from the JSON; an empty string is still sent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MalSahibi { get; set; }

        /// <summary>
        /// Held as a string rather than a number, so its text, including any leading zeros, is sent
        /// exactly as assigned.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MalSahibiTCKNO { get; set; }

        /// <summary>
        /// GEKAPTutar and GEKAPAmbTutar below are separate nullable doubles, each dropped on its
        /// own when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GEKAPTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GEKAPAmbTutar { get; set; }

        /// <summary>
        /// SatirBaziAciks
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> SatirBaziAciks { get; set; }

        /// <summary>
        /// BRCevrims
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<double> BRCevrims { get; set; }
    }
}
