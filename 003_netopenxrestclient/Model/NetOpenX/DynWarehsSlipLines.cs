/*
 * Represents one line of a DynamicWarehsSlips record and carries its own list of
 * DynWarehsSlipCellLines below it. Newtonsoft.Json serializes it and skips any property that is
 * null.
 */
namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class DynWarehsSlipLines
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Client.Model.Meta Meta { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string YapKod { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StokAdi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Yerlestirilen { get; set; }

        /// <summary>
        /// Both depot codes are nullable ints, so a line can send one, both or neither. Null leaves
        /// the field out, and 0 is sent as a value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? GirisDepoKodu { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CikisDepoKodu { get; set; }

        /// <summary>
        /// Stored apart from HucreHareketKalems. Nothing keeps this number in step with that list's
        /// Count, so each one is set on its own.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? HucreHareketAdedi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<global::NetOpenX.Rest.Client.Model.NetOpenX.DynWarehsSlipCellLines> HucreHareketKalems { get; set; }
    }
}
