/*
 * Represents the middle level of the maintenance tree: one element of
 * MaintenanceOrder.MaintenanceProcedureList. It holds its own lists of MaintenanceProcedureItem
 * and MaintenanceProcedureEmployee entries alongside scalar fields, and all of them are omitted
 * from the JSON when null.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Enums;
using System;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class MaintenanceProcedure
    {
        /// <summary>
        /// Both lists follow the same null-versus-empty rule as the order's list: null drops the
        /// key, and an empty list writes [].
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MaintenanceProcedureItem> MaintenanceProcedureItemList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MaintenanceProcedureEmployee> MaintenanceProcedureEmployeeList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// SIRANO is a String, not a number, so leading zeros or padding pass through unchanged.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SIRANO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IslemId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BaslangicTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BitisTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBkmEmriIslemDurumu? BakimEmriIslemDurumu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Aciklama { get; set; }

        /// <summary>
        /// These two counts are plain values. They are not derived from the two lists above and can
        /// differ from their lengths.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BakimEmriIslemStoguCount { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BakimEmriIslemPersoneliCount { get; set; }
    }
}
