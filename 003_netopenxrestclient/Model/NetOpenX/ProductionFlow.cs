/*
 * Models a production-flow record and its resource rows as plain data for JSON exchange through
 * Newtonsoft.Json. Nearly every property is nullable and marked to be skipped when null. A caller
 * fills only the fields it wants sent, and the rest are left out of the output instead of
 * appearing as null. ProductionFlow holds two lists of ProductionFlowResource, and the small
 * receipt class carries just Meta. None of these types has methods or checks of its own.
 */
using NetOpenX.Rest.Client.Model.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// Flat set of optional fields plus two resource lists. No field depends on another in code, so
    /// any combination can be built and serialized.
    /// </summary>
    public class ProductionFlow
    {
        /// <summary>
        /// ResourceList is the one property in this class without the ignore-null attribute. Under
        /// Json.NET's default settings, a null list is written as an explicit null instead of being
        /// dropped.
        /// </summary>
        public List<ProductionFlowResource> ResourceList { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmriNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CONFSIRANO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OpKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OPSIRANO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IstasyonKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SIMULTANEOPR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MRPMAKINENO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MRPISCINO { get; set; }
        /// <summary>
        /// Nullable dates follow Json.NET's date handling when present and disappear from the
        /// output when null. Start and end dates are stored independently, and nothing here checks
        /// their order.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BASLANGICTARIH { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BASLANGICVARDIYA { get; set; }
        /// <summary>
        /// SURE and SURETIPI are separate values. No code here converts or validates one against
        /// the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SURE { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SURETIPI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BITISTARIHSAAT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AKTIVITEKODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ARIZAKODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ISLENDI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? URETILENMIKTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FIREMIKTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RevNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SERILOTNO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? USKDEPOKODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIK1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIK2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIK3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIK4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STOKURS_INCKEYNO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OPR_KAYNAK_VIEW { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? BASLADI_BITMEDI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SUBISEMRI_NO { get; set; }
        /// <summary>
        /// This is a stored count, not computed from UAKKaynakLists. If the list holds 3 items and
        /// this is set to 2, both values are serialized exactly as given.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? UAKKaynakListCount { get; set; }
        /// <summary>
        /// Nullable enum fields are omitted when null. When set, they are written as whatever the
        /// enum's own serialization yields.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTOlcuBr? OLCUBRMIKTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTOlcuBr? OLCUBRFIRE { get; set; }
        /// <summary>
        /// This list uses the same element type as ResourceList but, unlike it, is dropped from the
        /// JSON when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProductionFlowResource> UAKKaynakLists { get; set; }
    }

    /// <summary>
    /// One resource row. All five members are optional, so a row with only Meta set serializes with
    /// just that key.
    /// </summary>
    public class ProductionFlowResource
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MRPISCI_ID { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GozSayisi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Omur { get; set; }

    }

    /// <summary>
    /// Holds only Meta. When Meta is null, this object serializes to an empty JSON object.
    /// </summary>
    public class ProductionFlowToFinishedGoodsReceipt
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
    }
}
