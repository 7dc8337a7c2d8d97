/*
 * Maps one record of the CariEkBilgi data-access object to a JSON-serializable model and back, for
 * a REST layer. Values come in from three sources: a live CariEkBilgi object, the current record
 * of a NetRS record set, or a DataRow. They go out through ToCom, which writes every value the
 * caller supplied, or ToComUpdated, which also skips values equal to what the object already
 * holds. The two record-set loaders share a static property-to-attribute table that the first of
 * them to run builds from reflection metadata. The load paths wrap only the two DateTime fields in
 * try/catch, so a failing date read becomes a null instead of an exception.
 */
#pragma warning disable CS1591

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using NetOpenX_DAL = NetOpenX50;

using Newtonsoft.Json;



namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// The class-level attribute carries two values that code outside this class reads; its second
    /// value matches the column name given on the CARI_KOD property.
    /// </summary>
    [JXCLassAttribute("CASABITEK", "CARI_KOD")]
    public class ARPsSuppInfo : global::NetOpenX.Rest.Core.Interface.IModel
    {
        /// <summary>
        /// Shared by every instance and keyed by property name, as the lookups such as
        /// table["KayitTarihi"] show. It stays unset until the first ToJson call that takes a NetRS
        /// or a DataRow, and is reused afterwards; ToJson(CariEkBilgi), ToCom and ToComUpdated
        /// never read it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Left out of the serialized JSON whenever it is null; no method in this class sets it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }


        /// <summary>
        /// Never serialized, and no method in this class reads or writes it.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }
        /// <summary>
        /// Never serialized, though ToJson(CariEkBilgi) copies it from the object, and both
        /// record-set loaders set it when the shared table holds a "Name" entry. It has no
        /// JXCLassProperty attribute of its own.
        /// </summary>
        [JsonIgnore]
        public string Name { get; set; }
        /// <summary>
        /// Never serialized, and not touched by any method in this class.
        /// </summary>
        [JsonIgnore]
        public JKernel Kernel { get; set; } // kernel

        /// <summary>
        /// Every property from here to CariEIrsAlias carries a JXCLassProperty column name.
        /// ToJson(NetRS) looks that name up in the record set's column list before reading.
        /// NullValueHandling.Ignore drops a property from the JSON output while it is null, so a
        /// partly loaded model serializes only the fields it holds.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CARI_KOD")]
        public string CARI_KOD { get; set; }

        /// <summary>
        /// Nullable so that a date that could not be read can stay null. The loaders wrap this read
        /// in try/catch, and after a failed write in ToCom or ToComUpdated it holds
        /// default(DateTime), which is non-null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITTARIHI")]
        public DateTime? KayitTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITYAPANKUL")]
        public string KayitYapanKul { get; set; }

        /// <summary>
        /// Handled exactly like KayitTarihi on every path, including the try/catch on reads and
        /// writes.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DUZELTMETARIHI")]
        public DateTime? DuzeltmeTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DUZELTMEYAPANKUL")]
        public string DuzeltmeYapanKul { get; set; }

        /// <summary>
        /// Kull1N to Kull8N are eight nullable numeric slots. A null here means "not supplied", so
        /// ToCom and ToComUpdated leave the matching DAL value alone rather than clearing it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL1N")]
        public Double? Kull1N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL2N")]
        public Double? Kull2N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL3N")]
        public Double? Kull3N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL4N")]
        public Double? Kull4N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL5N")]
        public Double? Kull5N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL6N")]
        public Double? Kull6N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL7N")]
        public Double? Kull7N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL8N")]
        public Double? Kull8N { get; set; }

        /// <summary>
        /// Kull1S to Kull8S are the string counterparts of Kull1N to Kull8N. Writes are gated by
        /// isAssigned() instead of a null check.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL1S")]
        public string Kull1S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL2S")]
        public string Kull2S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL3S")]
        public string Kull3S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL4S")]
        public string Kull4S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL5S")]
        public string Kull5S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL6S")]
        public string Kull6S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL7S")]
        public string Kull7S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL8S")]
        public string Kull8S { get; set; }

        /// <summary>
        /// Nullable double: when null, no write reaches the object; a supplied 0 is written as 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SALES_VOLUME")]
        public Double? SALES_VOLUME { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PRIM")]
        public Double? PRIM { get; set; }

        /// <summary>
        /// Declared as a string, not a DateTime, so it gets the plain string handling with no
        /// try/catch on any path.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CIRO_TARIHI")]
        public string CIRO_TARIHI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ESKI_YENI")]
        public string ESKI_YENI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK1")]
        public string S_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK2")]
        public string S_Yedek2 { get; set; }

        /// <summary>
        /// F_Yedek1 and F_Yedek2 are nullable doubles, treated like Kull1N to Kull8N.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK1")]
        public Double? F_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK2")]
        public Double? F_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK1")]
        public string C_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK2")]
        public string C_Yedek2 { get; set; }

        /// <summary>
        /// B_Yedek1, I_Yedek1 and L_Yedek1 are nullable ints. Their values are copied as they are,
        /// with no range checks here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("B_YEDEK1")]
        public int? B_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("I_YEDEK1")]
        public int? I_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("L_YEDEK1")]
        public int? L_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ODEKOD")]
        public string ODEKOD { get; set; }

        /// <summary>
        /// A plain string field like the others: written only when isAssigned() passes, with no
        /// format checks in this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TCKIMLIKNO")]
        public string TcKimlikNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CARIALIAS")]
        public string CARIALIAS { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CARIEIRSALIAS")]
        public string CariEIrsAlias { get; set; }

        /// <summary>
        /// Unlike the properties above, this one has no JXCLassProperty attribute. It is still
        /// copied in both directions with the CariEkBilgi object. The two loaders set it only if
        /// the shared table happens to hold a "DOVIZ_CEVRIM" entry.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVIZ_CEVRIM { get; set; }

        /// <summary>
        /// Fills this model from a live CariEkBilgi object; despite the name, it produces no JSON
        /// text. Every property is assigned unconditionally, so values already held here are
        /// overwritten, including with null or empty values from the object.
        /// </summary>
        public void ToJson(NetOpenX_DAL.CariEkBilgi dal)
        {
                        // Name is copied even though it is never serialized, so a caller that
                        // passes this model back through ToCom still has it.
                        this.Name =dal.Name; 
            this.CARI_KOD =dal.CARI_KOD; 
            // If the object's date getter throws, the exception is swallowed and the property
            // becomes null, so one bad date does not abort the whole copy. The other properties
            // have no such guard and let exceptions propagate.
            try {this.KayitTarihi =dal.KayitTarihi;} catch {this.KayitTarihi = default(DateTime?); } 
            this.KayitYapanKul =dal.KayitYapanKul; 
            try {this.DuzeltmeTarihi =dal.DuzeltmeTarihi;} catch {this.DuzeltmeTarihi = default(DateTime?); } 
            this.DuzeltmeYapanKul =dal.DuzeltmeYapanKul; 
            // Numeric values from the object are assigned straight into the nullable properties,
            // so after this call they are non-null unless the object itself returned null.
            this.Kull1N =dal.Kull1N; 
            this.Kull2N =dal.Kull2N; 
            this.Kull3N =dal.Kull3N; 
            this.Kull4N =dal.Kull4N; 
            this.Kull5N =dal.Kull5N; 
            this.Kull6N =dal.Kull6N; 
            this.Kull7N =dal.Kull7N; 
            this.Kull8N =dal.Kull8N; 
            this.Kull1S =dal.Kull1S; 
            this.Kull2S =dal.Kull2S; 
            this.Kull3S =dal.Kull3S; 
            this.Kull4S =dal.Kull4S; 
            this.Kull5S =dal.Kull5S; 
            this.Kull6S =dal.Kull6S; 
            this.Kull7S =dal.Kull7S; 
            this.Kull8S =dal.Kull8S; 
            // Assigned straight across like the Kull values; no conversion happens in this method.
            this.SALES_VOLUME =dal.SALES_VOLUME; 
            this.PRIM =dal.PRIM; 
            this.CIRO_TARIHI =dal.CIRO_TARIHI; 
            this.ESKI_YENI =dal.ESKI_YENI; 
            this.S_Yedek1 =dal.S_Yedek1; 
            this.S_Yedek2 =dal.S_Yedek2; 
            this.F_Yedek1 =dal.F_Yedek1; 
            this.F_Yedek2 =dal.F_Yedek2; 
            this.C_Yedek1 =dal.C_Yedek1; 
            this.C_Yedek2 =dal.C_Yedek2; 
            this.B_Yedek1 =dal.B_Yedek1; 
            this.I_Yedek1 =dal.I_Yedek1; 
            this.L_Yedek1 =dal.L_Yedek1; 
            this.ODEKOD =dal.ODEKOD; 
            this.TcKimlikNo =dal.TcKimlikNo; 
            this.CARIALIAS =dal.CARIALIAS; 
            this.CariEIrsAlias =dal.CariEIrsAlias; 
            // Copied even though the property has no column attribute, so this path, unlike the
            // record-set loaders, always carries it.
            this.DOVIZ_CEVRIM =dal.DOVIZ_CEVRIM; 
        }
       
        /// <summary>
        /// Pushes this model's values into the CariEkBilgi object as a partial update: a property
        /// is written only if it is non-null or, for strings, passes isAssigned(). Anything the
        /// caller left out keeps the object's current value, so a null cannot clear a field. The
        /// object is passed by ref, but the method only sets its members and never replaces it.
        /// </summary>
        public void ToCom(ref NetOpenX_DAL.CariEkBilgi dal)
        {
         // The key is written under the same isAssigned() rule as every other string. If CARI_KOD
         // was not supplied, the object keeps whatever key it already held.
         if (CARI_KOD.isAssigned()) {dal.CARI_KOD= CARI_KOD;}
         // If the object's setter throws, the catch does not touch the object. Instead it sets
         // this model's own KayitTarihi to default(DateTime), a non-null value, so later
         // serialization emits that value rather than omitting the field.
         if (KayitTarihi !=null) {try {dal.KayitTarihi= KayitTarihi.Value;} catch {KayitTarihi = default(DateTime); }}
         if (KayitYapanKul.isAssigned()) {dal.KayitYapanKul= KayitYapanKul;}
         // Same guarded write as KayitTarihi, with the same reset of this model's property when
         // the setter throws.
         if (DuzeltmeTarihi !=null) {try {dal.DuzeltmeTarihi= DuzeltmeTarihi.Value;} catch {DuzeltmeTarihi = default(DateTime); }}
         if (DuzeltmeYapanKul.isAssigned()) {dal.DuzeltmeYapanKul= DuzeltmeYapanKul;}
         // .Value is safe here because the null check comes first. For example, Kull1N = 0 writes
         // 0, while Kull1N = null skips the write entirely.
         if (Kull1N !=null) dal.Kull1N= Kull1N.Value;
         if (Kull2N !=null) dal.Kull2N= Kull2N.Value;
         if (Kull3N !=null) dal.Kull3N= Kull3N.Value;
         if (Kull4N !=null) dal.Kull4N= Kull4N.Value;
         if (Kull5N !=null) dal.Kull5N= Kull5N.Value;
         if (Kull6N !=null) dal.Kull6N= Kull6N.Value;
         if (Kull7N !=null) dal.Kull7N= Kull7N.Value;
         if (Kull8N !=null) dal.Kull8N= Kull8N.Value;
         // String writes depend only on isAssigned(); unlike the numeric fields, no separate null
         // check appears in the code.
         if (Kull1S.isAssigned()) {dal.Kull1S= Kull1S;}
         if (Kull2S.isAssigned()) {dal.Kull2S= Kull2S;}
         if (Kull3S.isAssigned()) {dal.Kull3S= Kull3S;}
         if (Kull4S.isAssigned()) {dal.Kull4S= Kull4S;}
         if (Kull5S.isAssigned()) {dal.Kull5S= Kull5S;}
         if (Kull6S.isAssigned()) {dal.Kull6S= Kull6S;}
         if (Kull7S.isAssigned()) {dal.Kull7S= Kull7S;}
         if (Kull8S.isAssigned()) {dal.Kull8S= Kull8S;}
         // Same null-skip rule as the Kull numeric slots.
         if (SALES_VOLUME !=null) dal.SALES_VOLUME= SALES_VOLUME.Value;
         if (PRIM !=null) dal.PRIM= PRIM.Value;
         if (CIRO_TARIHI.isAssigned()) {dal.CIRO_TARIHI= CIRO_TARIHI;}
         if (ESKI_YENI.isAssigned()) {dal.ESKI_YENI= ESKI_YENI;}
         if (S_Yedek1.isAssigned()) {dal.S_Yedek1= S_Yedek1;}
         if (S_Yedek2.isAssigned()) {dal.S_Yedek2= S_Yedek2;}
         if (F_Yedek1 !=null) dal.F_Yedek1= F_Yedek1.Value;
         if (F_Yedek2 !=null) dal.F_Yedek2= F_Yedek2.Value;
         if (C_Yedek1.isAssigned()) {dal.C_Yedek1= C_Yedek1;}
         if (C_Yedek2.isAssigned()) {dal.C_Yedek2= C_Yedek2;}
         // The int fields follow the numeric pattern: skipped when null, otherwise written as they
         // are.
         if (B_Yedek1 !=null) dal.B_Yedek1= B_Yedek1.Value;
         if (I_Yedek1 !=null) dal.I_Yedek1= I_Yedek1.Value;
         if (L_Yedek1 !=null) dal.L_Yedek1= L_Yedek1.Value;
         if (ODEKOD.isAssigned()) {dal.ODEKOD= ODEKOD;}
         if (TcKimlikNo.isAssigned()) {dal.TcKimlikNo= TcKimlikNo;}
         if (CARIALIAS.isAssigned()) {dal.CARIALIAS= CARIALIAS;}
         if (CariEIrsAlias.isAssigned()) {dal.CariEIrsAlias= CariEIrsAlias;}
         // The unattributed DOVIZ_CEVRIM is still written here whenever it is non-null.
         if (DOVIZ_CEVRIM !=null) dal.DOVIZ_CEVRIM= DOVIZ_CEVRIM.Value;
       }

        /// <summary>
        /// Same inclusion rules as ToCom, plus an equality test against the object's current value.
        /// A setter runs only when the value differs: if the object already holds Kull1N = 5 and
        /// this model has 5, nothing is written. The order of the field writes matches ToCom.
        /// </summary>
        public void ToComUpdated(ref NetOpenX_DAL.CariEkBilgi dal)
        {
         // For strings, != compares content, so an identical key held in a different string
         // instance still counts as unchanged and is not written.
         if (CARI_KOD.isAssigned() && CARI_KOD !=dal.CARI_KOD) {dal.CARI_KOD = CARI_KOD;}
         // The comparison sits inside the try as well, so an exception from the object's getter
         // during the comparison is caught too. It then resets this model's date to
         // default(DateTime), just like a failed setter does.
         if (KayitTarihi !=null) {try {if (KayitTarihi.Value !=dal.KayitTarihi) {dal.KayitTarihi= KayitTarihi.Value;}} catch {KayitTarihi = default(DateTime); }}
         if (KayitYapanKul.isAssigned() && KayitYapanKul !=dal.KayitYapanKul) {dal.KayitYapanKul = KayitYapanKul;}
         // Same compare-then-write with a catch-all reset as the KayitTarihi line above.
         if (DuzeltmeTarihi !=null) {try {if (DuzeltmeTarihi.Value !=dal.DuzeltmeTarihi) {dal.DuzeltmeTarihi= DuzeltmeTarihi.Value;}} catch {DuzeltmeTarihi = default(DateTime); }}
         if (DuzeltmeYapanKul.isAssigned() && DuzeltmeYapanKul !=dal.DuzeltmeYapanKul) {dal.DuzeltmeYapanKul = DuzeltmeYapanKul;}
         // Doubles are compared exactly. For example, 1.0 against 1.0000001 counts as changed and
         // is written, and NaN never equals itself, so a NaN would be written every time.
         if (Kull1N!=null && Kull1N.Value !=dal.Kull1N) dal.Kull1N=Kull1N.Value;
         if (Kull2N!=null && Kull2N.Value !=dal.Kull2N) dal.Kull2N=Kull2N.Value;
         if (Kull3N!=null && Kull3N.Value !=dal.Kull3N) dal.Kull3N=Kull3N.Value;
         if (Kull4N!=null && Kull4N.Value !=dal.Kull4N) dal.Kull4N=Kull4N.Value;
         if (Kull5N!=null && Kull5N.Value !=dal.Kull5N) dal.Kull5N=Kull5N.Value;
         if (Kull6N!=null && Kull6N.Value !=dal.Kull6N) dal.Kull6N=Kull6N.Value;
         if (Kull7N!=null && Kull7N.Value !=dal.Kull7N) dal.Kull7N=Kull7N.Value;
         if (Kull8N!=null && Kull8N.Value !=dal.Kull8N) dal.Kull8N=Kull8N.Value;
         // The compare runs only after isAssigned() passes, so an unassigned string never reaches
         // the object, even when it differs from the object's value.
         if (Kull1S.isAssigned() && Kull1S !=dal.Kull1S) {dal.Kull1S = Kull1S;}
         if (Kull2S.isAssigned() && Kull2S !=dal.Kull2S) {dal.Kull2S = Kull2S;}
         if (Kull3S.isAssigned() && Kull3S !=dal.Kull3S) {dal.Kull3S = Kull3S;}
         if (Kull4S.isAssigned() && Kull4S !=dal.Kull4S) {dal.Kull4S = Kull4S;}
         if (Kull5S.isAssigned() && Kull5S !=dal.Kull5S) {dal.Kull5S = Kull5S;}
         if (Kull6S.isAssigned() && Kull6S !=dal.Kull6S) {dal.Kull6S = Kull6S;}
         if (Kull7S.isAssigned() && Kull7S !=dal.Kull7S) {dal.Kull7S = Kull7S;}
         if (Kull8S.isAssigned() && Kull8S !=dal.Kull8S) {dal.Kull8S = Kull8S;}
         // Exact double comparison, as for Kull1N.
         if (SALES_VOLUME!=null && SALES_VOLUME.Value !=dal.SALES_VOLUME) dal.SALES_VOLUME=SALES_VOLUME.Value;
         if (PRIM!=null && PRIM.Value !=dal.PRIM) dal.PRIM=PRIM.Value;
         if (CIRO_TARIHI.isAssigned() && CIRO_TARIHI !=dal.CIRO_TARIHI) {dal.CIRO_TARIHI = CIRO_TARIHI;}
         if (ESKI_YENI.isAssigned() && ESKI_YENI !=dal.ESKI_YENI) {dal.ESKI_YENI = ESKI_YENI;}
         if (S_Yedek1.isAssigned() && S_Yedek1 !=dal.S_Yedek1) {dal.S_Yedek1 = S_Yedek1;}
         if (S_Yedek2.isAssigned() && S_Yedek2 !=dal.S_Yedek2) {dal.S_Yedek2 = S_Yedek2;}
         if (F_Yedek1!=null && F_Yedek1.Value !=dal.F_Yedek1) dal.F_Yedek1=F_Yedek1.Value;
         if (F_Yedek2!=null && F_Yedek2.Value !=dal.F_Yedek2) dal.F_Yedek2=F_Yedek2.Value;
         if (C_Yedek1.isAssigned() && C_Yedek1 !=dal.C_Yedek1) {dal.C_Yedek1 = C_Yedek1;}
         if (C_Yedek2.isAssigned() && C_Yedek2 !=dal.C_Yedek2) {dal.C_Yedek2 = C_Yedek2;}
         // For ints the comparison is exact, so any difference triggers the write.
         if (B_Yedek1!=null && B_Yedek1.Value !=dal.B_Yedek1) dal.B_Yedek1=B_Yedek1.Value;
         if (I_Yedek1!=null && I_Yedek1.Value !=dal.I_Yedek1) dal.I_Yedek1=I_Yedek1.Value;
         if (L_Yedek1!=null && L_Yedek1.Value !=dal.L_Yedek1) dal.L_Yedek1=L_Yedek1.Value;
         if (ODEKOD.isAssigned() && ODEKOD !=dal.ODEKOD) {dal.ODEKOD = ODEKOD;}
         if (TcKimlikNo.isAssigned() && TcKimlikNo !=dal.TcKimlikNo) {dal.TcKimlikNo = TcKimlikNo;}
         if (CARIALIAS.isAssigned() && CARIALIAS !=dal.CARIALIAS) {dal.CARIALIAS = CARIALIAS;}
         if (CariEIrsAlias.isAssigned() && CariEIrsAlias !=dal.CariEIrsAlias) {dal.CariEIrsAlias = CariEIrsAlias;}
         // The unattributed field takes part in change detection like every other numeric one.
         if (DOVIZ_CEVRIM!=null && DOVIZ_CEVRIM.Value !=dal.DOVIZ_CEVRIM) dal.DOVIZ_CEVRIM=DOVIZ_CEVRIM.Value;
        }

        /// <summary>
        /// Loads this model from the current record of a NetRS. A property is assigned only when
        /// both conditions hold: the shared table has an attribute for it, and the record set has a
        /// column named after that attribute's ColumnName. Any property that fails either check
        /// keeps its previous value rather than being cleared, so a reused instance can mix old and
        /// new data.
        /// </summary>
        public void ToJson(NetOpenX_DAL.NetRS rs)
        {
            // One local is reused for every lookup. Each block reassigns it before testing it, so
            // no value from an earlier field carries over.
            JXCLassPropertyAttribute JXCLassPropertyAttribute = null;
            // Column names are gathered once per call and then probed with ContainsKey for each
            // property. This is what keeps a missing column from turning into a failed read.
            Hashtable columnnames = ModelCommon.ColumnNames(rs);

            // Builds the shared table on first use. This class never resets it, so every later
            // call and every instance reuses the same table.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }

            // Each block follows the same pattern: fetch the property's attribute or null, skip if
            // there is none or if the record set lacks that column, and otherwise read through
            // ModelCommon.GetValue.
            JXCLassPropertyAttribute = table.ContainsKey("Name") ? table["Name"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.Name = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("CARI_KOD") ? table["CARI_KOD"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.CARI_KOD = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            // Only the two date blocks sit inside try/catch. A read that throws leaves the date
            // null, while a failing read of any other field propagates to the caller.
            try { 
            JXCLassPropertyAttribute = table.ContainsKey("KayitTarihi") ? table["KayitTarihi"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.KayitTarihi = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 
            } catch { this.KayitTarihi = default(DateTime?); } 

            JXCLassPropertyAttribute = table.ContainsKey("KayitYapanKul") ? table["KayitYapanKul"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.KayitYapanKul = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            // Guarded the same way as KayitTarihi: a failure here sets DuzeltmeTarihi to null and
            // does not stop the rest of the load.
            try { 
            JXCLassPropertyAttribute = table.ContainsKey("DuzeltmeTarihi") ? table["DuzeltmeTarihi"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.DuzeltmeTarihi = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 
            } catch { this.DuzeltmeTarihi = default(DateTime?); } 

            JXCLassPropertyAttribute = table.ContainsKey("DuzeltmeYapanKul") ? table["DuzeltmeYapanKul"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.DuzeltmeYapanKul = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            // Like all blocks outside the date ones, this read has no try/catch; if GetValue
            // throws for this column, the exception propagates and the fields after it are not
            // loaded.
            JXCLassPropertyAttribute = table.ContainsKey("Kull1N") ? table["Kull1N"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.Kull1N = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("Kull2N") ? table["Kull2N"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.Kull2N = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("Kull3N") ? table["Kull3N"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.Kull3N = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("Kull4N") ? table["Kull4N"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.Kull4N = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("Kull5N") ? table["Kull5N"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.Kull5N = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("Kull6N") ? table["Kull6N"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.Kull6N = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("Kull7N") ? table["Kull7N"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.Kull7N = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("Kull8N") ? table["Kull8N"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.Kull8N = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("Kull1S") ? table["Kull1S"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.Kull1S = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("Kull2S") ? table["Kull2S"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.Kull2S = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("Kull3S") ? table["Kull3S"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.Kull3S = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("Kull4S") ? table["Kull4S"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.Kull4S = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("Kull5S") ? table["Kull5S"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.Kull5S = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("Kull6S") ? table["Kull6S"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.Kull6S = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("Kull7S") ? table["Kull7S"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.Kull7S = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("Kull8S") ? table["Kull8S"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.Kull8S = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            // The same attribute-and-column gate applies to every remaining field through
            // DOVIZ_CEVRIM.
            JXCLassPropertyAttribute = table.ContainsKey("SALES_VOLUME") ? table["SALES_VOLUME"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.SALES_VOLUME = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("PRIM") ? table["PRIM"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.PRIM = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("CIRO_TARIHI") ? table["CIRO_TARIHI"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.CIRO_TARIHI = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("ESKI_YENI") ? table["ESKI_YENI"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.ESKI_YENI = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("S_Yedek1") ? table["S_Yedek1"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.S_Yedek1 = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("S_Yedek2") ? table["S_Yedek2"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.S_Yedek2 = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("F_Yedek1") ? table["F_Yedek1"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.F_Yedek1 = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("F_Yedek2") ? table["F_Yedek2"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.F_Yedek2 = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("C_Yedek1") ? table["C_Yedek1"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.C_Yedek1 = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("C_Yedek2") ? table["C_Yedek2"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.C_Yedek2 = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("B_Yedek1") ? table["B_Yedek1"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.B_Yedek1 = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("I_Yedek1") ? table["I_Yedek1"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.I_Yedek1 = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("L_Yedek1") ? table["L_Yedek1"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.L_Yedek1 = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("ODEKOD") ? table["ODEKOD"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.ODEKOD = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("TcKimlikNo") ? table["TcKimlikNo"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.TcKimlikNo = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("CARIALIAS") ? table["CARIALIAS"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.CARIALIAS = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            JXCLassPropertyAttribute = table.ContainsKey("CariEIrsAlias") ? table["CariEIrsAlias"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.CariEIrsAlias = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

            // DOVIZ_CEVRIM is set here only if GetClassAllProperty put an entry for it in the
            // table, since the property has no JXCLassProperty attribute of its own.
            JXCLassPropertyAttribute = table.ContainsKey("DOVIZ_CEVRIM") ? table["DOVIZ_CEVRIM"] : null;
            if (JXCLassPropertyAttribute.isAssigned() && columnnames.ContainsKey(JXCLassPropertyAttribute.ColumnName))
            this.DOVIZ_CEVRIM = ModelCommon.GetValue(rs, JXCLassPropertyAttribute); 

        }

        /// <summary>
        /// The DataRow counterpart of ToJson(NetRS), with the same lazily built table. It checks
        /// only that the table holds an entry for the property; it does not check whether the row
        /// has that column. So what happens for a missing column depends entirely on
        /// ModelCommon.GetValue.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // This shares the same static table as the NetRS loader, so whichever loader runs
            // first builds it for both.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }

            // Passes the attribute straight from the table; the ContainsKey check beforehand is
            // the only guard against a missing key.
            if (table.ContainsKey("Name"))
            this.Name = ModelCommon.GetValue(rs, table["Name"]); 

            if (table.ContainsKey("CARI_KOD"))
            this.CARI_KOD = ModelCommon.GetValue(rs, table["CARI_KOD"]); 

            // As in the NetRS loader, a date read that throws sets the property to null instead of
            // failing the whole load.
            try { 
            if (table.ContainsKey("KayitTarihi"))
            this.KayitTarihi = ModelCommon.GetValue(rs, table["KayitTarihi"]); 
            } catch { this.KayitTarihi = default(DateTime?); } 

            if (table.ContainsKey("KayitYapanKul"))
            this.KayitYapanKul = ModelCommon.GetValue(rs, table["KayitYapanKul"]); 

            // The second guarded date read; it behaves the same way as the one for KayitTarihi.
            try { 
            if (table.ContainsKey("DuzeltmeTarihi"))
            this.DuzeltmeTarihi = ModelCommon.GetValue(rs, table["DuzeltmeTarihi"]); 
            } catch { this.DuzeltmeTarihi = default(DateTime?); } 

            if (table.ContainsKey("DuzeltmeYapanKul"))
            this.DuzeltmeYapanKul = ModelCommon.GetValue(rs, table["DuzeltmeYapanKul"]); 

            // These reads are unguarded: any exception from GetValue here ends the load, and the
            // properties after this one keep their earlier values.
            if (table.ContainsKey("Kull1N"))
            this.Kull1N = ModelCommon.GetValue(rs, table["Kull1N"]); 

            if (table.ContainsKey("Kull2N"))
            this.Kull2N = ModelCommon.GetValue(rs, table["Kull2N"]); 

            if (table.ContainsKey("Kull3N"))
            this.Kull3N = ModelCommon.GetValue(rs, table["Kull3N"]); 

            if (table.ContainsKey("Kull4N"))
            this.Kull4N = ModelCommon.GetValue(rs, table["Kull4N"]); 

            if (table.ContainsKey("Kull5N"))
            this.Kull5N = ModelCommon.GetValue(rs, table["Kull5N"]); 

            if (table.ContainsKey("Kull6N"))
            this.Kull6N = ModelCommon.GetValue(rs, table["Kull6N"]); 

            if (table.ContainsKey("Kull7N"))
            this.Kull7N = ModelCommon.GetValue(rs, table["Kull7N"]); 

            if (table.ContainsKey("Kull8N"))
            this.Kull8N = ModelCommon.GetValue(rs, table["Kull8N"]); 

            if (table.ContainsKey("Kull1S"))
            this.Kull1S = ModelCommon.GetValue(rs, table["Kull1S"]); 

            if (table.ContainsKey("Kull2S"))
            this.Kull2S = ModelCommon.GetValue(rs, table["Kull2S"]); 

            if (table.ContainsKey("Kull3S"))
            this.Kull3S = ModelCommon.GetValue(rs, table["Kull3S"]); 

            if (table.ContainsKey("Kull4S"))
            this.Kull4S = ModelCommon.GetValue(rs, table["Kull4S"]); 

            if (table.ContainsKey("Kull5S"))
            this.Kull5S = ModelCommon.GetValue(rs, table["Kull5S"]); 

            if (table.ContainsKey("Kull6S"))
            this.Kull6S = ModelCommon.GetValue(rs, table["Kull6S"]); 

            if (table.ContainsKey("Kull7S"))
            this.Kull7S = ModelCommon.GetValue(rs, table["Kull7S"]); 

            if (table.ContainsKey("Kull8S"))
            this.Kull8S = ModelCommon.GetValue(rs, table["Kull8S"]); 

            // The same table-only gate applies to every remaining field.
            if (table.ContainsKey("SALES_VOLUME"))
            this.SALES_VOLUME = ModelCommon.GetValue(rs, table["SALES_VOLUME"]); 

            if (table.ContainsKey("PRIM"))
            this.PRIM = ModelCommon.GetValue(rs, table["PRIM"]); 

            if (table.ContainsKey("CIRO_TARIHI"))
            this.CIRO_TARIHI = ModelCommon.GetValue(rs, table["CIRO_TARIHI"]); 

            if (table.ContainsKey("ESKI_YENI"))
            this.ESKI_YENI = ModelCommon.GetValue(rs, table["ESKI_YENI"]); 

            if (table.ContainsKey("S_Yedek1"))
            this.S_Yedek1 = ModelCommon.GetValue(rs, table["S_Yedek1"]); 

            if (table.ContainsKey("S_Yedek2"))
            this.S_Yedek2 = ModelCommon.GetValue(rs, table["S_Yedek2"]); 

            if (table.ContainsKey("F_Yedek1"))
            this.F_Yedek1 = ModelCommon.GetValue(rs, table["F_Yedek1"]); 

            if (table.ContainsKey("F_Yedek2"))
            this.F_Yedek2 = ModelCommon.GetValue(rs, table["F_Yedek2"]); 

            if (table.ContainsKey("C_Yedek1"))
            this.C_Yedek1 = ModelCommon.GetValue(rs, table["C_Yedek1"]); 

            if (table.ContainsKey("C_Yedek2"))
            this.C_Yedek2 = ModelCommon.GetValue(rs, table["C_Yedek2"]); 

            if (table.ContainsKey("B_Yedek1"))
            this.B_Yedek1 = ModelCommon.GetValue(rs, table["B_Yedek1"]); 

            if (table.ContainsKey("I_Yedek1"))
            this.I_Yedek1 = ModelCommon.GetValue(rs, table["I_Yedek1"]); 

            if (table.ContainsKey("L_Yedek1"))
            this.L_Yedek1 = ModelCommon.GetValue(rs, table["L_Yedek1"]); 

            if (table.ContainsKey("ODEKOD"))
            this.ODEKOD = ModelCommon.GetValue(rs, table["ODEKOD"]); 

            if (table.ContainsKey("TcKimlikNo"))
            this.TcKimlikNo = ModelCommon.GetValue(rs, table["TcKimlikNo"]); 

            if (table.ContainsKey("CARIALIAS"))
            this.CARIALIAS = ModelCommon.GetValue(rs, table["CARIALIAS"]); 

            if (table.ContainsKey("CariEIrsAlias"))
            this.CariEIrsAlias = ModelCommon.GetValue(rs, table["CariEIrsAlias"]); 

            // The last field read; as with Name, it is assigned only when the table holds a
            // "DOVIZ_CEVRIM" entry.
            if (table.ContainsKey("DOVIZ_CEVRIM"))
            this.DOVIZ_CEVRIM = ModelCommon.GetValue(rs, table["DOVIZ_CEVRIM"]); 

        }
    }

}

#pragma warning restore CS1591
