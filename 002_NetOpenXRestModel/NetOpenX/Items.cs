/*
 * Maps a stock record between its properties and NetOpenX50 sources: a Stok object, a NetRS result
 * set or a DataRow. The ToJson overloads fill Name, TransactSupport, MuhasebelesmisBelge and
 * UseLog, while ToCom and ToComUpdated write back only TransactSupport. Both row readers share one
 * static attribute lookup, built on first use and then reused by every instance.
 */
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    [JXCLassAttribute("STSABIT", "Stok_Kodu")]
    public class Items: IModel
    {
        /// <summary>
        /// Shared by all instances and keyed by property name; whichever row reader runs first
        /// fills it.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;

        public ItemsPrimInfo StokTemelBilgi { get; set; }
        public ItemsSuppInfo StokEkBilgi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Handle, Name, Kernel, Sirket and UseLog never appear in JSON, so Name and UseLog set by
        /// the readers stay server-side.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int? Handle { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public string Name { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public JKernel Kernel { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public Company Sirket { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public bool? UseLog { get; set; }

        /// <summary>
        /// Nothing is serialized here; four values are copied from the Stok object onto this model.
        /// </summary>
        public void ToJson(NetOpenX50.Stok dal)
        {
            this.Name = dal.Name;
            this.TransactSupport = dal.TransactSupport;
            this.MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            this.UseLog = dal.UseLog;
        }

        public void ToCom(ref NetOpenX50.Stok dal)
        {
            // A null TransactSupport leaves the Stok's current setting untouched.
            if (this.TransactSupport != null) dal.TransactSupport = (bool)this.TransactSupport;
        }

        public void ToComUpdated(ref NetOpenX50.Stok dal)
        {
            // Also skips the setter when the values already match, e.g. true here and true on the
            // Stok means no assignment.
            if (this.TransactSupport != null && (bool)this.TransactSupport!= dal.TransactSupport) dal.TransactSupport = (bool)this.TransactSupport;
        }

        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute col = null;
            var cols = ModelCommon.ColumnNames(rs);

            if (UtiliyExtentions.isNotAssigned(table)) table = ModelCommon.GetClassAllProperty(this.GetType());

            col = table.ContainsKey("Name") ? table["Name"] : null;
            // Each field is read only when the table lists the property and the result set has its
            // column; otherwise it keeps its previous value.
            if (col != null && cols.ContainsKey(col.ColumnName)) this.Name = ModelCommon.GetValue(rs, col);

            col = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (col != null && cols.ContainsKey(col.ColumnName)) this.TransactSupport = ModelCommon.GetValue(rs, col);

            col = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (col != null && cols.ContainsKey(col.ColumnName)) this.MuhasebelesmisBelge = ModelCommon.GetValue(rs, col);

            col = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (col != null && cols.ContainsKey(col.ColumnName)) this.UseLog = ModelCommon.GetValue(rs, col);
        }

        public void ToJson(DataRow rs)
        {
            // Unlike the NetRS reader, this does not check whether the row has the column; only
            // the table decides which fields are read.
            if (UtiliyExtentions.isNotAssigned(table)) table = ModelCommon.GetClassAllProperty(this.GetType());
            if (table.ContainsKey("Name")) this.Name = ModelCommon.GetValue(rs, table["Name"]);
            if (table.ContainsKey("TransactSupport")) this.TransactSupport = ModelCommon.GetValue(rs, table["TransactSupport"]);
            if (table.ContainsKey("MuhasebelesmisBelge")) this.MuhasebelesmisBelge = ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);
            if (table.ContainsKey("UseLog")) this.UseLog = ModelCommon.GetValue(rs, table["UseLog"]);
        }

    }
}
