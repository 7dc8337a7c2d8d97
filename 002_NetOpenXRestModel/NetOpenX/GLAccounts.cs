/*
 * Moves general-ledger plan settings between a NetOpenX50 MuPlan COM object, record rows (NetRS or
 * DataRow) and a JSON-serializable model. The ToJson overloads fill Name, TransactSupport,
 * MuhasebelesmisBelge and UseLog from their source, while ToCom and ToComUpdated write back only
 * TransactSupport. Row readers look up each property's column mapping in a static attribute table
 * built on first use and shared by every instance.
 */
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX50;
using NetOpenX.Rest.Model.NetOpenX;
namespace NetOpenX.Rest.Model.NetOpenX{
public class GLAccounts : IModel
{
    /// <summary>
    /// Maps property names to their mapping attributes from GetClassAllProperty; null until the
    /// first row-based ToJson call fills it.
    /// </summary>
    private static Dictionary<string, JXCLassPropertyAttribute> table;
    public GLAccountsPrimInfo MuPlanTemelBilgi { get; set; }
    public GLAccountsSuppInfo MuPlanEkBilgi { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public global::NetOpenX.Rest.Core.Models.DTO.Meta Meta { get; set; }
    [JsonIgnore]
    public Nullable<int> Handle { get; set; }
    /// <summary>
    /// Filled by every ToJson overload but left out of the serialized JSON.
    /// </summary>
    [JsonIgnore]
    public string Name { get; set; }
    [JsonIgnore]
    public JKernel Kernel { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Nullable<bool> TransactSupport { get; set; }
    [JsonIgnore]
    public Company Sirket { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Nullable<bool> MuhasebelesmisBelge { get; set; }
    [JsonIgnore]
    public Nullable<bool> UseLog { get; set; }

    public void ToJson(NetOpenX50.MuPlan dal)
    {
    	this.Name = dal.Name;
    	this.TransactSupport = dal.TransactSupport;
    	this.MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
    	this.UseLog = dal.UseLog;
    }
    public void ToCom(ref NetOpenX50.MuPlan dal)
    {
    	// A null TransactSupport leaves the COM value as it is; the other three properties are
    	// never copied back.
    	if (this.TransactSupport.HasValue)
    	{
    		dal.TransactSupport = this.TransactSupport.Value;
    	}
    }
    public void ToComUpdated(ref NetOpenX50.MuPlan dal)
    {
    	if (this.TransactSupport.HasValue)
    	{
    		// Assigns only on a real change, so an equal value causes no write to the COM
    		// property.
    		if (this.TransactSupport.Value != dal.TransactSupport)
    		{
    			dal.TransactSupport = this.TransactSupport.Value;
    		}
    	}
    }
    public void ToJson(NetOpenX50.NetRS rs)
    {
    	JXCLassPropertyAttribute _ = null;
    	// A mapped property whose column is absent from this record set keeps its current value
    	// instead of being read.
    	Hashtable cols = rs.ColumnNames();
    	if (table.isNotAssigned())
    	{
    		table = GetType().GetClassAllProperty();
    	}
    	// Yields null when the property has no mapping, and the isAssigned check then skips it.
    	_ = table.ContainsKey("Name") ? table["Name"] : null;
    	if (_.isAssigned() && cols.ContainsKey(_.ColumnName))
    	{
    		Name = rs.GetValue(_);
    	}
    	_ = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
    	if (_.isAssigned() && cols.ContainsKey(_.ColumnName))
    	{
    		TransactSupport = rs.GetValue(_);
    	}
    	_ = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
    	if (_.isAssigned() && cols.ContainsKey(_.ColumnName))
    	{
    		MuhasebelesmisBelge = rs.GetValue(_);
    	}
    	_ = table.ContainsKey("UseLog") ? table["UseLog"] : null;
    	if (_.isAssigned() && cols.ContainsKey(_.ColumnName))
    	{
    		UseLog = rs.GetValue(_);
    	}
    }
    public void ToJson(DataRow rs)
    {
    	if (table.isNotAssigned())
    	{
    		table = GetType().GetClassAllProperty();
    	}
    	// Unlike the NetRS overload, no column-presence check is made, so GetValue receives every
    	// mapped attribute whatever columns the row holds.
    	if (table.ContainsKey("Name"))
    	{
    		Name = rs.GetValue(table["Name"]);
    	}
    	if (table.ContainsKey("TransactSupport"))
    	{
    		TransactSupport = rs.GetValue(table["TransactSupport"]);
    	}
    	if (table.ContainsKey("MuhasebelesmisBelge"))
    	{
    		MuhasebelesmisBelge = rs.GetValue(table["MuhasebelesmisBelge"]);
    	}
    	if (table.ContainsKey("UseLog"))
    	{
    		UseLog = rs.GetValue(table["UseLog"]);
    	}
    }
}
}
