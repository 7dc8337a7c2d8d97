/*
 * Holds one branch record (branch and business codes and names, plus a head-office flag) as
 * nullable properties, and fills them from one of three sources: a SubeInfo object, a NetRS result
 * set or a DataRow. The two row-based loaders share a lazily built static table that maps each
 * property name to its mapping attribute. That table is looked up by property name, and a property
 * is set only when its entry exists. Every property that stays null is left out when the object is
 * serialized to JSON.
 */
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Interface;
namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// ŞUBE LİSTESİ
    /// </summary>
    public  class BranchsInfo:IModel
    {
        /// <summary>
        /// NullValueHandling.Ignore drops this property from serialized JSON while it is null, so
        /// fields that were never loaded do not appear as explicit nulls.
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        
        /// <summary>
        /// Şube Kodu
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        public int? SubeKodu { get; set; }
        
        /// <summary>
        /// Şube İsmi
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        public string SubeIsmi { get; set; }
        
        /// <summary>
        /// İşletme Kodu
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        public int? IsletmeKodu { get; set; }
        
        /// <summary>
        /// İşletme İsmi
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        public string IsletmeIsmi { get; set; }
        
        /// <summary>
        /// Merkez Şube Mi
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        public bool? MerkezMi { get; set; }
        
        /// <summary>
        /// Convert SubeInfo object to BranchsInfo object.
        /// </summary>
        /// <param name="dal">SubeInfo object</param>
        public void ToJson(SubeInfo dal)
        {
            // Copies all five fields directly, so every earlier value is overwritten, even when
            // the source value is null.
            SubeKodu = dal.SubeKodu;
            SubeIsmi = dal.SubeIsmi;
            IsletmeKodu = dal.IsletmeKodu;
            IsletmeIsmi = dal.IsletmeIsmi;
            MerkezMi = dal.MerkezMi;
        }

        public void ToCom(ref SubeInfo dal)
        {
        }

        public void ToComUpdated(ref SubeInfo dal)
        {
        }

        /// <summary>
        /// Convert NetRS object to BranchsInfo object.
        /// </summary>
        /// <param name="rs">NetRS object</param>
        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute mapToClass = null;
            var columns = ModelCommon.ColumnNames(rs);

            // The mapping table is static, so it is built on the first row-based load by any
            // instance and then reused by both row loaders of every instance.
            if (UtiliyExtentions.isNotAssigned(table)) table = ModelCommon.GetClassAllProperty(this.GetType());

            // A property with no entry in the table gets a null mapping here and is skipped by the
            // check on the next line.
            mapToClass = table.ContainsKey("SubeKodu") ? table["SubeKodu"] : null;
            // The value is read only when the result set actually has the mapped column, so a
            // missing column leaves the property at its current value (null on a fresh object).
            if (UtiliyExtentions.isAssigned(mapToClass) && columns.ContainsKey(mapToClass.ColumnName)) SubeKodu = ModelCommon.GetValue(rs, mapToClass);

            mapToClass = table.ContainsKey("SubeIsmi") ? table["SubeIsmi"] : null;
            if (UtiliyExtentions.isAssigned(mapToClass) && columns.ContainsKey(mapToClass.ColumnName)) SubeIsmi = ModelCommon.GetValue(rs, mapToClass);

            mapToClass = table.ContainsKey("IsletmeKodu") ? table["IsletmeKodu"] : null;
            if (UtiliyExtentions.isAssigned(mapToClass) && columns.ContainsKey(mapToClass.ColumnName)) IsletmeKodu = ModelCommon.GetValue(rs, mapToClass);

            mapToClass = table.ContainsKey("IsletmeIsmi") ? table["IsletmeIsmi"] : null;
            if (UtiliyExtentions.isAssigned(mapToClass) && columns.ContainsKey(mapToClass.ColumnName)) IsletmeIsmi = ModelCommon.GetValue(rs, mapToClass);

            mapToClass = table.ContainsKey("MerkezMi") ? table["MerkezMi"] : null;
            if (UtiliyExtentions.isAssigned(mapToClass) && columns.ContainsKey(mapToClass.ColumnName)) MerkezMi = ModelCommon.GetValue(rs, mapToClass);

        }

        /// <summary>
        /// Convert DataRow object to BranchsInfo object.
        /// </summary>
        /// <param name="rs">DataRow object</param>
        public void ToJson(DataRow rs)
        {
            // Uses the same shared static table as the NetRS overload, so whichever overload runs
            // first builds it.
            if (UtiliyExtentions.isNotAssigned(table)) table = ModelCommon.GetClassAllProperty(this.GetType());

            // Unlike the NetRS overload, this one checks only the mapping table and not which
            // columns the row contains before reading.
            if (table.ContainsKey("SubeKodu")) SubeKodu = ModelCommon.GetValue(rs, table["SubeKodu"]);
            if (table.ContainsKey("SubeIsmi")) SubeIsmi = ModelCommon.GetValue(rs, table["SubeIsmi"]);
            if (table.ContainsKey("IsletmeKodu")) IsletmeKodu = ModelCommon.GetValue(rs, table["IsletmeKodu"]);
            if (table.ContainsKey("IsletmeIsmi")) IsletmeIsmi = ModelCommon.GetValue(rs, table["IsletmeIsmi"]);
            if (table.ContainsKey("MerkezMi")) MerkezMi = ModelCommon.GetValue(rs, table["MerkezMi"]);

        }
        /// <summary>
        /// Keyed by property name, for example "SubeKodu", as the lookups above show. The attribute
        /// it holds supplies the ColumnName that is matched against result-set columns.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;
    }
}
