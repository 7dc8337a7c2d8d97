/*
 * Maps one cell movement line of a warehouse slip between the HucreHareketKalem COM object, query
 * result rows (NetRS or DataRow) and a JSON model whose null properties are left out of output.
 * The ToJson overloads fill the model from a COM line or a result row, and ToCom and ToComUpdated
 * write the model back onto a COM line. Writes copy only properties that hold a value, so a
 * partial JSON body leaves the line's other fields as they were. Both row readers share one static
 * property table, built from the class's attributes on first use.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Extention;
using System;
using System.Data;
using NetOpenX.Rest.Model.Enums;
using NetOpenX50;
using System.Collections;
using NetOpenX.Rest.Core.Models;
using System.Collections.Generic;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class DynWarehsSlipCellLines : IModel
    {
        /// <summary>
        /// Maps property names to column attributes from ModelCommon.GetClassAllProperty. It is
        /// built once on the first row read and reused by every instance afterward.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HucreKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DepoFisNumarasi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? NetMiktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDepoHareketTipi? HareketTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BrutMiktar { get; set; }

        /// <summary>
        /// Copies the COM line into the model. If reading Tarih or converting HareketTipi throws,
        /// that property becomes null instead of ending the copy, so the other fields are still
        /// filled.
        /// </summary>
        public void ToJson(HucreHareketKalem dal)
        {
            HucreKodu = dal.HucreKodu;
            DepoFisNumarasi = dal.DepoFisNumarasi;
            try
            {
                Tarih = dal.Tarih;
            }
            catch
            {
                Tarih = null;
            }
            NetMiktar = dal.NetMiktar;
            try
            {
                // ToJEnum maps the COM movement type to the JSON enum, and any exception during
                // the conversion or cast leads to null.
                HareketTipi = (JTDepoHareketTipi)dal.HareketTipi.ToJEnum();
            }
            catch
            {
                HareketTipi = null;
            }
            BrutMiktar = dal.BrutMiktar;
        }

        /// <summary>
        /// Writes only assigned values onto the COM line, so a null property keeps whatever the
        /// line already held.
        /// </summary>
        public void ToCom(ref HucreHareketKalem dal)
        {
            if ((DepoFisNumarasi).isAssigned())
            {
                dal.DepoFisNumarasi = DepoFisNumarasi;
            }
            if (Tarih.HasValue)
            {
                try
                {
                    // If setting the COM date throws, the model's own Tarih is reset to
                    // DateTime.MinValue and the line keeps its old date.
                    dal.Tarih = (DateTime) Tarih;
                }
                catch
                {
                    Tarih = default(DateTime);
                }
            }
            if (NetMiktar.HasValue)
            {
                dal.NetMiktar = (double) NetMiktar;
            }
            if (HareketTipi.HasValue)
            {
                dal.HareketTipi = (NetOpenX50.TDepoHareketTipi) HareketTipi.Value.ToJEnum();
            }
            if (BrutMiktar.HasValue)
            {
                dal.BrutMiktar = (double) BrutMiktar;
            }
        }

        /// <summary>
        /// Works like ToCom, but assigns a field only when the new value differs from the line's
        /// current one, so unchanged fields are not written back. For example, NetMiktar 5 against
        /// a line already holding 5 leaves that property untouched.
        /// </summary>
        public void ToComUpdated(ref HucreHareketKalem dal)
        {
            if ((DepoFisNumarasi).isAssigned() && DepoFisNumarasi != dal.DepoFisNumarasi)
            {
                dal.DepoFisNumarasi = DepoFisNumarasi;
            }
            if (Tarih.HasValue)
            {
                try
                {
                    // Tarih is compared as DateTime? against the line's date. A throwing read or
                    // write leads to the same reset as in ToCom.
                    if (Tarih != dal.Tarih)
                    {
                        dal.Tarih = (DateTime) Tarih;
                    }
                }
                catch
                {
                    Tarih = default(DateTime);
                }
            }
            if (NetMiktar.HasValue)
            {
                if (NetMiktar != dal.NetMiktar)
                {
                    dal.NetMiktar = (double) NetMiktar;
                }
            }
            if (HareketTipi.HasValue)
            {
                // The comparison runs after conversion to the COM enum, so both sides are of the
                // type the line stores.
                if ((NetOpenX50.TDepoHareketTipi) HareketTipi.Value.ToJEnum() != dal.HareketTipi)
                {
                    dal.HareketTipi = (NetOpenX50.TDepoHareketTipi) HareketTipi.Value.ToJEnum();
                }
            }
            if (BrutMiktar.HasValue)
            {
                if (BrutMiktar != dal.BrutMiktar)
                {
                    dal.BrutMiktar = (double) BrutMiktar;
                }
            }
        }

        /// <summary>
        /// Reads a NetRS row. Each property is set only when the table has its attribute and the
        /// result set has a column of that name, so a query that selects fewer columns leaves the
        /// other properties unchanged.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute prop;

            // Column names are gathered once per call and used for every membership check below.
            Hashtable columns = ModelCommon.ColumnNames(rs);

            // Builds the shared table lazily, so only the first call from any instance does the
            // reflection work.
            if ((table).isNotAssigned())
                table = ModelCommon.GetClassAllProperty(GetType());

            prop = (table.ContainsKey("HucreKodu") ? table["HucreKodu"] : null);

            if ((prop).isAssigned() && columns.ContainsKey(prop.ColumnName))
                HucreKodu = ModelCommon.GetValue(rs, prop);
            
            prop = (table.ContainsKey("DepoFisNumarasi") ? table["DepoFisNumarasi"] : null);

            if ((prop).isAssigned() && columns.ContainsKey(prop.ColumnName))
                DepoFisNumarasi = ModelCommon.GetValue(rs, prop);
            // A Tarih read that throws sets Tarih to null rather than stopping the rest of the
            // row.
            try 
            {
                prop =(table.ContainsKey("Tarih") ? table["Tarih"] : null);

                if ((prop).isAssigned() && columns.ContainsKey(prop.ColumnName))
                    Tarih = ModelCommon.GetValue(rs, prop);
            }
            catch 
            {
                Tarih = null;
            }
            prop = (table.ContainsKey("NetMiktar") ? table["NetMiktar"] : null);

            if ((prop).isAssigned() && columns.ContainsKey(prop.ColumnName))
                NetMiktar = ModelCommon.GetValue(rs, prop);
            prop =(table.ContainsKey("HareketTipi") ? table["HareketTipi"] : null);

            if ((prop).isAssigned() && columns.ContainsKey(prop.ColumnName))
                HareketTipi = (JTDepoHareketTipi?)ModelCommon.GetValue(rs, prop).ToJEnum();
            
            prop = (table.ContainsKey("BrutMiktar") ? table["BrutMiktar"] : null);

            if ((prop).isAssigned() && columns.ContainsKey(prop.ColumnName))
                BrutMiktar = ModelCommon.GetValue(rs, prop);
        }

        /// <summary>
        /// Reads a DataRow. Unlike the NetRS overload, it checks only the property table, not
        /// whether the row has each mapped column.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if ((table).isNotAssigned())
                table = ModelCommon.GetClassAllProperty(GetType());

            if (table.ContainsKey("HucreKodu"))
                HucreKodu = ModelCommon.GetValue(rs, table["HucreKodu"]);

            if (table.ContainsKey("DepoFisNumarasi"))
                DepoFisNumarasi = ModelCommon.GetValue(rs, table["DepoFisNumarasi"]);
            try 
            {
                if (table.ContainsKey("Tarih"))
                    Tarih = ModelCommon.GetValue(rs, table["Tarih"]);
            }
            catch 
            {
                Tarih = null;
            }
            if (table.ContainsKey("NetMiktar"))
                NetMiktar = ModelCommon.GetValue(rs, table["NetMiktar"]);

            if (table.ContainsKey("HareketTipi"))
                HareketTipi = ModelExtentions.JTDepoHareketTipiValue((string)ModelCommon.GetValue(rs, table["HareketTipi"]));

            if (table.ContainsKey("BrutMiktar"))
                BrutMiktar = ModelCommon.GetValue(rs, table["BrutMiktar"]);
        }

    }
}
