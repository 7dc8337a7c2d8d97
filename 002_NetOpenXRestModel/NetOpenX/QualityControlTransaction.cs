namespace NetOpenX.Rest.Model.NetOpenX
{
    using NetOpenX50;
    using global::NetOpenX.Rest.Core.Extention;
    using global::NetOpenX.Rest.Core.Interface;
    using global::NetOpenX.Rest.Core.Models;
    using global::NetOpenX.Rest.Core.Models.Attributes;
    using global::NetOpenX.Rest.Core.Models.DTO;
    using global::NetOpenX.Rest.Model.Enums;
    using Newtonsoft.Json;
    using global::NetOpenX.Rest.Utils;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System;
    /// <summary>
    /// REST model for a quality-control transaction. It maps between the KaliteKontrolHareket
    /// object, a NetRS recordset and a DataRow. Null properties are left out of the JSON, so a
    /// client only sees fields that were actually filled.
    /// </summary>
    public class QualityControlTransaction : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<QualityControlMeasurement> QualityControlMeasurementList { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KaliteKontrolNo { get; set; } = null;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KontrolMiktari { get; set; } = null;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KabulMiktari { get; set; } = null;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HurdaMiktari { get; set; } = null;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KKTarihi { get; set; } = null;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; } = null;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTKabulRedDurumu? DURUMU { get; set; } = null;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SeriNo { get; set; } = null;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SeriNo2 { get; set; } = null;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Index { get; set; } = null;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SIRANO { get; set; } = null;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTOlcuBr? OlcuBirimi { get; set; } = null;

        /// <summary>
        /// Copies every scalar field from the object. Meta and QualityControlMeasurementList are
        /// left untouched.
        /// </summary>
        public void ToJson(KaliteKontrolHareket dal)
        {
            KaliteKontrolNo = dal.KaliteKontrolNo;
            KontrolMiktari = dal.KontrolMiktari;
            KabulMiktari = dal.KabulMiktari;
            HurdaMiktari = dal.HurdaMiktari;
            // Reading the date can throw. It becomes null so the rest of the copy still runs.
            try
            {
                KKTarihi = dal.KKTarihi;
            }
            catch
            {
                KKTarihi = null;
            }
            Aciklama = dal.Aciklama;
            // If the status cannot be converted, it ends up null instead of aborting the whole
            // copy.
            try
            {
                DURUMU = (JTKabulRedDurumu)dal.DURUMU.ToJEnum();
            }
            catch
            {
                DURUMU = null;
            }
            SeriNo = dal.SeriNo;
            SeriNo2 = dal.SeriNo2;
            Index = dal.Index;
            SIRANO = dal.SIRANO;
            try
            {
                OlcuBirimi = (JTOlcuBr)dal.OlcuBirimi.ToJEnum();
            }
            catch
            {
                OlcuBirimi = null;
            }
        }

        /// <summary>
        /// Writes only fields that are set. A null property leaves the object's existing value in
        /// place, so a partial request does not blank other fields. Index and SIRANO are read in
        /// ToJson but not written here.
        /// </summary>
        public void ToCom(ref KaliteKontrolHareket dal)
        {

            // isAssigned gates string writes, so an unset string leaves the stored value
            // unchanged.
            if (KaliteKontrolNo.isAssigned())
            {
                dal.KaliteKontrolNo = KaliteKontrolNo;
            }

            if (KontrolMiktari.HasValue)
            {
                dal.KontrolMiktari = KontrolMiktari.Value;
            }

            if (KabulMiktari.HasValue)
            {
                dal.KabulMiktari = KabulMiktari.Value;
            }

            if (HurdaMiktari.HasValue)
            {
                dal.HurdaMiktari = HurdaMiktari.Value;
            }

            if (KKTarihi.HasValue)
            {
                try
                {
                    dal.KKTarihi = KKTarihi.Value;
                }
                catch
                {
                    KKTarihi = DateTime.MinValue;
                }
            }

            if (Aciklama.isAssigned())
            {
                dal.Aciklama = Aciklama;
            }

            if (DURUMU.HasValue)
            {
                // The JSON enum is turned back into the object's enum through ToJEnum. Both enum
                // types must keep matching members for this cast to hold.
                dal.DURUMU = (TKabulRedDurumu)DURUMU.Value.ToJEnum();
            }

            if (SeriNo.isAssigned())
            {
                dal.SeriNo = SeriNo;
            }

            if (SeriNo2.isAssigned())
            {
                dal.SeriNo2 = SeriNo2;
            }

            if (OlcuBirimi.HasValue)
            {
                dal.OlcuBirimi = (TOlcuBr)OlcuBirimi.Value.ToJEnum();
            }

        }

        /// <summary>
        /// Like ToCom, but each field is assigned only when it differs from the object's current
        /// value. Unchanged fields are never written back.
        /// </summary>
        public void ToComUpdated(ref KaliteKontrolHareket dal)
        {

            // Same rule for every string field: it must be assigned and differ from the stored
            // value.
            if (KaliteKontrolNo.isAssigned() && KaliteKontrolNo != dal.KaliteKontrolNo)
            {
                dal.KaliteKontrolNo = KaliteKontrolNo;
            }

            if (KontrolMiktari.HasValue)
            {
                if (KontrolMiktari.Value != dal.KontrolMiktari)
                {
                    dal.KontrolMiktari = KontrolMiktari.Value;
                }
            }

            if (KabulMiktari.HasValue)
            {
                if (KabulMiktari.Value != dal.KabulMiktari)
                {
                    dal.KabulMiktari = KabulMiktari.Value;
                }
            }

            if (HurdaMiktari.HasValue)
            {
                if (HurdaMiktari.Value != dal.HurdaMiktari)
                {
                    dal.HurdaMiktari = HurdaMiktari.Value;
                }
            }

            if (KKTarihi.HasValue)
            {
                try
                {
                    // The comparison reads the object's date, which can throw on its own. That is
                    // why it sits inside the try.
                    if (KKTarihi.Value != dal.KKTarihi)
                    {
                        dal.KKTarihi = KKTarihi.Value;
                    }
                }
                catch
                {
                    KKTarihi = DateTime.MinValue;
                }
            }

            if (Aciklama.isAssigned() && Aciklama != dal.Aciklama)
            {
                dal.Aciklama = Aciklama;
            }

            if (DURUMU.HasValue)
            {
                // Compares in the object's enum type, so a status that maps to the current value
                // causes no write.
                if ((TKabulRedDurumu)DURUMU.Value.ToJEnum() != dal.DURUMU)
                {
                    dal.DURUMU = (TKabulRedDurumu)DURUMU.Value.ToJEnum();
                }
            }

            if (SeriNo.isAssigned() && SeriNo != dal.SeriNo)
            {
                dal.SeriNo = SeriNo;
            }

            if (SeriNo2.isAssigned() && SeriNo2 != dal.SeriNo2)
            {
                dal.SeriNo2 = SeriNo2;
            }

            if (OlcuBirimi.HasValue)
            {
                if ((TOlcuBr)OlcuBirimi.Value.ToJEnum() != dal.OlcuBirimi)
                {
                    dal.OlcuBirimi = (TOlcuBr)OlcuBirimi.Value.ToJEnum();
                }
            }

        }

        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute propertyClass = null;
            Hashtable columns = ModelCommon.ColumnNames(rs);
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            
            // A property is read only when it has a mapping and the recordset returns its column.
            // Otherwise it keeps its current value, usually null.
            propertyClass = table.ContainsKey("KaliteKontrolNo") ? (table["KaliteKontrolNo"] ?? null) : null;
            if (propertyClass.isAssigned() && columns.ContainsKey(propertyClass.ColumnName))
            {
                KaliteKontrolNo = ModelCommon.GetValue(rs, propertyClass);
            }
            
            propertyClass = table.ContainsKey("KontrolMiktari") ? (table["KontrolMiktari"] ?? null) : null;
            if (propertyClass.isAssigned() && columns.ContainsKey(propertyClass.ColumnName))
            {
                KontrolMiktari = ModelCommon.GetValue(rs, propertyClass);
            }
            
            propertyClass = table.ContainsKey("KabulMiktari") ? (table["KabulMiktari"] ?? null) : null;
            if (propertyClass.isAssigned() && columns.ContainsKey(propertyClass.ColumnName))
            {
                KabulMiktari = ModelCommon.GetValue(rs, propertyClass);
            }
            
            propertyClass = table.ContainsKey("HurdaMiktari") ? (table["HurdaMiktari"] ?? null) : null;
            if (propertyClass.isAssigned() && columns.ContainsKey(propertyClass.ColumnName))
            {
                HurdaMiktari = ModelCommon.GetValue(rs, propertyClass);
            }
            
            // A failed date read yields null, so the remaining fields are still read.
            try
            {
                propertyClass = table.ContainsKey("KKTarihi") ? (table["KKTarihi"] ?? null) : null;
                if (propertyClass.isAssigned() && columns.ContainsKey(propertyClass.ColumnName))
                {
                    KKTarihi = ModelCommon.GetValue(rs, propertyClass);
                }
            }
            catch { KKTarihi = null; }

            propertyClass = table.ContainsKey("Aciklama") ? (table["Aciklama"] ?? null) : null;
            if (propertyClass.isAssigned() && columns.ContainsKey(propertyClass.ColumnName))
            {
                Aciklama = ModelCommon.GetValue(rs, propertyClass);
            }
            
            propertyClass = table.ContainsKey("DURUMU") ? (table["DURUMU"] ?? null) : null;
            if (propertyClass.isAssigned() && columns.ContainsKey(propertyClass.ColumnName))
            {
                // The raw column value goes through ToJEnum here. The DataRow overload parses the
                // enum from a string instead.
                DURUMU = (JTKabulRedDurumu?)ModelCommon.GetValue(rs, propertyClass).ToJEnum();
            }
            
            propertyClass = table.ContainsKey("SeriNo") ? (table["SeriNo"] ?? null) : null;
            if (propertyClass.isAssigned() && columns.ContainsKey(propertyClass.ColumnName))
            {
                SeriNo = ModelCommon.GetValue(rs, propertyClass);
            }
            
            propertyClass = table.ContainsKey("SeriNo2") ? (table["SeriNo2"] ?? null) : null;
            if (propertyClass.isAssigned() && columns.ContainsKey(propertyClass.ColumnName))
            {
                SeriNo2 = ModelCommon.GetValue(rs, propertyClass);
            }
            
            propertyClass = table.ContainsKey("Index") ? (table["Index"] ?? null) : null;
            if (propertyClass.isAssigned() && columns.ContainsKey(propertyClass.ColumnName))
            {
                Index = ModelCommon.GetValue(rs, propertyClass);
            }
            
            propertyClass = table.ContainsKey("SIRANO") ? (table["SIRANO"] ?? null) : null;
            if (propertyClass.isAssigned() && columns.ContainsKey(propertyClass.ColumnName))
            {
                SIRANO = ModelCommon.GetValue(rs, propertyClass);
            }
            
            propertyClass = table.ContainsKey("OlcuBirimi") ? (table["OlcuBirimi"] ?? null) : null;
            if (propertyClass.isAssigned() && columns.ContainsKey(propertyClass.ColumnName))
            {
                OlcuBirimi = (JTOlcuBr?)ModelCommon.GetValue(rs, propertyClass).ToJEnum();
            }
            
        }

        /// <summary>
        /// Unlike the NetRS overload, this does not check that the row has the column. It relies on
        /// the property map alone.
        /// </summary>
        public void ToJson(DataRow rs)
        {

            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }

            if (table.ContainsKey("KaliteKontrolNo"))
            {
                KaliteKontrolNo = ModelCommon.GetValue(rs, table["KaliteKontrolNo"]);
            }

            if (table.ContainsKey("KontrolMiktari"))
            {
                KontrolMiktari = ModelCommon.GetValue(rs, table["KontrolMiktari"]);
            }

            if (table.ContainsKey("KabulMiktari"))
            {
                KabulMiktari = ModelCommon.GetValue(rs, table["KabulMiktari"]);
            }

            if (table.ContainsKey("HurdaMiktari"))
            {
                HurdaMiktari = ModelCommon.GetValue(rs, table["HurdaMiktari"]);
            }

            try
            {
                if (table.ContainsKey("KKTarihi"))
                {
                    KKTarihi = ModelCommon.GetValue(rs, table["KKTarihi"]);
                }
            }
            catch
            {
                KKTarihi = null;
            }

            if (table.ContainsKey("Aciklama"))
            {
                Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
            }

            if (table.ContainsKey("DURUMU"))
            {
                // DataRow values arrive as strings, so the enum is resolved by parsing rather than
                // by casting.
                DURUMU = ModelExtentions.JTKabulRedDurumuValue((string)ModelCommon.GetValue(rs, table["DURUMU"]));
            }

            if (table.ContainsKey("SeriNo"))
            {
                SeriNo = ModelCommon.GetValue(rs, table["SeriNo"]);
            }

            if (table.ContainsKey("SeriNo2"))
            {
                SeriNo2 = ModelCommon.GetValue(rs, table["SeriNo2"]);
            }

            if (table.ContainsKey("Index"))
            {
                Index = ModelCommon.GetValue(rs, table["Index"]);
            }

            if (table.ContainsKey("SIRANO"))
            {
                SIRANO = ModelCommon.GetValue(rs, table["SIRANO"]);
            }

            if (table.ContainsKey("OlcuBirimi"))
            {
                OlcuBirimi = ModelExtentions.JTOlcuBrValue((string)ModelCommon.GetValue(rs, table["OlcuBirimi"]));
            }

        }

        /// <summary>
        /// Property-to-column map shared by every instance. It is built once per type, on the first
        /// call to either ToJson overload that reads a row.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;
    }
}
