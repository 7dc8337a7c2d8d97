/*
 * Holds one line nested under DynWarehsSlipLines, the innermost level of the DynamicWarehsSlips
 * model, for Newtonsoft.Json. Like the other models it only stores values, and any property left
 * null is omitted from the JSON.
 */
namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class DynWarehsSlipCellLines
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Client.Model.Meta Meta { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HucreKodu { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DepoFisNumarasi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Tarih { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NetMiktar { get; set; }

        /// <summary>
        /// Typed as JTDepoHareketTipi, a different enum from the one used by the HareketTipi of
        /// DynamicWarehsSlips, which is JTDepoIslemTipi. The two values are not interchangeable.
        /// Newtonsoft writes the value as a number unless a string enum converter is configured.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Client.Model.Enums.JTDepoHareketTipi? HareketTipi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BrutMiktar { get; set; }
    }
}
