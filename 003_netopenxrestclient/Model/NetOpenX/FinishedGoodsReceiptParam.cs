/*
 * Defines a JSON data shape in which every property is a reference type or a nullable value type,
 * and each one is marked so that Json.NET leaves it out of the output when it is null. A caller
 * fills only the fields it needs, and the rest never appear in the serialized object. No method or
 * validation runs here. The IsEmriNoAralikAlt/IsEmriNoAralikUst, TarihAralikAlt/TarihAralikUst and
 * VardiyaAralikAlt/VardiyaAralikUst pairs are not checked against each other, so any ordering
 * between them is left to whoever sets them.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Enums;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// No constructor is declared, so a new instance has every property null and serializes to an
    /// empty JSON object until fields are assigned.
    /// </summary>
    public class FinishedGoodsReceiptParam
    {
        /// <summary>
        /// Meta has no converter or name set here. It is serialized by whatever rules apply to its
        /// own type, and it is dropped entirely when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String IsEmriNoAralikAlt { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String IsEmriNoAralikUst { get; set; }

        /// <summary>
        /// The dates are nullable so that an unset bound is omitted rather than sent as
        /// DateTime.MinValue. Under Json.NET's default settings, a set value is written in ISO 8601
        /// form, and its DateTimeKind decides whether an offset or Z is appended.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? TarihAralikAlt { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? TarihAralikUst { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? VardiyaAralikAlt { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? VardiyaAralikUst { get; set; }

        /// <summary>
        /// Boolean? gives three states. Null omits the key, while false is written explicitly, so
        /// setting false is not the same as leaving the field unset.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? FislerIsEmriBazindaTekTekOlusturulsun { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String FisNoSerisi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Oncelik { get; set; }

        /// <summary>
        /// The enum settings are nullable for the same reason: without the ?, an unset value would
        /// serialize as the enum's default member.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTUAKDepoOncelik? DepoOnceligi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GirisDepo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? CikisDepo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? FislerOtomatikUretilsin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? OtoYariMamullerdeGirdiCikti { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? OtoYariMamullerdeStoktanKullan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTMamulOlcuBirimi? MamullerOlcuBirimi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBakiye? Bakiye { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTHataliKayitPolitikasi? HataliKayitlarPolitikasi { get; set; }
    }
}
