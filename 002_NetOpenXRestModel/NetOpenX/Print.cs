/*
 * Maps printer settings between a Basim object and a JSON-serializable model, in both directions.
 * The ToCom methods write only the fields the caller filled in onto a Basim. The ToJson overloads
 * fill the model from a Basim, a NetRS recordset or a DataRow. Both row readers share one static
 * table of property attributes, which is built on first use.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System.Collections.Generic;



namespace NetOpenX.Rest.Model.NetOpenX
{
    public class Print : global::NetOpenX.Rest.Core.Interface.IModel
    {
        /// <summary>
        /// Keyed by property name and static, so every Print instance shares the one table built by
        /// the first row-reading ToJson call.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [Newtonsoft.Json.JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta
        {
            get;
            set;
        }
        /// <summary>
        /// Handle, Name and Kernel never appear in serialized output, while Meta and the printer
        /// fields are left out only when null.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int? Handle { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public string Name { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public JKernel Kernel { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PrinterIndex   {	get; set; }
  	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PDFPath   {	get; set; }
  	[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PrinterName   {	get; set; }
   		    public void ToJson(Basim dal)
        {
 		// Name is read from Basim here, but neither ToCom method writes it back.
 		Name = dal.Name; 
 		PrinterIndex = dal.PrinterIndex; 
 		PDFPath = dal.PDFPath; 
 		PrinterName = dal.PrinterName; 
}
		    public void ToCom(ref Basim dal)
        {
            // Each field is copied only when it is non-null or passes isAssigned, so a partial
            // request leaves the other Basim settings untouched.
            if (PrinterIndex != null)
                dal.PrinterIndex = PrinterIndex.Value;
            if (PDFPath.isAssigned())
                dal.PDFPath = PDFPath;
            if (PrinterName.isAssigned())
                dal.PrinterName = PrinterName;
        	
        }
		    public void ToComUpdated(ref Basim dal)
		    {
            // Like ToCom, but a field is also skipped when Basim already holds that value, so
            // unchanged settings are never reassigned.
            if (PrinterIndex != null && PrinterIndex.Value != dal.PrinterIndex)
                dal.PrinterIndex = PrinterIndex.Value;
            if (PDFPath.isAssigned() && PDFPath != dal.PDFPath)
                dal.PDFPath = PDFPath;
            if (PrinterName.isAssigned() && PrinterName != dal.PrinterName)
                dal.PrinterName = PrinterName;
		    }
         public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute column = null;
            // Each property is read only if its mapped ColumnName is among this recordset's
            // columns, so a query returning fewer columns leaves the remaining properties
            // unchanged.
            var cols = ModelCommon.ColumnNames(rs);
            if (UtiliyExtentions.isNotAssigned(table))
                table = ModelCommon.GetClassAllProperty(this.GetType());
            column = table.ContainsKey("Name") ? table["Name"] : null;
            if (column.isAssigned() && cols.ContainsKey(column.ColumnName)) Name = ModelCommon.GetValue(rs, column);
            column = table.ContainsKey("PrinterIndex") ? table["PrinterIndex"] : null;
            if (column.isAssigned() && cols.ContainsKey(column.ColumnName)) PrinterIndex = ModelCommon.GetValue(rs, column);
            column = table.ContainsKey("PDFPath") ? table["PDFPath"] : null;
            if (column.isAssigned() && cols.ContainsKey(column.ColumnName)) PDFPath = ModelCommon.GetValue(rs, column);
            column = table.ContainsKey("PrinterName") ? table["PrinterName"] : null;
            if (column.isAssigned() && cols.ContainsKey(column.ColumnName)) PrinterName = ModelCommon.GetValue(rs, column);
        }

        public void ToJson(System.Data.DataRow rs)
        {
            if (UtiliyExtentions.isNotAssigned(table))
                table = ModelCommon.GetClassAllProperty(this.GetType());
            // Unlike the NetRS overload, this does not check that the row has the column; it only
            // requires an attribute entry for the property.
            if (table.ContainsKey("Name")) Name = ModelCommon.GetValue(rs, table["Name"]); 
            if (table.ContainsKey("PrinterIndex")) PrinterIndex = ModelCommon.GetValue(rs, table["PrinterIndex"]); 
            if (table.ContainsKey("PDFPath")) PDFPath = ModelCommon.GetValue(rs, table["PDFPath"]); 
            if (table.ContainsKey("PrinterName")) PrinterName = ModelCommon.GetValue(rs, table["PrinterName"]); 
        }
    }
} // end namespace NetOpenX.Rest.Model.NetOpenX
