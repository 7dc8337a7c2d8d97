/*
 * Moves one record of the NETSIS..KUR table between a NetOpenX50.Doviz object, this JSON model and
 * query results. ToJson(Doviz) copies every mapped value from the object into the model. ToCom and
 * ToComUpdated write back only the five writable values the model actually holds, so a null
 * property leaves the object's value alone. The NetRS and DataRow overloads fill the model from
 * query results through a property table kept in one static field, built on first use and shared
 * by every instance. Properties marked JsonIgnore travel between the object and the model but stay
 * out of the JSON.
 */
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using JKernel = NetOpenX50.Kernel;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Binds the class to NETSIS..KUR together with the Sira column. Each JXCLassProperty below
    /// gives a property its own column name, which GetClassAllProperty gathers into the table the
    /// ToJson overloads look up by property name.
    /// </summary>
    [JXCLass("NETSIS..KUR",  "Sira")]
    public class ForExs : IModel
    {
        /// <summary>
        /// No method here sets Meta, and a null value is left out of the serialized JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set;}



        
        /// <summary>
        /// None of the methods in this class fill Handle, Kernel or Sirket, and JsonIgnore keeps
        /// all three out of the JSON.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }


    
        /// <summary>
        /// Döviz adı
        /// </summary>

        [JsonIgnore]
        public string Name { get; set; }


    
        [JsonIgnore]
        public JKernel Kernel { get; set; }

    
        /// <summary>
        /// Nullable so that null can mean "not supplied". ToCom and ToComUpdated then skip it
        /// instead of overwriting the object with false.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }


    
        [JsonIgnore]
        public Company Sirket { get; set; }

    
        /// <summary>
        /// Serialized and read from the object by ToJson(Doviz), but neither ToCom method ever
        /// writes it back.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }


    
        [JsonIgnore]
        public bool? UseLog { get; set; }

    
      /// <summary>
      /// Sira, BIRIM and NETSISSIRA are nullable for the same reason as TransactSupport: null
      /// leaves the object's value untouched.
      /// </summary>
      [JXCLassProperty("SIRA")] 
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sira { get; set; }


    
      [JXCLassProperty("BIRIM")] 
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BIRIM { get; set; }


    
      [JXCLassProperty("ISIM")] 
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ISIM { get; set; }


    
      [JXCLassProperty("NETSISSIRA")] 
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? NETSISSIRA { get; set; }


        #region To Json Com
        /// <summary>
        /// Copies all eight values without any checks. Because every one becomes non-null, a later
        /// ToCom call will write all five writable values back, even those the caller never
        /// changed.
        /// </summary>
        public void ToJson(NetOpenX50.Doviz dal)
        {
         	      
    	   
                   Name = dal.Name;
 
	     	   
                   TransactSupport = dal.TransactSupport;
 
	     	   
                   MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
 
	     	   
                   UseLog = dal.UseLog;
 
	     	   
                   Sira = dal.Sira;
 
	     	   
                   BIRIM = dal.BIRIM;
 
	     	   
                   ISIM = dal.ISIM;
 
	     	   
                   NETSISSIRA = dal.NETSISSIRA;
 
	        }
        #endregion
   

        #region To Com
   
        /// <summary>
        /// Writes only the writable properties that hold a value. For example, a model with just
        /// ISIM set changes dal.ISIM and nothing else.
        /// </summary>
        public void ToCom(ref NetOpenX50.Doviz dal)
        {
	        if (TransactSupport != null)
            {
                dal.TransactSupport = TransactSupport.Value;
	        }
            if (Sira != null)
            {
                dal.Sira = Sira.Value;
	        }
            if (BIRIM != null)
            {
                dal.BIRIM = BIRIM.Value;
	        }
            // The string is tested with isAssigned rather than the null test used for the nullable
            // value types.
            if (ISIM.isAssigned())
            {
                dal.ISIM = ISIM;
	        }
            if (NETSISSIRA != null)
            {
                dal.NETSISSIRA = NETSISSIRA.Value;
	        }
        }
   
        #endregion
        #region To Com Updated
        /// <summary>
        /// Works like ToCom but compares against the object first. With Sira = 3 and dal.Sira = 3
        /// the setter is never called; with Sira = 4 it is assigned.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.Doviz dal)
        {
            if (TransactSupport != null)
            {
                if (TransactSupport.Value != dal.TransactSupport)
                {
                    dal.TransactSupport = TransactSupport.Value;
                }
	        }
        
            if (Sira != null)
            {
                if (Sira.Value != dal.Sira)
                {
                    dal.Sira = Sira.Value;
                }
	        }
        
            if (BIRIM != null)
            {
                if (BIRIM.Value != dal.BIRIM)
                {
                    dal.BIRIM = BIRIM.Value;
                }
	        }
        
            // For strings, != compares contents, so an equal but separate string is not written.
            if (ISIM.isAssigned() && ISIM != dal.ISIM)
            {
                dal.ISIM = ISIM;
	        }
        
            if (NETSISSIRA != null)
            {
                if (NETSISSIRA.Value != dal.NETSISSIRA)
                {
                    dal.NETSISSIRA = NETSISSIRA.Value;
                }
	        }
        }
   
        #endregion   
    

        #region To Json NetRS
        /// <summary>
        /// Static, so it is shared by every instance and by both query overloads. It is built once,
        /// from the GetType() of whichever instance calls first.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        public void ToJson(NetOpenX50.NetRS rs)
        {
	        JXCLassPropertyAttribute column = null;
	        // Lists the columns the record set actually returned. A property is read only when its
	        // column is in this list, so a query returning fewer columns leaves the other
	        // properties as they were.
	        var names = ModelCommon.ColumnNames(rs);
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            // Name, TransactSupport, MuhasebelesmisBelge and UseLog carry no JXCLassProperty.
            // These lookups succeed only if GetClassAllProperty lists them anyway. A miss leaves
            // column null, and the property is skipped.
            column = table.ContainsKey("Name") ? table["Name"] : null;
	        if (column.isAssigned() && names.ContainsKey(column.ColumnName))
	        {
	            Name = ModelCommon.GetValue(rs, column);
	        }
            column = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
	        if (column.isAssigned() && names.ContainsKey(column.ColumnName))
	        {
	            TransactSupport = ModelCommon.GetValue(rs, column);
	        }
            column = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
	        if (column.isAssigned() && names.ContainsKey(column.ColumnName))
	        {
	            MuhasebelesmisBelge = ModelCommon.GetValue(rs, column);
	        }
            column = table.ContainsKey("UseLog") ? table["UseLog"] : null;
	        if (column.isAssigned() && names.ContainsKey(column.ColumnName))
	        {
	            UseLog = ModelCommon.GetValue(rs, column);
	        }
            column = table.ContainsKey("Sira") ? table["Sira"] : null;
	        if (column.isAssigned() && names.ContainsKey(column.ColumnName))
	        {
	            Sira = ModelCommon.GetValue(rs, column);
	        }
            column = table.ContainsKey("BIRIM") ? table["BIRIM"] : null;
	        if (column.isAssigned() && names.ContainsKey(column.ColumnName))
	        {
	            BIRIM = ModelCommon.GetValue(rs, column);
	        }
            column = table.ContainsKey("ISIM") ? table["ISIM"] : null;
	        if (column.isAssigned() && names.ContainsKey(column.ColumnName))
	        {
	            ISIM = ModelCommon.GetValue(rs, column);
	        }
            column = table.ContainsKey("NETSISSIRA") ? table["NETSISSIRA"] : null;
	        if (column.isAssigned() && names.ContainsKey(column.ColumnName))
	        {
	            NETSISSIRA = ModelCommon.GetValue(rs, column);
	        }
        }
        #endregion



        /// <summary>
        /// Unlike the NetRS overload, this one checks only the table and not the row's columns. A
        /// column the row lacks is therefore left entirely to ModelCommon.GetValue.
        /// </summary>
        public void ToJson(DataRow rs)
    	   {
    	       if (table.isNotAssigned())
    	       {
    	           table = ModelCommon.GetClassAllProperty(GetType());
    	       }
    	       
    	           if (table.ContainsKey("Name"))
    	           {
    	            Name = ModelCommon.GetValue(rs, table["Name"]);
    	           }
    	       
    	           if (table.ContainsKey("TransactSupport"))
    	           {
    	            TransactSupport = ModelCommon.GetValue(rs, table["TransactSupport"]);
    	           }
    	       
    	           if (table.ContainsKey("MuhasebelesmisBelge"))
    	           {
    	            MuhasebelesmisBelge = ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);
    	           }
    	       
    	           if (table.ContainsKey("UseLog"))
    	           {
    	            UseLog = ModelCommon.GetValue(rs, table["UseLog"]);
    	           }
    	       
    	           if (table.ContainsKey("Sira"))
    	           {
    	            Sira = ModelCommon.GetValue(rs, table["Sira"]);
    	           }
    	       
    	           if (table.ContainsKey("BIRIM"))
    	           {
    	            BIRIM = ModelCommon.GetValue(rs, table["BIRIM"]);
    	           }
    	       
    	           if (table.ContainsKey("ISIM"))
    	           {
    	            ISIM = ModelCommon.GetValue(rs, table["ISIM"]);
    	           }
    	       
    	           if (table.ContainsKey("NETSISSIRA"))
    	           {
    	            NETSISSIRA = ModelCommon.GetValue(rs, table["NETSISSIRA"]);
    	           }
    	       
    	   }
    }

}
