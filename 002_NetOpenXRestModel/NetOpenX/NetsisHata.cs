/*
 * Holds a Netsis error as a JSON-ready model with a code, a message and a detail, each left out of
 * the JSON when null. It is filled either straight from the NetOpenX50 error object or from a
 * NetRS record or DataRow through this class's attribute map. That map is built on the first row
 * read and then shared by every instance through a static field.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;


namespace NetOpenX.Rest.Model.NetOpenX
{

    public class JNetsisHata : IModel
    {
        /// <summary>
        /// Maps each property name to its mapping attribute; stays null until the first row-reading
        /// ToJson call fills it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table = null;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Core.Models.DTO.Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Kod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Hata { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Detay { get; set; }






        /// <summary>
        /// Copies the three fields straight from the COM error object and leaves Meta unchanged.
        /// </summary>
        public void ToJson(NetOpenX50.NetsisHata dal)
        {
            Kod = dal.Kod;
            Hata = dal.Hata;
            Detay = dal.Detay;
        }
        public void ToCom(ref NetOpenX50.NetsisHata dal)
        { }
        public void ToComUpdated(ref NetOpenX50.NetsisHata dal)
        { }

        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute prop = null;
            // Holds the record's column names, so a property is set only when its mapped column
            // exists in the result.
            var colunms = ModelCommon.ColumnNames(rs);
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            // A property with no mapping entry gets null here and is skipped, so it keeps its
            // previous value.
            prop = table.ContainsKey("Kod") ? table["Kod"] : null;
            if (prop.isAssigned() && colunms.ContainsKey(prop.ColumnName))
            {
                Kod = (int?)ModelCommon.GetValue(rs, prop);
            }
            prop = table.ContainsKey("Hata") ? table["Hata"] : null;
            if (prop.isAssigned() && colunms.ContainsKey(prop.ColumnName))
            {
                Hata = (string)ModelCommon.GetValue(rs, prop);
            }
            prop = table.ContainsKey("Detay") ? table["Detay"] : null;
            if (prop.isAssigned() && colunms.ContainsKey(prop.ColumnName))
            {
                Detay = (string)ModelCommon.GetValue(rs, prop);
            }
        }

        public void ToJson(DataRow rs)
        {
            // Unlike the NetRS overload, this one checks no columns and reads every mapped
            // property from the row.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            if (table.ContainsKey("Kod") == true)
            {
                Kod = (int?)ModelCommon.GetValue(rs, table["Kod"]);
            }
            if (table.ContainsKey("Hata") == true)
            {
                Hata = (string)ModelCommon.GetValue(rs, table["Hata"]);
            }
            if (table.ContainsKey("Detay") == true)
            {
                Detay = (string)ModelCommon.GetValue(rs, table["Detay"]);
            }
        }


    }





}
