/*
 * Defines a data model whose public properties each pair a JSON member, handled by
 * Newtonsoft.Json, with an uppercase field name held in JXCLassPropertyAttribute. The class-level
 * JXCLassAttribute carries the strings "CASABIT" and "CARI_KOD". Every mapped property is nullable
 * and is skipped when null, so serializing an instance writes only the fields a caller has
 * assigned. Handle, Name and Kernel never appear in JSON, and Meta is written only when it is set.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using System;
using System.Collections.Generic;

namespace NetOpenX.Rest.Model.NetOpenX
{
    [JXCLassAttribute("CASABIT", "CARI_KOD")]
    public partial class ARPsPrimInfo : IModel
    {
        /// <summary>
        /// Being static, one dictionary from string keys to property attributes is shared by every
        /// ARPsPrimInfo instance rather than held per object; it holds null until something assigns
        /// it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;
        /// <summary>
        /// With NullValueHandling.Ignore, a null Meta produces no "Meta" key at all, rather than
        /// "Meta": null. For example, an instance with only CARI_KOD set to "X" serializes to
        /// {"CARI_KOD":"X"}, because every other member is either null and ignored or marked
        /// JsonIgnore.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// JsonIgnore excludes Handle from both writing and reading, so it holds only a value
        /// assigned in code and is null on a freshly deserialized instance.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }
        
        /// <summary>
        /// Excluded from JSON in the same way as Handle, so a name set in code does not travel in
        /// payloads.
        /// </summary>
        [JsonIgnore]
        public string Name { get; set; }
        /// <summary>
        /// The JKernel reference is never serialized, and an instance built from JSON has Kernel
        /// null until code assigns it.
        /// </summary>
        [JsonIgnore]
        public JKernel Kernel { get; set; }

        /// <summary>
        /// JsonProperty gives no name here, so Newtonsoft writes the C# name "Sube_Kodu" as the
        /// JSON key, while the attribute keeps "SUBE_KODU". Reading still accepts either spelling
        /// because Newtonsoft matches member names case-insensitively by default. Renaming a C#
        /// property therefore changes the written key but not the mapped name.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("SUBE_KODU")]
        public int? Sube_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ISLETME_KODU")]
        public int? ISLETME_KODU { get; set; }

        /// <summary>
        /// Its mapped name is the same string given as the second argument of the class-level
        /// JXCLassAttribute.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CARI_KOD")]
        public string CARI_KOD { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CARI_TEL")]
        public string CARI_TEL { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CARI_IL")]
        public string CARI_IL { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ULKE_KODU")]
        public string ULKE_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CARI_ISIM")]
        public string CARI_ISIM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CARI_TIP")]
        public string CARI_TIP { get; set; }

        /// <summary>
        /// Here too the written key is "Grup_Kodu" while the mapped name is "GRUP_KODU".
        /// Rapor_Kodu2 below is also mixed case, so its key casing differs from that of its
        /// neighbours RAPOR_KODU1 and RAPOR_KODU3.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("GRUP_KODU")]
        public string Grup_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("RAPOR_KODU1")]
        public string RAPOR_KODU1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("RAPOR_KODU2")]
        public string Rapor_Kodu2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("RAPOR_KODU3")]
        public string RAPOR_KODU3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("RAPOR_KODU4")]
        public string RAPOR_KODU4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("RAPOR_KODU5")]
        public string RAPOR_KODU5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CARI_ADRES")]
        public string CARI_ADRES { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CARI_ILCE")]
        public string CARI_ILCE { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("VERGI_DAIRESI")]
        public string VERGI_DAIRESI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("VERGI_NUMARASI")]
        public string VERGI_NUMARASI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("FAX")]
        public string FAX { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("POSTAKODU")]
        public string POSTAKODU { get; set; }

        /// <summary>
        /// Numeric members are nullable so that "not set" stays distinct from zero. A plain int
        /// would always be written, but with Ignore, DETAY_KODU = null writes nothing while
        /// DETAY_KODU = 0 writes "DETAY_KODU": 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("DETAY_KODU")]
        public int? DETAY_KODU { get; set; }

        /// <summary>
        /// This and the following double? members carry any JSON number. An integer such as 5 in
        /// the payload reads as 5.0, and null or a missing key leaves the property null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("NAKLIYE_KATSAYISI")]
        public double? NAKLIYE_KATSAYISI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("RISK_SINIRI")]
        public double? RISK_SINIRI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("TEMINATI")]
        public double? TEMINATI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CARISK")]
        public double? CARISK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CCRISK")]
        public double? CCRISK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("SARISK")]
        public double? SARISK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("SCRISK")]
        public double? SCRISK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CM_BORCT")]
        public double? CM_BORCT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CM_ALACT")]
        public double? CM_ALACT { get; set; }

        /// <summary>
        /// Newtonsoft writes a DateTime as an ISO 8601 string by default. A value of unspecified
        /// kind gets no offset, a UTC value ends in "Z", and a local value carries its offset, so
        /// the kind set in code changes the text that is sent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CM_RAP_TARIH")]
        public DateTime? CM_RAP_TARIH { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KOSULKODU")]
        public string KOSULKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ISKONTO_ORANI")]
        public double? ISKONTO_ORANI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("VADE_GUNU")]
        public int? VADE_GUNU { get; set; }

        /// <summary>
        /// Declared as int?, so the JSON value must be an integer or integral number. A string that
        /// cannot be parsed as a number makes deserialization throw instead of leaving the property
        /// null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("LISTE_FIATI")]
        public int? LISTE_FIATI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ACIK1")]
        public string ACIK1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ACIK2")]
        public string ACIK2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ACIK3")]
        public string ACIK3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("M_KOD")]
        public string M_KOD { get; set; }

        /// <summary>
        /// DOVIZ_TIPI and DOVIZ_TURU below are separate int? members with their own mapped names,
        /// and each is written or omitted on its own.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("DOVIZ_TIPI")]
        public int? DOVIZ_TIPI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("DOVIZ_TURU")]
        public int? DOVIZ_TURU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("HESAPTUTMASEKLI")]
        public string HESAPTUTMASEKLI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("DOVIZLIMI")]
        public string DOVIZLIMI { get; set; }

        /// <summary>
        /// Update_Kodu and Plasiyer_Kodu below are mixed case in C#, so their written keys differ
        /// in casing from their mapped names "UPDATE_KODU" and "PLASIYER_KODU".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("UPDATE_KODU")]
        public string Update_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("PLASIYER_KODU")]
        public string Plasiyer_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("LOKALDEPO")]
        public int? LOKALDEPO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("EMAIL")]
        public string EMAIL { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("WEB")]
        public string WEB { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KURFARKIBORC")]
        public string KURFARKIBORC { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KURFARKIALAC")]
        public string KURFARKIALAC { get; set; }

        /// <summary>
        /// The members below use the CLR type declared for each: string for S_Yedek1, S_Yedek2,
        /// C_Yedek1 and C_Yedek2, double? for F_Yedek1 and F_Yedek2, and int? for B_Yedek1,
        /// I_Yedek1 and L_Yedek1. Incoming JSON must convert to that type, or deserialization
        /// throws.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("S_YEDEK1")]
        public string S_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("S_YEDEK2")]
        public string S_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("F_YEDEK1")]
        public double? F_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("F_YEDEK2")]
        public double? F_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("C_YEDEK1")]
        public string C_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("C_YEDEK2")]
        public string C_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("B_YEDEK1")]
        public int? B_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("I_YEDEK1")]
        public int? I_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("L_YEDEK1")]
        public int? L_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("FIYATGRUBU")]
        public string FIYATGRUBU { get; set; }

        /// <summary>
        /// KayitYapanKul, KayitTarihi, DuzeltmeYapanKul and DuzeltmeTarihi below are written under
        /// these mixed-case keys, while their attributes keep the fully uppercase names.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KAYITYAPANKUL")]
        public string KayitYapanKul { get; set; }

        /// <summary>
        /// Like CM_RAP_TARIH, this date follows Newtonsoft's default ISO 8601 handling, and it is
        /// omitted when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KAYITTARIHI")]
        public DateTime? KayitTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("DUZELTMEYAPANKUL")]
        public string DuzeltmeYapanKul { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("DUZELTMETARIHI")]
        public DateTime? DuzeltmeTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ODEMETIPI")]
        public int? ODEMETIPI { get; set; }

        /// <summary>
        /// OnayTipi is a string and OnayNum below is an int?, so JSON for the first accepts text,
        /// while the second needs an integer or null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ONAYTIPI")]
        public string OnayTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ONAYNUM")]
        public int? OnayNum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("MUSTERIBAZIKDV")]
        public string MUSTERIBAZIKDV { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("AGIRLIK_ISK")]
        public double? AGIRLIK_ISK { get; set; }

        /// <summary>
        /// Each of these contact strings is sent only when non-null. An empty string is still
        /// written, because Ignore tests only for null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CARI_TEL2")]
        public string CARI_TEL2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CARI_TEL3")]
        public string CARI_TEL3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("FAX2")]
        public string FAX2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("GSM1")]
        public string GSM1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("GSM2")]
        public string GSM2 { get; set; }

        /// <summary>
        /// As with every mapped string here, setting this to "" writes "GEKAPHESAPLANMASIN": "",
        /// while leaving it null drops the key entirely. A receiver therefore sees two different
        /// payloads for these two cases.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("GEKAPHESAPLANMASIN")]
        public string GEKAPHESAPLANMASIN { get; set; }
    }
}
