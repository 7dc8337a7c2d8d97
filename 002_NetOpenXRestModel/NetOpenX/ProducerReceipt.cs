/*
 * Maps a producer receipt between this JSON model, a Mustahsil object and database rows from a
 * NetRS record set or a DataRow. ToJson(Mustahsil) copies the scalar flags and the line count from
 * the object and passes the header on to Ust, while ToCom and ToComUpdated write only
 * TransactSupport back. The two row-based ToJson overloads find each property's column through a
 * static property table that is built on first use and shared by every instance. Properties marked
 * JsonIgnore never appear in JSON, and nullable ones with Ignore handling are left out when null.
 */
using System.Data;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using NetOpenX50;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class ProducerReceipt : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        
        [JsonIgnore]
        public int? Handle { get; set; }
        [JsonIgnore]        
        public string Name { get; set; }
        [JsonIgnore]
        public JKernel Kernel { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]        
        public bool? TransactSupport { get; set; }
        [JsonIgnore]
        public Company Sirket { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]        
        public bool? MuhasebelesmisBelge { get; set; }
        [JsonIgnore]        
        public bool? UseLog { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]        
        public int? KalemAdedi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]        
        public ProducerReceiptHeader Ust { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]        
        public List<ProducerReceiptLines> Kalems { get; set; }                             
        public void ToJson(Mustahsil dal) {
            Name = dal.Name;
            TransactSupport = dal.TransactSupport;
            MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            UseLog = dal.UseLog;
            KalemAdedi = dal.KalemAdedi;
            // Ust must already be assigned here, because the header is filled in place rather than
            // created.
            Ust.ToJson(dal.Ust);
        }      
        /// <summary>
        /// Only TransactSupport is pushed to the object; when it is null the object keeps its
        /// current value.
        /// </summary>
        public void ToCom(ref Mustahsil dal) {
            if(TransactSupport.HasValue)
                dal.TransactSupport = TransactSupport.Value;

        }
        /// <summary>
        /// Assigns only when the value differs, so an equal value leaves the object untouched.
        /// </summary>
        public void ToComUpdated(ref Mustahsil dal) {
            if(TransactSupport.HasValue)
                if(TransactSupport.Value != dal.TransactSupport)
                    dal.TransactSupport = TransactSupport.Value;

        }
        /// <summary>
        /// Maps a property name to its column attribute; it is static, so the first row-based
        /// ToJson call on any instance fills it for all of them.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;
        public void ToJson(NetRS rs) {
            JXCLassPropertyAttribute property = null;   
            // The record set's column names are gathered so that properties whose mapped column is
            // missing can be skipped.
            System.Collections.Hashtable columns = ModelCommon.ColumnNames(rs);     
            if(table.isNotAssigned()) {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            property = table.ContainsKey("Name") ? table["Name"] : null;
            // A property is read only when the table maps it and the record set has that column.
            // For example, if the Name column is absent, Name keeps its previous value instead of
            // being overwritten.
            if(property.isAssigned() && columns.ContainsKey(property.ColumnName)) Name = (string)ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if(property.isAssigned() && columns.ContainsKey(property.ColumnName)) TransactSupport = (bool?)ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if(property.isAssigned() && columns.ContainsKey(property.ColumnName)) MuhasebelesmisBelge = (bool?)ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if(property.isAssigned() && columns.ContainsKey(property.ColumnName)) UseLog = (bool?)ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("KalemAdedi") ? table["KalemAdedi"] : null;
            if(property.isAssigned() && columns.ContainsKey(property.ColumnName)) KalemAdedi = (int?)ModelCommon.GetValue(rs, property);
                   
        }
        /// <summary>
        /// Unlike the NetRS overload, this one does not check whether the row has each column, so
        /// every property found in the table is read from the row.
        /// </summary>
        public void ToJson(System.Data.DataRow rs) {                                    
            if(table.isNotAssigned()) {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            if(table.ContainsKey("Name"))             
                Name = (string)ModelCommon.GetValue(rs, table["Name"]);                        
            if(table.ContainsKey("TransactSupport"))             
                TransactSupport = (bool?)ModelCommon.GetValue(rs, table["TransactSupport"]);                        
            if(table.ContainsKey("MuhasebelesmisBelge"))             
                MuhasebelesmisBelge = (bool?)ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);                        
            if(table.ContainsKey("UseLog"))             
                UseLog = (bool?)ModelCommon.GetValue(rs, table["UseLog"]);                        
            if(table.ContainsKey("KalemAdedi"))             
                KalemAdedi = (int?)ModelCommon.GetValue(rs, table["KalemAdedi"]);                        
            
        }
    }
}
