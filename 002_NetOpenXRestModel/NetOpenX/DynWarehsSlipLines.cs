/*
 * Fills a JSON-serializable warehouse movement line from one of three sources: a
 * NetOpenX50.DepoHareket object, a NetOpenX50.NetRS record set, or a DataRow. The DepoHareket
 * overload copies properties directly. The record set and DataRow overloads find each property's
 * column through a static dictionary of JXCLassPropertyAttribute entries that
 * ModelCommon.GetClassAllProperty builds from this type. All instances share that dictionary.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class DynWarehsSlipLines : IModel
    {

        #region Properties

        /// <summary>
        /// Property-name-to-attribute map, built lazily by whichever record set or DataRow overload
        /// runs first. It is then reused by every instance, so it is built once per type rather
        /// than once per object.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// With NullValueHandling.Ignore, any property never assigned stays null and is left out of
        /// the serialized JSON rather than written as null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling= NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokAdi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Yerlestirilen { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GirisDepoKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? CikisDepoKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? HucreHareketAdedi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<DynWarehsSlipCellLines> HucreHareketKalems { get; set; }

        #endregion // Properties

        #region Methods
        /// <summary>
        /// Copies the eight scalar fields one by one from the DepoHareket object. Meta and
        /// HucreHareketKalems keep whatever values they already had.
        /// </summary>
        public void ToJson(NetOpenX50.DepoHareket dal)
        {
            StokKodu = dal.StokKodu;
            YapKod = dal.YapKod;
            StokAdi = dal.StokAdi;
            Miktar = dal.Miktar;
            Yerlestirilen = dal.Yerlestirilen;
            GirisDepoKodu = dal.GirisDepoKodu;
            CikisDepoKodu = dal.CikisDepoKodu;
            HucreHareketAdedi = dal.HucreHareketAdedi;
           
        }

        public void ToCom(ref NetOpenX50.DepoHareket dal)
        {

        }

        public void ToComUpdated(ref NetOpenX50.DepoHareket dal)
        {

        }


        /// <summary>
        /// For each property, reads a value only when the dictionary has an attribute for it and
        /// the record set has a column with that attribute's ColumnName. Otherwise the property
        /// keeps its previous value, which is null on a new instance.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute atrib = null;

            // The hashtable of the record set's column names is used only for the ContainsKey
            // checks below.
            Hashtable ht = ModelCommon.ColumnNames(rs);

            // Builds the shared dictionary only on first use. Later calls from any instance skip
            // the reflection.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(GetType());

            // If StokKodu has no attribute, atrib is set to null and the isAssigned check skips
            // it. If its column is absent from the record set, the property likewise stays null
            // and drops out of the JSON.
            atrib = table.ContainsKey("StokKodu") ? table["StokKodu"] : null;
            if (atrib.isAssigned() && ht.ContainsKey(atrib.ColumnName))
                StokKodu = ModelCommon.GetValue(rs, atrib);

            atrib = table.ContainsKey("YapKod") ? table["YapKod"] : null;
            if (atrib.isAssigned() && ht.ContainsKey(atrib.ColumnName))
                YapKod = ModelCommon.GetValue(rs, atrib);

            atrib = table.ContainsKey("StokAdi") ? table["StokAdi"] : null;
            if (atrib.isAssigned() && ht.ContainsKey(atrib.ColumnName))
                StokAdi = ModelCommon.GetValue(rs, atrib);

            atrib = table.ContainsKey("Miktar") ? table["Miktar"] : null;
            if (atrib.isAssigned() && ht.ContainsKey(atrib.ColumnName))
                Miktar = ModelCommon.GetValue(rs, atrib);

            atrib = table.ContainsKey("Yerlestirilen") ? table["Yerlestirilen"] : null;
            if (atrib.isAssigned() && ht.ContainsKey(atrib.ColumnName))
                Yerlestirilen = ModelCommon.GetValue(rs, atrib);

            atrib = table.ContainsKey("GirisDepoKodu") ? table["GirisDepoKodu"] : null;
            if (atrib.isAssigned() && ht.ContainsKey(atrib.ColumnName))
                GirisDepoKodu = ModelCommon.GetValue(rs, atrib);

            atrib = table.ContainsKey("CikisDepoKodu") ? table["CikisDepoKodu"] : null;
            if (atrib.isAssigned() && ht.ContainsKey(atrib.ColumnName))
                CikisDepoKodu = ModelCommon.GetValue(rs, atrib);

            atrib = table.ContainsKey("HucreHareketAdedi") ? table["HucreHareketAdedi"] : null;
            if (atrib.isAssigned() && ht.ContainsKey(atrib.ColumnName))
                HucreHareketAdedi = ModelCommon.GetValue(rs, atrib);

        }

        /// <summary>
        /// Same mapping as the NetRS overload, but it checks only that the dictionary has each
        /// property. It never checks that the DataRow contains the column, so handling of a missing
        /// column is left to ModelCommon.GetValue.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Shares the same lazily built dictionary as the NetRS overload.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(GetType());

            if (table.ContainsKey("StokKodu")) StokKodu = ModelCommon.GetValue(rs, table["StokKodu"]);
            if (table.ContainsKey("YapKod")) YapKod = ModelCommon.GetValue(rs, table["YapKod"]);
            if (table.ContainsKey("StokAdi")) StokAdi = ModelCommon.GetValue(rs, table["StokAdi"]);
            if (table.ContainsKey("Miktar")) Miktar = ModelCommon.GetValue(rs, table["Miktar"]);
            if (table.ContainsKey("Yerlestirilen")) Yerlestirilen = ModelCommon.GetValue(rs, table["Yerlestirilen"]);
            if (table.ContainsKey("GirisDepoKodu")) GirisDepoKodu = ModelCommon.GetValue(rs, table["GirisDepoKodu"]);
            if (table.ContainsKey("CikisDepoKodu")) CikisDepoKodu = ModelCommon.GetValue(rs, table["CikisDepoKodu"]);
            if (table.ContainsKey("HucreHareketAdedi")) HucreHareketAdedi = ModelCommon.GetValue(rs, table["HucreHareketAdedi"]);

        }

        #endregion // Methods

    }

}
