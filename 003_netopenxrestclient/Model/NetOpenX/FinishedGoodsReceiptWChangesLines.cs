/*
 * Models one line of a finished-goods receipt. The receipt holds a list of these in its Kalem
 * property, and each line may carry its own ItemSlipLineSeries list in KalemSeri. As in the
 * receipt class, every property is nullable and is left out of written JSON when null, and each
 * JSON key is the property name as written.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;
using System;
using System.Collections.Generic;
namespace NetOpenX.Rest.Client.Model.NetOpenX {
    public class FinishedGoodsReceiptWChangesLines {
        /// <summary>
        ///  $expand=InventoryChanges\FinishedGoodsReceiptWChangesLines\KalemSeri kullanılır.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLineSeries> KalemSeri {get;set;}
        /// <summary>
        ///  $expand=InventoryChanges\FinishedGoodsReceiptWChangesLines\Meta kullanılır.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Index {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTGirisCikis? GC {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DepoKodu {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTOlcuBr? OlcuBirimi {get;set;}
        /// <summary>
        /// Miktar and Miktar2 are independent doubles. Nothing here derives one from the other or
        /// keeps them consistent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar2 {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ekalan {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EkAlan2 {get;set;}
        /// <summary>
        /// Separate from the receipt's own Aciklama, YapKod, IncKeyNo and SeriVarMi properties.
        /// Setting a value on the receipt does not copy it to its lines.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SeriVarMi {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EksiBakiyeliBilesen {get;set;}
    }
}
