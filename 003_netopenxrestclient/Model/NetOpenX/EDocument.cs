/*
 * Collects the options for one EDocument request as nullable fields that Newtonsoft.Json
 * serializes, and holds no logic itself. Most members are bool? switches. Because each is dropped
 * from the JSON when null, a caller sends only the switches it sets, and the reader sees the rest
 * as absent rather than false. BelgeNo and Name are strings; Tip and KaynakTip are enums.
 */
namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class EDocument
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Client.Model.Meta Meta { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }

        /// <summary>
        /// An enum of type JTEBelgeTip. Left null, it is omitted; when set, it serializes as its
        /// numeric value under Newtonsoft's default enum handling.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Client.Model.Enums.JTEBelgeTip? Tip { get; set; }

        /// <summary>
        /// An int? so that 0 can be sent as a real value, distinct from leaving the field out with
        /// null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DizaynNo { get; set; }

        /// <summary>
        /// From here through IptalKontrol, every member except KaynakTip is a bool? switch. Setting
        /// false writes false into the JSON, while null omits the key entirely.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? GonderimSekliEPosta { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? InternetSatisTip { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ProformaBelge { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? SubelerDahil { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? TeslimCaridenOlustur { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? DizaynKontrol { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? DovizliOlustur { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? DorlevelServiseGonder { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Ihracat { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? SiparisBilgiBas { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? SatirIskDikkateAlma { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? BedelsizIhracat { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? FiyatBilgileriBasilsin { get; set; }

        /// <summary>
        /// JTEBelgeKaynakTipi is a separate enum from the JTEBelgeTip used by Tip, so the two
        /// fields take values from different sets.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Client.Model.Enums.JTEBelgeKaynakTipi? KaynakTip { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? KalemlerKumuleEdilsin { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? EBelgeAPI { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IptalKontrol { get; set; }
    }
}
