/*
 * Converts one record of the TBLMUHFISEK table between four forms: a JSON-serializable model, a
 * NetOpenX50.FisAnaDetayEk object, a NetOpenX50.NetRS record and a DataRow. Each property carries
 * its column name in a JXCLassPropertyAttribute, and the two record readers find those names
 * through the static property table, built on first use and shared by every instance.
 * ToJson(FisAnaDetayEk) copies every field. ToCom and ToComUpdated write back only the fields the
 * model actually holds, so a partly filled model can update an existing object without blanking
 * its other fields.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Binds the class to the TBLMUHFISEK table; the second argument is passed as an empty string.
    /// </summary>
    [JXCLassAttribute("TBLMUHFISEK", "")]
    public class GLSlipLines2 : IModel
    {
        /// <summary>
        /// Maps property name to its column attribute, filled by ModelCommon.GetClassAllProperty
        /// the first time either record reader runs; being static, it is shared across all
        /// instances and calls.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Meta has no column attribute, so none of the conversion methods read or write it; it
        /// only travels in the JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// NullValueHandling.Ignore leaves null properties out of the JSON, and the same null is
        /// what ToCom and ToComUpdated treat as "not supplied", so absent JSON fields leave the
        /// target object's values untouched.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("FTSERI_NO")]
        public string SeriNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("FTFIS_NO")]
        public string Fisno { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CARIUNVAN")]
        public string CariUnvan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CARIKIMLIKVERGI_NO")]
        public string CariKimlikVergiNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("MALCINS")]
        public string Malcins { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("MALMIKTAR")]
        public string MalMiktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("GGB_NO")]
        public string GGBNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ARACIKIMLIKVERGI_NO")]
        public string AraciKimlikVergiNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KDVDONEMI")]
        public string KdvDonemi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("VERGI_DAIRESI")]
        public string VergiDairesi { get; set; }

        /// <summary>
        /// Nullable so that a missing value stays distinguishable from zero; ToCom skips it only
        /// when null, so an explicit 0 is still written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("AYSIRA")]
        public int? AySira { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("BELGE_TIPI")]
        public string BelgeTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("BELGE_NO")]
        public string BelgeNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("TARIH")]
        public DateTime? Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ISLEM_TIPI")]
        public int? IslemTipi { get; set; }

        /// <summary>
        /// The property name and the column name differ here (S_YEDEK1), and the record readers
        /// look it up by the literal "OdemeTuru", so renaming the property also means changing that
        /// string.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("S_YEDEK1")]
        public string OdemeTuru { get; set; }
        #region dal to json model

        /// <summary>
        /// Copies every field from the object unconditionally, overwriting whatever the model held
        /// before, so null strings on the object become null (and omitted) JSON properties.
        /// </summary>
        public void ToJson(NetOpenX50.FisAnaDetayEk dal)
        {
            SeriNo = (string)dal.SeriNo;
            Fisno = (string)dal.Fisno;
            CariUnvan = (string)dal.CariUnvan;
            CariKimlikVergiNo = (string)dal.CariKimlikVergiNo;
            Malcins = (string)dal.Malcins;
            MalMiktar = (string)dal.MalMiktar;
            GGBNo = (string)dal.GGBNo;
            AraciKimlikVergiNo = (string)dal.AraciKimlikVergiNo;
            KdvDonemi = (string)dal.KdvDonemi;
            VergiDairesi = (string)dal.VergiDairesi;
            // Unboxing casts to int have no fallback, unlike Tarih below, so a failure here
            // propagates out of the method and leaves the fields after this line unassigned.
            AySira = (int)dal.AySira;
            BelgeTipi = (string)dal.BelgeTipi;
            BelgeNo = (string)dal.BelgeNo;
            // A date that cannot be cast to DateTime becomes null rather than aborting the copy,
            // so the remaining fields are still filled.
            try
            {
                Tarih = (DateTime)dal.Tarih;
            }
            catch
            {
                Tarih = null;
            }
            IslemTipi = (int)dal.IslemTipi;
            OdemeTuru = (string)dal.OdemeTuru;
        }
        #endregion

        #region model to com
        /// <summary>
        /// Writes only fields the model has set: strings pass through UtiliyExtentions.isAssigned
        /// and nullable numbers and the date need a non-null value, so an empty model leaves the
        /// object as it was.
        /// </summary>
        public void ToCom(ref NetOpenX50.FisAnaDetayEk dal)
        {
            // For example, a model holding only Fisno and BelgeNo changes just those two fields on
            // the object; SeriNo and the rest keep their previous values.
            if (UtiliyExtentions.isAssigned(SeriNo)) dal.SeriNo = (System.String)SeriNo;
            if (UtiliyExtentions.isAssigned(Fisno)) dal.Fisno = (System.String)Fisno;
            if (UtiliyExtentions.isAssigned(CariUnvan)) dal.CariUnvan = (System.String)CariUnvan;
            if (UtiliyExtentions.isAssigned(CariKimlikVergiNo)) dal.CariKimlikVergiNo = (System.String)CariKimlikVergiNo;
            if (UtiliyExtentions.isAssigned(Malcins)) dal.Malcins = (System.String)Malcins;
            if (UtiliyExtentions.isAssigned(MalMiktar)) dal.MalMiktar = (System.String)MalMiktar;
            if (UtiliyExtentions.isAssigned(GGBNo)) dal.GGBNo = (System.String)GGBNo;
            if (UtiliyExtentions.isAssigned(AraciKimlikVergiNo)) dal.AraciKimlikVergiNo = (System.String)AraciKimlikVergiNo;
            if (UtiliyExtentions.isAssigned(KdvDonemi)) dal.KdvDonemi = (System.String)KdvDonemi;
            if (UtiliyExtentions.isAssigned(VergiDairesi)) dal.VergiDairesi = (System.String)VergiDairesi;
            // The int? is unwrapped only after the null check, so the cast cannot throw here.
            if (AySira != null) dal.AySira = (System.Int32)AySira;
            if (UtiliyExtentions.isAssigned(BelgeTipi)) dal.BelgeTipi = (System.String)BelgeTipi;
            if (UtiliyExtentions.isAssigned(BelgeNo)) dal.BelgeNo = (System.String)BelgeNo;
            if (Tarih != null)
            {
                try
                {
                    dal.Tarih = (DateTime)Tarih;
                }
                catch
                {
                    Tarih = DateTime.MinValue;
                }
            }
            if (IslemTipi != null) dal.IslemTipi = (System.Int32)IslemTipi;
            if (UtiliyExtentions.isAssigned(OdemeTuru)) dal.OdemeTuru = (System.String)OdemeTuru;
        }

        /// <summary>
        /// Same filter as ToCom, plus each write happens only when the model value differs from the
        /// object's current one, so unchanged fields are never reassigned.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.FisAnaDetayEk dal)
        {
            // The isAssigned test runs first, so an unset model field is skipped before any
            // comparison with the object's value.
            if (UtiliyExtentions.isAssigned(SeriNo) && SeriNo != dal.SeriNo) dal.SeriNo = (System.String)SeriNo;
            if (UtiliyExtentions.isAssigned(Fisno) && Fisno != dal.Fisno) dal.Fisno = (System.String)Fisno;
            if (UtiliyExtentions.isAssigned(CariUnvan) && CariUnvan != dal.CariUnvan) dal.CariUnvan = (System.String)CariUnvan;
            if (UtiliyExtentions.isAssigned(CariKimlikVergiNo) && CariKimlikVergiNo != dal.CariKimlikVergiNo) dal.CariKimlikVergiNo = (System.String)CariKimlikVergiNo;
            if (UtiliyExtentions.isAssigned(Malcins) && Malcins != dal.Malcins) dal.Malcins = (System.String)Malcins;
            if (UtiliyExtentions.isAssigned(MalMiktar) && MalMiktar != dal.MalMiktar) dal.MalMiktar = (System.String)MalMiktar;
            if (UtiliyExtentions.isAssigned(GGBNo) && GGBNo != dal.GGBNo) dal.GGBNo = (System.String)GGBNo;
            if (UtiliyExtentions.isAssigned(AraciKimlikVergiNo) && AraciKimlikVergiNo != dal.AraciKimlikVergiNo) dal.AraciKimlikVergiNo = (System.String)AraciKimlikVergiNo;
            if (UtiliyExtentions.isAssigned(KdvDonemi) && KdvDonemi != dal.KdvDonemi) dal.KdvDonemi = (System.String)KdvDonemi;
            if (UtiliyExtentions.isAssigned(VergiDairesi) && VergiDairesi != dal.VergiDairesi) dal.VergiDairesi = (System.String)VergiDairesi;
            // For example, AySira 3 against an object already holding 3 writes nothing, while 4
            // overwrites it; null skips the field entirely.
            if (AySira != null) if (AySira != dal.AySira) dal.AySira = (System.Int32)AySira;
            if (UtiliyExtentions.isAssigned(BelgeTipi) && BelgeTipi != dal.BelgeTipi) dal.BelgeTipi = (System.String)BelgeTipi;
            if (UtiliyExtentions.isAssigned(BelgeNo) && BelgeNo != dal.BelgeNo) dal.BelgeNo = (System.String)BelgeNo;
            if (Tarih != null)
            {
                try
                {
                    // The comparison sits inside the try together with the assignment, so a
                    // failure in either lands in the catch.
                    if (Tarih != dal.Tarih) dal.Tarih = (DateTime)Tarih;
                }
                catch
                {
                    Tarih = DateTime.MinValue;
                }
            }
            // Nested ifs keep the null check ahead of the comparison, so the unwrap cast only runs
            // on a value.
            if (IslemTipi != null) if (IslemTipi != dal.IslemTipi) dal.IslemTipi = (System.Int32)IslemTipi;
            if (UtiliyExtentions.isAssigned(OdemeTuru) && OdemeTuru != dal.OdemeTuru) dal.OdemeTuru = (System.String)OdemeTuru;
        }




        #endregion

        #region dbrecorder to json model
        /// <summary>
        /// Fills the model from the current NetRS record, setting a property only when the table
        /// has an entry for it and the record has that column; properties without a matching column
        /// keep their previous values.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute v = null;
            // Gathers the record's column names so each property can check its column exists
            // before reading; a query returning only FTSERI_NO and FTFIS_NO sets just SeriNo and
            // Fisno.
            Hashtable d = ModelCommon.ColumnNames(rs);

            // Builds the shared table lazily on the first call; later calls on any instance reuse
            // it.
            if (UtiliyExtentions.isNotAssigned((object)table)) table = ModelCommon.GetClassAllProperty(GetType());

            // A missing key yields null, which the isAssigned check below turns into "skip this
            // property".
            v = table.ContainsKey("SeriNo") ? table["SeriNo"] : null;
            // Reads by the attribute's column name, so the record's column must match the name in
            // JXCLassPropertyAttribute, not the property name.
            if (UtiliyExtentions.isAssigned(v) && d.ContainsKey(v.ColumnName)) SeriNo = (ModelCommon.GetValue(rs, v));
                        
            v = table.ContainsKey("Fisno") ? table["Fisno"] : null;
            if (UtiliyExtentions.isAssigned(v) && d.ContainsKey(v.ColumnName)) Fisno = (ModelCommon.GetValue(rs, v));
                        
            v = table.ContainsKey("CariUnvan") ? table["CariUnvan"] : null;
            if (UtiliyExtentions.isAssigned(v) && d.ContainsKey(v.ColumnName)) CariUnvan = (ModelCommon.GetValue(rs, v));
                        
            v = table.ContainsKey("CariKimlikVergiNo") ? table["CariKimlikVergiNo"] : null;
            if (UtiliyExtentions.isAssigned(v) && d.ContainsKey(v.ColumnName)) CariKimlikVergiNo = (ModelCommon.GetValue(rs, v));
                        
            v = table.ContainsKey("Malcins") ? table["Malcins"] : null;
            if (UtiliyExtentions.isAssigned(v) && d.ContainsKey(v.ColumnName)) Malcins = (ModelCommon.GetValue(rs, v));
                        
            v = table.ContainsKey("MalMiktar") ? table["MalMiktar"] : null;
            if (UtiliyExtentions.isAssigned(v) && d.ContainsKey(v.ColumnName)) MalMiktar = (ModelCommon.GetValue(rs, v));
                        
            v = table.ContainsKey("GGBNo") ? table["GGBNo"] : null;
            if (UtiliyExtentions.isAssigned(v) && d.ContainsKey(v.ColumnName)) GGBNo = (ModelCommon.GetValue(rs, v));
                        
            v = table.ContainsKey("AraciKimlikVergiNo") ? table["AraciKimlikVergiNo"] : null;
            if (UtiliyExtentions.isAssigned(v) && d.ContainsKey(v.ColumnName)) AraciKimlikVergiNo = (ModelCommon.GetValue(rs, v));
                        
            v = table.ContainsKey("KdvDonemi") ? table["KdvDonemi"] : null;
            if (UtiliyExtentions.isAssigned(v) && d.ContainsKey(v.ColumnName)) KdvDonemi = (ModelCommon.GetValue(rs, v));
                        
            v = table.ContainsKey("VergiDairesi") ? table["VergiDairesi"] : null;
            if (UtiliyExtentions.isAssigned(v) && d.ContainsKey(v.ColumnName)) VergiDairesi = (ModelCommon.GetValue(rs, v));
                        
            v = table.ContainsKey("AySira") ? table["AySira"] : null;
            if (UtiliyExtentions.isAssigned(v) && d.ContainsKey(v.ColumnName)) AySira = (ModelCommon.GetValue(rs, v));
                        
            v = table.ContainsKey("BelgeTipi") ? table["BelgeTipi"] : null;
            if (UtiliyExtentions.isAssigned(v) && d.ContainsKey(v.ColumnName)) BelgeTipi = (ModelCommon.GetValue(rs, v));
                        
            v = table.ContainsKey("BelgeNo") ? table["BelgeNo"] : null;
            if (UtiliyExtentions.isAssigned(v) && d.ContainsKey(v.ColumnName)) BelgeNo = (ModelCommon.GetValue(rs, v));
                        
            // Only the date read is guarded; a failing conversion sets Tarih to null and the
            // remaining fields are still read.
            try
            {
                v = table.ContainsKey("Tarih") ? table["Tarih"] : null;
                if (UtiliyExtentions.isAssigned(v) && d.ContainsKey(v.ColumnName)) Tarih = (ModelCommon.GetValue(rs, v));
                            }
            catch
            {
                Tarih = null;
            }
            v = table.ContainsKey("IslemTipi") ? table["IslemTipi"] : null;
            if (UtiliyExtentions.isAssigned(v) && d.ContainsKey(v.ColumnName)) IslemTipi = (ModelCommon.GetValue(rs, v));
                        
            v = table.ContainsKey("OdemeTuru") ? table["OdemeTuru"] : null;
            if (UtiliyExtentions.isAssigned(v) && d.ContainsKey(v.ColumnName)) OdemeTuru = (ModelCommon.GetValue(rs, v));
            
        }
        #endregion

        #region dbrow to json model
        /// <summary>
        /// Unlike the NetRS reader, this one does not check whether the row has each column; every
        /// property with a table entry is read through ModelCommon.GetValue.
        /// </summary>
        public void ToJson(DataRow rs)
        {

            // Shares the same lazily built static table as the NetRS reader, so whichever reader
            // runs first builds it.
            if (UtiliyExtentions.isNotAssigned((object)table)) table = ModelCommon.GetClassAllProperty(GetType());

            // Keys are the property names as literal strings, so they must stay in step with the
            // property declarations; a mismatch silently skips the field.
            if (table.ContainsKey("SeriNo")) SeriNo = (ModelCommon.GetValue(rs, table["SeriNo"]));

            if (table.ContainsKey("Fisno")) Fisno = (ModelCommon.GetValue(rs, table["Fisno"]));

            if (table.ContainsKey("CariUnvan")) CariUnvan = (ModelCommon.GetValue(rs, table["CariUnvan"]));

            if (table.ContainsKey("CariKimlikVergiNo")) CariKimlikVergiNo = (ModelCommon.GetValue(rs, table["CariKimlikVergiNo"]));

            if (table.ContainsKey("Malcins")) Malcins = (ModelCommon.GetValue(rs, table["Malcins"]));

            if (table.ContainsKey("MalMiktar")) MalMiktar = (ModelCommon.GetValue(rs, table["MalMiktar"]));

            if (table.ContainsKey("GGBNo")) GGBNo = (ModelCommon.GetValue(rs, table["GGBNo"]));

            if (table.ContainsKey("AraciKimlikVergiNo")) AraciKimlikVergiNo = (ModelCommon.GetValue(rs, table["AraciKimlikVergiNo"]));

            if (table.ContainsKey("KdvDonemi")) KdvDonemi = (ModelCommon.GetValue(rs, table["KdvDonemi"]));

            if (table.ContainsKey("VergiDairesi")) VergiDairesi = (ModelCommon.GetValue(rs, table["VergiDairesi"]));

            if (table.ContainsKey("AySira")) AySira = (ModelCommon.GetValue(rs, table["AySira"]));

            if (table.ContainsKey("BelgeTipi")) BelgeTipi = (ModelCommon.GetValue(rs, table["BelgeTipi"]));

            if (table.ContainsKey("BelgeNo")) BelgeNo = (ModelCommon.GetValue(rs, table["BelgeNo"]));

            // As in the NetRS reader, a date value that fails to convert leaves Tarih null instead
            // of stopping the remaining reads.
            try
            {
                if (table.ContainsKey("Tarih")) Tarih = (ModelCommon.GetValue(rs, table["Tarih"]));
            }
            catch
            {
                Tarih = null;
            }
            if (table.ContainsKey("IslemTipi")) IslemTipi = (ModelCommon.GetValue(rs, table["IslemTipi"]));

            if (table.ContainsKey("OdemeTuru")) OdemeTuru = (ModelCommon.GetValue(rs, table["OdemeTuru"]));

        }
        #endregion
    }
}
