/*
 * Holds the header values that ProducerReceipt places under its Ust property, as a flat set of
 * nullable strings, numbers, dates and flags serialized with Newtonsoft.Json. Every property is
 * marked to be skipped when null, so an unset value is absent from the JSON and is not sent as
 * null, while an empty string is still written. No PropertyName is given, so each written JSON key
 * is the property name exactly as spelled, underscores and casing included, and renaming a
 * property changes the wire format.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ProducerReceiptHeader
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// If a JSON number is too large or too small for Int32, deserialization throws and does
        /// not store a truncated value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? Sube_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FATIRS_NO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? TIPI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_ISIM { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_ADRES { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_IL { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_ILCE { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Cari_Vergi_Daire { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Cari_Vergi_No { get; set; }
        /// <summary>
        /// Newtonsoft's default settings write dates in ISO 8601 form, and a null date is left out
        /// entirely.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Cari_Kodu { get; set; }
        /// <summary>
        /// These amounts are doubles, so a decimal fraction such as 0.1 is stored as the nearest
        /// binary value and sums of such values can differ in the last digits. Nothing here checks
        /// one amount against another.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BRUTTUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Fon { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Stopaj { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Borsa { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Avans { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Cek_No { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Banka { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Cek_Tarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Cek_Tutar { get; set; }
        /// <summary>
        /// As a double, BagkurNo holds integers exactly only up to 2^53, which is
        /// 9,007,199,254,740,992, so longer digit strings lose their last digits.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BagkurNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Mera { get; set; }
        /// <summary>
        /// Int16 limits this value to the range -32768 through 32767, and a JSON number outside
        /// that range fails deserialization.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int16? ODEMEGUNU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Son_Islem_Tar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Bagkur { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Baba_Adi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DogumYT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Urun_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Urun_Ismi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Urun_Fiati { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TesmNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kasa_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Update_Kodu { get; set; }
        /// <summary>
        /// Genel_Toplam and Pesinat are set independently of BRUTTUTAR and the other amounts above,
        /// and no code here derives a total.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Genel_Toplam { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Pesinat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? MurFiat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? GirDepo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? CikDepo { get; set; }
        /// <summary>
        /// A nullable flag has three states: true, false, or null. A null value omits the key, so
        /// the receiver gets no value at all.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Pesin_Satis { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? I_Yedek8 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Cari_Soyad { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TCNO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Kesinti_Dahil { get; set; }
        /// <summary>
        /// GIB_FATIRS_NO and FATIRS_NO are distinct properties with distinct keys, and setting one
        /// leaves the other null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GIB_FATIRS_NO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EMustahsil { get; set; }
    }
}
