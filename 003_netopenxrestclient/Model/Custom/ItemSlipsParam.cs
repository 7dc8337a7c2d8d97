/*
 * Request bodies for item slip calls: ItemSlipsParam holds a document type, number and customer
 * code, and ItemSlipsPrintParam adds a design number and a stream flag. SetParam fills the base
 * fields from a positional string array.
 */
using Newtonsoft.Json;
using System;
using NetOpenX.Rest.Client.Model.Enums;
namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ItemSlipsParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTip DocumentType { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerCode { get; set; }
        /// <summary>
        /// Positions are 0 for type, 1 for number and 2 for customer code. Missing trailing entries
        /// leave those properties unchanged, and a null array throws.
        /// </summary>
        public void SetParam(string[] _params)
        {
            JTFaturaTip _type = JTFaturaTip.ftAFat;
            if (_params.Length>0)
            {
                // If the text does not parse, TryParse writes default(JTFaturaTip), the zero
                // member, into _type, which replaces the ftAFat start value.
                Enum.TryParse(_params[0], out _type);
                this.DocumentType = _type;
            }
            if (_params.Length > 1)
            {
                this.DocumentNumber = _params[1];
            }
            if (_params.Length > 2)
            {
                this.CustomerCode = _params[2];
            }
        }
    }
    public class ItemSlipsPrintParam : ItemSlipsParam
    {
        /// <summary>
        /// An int or bool is never null, so the null-ignore setting never drops these fields, and 0
        /// and false are still serialized.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int DesignNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool StreamSupport { get; set; }
    }
}
