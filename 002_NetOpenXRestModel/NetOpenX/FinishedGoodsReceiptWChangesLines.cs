/*
 * Converts one line of a finished-goods receipt between the COM line object SerbestUSKKalem, a
 * JSON model of nullable properties, and tabular rows (a NetRS record set or a DataRow).
 * ToJson(SerbestUSKKalem) copies the line's values into the model. ToCom writes back only the
 * properties a caller supplied, and ToComUpdated also skips values that already match the line.
 * The two row-based ToJson overloads share one static property-to-column table, built lazily from
 * the class's attributes on first use. Because every property ignores nulls in JSON, fields that
 * were never filled drop out of the serialized output.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using NetOpenX.Rest.Model.Enums;
using NetOpenX50;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class FinishedGoodsReceiptWChangesLines : global::NetOpenX.Rest.Core.Interface.IModel
    {
        /// <summary>
        /// Cache keyed by property name whose values carry the column name to read. It is static,
        /// so all instances share it, and it is built by whichever row overload first finds it
        /// unassigned.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// No conversion method in this class reads or writes the serial lines, so they travel only
        /// through JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLineSeries> KalemSeri {get; set;}
    
        /// <summary>
        /// Excluded from JSON and not touched by any of the conversion methods below.
        /// </summary>
        [JsonIgnore]
        protected int DbState { get; set; }

        /// <summary>
        /// Not filled by the conversions here, so it appears in JSON only when set elsewhere.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Core.Models.DTO.Meta Meta{get;set;}

        /// <summary>
        /// Index and IncKeyNo are copied from the COM line but never written back by ToCom or
        /// ToComUpdated, so requests cannot change them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Index{get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo{get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu{get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod{get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTGirisCikis? GC{get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DepoKodu{get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTOlcuBr? OlcuBirimi{get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar{get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar2{get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ekalan{get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EkAlan2{get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama{get;set;}

        /// <summary>
        /// SeriVarMi and EksiBakiyeliBilesen are also only read from the COM line, never written
        /// back.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SeriVarMi{get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EksiBakiyeliBilesen{get;set;}

        /// <summary>
        /// Copies every field without condition, so any value already held by this model is
        /// overwritten by the line's current value.
        /// </summary>
        public void ToJson(SerbestUSKKalem dal)
        {
            Index = dal.Index;
            IncKeyNo = dal.IncKeyNo;
            StokKodu = dal.StokKodu;
            YapKod = dal.YapKod;
            // The COM enum is mapped to its JSON counterpart through ToJEnum. If the cast fails,
            // GC becomes null and is omitted from JSON instead of aborting the whole copy.
            try{ GC = (JTGirisCikis)((Enum)dal.GC).ToJEnum(); }catch{ GC = null; }
            DepoKodu = dal.DepoKodu;
            // Same guarded mapping as GC, applied to the unit of measure.
            try{ OlcuBirimi = (JTOlcuBr)((Enum)dal.OlcuBirimi).ToJEnum(); }catch{ OlcuBirimi = null; }
            Miktar = dal.Miktar;
            Miktar2 = dal.Miktar2;
            Ekalan = dal.Ekalan;
            EkAlan2 = dal.EkAlan2;
            Aciklama = dal.Aciklama;
            SeriVarMi = dal.SeriVarMi;
            EksiBakiyeliBilesen = dal.EksiBakiyeliBilesen;

        }
        
        /// <summary>
        /// Partial update: strings are written only when isAssigned holds and nullables only when
        /// they have a value. For example, a request carrying just Miktar = 5 changes only
        /// dal.Miktar and leaves every other field on the line as it was.
        /// </summary>
        public void ToCom(ref SerbestUSKKalem dal)
        {
            if (StokKodu.isAssigned())
                dal.StokKodu = StokKodu;
            if (YapKod.isAssigned())
                dal.YapKod = YapKod;
            // Maps the JSON enum back to the COM enum with ToJEnum. Unlike ToJson, there is no
            // try/catch here, so a failed conversion propagates to the caller.
            if (GC.HasValue)
                dal.GC = (TGirisCikis)((Enum)GC.Value).ToJEnum();
            if (DepoKodu.HasValue)
                dal.DepoKodu = DepoKodu.Value;
            if (OlcuBirimi.HasValue)
                dal.OlcuBirimi = (TOlcuBr)((Enum)OlcuBirimi.Value).ToJEnum();
            if (Miktar.HasValue)
                dal.Miktar = Miktar.Value;
            if (Miktar2.HasValue)
                dal.Miktar2 = Miktar2.Value;
            if (Ekalan.isAssigned())
                dal.Ekalan = Ekalan;
            if (EkAlan2.isAssigned())
                dal.EkAlan2 = EkAlan2;
            if (Aciklama.isAssigned())
                dal.Aciklama = Aciklama;
        }

        /// <summary>
        /// Same filters as ToCom, plus a comparison with the line's current value, so only fields
        /// that differ are assigned. With Miktar = 5 and dal.Miktar already 5, nothing is written.
        /// Doubles are compared with exact inequality.
        /// </summary>
        public void ToComUpdated(ref SerbestUSKKalem dal)
        {
            if (StokKodu.isAssigned() && StokKodu != dal.StokKodu)
                dal.StokKodu = StokKodu;
            if (YapKod.isAssigned() && YapKod != dal.YapKod)
                dal.YapKod = YapKod;
            // The enum conversion runs twice: once for the comparison and once for the assignment.
            if (GC.HasValue && (TGirisCikis)((Enum)GC.Value).ToJEnum() != dal.GC)
                dal.GC = (TGirisCikis)((Enum)GC.Value).ToJEnum();
            if (DepoKodu.HasValue && DepoKodu.Value != dal.DepoKodu)
                dal.DepoKodu = DepoKodu.Value;
            if (OlcuBirimi.HasValue && (TOlcuBr)((Enum)OlcuBirimi.Value).ToJEnum() != dal.OlcuBirimi)
                dal.OlcuBirimi = (TOlcuBr)((Enum)OlcuBirimi.Value).ToJEnum();
            if (Miktar.HasValue && Miktar.Value != dal.Miktar)
                dal.Miktar = Miktar.Value;
            if (Miktar2.HasValue && Miktar2.Value != dal.Miktar2)
                dal.Miktar2 = Miktar2.Value;
            if (Ekalan.isAssigned() && Ekalan != dal.Ekalan)
                dal.Ekalan = Ekalan;
            if (EkAlan2.isAssigned() && EkAlan2 != dal.EkAlan2)
                dal.EkAlan2 = EkAlan2;
            if (Aciklama.isAssigned() && Aciklama != dal.Aciklama)
                dal.Aciklama = Aciklama;
        }

        /// <summary>
        /// Fills properties from the current record of a NetRS. A property is set only when it has
        /// a table entry and its column appears in the record set's column names. Properties whose
        /// columns a narrower query omits are left as they were.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute _columName = null;
             // Column names present in this record set, used to skip mapped properties the query
             // did not return.
             Hashtable columns = ModelCommon.ColumnNames(rs);
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());

            // Each block repeats one pattern: look up the property's attribute (null when the
            // property has no mapping), then read the value only if the column exists.
            _columName = table.ContainsKey("Index") ? table["Index"] : null;
            if (_columName.isAssigned() && columns.ContainsKey(_columName.ColumnName))
                Index = ModelCommon.GetValue(rs, _columName);
            
            _columName = table.ContainsKey("IncKeyNo") ? table["IncKeyNo"] : null;
            if (_columName.isAssigned() && columns.ContainsKey(_columName.ColumnName))
                IncKeyNo = ModelCommon.GetValue(rs, _columName);
            
            _columName = table.ContainsKey("StokKodu") ? table["StokKodu"] : null;
            if (_columName.isAssigned() && columns.ContainsKey(_columName.ColumnName))
                StokKodu = ModelCommon.GetValue(rs, _columName);
            
            _columName = table.ContainsKey("YapKod") ? table["YapKod"] : null;
            if (_columName.isAssigned() && columns.ContainsKey(_columName.ColumnName))
                YapKod = ModelCommon.GetValue(rs, _columName);
            
            _columName = table.ContainsKey("GC") ? table["GC"] : null;
            // Enum columns are converted through ToJEnum and cast to the nullable JSON enum.
            if (_columName.isAssigned() && columns.ContainsKey(_columName.ColumnName))
                GC = (JTGirisCikis?)ModelCommon.GetValue(rs, _columName).ToJEnum();
            
            _columName = table.ContainsKey("DepoKodu") ? table["DepoKodu"] : null;
            if (_columName.isAssigned() && columns.ContainsKey(_columName.ColumnName))
                DepoKodu = ModelCommon.GetValue(rs, _columName);
            
            _columName = table.ContainsKey("OlcuBirimi") ? table["OlcuBirimi"] : null;
            // Same enum conversion as GC, applied to the unit of measure.
            if (_columName.isAssigned() && columns.ContainsKey(_columName.ColumnName))
                OlcuBirimi = (JTOlcuBr?)ModelCommon.GetValue(rs, _columName).ToJEnum();
            
            _columName = table.ContainsKey("Miktar") ? table["Miktar"] : null;
            if (_columName.isAssigned() && columns.ContainsKey(_columName.ColumnName))
                Miktar = ModelCommon.GetValue(rs, _columName);
            
            _columName = table.ContainsKey("Miktar2") ? table["Miktar2"] : null;
            if (_columName.isAssigned() && columns.ContainsKey(_columName.ColumnName))
                Miktar2 = ModelCommon.GetValue(rs, _columName);
            
            _columName = table.ContainsKey("Ekalan") ? table["Ekalan"] : null;
            if (_columName.isAssigned() && columns.ContainsKey(_columName.ColumnName))
                Ekalan = ModelCommon.GetValue(rs, _columName);
            
            _columName = table.ContainsKey("EkAlan2") ? table["EkAlan2"] : null;
            if (_columName.isAssigned() && columns.ContainsKey(_columName.ColumnName))
                EkAlan2 = ModelCommon.GetValue(rs, _columName);
            
            _columName = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (_columName.isAssigned() && columns.ContainsKey(_columName.ColumnName))
                Aciklama = ModelCommon.GetValue(rs, _columName);
            
            _columName = table.ContainsKey("SeriVarMi") ? table["SeriVarMi"] : null;
            if (_columName.isAssigned() && columns.ContainsKey(_columName.ColumnName))
                SeriVarMi = ModelCommon.GetValue(rs, _columName);
            
            _columName = table.ContainsKey("EksiBakiyeliBilesen") ? table["EksiBakiyeliBilesen"] : null;
            if (_columName.isAssigned() && columns.ContainsKey(_columName.ColumnName))
                EksiBakiyeliBilesen = ModelCommon.GetValue(rs, _columName);
        }

        /// <summary>
        /// Unlike the NetRS overload, this one checks only that a property has a table entry, not
        /// that the DataRow holds the column. Handling of an absent column is left to
        /// ModelCommon.GetValue.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Builds the shared cache here too if neither row overload has built it yet.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());
            
            if (table.ContainsKey("Index"))
                Index = ModelCommon.GetValue(rs, table["Index"]);
            
            if (table.ContainsKey("IncKeyNo"))
                IncKeyNo = ModelCommon.GetValue(rs, table["IncKeyNo"]);
            
            if (table.ContainsKey("StokKodu"))
                StokKodu = ModelCommon.GetValue(rs, table["StokKodu"]);
            
            if (table.ContainsKey("YapKod"))
                YapKod = ModelCommon.GetValue(rs, table["YapKod"]);
            
            // GC is read as a string and parsed with JTGirisCikisValue, which differs from the
            // ToJEnum path used for NetRS.
            if (table.ContainsKey("GC"))
                GC = ((string)ModelCommon.GetValue(rs, table["GC"])).JTGirisCikisValue();
            
            if (table.ContainsKey("DepoKodu"))
                DepoKodu = ModelCommon.GetValue(rs, table["DepoKodu"]);
            
            // The unit of measure is parsed from a string in the same way, through JTOlcuBrValue.
            if (table.ContainsKey("OlcuBirimi"))
                OlcuBirimi = ((string)ModelCommon.GetValue(rs, table["OlcuBirimi"])).JTOlcuBrValue();
            
            if (table.ContainsKey("Miktar"))
                Miktar = ModelCommon.GetValue(rs, table["Miktar"]);
            
            if (table.ContainsKey("Miktar2"))
                Miktar2 = ModelCommon.GetValue(rs, table["Miktar2"]);
            
            if (table.ContainsKey("Ekalan"))
                Ekalan = ModelCommon.GetValue(rs, table["Ekalan"]);
            
            if (table.ContainsKey("EkAlan2"))
                EkAlan2 = ModelCommon.GetValue(rs, table["EkAlan2"]);
            
            if (table.ContainsKey("Aciklama"))
                Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
            
            if (table.ContainsKey("SeriVarMi"))
                SeriVarMi = ModelCommon.GetValue(rs, table["SeriVarMi"]);
            
            // Last mapped property. Serial lines, Meta and DbState are not read from rows.
            if (table.ContainsKey("EksiBakiyeliBilesen"))
                EksiBakiyeliBilesen = ModelCommon.GetValue(rs, table["EksiBakiyeliBilesen"]);
        }
    }
}
