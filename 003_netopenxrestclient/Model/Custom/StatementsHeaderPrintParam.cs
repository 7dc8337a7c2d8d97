/*
 * Adds print options to StatementsHeaderParam. The inherited SetParam fills only Seri_No and
 * Dekont_No, so DesignNumber and the three person fields must be set directly before serializing.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class StatementsHeaderPrintParam : StatementsHeaderParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int DesignNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PersonPrepared { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PersonConfirmed { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PersonChecked { get; set; }
    }
}
