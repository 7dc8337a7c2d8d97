/*
 * Holds one line of a stock slip as a plain property bag with no logic, moved between JSON and the
 * column names given in its attributes. Most properties carry Newtonsoft.Json's JsonProperty with
 * NullValueHandling.Ignore, so a null property is left out of the JSON that is written and a JSON
 * null is not assigned on read. Most also carry JXCLassProperty, which pairs the property with a
 * name string; for some that string is empty. The class-level JXCLass attribute names STHAR and
 * STOK_KODU. State is only what callers or the deserializer put into the properties.
 */
using System;
using NetOpenX.Rest.Core.Models.Attributes;
using Newtonsoft.Json;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Model.Enums;

namespace NetOpenX.Rest.Model.NetOpenX
{
    [JXCLass("STHAR", "STOK_KODU")]
    public partial class ItemSlipLines : IModel
    {
        /// <summary>
        /// Sets nothing, so every nullable property starts null, both lists start null rather than
        /// empty, and KosulMalFazlasiIsle starts false. A public parameterless constructor lets
        /// Newtonsoft.Json create the object before it fills the properties from JSON.
        /// </summary>
        public ItemSlipLines()
        {
        }

        /// <summary>
        /// This private dictionary maps string keys to JXCLassPropertyAttribute values and starts
        /// as null, so any code that looks something up in it must check for null first.
        /// </summary>
        Dictionary<string, JXCLassPropertyAttribute> table = null;

        /// <summary>
        /// It has no JsonProperty, so under default serializer settings it is written even when
        /// null, unlike the attributed properties below. It also has no JXCLassProperty, so it gets
        /// no name pairing.
        /// </summary>
        public string DovizAdi { get; set; }

        /// <summary>
        /// It is written out the same way as DovizAdi: no attributes, so null is still serialized
        /// under default settings.
        /// </summary>
        public string STra_DovizAdi { get; set; }

        /// <summary>
        /// The list is null until a caller assigns one, so code that adds serial entries must
        /// create the list first. Without NullValueHandling.Ignore, a null list appears as null in
        /// the JSON.
        /// </summary>
        public List<ItemSlipLineSeries> KalemSeri { get; set; }
        /// <summary>
        /// As with KalemSeri, this list is null by default and must be created before anything is
        /// added. Each element is an ItemSlipLinesAssortment.
        /// </summary>
        public List<ItemSlipLinesAssortment> Asorti { get; set; }
        /// <summary>
        /// It is a non-nullable bool, so it is always serialized. A JSON without it leaves false,
        /// and that cannot be told apart from an explicit false.
        /// </summary>
        public bool KosulMalFazlasiIsle { get; set; }
        /// <summary>
        /// It carries JsonProperty but no JXCLassProperty, so it is skipped in JSON when null but
        /// has no column name paired with it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Core.Models.DTO.Meta Meta { get; set; }
        /// <summary>
        /// Its name string matches the second argument of the class-level JXCLass attribute.
        /// Because JsonProperty gives no PropertyName, the JSON key is the C# name StokKodu, so
        /// renaming the property changes the wire format.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOK_KODU")]
        public string StokKodu { get; set; }

        /// <summary>
        /// Being Int32? rather than int lets an unset value stay null and drop out of the JSON,
        /// instead of being sent as 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIRA")]
        public Int32? Sira { get; set; }

        /// <summary>
        /// The paired string FISNO differs from the property name. Renaming the property changes
        /// its JSON key but not this string, and the reverse also holds, so the two must be kept in
        /// step by hand.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FISNO")]
        public string STra_FATIRSNO { get; set; }

        /// <summary>
        /// Double? is binary floating point, so a decimal quantity such as 0.1 is held only
        /// approximately. Arithmetic on these values can leave small rounding residues.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_GCMIK")]
        public Double? STra_GCMIK { get; set; }

