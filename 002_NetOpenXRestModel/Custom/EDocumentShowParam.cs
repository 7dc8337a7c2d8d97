/*
 * Adds a GIB number, an HTML path, a box type and an envelope id to the e-document type. Only
 * EDocumentType comes from SetParam, and null strings are left out of the JSON.
 */
using NetOpenX.Rest.Model.Enums;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class EDocumentShowParam : EDocumentParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GIBDocumentNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HtmlPath { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTEBelgeBoxType DocumentBoxType { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EnvelopeId { get; set; }
    }
}
