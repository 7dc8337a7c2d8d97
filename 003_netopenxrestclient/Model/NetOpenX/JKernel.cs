/*
 * Carries a set of optional settings and values exchanged as JSON through Newtonsoft.Json, and
 * nests a JDorlevelHata object and a CompaniesList. Every property is nullable and marked to be
 * skipped when null, so a caller sets only the values it wants sent and the rest are absent from
 * the JSON.
 */
using NetOpenX.Rest.Client.Model.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class JKernel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JDorlevelHata SonDorlevelHata { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Version { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public CompaniesList SirketListesi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? EDorlevelKulSay { get; set; }
        /// <summary>
        /// These two properties have no converter attribute, so Newtonsoft's default settings write
        /// these enum values as numbers.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDorlevelAnaSurum? DorlevelAnaSurum { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDorlevelAltSurum? DorlevelAltSurum { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsCallerAppDorlevel { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RegistryDBUser { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RegistryDBPassword { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HashCode { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? CallerApplicationUserId { get; set; }
        /// <summary>
        /// A null list is omitted, but an empty list is still written as an empty JSON array,
        /// because the null rule covers only null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<Boolean> EkModulVars { get; set; }
    }
}
