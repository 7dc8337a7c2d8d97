/*
 * Print request carrying Sira, a design number and a JTKasaBasimTipi printing type. All three are
 * value types, so the null-ignore setting never omits them.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class SafeDepositPrintParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Sira { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int DesignNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTKasaBasimTipi PrintingType { get; set; }
    }
}
