/*
 * Copies values between a JSON-facing model and a BaglantiAna object in both directions, and can
 * also fill the model from a NetRS recordset or a DataRow. ToJson reads values from the source,
 * while ToCom and ToComUpdated write back only TransactSupport. The recordset and row readers look
 * up each property's column attribute in a static table, which is built on the first read and then
 * reused by every instance.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using NetOpenX50;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class ContractsMain : IModel
    {
        /// <summary>
        /// Properties marked NullValueHandling.Ignore are left out of the JSON while null, so
        /// values that no reader set do not appear in the output.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// Handle, Name, Kernel, Sirket and UseLog carry JsonIgnore and never appear in the
        /// serialized output, even though the readers fill Name and UseLog.
        /// </summary>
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
        public int? BaglantiAdedi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<Contracts> Baglantis { get; set; }

        #region IModel Member

        /// <summary>
        /// Keyed by property name and shared by all instances; it stays unassigned until the first
        /// recordset or row read builds it from this type's properties.
        /// </summary>
        static Dictionary<String, JXCLassPropertyAttribute> table;


        public void ToJson(BaglantiAna dal)
        {
            // Copies five scalar values; Meta, Baglantis, Handle, Kernel and Sirket are not set
            // here.
            this.Name = dal.Name;
            this.TransactSupport = dal.TransactSupport;
            this.MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            this.UseLog = dal.UseLog;
            this.BaglantiAdedi = dal.BaglantiAdedi;
        }

        public void ToCom(ref BaglantiAna dal)
        {
            // A null TransactSupport leaves the object's current setting unchanged.
            if (this.TransactSupport != null)
                dal.TransactSupport = this.TransactSupport.Value;
        }

        public void ToComUpdated(ref BaglantiAna dal)
        {
            // The value is assigned only when it differs from the object's current one, so an
            // unchanged setting is not written again.
            if (this.TransactSupport != null)
                if (this.TransactSupport.Value != dal.TransactSupport)
                    dal.TransactSupport = this.TransactSupport.Value;
        }

        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute ret = null;
            // Holds the names of the columns the recordset actually has, so properties whose
            // mapped column is absent keep their previous values.
            Hashtable table_Columns = ModelCommon.ColumnNames(rs);
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());

            // A property missing from the table gives a null ret, which isAssigned rejects. If the
            // recordset lacks the column mapped to Name, Name is skipped in the same way.
            ret = table.ContainsKey("Name") ? table["Name"] : null;
            if (ret.isAssigned() && table_Columns.ContainsKey(ret.ColumnName))
                this.Name = ModelCommon.GetValue(rs, ret);
            ret = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (ret.isAssigned() && table_Columns.ContainsKey(ret.ColumnName))
                this.TransactSupport = ModelCommon
                    .GetValue(rs, ret);
            ret = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (ret.isAssigned() && table_Columns.ContainsKey(ret.ColumnName))
                this.MuhasebelesmisBelge = ModelCommon
                    .GetValue(rs, ret);
            ret = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (ret.isAssigned() && table_Columns.ContainsKey(ret.ColumnName))
                this.UseLog = ModelCommon
                    .GetValue(rs, ret);
            ret = table.ContainsKey("BaglantiAdedi") ? table["BaglantiAdedi"] : null;
            if (ret.isAssigned() && table_Columns.ContainsKey(ret.ColumnName))
                this.BaglantiAdedi = ModelCommon.GetValue(rs, ret);
        }

        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());

            // Unlike the recordset reader, this reader does not check whether the row has the
            // mapped column; it only checks that the property is in the table.
            if (table.ContainsKey("Name"))
                this.Name = ModelCommon.GetValue(rs, table["Name"]);
            if (table.ContainsKey("TransactSupport"))
                this.TransactSupport = ModelCommon
                    .GetValue(rs, table["TransactSupport"]);
            if (table.ContainsKey("MuhasebelesmisBelge"))
                this.MuhasebelesmisBelge = ModelCommon
                    .GetValue(rs, table["MuhasebelesmisBelge"]);
            if (table.ContainsKey("UseLog"))
                this.UseLog = ModelCommon
                    .GetValue(rs, table["UseLog"]);
            if (table.ContainsKey("BaglantiAdedi"))
                this.BaglantiAdedi = ModelCommon.GetValue(rs, table["BaglantiAdedi"]);

        }
        #endregion
    }
}
