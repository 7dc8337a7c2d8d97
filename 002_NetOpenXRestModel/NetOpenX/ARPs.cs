/*
 * Maps an account record between the NetOpenX50 COM object Cari, query results (NetRS or DataRow)
 * and a JSON-serializable model. ToJson(Cari) copies four settings from the COM object, and ToCom
 * and ToComUpdated write only TransactSupport back. The two row-based ToJson overloads share a
 * static lookup of attribute-described properties, built from this type on first use and reused by
 * every later instance. Properties marked JsonIgnore stay out of serialized output, and the
 * nullable ones marked Ignore are left out when null.
 */
using NetOpenX50;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    [JXCLass("CASABIT", "CARI_KOD")]
    public class ARPs : IModel
    {
        /// <summary>
        /// Keyed by property name; static, so it is shared by all instances and stays null until
        /// the first row-based ToJson call fills it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Cari Hesap Temel Bilgilerinin bulunduğu type.
        /// </summary>
        public ARPsPrimInfo CariTemelBilgi { get; set; }

        /// <summary>
        /// Cari Hesap Ek Bilgilerinin bulunduğu type.
        /// </summary>
        public ARPsSuppInfo CariEkBilgi { get; set; }

        /// <summary>
        /// Cari Hesap işlemelerinde alt işletmelerde ortak işlem yapılmasını mı(true) yoksa bağımsız olarak takip edilme sini mi(false) ifade eder.
        /// </summary>
        public bool? SubelerdeOrtak { get; set; }

        /// <summary>
        /// Cari Hesap işlemelerinde Üst işletmelerde ortak işlem yapılmasını mı(true) yoksa bağımsız olarak takip edilme sini mi(false) ifade eder.
        /// </summary>
        public bool? IsletmelerdeOrtak { get; set; }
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

        public void ToJson(Cari dal)
        {
            Name = dal.Name;
            TransactSupport = dal.TransactSupport;
            MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            UseLog = dal.UseLog;
        }

        /// <summary>
        /// A null TransactSupport leaves the COM object's current value untouched, so only a value
        /// the model actually carries is sent.
        /// </summary>
        public void ToCom(ref Cari dal)
        {
            if (TransactSupport != null)
                dal.TransactSupport = TransactSupport.Value;
        }
        /// <summary>
        /// Writes only when the value differs; for example, model true and dal true causes no
        /// assignment, while model false and dal true assigns false.
        /// </summary>
        public void ToComUpdated(ref Cari dal)
        {
            if (TransactSupport != null && TransactSupport.Value != dal.TransactSupport)
                dal.TransactSupport = TransactSupport.Value;
        }
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute jx = null;
            // Holds the column names present in this result set; a property is read only when its
            // mapped column is among them, so a query lacking that column leaves the property
            // unchanged.
            Hashtable ht = ModelCommon.ColumnNames(rs);
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());
            // jx becomes null when the property has no mapping, and the isAssigned check then
            // skips it.
            jx = table.ContainsKey("Name") ? table["Name"] : null;
            if (jx.isAssigned() && ht.ContainsKey(jx.ColumnName))
                Name = ModelCommon.GetValue(rs, jx);
            jx = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (jx.isAssigned() && ht.ContainsKey(jx.ColumnName))
                TransactSupport = ModelCommon.GetValue(rs, jx);
            jx = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (jx.isAssigned() && ht.ContainsKey(jx.ColumnName))
                MuhasebelesmisBelge = ModelCommon.GetValue(rs, jx);
            jx = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (jx.isAssigned() && ht.ContainsKey(jx.ColumnName))
                UseLog = ModelCommon.GetValue(rs, jx);
        }

        /// <summary>
        /// Unlike the NetRS overload, this checks only that a mapping exists, not that the row has
        /// the mapped column.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());
            if (table.ContainsKey("Name"))
                Name = ModelCommon.GetValue(rs, table["Name"]);
            if (table.ContainsKey("TransactSupport"))
                TransactSupport = ModelCommon.GetValue(rs, table["TransactSupport"]);
            if (table.ContainsKey("MuhasebelesmisBelge"))
                MuhasebelesmisBelge = ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);
            if (table.ContainsKey("UseLog"))
                UseLog = ModelCommon.GetValue(rs, table["UseLog"]);
        }
    }
}
