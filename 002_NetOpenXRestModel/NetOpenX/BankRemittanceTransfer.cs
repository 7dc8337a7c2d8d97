/*
 * Holds one record as a flat set of nullable properties that Newtonsoft.Json reads and writes,
 * with no logic of its own. Each data property carries two attributes: JsonProperty with
 * NullValueHandling.Ignore, so unset values drop out of serialized JSON, and
 * JXCLassPropertyAttribute, which pairs the property with an upper-case column-style name. The
 * class-level JXCLassAttribute pairs the string TBLBNKLOGTRA with ReferansNo, which is the C# name
 * of one of the properties below. Values arrive only through the public setters or through
 * deserialization, and no property here checks ranges, formats or relations between fields, so
 * callers decide which combinations are valid.
 */
using System;

using System.Collections.Generic;
using Newtonsoft.Json;
namespace NetOpenX.Rest.Model.NetOpenX
{
    [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassAttribute("TBLBNKLOGTRA" , "ReferansNo")]
    public partial class BankRemittanceTransfer :   global::NetOpenX.Rest.Core.Interface.IModel
    {
        /// <summary>
        /// Static, so one dictionary is shared by every instance for the lifetime of the type
        /// rather than held per record. It maps string keys to JXCLassPropertyAttribute values, the
        /// same attribute type placed on each property below. It has no initializer in this
        /// declaration, so it stays null until some code assigns it. Json.NET skips static and
        /// private members by default, so it never appears in serialized output.
        /// </summary>
        private static Dictionary<string, global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute> table ;
        /// <summary>
        /// Meta is the only property without a JXCLassPropertyAttribute, so it takes part in JSON
        /// but has no column-style name paired with it. Because nulls are ignored, a record built
        /// without Meta serializes with no Meta key at all.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Core.Models.DTO.Meta Meta { get; set; }
        /// <summary>
        /// Pattern repeated for every data property: JsonProperty sets no explicit name, so the
        /// JSON key is the C# property name (here "BA"), not the attribute string. The attribute
        /// string is a separate mapping, so renaming a property changes the JSON contract even when
        /// its attribute string stays the same.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("BA")]
        public string BA {get; set;}
        /// <summary>
        /// Nullable int, so null and 0 are different states: IslemTipi = 0 serializes as
        /// "IslemTipi":0, while IslemTipi = null adds no key. When reading, Json.NET falls back to
        /// a case-insensitive key match, so an incoming "islemtipi" still binds here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("ISLEMTIPI")]
        public int? IslemTipi {get; set;}
        /// <summary>
        /// The class-level JXCLassAttribute refers to this property by its C# name ReferansNo,
        /// while the property's own attribute string is REFERANSNO; renaming the property leaves
        /// that class-level string naming nothing. An empty string is not null, so "" is still
        /// written to JSON.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("REFERANSNO")]
        public string ReferansNo {get; set;}
        /// <summary>
        /// YerTipi, like IslemTipi and HesapTipi, is a bare int? with no enum behind it in this
        /// class, so any integer, including negatives, round-trips unchanged.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YERTIPI")]
        public int? YerTipi {get; set;}
        /// <summary>
        /// TersKayit is a string rather than a bool or number; whatever text is set passes through
        /// unchanged, and TersReferansNo beside it is not checked against ReferansNo or any other
        /// field.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("TERSKAYIT")]
        public string TersKayit {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("TERSREFERANSNO")]
        public string TersReferansNo {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("NETHESKODU")]
        public string NetHesKodu {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("KARSIHESKOD")]
        public string KarsiHesKod {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("KARSIBANKAKODU")]
        public string KarsiBankaKodu {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("KARSISUBEKODU")]
        public string KarsiSubeKodu {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("KARSIBANKAHESNO")]
        public string KarsiBankaHesNo {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("DEKONTNO")]
        public string DekontNo {get; set;}
        /// <summary>
        /// Amounts are double?, a binary floating type, so a decimal fraction is held as the
        /// nearest double. A zero amount is a value, not a null, and is written as 0.0. Example: an
        /// instance with only ReferansNo = "R1" and Tutar = 0 serializes to
        /// {"ReferansNo":"R1","Tutar":0.0}, with every other property null and skipped.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("TUTAR")]
        public double? Tutar {get; set;}
        /// <summary>
        /// DovizTipi and DovizTutar form an int?/double? pair, but nothing here ties them together:
        /// either can be set without the other, and each is omitted from JSON on its own when null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("DOVIZTIPI")]
        public int? DovizTipi {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("DOVIZTUTAR")]
        public double? DovizTutar {get; set;}
        /// <summary>
        /// Same int?/double? pair shape as DovizTipi and DovizTutar, again with no link between the
        /// two enforced in this class.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("KARSIDOVIZTIPI")]
        public int? KarsiDovizTipi {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("KARSIDOVIZTUTAR")]
        public double? KarsiDovizTutar {get; set;}
        /// <summary>
        /// Starts the GelGid group. The same eight-field shape repeats for the Vergi 1, Vergi 2,
        /// YedMas 1 and YedMas 2 groups: a BA string, a MuhKodu string, a Tutar double?, a
        /// DovizTipi int?, a DovizTutar double?, then NetHesKodu, ProjeKodu and MuhRefKod strings.
        /// A change to one group's shape usually has to be mirrored in the others.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("GELGIDBA")]
        public string GelGidBA {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("GELGIDMUHKODU")]
        public string GelGidMuhKodu {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("GELGIDTUTAR")]
        public double? GelGidTutar {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("GELGIDDOVIZTIPI")]
        public int? GelGidDovizTipi {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("GELGIDDOVIZTUTAR")]
        public double? GelGidDovizTutar {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("GELGIDNETHESKODU")]
        public string GelGidNetHesKodu {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("GELGIDPROJEKODU")]
        public string GelGidProjeKodu {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("GELGIDMUHREFKOD")]
        public string GelGidMuhRefKod {get; set;}
        /// <summary>
        /// First five fields of the Vergi 1 group. Its remaining three, VergiNetHesKodu1,
        /// VergiProjeKodu1 and VergiMuhRefKod1, sit further down after Belge_Turu, so a change to
        /// this group has to touch both places.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("VERGIBA1")]
        public string VergiBA1 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("VERGIMUHKODU1")]
        public string VergiMuhKodu1 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("VERGITUTAR1")]
        public double? VergiTutar1 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("VERGIDOVIZTIPI1")]
        public int? VergiDovizTipi1 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("VERGIDOVIZTUTAR1")]
        public double? VergiDovizTutar1 {get; set;}
        /// <summary>
        /// The underscore is part of both the C# name and the attribute string SUBE_KODU, so the
        /// JSON key is exactly "Sube_Kodu". As an int?, 0 is sent while null is omitted.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("SUBE_KODU")]
        public int? Sube_Kodu {get; set;}
        /// <summary>
        /// Dates are DateTime?, which Json.NET writes in ISO 8601 form by default. Under its
        /// default round-trip handling, a Utc value gets a trailing Z, a Local value gets an offset
        /// and an Unspecified value gets neither. BnkOpTarih, VadeTarih, EffektifTarih and
        /// KayitTarihi should therefore use a consistent Kind.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("BNKOPTARIH")]
        public DateTime? BnkOpTarih {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("VADETARIH")]
        public DateTime? VadeTarih {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("EFFEKTIFTARIH")]
        public DateTime? EffektifTarih {get; set;}
        /// <summary>
        /// FaizOran is a double? like the amounts. Nothing constrains its range here, so negative
        /// values or values above 100 are stored and sent as given.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("FAIZORAN")]
        public double? FaizOran {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("ACIKLAMA")]
        public string Aciklama {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("KARSIACIKLAMA")]
        public string KarsiAciklama {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEVACIKLAMA")]
        public string YevAciklama {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("PROJEKODU")]
        public string ProjeKodu {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("PLASIYERKODU")]
        public string PlasiyerKodu {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("MUHREFKOD")]
        public string MuhRefKod {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("HESAPTIPI")]
        public int? HesapTipi {get; set;}
        /// <summary>
        /// KayitYapanKul and KayitTarihi are ordinary settable properties. Nothing in this class
        /// fills them automatically, so they hold only what a caller or incoming JSON supplies.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("KAYITYAPANKUL")]
        public string KayitYapanKul {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("KAYITTARIHI")]
        public DateTime? KayitTarihi {get; set;}
        /// <summary>
        /// The Yedek series, 1 to 16, mixes types: 1, 2, 15 and 16 are strings, 3 to 6 are int?, 7
        /// to 10 are double?, and 11 to 14 are DateTime?. Yedek1 to Yedek3 sit here and Yedek4 to
        /// Yedek16 further down, so check each one's type before assigning.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDEK1")]
        public string Yedek1 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDEK2")]
        public string Yedek2 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDEK3")]
        public int? Yedek3 {get; set;}
        /// <summary>
        /// OnayTipi is a string while OnayNum is an int?, so the pair does not share a type even
        /// though the names suggest they belong together.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("ONAYTIPI")]
        public string OnayTipi {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("ONAYNUM")]
        public int? OnayNum {get; set;}
        /// <summary>
        /// KarsiIbanNo is a plain string. Spaces, letter case and length are not normalized or
        /// checked, so the value is serialized verbatim.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("KARSIIBANNO")]
        public string KarsiIbanNo {get; set;}
        /// <summary>
        /// Like Sube_Kodu, the underscore is kept in the JSON key "Belge_Turu". The three Vergi 1
        /// fields that follow complete the group begun at VergiBA1.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("BELGE_TURU")]
        public string Belge_Turu {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("VERGINETHESKODU1")]
        public string VergiNetHesKodu1 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("VERGIPROJEKODU1")]
        public string VergiProjeKodu1 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("VERGIMUHREFKOD1")]
        public string VergiMuhRefKod1 {get; set;}
        /// <summary>
        /// The JSON key is "Entegrefkey", with lower-case letters after the first, while the
        /// attribute string is ENTEGREFKEY. Exact-match consumers must use the C# casing, although
        /// Json.NET reads either form.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("ENTEGREFKEY")]
        public string Entegrefkey {get; set;}
        /// <summary>
        /// Vergi 2 group, laid out as one contiguous block in the same eight-field order as the
        /// GelGid group.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("VERGIBA2")]
        public string VergiBA2 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("VERGIMUHKODU2")]
        public string VergiMuhKodu2 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("VERGITUTAR2")]
        public double? VergiTutar2 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("VERGIDOVIZTIPI2")]
        public int? VergiDovizTipi2 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("VERGIDOVIZTUTAR2")]
        public double? VergiDovizTutar2 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("VERGINETHESKODU2")]
        public string VergiNetHesKodu2 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("VERGIPROJEKODU2")]
        public string VergiProjeKodu2 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("VERGIMUHREFKOD2")]
        public string VergiMuhRefKod2 {get; set;}
        /// <summary>
        /// YedMas 1 group, contiguous and in the same eight-field order. YedMas 2 follows it
        /// directly.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDMASBA1")]
        public string YedMasBA1 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDMASMUHKODU1")]
        public string YedMasMuhKodu1 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDMASTUTAR1")]
        public double? YedMasTutar1 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDMASDOVIZTIPI1")]
        public int? YedMasDovizTipi1 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDMASDOVIZTUTAR1")]
        public double? YedMasDovizTutar1 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDMASNETHESKODU1")]
        public string YedMasNetHesKodu1 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDMASPROJEKODU1")]
        public string YedMasProjeKodu1 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDMASMUHREFKOD1")]
        public string YedMasMuhRefKod1 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDMASBA2")]
        public string YedMasBA2 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDMASMUHKODU2")]
        public string YedMasMuhKodu2 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDMASTUTAR2")]
        public double? YedMasTutar2 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDMASDOVIZTIPI2")]
        public int? YedMasDovizTipi2 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDMASDOVIZTUTAR2")]
        public double? YedMasDovizTutar2 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDMASNETHESKODU2")]
        public string YedMasNetHesKodu2 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDMASPROJEKODU2")]
        public string YedMasProjeKodu2 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDMASMUHREFKOD2")]
        public string YedMasMuhRefKod2 {get; set;}
        /// <summary>
        /// Yedek4 to Yedek6 are int?, continuing the integer run begun by Yedek3 above.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDEK4")]
        public int? Yedek4 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDEK5")]
        public int? Yedek5 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDEK6")]
        public int? Yedek6 {get; set;}
        /// <summary>
        /// Yedek7 to Yedek10 are double?, so zero is written as 0.0, the same way as the amount
        /// fields.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDEK7")]
        public double? Yedek7 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDEK8")]
        public double? Yedek8 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDEK9")]
        public double? Yedek9 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDEK10")]
        public double? Yedek10 {get; set;}
        /// <summary>
        /// Unlike its neighbours, this C# name is all upper case, so serialization writes the key
        /// "YEDEK11" while the next ones appear as "Yedek12", "Yedek13" and "Yedek14". Reading
        /// accepts either casing, but consumers that compare keys exactly will see the difference.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDEK11")]
        public DateTime? YEDEK11 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDEK12")]
        public DateTime? Yedek12 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDEK13")]
        public DateTime? Yedek13 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDEK14")]
        public DateTime? Yedek14 {get; set;}
        /// <summary>
        /// Yedek15 and Yedek16 return to strings, matching Yedek1 and Yedek2.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDEK15")]
        public string Yedek15 {get; set;}
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("YEDEK16")]
        public string Yedek16 {get; set;}
        /// <summary>
        /// MasrafTekCok is an int? with no allowed set of values defined here, so any integer is
        /// accepted and round-trips.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("MASRAFTEKCOK")]
        public int? MasrafTekCok {get; set;}
        /// <summary>
        /// Kaynak is the last data property, a string; null is omitted from JSON while an empty
        /// string is written.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute("KAYNAK")]
        public string Kaynak {get; set;}
    }
}
