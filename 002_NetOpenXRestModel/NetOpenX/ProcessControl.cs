/*
 * Maps one process control record between three forms: the NetOpenX50 ProsesKontrol COM object,
 * this JSON-serializable REST model, and result rows from a NetRS recordset or a DataRow.
 * ToJson(Dal) copies the COM object's scalar fields into the model. ToCom and ToComUpdated write
 * back only the fields the model actually carries, and ToComUpdated also skips values that already
 * equal the COM value. The two row-based ToJson overloads find each property's column through a
 * static dictionary of JXCLassProperty attributes, which ModelCommon.GetClassAllProperty builds on
 * first use and every instance then reuses. Null properties are left out of serialized JSON, so an
 * unset field neither appears in a response nor reaches the COM object.
 */
using System;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using System.Data;
using System.Collections;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using Newtonsoft.Json;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Extention;
using Dal = NetOpenX50.ProsesKontrol;
using NetOpenX.Rest.Model.Enums;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// The class attribute pairs the model with the TBLKKPROCESSMAS table and names ProsesKontrolNo
    /// as its key property; each JXCLassProperty below gives the column that property maps to, as
    /// read back through item.ColumnName in the NetRS overload.
    /// </summary>
    [JXCLass("TBLKKPROCESSMAS", "ProsesKontrolNo")]
    public class ProcessControl : IModel
    {

        /// <summary>
        /// Cache from property name to its JXCLassProperty attribute, keyed by names such as
        /// "ProsesKontrolNo" and "Tarih". It is static, so the first row-based ToJson call builds
        /// it once and every later instance reuses it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// None of the conversion methods below read or write this list or Meta; they are carried
        /// as set by the caller and dropped from JSON when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProcessControlMeasurement> ProcessControlMeasurementList { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Key field, mapped to the BELGENO column; ToComUpdated compares it with the COM value
        /// before overwriting.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BELGENO")]
        public string ProsesKontrolNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GRUPKODU")]
        public string GrupKodu { get; set; }

        /// <summary>
        /// Nullable value-type properties signal "not supplied" through null, which is what the
        /// HasValue checks in ToCom and ToComUpdated rely on.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("REVNO")]
        public short? RevizyonNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PERSONEL_ID")]
        public int? PersonelId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ACIKLAMA")]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OLCUM_TARIHI")]
        public DateTime? Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TIP")]
        public JTProsesKontrolTanimTipi? TanimTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD")]
        public string TanimKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public int? OlcumCount { get; set; }

        /// <summary>
        /// Reserve fields follow a prefix-to-type pattern seen in the declarations: C_ and V_ are
        /// strings, I_ are int, F_ are double and D_ are DateTime.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK1")]
        public string C_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK2")]
        public string C_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("I_YEDEK3")]
        public int? I_YEDEK3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("I_YEDEK4")]
        public int? I_YEDEK4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK5")]
        public double? F_Yedek5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK6")]
        public double? F_YEDEK6 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("D_YEDEK7")]
        public DateTime? D_YEDEK7 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("D_YEDEK8")]
        public DateTime? D_YEDEK8 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("V_YEDEK9")]
        public string V_YEDEK9 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("V_YEDEK10")]
        public string V_YEDEK10 { get; set; }

        /// <summary>
        /// Copies every scalar field from the COM object, overwriting whatever the model held, so
        /// it suits building a response from a loaded record. Each date read and the enum
        /// conversion sit in their own try, so a getter or conversion that throws sets just that
        /// property to null and the rest of the copy still runs.
        /// </summary>
        public void ToJson(Dal dal)
        {
            ProsesKontrolNo = dal.ProsesKontrolNo;
            GrupKodu = dal.GrupKodu;
            RevizyonNo = dal.RevizyonNo;
            PersonelId = dal.PersonelId;
            Aciklama = dal.Aciklama;
            try
            {
                Tarih = dal.Tarih;
            }
            catch
            {
                Tarih = null;
            }
            try
            {
                // The COM enum goes through ToJEnum and is then cast to the REST enum type
                // JTProsesKontrolTanimTipi.
                TanimTipi = (JTProsesKontrolTanimTipi?)dal.TanimTipi.ToJEnum();
            }
            catch
            {
                TanimTipi = null;
            }
            TanimKodu = dal.TanimKodu;
            OlcumCount = dal.OlcumCount;
            C_Yedek1 = dal.C_Yedek1;
            C_Yedek2 = dal.C_Yedek2;
            I_YEDEK3 = dal.I_YEDEK3;
            I_YEDEK4 = dal.I_YEDEK4;
            F_Yedek5 = dal.F_Yedek5;
            F_YEDEK6 = dal.F_YEDEK6;
            try
            {
                D_YEDEK7 = dal.D_YEDEK7;
            }
            catch
            {
                D_YEDEK7 = null;
            }
            try
            {
                D_YEDEK8 = dal.D_YEDEK8;
            }
            catch
            {
                D_YEDEK8 = null;
            }
            V_YEDEK9 = dal.V_YEDEK9;
            V_YEDEK10 = dal.V_YEDEK10;

        }

        /// <summary>
        /// Pushes the model onto the COM object, writing only properties that carry a value:
        /// strings must pass isAssigned and nullable values must have HasValue. For example, a body
        /// holding only GrupKodu and Aciklama sets just those two COM properties and leaves every
        /// other one as the COM object already had it.
        /// </summary>
        public void ToCom(ref Dal dal)
        {
            if (ProsesKontrolNo.isAssigned())
            {
                dal.ProsesKontrolNo = ProsesKontrolNo;
            }

            if (GrupKodu.isAssigned())
            {
                dal.GrupKodu = GrupKodu;
            }

            if (RevizyonNo.HasValue)
            {
                // The COM property takes the underlying short, so .Value is read only after the
                // HasValue check.
                dal.RevizyonNo = RevizyonNo.Value;
            }

            if (PersonelId.HasValue)
            {
                dal.PersonelId = PersonelId.Value;
            }

            if (Aciklama.isAssigned())
            {
                dal.Aciklama = Aciklama;
            }

            if (Tarih.HasValue)
            {
                try
                {
                    dal.Tarih = Tarih.Value;
                }
                catch
                {
                    Tarih = DateTime.MinValue;
                }
            }

            if (TanimTipi.HasValue)
            {
                // The reverse of the ToJson enum mapping: ToJEnum turns the REST enum back, and
                // the result is cast to the COM type NetOpenX50.TProsesKontrolTanimTipi.
                dal.TanimTipi = (NetOpenX50.TProsesKontrolTanimTipi)(TanimTipi.Value.ToJEnum());
            }

            if (TanimKodu.isAssigned())
            {
                dal.TanimKodu = TanimKodu;
            }

            if (C_Yedek1.isAssigned())
            {
                dal.C_Yedek1 = C_Yedek1;
            }

            if (C_Yedek2.isAssigned())
            {
                dal.C_Yedek2 = C_Yedek2;
            }

            if (I_YEDEK3.HasValue)
            {
                dal.I_YEDEK3 = I_YEDEK3.Value;
            }

            if (I_YEDEK4.HasValue)
            {
                dal.I_YEDEK4 = I_YEDEK4.Value;
            }

            if (F_Yedek5.HasValue)
            {
                dal.F_Yedek5 = F_Yedek5.Value;
            }

            if (F_YEDEK6.HasValue)
            {
                dal.F_YEDEK6 = F_YEDEK6.Value;
            }

            if (D_YEDEK7.HasValue)
            {
                try
                {
                    dal.D_YEDEK7 = D_YEDEK7.Value;
                }
                catch
                {
                    D_YEDEK7 = DateTime.MinValue;
                }
            }

            if (D_YEDEK8.HasValue)
            {
                try
                {
                    dal.D_YEDEK8 = D_YEDEK8.Value;
                }
                catch
                {
                    D_YEDEK8 = DateTime.MinValue;
                }
            }

            if (V_YEDEK9.isAssigned())
            {
                dal.V_YEDEK9 = V_YEDEK9;
            }

            if (V_YEDEK10.isAssigned())
            {
                dal.V_YEDEK10 = V_YEDEK10;
            }
        }
        /// <summary>
        /// Same field rules as ToCom, but each assignment happens only when the incoming value
        /// differs from the COM object's current one, so unchanged fields never reach a COM setter.
        /// Example: RevizyonNo 3 against dal.RevizyonNo 3 makes no assignment, while 4 against 3
        /// writes 4; a null RevizyonNo is skipped before any comparison.
        /// </summary>
        public void ToComUpdated(ref Dal dal)
        {
            // The isAssigned check runs first, so an unset string is never compared and can never
            // clear the COM value.
            if (ProsesKontrolNo.isAssigned() && ProsesKontrolNo != dal.ProsesKontrolNo)
            {
                dal.ProsesKontrolNo = ProsesKontrolNo;
            }

            if (GrupKodu.isAssigned() && GrupKodu != dal.GrupKodu)
            {
                dal.GrupKodu = GrupKodu;
            }

            if (RevizyonNo.HasValue)
            {
                // Comparison is nested under HasValue so .Value is never read from a null.
                if (RevizyonNo.Value != dal.RevizyonNo)
                {
                    dal.RevizyonNo = RevizyonNo.Value;
                }
            }
            if (PersonelId.HasValue)
            {
                if (PersonelId.Value != dal.PersonelId)
                {
                    dal.PersonelId = PersonelId.Value;
                }
            }

            if (Aciklama.isAssigned() && Aciklama != dal.Aciklama)
            {
                dal.Aciklama = Aciklama;
            }

            if (Tarih.HasValue)
            {
                try
                {
                    // The try covers both the read of dal.Tarih for the comparison and the write,
                    // so an exception from either lands in the same catch.
                    if (Tarih.Value != dal.Tarih)
                    {
                        dal.Tarih = Tarih.Value;
                    }
                }
                catch
                {
                    Tarih = DateTime.MinValue;
                }
            }

            if (TanimTipi.HasValue)
            {
                // The enum is converted twice, once for the comparison and once for the
                // assignment; both go through the same ToJEnum-and-cast path as in ToCom.
                if ((NetOpenX50.TProsesKontrolTanimTipi)(TanimTipi.Value.ToJEnum()) != dal.TanimTipi)
                {
                    dal.TanimTipi = (NetOpenX50.TProsesKontrolTanimTipi)(TanimTipi.Value.ToJEnum());
                }
            }

            // Strings follow the same pattern as the key: they must be assigned and different from
            // the COM value before they are written.
            if (TanimKodu.isAssigned() && TanimKodu != dal.TanimKodu)
            {
                dal.TanimKodu = TanimKodu;
            }

            if (C_Yedek1.isAssigned() && C_Yedek1 != dal.C_Yedek1)
            {
                dal.C_Yedek1 = C_Yedek1;
            }

            if (C_Yedek2.isAssigned() && C_Yedek2 != dal.C_Yedek2)
            {
                dal.C_Yedek2 = C_Yedek2;
            }

            if (I_YEDEK3.HasValue)
            {
                if (I_YEDEK3.Value != dal.I_YEDEK3)
                {
                    dal.I_YEDEK3 = I_YEDEK3.Value;
                }
            }

            if (I_YEDEK4.HasValue)
            {
                if (I_YEDEK4.Value != dal.I_YEDEK4)
                {
                    dal.I_YEDEK4 = I_YEDEK4.Value;
                }
            }

            if (F_Yedek5.HasValue)
            {
                // Doubles are compared with exact !=, so any difference in the stored value counts
                // as a change and is written.
                if (F_Yedek5.Value != dal.F_Yedek5)
                {
                    dal.F_Yedek5 = F_Yedek5.Value;
                }
            }

            if (F_YEDEK6.HasValue)
            {
                if (F_YEDEK6.Value != dal.F_YEDEK6)
                {
                    dal.F_YEDEK6 = F_YEDEK6.Value;
                }
            }

            if (D_YEDEK7.HasValue)
            {
                try
                {
                    if (D_YEDEK7.Value != dal.D_YEDEK7)
                    {
                        dal.D_YEDEK7 = D_YEDEK7.Value;
                    }
                }
                catch
                {
                    D_YEDEK7 = DateTime.MinValue;
                }
            }

            if (D_YEDEK8.HasValue)
            {
                try
                {
                    if (D_YEDEK8.Value != dal.D_YEDEK8)
                    {
                        dal.D_YEDEK8 = D_YEDEK8.Value;
                    }
                }
                catch
                {
                    D_YEDEK8 = DateTime.MinValue;
                }
            }

            if (V_YEDEK9.isAssigned() && V_YEDEK9 != dal.V_YEDEK9)
            {
                dal.V_YEDEK9 = V_YEDEK9;
            }

            if (V_YEDEK10.isAssigned() && V_YEDEK10 != dal.V_YEDEK10)
            {
                dal.V_YEDEK10 = V_YEDEK10;
            }
        }

        /// <summary>
        /// Fills the model from the current NetRS row. ColumnNames collects the columns present in
        /// the result set, and a property is read only when it has an attribute entry and its
        /// column is in that set. A query returning only BELGENO and ACIKLAMA therefore sets
        /// ProsesKontrolNo and Aciklama and leaves every other property as it was.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute item = null;
            // Built once per call so each ContainsKey check below is a lookup in the result set's
            // column names, not a query against the recordset.
            Hashtable columns = ModelCommon.ColumnNames(rs);
            // Lazy build of the shared attribute cache; after the first call this branch is
            // skipped for every instance.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }

            // item is null when the property has no attribute entry, and the isAssigned check on
            // the next line then skips the property.
            item = table.ContainsKey("ProsesKontrolNo") ? table["ProsesKontrolNo"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                ProsesKontrolNo = ModelCommon.GetValue(rs, item);
            }

            item = table.ContainsKey("GrupKodu") ? table["GrupKodu"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                GrupKodu = ModelCommon.GetValue(rs, item);
            }

            item = table.ContainsKey("RevizyonNo") ? table["RevizyonNo"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                RevizyonNo = ModelCommon.GetValue(rs, item);
            }

            item = table.ContainsKey("PersonelId") ? table["PersonelId"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                PersonelId = ModelCommon.GetValue(rs, item);
            }

            item = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                Aciklama = ModelCommon.GetValue(rs, item);
            }

            // Date reads are wrapped so a throwing GetValue leaves Tarih null instead of aborting
            // the whole row mapping.
            try
            {
                item = table.ContainsKey("Tarih") ? table["Tarih"] : null;
                if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
                {
                    Tarih = ModelCommon.GetValue(rs, item);
                }

            }
            catch
            {
                Tarih = null;
            }
            item = table.ContainsKey("TanimTipi") ? table["TanimTipi"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                // The raw column value goes through ToJEnum and is cast to the nullable REST enum,
                // unlike the DataRow overload, which parses a string.
                TanimTipi = (JTProsesKontrolTanimTipi?)ModelCommon.GetValue(rs, item).ToJEnum();
            }

            item = table.ContainsKey("TanimKodu") ? table["TanimKodu"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                TanimKodu = ModelCommon.GetValue(rs, item);
            }

            // OlcumCount is read here like any other property but is never written back by ToCom
            // or ToComUpdated.
            item = table.ContainsKey("OlcumCount") ? table["OlcumCount"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                OlcumCount = ModelCommon.GetValue(rs, item);
            }

            item = table.ContainsKey("C_Yedek1") ? table["C_Yedek1"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                C_Yedek1 = ModelCommon.GetValue(rs, item);
            }

            item = table.ContainsKey("C_Yedek2") ? table["C_Yedek2"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                C_Yedek2 = ModelCommon.GetValue(rs, item);
            }

            item = table.ContainsKey("I_YEDEK3") ? table["I_YEDEK3"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                I_YEDEK3 = ModelCommon.GetValue(rs, item);
            }

            item = table.ContainsKey("I_YEDEK4") ? table["I_YEDEK4"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                I_YEDEK4 = ModelCommon.GetValue(rs, item);
            }

            item = table.ContainsKey("F_Yedek5") ? table["F_Yedek5"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                F_Yedek5 = ModelCommon.GetValue(rs, item);
            }

            item = table.ContainsKey("F_YEDEK6") ? table["F_YEDEK6"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                F_YEDEK6 = ModelCommon.GetValue(rs, item);
            }

            // D_YEDEK7 and D_YEDEK8 get the same per-field try as Tarih, so each failing date
            // becomes null on its own.
            try
            {
                item = table.ContainsKey("D_YEDEK7") ? table["D_YEDEK7"] : null;
                if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
                {
                    D_YEDEK7 = ModelCommon.GetValue(rs, item);
                }

            }
            catch
            {
                D_YEDEK7 = null;
            }
            try
            {
                item = table.ContainsKey("D_YEDEK8") ? table["D_YEDEK8"] : null;
                if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
                {
                    D_YEDEK8 = ModelCommon.GetValue(rs, item);
                }

            }
            catch
            {
                D_YEDEK8 = null;
            }
            // The last two reserve strings use the same present-column rule as the fields above.
            item = table.ContainsKey("V_YEDEK9") ? table["V_YEDEK9"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                V_YEDEK9 = ModelCommon.GetValue(rs, item);
            }

            item = table.ContainsKey("V_YEDEK10") ? table["V_YEDEK10"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                V_YEDEK10 = ModelCommon.GetValue(rs, item);
            }

        }
        /// <summary>
        /// Fills the model from a DataRow using the same shared attribute cache. Unlike the NetRS
        /// overload it does not check that the row has each column; every property with an
        /// attribute entry is passed to GetValue, and how a missing column behaves depends on that
        /// call.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Same lazy build of the shared cache as the NetRS overload, so whichever overload
            // runs first creates it.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }

            if (table.ContainsKey("ProsesKontrolNo"))
            {
                ProsesKontrolNo = ModelCommon.GetValue(rs, table["ProsesKontrolNo"]);

            }
            if (table.ContainsKey("GrupKodu"))
            {
                GrupKodu = ModelCommon.GetValue(rs, table["GrupKodu"]);

            }
            if (table.ContainsKey("RevizyonNo"))
            {
                RevizyonNo = ModelCommon.GetValue(rs, table["RevizyonNo"]);

            }
            if (table.ContainsKey("PersonelId"))
            {
                PersonelId = ModelCommon.GetValue(rs, table["PersonelId"]);

            }
            if (table.ContainsKey("Aciklama"))
            {
                Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);

            }
            // As in the other overloads, only the date fields are guarded; if a non-date GetValue
            // call throws, the exception leaves this method.
            try
            {
                if (table.ContainsKey("Tarih"))
                {
                    Tarih = ModelCommon.GetValue(rs, table["Tarih"]);

                }
            }
            catch
            {
                Tarih = null;
            }
            if (table.ContainsKey("TanimTipi"))
            {
                // The value is cast to string and parsed with JTProsesKontrolTanimTipiValue, so
                // this column must hold a string or null for the cast to succeed; the NetRS
                // overload instead converts the raw value with ToJEnum.
                TanimTipi = ((string)ModelCommon.GetValue(rs, table["TanimTipi"])).JTProsesKontrolTanimTipiValue();
            }

            if (table.ContainsKey("TanimKodu"))
            {
                TanimKodu = ModelCommon.GetValue(rs, table["TanimKodu"]);

            }
            if (table.ContainsKey("OlcumCount"))
            {
                // OlcumCount is filled here as well, so the row-based overloads and ToJson(Dal)
                // all set it.
                OlcumCount = ModelCommon.GetValue(rs, table["OlcumCount"]);

            }
            if (table.ContainsKey("C_Yedek1"))
            {
                C_Yedek1 = ModelCommon.GetValue(rs, table["C_Yedek1"]);

            }
            if (table.ContainsKey("C_Yedek2"))
            {
                C_Yedek2 = ModelCommon.GetValue(rs, table["C_Yedek2"]);

            }
            if (table.ContainsKey("I_YEDEK3"))
            {
                I_YEDEK3 = ModelCommon.GetValue(rs, table["I_YEDEK3"]);

            }
            if (table.ContainsKey("I_YEDEK4"))
            {
                I_YEDEK4 = ModelCommon.GetValue(rs, table["I_YEDEK4"]);

            }
            if (table.ContainsKey("F_Yedek5"))
            {
                F_Yedek5 = ModelCommon.GetValue(rs, table["F_Yedek5"]);

            }
            if (table.ContainsKey("F_YEDEK6"))
            {
                F_YEDEK6 = ModelCommon.GetValue(rs, table["F_YEDEK6"]);

            }
            // Each reserve date has its own try, so a bad D_YEDEK7 value does not stop D_YEDEK8
            // from being read.
            try
            {
                if (table.ContainsKey("D_YEDEK7"))
                {
                    D_YEDEK7 = ModelCommon.GetValue(rs, table["D_YEDEK7"]);

                }
            }
            catch
            {
                D_YEDEK7 = null;
            }
            try
            {
                if (table.ContainsKey("D_YEDEK8"))
                {
                    D_YEDEK8 = ModelCommon.GetValue(rs, table["D_YEDEK8"]);

                }
            }
            catch
            {
                D_YEDEK8 = null;
            }
            // The last two properties end the mapping; everything not listed in the cache, such as
            // the measurement list and Meta, stays as the caller left it.
            if (table.ContainsKey("V_YEDEK9"))
            {
                V_YEDEK9 = ModelCommon.GetValue(rs, table["V_YEDEK9"]);

            }
            if (table.ContainsKey("V_YEDEK10"))
            {
                V_YEDEK10 = ModelCommon.GetValue(rs, table["V_YEDEK10"]);

            }
        }
    }
}
