/*
 * Leaf of the maintenance tree: one element of
 * MaintenanceProcedure.MaintenanceProcedureEmployeeList, holding four optional properties that are
 * each left out of the JSON when null.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Enums;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class MaintenanceProcedureEmployee
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SIRANO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PersonelId { get; set; }

        /// <summary>
        /// SaatlikBirimUcret is a Double?, so a zero rate is sent as 0, while null sends nothing.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? SaatlikBirimUcret { get; set; }
    }
}
