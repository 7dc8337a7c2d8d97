/*
 * Wraps a list of CompaniesInfo entries with a separate count and Meta, forming the outer layer of
 * the CompaniesList, CompaniesInfo, BranchsInfo nesting. All three properties are omitted from the
 * JSON when null.
 */
namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class CompaniesList
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Client.Model.Meta Meta { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SirketSayisi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<global::NetOpenX.Rest.Client.Model.NetOpenX.CompaniesInfo> SirketInfos { get; set; }
    }
}
