/*
 * Holds one finished-goods receipt as a set of nullable properties that Newtonsoft.Json writes to
 * and reads from a JSON object. The line objects sit in Kalem and ItemSlipLineSeries objects sit
 * in Seri, nested beneath the receipt. Every property carries the same JsonProperty setting, so
 * any property left null is left out of the written JSON. No property sets its own key name, so
 * each JSON key is the C# property name as spelled, and renaming a property changes the key.
 * Nothing here checks values or keeps fields in step, so whatever a caller sets is what gets
 * written.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;
using System;
using System.Collections.Generic;
namespace NetOpenX.Rest.Client.Model.NetOpenX {
    /// <summary>
    /// Every value-type property is declared nullable, so a new instance with nothing set writes as
    /// an empty JSON object. The nullable form also separates a value that was never given from a
    /// real zero or false.
    /// </summary>
    public class FinishedGoodsReceiptWChanges {
        /// <summary>
        /// Null drops the key entirely, but an empty list is not null and is written as an empty
        /// JSON array. Assigning new List and assigning null therefore produce different JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<FinishedGoodsReceiptWChangesLines> Kalem {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLineSeries> Seri {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FisSeri {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UretSon_FisNo {get;set;}
        /// <summary>
        /// When reading JSON, a null value for this or any other property here is skipped rather
        /// than assigned. Populating an existing instance therefore keeps its earlier value instead
        /// of clearing it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? UretSon_Tarih {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UretSon_SipNo {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? UretSon_Depo {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UretSon_Mamul {get;set;}
        /// <summary>
        /// Held as binary floating point, so decimal amounts are not exact: 0.1 plus 0.2 gives
        /// 0.30000000000000004. Comparisons on these amounts need a small tolerance.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UretSon_Miktar {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UretSon_MalY1 {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UretSon_Maly2 {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_Yedek1 {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_Yedek2 {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek1 {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek2 {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek3 {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek4 {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek1 {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek2 {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek1 {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek2 {get;set;}
        /// <summary>
        /// sbyte covers only -128 to 127, so a JSON number outside that range cannot be read into
        /// this property. A wider C# value needs an explicit cast before it can be assigned.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public sbyte? B_Yedek1 {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public sbyte? B_Yedek2 {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek1 {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek2 {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Recete_Tarih {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SetNo {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Oncelik {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KayitYapanKul {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DuzeltmeYapanKul {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DuzeltmeTarihi {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod {get;set;}
        /// <summary>
        /// Uses the same JTOlcuBr enum type as OlcuBirimi on each line object, so the receipt and
        /// its lines take values from the same set of enum members.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTOlcuBr? Mamul_Olcu_Birimi {get;set;}
        /// <summary>
        /// Has three states: true and false are both written, while null leaves the key out.
        /// Sending false is therefore not the same as leaving the property unset.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? StokDepoKullan {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public sbyte? BAKIYE_DEPO {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OTO_YMAM_STOK_KULLAN {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OTO_YMAM_GIRDI_CIKTI {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SeriSayisi {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBelgeTipi? BelgeTipi {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDepoOnceligi? DepoOnceligi {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? HataKodu {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HataMesaji {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SeriVarMi {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? AltRecNo {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? AltRecKullan {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HatKodu {get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KayitlaraGecilsin {get;set;}
    }
}
