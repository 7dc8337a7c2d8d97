/*
 * Holds a small set of values in a Newtonsoft.Json data object. Each property is nullable and is
 * omitted from output, or left unassigned on input, when null. MerkezMi is bool?, so false is
 * written while null is not.
 */
using NetOpenX.Rest.Client.Model.NetOpenX;
using Newtonsoft.Json;
using System.Net.Http;
using System.Web;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class BranchsInfo
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SubeKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SubeIsmi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IsletmeKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsletmeIsmi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MerkezMi { get; set; }
    }
}
