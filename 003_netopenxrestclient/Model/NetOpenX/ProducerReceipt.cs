/*
 * Combines one ProducerReceiptHeader under Ust with a list of ProducerReceiptLines under Kalems
 * for JSON exchange through Newtonsoft.Json. KalemAdedi is stored apart from the list, so nothing
 * here keeps it equal to Kalems.Count.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ProducerReceipt
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? KalemAdedi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ProducerReceiptHeader Ust { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProducerReceiptLines> Kalems { get; set; }
    }
}
