/*
 * Groups Contracts records into one list with a name, a separate count and Meta, for
 * Newtonsoft.Json. Null properties are skipped on output.
 */
namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ContractsMain
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Client.Model.Meta Meta { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BaglantiAdedi { get; set; }

        /// <summary>
        /// Stays null until it is set or filled from JSON, so create it before adding records.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<global::NetOpenX.Rest.Client.Model.NetOpenX.Contracts> Baglantis { get; set; }
    }
}
