/*
 * Holds one item line's detail values as nullable, JSON-serializable properties and moves them
 * between a NetOpenX50.IKalemDetay object, NetRS record sets and DataRow rows. ToCom and
 * ToComUpdated push values into the IKalemDetay, skipping properties the caller left null or
 * unassigned, and ToJson(IKalemDetay) pulls every value back out. The two row-reading ToJson
 * overloads match each property to a column through its JXCLassProperty attribute. They share a
 * static property-to-attribute table that is built by reflection on first use. Meta is never read
 * or written by any copy method, so it travels only through JSON.
 */
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Utils;
using System.Collections;
using System.Collections.Generic;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary> Fatura,İrsaliye... kalem işlemleri için ItemSlipLines2 
    /// </summary>
    public class ItemSlipLines2 : IModel
    {
        /// <summary>
        /// Derleme zamanı - JsonLib result key -> meta
        /// </summary>
        [JsonProperty(NullValueHandling= NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// Derleme zamanı - JsonLib result key -> TABLOTIPI
        /// </summary>
        [JsonProperty(NullValueHandling= NullValueHandling.Ignore)]
        [JXCLassProperty("TABLOTIPI")]
        public int? TabloTipi { get; set; }
        /// <summary>
        /// Derleme zamanı - JsonLib result key -> INCKEYNO
        /// </summary>
        [JsonProperty(NullValueHandling= NullValueHandling.Ignore)]
        [JXCLassProperty("INCKEYNO")]
        public int? IncKeyNo { get; set; }
        /// <summary>
        /// Derleme zamanı - JsonLib result key -> REFINCKEYNO
        /// </summary>
        [JsonProperty(NullValueHandling= NullValueHandling.Ignore)]
        [JXCLassProperty("REFINCKEYNO")]
        public int? RefInckeyno { get; set; }
        /// <summary>
        /// Derleme zamanı - JsonLib result key -> STHAR_STISIM
        /// </summary>
        [JsonProperty(NullValueHandling= NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_STISIM")]
        public string Sthar_StIsim { get; set; }
        /// <summary>
        /// Derleme zamanı - JsonLib result key -> STHAR_GTIP
        /// </summary>
        [JsonProperty(NullValueHandling= NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_GTIP")]
        public string Sthar_GTip { get; set; }
        /// <summary>
        /// Derleme zamanı - JsonLib result key -> DIIBNO
        /// </summary>
        [JsonProperty(NullValueHandling= NullValueHandling.Ignore)]
        [JXCLassProperty("DIIBNO")]
        public string DIIBNO { get; set; }
        /// <summary>
        /// Derleme zamanı - JsonLib result key -> STHAR_DOVNF
        /// </summary>
        [JsonProperty(NullValueHandling= NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_DOVNF")]
        public double? Sthar_DovNF { get; set; }
        /// <summary>
        /// Derleme zamanı - JsonLib result key -> STHAR_TEVKIFAT
        /// </summary>
        [JsonProperty(NullValueHandling= NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_TEVKIFAT")]
        public double? Sthar_Tevkifat { get; set; }
        /// <summary>
        /// Derleme zamanı - JsonLib result key -> STHAR_FOB
        /// </summary>
        [JsonProperty(NullValueHandling= NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_FOB")]
        public double? Sthar_FOB { get; set; }
        /// <summary>
        /// Derleme zamanı - JsonLib result key -> STHAR_CIF
        /// </summary>
        [JsonProperty(NullValueHandling= NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_CIF")]
        public double? Sthar_CIF { get; set; }
        /// <summary>
        /// Derleme zamanı - JsonLib result key -> STHAR_HESFIYAT1
        /// </summary>
        [JsonProperty(NullValueHandling= NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_HESFIYAT1")]
        public double? Sthar_Hesfiyat1 { get; set; }
        /// <summary>
        /// Derleme zamanı - JsonLib result key -> STHAR_HESFIYAT2
        /// </summary>
        [JsonProperty(NullValueHandling= NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_HESFIYAT2")]
        public double? Sthar_Hesfiyat2 { get; set; }
        /// <summary>
        /// Derleme zamanı - JsonLib result key -> BRUTKG
        /// </summary>
        [JsonProperty(NullValueHandling= NullValueHandling.Ignore)]
        [JXCLassProperty("BRUTKG")]
        public double? BrutKG { get; set; }
        /// <summary>
        /// Derleme zamanı - JsonLib result key -> NETKG
        /// </summary>
        [JsonProperty(NullValueHandling= NullValueHandling.Ignore)]
        [JXCLassProperty("NETKG")]
        public double? NetKG { get; set; }
        /// <summary>
        /// Derleme zamanı - JsonLib result key -> EKBILGI1
        /// </summary>
        [JsonProperty(NullValueHandling= NullValueHandling.Ignore)]
        [JXCLassProperty("EKBILGI1")]
        public string EkBilgi1 { get; set; }
        /// <summary>
        /// Derleme zamanı - JsonLib result key -> EKBILGI2
        /// </summary>
        [JsonProperty(NullValueHandling= NullValueHandling.Ignore)]
        [JXCLassProperty("EKBILGI2")]
        public string EkBilgi2 { get; set; }

        /// <summary>
        /// Cache keyed by property name, as the string literals below use it, holding each
        /// property's JXCLassProperty attribute. It is static, so it is built once by whichever
        /// row-reading ToJson overload runs first and then reused by every instance. Renaming a
        /// property means also changing its string key in both row readers, or that property
        /// silently stops being filled.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Copies into dal only the values this model actually carries. A null number or a string
        /// that fails isAssigned leaves dal's current value in place, so a sparse JSON body can
        /// patch a line without clearing its other fields.
        /// </summary>
        public void ToCom(NetOpenX50.IKalemDetay dal)
        {
            // The cast is reached only after the null check, so it cannot throw. Example: with
            // TabloTipi null and IncKeyNo 5, dal.TabloTipi is unchanged and dal.IncKeyNo becomes
            // 5.
            if (TabloTipi != null) { dal.TabloTipi = (int)TabloTipi; }
            if (IncKeyNo!=null) { dal.IncKeyNo = (int)IncKeyNo; }
            if (RefInckeyno!=null) { dal.RefInckeyno = (int)RefInckeyno; }
            // Strings are gated by isAssigned rather than a null test.
            if (Sthar_StIsim.isAssigned()) { dal.Sthar_StIsim = Sthar_StIsim; }
            if (Sthar_GTip.isAssigned()) { dal.Sthar_GTip = Sthar_GTip; }
            if (DIIBNO.isAssigned()) { dal.DIIBNO = DIIBNO; }
            if (Sthar_DovNF!=null) { dal.Sthar_DovNF = (double)Sthar_DovNF; }
            if (Sthar_Tevkifat!=null) { dal.Sthar_Tevkifat = (double)Sthar_Tevkifat; }
            if (Sthar_FOB!=null) { dal.Sthar_FOB = (double)Sthar_FOB; }
            if (Sthar_CIF!=null) { dal.Sthar_CIF = (double)Sthar_CIF; }
            if (Sthar_Hesfiyat1!=null) { dal.Sthar_Hesfiyat1 = (double)Sthar_Hesfiyat1; }
            if (Sthar_Hesfiyat2!=null) { dal.Sthar_Hesfiyat2 = (double)Sthar_Hesfiyat2; }
            if (BrutKG!=null) { dal.BrutKG = (double)BrutKG; }
            if (NetKG!=null) { dal.NetKG = (double)NetKG; }
            if (EkBilgi1.isAssigned()) { dal.EkBilgi1 = EkBilgi1; }
            if (EkBilgi2.isAssigned()) { dal.EkBilgi2 = EkBilgi2; }
        }
        /// <summary>
        /// Reads the whole detail back from dal with no conditions, the reverse of ToCom.
        /// Afterwards every numeric property is non-null, so JSON output includes zeros, for
        /// example NetKG 0 is written as 0 instead of being dropped by NullValueHandling.Ignore.
        /// </summary>
        public void ToJson(NetOpenX50.IKalemDetay dal)
        {
            // Each value is cast explicitly to the property's underlying type before being stored
            // in the nullable property.
            TabloTipi = (int)dal.TabloTipi;
            IncKeyNo = (int)dal.IncKeyNo;
            RefInckeyno = (int)dal.RefInckeyno;
            // String values are taken as dal returns them, with no isAssigned filter, unlike the
            // ToCom direction.
            Sthar_StIsim = dal.Sthar_StIsim;
            Sthar_GTip = dal.Sthar_GTip;
            DIIBNO = dal.DIIBNO;
            Sthar_DovNF = (double)dal.Sthar_DovNF;
            Sthar_Tevkifat = (double)dal.Sthar_Tevkifat;
            Sthar_FOB = (double)dal.Sthar_FOB;
            Sthar_CIF = (double)dal.Sthar_CIF;
            Sthar_Hesfiyat1 = (double)dal.Sthar_Hesfiyat1;
            Sthar_Hesfiyat2 = (double)dal.Sthar_Hesfiyat2;
            BrutKG = (double)dal.BrutKG;
            NetKG = (double)dal.NetKG;
            EkBilgi1 = dal.EkBilgi1;
            EkBilgi2 = dal.EkBilgi2;
        }
        /// <summary>
        /// Same body as the non-ref ToCom. dal itself is never reassigned, so the caller's variable
        /// still refers to the same object. The ref only changes how callers must pass it.
        /// </summary>
        public void ToCom(ref NetOpenX50.IKalemDetay dal)
        {
            if (TabloTipi != null) { dal.TabloTipi = (int)TabloTipi; }
            if (IncKeyNo!=null) { dal.IncKeyNo = (int)IncKeyNo; }
            if (RefInckeyno!=null) { dal.RefInckeyno = (int)RefInckeyno; }
            if (Sthar_StIsim.isAssigned()) { dal.Sthar_StIsim = Sthar_StIsim; }
            if (Sthar_GTip.isAssigned()) { dal.Sthar_GTip = Sthar_GTip; }
            if (DIIBNO.isAssigned()) { dal.DIIBNO = DIIBNO; }
            if (Sthar_DovNF!=null) { dal.Sthar_DovNF = (double)Sthar_DovNF; }
            if (Sthar_Tevkifat!=null) { dal.Sthar_Tevkifat = (double)Sthar_Tevkifat; }
            if (Sthar_FOB!=null) { dal.Sthar_FOB = (double)Sthar_FOB; }
            if (Sthar_CIF!=null) { dal.Sthar_CIF = (double)Sthar_CIF; }
            if (Sthar_Hesfiyat1!=null) { dal.Sthar_Hesfiyat1 = (double)Sthar_Hesfiyat1; }
            if (Sthar_Hesfiyat2!=null) { dal.Sthar_Hesfiyat2 = (double)Sthar_Hesfiyat2; }
            if (BrutKG!=null) { dal.BrutKG = (double)BrutKG; }
            if (NetKG!=null) { dal.NetKG = (double)NetKG; }
            if (EkBilgi1.isAssigned()) { dal.EkBilgi1 = EkBilgi1; }
            if (EkBilgi2.isAssigned()) { dal.EkBilgi2 = EkBilgi2; }
        }
        /// <summary>
        /// Like ToCom, but a setter on dal runs only when the incoming value differs from the one
        /// dal already holds. Equal values cause no write at all.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.IKalemDetay dal)
        {
            // For numbers, dal is read for the comparison only after the null check, so a null
            // property touches dal not at all.
            if (TabloTipi != null) { if((int)TabloTipi != dal.TabloTipi) { dal.TabloTipi = (int)TabloTipi; } }
            if (IncKeyNo!=null) { if ((int)IncKeyNo != dal.IncKeyNo) { dal.IncKeyNo = (int)IncKeyNo; } }
            if (RefInckeyno!=null) { if ((int)RefInckeyno != dal.RefInckeyno) { dal.RefInckeyno = (int)RefInckeyno; } }
            // The && short-circuits, so dal's string is read only when this model has an assigned
            // value. The C# string != compares contents, not references.
            if (Sthar_StIsim.isAssigned() && Sthar_StIsim != dal.Sthar_StIsim) { dal.Sthar_StIsim = Sthar_StIsim; }
            if (Sthar_GTip.isAssigned() && Sthar_GTip != dal.Sthar_GTip) { dal.Sthar_GTip = Sthar_GTip; }
            if (DIIBNO.isAssigned() && DIIBNO != dal.DIIBNO) { dal.DIIBNO = DIIBNO; }
            // Doubles are compared exactly. 2.5 against a stored 2.5 skips the write, while a
            // value that differs only in its last bit is written.
            if (Sthar_DovNF!=null) { if ((double)Sthar_DovNF != dal.Sthar_DovNF) { dal.Sthar_DovNF = (double)Sthar_DovNF; } }
            if (Sthar_Tevkifat!=null) { if ((double)Sthar_Tevkifat != dal.Sthar_Tevkifat) { dal.Sthar_Tevkifat = (double)Sthar_Tevkifat; } }
            if (Sthar_FOB!=null) { if ((double)Sthar_FOB != dal.Sthar_FOB) { dal.Sthar_FOB = (double)Sthar_FOB; } }
            if (Sthar_CIF!=null) { if ((double)Sthar_CIF != dal.Sthar_CIF) { dal.Sthar_CIF = (double)Sthar_CIF; } }
            if (Sthar_Hesfiyat1!=null) { if ((double)Sthar_Hesfiyat1 != dal.Sthar_Hesfiyat1) { dal.Sthar_Hesfiyat1 = (double)Sthar_Hesfiyat1; } }
            if (Sthar_Hesfiyat2!=null) { if ((double)Sthar_Hesfiyat2 != dal.Sthar_Hesfiyat2) { dal.Sthar_Hesfiyat2 = (double)Sthar_Hesfiyat2; } }
            if (BrutKG!=null) { if ((double)BrutKG != dal.BrutKG) { dal.BrutKG = (double)BrutKG; } }
            if (NetKG!=null) { if ((double)NetKG != dal.NetKG) { dal.NetKG = (double)NetKG; } }
            if (EkBilgi1.isAssigned() && EkBilgi1 != dal.EkBilgi1) { dal.EkBilgi1 = EkBilgi1; }
            if (EkBilgi2.isAssigned() && EkBilgi2 != dal.EkBilgi2) { dal.EkBilgi2 = EkBilgi2; }
        }
        /// <summary>
        /// Fills properties from the current record of a NetRS. A property is set only if it has an
        /// attribute in table and the record set has a column with that attribute's ColumnName. A
        /// property with no matching column keeps whatever value it had before the call.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute attribute = null;
            // Column names are collected on every call, before the cached attribute table is
            // checked, so the lookup reflects this particular record set.
            Hashtable columns = ModelCommon.ColumnNames(rs);
            // Builds the shared table on first use. Later calls, including those from the DataRow
            // overload, reuse it.
            if (table.isNotAssigned()) { table = GetType().GetClassAllProperty(); }
            // A property name missing from table yields a null attribute, which the check below
            // treats as "skip".
            attribute = table.ContainsKey("TabloTipi") ? table["TabloTipi"] : null;
            // Both conditions must hold. Example: if the query did not select the STHAR_FOB
            // column, Sthar_FOB is left untouched rather than set to null.
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName)) {
                // The value comes from rs.GetValue with the attribute, and it is assigned straight
                // into the typed property.
                TabloTipi = rs.GetValue(attribute);
            }
            attribute = table.ContainsKey("IncKeyNo") ? table["IncKeyNo"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName)) {
                IncKeyNo = rs.GetValue(attribute);
            }
            attribute = table.ContainsKey("RefInckeyno") ? table["RefInckeyno"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName)) {
                RefInckeyno = rs.GetValue(attribute);
            }
            attribute = table.ContainsKey("Sthar_StIsim") ? table["Sthar_StIsim"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName)) {
                Sthar_StIsim = rs.GetValue(attribute);
            }
            attribute = table.ContainsKey("Sthar_GTip") ? table["Sthar_GTip"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName)) {
                Sthar_GTip = rs.GetValue(attribute);
            }
            attribute = table.ContainsKey("DIIBNO") ? table["DIIBNO"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName)) {
                DIIBNO = rs.GetValue(attribute);
            }
            attribute = table.ContainsKey("Sthar_DovNF") ? table["Sthar_DovNF"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName)) {
                Sthar_DovNF = rs.GetValue(attribute);
            }
            attribute = table.ContainsKey("Sthar_Tevkifat") ? table["Sthar_Tevkifat"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName)) {
                Sthar_Tevkifat = rs.GetValue(attribute);
            }
            attribute = table.ContainsKey("Sthar_FOB") ? table["Sthar_FOB"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName)) {
                Sthar_FOB = rs.GetValue(attribute);
            }
            attribute = table.ContainsKey("Sthar_CIF") ? table["Sthar_CIF"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName)) {
                Sthar_CIF = rs.GetValue(attribute);
            }
            attribute = table.ContainsKey("Sthar_Hesfiyat1") ? table["Sthar_Hesfiyat1"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName)) {
                Sthar_Hesfiyat1 = rs.GetValue(attribute);
            }
            attribute = table.ContainsKey("Sthar_Hesfiyat2") ? table["Sthar_Hesfiyat2"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName)) {
                Sthar_Hesfiyat2 = rs.GetValue(attribute);
            }
            attribute = table.ContainsKey("BrutKG") ? table["BrutKG"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName)) {
                BrutKG = rs.GetValue(attribute);
            }
            attribute = table.ContainsKey("NetKG") ? table["NetKG"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName)) {
                NetKG = rs.GetValue(attribute);
            }
            // The EkBilgi fields follow the same attribute-then-column test as the fields above.
            attribute = table.ContainsKey("EkBilgi1") ? table["EkBilgi1"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName)) {
                EkBilgi1 = rs.GetValue(attribute);
            }
            attribute = table.ContainsKey("EkBilgi2") ? table["EkBilgi2"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName)) {
                EkBilgi2 = rs.GetValue(attribute);
            }
        }
        /// <summary>
        /// Fills properties from a DataRow. Unlike the NetRS overload, it checks only that the
        /// property has an entry in table and never checks that the row's table has the column. How
        /// a missing column is handled is left to rs.GetValue.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {
            // Shares the same static cache as the NetRS overload, so whichever overload runs first
            // builds it for both.
            if (table.isNotAssigned()) { table = GetType().GetClassAllProperty(); }
            // Each field is assigned whenever its key exists, so values left by an earlier call
            // are overwritten by what GetValue returns for this row.
            if (table.ContainsKey("TabloTipi")) {
                TabloTipi = rs.GetValue(table["TabloTipi"]);
            }
            if (table.ContainsKey("IncKeyNo")) {
                IncKeyNo = rs.GetValue(table["IncKeyNo"]);
            }
            if (table.ContainsKey("RefInckeyno")) {
                RefInckeyno = rs.GetValue(table["RefInckeyno"]);
            }
            if (table.ContainsKey("Sthar_StIsim")) {
                Sthar_StIsim = rs.GetValue(table["Sthar_StIsim"]);
            }
            if (table.ContainsKey("Sthar_GTip")) {
                Sthar_GTip = rs.GetValue(table["Sthar_GTip"]);
            }
            if (table.ContainsKey("DIIBNO")) {
                DIIBNO = rs.GetValue(table["DIIBNO"]);
            }
            if (table.ContainsKey("Sthar_DovNF")) {
                Sthar_DovNF = rs.GetValue(table["Sthar_DovNF"]);
            }
            if (table.ContainsKey("Sthar_Tevkifat")) {
                Sthar_Tevkifat = rs.GetValue(table["Sthar_Tevkifat"]);
            }
            if (table.ContainsKey("Sthar_FOB")) {
                Sthar_FOB = rs.GetValue(table["Sthar_FOB"]);
            }
            if (table.ContainsKey("Sthar_CIF")) {
                Sthar_CIF = rs.GetValue(table["Sthar_CIF"]);
            }
            if (table.ContainsKey("Sthar_Hesfiyat1")) {
                Sthar_Hesfiyat1 = rs.GetValue(table["Sthar_Hesfiyat1"]);
            }
            if (table.ContainsKey("Sthar_Hesfiyat2")) {
                Sthar_Hesfiyat2 = rs.GetValue(table["Sthar_Hesfiyat2"]);
            }
            if (table.ContainsKey("BrutKG")) {
                BrutKG = rs.GetValue(table["BrutKG"]);
            }
            if (table.ContainsKey("NetKG")) {
                NetKG = rs.GetValue(table["NetKG"]);
            }
            if (table.ContainsKey("EkBilgi1")) {
                EkBilgi1 = rs.GetValue(table["EkBilgi1"]);
            }
            // The last field follows the same pattern, and nothing after it runs, so no further
            // fields are filled from the row.
            if (table.ContainsKey("EkBilgi2")) {
                EkBilgi2 = rs.GetValue(table["EkBilgi2"]);
            }
        }
    }
}
