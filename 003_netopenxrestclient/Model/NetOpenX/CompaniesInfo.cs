/*
 * Describes one company entry, with its branches held in a list of BranchsInfo, for JSON reading
 * and writing by Newtonsoft.Json. Each property is nullable and skipped when null, so a missing
 * JSON field simply leaves the property null.
 */
namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class CompaniesInfo
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Client.Model.Meta Meta { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SirketAdi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SirketYili { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DevirSirket { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DevirYili { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SubeSayisi { get; set; }

        /// <summary>
        /// This is null, not empty, when the JSON lacks the field or sets it to null. SubeSayisi is
        /// a separate value, and nothing here keeps it equal to this list's Count.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<global::NetOpenX.Rest.Client.Model.NetOpenX.BranchsInfo> SubeInfos { get; set; }
    }
}
