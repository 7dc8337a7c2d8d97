/*
 * Maps one company record into a JSON-serializable model. It fills the company name, year,
 * transfer company, transfer year and branch count from one of three sources: a SirketInfo object,
 * a NetRS result set or a DataRow. The two row-based readers share a static map from property name
 * to column, which ModelCommon builds once per type from the property attributes. The NetRS reader
 * sets a property only when its mapped column exists in the current result set; the DataRow reader
 * checks only the map. Properties left null are omitted from the JSON output.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX50;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.DTO;
using System;
using System.Collections;
using DB = NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute;

namespace NetOpenX.Rest.Model.NetOpenX
{
    [JXCLassAttribute("NETSIS..SIRKETLER30", "SirketAdi")]
    public class CompaniesInfo : IModel
    {
        /// <summary>
        /// Built lazily by the first row-based ToJson call and then shared by every instance of
        /// this class. It is keyed by property name, which the readers below look up.
        /// </summary>
        private static Dictionary<string, DB> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SIRKET")]
        public string SirketAdi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SIRKETYILI")]
        public int? SirketYili { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("DEVSIRKET")]
        public string DevirSirket { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("DEVYIL")]
        public int? DevirYili { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("")]
        public int? SubeSayisi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<BranchsInfo> SubeInfos { get; set; }

        #region Convert Methods
        /// <summary>
        /// Copies the five scalar fields straight from the SirketInfo object; SubeInfos and Meta
        /// are not filled by this overload.
        /// </summary>
        public void ToJson(SirketInfo dal)
        {
            SirketAdi = dal.SirketAdi;
            SirketYili = dal.SirketYili;
            DevirSirket = dal.DevirSirket;
            DevirYili = dal.DevirYili;
            SubeSayisi = dal.SubeSayisi;
        }

        public void ToCom(ref SirketInfo dal)
        {
        }

        public void ToComUpdated(ref SirketInfo dal)
        {
        }

        public void ToJson(NetRS rs)
        {

            DB db = null;
            // Column names present in this result set, used below to skip any property whose
            // mapped column was not selected.
            Hashtable hashtable = ModelCommon.ColumnNames(rs);
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            // Each block follows the same pattern. A missing map entry yields null, so isAssigned
            // skips the assignment instead of dereferencing it. A property whose column is absent
            // keeps whatever value it already had.
            db = (table.ContainsKey("SirketAdi")) ? table["SirketAdi"] : null;

            if (db.isAssigned() && hashtable.ContainsKey(db.ColumnName))
                SirketAdi = ModelCommon.GetValue(rs,db);
            db = (table.ContainsKey("SirketYili")) ? table["SirketYili"] : null;

            if (db.isAssigned() && hashtable.ContainsKey(db.ColumnName))
                SirketYili = ModelCommon.GetValue(rs,db);
            db = (table.ContainsKey("DevirSirket")) ? table["DevirSirket"] : null;

            if (db.isAssigned() && hashtable.ContainsKey(db.ColumnName))
                DevirSirket = ModelCommon.GetValue(rs,db);
            db = (table.ContainsKey("DevirYili")) ? table["DevirYili"] : null;

            if (db.isAssigned() && hashtable.ContainsKey(db.ColumnName))
                DevirYili = ModelCommon.GetValue(rs,db);
            db = (table.ContainsKey("SubeSayisi")) ? table["SubeSayisi"] : null;

            if (db.isAssigned() && hashtable.ContainsKey(db.ColumnName))
                SubeSayisi = ModelCommon.GetValue(rs,db);
        }

        /// <summary>
        /// Unlike the NetRS overload, this does not check which columns the row contains, so every
        /// property found in the map is read from the row.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            if (table.ContainsKey("SirketAdi"))
                SirketAdi = ModelCommon.GetValue(rs, table["SirketAdi"]);
            if (table.ContainsKey("SirketYili"))
                SirketYili = ModelCommon.GetValue(rs, table["SirketYili"]);
            if (table.ContainsKey("DevirSirket"))
                DevirSirket = ModelCommon.GetValue(rs, table["DevirSirket"]);
            if (table.ContainsKey("DevirYili"))
                DevirYili = ModelCommon.GetValue(rs, table["DevirYili"]);
            if (table.ContainsKey("SubeSayisi"))
                SubeSayisi = ModelCommon.GetValue(rs, table["SubeSayisi"]);
        }
        #endregion
    }
}
