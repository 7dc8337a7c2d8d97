/*
 * Holds one result record read from or written as JSON, again with every field nullable and
 * skipped when null. On deserialization, NullValueHandling.Ignore skips null tokens, so a property
 * stays at its initial null both when its key is absent and when its key is explicitly null. Code
 * reading this object therefore has to null-check each field, including quantities, dates and the
 * status. The type only stores values; it computes nothing from them.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Enums;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class FinishedGoodsReceiptResult
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Fisno { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String IsEmriNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String MamulKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String MamulAdi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String YapilandirmaKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String YapilandirmaAciklama { get; set; }

        /// <summary>
        /// The quantities are Double?, so decimal amounts are held as binary floating point. An
        /// exact equality test such as UretilecekMiktar == IsEmriBakiyesi can fail for values that
        /// look equal, and null here means absent, not zero.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? IsEmriBakiyesi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? UretilecekMiktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? FireMiktari { get; set; }

        /// <summary>
        /// DepoKodu is an int?, so a value of 0 is a real value that gets serialized. Only null
        /// leaves the key out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DepoKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BaslangicTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BitisTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? TeslimTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SiparisNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SiparisSiraNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String ProjeKodu { get; set; }

        /// <summary>
        /// SERILOTNO and DURUM keep their upper-case names as they stand. Because no PropertyName
        /// is set, those exact spellings become the JSON keys.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SERILOTNO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String RevizyonNo { get; set; }

        /// <summary>
        /// A null or absent status leaves DURUM null, which is distinct from every member of
        /// JTUskSonucDurum.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTUskSonucDurum? DURUM { get; set; }

        /// <summary>
        /// HataStrList is handled as a single object. It stays null when the JSON has no such key,
        /// so it must be checked before use.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public StrList HataStrList { get; set; }
    }
}
