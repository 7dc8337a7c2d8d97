/*
 * Maps four nullable production-flow resource fields (MRPISCI_ID, Miktar, GozSayisi, Omur) between
 * a UAKKaynak object, a NetRS recordset, a DataRow and JSON. ToJson(UAKKaynak) copies every field
 * out of the object, while ToCom and ToComUpdated write back only the fields that hold a value.
 * The two row-reading overloads share one static property table, built on first use from the
 * class's attributes, to find each property's column.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class ProductionFlowResource : IModel
    {
        /// <summary>
        /// Shared by all instances and filled lazily by whichever row-reading ToJson overload runs
        /// first; after that it is reused without being rebuilt.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;
        /// <summary>
        /// With NullValueHandling.Ignore, any property left null is omitted from the serialized
        /// JSON instead of being written as null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MRPISCI_ID { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Miktar { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GozSayisi { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Omur { get; set; }


        
        /// <summary>
        /// Copies all four values unconditionally, so afterwards none of these properties is null
        /// and all of them appear in the JSON.
        /// </summary>
        public void ToJson(UAKKaynak dal)
        {
            MRPISCI_ID = dal.MRPISCI_ID;
            Miktar = dal.Miktar;
            GozSayisi = dal.GozSayisi;
            Omur = dal.Omur;
        }

        /// <summary>
        /// Null properties are skipped, so a partial request body changes only the fields it
        /// carries; for example, a request holding only Miktar leaves the other three fields on dal
        /// as they were.
        /// </summary>
        public void ToCom(ref UAKKaynak dal)
        {
            if (MRPISCI_ID.HasValue) dal.MRPISCI_ID = MRPISCI_ID.Value;
            if (Miktar.HasValue) dal.Miktar = Miktar.Value;
            if (GozSayisi.HasValue) dal.GozSayisi = GozSayisi.Value;
            if (Omur.HasValue) dal.Omur = Omur.Value;
        }

        /// <summary>
        /// Like ToCom, but a field is assigned only when its value differs from the current one, so
        /// equal values are not written to dal.
        /// </summary>
        public void ToComUpdated(ref UAKKaynak dal)
        {
            if(MRPISCI_ID.HasValue){
                if(MRPISCI_ID.Value != dal.MRPISCI_ID) dal.MRPISCI_ID = MRPISCI_ID.Value;
            }
            if(Miktar.HasValue){
                if(Miktar.Value != dal.Miktar) dal.Miktar = Miktar.Value;
            }
            if(GozSayisi.HasValue){
                if(GozSayisi.Value != dal.GozSayisi) dal.GozSayisi = GozSayisi.Value;
            }
            if(Omur.HasValue){
                if(Omur.Value != dal.Omur) dal.Omur = Omur.Value;
            }
        }

        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute attr;
            // Properties whose mapped column is absent from the recordset are skipped below and
            // keep their current value.
            var columNames = ModelCommon.ColumnNames(rs);

            if(UtiliyExtentions.isNotAssigned(table)) table = ModelCommon.GetClassAllProperty(this.GetType());

            // A property with no entry in the table gets a null attribute here and is then
            // skipped.
            attr = table.ContainsKey("MRPISCI_ID") ? table["MRPISCI_ID"] : null;
            if (UtiliyExtentions.isAssigned(attr) && columNames.ContainsKey(attr.ColumnName)) MRPISCI_ID = ModelCommon.GetValue(rs, attr);
            
            attr = table.ContainsKey("Miktar") ? table["Miktar"] : null;
            if (UtiliyExtentions.isAssigned(attr) && columNames.ContainsKey(attr.ColumnName)) Miktar = ModelCommon.GetValue(rs, attr);
            
            attr = table.ContainsKey("GozSayisi") ? table["GozSayisi"] : null;
            if (UtiliyExtentions.isAssigned(attr) && columNames.ContainsKey(attr.ColumnName)) GozSayisi = ModelCommon.GetValue(rs, attr);
            
            attr = table.ContainsKey("Omur") ? table["Omur"] : null;
            if (UtiliyExtentions.isAssigned(attr) && columNames.ContainsKey(attr.ColumnName)) Omur = ModelCommon.GetValue(rs, attr);
            
        }
        /// <summary>
        /// Unlike the NetRS overload, this one does not check whether the row has each mapped
        /// column before reading it.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {
            if(UtiliyExtentions.isNotAssigned(table)) table = ModelCommon.GetClassAllProperty(this.GetType());

            if(table.ContainsKey("MRPISCI_ID")) MRPISCI_ID = ModelCommon.GetValue(rs, table["MRPISCI_ID"]);
            if(table.ContainsKey("Miktar")) Miktar = ModelCommon.GetValue(rs, table["Miktar"]);
            if(table.ContainsKey("GozSayisi")) GozSayisi = ModelCommon.GetValue(rs, table["GozSayisi"]);
            if(table.ContainsKey("Omur")) Omur = ModelCommon.GetValue(rs, table["Omur"]);
            
        }


    }
}
