/*
 * Holds the header of an item slip as a flat set of nullable properties that Newtonsoft.Json
 * writes to, or reads from, one JSON object. Every property carries NullValueHandling.Ignore, so
 * any property left null is left out of the serialized JSON, and a JSON null on input is skipped,
 * which leaves the property null. The class has no methods, constructors or defaults. Callers set
 * only the fields they mean to send, and anything left unset never appears in the payload.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// No property gives a PropertyName, so each C# name is used as its JSON key unless the
    /// serializer settings apply a naming strategy. Renaming a property, or changing its mixed
    /// casing such as Sube_Kodu, CariKod or FATIRS_NO, changes the key that is sent and matched.
    /// </summary>
    public class ItemSlipsHeader
    {
        /// <summary>
        /// Meta is a nested object. When set, it is written as a JSON sub-object under the key
        /// Meta. When null, the key is absent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// Making the Int32 nullable lets "unset" be told apart from zero. Setting 0 writes
        /// "Sube_Kodu": 0, while leaving it null drops the key entirely. The same holds for every
        /// Int32? and Double? below.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? Sube_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String CariKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String FATIRS_NO { get; set; }
        /// <summary>
        /// A null here drops the key instead of sending DateTime.MinValue. Under Newtonsoft's
        /// default settings, the DateTimeKind of an assigned value changes the output. A Utc value
        /// gets a Z suffix, a Local value gets an offset, and an Unspecified value gets neither.
        /// This applies to every DateTime? in the class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }
        /// <summary>
        /// Tip and TIPI are separate properties with different enum types and separate JSON keys.
        /// Setting one never sets or checks the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTip? Tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String KOD1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String YEDEK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String KOD2 { get; set; }
        /// <summary>
        /// With Newtonsoft's default settings, an enum is written as its underlying number. Any
        /// value cast into the enum type is accepted, even one that matches no defined member.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTipi? TIPI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Aciklama { get; set; }
        /// <summary>
        /// The Double? fields hold binary floating point, so a value such as 0.1 is not stored
        /// exactly. Results built by adding several of these fields can differ from decimal
        /// arithmetic in the last digits.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? BRUTTUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? KDV { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? DovizTut { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? SAT_ISKT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? GENELTOPLAM { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? YUVARLAMA { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? MFAZ_ISKT { get; set; }
        /// <summary>
        /// GEN_ISK1O through GEN_ISK3O, GEN_ISK1T through GEN_ISK3T, and GENISK1TIP through
        /// GENISK3TIP are independent properties. Nothing in this class keeps them consistent with
        /// each other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? GEN_ISK1O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? GEN_ISK2O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? GEN_ISK3O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? FAT_ALTM1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? FAT_ALTM2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String KS_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SIPARIS_NUMARASI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? ODEMEGUNU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ODEMETARIHI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ENTEGRE_TRH { get; set; }
        /// <summary>
        /// This Boolean? has three states. True and false are both written as explicit values,
        /// while null omits the key. Sending false is therefore not the same as leaving the field
        /// unset.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? KDV_DAHILMI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SIPARIS_TEST { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String CARI_KOD2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String PLA_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? SIRANO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? DOVIZTIP { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Proje_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String KOSULKODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? FIYATTARIHI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KOSULTARIHI { get; set; }
        /// <summary>
        /// GENISK1TIP through GENISK3TIP are plain Int32? values, not enums. Any integer is
        /// accepted, and it is written as a number when set.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? GENISK1TIP { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? GENISK2TIP { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? GENISK3TIP { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? EXPORTTYPE { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String EXGUMRUKNO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EXGUMTARIH { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EXFIILITARIH { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String EXPORTREFNO { get; set; }

        /// <summary>
        /// AMBHARTUR, like the other enum-typed fields, is nullable, so it can be left out of the
        /// payload. Without the ?, a default enum value would always be written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTAmbarHarTur? AMBHARTUR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String OnayTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? OnayNum { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? GCKOD_GIRIS { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? GCKOD_CIKIS { get; set; }
        
        /// <summary>
        /// EKACK1 through EKACK16 are sixteen independent strings. Each one is omitted only when
        /// null. An empty string is still written, as a key with an empty value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String EKACK1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String EKACK2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String EKACK3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String EKACK4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String EKACK5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String EKACK6 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String EKACK7 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String EKACK8 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String EKACK9 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String EKACK10 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String EKACK11 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String EKACK12 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String EKACK13 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String EKACK14 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String EKACK15 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String EKACK16 { get; set; }
        /// <summary>
        /// These are separate keys from GEN_ISK1O through GEN_ISK3O above. No code in the class
        /// derives one from the other or checks that they agree.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? GEN_ISK1T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? GEN_ISK2T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? GEN_ISK3T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTCikisYeri? CikisYeri { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFatUstDegissin? Degissin { get; set; }
        /// <summary>
        /// TopGirDepo and TopDepo are bare Int32? values with no range check. Negative numbers and
        /// zero are serialized as given.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? TopGirDepo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? TopDepo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? FiiliTarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String OdemeKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String S_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? KOSVADEGUNU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? BrMaliyet { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? BOLGE_FARKI_ISK { get; set; }
        /// <summary>
        /// KDV1O and KDV1T through KDV5O and KDV5T are ten independent Double? values. Nothing here
        /// relates them to KDV, BRUTTUTAR or GENELTOPLAM, so keeping those totals consistent is up
        /// to whoever fills the object.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? KDV1T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? KDV1O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? KDV2O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? KDV2T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? KDV3O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? KDV3T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? KDV4O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? KDV4T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? KDV5O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? KDV5T { get; set; }
        /// <summary>
        /// EfaturaCarisiMi and EIrsaliye follow the same three-state rule as KDV_DAHILMI. False is
        /// sent explicitly, and null omits the key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? EfaturaCarisiMi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String GIB_FATIRS_NO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? BaglantiNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? EFatOzelKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String OKCSeriNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String ZRaporNo { get; set; }
        /// <summary>
        /// OKCSeriNo, ZRaporNo, OKCFisNo and OKCFisTip are strings even where the names suggest
        /// numbers. They are sent exactly as set, with no trimming or format check.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? OKCTarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String OKCFisNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String OKCFisTip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? OTV { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? EIrsaliye { get; set; }
        /// <summary>
        /// HalFaturasi is a nullable enum like Tip. On deserialization, a JSON null for it is
        /// skipped and the property stays null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTHalFatTipi? HalFaturasi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? FAT_ALTM3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DovBazTarihi { get; set; }
        /// <summary>
        /// The class does no validation, so negative values are accepted and passed through as they
        /// are. This applies to OTVTevTutar, to the other Double? fields, and to dates in any
        /// order, such as a DovBazTarihi later than Tarih.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? OTVTevTutar { get; set; }
    }
}
