/*
 * Holds one stock-item record as a flat set of nullable properties that Newtonsoft.Json writes to
 * and reads from JSON, with the JXCLass attribute naming STSABIT and Stok_Kodu and each
 * JXCLassProperty attribute giving one upper-case name per property. Every data property uses
 * NullValueHandling.Ignore, so a property left null is not written, and a zero or empty value
 * stays distinct from a value that was never set. Meta is written alongside the data when it is
 * set, while Handle, Name and Kernel are marked JsonIgnore and never appear in the JSON. The class
 * implements IModel and is partial, and its static table is shared by all instances rather than
 * held per record.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using System.Collections.Generic;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Malzeme kartı temel bilgileri (STSABIT)
    /// </summary>
    [JXCLass("STSABIT", "Stok_Kodu")]
    public partial class ItemsPrimInfo : IModel
    {
        /// <summary>
        /// Static, so one dictionary exists for the ItemsPrimInfo type and every instance sees the
        /// same one. It has no initializer, so it stays null until some code assigns it. Its values
        /// are JXCLassPropertyAttribute objects, the same attribute type that decorates each data
        /// property below.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// NullValueHandling.Ignore works in both directions. When serializing, a null Meta
        /// produces no Meta key at all. When deserializing, a JSON null for Meta is skipped, so the
        /// property keeps whatever value it held before. The data properties below follow the same
        /// rule. For example, if only Stok_Kodu is "A1" and Satis_Fiat1 is 0, the output carries
        /// just those two keys. Because JsonProperty sets no PropertyName, each key is the C#
        /// property name, such as Satis_Fiat1, not the name passed to JXCLassProperty.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// JsonIgnore keeps Handle out of serialized output. A Handle key in incoming JSON is not
        /// applied either, so after deserialization Handle is null unless code sets it afterwards.
        /// Being int?, null here is distinct from a handle of 0.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }

        /// <summary>
        /// Excluded from JSON in both directions by JsonIgnore, like Handle. It is therefore never
        /// sent with the record, and a value in incoming JSON does not reach it.
        /// </summary>
        [JsonIgnore]
        public string Name { get; set; }

        /// <summary>
        /// JsonIgnore stops the serializer from walking into the JKernel object, so nothing it
        /// references is written with the record. It also means deserializing a record never sets
        /// Kernel, so any code that needs it must assign it after the object is created.
        /// </summary>
        [JsonIgnore]
        public JKernel Kernel { get; set; }

        /// <summary>
        /// Malzeme Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOK_KODU")]
        public string Stok_Kodu { get; set; }

        /// <summary>
        /// Şube Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SUBE_KODU")]
        public int? Sube_Kodu { get; set; }

        /// <summary>
        /// İşletme Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ISLETME_KODU")]
        public int? ISLETME_KODU { get; set; }

        /// <summary>
        /// Stok Adı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOK_ADI")]
        public string Stok_Adi { get; set; }

        /// <summary>
        /// Üretici Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URETICI_KODU")]
        public string Uretici_Kodu { get; set; }

        /// <summary>
        /// Grup KOdu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GRUP_KODU")]
        public string Grup_Kodu { get; set; }

        /// <summary>
        /// Kod_1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD_1")]
        public string Kod_1 { get; set; }

        /// <summary>
        /// Kod_2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD_2")]
        public string Kod_2 { get; set; }

        /// <summary>
        /// Kod_3
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD_3")]
        public string Kod_3 { get; set; }

        /// <summary>
        /// Kod_4
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD_4")]
        public string Kod_4 { get; set; }

        /// <summary>
        /// Kod_5
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD_5")]
        public string Kod_5 { get; set; }

        /// <summary>
        /// Satıcı Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATICI_KODU")]
        public string Satici_Kodu { get; set; }

        /// <summary>
        /// Ölçü Birimi_1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OLCU_BR1")]
        public string Olcu_Br1 { get; set; }

        /// <summary>
        /// Ölçü Birimi_2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OLCU_BR2")]
        public string Olcu_Br2 { get; set; }

        /// <summary>
        /// Pay
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PAY_1")]
        public double? Pay_1 { get; set; }

        /// <summary>
        /// Payda_1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PAYDA_1")]
        public double? Payda_1 { get; set; }

        /// <summary>
        /// Ölçü Birimi_3
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OLCU_BR3")]
        public string Olcu_Br3 { get; set; }

        /// <summary>
        /// Pay2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PAY2")]
        public double? Pay2 { get; set; }

        /// <summary>
        /// Payda2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PAYDA2")]
        public double? Payda2 { get; set; }

        /// <summary>
        /// Fiat Birimi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIAT_BIRIMI")]
        public string Fiat_birimi { get; set; }

        /// <summary>
        /// Azami Stok
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("AZAMI_STOK")]
        public double? Azami_Stok { get; set; }

        /// <summary>
        /// Asgari Stok
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ASGARI_STOK")]
        public double? Asgari_Stok { get; set; }

        /// <summary>
        /// Temin Süresi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TEMIN_SURESI")]
        public double? Temin_Suresi { get; set; }

        /// <summary>
        /// Kullanıcı mik
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KUL_MIK")]
        public double? Kul_Mik { get; set; }

        /// <summary>
        /// Risk Süresi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("RISK_SURESI")]
        public int? Risk_Suresi { get; set; }

        /// <summary>
        /// Zaman Birimi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ZAMAN_BIRIMI")]
        public string Zaman_Birimi { get; set; }

        /// <summary>
        /// Satış Fiat_1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATIS_FIAT1")]
        public double? Satis_Fiat1 { get; set; }

        /// <summary>
        /// Satış Fiat_2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATIS_FIAT2")]
        public double? Satis_Fiat2 { get; set; }

        /// <summary>
        /// Satış Fiat_3
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATIS_FIAT3")]
        public double? Satis_Fiat3 { get; set; }

        /// <summary>
        /// Satış Fiat_4
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATIS_FIAT4")]
        public double? Satis_Fiat4 { get; set; }

        /// <summary>
        /// Satış Dövizi Tipi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SAT_DOV_TIP")]
        public int? Sat_Dov_Tip { get; set; }

        /// <summary>
        /// Dövizli Alış Fiyatı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOV_ALIS_FIAT")]
        public double? Dov_Alis_Fiat { get; set; }

        /// <summary>
        /// Dövizlli Satış Fiyatı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOV_SATIS_FIAT")]
        public double? Dov_Satis_Fiat { get; set; }

        /// <summary>
        /// Dövizli Maliyet Fiyatı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOV_MAL_FIAT")]
        public double? Dov_Mal_Fiat { get; set; }

        /// <summary>
        /// Detay Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MUH_DETAYKODU")]
        public int? Muh_DetayKodu { get; set; }

        /// <summary>
        /// Birim Ağırlık
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BIRIM_AGIRLIK")]
        public double? Birim_Agirlik { get; set; }

        /// <summary>
        /// Nakliyet Tutar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("NAKLIYET_TUT")]
        public double? Nakliyet_Tut { get; set; }

        /// <summary>
        /// Kdv Oranı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV_ORANI")]
        public double? KDV_Orani { get; set; }

        /// <summary>
        /// Alış Dövizi Tipi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ALIS_DOV_TIP")]
        public int? Alis_Dov_Tip { get; set; }

        /// <summary>
        /// Depo Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DEPO_KODU")]
        public int? DEPO_KODU { get; set; }

        /// <summary>
        /// Döviz Türü
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOV_TUR")]
        public int? DOV_TUR { get; set; }

        /// <summary>
        /// Üretici Ölçü Br
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URET_OLCU_BR")]
        public int? Uret_Olcu_Br { get; set; }

        /// <summary>
        /// Bileşinmi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BILESENMI")]
        public string Bilesenmi { get; set; }

        /// <summary>
        /// Mamülmü
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAMULMU")]
        public string Mamulmu { get; set; }

        /// <summary>
        /// Formül Toplamı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FORMUL_TOPLAMI")]
        public double? Formul_Toplami { get; set; }

        /// <summary>
        /// UPDATE_KODU
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("UPDATE_KODU")]
        public string Update_Kodu { get; set; }

        /// <summary>
        /// Maximum İskonto
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAX_ISKONTO")]
        public double? Max_Iskonto { get; set; }

        /// <summary>
        /// Eczacı Kar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ECZACI_KARI")]
        public double? Eczaci_Kari { get; set; }

        /// <summary>
        /// Miktar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MIKTAR")]
        public double? Miktar { get; set; }

        /// <summary>
        /// Mal Fazlası
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAL_FAZLASI")]
        public double? Mal_Fazlasi { get; set; }

        /// <summary>
        /// Kdv Tenzil Oranı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV_TENZIL_ORAN")]
        public double? Kdv_Tenzil_Oran { get; set; }

        /// <summary>
        /// Kilit
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KILIT")]
        public string Kilit { get; set; }

        /// <summary>
        /// Önceki Kod
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONCEKI_KOD")]
        public string Onceki_Kod { get; set; }

        /// <summary>
        /// Sonraki Kod
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SONRAKI_KOD")]
        public string Sonraki_Kod { get; set; }

        /// <summary>
        /// Barkod_1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BARKOD1")]
        public string Barkod1 { get; set; }

        /// <summary>
        /// Barkod_2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BARKOD2")]
        public string Barkod2 { get; set; }

        /// <summary>
        /// Barkod_3
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BARKOD3")]
        public string Barkod3 { get; set; }

        /// <summary>
        /// Alış Kdv Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ALIS_KDV_KODU")]
        public double? Alis_Kdv_Kodu { get; set; }

        /// <summary>
        /// Alış Fiat_1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ALIS_FIAT1")]
        public double? Alis_Fiat1 { get; set; }

        /// <summary>
        /// Alış Fiat_2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ALIS_FIAT2")]
        public double? Alis_Fiat2 { get; set; }

        /// <summary>
        /// Alış Fiat_3
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ALIS_FIAT3")]
        public double? Alis_Fiat3 { get; set; }

        /// <summary>
        /// Alış Fiat_4
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ALIS_FIAT4")]
        public double? Alis_Fiat4 { get; set; }

        /// <summary>
        /// Lot Size
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("LOT_SIZE")]
        public double? Lot_Size { get; set; }

        /// <summary>
        /// Min Sip.Miktar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MIN_SIP_MIKTAR")]
        public double? Min_Sip_Miktar { get; set; }

        /// <summary>
        /// Sabit Sip Aralık
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SABIT_SIP_ARALIK")]
        public int? Sabit_Sip_Aralik { get; set; }

        /// <summary>
        /// Sip Politikasi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIP_POLITIKASI")]
        public string Sip_Politikasi { get; set; }

        /// <summary>
        /// Özellik Kodu_1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OZELLIK_KODU1")]
        public int? Ozellik_Kodu1 { get; set; }

        /// <summary>
        /// Özellik Kodu_2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OZELLIK_KODU2")]
        public int? Ozellik_Kodu2 { get; set; }

        /// <summary>
        /// Özellik Kodu_3
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OZELLIK_KODU3")]
        public int? Ozellik_Kodu3 { get; set; }

        /// <summary>
        /// Özellik Kodu_4
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OZELLIK_KODU4")]
        public int? Ozellik_Kodu4 { get; set; }

        /// <summary>
        /// Özellik Kodu_5
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OZELLIK_KODU5")]
        public int? Ozellik_Kodu5 { get; set; }

        /// <summary>
        /// Opsiyon Kodu_1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OPSIYON_KODU1")]
        public int? Opsiyon_Kodu1 { get; set; }

        /// <summary>
        /// Opsiyon Kodu_2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OPSIYON_KODU2")]
        public int? Opsiyon_Kodu2 { get; set; }

        /// <summary>
        /// Opsiyon Kodu_3
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OPSIYON_KODU3")]
        public int? Opsiyon_Kodu3 { get; set; }

        /// <summary>
        /// Opsiyon Kodu_4
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OPSIYON_KODU4")]
        public int? Opsiyon_Kodu4 { get; set; }

        /// <summary>
        /// Opsiyon Kodu_5
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OPSIYON_KODU5")]
        public int? Opsiyon_Kodu5 { get; set; }

        /// <summary>
        /// Bileşen Opsiyon Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BILESEN_OP_KODU")]
        public int? Bilesen_Op_Kodu { get; set; }

        /// <summary>
        /// Sip.veril.Mal
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIP_VER_MAL")]
        public double? Sip_Ver_Mal { get; set; }

        /// <summary>
        /// Elde.Bul.Mal
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ELDE_BUL_MAL")]
        public double? Elde_Bul_Mal { get; set; }

        /// <summary>
        /// Yıllık.Tah.Kul.Mik
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YIL_TAH_KUL_MIK")]
        public double? Yil_Tah_Kul_Mik { get; set; }

        /// <summary>
        /// Ekon Sip Miktar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKON_SIP_MIKTAR")]
        public double? Ekon_Sip_Miktar { get; set; }

        /// <summary>
        /// Eski Reçete
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ESKI_RECETE")]
        public string Eski_Recete { get; set; }

        /// <summary>
        /// Otamatik Üretim
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OTOMATIK_URETIM")]
        public string Otomatik_Uretim { get; set; }

        /// <summary>
        /// Alfkod
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ALFKOD")]
        public string Alfkod { get; set; }

        /// <summary>
        /// Safkod
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SAFKOD")]
        public string SafKod { get; set; }

        /// <summary>
        /// Kodturu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KODTURU")]
        public string Kodturu { get; set; }

        /// <summary>
        /// S_yedek1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK1")]
        public string S_Yedek1 { get; set; }

        /// <summary>
        /// S_yedek2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK2")]
        public string S_Yedek2 { get; set; }

        /// <summary>
        /// F_yedek3
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK3")]
        public double? F_Yedek3 { get; set; }

        /// <summary>
        /// F_yedek4
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK4")]
        public double? F_Yedek4 { get; set; }

        /// <summary>
        /// C_yedek5
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK5")]
        public string C_Yedek5 { get; set; }

        /// <summary>
        /// C_yedek6
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK6")]
        public string C_Yedek6 { get; set; }
    }
}
