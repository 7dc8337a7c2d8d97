/*
 * Defines the top of a three-level JSON tree. An order carries a list of MaintenanceProcedure
 * objects, and each of those carries its own lists of MaintenanceProcedureItem and
 * MaintenanceProcedureEmployee entries. Json.NET walks the whole tree when serializing or reading
 * it. At every level, a null property is left out, and nothing here computes or validates values.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Enums;
using System;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class MaintenanceOrder
    {
        /// <summary>
        /// A null list is omitted, but an empty list is still written as [], so the caller chooses
        /// between sending no key and sending an explicitly empty array. Element order is kept as
        /// JSON array order.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MaintenanceProcedure> MaintenanceProcedureList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String BakimEmriNo { get; set; }

        /// <summary>
        /// Each enum field is nullable, so an unset value is omitted rather than sent as the enum's
        /// default member.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBkmEmriMakTip? MakTip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MakineKaynakId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BakimId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PersonelId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBkmEmriDurumu? BakimEmriDurumu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EmirTalepTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BakimBaslangicTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BakimBitisTarihi { get; set; }

        /// <summary>
        /// Duruslu is a Boolean?, so false is sent explicitly and only null drops the key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? Duruslu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String ARIZAKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBkmEmriKategorisi? BakimEmriKategorisi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DurumId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String EmirAciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String BakimAciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBkmEmriRefTip? BakimEmriRefTip { get; set; }

        /// <summary>
        /// RefId is set independently of BakimEmriRefTip. The class does not require both or
        /// neither.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? RefId { get; set; }

        /// <summary>
        /// BakimEmriIslemiCount is a plain settable number, not computed from
        /// MaintenanceProcedureList. It can differ from the list's length because nothing here
        /// keeps the two in step.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BakimEmriIslemiCount { get; set; }
    }
}
