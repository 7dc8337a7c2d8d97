/*
 * Holds one record as a flat set of nullable properties plus a list of JKasaKdv items, shaped for
 * Newtonsoft.Json to write to and read from JSON. Every property carries NullValueHandling.Ignore,
 * so only the properties a caller assigns appear in the written JSON. No property sets a JSON
 * name, so each key is the property name exactly as spelled here. The class has no methods and
 * does no checks, so any rule about which fields must be filled is enforced elsewhere.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;
using System;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class SafeDeposits
    {
        /// <summary>
        /// When null, this key is left out of the output. When reading, a JSON null for it is
        /// skipped and the property keeps its current value, which is null on a freshly created
        /// object.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        /// <summary>
        /// The key is written exactly as "KsMas_Kod", so renaming the property changes what is
        /// sent. Newtonsoft matches keys case-insensitively on reading by default.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KsMas_Kod { get; set; }
        /// <summary>
        /// Written in Newtonsoft's default ISO 8601 form. The value's DateTimeKind decides whether
        /// a Z or offset suffix is added, so the same clock time as Local or Utc produces different
        /// text.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Fisno { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Tip { get; set; }
        /// <summary>
        /// Being nullable, leaving this unset omits the key, while assigning 0 still writes
        /// "Tutar": 0, so zero and absent stay distinct for the receiver.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Tutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Cari_Muh { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DovizTut { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kur { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Plasiyer_Kodu { get; set; }
        /// <summary>
        /// A JSON number outside the int range, such as 3000000000, makes deserialization fail
        /// rather than wrap around.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OdemeTuru { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Update_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Zaman { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Kull_ID { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kredi_Kart_No { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kdv_Oran { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kdv_Dahil { get; set; }
        /// <summary>
        /// The Yedek1 to Yedek10 slots differ in type: 1, 2 and 6 are strings, 3 to 5 doubles, 7 to
        /// 9 ints and 10 a date. Text that is not a number fails to convert into slots 3 to 5 or 7
        /// to 9.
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
        public string KayitYapanKul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DuzeltmeYapanKul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DuzeltmeTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OnayNum { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sira { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Kaynak { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Entegrefkey { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KrtSozMasInckeyNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Taksit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Gecerli { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ReferansKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BankaEfektifTarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BankaYevmiyeAciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BankaAciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariHareketAciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? CariEfektifTarih { get; set; }
        /// <summary>
        /// Declared as short, so only -32768 to 32767 fit, and a larger JSON number fails
        /// deserialization.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public short? DovizTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BFormCariKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Rapor_Kodu2 { get; set; }
        /// <summary>
        /// Nothing in this class ties this count to KdvKalems. Each is set and serialized on its
        /// own, so a caller filling KdvKalems must set this value too if the two are to match.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KdvKalemAdedi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeTuru { get; set; }
        /// <summary>
        /// A null list is omitted, an empty list is written as [], and each JKasaKdv element is
        /// serialized by its own attributes. After reading JSON without this key the property stays
        /// null, so code that loops over it must check for null first.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<JKasaKdv> KdvKalems { get; set; }
    }
}
