/*
 * Maps a maintenance order between the NetOpenX50 BakimEmri object, a JSON-serializable REST
 * model, and query rows read from either a NetRS record set or a DataRow. The ToJson overloads
 * fill the model. ToCom and ToComUpdated write it back onto a BakimEmri passed by reference,
 * skipping any property that is null or not assigned, so a partial JSON body leaves the target's
 * other values as they were. Both row readers share one static property-to-column table, built by
 * reflection on first use, so the column names in the property attributes decide which result
 * columns are read.
 */
using System;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Model.Enums;
using NetOpenX50;

using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// The attribute supplies a derived table aliased BKMTALEP. It is built from BKMTALEP_EKR,
    /// left-joined to BKMTRA_EKR (which adds BAKIMTRA_ID, BAKIM_ID and CLC_BKMKODU) and to BKMPLAN.
    /// The plan join only matches rows whose REFTIP is 2, and its dates come out as PLAN_BASTAR and
    /// PLAN_BITTAR. BakimEmriNo is passed as the second argument, matching the property of that
    /// name mapped to BELGENO.
    /// </summary>
    [JXCLassAttribute("(SELECT BE.*,BK.INCKEYNO BAKIMTRA_ID, BK.BKMSBINCKEYNO BAKIM_ID,BK.CLC_BKMKODU,BP.BASTAR PLAN_BASTAR, BP.BITTAR PLAN_BITTAR FROM BKMTALEP_EKR BE LEFT JOIN BKMTRA_EKR BK ON BK.TLPINCKEYNO=BE.INCKEYNO LEFT JOIN BKMPLAN BP ON BP.INCKEYNO = BE.REFINCKEYNO AND BE.REFTIP=2) BKMTALEP","BakimEmriNo")]
    public class MaintenanceOrder:IModel
    {
        /// <summary>
        /// Carries no column attribute, and none of the mapping methods below read or write it, so
        /// it stays null unless it is set from outside this class; null then drops it from the
        /// JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MaintenanceProcedure> MaintenanceProcedureList { get; set; }
        
        /// <summary>
        /// Like the procedure list, this has no column attribute and is never filled by the mappers
        /// here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        
        /// <summary>
        /// Every property uses NullValueHandling.Ignore, so null values are left out of JSON
        /// output. A field missing from an incoming body stays null, and ToCom and ToComUpdated
        /// read null as "do not touch this field".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("BELGENO")]
        public string BakimEmriNo { get; set; }

        /// <summary>
        /// Nullable so that an absent or unconvertible machine type can be told apart from a real
        /// value; it is converted to and from TBkmEmriMakTip through ToJEnum.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("MAKTIP")]
        public JTBkmEmriMakTip? MakTip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("MAKINCKEYNO")]
        public int? MakineKaynakId { get; set; }

        /// <summary>
        /// BAKIM_ID is not a column of BKMTALEP_EKR. It is produced by the class-level query as an
        /// alias of BK.BKMSBINCKEYNO, so it is only present when reading through that query.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("BAKIM_ID")]
        public int? BakimId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("PERINCKEYNO")]
        public int? PersonelId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("DURUMU")]
        public JTBkmEmriDurumu? BakimEmriDurumu { get; set; }

        /// <summary>
        /// The three dates are read inside try blocks by every ToJson overload, so a read that
        /// throws yields null rather than failing the whole mapping.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("TLPBASTAR")]
        public DateTime? EmirTalepTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("BKMBASTAR")]
        public DateTime? BakimBaslangicTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("BITTAR")]
        public DateTime? BakimBitisTarihi { get; set; }

        /// <summary>
        /// Nullable bool: false is a real value that ToCom writes, and only null means "leave the
        /// target's value alone".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("DURUSLU")]
        public bool? Duruslu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ARIZAKODU")]
        public string ARIZAKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KATEGORI")]
        public JTBkmEmriKategorisi? BakimEmriKategorisi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("DRMINCKEYNO")]
        public int? DurumId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("TLPACIKLAMA")]
        public string EmirAciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("BKMACIKLAMA")]
        public string BakimAciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("REFTIP")]
        public JTBkmEmriRefTip? BakimEmriRefTip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("REFINCKEYNO")]
        public int? RefId { get; set; }

        /// <summary>
        /// Has no column attribute. ToJson(BakimEmri) fills it, and the row readers fill it only if
        /// the shared table holds an entry for it; ToCom and ToComUpdated never write it back.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BakimEmriIslemiCount { get; set; }


        /// <summary>
        /// Copies every field from the BakimEmri into the model. Plain ints, bools and strings are
        /// assigned directly. Enum and date fields sit in their own try/catch, so one failing field
        /// becomes null while the others are still copied.
        /// </summary>
        public void ToJson(BakimEmri dal)
        {
            this.BakimEmriNo = dal.BakimEmriNo;
            // If reading MakTip, ToJEnum, or the cast throws, MakTip is set to null and copying
            // goes on.
            try { this.MakTip = (JTBkmEmriMakTip)(dal.MakTip).ToJEnum(); }catch { this.MakTip = null; }
            this.MakineKaynakId = dal.MakineKaynakId;
            this.BakimId = dal.BakimId;
            this.PersonelId = dal.PersonelId;
            try { this.BakimEmriDurumu = (JTBkmEmriDurumu)(dal.BakimEmriDurumu).ToJEnum(); }catch { this.BakimEmriDurumu = null; }
            // An exception while reading the date property leaves the model's date null instead of
            // aborting the copy.
            try { this.EmirTalepTarihi = dal.EmirTalepTarihi; }catch { this.EmirTalepTarihi = null; }
            try { this.BakimBaslangicTarihi = dal.BakimBaslangicTarihi; }catch { this.BakimBaslangicTarihi = null; }
            try { this.BakimBitisTarihi = dal.BakimBitisTarihi; }catch { this.BakimBitisTarihi = null; }
            this.Duruslu = dal.Duruslu;
            this.ARIZAKODU = dal.ARIZAKODU;
            try { this.BakimEmriKategorisi = (JTBkmEmriKategorisi)(dal.BakimEmriKategorisi).ToJEnum(); }catch { this.BakimEmriKategorisi = null; }
            this.DurumId = dal.DurumId;
            this.EmirAciklama = dal.EmirAciklama;
            this.BakimAciklama = dal.BakimAciklama;
            try { this.BakimEmriRefTip = (JTBkmEmriRefTip)(dal.BakimEmriRefTip).ToJEnum(); }catch { this.BakimEmriRefTip = null; }
            this.RefId = dal.RefId;
            this.BakimEmriIslemiCount = dal.BakimEmriIslemiCount;
        }
        /// <summary>
        /// Writes the model onto the BakimEmri, but only for fields that carry a value: strings
        /// must pass isAssigned, and nullable fields must be non-null. Example: with only
        /// PersonelId = 12 set, dal gets PersonelId 12 and all its other properties are left
        /// untouched.
        /// </summary>
        public void ToCom(ref BakimEmri dal)
        {
            // Strings are gated by isAssigned rather than a plain null check, so what counts as
            // "set" for text is decided by that helper.
            if (UtiliyExtentions.isAssigned(this.BakimEmriNo))
            {
                dal.BakimEmriNo = this.BakimEmriNo;
            }
            if (this.MakTip != null)
            {
                // The outbound direction also goes through ToJEnum, and the result is then cast to
                // the NetOpenX50 enum type.
                dal.MakTip = (TBkmEmriMakTip)((JTBkmEmriMakTip)this.MakTip).ToJEnum();
            }
            if (this.MakineKaynakId != null)
            {
                // The explicit cast cannot throw here, because the null case was ruled out by the
                // check above.
                dal.MakineKaynakId = (int)this.MakineKaynakId;
            }
            if (this.BakimId != null)
            {
                dal.BakimId = (int)this.BakimId;
            }
            if (this.PersonelId != null)
            {
                dal.PersonelId = (int)this.PersonelId;
            }
            if (this.BakimEmriDurumu != null)
            {
                dal.BakimEmriDurumu = (TBkmEmriDurumu)((JTBkmEmriDurumu)this.BakimEmriDurumu).ToJEnum();
            }
            // Each date write runs inside its own try, so a failing assignment does not stop the
            // fields after it from being written.
            if (this.EmirTalepTarihi != null)
            {
                try{dal.EmirTalepTarihi = (DateTime)this.EmirTalepTarihi;} catch { this.EmirTalepTarihi = DateTime.MinValue;}
            }
            if (this.BakimBaslangicTarihi != null)
            {
                try{dal.BakimBaslangicTarihi = (DateTime)this.BakimBaslangicTarihi;} catch { this.BakimBaslangicTarihi = DateTime.MinValue;}
            }
            if (this.BakimBitisTarihi != null)
            {
                try{dal.BakimBitisTarihi = (DateTime)this.BakimBitisTarihi;} catch { this.BakimBitisTarihi = DateTime.MinValue;}
            }
            // A false value passes the null check and is written, so false can be set explicitly.
            if (this.Duruslu != null)
            {
                dal.Duruslu = (bool)this.Duruslu;
            }
            if (UtiliyExtentions.isAssigned(this.ARIZAKODU))
            {
                dal.ARIZAKODU = this.ARIZAKODU;
            }
            if (this.BakimEmriKategorisi != null)
            {
                dal.BakimEmriKategorisi = (TBkmEmriKategorisi)((JTBkmEmriKategorisi)this.BakimEmriKategorisi).ToJEnum();
            }
            if (this.DurumId != null)
            {
                dal.DurumId = (int)this.DurumId;
            }
            if (UtiliyExtentions.isAssigned(this.EmirAciklama))
            {
                dal.EmirAciklama = this.EmirAciklama;
            }
            if (UtiliyExtentions.isAssigned(this.BakimAciklama))
            {
                dal.BakimAciklama = this.BakimAciklama;
            }
            if (this.BakimEmriRefTip != null)
            {
                dal.BakimEmriRefTip = (TBkmEmriRefTip)((JTBkmEmriRefTip)this.BakimEmriRefTip).ToJEnum();
            }
            if (this.RefId != null)
            {
                dal.RefId = (int)this.RefId;
            }
        }
        /// <summary>
        /// Applies the same "skip null or unassigned" rules as ToCom. In addition, it assigns a
        /// field only when the model's value differs from the one already on dal. Example:
        /// MakineKaynakId 5 against dal's 5 leaves dal alone, while 7 against 5 writes 7.
        /// </summary>
        public void ToComUpdated(ref BakimEmri dal)
        {
            if (UtiliyExtentions.isAssigned(this.BakimEmriNo))
            {
                // C# string != compares contents, so an equal string held in a different instance
                // does not trigger an assignment.
                if(this.BakimEmriNo != dal.BakimEmriNo)
                {
                    dal.BakimEmriNo = this.BakimEmriNo;
                }
            }
            if (this.MakTip != null)
            {
                // The model enum is converted once for the comparison and again for the
                // assignment; both use the same ToJEnum-then-cast path as ToCom.
                if ((TBkmEmriMakTip)((JTBkmEmriMakTip)this.MakTip).ToJEnum() != dal.MakTip)
                {
                    dal.MakTip = (TBkmEmriMakTip)((JTBkmEmriMakTip)this.MakTip).ToJEnum();
                }
            }
            if (this.MakineKaynakId != null)
            {
                // A lifted comparison of int? against int. Because null was excluded above, it
                // compares the two numbers directly.
                if (this.MakineKaynakId != dal.MakineKaynakId)
                {
                    dal.MakineKaynakId = (int)this.MakineKaynakId;
                }
            }
            if (this.BakimId != null)
            {
                if (this.BakimId != dal.BakimId)
                {
                    dal.BakimId = (int)this.BakimId;
                }
            }
            if (this.PersonelId != null)
            {
                if (this.PersonelId != dal.PersonelId)
                {
                    dal.PersonelId = (int)this.PersonelId;
                }
            }
            if (this.BakimEmriDurumu != null)
            {
                if ((TBkmEmriDurumu)((JTBkmEmriDurumu)this.BakimEmriDurumu).ToJEnum() != dal.BakimEmriDurumu)
                {
                    dal.BakimEmriDurumu = (TBkmEmriDurumu)((JTBkmEmriDurumu)this.BakimEmriDurumu).ToJEnum();
                }
            }
            if (this.EmirTalepTarihi != null)
            {
                // The comparison and the assignment share one try, so a throw from reading dal's
                // date also skips the write.
                try { if (this.EmirTalepTarihi != dal.EmirTalepTarihi){dal.EmirTalepTarihi = (DateTime)this.EmirTalepTarihi;}}
                catch { this.EmirTalepTarihi = DateTime.MinValue; }
            }
            if (this.BakimBaslangicTarihi != null)
            {
                try { if (this.BakimBaslangicTarihi != dal.BakimBaslangicTarihi){dal.BakimBaslangicTarihi = (DateTime)this.BakimBaslangicTarihi;}}
                catch { this.BakimBaslangicTarihi = DateTime.MinValue; }
            }
            if (this.BakimBitisTarihi != null)
            {
                try { if (this.BakimBitisTarihi != dal.BakimBitisTarihi){dal.BakimBitisTarihi = (DateTime)this.BakimBitisTarihi;}}
                catch { this.BakimBitisTarihi = DateTime.MinValue; }
            }
            if (this.Duruslu != null)
            {
                // Compares bool? with bool; since the value is known non-null, true against false
                // differs and gets written.
                if (this.Duruslu != dal.Duruslu)
                {
                    dal.Duruslu = (bool)this.Duruslu;
                }
            }
            if (UtiliyExtentions.isAssigned(this.ARIZAKODU))
            {
                // An assigned ARIZAKODU that equals dal's current text produces no write.
                if(this.ARIZAKODU != dal.ARIZAKODU)
                {
                    dal.ARIZAKODU = this.ARIZAKODU;
                }
            }
            if (this.BakimEmriKategorisi != null)
            {
                if ((TBkmEmriKategorisi)((JTBkmEmriKategorisi)this.BakimEmriKategorisi).ToJEnum() != dal.BakimEmriKategorisi)
                {
                    dal.BakimEmriKategorisi = (TBkmEmriKategorisi)((JTBkmEmriKategorisi)this.BakimEmriKategorisi).ToJEnum();
                }
            }
            if (this.DurumId != null)
            {
                if (this.DurumId != dal.DurumId)
                {
                    dal.DurumId = (int)this.DurumId;
                }
            }
            if (UtiliyExtentions.isAssigned(this.EmirAciklama))
            {
                if(this.EmirAciklama != dal.EmirAciklama)
                {
                    dal.EmirAciklama = this.EmirAciklama;
                }
            }
            if (UtiliyExtentions.isAssigned(this.BakimAciklama))
            {
                if(this.BakimAciklama != dal.BakimAciklama)
                {
                    dal.BakimAciklama = this.BakimAciklama;
                }
            }
            if (this.BakimEmriRefTip != null)
            {
                if ((TBkmEmriRefTip)((JTBkmEmriRefTip)this.BakimEmriRefTip).ToJEnum() != dal.BakimEmriRefTip)
                {
                    dal.BakimEmriRefTip = (TBkmEmriRefTip)((JTBkmEmriRefTip)this.BakimEmriRefTip).ToJEnum();
                }
            }
            if (this.RefId != null)
            {
                if (this.RefId != dal.RefId)
                {
                    dal.RefId = (int)this.RefId;
                }
            }
        }

        /// <summary>
        /// A static property-to-attribute map, keyed by property name, shared by every instance and
        /// by both row readers. It is built once by whichever reader runs first.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Fills the model from the current NetRS record. A property is read only when the shared
        /// table has its attribute and the record set actually contains that attribute's column, so
        /// columns missing from the query leave properties unchanged.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute jxAttr = null;
            // Collects the names of the columns present in the record set, so each property can be
            // skipped when its column is not part of the result.
            Hashtable columns = ModelCommon.ColumnNames(rs);
            // Lazy initialization: reflection over this type runs on the first call only, and
            // later calls reuse the cached map.
            if (UtiliyExtentions.isNotAssigned(table))
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            // A property name missing from the map yields a null attribute, which fails the
            // isAssigned check, so that property is skipped.
            jxAttr = table.ContainsKey("BakimEmriNo") ? table["BakimEmriNo"] : null;
            if (UtiliyExtentions.isAssigned(jxAttr) && columns.ContainsKey(jxAttr.ColumnName))
            {
                this.BakimEmriNo = ModelCommon.GetValue(rs, jxAttr);
            }
            jxAttr = table.ContainsKey("MakTip") ? table["MakTip"] : null;
            if (UtiliyExtentions.isAssigned(jxAttr) && columns.ContainsKey(jxAttr.ColumnName))
            {
                // The raw column value goes through ToJEnum and is cast to the nullable model
                // enum.
                this.MakTip = (JTBkmEmriMakTip?)ModelCommon.GetValue(rs, jxAttr).ToJEnum();
            }
            jxAttr = table.ContainsKey("MakineKaynakId") ? table["MakineKaynakId"] : null;
            if (UtiliyExtentions.isAssigned(jxAttr) && columns.ContainsKey(jxAttr.ColumnName))
            {
                this.MakineKaynakId = ModelCommon.GetValue(rs, jxAttr);
            }
            jxAttr = table.ContainsKey("BakimId") ? table["BakimId"] : null;
            if (UtiliyExtentions.isAssigned(jxAttr) && columns.ContainsKey(jxAttr.ColumnName))
            {
                this.BakimId = ModelCommon.GetValue(rs, jxAttr);
            }
            jxAttr = table.ContainsKey("PersonelId") ? table["PersonelId"] : null;
            if (UtiliyExtentions.isAssigned(jxAttr) && columns.ContainsKey(jxAttr.ColumnName))
            {
                this.PersonelId = ModelCommon.GetValue(rs, jxAttr);
            }
            jxAttr = table.ContainsKey("BakimEmriDurumu") ? table["BakimEmriDurumu"] : null;
            if (UtiliyExtentions.isAssigned(jxAttr) && columns.ContainsKey(jxAttr.ColumnName))
            {
                this.BakimEmriDurumu = (JTBkmEmriDurumu?)ModelCommon.GetValue(rs, jxAttr).ToJEnum();
            }
            // Wrapping both the lookup and the read means any exception in this block sets the
            // date to null and lets the remaining columns still be read.
            try
            {
                jxAttr = table.ContainsKey("EmirTalepTarihi") ? table["EmirTalepTarihi"] : null;
				if (UtiliyExtentions.isAssigned(jxAttr) && columns.ContainsKey(jxAttr.ColumnName))
				{
					this.EmirTalepTarihi = ModelCommon.GetValue(rs, jxAttr);
				}
            }catch{this.EmirTalepTarihi = null;}
            try
            {
                jxAttr = table.ContainsKey("BakimBaslangicTarihi") ? table["BakimBaslangicTarihi"] : null;
				if (UtiliyExtentions.isAssigned(jxAttr) && columns.ContainsKey(jxAttr.ColumnName))
				{
					this.BakimBaslangicTarihi = ModelCommon.GetValue(rs, jxAttr);
				}
            }catch{this.BakimBaslangicTarihi = null;}
            try
            {
                jxAttr = table.ContainsKey("BakimBitisTarihi") ? table["BakimBitisTarihi"] : null;
				if (UtiliyExtentions.isAssigned(jxAttr) && columns.ContainsKey(jxAttr.ColumnName))
				{
					this.BakimBitisTarihi = ModelCommon.GetValue(rs, jxAttr);
				}
            }catch{this.BakimBitisTarihi = null;}
            jxAttr = table.ContainsKey("Duruslu") ? table["Duruslu"] : null;
            if (UtiliyExtentions.isAssigned(jxAttr) && columns.ContainsKey(jxAttr.ColumnName))
            {
                this.Duruslu = ModelCommon.GetValue(rs, jxAttr);
            }
            jxAttr = table.ContainsKey("ARIZAKODU") ? table["ARIZAKODU"] : null;
            if (UtiliyExtentions.isAssigned(jxAttr) && columns.ContainsKey(jxAttr.ColumnName))
            {
                this.ARIZAKODU = ModelCommon.GetValue(rs, jxAttr);
            }
            jxAttr = table.ContainsKey("BakimEmriKategorisi") ? table["BakimEmriKategorisi"] : null;
            if (UtiliyExtentions.isAssigned(jxAttr) && columns.ContainsKey(jxAttr.ColumnName))
            {
                this.BakimEmriKategorisi = (JTBkmEmriKategorisi?)ModelCommon.GetValue(rs, jxAttr).ToJEnum();
            }
            jxAttr = table.ContainsKey("DurumId") ? table["DurumId"] : null;
            if (UtiliyExtentions.isAssigned(jxAttr) && columns.ContainsKey(jxAttr.ColumnName))
            {
                this.DurumId = ModelCommon.GetValue(rs, jxAttr);
            }
            jxAttr = table.ContainsKey("EmirAciklama") ? table["EmirAciklama"] : null;
            if (UtiliyExtentions.isAssigned(jxAttr) && columns.ContainsKey(jxAttr.ColumnName))
            {
                this.EmirAciklama = ModelCommon.GetValue(rs, jxAttr);
            }
            jxAttr = table.ContainsKey("BakimAciklama") ? table["BakimAciklama"] : null;
            if (UtiliyExtentions.isAssigned(jxAttr) && columns.ContainsKey(jxAttr.ColumnName))
            {
                this.BakimAciklama = ModelCommon.GetValue(rs, jxAttr);
            }
            jxAttr = table.ContainsKey("BakimEmriRefTip") ? table["BakimEmriRefTip"] : null;
            if (UtiliyExtentions.isAssigned(jxAttr) && columns.ContainsKey(jxAttr.ColumnName))
            {
                this.BakimEmriRefTip = (JTBkmEmriRefTip?)ModelCommon.GetValue(rs, jxAttr).ToJEnum();
            }
            jxAttr = table.ContainsKey("RefId") ? table["RefId"] : null;
            if (UtiliyExtentions.isAssigned(jxAttr) && columns.ContainsKey(jxAttr.ColumnName))
            {
                this.RefId = ModelCommon.GetValue(rs, jxAttr);
            }
            // Read only if reflection put BakimEmriIslemiCount into the table and a column with
            // its mapped name exists in the record set.
            jxAttr = table.ContainsKey("BakimEmriIslemiCount") ? table["BakimEmriIslemiCount"] : null;
            if (UtiliyExtentions.isAssigned(jxAttr) && columns.ContainsKey(jxAttr.ColumnName))
            {
                this.BakimEmriIslemiCount = ModelCommon.GetValue(rs, jxAttr);
            }
        }
        /// <summary>
        /// Fills the model from a DataRow. Unlike the NetRS overload, it checks only that the
        /// property is in the shared table and does not test whether the row has the column. Enum
        /// fields are read as strings and converted with the per-enum Value extension methods
        /// instead of ToJEnum.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (UtiliyExtentions.isNotAssigned(table))
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            if (table.ContainsKey("BakimEmriNo"))
            {
                this.BakimEmriNo = ModelCommon.GetValue(rs, table["BakimEmriNo"]);
            }
            if (table.ContainsKey("MakTip"))
            {
                // The column value is cast to string before JTBkmEmriMakTipValue converts it, so
                // the value this column yields must be castable to string.
                this.MakTip = ((string)ModelCommon.GetValue(rs, table["MakTip"])).JTBkmEmriMakTipValue();
            }
            if (table.ContainsKey("MakineKaynakId"))
            {
                this.MakineKaynakId = ModelCommon.GetValue(rs, table["MakineKaynakId"]);
            }
            if (table.ContainsKey("BakimId"))
            {
                this.BakimId = ModelCommon.GetValue(rs, table["BakimId"]);
            }
            if (table.ContainsKey("PersonelId"))
            {
                this.PersonelId = ModelCommon.GetValue(rs, table["PersonelId"]);
            }
            if (table.ContainsKey("BakimEmriDurumu"))
            {
                this.BakimEmriDurumu = ((string)ModelCommon.GetValue(rs, table["BakimEmriDurumu"])).JTBkmEmriDurumuValue();
            }
            // A failing date read is caught here and leaves the date null; the other fields
            // continue to be read.
            try
            {
                if (table.ContainsKey("EmirTalepTarihi"))
                {
                    this.EmirTalepTarihi = ModelCommon.GetValue(rs, table["EmirTalepTarihi"]);
                }
            }catch{this.EmirTalepTarihi = null;}
            try
            {
                if (table.ContainsKey("BakimBaslangicTarihi"))
                {
                    this.BakimBaslangicTarihi = ModelCommon.GetValue(rs, table["BakimBaslangicTarihi"]);
                }
            }catch{this.BakimBaslangicTarihi = null;}
            try
            {
                if (table.ContainsKey("BakimBitisTarihi"))
                {
                    this.BakimBitisTarihi = ModelCommon.GetValue(rs, table["BakimBitisTarihi"]);
                }
            }catch{this.BakimBitisTarihi = null;}
            if (table.ContainsKey("Duruslu"))
            {
                this.Duruslu = ModelCommon.GetValue(rs, table["Duruslu"]);
            }
            if (table.ContainsKey("ARIZAKODU"))
            {
                this.ARIZAKODU = ModelCommon.GetValue(rs, table["ARIZAKODU"]);
            }
            if (table.ContainsKey("BakimEmriKategorisi"))
            {
                this.BakimEmriKategorisi = ((string)ModelCommon.GetValue(rs, table["BakimEmriKategorisi"])).JTBkmEmriKategorisiValue();
            }
            if (table.ContainsKey("DurumId"))
            {
                this.DurumId = ModelCommon.GetValue(rs, table["DurumId"]);
            }
            if (table.ContainsKey("EmirAciklama"))
            {
                this.EmirAciklama = ModelCommon.GetValue(rs, table["EmirAciklama"]);
            }
            if (table.ContainsKey("BakimAciklama"))
            {
                this.BakimAciklama = ModelCommon.GetValue(rs, table["BakimAciklama"]);
            }
            if (table.ContainsKey("BakimEmriRefTip"))
            {
                this.BakimEmriRefTip = ((string)ModelCommon.GetValue(rs, table["BakimEmriRefTip"])).JTBkmEmriRefTipValue();
            }
            if (table.ContainsKey("RefId"))
            {
                this.RefId = ModelCommon.GetValue(rs, table["RefId"]);
            }
            // Filled only when the shared table holds an entry for BakimEmriIslemiCount; otherwise
            // it keeps its previous value.
            if (table.ContainsKey("BakimEmriIslemiCount"))
            {
                this.BakimEmriIslemiCount = ModelCommon.GetValue(rs, table["BakimEmriIslemiCount"]);
            }
        }
    }
}
