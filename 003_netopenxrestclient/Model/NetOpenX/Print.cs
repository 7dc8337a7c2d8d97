/*
 * Holds three optional values for exchange as JSON through Newtonsoft.Json: a printer index, a
 * printer name and a PDF path. Each can be given or left null, and a null value is omitted.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class Print
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? PrinterIndex { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PDFPath { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PrinterName { get; set; }
    }
}
