/*
 * Describes one row of the TBLSTHAR table as a plain data object, pairing each column-backed
 * property with a column name in its JXCLassProperty attribute while Json.NET attributes decide
 * how the object looks as JSON. The class-level attribute names TBLSTHAR and IncKeyNo, and the
 * IncKeyNo property maps to the INCKEYNO column. Nearly every property is nullable and is skipped
 * when null, so a caller can fill only the fields it wants sent and the rest leave the JSON
 * entirely. Members marked JsonIgnore, such as the kernel and company references, live only in
 * memory. The members declared here are properties plus one static field, with no methods.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace NetOpenX.Rest.Model.NetOpenX
{
    [JXCLassAttribute("TBLSTHAR", "IncKeyNo")]
    public partial class ItemTransactions : IModel
    {
        /// <summary>
        /// Static, so one dictionary is shared by every ItemTransactions instance rather than held
        /// per object. It is declared without an initializer, so it reads as null until something
        /// assigns it. Its values are JXCLassPropertyAttribute, the same attribute type placed on
        /// the column-backed properties below.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Meta is written to JSON when set but carries no JXCLassProperty, so it has no column
        /// mapping. With NullValueHandling.Ignore, a null Meta is left out of the output instead of
        /// being written as null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// JsonIgnore keeps Handle out of both serialization and deserialization, so a value sent
        /// in a JSON body is dropped and a handle set in code never appears in output.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }

        /// <summary>
        /// Name is also JSON-ignored and has no column attribute, so it exists only on the
        /// in-memory object.
        /// </summary>
        [JsonIgnore]
        public string Name { get; set; }

        /// <summary>
        /// Excluding the JKernel reference means serializing an ItemTransactions never walks into
        /// the kernel object. A deserialized instance has Kernel null, so code that needs it must
        /// assign it afterwards.
        /// </summary>
        [JsonIgnore]
        public JKernel Kernel { get; set; }

        /// <summary>
        /// TransactSupport reaches JSON when non-null but maps to no column. Because it is bool?,
        /// false is written as "TransactSupport":false, while null omits the key altogether.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        /// <summary>
        /// Sirket holds a Company object in memory only. Since JsonIgnore stops it from being read
        /// and it has no initializer, a freshly deserialized instance has Sirket null until code
        /// sets it.
        /// </summary>
        [JsonIgnore]
        public Company Sirket { get; set; }

        /// <summary>
        /// Like TransactSupport, this flag is serialized when set but has no JXCLassProperty, so it
        /// carries no column name.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        /// <summary>
        /// UseLog is in-memory only, and a JSON payload cannot set it.
        /// </summary>
        [JsonIgnore]
        public bool? UseLog { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string SilmeIcinGerekliSahalar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public bool? SonKayitNoAl { get; set; }

        /// <summary>
        /// From here on, each property pairs a C# name, which under Json.NET's default contract
        /// resolver is also the JSON key, with the column name given to JXCLassProperty. This one
        /// appears in JSON as "Stok_Kodu" but maps to STOK_KODU, so renaming the property changes
        /// the JSON key without touching the column mapping.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOK_KODU")]
        public string Stok_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FISNO")]
        public string Fisno { get; set; }

        /// <summary>
        /// Quantities use double?, so an unset quantity is omitted while an explicit zero is still
        /// written. For example, Sthar_Gcmik = 0 serializes as "Sthar_Gcmik":0.0, and null produces
        /// no key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_GCMIK")]
        public double? Sthar_Gcmik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_GCMIK2")]
        public double? Sthar_Gcmik2 { get; set; }

        /// <summary>
        /// CEVRIM keeps an all upper-case property name, so its JSON key "CEVRIM" matches the
        /// column text exactly, unlike its mixed-case neighbours.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CEVRIM")]
        public double? CEVRIM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_GCKOD")]
        public string Sthar_Gckod { get; set; }

        /// <summary>
        /// When set, DateTime? values are written in Json.NET's default ISO 8601 text form. When
        /// null, the key is left out, the same as for every other nullable field here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_TARIH")]
        public DateTime? Sthar_Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_NF")]
        public double? Sthar_Nf { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_BF")]
        public double? Sthar_Bf { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_IAF")]
        public double? Sthar_Iaf { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_KDV")]
        public double? Sthar_Kdv { get; set; }

        /// <summary>
        /// DEPO_KODU is another property whose C# name is spelled exactly like its column, so its
        /// JSON key and column text are identical.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DEPO_KODU")]
        public int? DEPO_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_ACIKLAMA")]
        public string Sthar_Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_SATISK")]
        public double? Sthar_Satisk { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_MALFISK")]
        public double? Sthar_Malfisk { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_FTIRSIP")]
        public string Sthar_Ftirsip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_SATISK2")]
        public double? Sthar_Satisk2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("LISTE_FIAT")]
        public int? Liste_Fiat { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_HTUR")]
        public string Sthar_Htur { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_DOVTIP")]
        public int? Sthar_Dovtip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PROMASYON_KODU")]
        public int? PROMASYON_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_DOVFIAT")]
        public double? Sthar_Dovfiat { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_ODEGUN")]
        public int? Sthar_Odegun { get; set; }

        /// <summary>
        /// These four properties use the STRA_ prefix in their column names rather than STHAR_, and
        /// their C# names keep the mixed casing, so the JSON keys run "STra_SatIsk3" through
        /// "STra_SatIsk6". On input, Json.NET falls back to case-insensitive matching, so a key
        /// written "stra_satisk3" still binds here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SATISK3")]
        public double? STra_SatIsk3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SATISK4")]
        public double? STra_SatIsk4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SATISK5")]
        public double? STra_SatIsk5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SATISK6")]
        public double? STra_SatIsk6 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_BGTIP")]
        public string Sthar_Bgtip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_KOD1")]
        public string Sthar_Kod1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_KOD2")]
        public string Sthar_Kod2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_SIPNUM")]
        public string Sthar_Sipnum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_CARIKOD")]
        public string Sthar_Carikod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_SIP_TURU")]
        public string Sthar_Sip_Turu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PLASIYER_KODU")]
        public string Plasiyer_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKALAN_NEDEN")]
        public string Ekalan_Neden { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKALAN")]
        public string Ekalan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKALAN1")]
        public string Ekalan1 { get; set; }

        /// <summary>
        /// Redmik is a double? and Redneden below is an int?, so a payload that sets one leaves the
        /// other absent rather than zero.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("REDMIK")]
        public double? Redmik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("REDNEDEN")]
        public int? Redneden { get; set; }

        /// <summary>
        /// As an int?, Sira is omitted from JSON when unset, so a caller that leaves it null sends
        /// no value for SIRA.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIRA")]
        public int? Sira { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SIPKONT")]
        public int? STra_SIPKONT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("AMBAR_KABULNO")]
        public string Ambar_Kabulno { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIRMA_DOVTIP")]
        public int? Firma_Dovtip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIRMA_DOVTUT")]
        public double? Firma_Dovtut { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIRMA_DOVMAL")]
        public double? Firma_Dovmal { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("UPDATE_KODU")]
        public string Update_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("IRSALIYE_NO")]
        public string Irsaliye_No { get; set; }

        /// <summary>
        /// Irsaliye_Tarih follows the same nullable DateTime rule, so a document without this date
        /// simply has no "Irsaliye_Tarih" key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("IRSALIYE_TARIH")]
        public DateTime? Irsaliye_Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOSULKODU")]
        public string KOSULKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ECZA_FAT_TIP")]
        public int? Ecza_fat_tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_TESTAR")]
        public DateTime? Sthar_Testar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OLCUBR")]
        public int? Olcubr { get; set; }

        /// <summary>
        /// IncKeyNo maps to INCKEYNO and is the property named in the class-level JXCLassAttribute.
        /// Being nullable, a new transaction can be serialized without it, and the key is then
        /// absent rather than sent as 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("INCKEYNO")]
        public int? IncKeyNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VADE_TARIHI")]
        public DateTime? Vade_Tarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("LISTE_NO")]
        public string Liste_No { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BAGLANTI_NO")]
        public int? Baglanti_No { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SUBE_KODU")]
        public int? Sube_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MUH_KODU")]
        public string Muh_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK1")]
        public string S_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK2")]
        public string S_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK3")]
        public double? F_Yedek3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK4")]
        public double? F_Yedek4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK5")]
        public double? F_Yedek5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK6")]
        public string C_Yedek6 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("B_YEDEK7")]
        public int? B_Yedek7 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("I_YEDEK8")]
        public int? I_Yedek8 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("L_YEDEK9")]
        public int? L_Yedek9 { get; set; }

        /// <summary>
        /// D_YEDEK10 keeps its upper-case spelling in C#, so unlike S_Yedek1 through L_Yedek9 its
        /// JSON key matches the column text exactly.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("D_YEDEK10")]
        public DateTime? D_YEDEK10 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PROJE_KODU")]
        public string Proje_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIYATTARIHI")]
        public DateTime? FIYATTARIHI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOSULTARIHI")]
        public DateTime? KOSULTARIHI { get; set; }

        /// <summary>
        /// Satisk1tip through Satisk6tip map one-to-one to SATISK1TIP to SATISK6TIP. Each is an
        /// independent int?, so any subset may be sent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISK1TIP")]
        public int? Satisk1tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISK2TIP")]
        public int? Satisk2tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISK3TIP")]
        public int? Satisk3tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISK4TIP")]
        public int? Satisk4tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISK5TIP")]
        public int? Satisk5tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISK6TIP")]
        public int? Satisk6tip { get; set; }

        /// <summary>
        /// EXPORTTYPE, like CEVRIM and KOSULKODU, keeps its column spelling as the property name,
        /// so its JSON key is upper case.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EXPORTTYPE")]
        public int? EXPORTTYPE { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EXPORTMIK")]
        public double? Exportmik { get; set; }

        /// Yapılan stok Stok Hareketinin düzeltme tarihi.

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DUZELTMETARIHI")]
        public DateTime? DuzeltmeTarihi { get; set; }

        /// Onayın yapıldığı işlemin tipi.

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYTIPI")]
        public string OnayTipi { get; set; }

        /// Onay kullanıcı numarasi.

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYNUM")]
        public int? OnayNum { get; set; }

        /// <summary>
        /// KKMalF maps to the column KKMALF but keeps mixed casing in C#, so its JSON key is
        /// "KKMalF". Output uses that exact spelling, while input also binds case-insensitively.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KKMALF")]
        public double? KKMalF { get; set; }

        /// İrsaliye kapatma konturulünü etkileyen özellik.

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_IRSKONT")]
        public int? Stra_IrsKont { get; set; }

        /// Stok yapılanış bilgisi (GFM).

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YAPKOD")]
        public string YapKod { get; set; }

        /// Stok girdi depo.

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DEPO_KODU")]
        public int? GirisDepoKodu { get; set; }
    }
}