        /// <summary>
        /// Same shape as STra_GCMIK: a nullable double, skipped in JSON when null, paired with its
        /// own name string.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_GCMIK2")]
        public Double? STra_GCMIK2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CEVRIM")]
        public Double? CEVRIM { get; set; }
        /// <summary>
        /// Newtonsoft.Json writes DateTime values in ISO 8601 form by default. Whether an offset
        /// appears depends on the value's Kind and the serializer settings.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_TARIH")]
        public DateTime? STra_TAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_NF")]
        public Double? STra_NF { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_BF")]
        public Double? STra_BF { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_IAF")]
        public Double? STra_IAF { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_KDV")]
        public Double? STra_KDV { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_SATISK")]
        public Double? STra_SatIsk { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_SATISK2")]
        public Double? STra_SatIsk2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_MALFISK")]
        public Double? STra_MALFISK { get; set; }

        /// <summary>
        /// Strings here are passed through as given. No length or format is checked in this class,
        /// so any limits must be enforced where the values are used.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_HTUR")]
        public string STra_HTUR { get; set; }

        /// <summary>
        /// It is separate from DOVTIP and DOVIZ_TURU further down, which carry empty name strings.
        /// Setting one does not set the others.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_DOVTIP")]
        public Int32? STra_DOVTIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PROMASYON_KODU")]
        public Int32? PROMASYON_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_DOVFIAT")]
        public Double? STra_DOVFIAT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_ODEGUN")]
        public Int32? STra_ODEGUN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_KOD1")]
        public string STra_KOD1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_KOD2")]
        public string STra_KOD2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_SIPNUM")]
        public string STra_SIPNUM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_SIP_TURU")]
        public string STra_SIP_TURU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PLASIYER_KODU")]
        public string Plasiyer_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKALAN_NEDEN")]
        public string Ekalanneden { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKALAN")]
        public string Ekalan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKALAN1")]
        public string Ekalan1 { get; set; }

        /// <summary>
        /// Its name string is empty, as for many of the properties further down. Its JSON key is
        /// still the property name Stra_Otv.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Double? Stra_Otv { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("REDNEDEN")]
        public Int32? Redneden { get; set; }

        /// <summary>
        /// The paired string uses the STRA_ prefix while its neighbours use STHAR_. The code takes
        /// each string exactly as written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SIPKONT")]
        public Int32? STra_SIPKONT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("AMBAR_KABULNO")]
        public string Ambarkabulno { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIRMA_DOVTIP")]
        public Int32? Firmadovtip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIRMA_DOVTUT")]
        public Double? Firmadovtut { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIRMA_DOVMAL")]
        public Double? Firmadovmal { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("UPDATE_KODU")]
        public string Update_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("IRSALIYE_NO")]
        public string Irsaliyeno { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("IRSALIYE_TARIH")]
        public DateTime? Irsaliyetar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOSULKODU")]
        public string Stra_KosulK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ECZA_FAT_TIP")]
        public Int32? Ecza_fat_tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_TESTAR")]
        public DateTime? STra_testar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OLCUBR")]
        public Int32? Olcubr { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VADE_TARIHI")]
        public DateTime? Vadetar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("LISTE_NO")]
        public string Listeno { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BAGLANTI_NO")]
        public Int32? BaglantiNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Double? BrCevrim1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Double? BrCevrim2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Double? Yed_Bf { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_BGTIP")]
        public string STra_BGTIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MUH_KODU")]
        public string MuhasebeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string ReferansKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK6")]
        public string C_Yedek6 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PROJE_KODU")]
        public string ProjeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_FTIRSIP")]
        public string STra_FTIRSIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_CARIKOD")]
        public string STra_CARI_KOD { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_GCKOD")]
        public string STra_GC { get; set; }

        /// <summary>
        /// DEPO_KODU and Gir_Depo_Kodu below are independent nullable ints, and each is omitted
        /// from JSON on its own when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DEPO_KODU")]
        public Int32? DEPO_KODU { get; set; }

        /// <summary>
        /// The paired string I_YEDEK8 does not follow the property name. Any code that resolves
        /// columns by this attribute sees I_YEDEK8, not Gir_Depo_Kodu.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("I_YEDEK8")]
        public Int32? Gir_Depo_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_ACIKLAMA")]
        public string STra_ACIK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYTIPI")]
        public string Stra_OnayTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYNUM")]
        public Int32? Stra_OnayNum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SUBE_KODU")]
        public Int32? Stra_SubeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Int32? Stok_IsletmeKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Int32? Stok_SubeKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EXPORTTYPE")]
        public Int32? Stra_Exporttype { get; set; }

        /// <summary>
        /// As Int32?, values are limited to the signed 32-bit range. A JSON number outside it makes
        /// Newtonsoft.Json fail the read rather than wrap.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("INCKEYNO")]
        public Int32? IncKeyNo { get; set; }

        /// <summary>
        /// It is a separate property from IncKeyNo with an empty name string. The two are never
        /// copied into each other by this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Int32? IncKeyNo2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Double? TesMik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Double? TesMFMik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string MALADI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string SATREF_KOD { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string STOK_GRKOD { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string STOK_FIYATKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Int32? STMUHDKOD { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Double? SONGIRBFIAT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string OBR1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string OBR2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string OBR3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Int32? SabitDepKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Int32? DOVTIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Int32? DOVIZ_TURU { get; set; }

        /// <summary>
        /// The seven prices are separate properties rather than a collection. Each one is dropped
        /// from JSON independently when null, so a reader may see any subset of Fiyatlar1 to
        /// Fiyatlar7.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Double? Fiyatlar1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Double? Fiyatlar2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Double? Fiyatlar3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Double? Fiyatlar4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Double? Fiyatlar5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Double? Fiyatlar6 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Double? Fiyatlar7 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string Kilit { get; set; }

        /// <summary>
        /// SatisKDVOran and AlisKDVOran below are independent nullable doubles. This class does not
        /// relate them to STra_KDV in any way.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Double? SatisKDVOran { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Double? AlisKDVOran { get; set; }
        /// <summary>
        /// With default settings, Newtonsoft.Json writes an enum as its underlying number unless a
        /// StringEnumConverter is configured. On read, it accepts either the number or the member
        /// name. Null leaves the property out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public JTFatKalemIskTipi? Isk_Flag { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Int32? SipTesKont { get; set; }

        /// <summary>
        /// It is typed as string, not bool, so whatever text the JSON holds is kept as it is.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string Mamulmu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string SeriTakibi { get; set; }

        /// <summary>
        /// Like the rest, this nullable value is skipped in JSON when null. The paired string
        /// EXPORTMIK matches the property name apart from the Stra_ prefix.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EXPORTMIK")]
        public Double? Stra_Exportmik { get; set; }                
         
    }
}
