/*
 * Converts one quality-control measurement between this JSON model and three sources: a
 * NetOpenX50.KaliteKontrolOlcum COM object, a NetOpenX50.NetRS record set, and a DataRow. The
 * ToJson overloads fill the nullable properties from a source. ToCom and ToComUpdated copy the
 * editable properties back onto the COM object. The record-set and DataRow readers share a static
 * property table, built on first use, that maps each property name to the attribute holding its
 * column name. Properties left null are omitted from serialized JSON because of the
 * NullValueHandling.Ignore setting.
 */
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class QualityControlMeasurement : IModel
    {
        /// <summary>
        /// Shared by all instances and filled lazily by whichever record-set or DataRow ToJson
        /// overload runs first. It maps property name to JXCLassPropertyAttribute, whose ColumnName
        /// names the source column.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Core.Models.DTO.Meta Meta { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OlcumKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PersonelSicilNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Isyeri { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AlfaNumerikOlcumDegeri { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SayisalOlcumDegeri { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTKabulRedDurumu? OlcumSonucu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OlcumIndex { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OlcumSiraNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? HareketIndex { get; set; }

        /// <summary>
        /// Copies every field except Meta, including OlcumKodu and the three index fields. ToCom
        /// and ToComUpdated never write those four back.
        /// </summary>
        public void ToJson(NetOpenX50.KaliteKontrolOlcum dal)
        {
            this.OlcumKodu = dal.OlcumKodu;
            this.PersonelSicilNo = dal.PersonelSicilNo;
            this.Isyeri = dal.Isyeri;
            this.AlfaNumerikOlcumDegeri = dal.AlfaNumerikOlcumDegeri;
            this.SayisalOlcumDegeri = dal.SayisalOlcumDegeri;
            // If the COM result value cannot be converted, OlcumSonucu is set to null and dropped
            // from the JSON, while the rest of the mapping still completes.
            try
            {
                this.OlcumSonucu = (JTKabulRedDurumu?)dal.OlcumSonucu.ToJEnum();
            }
            catch
            {
                this.OlcumSonucu = null;
            }
            this.Aciklama = dal.Aciklama;
            this.OlcumIndex = dal.OlcumIndex;
            this.OlcumSiraNo = dal.OlcumSiraNo;
            this.HareketIndex = dal.HareketIndex;
        }

        /// <summary>
        /// Writes only the six editable fields, and only those that are set. The key field
        /// OlcumKodu and the OlcumIndex, OlcumSiraNo and HareketIndex fields on dal stay as they
        /// were.
        /// </summary>
        public void ToCom(ref NetOpenX50.KaliteKontrolOlcum dal)
        {
            
            if (PersonelSicilNo.isAssigned())
            {
                dal.PersonelSicilNo = PersonelSicilNo;
           }
            
            if (Isyeri.isAssigned())
            {
                dal.Isyeri = Isyeri;
           }
            
            if (AlfaNumerikOlcumDegeri.isAssigned())
            {
                dal.AlfaNumerikOlcumDegeri = AlfaNumerikOlcumDegeri;
           }
            
            // Only null skips this field. A value of 0.0 is still written to dal.
            if (SayisalOlcumDegeri != null)
            {
                dal.SayisalOlcumDegeri = ((double)SayisalOlcumDegeri);
           }

            if (OlcumSonucu != null)
            {
                // ToJEnum converts the model enum, and the result is cast to the COM
                // TKabulRedDurumu type.
                dal.OlcumSonucu = (NetOpenX50.TKabulRedDurumu)OlcumSonucu.Value.ToJEnum();
           }
            
            if (Aciklama.isAssigned())
            {
                dal.Aciklama = Aciklama;
           }
            
        }

        /// <summary>
        /// Follows the same rules as ToCom, but each field is assigned only when the model value
        /// differs from dal's current value, so COM setters run only for real changes.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.KaliteKontrolOlcum dal)
        {
            
            if (PersonelSicilNo.isAssigned() && PersonelSicilNo  != dal.PersonelSicilNo)
            {
                dal.PersonelSicilNo = PersonelSicilNo;
           }
            
            if (Isyeri.isAssigned() && Isyeri  != dal.Isyeri)
            {
                dal.Isyeri = Isyeri;
           }
            
            if (AlfaNumerikOlcumDegeri.isAssigned() && AlfaNumerikOlcumDegeri  != dal.AlfaNumerikOlcumDegeri)
            {
                dal.AlfaNumerikOlcumDegeri = AlfaNumerikOlcumDegeri;
           }
            
            // This uses a lifted nullable comparison. For example, 12.5 against a COM value of
            // 12.5 is skipped, while 12.5 against 12.0 is written.
            if (SayisalOlcumDegeri != null  && SayisalOlcumDegeri != dal.SayisalOlcumDegeri)
            {
                dal.SayisalOlcumDegeri = (double)SayisalOlcumDegeri;
           }

            // The enum is converted once for the comparison and again for the assignment, so both
            // use the same COM value.
            if (OlcumSonucu != null  && (NetOpenX50.TKabulRedDurumu)OlcumSonucu.Value.ToJEnum() != dal.OlcumSonucu)
            {
                dal.OlcumSonucu = (NetOpenX50.TKabulRedDurumu)OlcumSonucu.Value.ToJEnum();
           }
            
            if (Aciklama.isAssigned() && Aciklama  != dal.Aciklama)
            {
                dal.Aciklama = Aciklama;
           }
            
        }

        /// <summary>
        /// Reads one record-set row. A property is filled only if it has an attribute entry and its
        /// column exists in the record set. Any other property keeps its previous value.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute p = null;
            // This lookup is keyed by column name, not by property name. Matching therefore goes
            // through each attribute's ColumnName.
            var rscolumns = ModelCommon.ColumnNames(rs);
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }

            // p becomes null when the property has no entry in table, and the isAssigned check
            // then skips that property.
            p = table.ContainsKey("OlcumKodu")?table["OlcumKodu"]:null;
            if (p.isAssigned() && rscolumns.ContainsKey(p.ColumnName))
            {
                this.OlcumKodu = ModelCommon.GetValue(rs, p);
            }

            p = table.ContainsKey("PersonelSicilNo")?table["PersonelSicilNo"]:null;
            if (p.isAssigned() && rscolumns.ContainsKey(p.ColumnName))
            {
                this.PersonelSicilNo = ModelCommon.GetValue(rs, p);
            }

            p = table.ContainsKey("Isyeri")?table["Isyeri"]:null;
            if (p.isAssigned() && rscolumns.ContainsKey(p.ColumnName))
            {
                this.Isyeri = ModelCommon.GetValue(rs, p);
            }

            p = table.ContainsKey("AlfaNumerikOlcumDegeri")?table["AlfaNumerikOlcumDegeri"]:null;
            if (p.isAssigned() && rscolumns.ContainsKey(p.ColumnName))
            {
                this.AlfaNumerikOlcumDegeri = ModelCommon.GetValue(rs, p);
            }

            p = table.ContainsKey("SayisalOlcumDegeri")?table["SayisalOlcumDegeri"]:null;
            if (p.isAssigned() && rscolumns.ContainsKey(p.ColumnName))
            {
                this.SayisalOlcumDegeri = ModelCommon.GetValue(rs, p);
            }

            p = table.ContainsKey("OlcumSonucu")?table["OlcumSonucu"]:null;
            if (p.isAssigned() && rscolumns.ContainsKey(p.ColumnName))
            {
                // Unlike the COM overload, this conversion has no try/catch, so an exception from
                // ToJEnum reaches the caller.
                this.OlcumSonucu = (JTKabulRedDurumu?)ModelCommon.GetValue(rs, p).ToJEnum();
            }

            p = table.ContainsKey("Aciklama")?table["Aciklama"]:null;
            if (p.isAssigned() && rscolumns.ContainsKey(p.ColumnName))
            {
                this.Aciklama = ModelCommon.GetValue(rs, p);
            }

            p = table.ContainsKey("OlcumIndex")?table["OlcumIndex"]:null;
            if (p.isAssigned() && rscolumns.ContainsKey(p.ColumnName))
            {
                this.OlcumIndex = ModelCommon.GetValue(rs, p);
            }

            p = table.ContainsKey("OlcumSiraNo")?table["OlcumSiraNo"]:null;
            if (p.isAssigned() && rscolumns.ContainsKey(p.ColumnName))
            {
                this.OlcumSiraNo = ModelCommon.GetValue(rs, p);
            }

            p = table.ContainsKey("HareketIndex")?table["HareketIndex"]:null;
            if (p.isAssigned() && rscolumns.ContainsKey(p.ColumnName))
            {
                this.HareketIndex = ModelCommon.GetValue(rs, p);
            }

        }

       	/// <summary>
       	/// Unlike the NetRS overload, this one does not check which columns the row contains. It
       	/// reads every property that has an entry in table.
       	/// </summary>
       	public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }

            if (table.ContainsKey("OlcumKodu"))
            {
                this.OlcumKodu = ModelCommon.GetValue(rs, table["OlcumKodu"]);
            }

            if (table.ContainsKey("PersonelSicilNo"))
            {
                this.PersonelSicilNo = ModelCommon.GetValue(rs, table["PersonelSicilNo"]);
            }

            if (table.ContainsKey("Isyeri"))
            {
                this.Isyeri = ModelCommon.GetValue(rs, table["Isyeri"]);
            }

            if (table.ContainsKey("AlfaNumerikOlcumDegeri"))
            {
                this.AlfaNumerikOlcumDegeri = ModelCommon.GetValue(rs, table["AlfaNumerikOlcumDegeri"]);
            }

            if (table.ContainsKey("SayisalOlcumDegeri"))
            {
                this.SayisalOlcumDegeri = ModelCommon.GetValue(rs, table["SayisalOlcumDegeri"]);
            }

            if (table.ContainsKey("OlcumSonucu"))
            {
                // Here the column value is cast to string and parsed with JTKabulRedDurumuValue,
                // instead of being passed to ToJEnum as in the NetRS path.
                this.OlcumSonucu =(JTKabulRedDurumu?) ((string) ModelCommon.GetValue(rs, table["OlcumSonucu"])).JTKabulRedDurumuValue();
            }

            if (table.ContainsKey("Aciklama"))
            {
                this.Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
            }

            if (table.ContainsKey("OlcumIndex"))
            {
                this.OlcumIndex = ModelCommon.GetValue(rs, table["OlcumIndex"]);
            }

            if (table.ContainsKey("OlcumSiraNo"))
            {
                this.OlcumSiraNo = ModelCommon.GetValue(rs, table["OlcumSiraNo"]);
            }

            if (table.ContainsKey("HareketIndex"))
            {
                // HareketIndex is read last. Like every other property, it is assigned only when
                // table has an entry for it.
                this.HareketIndex = ModelCommon.GetValue(rs, table["HareketIndex"]);
            }

        }


    }
}
