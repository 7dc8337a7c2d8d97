/*
 * Leaf of the maintenance tree: one element of MaintenanceProcedure.MaintenanceProcedureItemList,
 * serialized as a flat JSON object whose null properties are dropped.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Enums;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class MaintenanceProcedureItem
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SIRANO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String StokKodu { get; set; }

        /// <summary>
        /// HareketTipi is a nullable enum, so an unset value is omitted rather than sent as the
        /// enum's default member.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBkmEmriIslemStoguHareketTipi? HareketTipi { get; set; }

        /// <summary>
        /// Miktar and BirimFiyat are separate Double? values. No total is computed from them here,
        /// and 0 is still written, unlike null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? BirimFiyat { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String BelgeNo { get; set; }
    }
}
