/*
 * Maps a cash-collection record between a nullable JSON model and the NetOpenX50.HizliTahsilat COM
 * object, and fills the model from a NetRS record set or a DataRow. ToJson(HizliTahsilat) copies
 * every field except Meta into the model. ToCom and ToComUpdated copy back only the fields the
 * model carries, with ToComUpdated also skipping values that already match. The two row readers
 * share one static map from property name to column attribute, which is built on first use.
 * Because null properties are left out of serialized JSON, a partial request body reaches the COM
 * object as a partial update.
 */
using NetOpenX;
using NetOpenX.Rest.Core.Models.Attributes;
using System.Collections.Generic;
using System.Collections;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using System.Data;
using NetOpenX;
using NetOpenX.Rest.Core.Interface;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class MixedReceipts : IModel
    {
        /// <summary>
        /// Keyed by property name, each value carries the ColumnName used to find the matching
        /// column. It is static, so every instance shares one map. It is built by whichever row
        /// reader runs first, and ToJson(HizliTahsilat), ToCom and ToComUpdated never use it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// None of the mapping methods below set or read Meta, so it only changes through direct
        /// assignment or deserialization. When null, it is dropped from the JSON output like the
        /// other properties.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SozKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TaksitSay { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DovTutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kur { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Tutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KartNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CRapKod1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CRapKod2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PLA_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Referans_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Entegrefkey { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KasaKod { get; set; }

        /// <summary>
        /// Every listed property is overwritten, with no null or isAssigned checks. The int and
        /// double values from the COM object become non-null here, so a later ToCom on the same
        /// instance writes all four numeric fields back.
        /// </summary>
        public void ToJson(NetOpenX50.HizliTahsilat dal)
        {
            // Meta is not copied, so any value already set on this instance survives the call.
            this.SozKodu = dal.SozKodu;
            this.TaksitSay = dal.TaksitSay;
            this.DovTutar = dal.DovTutar;
            this.Kur = dal.Kur;
            this.Tutar = dal.Tutar;
            this.KartNo = dal.KartNo;
            this.CRapKod1 = dal.CRapKod1;
            this.CRapKod2 = dal.CRapKod2;
            this.PLA_KODU = dal.PLA_KODU;
            this.Proje_Kodu = dal.Proje_Kodu;
            this.Referans_Kodu = dal.Referans_Kodu;
            this.Entegrefkey = dal.Entegrefkey;
            this.Aciklama = dal.Aciklama;
            this.KasaKod = dal.KasaKod;
        }

        /// <summary>
        /// Works like a patch. A null numeric property, or a string that fails isAssigned, leaves
        /// the COM field at its current value, so fields absent from the request body are not
        /// cleared. The order of assignments is the declaration order and has no dependency between
        /// fields.
        /// </summary>
        public void ToCom(ref NetOpenX50.HizliTahsilat dal)
        {
            if (SozKodu.isAssigned())
                dal.SozKodu = SozKodu;
            // A nullable check is used rather than isAssigned, so an explicit 0 is still written.
            // For example, TaksitSay = 0 sets dal.TaksitSay to 0.
            if (TaksitSay != null)
                dal.TaksitSay = TaksitSay.Value;
            if (DovTutar != null)
                dal.DovTutar = DovTutar.Value;
            if (Kur != null)
                dal.Kur = Kur.Value;
            if (Tutar != null)
                dal.Tutar = Tutar.Value;
            if (KartNo.isAssigned())
                dal.KartNo = KartNo;
            if (CRapKod1.isAssigned())
                dal.CRapKod1 = CRapKod1;
            if (CRapKod2.isAssigned())
                dal.CRapKod2 = CRapKod2;
            if (PLA_KODU.isAssigned())
                dal.PLA_KODU = PLA_KODU;
            if (Proje_Kodu.isAssigned())
                dal.Proje_Kodu = Proje_Kodu;
            if (Referans_Kodu.isAssigned())
                dal.Referans_Kodu = Referans_Kodu;
            if (Entegrefkey.isAssigned())
                dal.Entegrefkey = Entegrefkey;
            if (Aciklama.isAssigned())
                dal.Aciklama = Aciklama;
            if (KasaKod.isAssigned())
                dal.KasaKod = KasaKod;
        }

        /// <summary>
        /// Same patch rule as ToCom, plus each field is assigned only when the new value differs
        /// from the one already on the COM object. For example, with TaksitSay = 3 and
        /// dal.TaksitSay = 3 nothing is written, while TaksitSay = 4 writes 4.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.HizliTahsilat dal)
        {
            if (SozKodu.isAssigned() && SozKodu != dal.SozKodu)
                dal.SozKodu = SozKodu;
            // These nested ifs have the same meaning as the combined && conditions used for the
            // string fields.
            if (TaksitSay != null)
                if (TaksitSay.Value != dal.TaksitSay)
                    dal.TaksitSay = TaksitSay.Value;
            // The doubles are compared with exact inequality, so 1.1 against a stored 1.1000000001
            // counts as different and is written.
            if (DovTutar != null)
                if (DovTutar.Value != dal.DovTutar)
                    dal.DovTutar = DovTutar.Value;
            if (Kur != null)
                if (Kur.Value != dal.Kur)
                    dal.Kur = Kur.Value;
            if (Tutar != null)
                if (Tutar.Value != dal.Tutar)
                    dal.Tutar = Tutar.Value;
            // The string comparison is ordinal and case-sensitive, so "abc" replacing "ABC" is
            // still assigned.
            if (KartNo.isAssigned() && KartNo != dal.KartNo)
                dal.KartNo = KartNo;
            if (CRapKod1.isAssigned() && CRapKod1 != dal.CRapKod1)
                dal.CRapKod1 = CRapKod1;
            if (CRapKod2.isAssigned() && CRapKod2 != dal.CRapKod2)
                dal.CRapKod2 = CRapKod2;
            if (PLA_KODU.isAssigned() && PLA_KODU != dal.PLA_KODU)
                dal.PLA_KODU = PLA_KODU;
            if (Proje_Kodu.isAssigned() && Proje_Kodu != dal.Proje_Kodu)
                dal.Proje_Kodu = Proje_Kodu;
            if (Referans_Kodu.isAssigned() && Referans_Kodu != dal.Referans_Kodu)
                dal.Referans_Kodu = Referans_Kodu;
            if (Entegrefkey.isAssigned() && Entegrefkey != dal.Entegrefkey)
                dal.Entegrefkey = Entegrefkey;
            if (Aciklama.isAssigned() && Aciklama != dal.Aciklama)
                dal.Aciklama = Aciklama;
            if (KasaKod.isAssigned() && KasaKod != dal.KasaKod)
                dal.KasaKod = KasaKod;
        }

        /// <summary>
        /// A property is filled only when the map has an entry for it and that entry's ColumnName
        /// is among the record set's column names. A query that omits a column leaves the matching
        /// property at whatever value it already had.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute perporty = null;
            // The column names are collected once per call, so the per-property checks below are
            // hash lookups rather than repeated scans of the record set.
            Hashtable columns = ModelCommon.ColumnNames(rs);

            // The first call from either row reader builds the shared map by reflecting over this
            // type. Later calls, on any instance, reuse it.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(GetType());

            // perporty is reassigned to null whenever the map lacks the key. This keeps the
            // previous property's attribute from being applied to the wrong field.
            perporty = table.ContainsKey("SozKodu") ? table["SozKodu"] : null;
            if (perporty.isAssigned() && columns.ContainsKey(perporty.ColumnName))
                SozKodu = ModelCommon.GetValue(rs, perporty);

            // GetValue's result is assigned directly to int?, double? and string properties alike,
            // so its return must convert to each property's type.
            perporty = table.ContainsKey("TaksitSay") ? table["TaksitSay"] : null;
            if (perporty.isAssigned() && columns.ContainsKey(perporty.ColumnName))
                TaksitSay = ModelCommon.GetValue(rs, perporty);

            perporty = table.ContainsKey("DovTutar") ? table["DovTutar"] : null;
            if (perporty.isAssigned() && columns.ContainsKey(perporty.ColumnName))
                DovTutar = ModelCommon.GetValue(rs, perporty);

            perporty = table.ContainsKey("Kur") ? table["Kur"] : null;
            if (perporty.isAssigned() && columns.ContainsKey(perporty.ColumnName))
                Kur = ModelCommon.GetValue(rs, perporty);

            perporty = table.ContainsKey("Tutar") ? table["Tutar"] : null;
            if (perporty.isAssigned() && columns.ContainsKey(perporty.ColumnName))
                Tutar = ModelCommon.GetValue(rs, perporty);

            perporty = table.ContainsKey("KartNo") ? table["KartNo"] : null;
            if (perporty.isAssigned() && columns.ContainsKey(perporty.ColumnName))
                KartNo = ModelCommon.GetValue(rs, perporty);

            perporty = table.ContainsKey("CRapKod1") ? table["CRapKod1"] : null;
            if (perporty.isAssigned() && columns.ContainsKey(perporty.ColumnName))
                CRapKod1 = ModelCommon.GetValue(rs, perporty);

            perporty = table.ContainsKey("CRapKod2") ? table["CRapKod2"] : null;
            if (perporty.isAssigned() && columns.ContainsKey(perporty.ColumnName))
                CRapKod2 = ModelCommon.GetValue(rs, perporty);

            perporty = table.ContainsKey("PLA_KODU") ? table["PLA_KODU"] : null;
            if (perporty.isAssigned() && columns.ContainsKey(perporty.ColumnName))
                PLA_KODU = ModelCommon.GetValue(rs, perporty);

            perporty = table.ContainsKey("Proje_Kodu") ? table["Proje_Kodu"] : null;
            if (perporty.isAssigned() && columns.ContainsKey(perporty.ColumnName))
                Proje_Kodu = ModelCommon.GetValue(rs, perporty);

            perporty = table.ContainsKey("Referans_Kodu") ? table["Referans_Kodu"] : null;
            if (perporty.isAssigned() && columns.ContainsKey(perporty.ColumnName))
                Referans_Kodu = ModelCommon.GetValue(rs, perporty);

            perporty = table.ContainsKey("Entegrefkey") ? table["Entegrefkey"] : null;
            if (perporty.isAssigned() && columns.ContainsKey(perporty.ColumnName))
                Entegrefkey = ModelCommon.GetValue(rs, perporty);

            perporty = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (perporty.isAssigned() && columns.ContainsKey(perporty.ColumnName))
                Aciklama = ModelCommon.GetValue(rs, perporty);

            // KasaKod is the last mapped field. Properties added to the class need their own block
            // here, because nothing iterates the map automatically.
            perporty = table.ContainsKey("KasaKod") ? table["KasaKod"] : null;
            if (perporty.isAssigned() && columns.ContainsKey(perporty.ColumnName))
                KasaKod = ModelCommon.GetValue(rs, perporty);
        }

        /// <summary>
        /// Unlike the NetRS reader, this reader does not check the row's columns first. Every
        /// property that has a map entry is passed to GetValue, which then determines what happens
        /// when the DataRow lacks that column.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // This shares the same lazy initialization as the NetRS reader, so calling either
            // reader first builds the map for both.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(GetType());

            // A property without a map entry is skipped and keeps its current value, matching the
            // NetRS reader's behaviour for unmapped properties.
            if (table.ContainsKey("SozKodu"))
                this.SozKodu = ModelCommon.GetValue(rs, table["SozKodu"]);
            if (table.ContainsKey("TaksitSay"))
                this.TaksitSay = ModelCommon.GetValue(rs, table["TaksitSay"]);
            if (table.ContainsKey("DovTutar"))
                this.DovTutar = ModelCommon.GetValue(rs, table["DovTutar"]);
            if (table.ContainsKey("Kur"))
                this.Kur = ModelCommon.GetValue(rs, table["Kur"]);
            if (table.ContainsKey("Tutar"))
                this.Tutar = ModelCommon.GetValue(rs, table["Tutar"]);
            if (table.ContainsKey("KartNo"))
                this.KartNo = ModelCommon.GetValue(rs, table["KartNo"]);
            if (table.ContainsKey("CRapKod1"))
                this.CRapKod1 = ModelCommon.GetValue(rs, table["CRapKod1"]);
            if (table.ContainsKey("CRapKod2"))
                this.CRapKod2 = ModelCommon.GetValue(rs, table["CRapKod2"]);
            if (table.ContainsKey("PLA_KODU"))
                this.PLA_KODU = ModelCommon.GetValue(rs, table["PLA_KODU"]);
            if (table.ContainsKey("Proje_Kodu"))
                this.Proje_Kodu = ModelCommon.GetValue(rs, table["Proje_Kodu"]);
            if (table.ContainsKey("Referans_Kodu"))
                this.Referans_Kodu = ModelCommon.GetValue(rs, table["Referans_Kodu"]);
            if (table.ContainsKey("Entegrefkey"))
                this.Entegrefkey = ModelCommon.GetValue(rs, table["Entegrefkey"]);
            if (table.ContainsKey("Aciklama"))
                this.Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
            // As with the NetRS reader, the fields are read in declaration order, and a property
            // missing from the map is silently left unchanged.
            if (table.ContainsKey("KasaKod"))
                this.KasaKod = ModelCommon.GetValue(rs, table["KasaKod"]);
        }
    }
}
