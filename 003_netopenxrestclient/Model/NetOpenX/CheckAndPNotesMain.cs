/*
 * Holds a list of CheckAndPNotes items plus options that apply to the whole list, as a data object
 * that Newtonsoft.Json reads and writes. It has no behaviour: callers set properties and the
 * serializer reads them. Every property except Evraklar and CekSenEvrakKaydetmeTip is left out of
 * the output when null, so an unset option is absent rather than sent as null.
 */
namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class CheckAndPNotesMain
    {
        /// <summary>
        /// No JsonProperty attribute, so a null list follows the serializer's own null setting, and
        /// with Newtonsoft's defaults that writes an explicit null. The list starts as null, so
        /// create it before adding items.
        /// </summary>
        public System.Collections.Generic.List<global::NetOpenX.Rest.Client.Model.NetOpenX.CheckAndPNotes> Evraklar { get; set; }

        /// <summary>
        /// Like Evraklar, this nullable enum has no null-ignore rule, so leaving it null sends an
        /// explicit null under default settings.
        /// </summary>
        public global::NetOpenX.Rest.Client.Model.Enums.JTCekSenetEvrakKaydetmeTipi? CekSenEvrakKaydetmeTip { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Client.Model.Meta Meta { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EvrakAdedi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Client.Model.NetOpenX.CheckAndPNotes OkunanCS { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Client.Model.Enums.JTCekSenType? Tip { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? OtoNumaraGetir { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? CariMuhKayitYapilsin { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ProgNo { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BordroNo { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? kefilSayisi { get; set; }
    }
}
