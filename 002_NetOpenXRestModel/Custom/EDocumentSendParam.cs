/*
 * Adds a document number, a customer code, an invoice type and an export flag to the e-document
 * type. Only EDocumentType comes from SetParam, and the enum and the bool are always serialized
 * because they cannot be null.
 */
using NetOpenX.Rest.Model.Enums;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class EDocumentSendParam : EDocumentParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerCode { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTip DocumentType { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool IsExport { get; set; }
    }
}
