/*
 * Maps one workflow transaction record between this JSON-facing model and the COM object
 * NetOpenX50.WFTObject, and fills the model from a NetRS recordset or a DataRow. ToJson(WFTObject)
 * copies fields out of the COM object, and ToCom and ToComUpdated push them back, writing only the
 * fields the caller actually supplied. The two row-based ToJson overloads share the static
 * property table, which is built on first use and then reused by every instance. Enum fields
 * change type in each direction through ToJEnum or the ModelExtentions parsers, and date fields
 * are read and written inside try/catch so that one bad value does not stop the rest of the copy.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{ 
#region Class Header
    /// <summary>
    /// The class attribute pairs the model with TBLWORKFLOWTRA and names IncKeyNo, the property
    /// that every conversion method below copies to or from the INCKEYNO column.
    /// </summary>
    [JXCLassAttribute("TBLWORKFLOWTRA", "IncKeyNo")]
	public class WorkFlow : IModel
	{
#endregion

        /// <summary>
        /// Property-attribute lookup keyed by property name, as the ContainsKey calls below use it;
        /// it is null until the first row-based ToJson call builds it, and because it is static it
        /// is then reused by every WorkFlow instance.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Ignored by the JSON serializer when null, so a response without metadata simply omits
        /// the key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

		/// <summary>
		/// Excluded from JSON, and none of the conversion methods here read or write it.
		/// </summary>
		[JsonIgnore]
		public int? Handle { get;  set; }
		#region Public Variables
		
     
        [JsonIgnore]
        public string Name { get; set; }

		[JsonIgnore]
        public JKernel Kernel { get; set; }

        /// <summary>
        /// Nullable so that null means "not supplied": ToCom and ToComUpdated skip a null value and
        /// leave the COM object's setting unchanged.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        [JsonIgnore]
        public Company Sirket { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        /// <summary>
        /// Excluded from JSON and filled only by ToJson(WFTObject) or the row readers; neither
        /// ToCom method writes it back, and the same holds for Name and MuhasebelesmisBelge.
        /// </summary>
        [JsonIgnore]
        public bool? UseLog
		{
			get; set;
		}

		/// <summary>
		/// Akış Satırlar: (FLOWLINE) Altında Yer alan Satırlar Eklenirken Hangi Tablonun Satırının kullanılacağı
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("PATHKODU")]
		 public string PATHKODU { get; set; }

		/// <summary>
		/// Onayladıktan Sonra Oluşan Belge
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("ONAYNUMARASI")]
		 public int? ONAYNUMARASI { get; set; }

		/// <summary>
		/// Modül No : LGMAIN.DBF Kontrol Edilmeli.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("MODULNO")]
		 public int? ModulNo { get; set; }

		/// <summary>
		/// Program No
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("PROGRAMNO")]
		 public int? ProgramNo { get; set; }

		/// <summary>
		/// Akış Durumu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("DURUMU")]
		 public JTIsAkisDurum? DURUMU { get; set; }

		/// <summary>
		/// Giriş Zamanı
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("GIRISZAMANI")]
		 public DateTime? GIRISZAMANI { get; set; }

		/// <summary>
		/// Çıkış Zamanı
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("CIKISZAMANI")]
		 public DateTime? CIKISZAMANI { get; set; }

		/// <summary>
		/// Akış Açıklaması
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("ACIKLAMA")]
		 public string Aciklama { get; set; }

		/// <summary>
		/// Açan Kullanıcı Kodu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("KULLANICINO")]
		 public int? KULLANICINO { get; set; }

		/// <summary>
		/// Kapayan Kullanıcı Kodu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("KAPKULLANICINO")]
		 public int? KAPKULLANICINO { get; set; }

		/// <summary>
		/// Dbop Type
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("DBOPTYPE")]
		 public JTIsAkisDBOpType? DBOPTYPE { get; set; }

		/// <summary>
		/// İlk Açıklama
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("ILKACIKLAMA")]
		 public string ILKACIKLAMA { get; set; }

		/// <summary>
		/// Onaydan Önceki Belge (Matbu da onay işlemi, Matbu da Onaydan Cevir de bekliyor)
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("ONCEKIINCKEYNO")]
		 public int? ONCEKIINCKEYNO { get; set; }

		/// <summary>
		/// Wf Ont Ables
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("WFONTABLES")]
		 public string WFONTABLES { get; set; }

		/// <summary>
		/// Kart Deki: INCKEYNO değeri
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("INCKEYNO")]
		 public int? IncKeyNo { get; set; }

		/// <summary>
		/// Akış İşlem Tipi
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("")]
		 public JTIsAkisIslemType? WFPROCESSTYPE { get; set; }

		
		#endregion

		#region Methods

		/// <summary>
		/// ModelConvertor Json Şekline Dönüştürür.
		/// </summary>
		/// <param name="dal"></param>
        public void ToJson(NetOpenX50.WFTObject dal)
		{
			// Straight copy of every COM property into the model; plain values are assigned
			// directly, while enum and date reads sit in their own try blocks.
			Name = dal.Name;
			TransactSupport = dal.TransactSupport;
			MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
			UseLog = dal.UseLog;
			PATHKODU = dal.PATHKODU;
			ONAYNUMARASI = dal.ONAYNUMARASI;
			ModulNo = dal.ModulNo;
			ProgramNo = dal.ProgramNo;
			// The COM enum is mapped through ToJEnum and cast to the nullable model enum; if
			// either step throws, the field becomes null instead of failing the whole copy.
			try { DURUMU = (JTIsAkisDurum?)dal.DURUMU.ToJEnum();} catch { DURUMU = null; }
			// Date reads from the COM object are guarded the same way, so an unreadable date
			// leaves the field null and the copy continues with the following fields.
			try { GIRISZAMANI = dal.GIRISZAMANI;} catch { GIRISZAMANI = null; }
			try { CIKISZAMANI = dal.CIKISZAMANI;} catch { CIKISZAMANI = null; }
			Aciklama = dal.Aciklama;
			KULLANICINO = dal.KULLANICINO;
			KAPKULLANICINO = dal.KAPKULLANICINO;
			try { DBOPTYPE = (JTIsAkisDBOpType?)dal.DBOPTYPE.ToJEnum();} catch { DBOPTYPE = null; }
			ILKACIKLAMA = dal.ILKACIKLAMA;
			ONCEKIINCKEYNO = dal.ONCEKIINCKEYNO;
			WFONTABLES = dal.WFONTABLES;
			IncKeyNo = dal.IncKeyNo;
			try { WFPROCESSTYPE = (JTIsAkisIslemType?)dal.WFPROCESSTYPE.ToJEnum();} catch { WFPROCESSTYPE = null; }
		}
		/// <summary>
		/// ModelConvertor dal dönüştürür.
		/// </summary>
		/// <param name="dal"></param>
        public void ToCom(ref NetOpenX50.WFTObject dal)
		{
			// Only non-null fields are written, so partial input updates only what it carries; for
			// example, a body with just ModulNo = 12 changes dal.ModulNo and leaves every other
			// COM property as it was.
			if (TransactSupport != null) { dal.TransactSupport = (bool)TransactSupport; }
			// String fields use isAssigned rather than a null check, so whether an empty string is
			// sent depends on what that extension treats as assigned.
			if(PATHKODU.isAssigned())
			{
				dal.PATHKODU = PATHKODU;
			}
			if (ONAYNUMARASI != null) { dal.ONAYNUMARASI = (int)ONAYNUMARASI; }
			if (ModulNo != null) { dal.ModulNo = (int)ModulNo; }
			if (ProgramNo != null) { dal.ProgramNo = (int)ProgramNo; }
			// Reverse enum mapping: ToJEnum on the model enum gives a value that is cast to the
			// COM enum TIsAkisDurum.
			if (DURUMU != null) { dal.DURUMU = (NetOpenX50.TIsAkisDurum)((JTIsAkisDurum)DURUMU).ToJEnum(); }

			// Dates are written inside try; if the COM setter throws, the model's own value is
			// reset to DateTime.MinValue while dal keeps its previous date.
			if (GIRISZAMANI != null)
			{
				try
				{
					dal.GIRISZAMANI = (DateTime)GIRISZAMANI;
				}
				catch
				{
					// After this reset the model no longer matches what was sent, which a caller
					// can detect by checking for DateTime.MinValue.
					GIRISZAMANI = DateTime.MinValue;
				}
			}

			// Same pattern as the entry date: a failed write leaves dal unchanged and marks the
			// model's CIKISZAMANI with DateTime.MinValue.
			if (CIKISZAMANI != null)
			{
				try
				{
					dal.CIKISZAMANI = (DateTime)CIKISZAMANI;
				}
				catch
				{
					CIKISZAMANI = DateTime.MinValue;
				}
			}

			if(Aciklama.isAssigned())
			{
				dal.Aciklama = Aciklama;
			}
			// Both user numbers are copied independently; setting KAPKULLANICINO does not require
			// KULLANICINO to be present.
			if (KULLANICINO != null) { dal.KULLANICINO = (int)KULLANICINO; }
			if (KAPKULLANICINO != null) { dal.KAPKULLANICINO = (int)KAPKULLANICINO; }
			if (DBOPTYPE != null) { dal.DBOPTYPE = (NetOpenX50.TIsAkisDBOpType)((JTIsAkisDBOpType)DBOPTYPE).ToJEnum(); }
			if(ILKACIKLAMA.isAssigned())
			{
				dal.ILKACIKLAMA = ILKACIKLAMA;
			}
			if (ONCEKIINCKEYNO != null) { dal.ONCEKIINCKEYNO = (int)ONCEKIINCKEYNO; }
			if(WFONTABLES.isAssigned())
			{
				dal.WFONTABLES = WFONTABLES;
			}
			// The key is copied like any other field, so a caller that supplies IncKeyNo
			// overwrites the key held by dal.
			if (IncKeyNo != null) { dal.IncKeyNo = (int)IncKeyNo; }
			if (WFPROCESSTYPE != null) { dal.WFPROCESSTYPE = (NetOpenX50.TIsAkisIslemType)((JTIsAkisIslemType)WFPROCESSTYPE).ToJEnum(); }
		}
		/// <summary>
		/// Cominden bilgiler alınıp modele aktarılıyor
		/// güncelleme işleminde kullanılan metottur.
		/// </summary>
		/// <param name="dal"></param>
        public void ToComUpdated(ref NetOpenX50.WFTObject dal)
		{
			// Update variant: each supplied field is compared with the current COM value and
			// written only when it differs; for example, ModulNo 6 against dal.ModulNo 6 is
			// skipped, while 7 against 6 is assigned.
			if (TransactSupport != null) { if ((bool)TransactSupport != dal.TransactSupport) { dal.TransactSupport = (bool)TransactSupport; } }
			// For strings the comparison is ordinal and case-sensitive C# string equality, so
			// "abc" against "ABC" is treated as a change and written.
			if (PATHKODU.isAssigned() && PATHKODU != dal.PATHKODU)
			{
				dal.PATHKODU = PATHKODU;
			}
			if (ONAYNUMARASI != null) { if ((int)ONAYNUMARASI != dal.ONAYNUMARASI) { dal.ONAYNUMARASI = (int)ONAYNUMARASI; } }
			if (ModulNo != null) { if ((int)ModulNo != dal.ModulNo) { dal.ModulNo = (int)ModulNo; } }
			if (ProgramNo != null) { if ((int)ProgramNo != dal.ProgramNo) { dal.ProgramNo = (int)ProgramNo; } }
			// The model enum is converted twice, once for the comparison and once for the
			// assignment; both conversions must yield the same COM value for the check to be
			// meaningful.
			if (DURUMU != null) { if ((NetOpenX50.TIsAkisDurum)((JTIsAkisDurum)DURUMU).ToJEnum() != dal.DURUMU) { dal.DURUMU = (NetOpenX50.TIsAkisDurum)((JTIsAkisDurum)DURUMU).ToJEnum(); } }

			// Reading dal.GIRISZAMANI for the comparison happens inside the try, so a failure on
			// either the read or the write resets the model's date to DateTime.MinValue.
			if (GIRISZAMANI != null)
			{
				try
				{
					if((DateTime)GIRISZAMANI != dal.GIRISZAMANI)
					{
						dal.GIRISZAMANI = (DateTime)GIRISZAMANI;
					}
				}
				catch
				{
					GIRISZAMANI = DateTime.MinValue;
				}
			}

			// Mirrors the entry-date block, including the MinValue reset of the model when the
			// comparison or the assignment throws.
			if (CIKISZAMANI != null)
			{
				try
				{
					if ((DateTime)CIKISZAMANI != dal.CIKISZAMANI)
					{
						dal.CIKISZAMANI = (DateTime)CIKISZAMANI;
					}
				}
				catch
				{
					CIKISZAMANI = DateTime.MinValue;
				}
			}

			if(Aciklama.isAssigned() && Aciklama != dal.Aciklama)
			{
				dal.Aciklama = Aciklama;
			}
			if (KULLANICINO != null) { if ((int)KULLANICINO != dal.KULLANICINO) { dal.KULLANICINO = (int)KULLANICINO; } }
			if (KAPKULLANICINO != null) { if ((int)KAPKULLANICINO != dal.KAPKULLANICINO) { dal.KAPKULLANICINO = (int)KAPKULLANICINO; } }
			if (DBOPTYPE != null) { if ((NetOpenX50.TIsAkisDBOpType)((JTIsAkisDBOpType)DBOPTYPE).ToJEnum() != dal.DBOPTYPE) { dal.DBOPTYPE = (NetOpenX50.TIsAkisDBOpType)((JTIsAkisDBOpType)DBOPTYPE).ToJEnum(); } }
			if(ILKACIKLAMA.isAssigned() && ILKACIKLAMA != dal.ILKACIKLAMA)
			{
				dal.ILKACIKLAMA = ILKACIKLAMA;
			}
			if (ONCEKIINCKEYNO != null) { if ((int)ONCEKIINCKEYNO != dal.ONCEKIINCKEYNO) { dal.ONCEKIINCKEYNO = (int)ONCEKIINCKEYNO; } }
			if(WFONTABLES.isAssigned() && WFONTABLES != dal.WFONTABLES)
			{
				dal.WFONTABLES = WFONTABLES;
			}
			if (IncKeyNo != null) { if ((int)IncKeyNo != dal.IncKeyNo) { dal.IncKeyNo = (int)IncKeyNo; } }
			// The last field follows the same compare-then-write pattern; fields whose value is
			// null or unassigned are never compared at all.
			if (WFPROCESSTYPE != null) { if ((NetOpenX50.TIsAkisIslemType)((JTIsAkisIslemType)WFPROCESSTYPE).ToJEnum() != dal.WFPROCESSTYPE) { dal.WFPROCESSTYPE = (NetOpenX50.TIsAkisIslemType)((JTIsAkisIslemType)WFPROCESSTYPE).ToJEnum(); } }
		}

		/// <summary>
		/// ModelConvertor rs Json Şekline Dönüştürür.
		/// </summary>
		/// <param name="rs"></param>
		public void ToJson(NetOpenX50.NetRS rs)
		{
            // Fills the model from a recordset: each property is looked up in the static table,
            // and it is assigned only when the recordset actually has a column with that
            // attribute's ColumnName.
            JXCLassPropertyAttribute item = null;
            // Column names are collected once up front so that each field check is a hashtable
            // lookup; a property whose column is absent keeps its current value instead of
            // becoming null.
            Hashtable columns = ModelCommon.ColumnNames(rs);
            // Lazy one-time build of the shared table; later calls on any instance skip it.
            if (UtiliyExtentions.isNotAssigned(table))
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            // The ContainsKey guard turns a property missing from the table into a null item,
            // which the isAssigned check then skips, so a missing key never raises
            // KeyNotFoundException.
            item = table.ContainsKey("Name") ? table["Name"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName))
            {
                Name = ModelCommon.GetValue(rs, item);
            }
            item = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName))
            {
                TransactSupport = ModelCommon.GetValue(rs, item);
            }
            item = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName))
            {
                MuhasebelesmisBelge = ModelCommon.GetValue(rs, item);
            }
            item = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName))
            {
                UseLog = ModelCommon.GetValue(rs, item);
            }
            item = table.ContainsKey("PATHKODU") ? table["PATHKODU"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName))
            {
                PATHKODU = ModelCommon.GetValue(rs, item);
            }
            item = table.ContainsKey("ONAYNUMARASI") ? table["ONAYNUMARASI"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName))
            {
                ONAYNUMARASI = ModelCommon.GetValue(rs, item);
            }
            item = table.ContainsKey("ModulNo") ? table["ModulNo"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName))
            {
                ModulNo = ModelCommon.GetValue(rs, item);
            }
            item = table.ContainsKey("ProgramNo") ? table["ProgramNo"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName))
            {
                ProgramNo = ModelCommon.GetValue(rs, item);
            }
            item = table.ContainsKey("DURUMU") ? table["DURUMU"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName))
            {
                // The enum conversion here has no try block, so an exception from GetValue or
                // ToJEnum propagates to the caller, unlike the date fields below.
                DURUMU = (JTIsAkisDurum?)ModelCommon.GetValue(rs, item).ToJEnum();
            }
            // The table lookup and the read both sit inside the try, so any failure while reading
            // the entry date sets it to null and the remaining fields are still read.
            try
            {
                item = table.ContainsKey("GIRISZAMANI") ? table["GIRISZAMANI"] : null;
                if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName))
                {
                    GIRISZAMANI = ModelCommon.GetValue(rs, item);
                }
            }
            catch
            {
                GIRISZAMANI = null;
            }
            // The exit date is guarded separately from the entry date, so one failing does not
            // clear the other.
            try
            {
                item = table.ContainsKey("CIKISZAMANI") ? table["CIKISZAMANI"] : null;
                if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName))
                {
                    CIKISZAMANI = ModelCommon.GetValue(rs, item);
                }
            }
            catch
            {
                CIKISZAMANI = null;
            }
            item = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName))
            {
                Aciklama = ModelCommon.GetValue(rs, item);
            }
            item = table.ContainsKey("KULLANICINO") ? table["KULLANICINO"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName))
            {
                KULLANICINO = ModelCommon.GetValue(rs, item);
            }
            item = table.ContainsKey("KAPKULLANICINO") ? table["KAPKULLANICINO"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName))
            {
                KAPKULLANICINO = ModelCommon.GetValue(rs, item);
            }
            item = table.ContainsKey("DBOPTYPE") ? table["DBOPTYPE"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName))
            {
                // Same unguarded enum conversion as DURUMU; a failure here aborts the remaining
                // assignments, including ILKACIKLAMA through WFPROCESSTYPE.
                DBOPTYPE = (JTIsAkisDBOpType?)ModelCommon.GetValue(rs, item).ToJEnum();
            }
            item = table.ContainsKey("ILKACIKLAMA") ? table["ILKACIKLAMA"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName))
            {
                ILKACIKLAMA = ModelCommon.GetValue(rs, item);
            }
            item = table.ContainsKey("ONCEKIINCKEYNO") ? table["ONCEKIINCKEYNO"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName))
            {
                ONCEKIINCKEYNO = ModelCommon.GetValue(rs, item);
            }
            item = table.ContainsKey("WFONTABLES") ? table["WFONTABLES"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName))
            {
                WFONTABLES = ModelCommon.GetValue(rs, item);
            }
            // The key field is read like any other column and is skipped when the recordset does
            // not include it.
            item = table.ContainsKey("IncKeyNo") ? table["IncKeyNo"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName))
            {
                IncKeyNo = ModelCommon.GetValue(rs, item);
            }
            item = table.ContainsKey("WFPROCESSTYPE") ? table["WFPROCESSTYPE"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName))
            {
                WFPROCESSTYPE = (JTIsAkisIslemType?)ModelCommon.GetValue(rs, item).ToJEnum();
            }
		}
		
		/// <summary>
		/// ModelConvertor rs Json Şekline Dönüştürür.
		/// </summary>
		/// <param name="rs"></param>
		public void ToJson(DataRow rs)
		{
            // DataRow variant: it reuses the same static table but has no column-presence check,
            // so each property found in the table is read from the row, and how a missing column
            // behaves depends on GetValue.
            if (UtiliyExtentions.isNotAssigned(table))
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }

            if (table.ContainsKey("Name"))
            {
                Name = ModelCommon.GetValue(rs, table["Name"]);
            }
            if (table.ContainsKey("TransactSupport"))
            {
                TransactSupport = ModelCommon.GetValue(rs, table["TransactSupport"]);
            }
            if (table.ContainsKey("MuhasebelesmisBelge"))
            {
                MuhasebelesmisBelge = ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);
            }
            if (table.ContainsKey("UseLog"))
            {
                UseLog = ModelCommon.GetValue(rs, table["UseLog"]);
            }
            if (table.ContainsKey("PATHKODU"))
            {
                PATHKODU = ModelCommon.GetValue(rs, table["PATHKODU"]);
            }
            if (table.ContainsKey("ONAYNUMARASI"))
            {
                ONAYNUMARASI = ModelCommon.GetValue(rs, table["ONAYNUMARASI"]);
            }
            if (table.ContainsKey("ModulNo"))
            {
                ModulNo = ModelCommon.GetValue(rs, table["ModulNo"]);
            }
            if (table.ContainsKey("ProgramNo"))
            {
                ProgramNo = ModelCommon.GetValue(rs, table["ProgramNo"]);
            }
            if (table.ContainsKey("DURUMU"))
            {
                // Enums are parsed from the cell's text by ModelExtentions helpers instead of
                // ToJEnum; if GetValue returns something other than a string, the cast throws and
                // nothing here catches it.
                DURUMU = ModelExtentions.JTIsAkisDurumValue((string)ModelCommon.GetValue(rs, table["DURUMU"]));
            }
            // Date reads keep the same catch-to-null guard as in the recordset overload.
            try
            {
                if (table.ContainsKey("GIRISZAMANI"))
                {
                    GIRISZAMANI = ModelCommon.GetValue(rs, table["GIRISZAMANI"]);
                }
            }
            catch
            {
                GIRISZAMANI = null;
            }
            try
            {
                if (table.ContainsKey("CIKISZAMANI"))
                {
                    CIKISZAMANI = ModelCommon.GetValue(rs, table["CIKISZAMANI"]);
                }
            }
            catch
            {
                CIKISZAMANI = null;
            }
            if (table.ContainsKey("Aciklama"))
            {
                Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
            }
            if (table.ContainsKey("KULLANICINO"))
            {
                KULLANICINO = ModelCommon.GetValue(rs, table["KULLANICINO"]);
            }
            if (table.ContainsKey("KAPKULLANICINO"))
            {
                KAPKULLANICINO = ModelCommon.GetValue(rs, table["KAPKULLANICINO"]);
            }
            if (table.ContainsKey("DBOPTYPE"))
            {
                // Same string-parse path as DURUMU, through the DBOpType parser.
                DBOPTYPE = ModelExtentions.JTIsAkisDBOpTypeValue((string)ModelCommon.GetValue(rs, table["DBOPTYPE"]));
            }
            if (table.ContainsKey("ILKACIKLAMA"))
            {
                ILKACIKLAMA = ModelCommon.GetValue(rs, table["ILKACIKLAMA"]);
            }
            if (table.ContainsKey("ONCEKIINCKEYNO"))
            {
                ONCEKIINCKEYNO = ModelCommon.GetValue(rs, table["ONCEKIINCKEYNO"]);
            }
            if (table.ContainsKey("WFONTABLES"))
            {
                WFONTABLES = ModelCommon.GetValue(rs, table["WFONTABLES"]);
            }
            if (table.ContainsKey("IncKeyNo"))
            {
                IncKeyNo = ModelCommon.GetValue(rs, table["IncKeyNo"]);
            }
            if (table.ContainsKey("WFPROCESSTYPE"))
            {
                // The process type uses the same string-parse path, which makes it the last field
                // that can throw out of this method on a non-string value.
                WFPROCESSTYPE = ModelExtentions.JTIsAkisIslemTypeValue((string)ModelCommon.GetValue(rs, table["WFPROCESSTYPE"]));
            }
		}
		#endregion
	}
}
