/*
 * Maps a warehouse-slip model between JSON and a DinamikDepo object, and can also fill it from a
 * NetRS recordset or a DataRow. ToJson reads BelgeNumarasi, CariKodu, HareketTipi and HareketAdedi
 * from the object, turning HareketTipi into the JSON-side enum. ToCom and ToComUpdated write back
 * the first three of these when they are set. The recordset and row readers resolve each
 * property's column through a static table that is built on first use and shared by every
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using NetOpenX50;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class DynamicWarehsSlips : IModel
    {
        /// <summary>
        /// BelgeTipi, Meta and Harekets are neither read nor written by any mapping method in this
        /// class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDepoBelgeTipi? BelgeTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNumarasi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDepoIslemTipi? HareketTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? HareketAdedi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<DynWarehsSlipLines> Harekets { get; set; }
        #region IModel Member

        /// <summary>
        /// Stays unassigned until the first recordset or row read fills it from this type's
        /// properties; every instance then reuses it.
        /// </summary>
        static Dictionary<String, JXCLassPropertyAttribute> table;


        public void ToJson(DinamikDepo dal)
        {
            this.BelgeNumarasi = dal.BelgeNumarasi;
            this.CariKodu = dal.CariKodu;
            // If converting the object's HareketTipi throws, the exception is swallowed and
            // HareketTipi becomes null. Because of NullValueHandling.Ignore, it is then left out
            // of the JSON.
            try
            {
                this.HareketTipi =
                    (JTDepoIslemTipi?) dal.HareketTipi.ToJEnum();
            }
            catch
            {
                this.HareketTipi = null;
            }

            this.HareketAdedi = dal.HareketAdedi;
        }

        public void ToCom(ref DinamikDepo dal)
        {
            // Unassigned values never overwrite the object's fields, and HareketAdedi is never
            // written back to the object.
            if (this.BelgeNumarasi.isAssigned())
                dal.BelgeNumarasi = this.BelgeNumarasi;
            if (this.CariKodu.isAssigned())
                dal.CariKodu = this.CariKodu;
            if (this.HareketTipi != null)
                dal.HareketTipi = (TDepoIslemTipi) this.HareketTipi.Value.ToJEnum();
        }

        public void ToComUpdated(ref DinamikDepo dal)
        {
            // Each field is written only when it is set and differs from the object's current
            // value.
            if (this.BelgeNumarasi.isAssigned())
                if (this.BelgeNumarasi != dal.BelgeNumarasi)
                    dal.BelgeNumarasi = this.BelgeNumarasi;
            if (this.CariKodu.isAssigned())
                if (this.CariKodu != dal.CariKodu)
                    dal.CariKodu = this.CariKodu;
            // The comparison is made on the object's TDepoIslemTipi type, after converting the
            // JSON value back with ToJEnum.
            if (this.HareketTipi != null)
                if ((TDepoIslemTipi) this.HareketTipi.Value.ToJEnum() != dal.HareketTipi)
                    dal.HareketTipi = (TDepoIslemTipi) this.HareketTipi.Value.ToJEnum();
        }

        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute ret = null;
            System.Collections.Hashtable table_Columns = ModelCommon.ColumnNames(rs);
            // Lazily builds the shared table on the first call; later calls reuse it.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());

            ret = table.ContainsKey("BelgeNumarasi") ? table["BelgeNumarasi"] : null;
            // Each property is read only if the table maps it and the recordset has that column;
            // otherwise it keeps its previous value.
            if (ret.isAssigned() && table_Columns.ContainsKey(ret.ColumnName))
                this.BelgeNumarasi = ModelCommon.GetValue(rs, ret);
            ret = table.ContainsKey("CariKodu") ? table["CariKodu"] : null;
            if (ret.isAssigned() && table_Columns.ContainsKey(ret.ColumnName))
                this.CariKodu = ModelCommon.GetValue(rs, ret);
            ret = table.ContainsKey("HareketTipi") ? table["HareketTipi"] : null;
            // The raw value goes through ToJEnum and is cast to the nullable JSON enum. No
            // try/catch surrounds this, so any exception from the conversion reaches the caller.
            if (ret.isAssigned() && table_Columns.ContainsKey(ret.ColumnName))
                this.HareketTipi = (JTDepoIslemTipi?) ModelCommon.GetValue(rs, ret).ToJEnum();
            ret = table.ContainsKey("HareketAdedi") ? table["HareketAdedi"] : null;
            if (ret.isAssigned() && table_Columns.ContainsKey(ret.ColumnName))
                this.HareketAdedi = ModelCommon.GetValue(rs, ret);
        }

        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());

            // No column-presence check is made here, unlike in the recordset reader.
            if (table.ContainsKey("BelgeNumarasi"))
                this.BelgeNumarasi = ModelCommon.GetValue(rs, table["BelgeNumarasi"]);
            if (table.ContainsKey("CariKodu"))
                this.CariKodu = ModelCommon.GetValue(rs, table["CariKodu"]);
            // The row value is cast to string and parsed with JTDepoIslemTipiValue, which is a
            // different conversion route from the recordset reader's ToJEnum.
            if (table.ContainsKey("HareketTipi"))
                this.HareketTipi = ((string) ModelCommon.GetValue(rs, table["HareketTipi"])).JTDepoIslemTipiValue();
            if (table.ContainsKey("HareketAdedi"))
                this.HareketAdedi = ModelCommon.GetValue(rs, table["HareketAdedi"]);

        }
        #endregion
    }
}
