/*
 * Holds the company count of a company list for JSON output. The count comes either from a
 * SirketList object or from the mapped column of a NetRS result set or DataRow, using the same
 * lazily built static property map pattern as CompaniesInfo. SirketInfos is declared to hold
 * CompaniesInfo entries, but none of the conversions here fill it.
 */
using Newtonsoft.Json;
using NetOpenX50;
using System;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.DTO;
using System.Collections;
using DB = NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute;

namespace NetOpenX.Rest.Model.NetOpenX
{

    public class CompaniesList : IModel
    {
        /// <summary>
        /// Shared across instances; the first row-based ToJson call fills it from this type's
        /// properties via ModelCommon.
        /// </summary>
        private static Dictionary<string, DB> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SirketSayisi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<CompaniesInfo> SirketInfos { get; set; }

        #region Convert Methods
        public void ToJson(SirketList dal)
        {
            SirketSayisi = dal.SirketSayisi;
        }

        public void ToCom(ref SirketList dal)
        {
        }

        public void ToComUpdated(ref SirketList dal)
        {
        }

        public void ToJson(NetRS rs)
        {

            DB db = null;
            // Columns present in this result set, checked below before reading.
            Hashtable hashtable = ModelCommon.ColumnNames(rs);
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            db = (table.ContainsKey("SirketSayisi")) ? table["SirketSayisi"] : null;

            // SirketSayisi stays unchanged when the map has no entry for it or the result set
            // lacks its column.
            if (db.isAssigned() && hashtable.ContainsKey(db.ColumnName))
                SirketSayisi = ModelCommon.GetValue(rs,db);
        }
        /// <summary>
        /// Reads the mapped value without checking that the row contains the column.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {

            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            if (table.ContainsKey("SirketSayisi"))
                SirketSayisi = ModelCommon.GetValue(rs, table["SirketSayisi"]);
        }
        #endregion
    }
}
