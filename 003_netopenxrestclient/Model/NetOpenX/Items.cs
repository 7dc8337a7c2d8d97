/*
 * Wraps a stock item's basic and supplementary information blocks for JSON, and turns itself into
 * a string through the shared serializer helper.
 */
namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    using Newtonsoft.Json;
    using global::NetOpenX.Rest.Client.Helper;
    public class Items
    {
        public ItemsSuppInfo StokEkBilgi { get; set; }

        public ItemsPrimInfo StokTemelBilgi { get; set; }

        public string Serialize()
        {
            // Output format and settings come from JSonSerializer<Items>.
            return JSonSerializer<Items>.Serialize(this);
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
    }
}
