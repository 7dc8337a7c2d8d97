/*
 * Maps a maintenance-order stock line between three sources and a JSON model: the NetOpenX50
 * BakimEmriIslemStogu COM object, a NetRS record set, and a DataRow. The ToJson overloads fill the
 * model's nullable properties, and ToCom or ToComUpdated write them back onto a COM object passed
 * by ref. The two row readers share one static map from property name to column attribute, built
 * from this class's attributes on the first row read and reused by every instance afterwards.
 * Properties left null are dropped from serialized JSON because of NullValueHandling.Ignore.
 */
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class MaintenanceProcedureItem : IModel
    {
        /// <summary>
        /// Class özellikleri
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        #region BAKIM EMIRLERI ISLEM STOGU

        /// <summary>
        /// Class Özellikleri
        /// Sıra Numarası (BAKIM EMIRLERI ISLEM STOGU,SIRANO,System.String)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SIRANO { get; set; }

        /// <summary>
        /// Class Özellikleri
        /// Stok Kodu (BAKIM EMIRLERI ISLEM STOGU,STOKKODU,System.String)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        /// <summary>
        /// Class Özellikleri
        /// Hareket  Tipi (BAKIM EMIRLERI ISLEM STOGU,HAREKETTIPI,TBkmEmriIslemStoguHareketTipi)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBkmEmriIslemStoguHareketTipi? HareketTipi { get; set; }

        /// <summary>
        /// Class Özellikleri
        /// Miktar (BAKIM EMIRLERI ISLEM STOGU,MIKTAR,System.Double)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        /// <summary>
        /// Class Özellikleri
        /// Birim Fiyat (BAKIM EMIRLERI ISLEM STOGU,BIRIMFIYAT,System.Double)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BirimFiyat { get; set; }

        /// <summary>
        /// Class Özellikleri
        /// Fiş No (BAKIM EMIRLERI ISLEM STOGU,BELGENO,System.String)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }

        #endregion BAKIM EMIRLERI ISLEM STOGU

        #region Convert

        public void ToJson(NetOpenX50.BakimEmriIslemStogu dal)
        {
            SIRANO = dal.SIRANO;
            StokKodu = dal.StokKodu;
            try
            {
                // A HareketTipi that cannot be converted sets the property to null instead of
                // aborting, so the rest of the record still converts and the field is left out of
                // the JSON.
                HareketTipi = (JTBkmEmriIslemStoguHareketTipi?)dal.HareketTipi.ToJEnum();
            }
            catch
            {
                HareketTipi = null;
            }
            Miktar = dal.Miktar;
            BirimFiyat = dal.BirimFiyat;
            BelgeNo = dal.BelgeNo;
        }

        /// <summary>
        /// Copies only values the caller supplied: unassigned strings and null nullables are
        /// skipped, so the COM object keeps whatever it already held for those fields.
        /// </summary>
        public void ToCom(ref NetOpenX50.BakimEmriIslemStogu dal)
        {
            if (SIRANO.isAssigned())
            {
                dal.SIRANO = SIRANO;
            }
            if (StokKodu.isAssigned())
            {
                dal.StokKodu = StokKodu;
            }
            if (HareketTipi.HasValue)
            {
                // The JSON enum is converted back to the COM enum type by ToJEnum before it is
                // assigned.
                dal.HareketTipi = (NetOpenX50.TBkmEmriIslemStoguHareketTipi)HareketTipi.Value.ToJEnum();
            }
            if (Miktar.HasValue)
            {
                dal.Miktar = Miktar.Value;
            }
            if (BirimFiyat.HasValue)
            {
                dal.BirimFiyat = BirimFiyat.Value;
            }
        }

        /// <summary>
        /// Same filtering as ToCom, but a value is also written only when it differs from the COM
        /// object's current value; for example, with Miktar 7 and dal.Miktar 5 the setter runs,
        /// while with 5 and 5 it does not.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.BakimEmriIslemStogu dal)
        {
            if (SIRANO.isAssigned() && SIRANO != dal.SIRANO)
            {
                dal.SIRANO = SIRANO;
            }
            if (StokKodu.isAssigned() && StokKodu != dal.StokKodu)
            {
                dal.StokKodu = StokKodu;
            }
            if (HareketTipi.HasValue)
            {
                // The comparison happens in the COM enum type, so both sides are compared after
                // the same ToJEnum conversion used for the assignment.
                if ((NetOpenX50.TBkmEmriIslemStoguHareketTipi)HareketTipi.Value.ToJEnum() != dal.HareketTipi)
                {
                    dal.HareketTipi = (NetOpenX50.TBkmEmriIslemStoguHareketTipi)HareketTipi.Value.ToJEnum();
                }
            }
            if (Miktar.HasValue)
            {
                if (Miktar.Value != dal.Miktar)
                {
                    dal.Miktar = Miktar.Value;
                }
            }
            if (BirimFiyat.HasValue)
            {
                if (BirimFiyat.Value != dal.BirimFiyat)
                {
                    dal.BirimFiyat = BirimFiyat.Value;
                }
            }
        }

        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute value = null;
            // Column names present in this record set; a property is read only when its mapped
            // column appears here, so a record set with fewer columns leaves the remaining
            // properties unchanged.
            Hashtable cols = rs.ColumnNames();
            // Class Özellikleri eldeki Dal kayıt seti kolon isimlerine eşleme yapması için Atılıyor ilk serfer
            if (table.isNotAssigned())
            {
                // Class Özellikleri
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            #region Özellikler BAKIM EMIRLERI ISLEM STOGU

            // Each lookup yields null when the property has no attribute entry in the map, and the
            // isAssigned check then skips it.
            value = table.ContainsKey("SIRANO") ? table["SIRANO"] : null;
            if (value.isAssigned() && cols.ContainsKey(value.ColumnName)) { SIRANO = rs.GetValue(value); }
            value = table.ContainsKey("StokKodu") ? table["StokKodu"] : null;
            if (value.isAssigned() && cols.ContainsKey(value.ColumnName)) { StokKodu = rs.GetValue(value); }
            value = table.ContainsKey("HareketTipi") ? table["HareketTipi"] : null;
            if (value.isAssigned() && cols.ContainsKey(value.ColumnName))
            {
                // The raw column value goes through ToJEnum and is cast to the nullable JSON enum;
                // unlike the COM overload, there is no fallback to null here.
                HareketTipi = (JTBkmEmriIslemStoguHareketTipi?)rs.GetValue(value).ToJEnum();
            }
            value = table.ContainsKey("Miktar") ? table["Miktar"] : null;
            if (value.isAssigned() && cols.ContainsKey(value.ColumnName)) { Miktar = rs.GetValue(value); }
            value = table.ContainsKey("BirimFiyat") ? table["BirimFiyat"] : null;
            if (value.isAssigned() && cols.ContainsKey(value.ColumnName)) { BirimFiyat = rs.GetValue(value); }
            value = table.ContainsKey("BelgeNo") ? table["BelgeNo"] : null;
            if (value.isAssigned() && cols.ContainsKey(value.ColumnName)) { BelgeNo = rs.GetValue(value); }

            #endregion Özellikler BAKIM EMIRLERI ISLEM STOGU
        }

        /// <summary>
        /// Unlike the NetRS overload, this checks only that the property is in the map and does not
        /// check whether the row has the column.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Class Özellikleri eldeki Dal kayıt seti kolon isimlerine eşleme yapması için Atılıyor ilk serfer
            if (table.isNotAssigned())
            {
                // Class Özellikleri
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            #region Class BAKIM EMIRLERI ISLEM STOGU

            if (table.ContainsKey("SIRANO")) { SIRANO = rs.GetValue(table["SIRANO"]); }
            if (table.ContainsKey("StokKodu")) { StokKodu = rs.GetValue(table["StokKodu"]); }
            if (table.ContainsKey("HareketTipi"))
            {
                // The row value is cast to string and parsed by the named ModelExtentions helper,
                // rather than converted with ToJEnum as in the other readers.
                HareketTipi = ModelExtentions.JTBkmEmriIslemStoguHareketTipiValue((string)rs.GetValue(table["HareketTipi"]));
            }
            if (table.ContainsKey("Miktar")) { Miktar = rs.GetValue(table["Miktar"]); }
            if (table.ContainsKey("BirimFiyat")) { BirimFiyat = rs.GetValue(table["BirimFiyat"]); }
            if (table.ContainsKey("BelgeNo")) { BelgeNo = rs.GetValue(table["BelgeNo"]); }

            #endregion Class BAKIM EMIRLERI ISLEM STOGU
        }

        #endregion Convert
    }
}
