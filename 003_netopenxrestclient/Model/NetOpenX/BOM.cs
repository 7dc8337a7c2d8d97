using Newtonsoft.Json;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// Plain data holder with no logic of its own. Every member is nullable and ignores nulls, so
    /// Newtonsoft.Json leaves out any property that was never set instead of writing null. A null
    /// BOMItemList is omitted entirely, while an empty list is still written as []. The JSON keys
    /// are the property names as written, so renaming a property changes the wire name. The
    /// nullable ints and double keep "not given" apart from 0.
    /// </summary>
    public class BOM
    {
        #region Properties

        /// <summary>
        /// Gets or sets the BOMItemList
        /// This is a List of BOMItemObject 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<BOMItem> BOMItemList { get; set; }

        /// <summary>
        /// Gets or sets the MetaObject
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Gets or sets the Name 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the PrmMamulKodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PrmMamulKodu { get; set; }

        /// <summary>
        /// Gets or sets the PrmSira 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PrmSira { get; set; }

        /// <summary>
        /// Gets or sets the PrmSeviye 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PrmSeviye { get; set; }

        /// <summary>
        /// Gets or sets the PrmSetNo 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PrmSetNo { get; set; }

        /// <summary>
        /// Gets or sets the PrmOtoUret 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PrmOtoUret { get; set; }

        /// <summary>
        /// Gets or sets the ReceteSayisi 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ReceteSayisi { get; set; }

        /// <summary>
        /// Gets or sets the MamulYapKod 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MamulYapKod { get; set; }

        /// <summary>
        /// Gets or sets the ReceteToplami 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? ReceteToplami { get; set; }

        /// <summary>
        /// Gets or sets the OlcuBirimi 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OlcuBirimi { get; set; }

        /// <summary>
        /// Gets or sets the PrmOprBil 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PrmOprBil { get; set; }
        #endregion
    }
}
