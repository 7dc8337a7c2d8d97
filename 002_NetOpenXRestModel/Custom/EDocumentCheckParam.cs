/*
 * Extends the e-document type with a date range, a box type and an all-branches flag. The
 * inherited SetParam fills only EDocumentType, and unset dates serialize as DateTime.MinValue.
 */
using NetOpenX.Rest.Model.Enums;
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class EDocumentCheckParam : EDocumentParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime StartDate { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime EndDate { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTEBelgeBoxType DocumentBoxType { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool AllBranches { get; set; }
    }
}
