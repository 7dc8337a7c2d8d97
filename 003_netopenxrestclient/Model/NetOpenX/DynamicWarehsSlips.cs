/*
 * Top of a three-level slip model: this record holds a list of DynWarehsSlipLines, and each line
 * holds DynWarehsSlipCellLines. All three are plain Newtonsoft.Json data objects whose null
 * properties are left out of the JSON.
 */
namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class DynamicWarehsSlips
    {
        /// <summary>
        /// Newtonsoft.Json writes nullable enums such as this as their numeric value, unless a
        /// string enum converter is configured. The field is omitted when null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Client.Model.Enums.JTDepoBelgeTipi? BelgeTipi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Client.Model.Meta Meta { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BelgeNumarasi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CariKodu { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Client.Model.Enums.JTDepoIslemTipi? HareketTipi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? HareketAdedi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<global::NetOpenX.Rest.Client.Model.NetOpenX.DynWarehsSlipLines> Harekets { get; set; }
    }
}
