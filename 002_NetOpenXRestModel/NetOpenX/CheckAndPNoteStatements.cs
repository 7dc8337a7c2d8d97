/*
 * Mirrors a NetOpenX50.DekCekSen COM object as a JSON model and moves values between the two, or
 * fills the model from a NetRS record set or a DataRow. ToJson(DekCekSen) reads every mapped field
 * from the COM object. ToCom pushes every set property into it, and ToComUpdated pushes only those
 * that differ from the object's current value. The two record overloads map properties to columns
 * through attribute metadata that is built once and held in a static dictionary shared by all
 * instances. Null properties are left out of the JSON and are never written to the COM object, so
 * null means "leave unchanged".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
 
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Nullable property types let an absent value be told apart from a default such as 0 or false.
    /// This is what allows ToCom and ToComUpdated to skip fields the caller never set.
    /// </summary>
    public class CheckAndPNoteStatements : IModel
    {
	    /// <summary>
	    /// Property-name to column-attribute map shared by every instance. Both record-based ToJson
	    /// overloads fill it from GetClassAllProperty on first use when it is not yet assigned, and
	    /// read it on every later call.
	    /// </summary>
	    private static Dictionary<string, JXCLassPropertyAttribute> table;
        /// <summary>
        /// Left out of the JSON when null. None of the copy methods here read or write it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Core.Models.DTO.Meta Meta { get; set; }

        /// <summary>
        /// JsonIgnore keeps this and the other ignored members (Name, Kernel, Sirket, UseLog) out
        /// of the JSON, though Name and UseLog are still filled by the ToJson overloads.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }

        [JsonIgnore]
        public string Name { get; set; }

        [JsonIgnore]
        public JKernel Kernel { get; set; }

        /// <summary>
        /// Unlike UseLog just below, this flag is serialized and is also the first value written
        /// back by ToCom and ToComUpdated.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        [JsonIgnore]
        public Company Sirket { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        [JsonIgnore]
        public bool? UseLog { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SC_NO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Seri { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Dekont_Tarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String TTHesap_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? DovizKuru { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? TahsilMasraf { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Tutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String GiderHesapKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? BankaBorcBedel { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String VirmanHesapKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String AlacakCari { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String BorcCari { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Plasiyer_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Fisno { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String CariRaporKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Islem_Tarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String C_M { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Banka_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? KURFARKI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String ReferansKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public short? DovizTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Proje_Kodu { get; set; }

        /// <summary>
        /// Copies the COM object's fields into the model unconditionally, overwriting any earlier
        /// values. Name and UseLog are read here but never written back by ToCom. Meta, Handle,
        /// Kernel and Sirket are not touched.
        /// </summary>
        public void ToJson(NetOpenX50.DekCekSen dal)
        {

			Name =  dal.Name;
			
				TransactSupport =  dal.TransactSupport;
			
				MuhasebelesmisBelge =  dal.MuhasebelesmisBelge;
			
				UseLog =  dal.UseLog;
			
				SC_NO =  dal.SC_NO;
			
				Seri =  dal.Seri;
			
				// Reading the date from the COM object can throw. The property is then set to null
				// instead of failing the whole copy, so the date is dropped from the JSON.
				try
				{
				 	Dekont_Tarihi =  dal.Dekont_Tarihi;
				}
				catch
				{
					Dekont_Tarihi = null;
				}
			
				TTHesap_Kodu =  dal.TTHesap_Kodu;
			
				DovizKuru =  dal.DovizKuru;
			
				TahsilMasraf =  dal.TahsilMasraf;
			
				Tutar =  dal.Tutar;
			
				GiderHesapKodu =  dal.GiderHesapKodu;
			
				BankaBorcBedel =  dal.BankaBorcBedel;
			
				VirmanHesapKodu =  dal.VirmanHesapKodu;
			
				AlacakCari =  dal.AlacakCari;
			
				BorcCari =  dal.BorcCari;
			
				Plasiyer_Kodu =  dal.Plasiyer_Kodu;
			
				Aciklama =  dal.Aciklama;
			
				Fisno =  dal.Fisno;
			
				CariRaporKodu =  dal.CariRaporKodu;
			
				// Same guard as for Dekont_Tarihi: a failed read leaves Islem_Tarihi null.
				try
				{
				 	Islem_Tarihi =  dal.Islem_Tarihi;
				}
				catch
				{
					Islem_Tarihi = null;
				}
			
				C_M =  dal.C_M;
			
				Banka_Kodu =  dal.Banka_Kodu;
			
				KURFARKI =  dal.KURFARKI;
			
				ReferansKodu =  dal.ReferansKodu;
			
				DovizTipi =  dal.DovizTipi;
			
				Proje_Kodu =  dal.Proje_Kodu;
					
        }

		/// <summary>
		/// Writes each property that has a value, or passes isAssigned for strings, into the COM
		/// object. Null properties leave the object's existing value in place. MuhasebelesmisBelge,
		/// Name and UseLog are not written by this method.
		/// </summary>
		public void ToCom(ref NetOpenX50.DekCekSen dal)
        {
			
				// For example, a JSON body carrying only Tutar = 250 sets dal.Tutar to 250 and
				// leaves every other field of dal as it was.
				if (TransactSupport.HasValue)
				    dal.TransactSupport = TransactSupport.Value;
			
				if (SC_NO.isAssigned())
				    dal.SC_NO = SC_NO;
			
				if (Seri.isAssigned())
				    dal.Seri = Seri;
			
				// If the COM setter rejects the date, the exception is swallowed and the model's
				// own Dekont_Tarihi becomes DateTime.MinValue. The COM field keeps its prior value
				// and the remaining fields are still copied.
				if (Dekont_Tarihi.HasValue)
					try
					{
			            dal.Dekont_Tarihi = Dekont_Tarihi.Value;
					}
					catch
					{
						Dekont_Tarihi = DateTime.MinValue;
					}
			
				if (TTHesap_Kodu.isAssigned())
				    dal.TTHesap_Kodu = TTHesap_Kodu;
			
				if (DovizKuru.HasValue)
				    dal.DovizKuru = DovizKuru.Value;
			
				if (TahsilMasraf.HasValue)
				    dal.TahsilMasraf = TahsilMasraf.Value;
			
				if (Tutar.HasValue)
				    dal.Tutar = Tutar.Value;
			
				if (GiderHesapKodu.isAssigned())
				    dal.GiderHesapKodu = GiderHesapKodu;
			
				if (BankaBorcBedel.HasValue)
				    dal.BankaBorcBedel = BankaBorcBedel.Value;
			
				if (VirmanHesapKodu.isAssigned())
				    dal.VirmanHesapKodu = VirmanHesapKodu;
			
				if (AlacakCari.isAssigned())
				    dal.AlacakCari = AlacakCari;
			
				if (BorcCari.isAssigned())
				    dal.BorcCari = BorcCari;
			
				if (Plasiyer_Kodu.isAssigned())
				    dal.Plasiyer_Kodu = Plasiyer_Kodu;
			
				if (Aciklama.isAssigned())
				    dal.Aciklama = Aciklama;
			
				if (Fisno.isAssigned())
				    dal.Fisno = Fisno;
			
				if (CariRaporKodu.isAssigned())
				    dal.CariRaporKodu = CariRaporKodu;
			
				// Same handling as Dekont_Tarihi: a rejected Islem_Tarihi is replaced by
				// DateTime.MinValue on the model, not on dal.
				if (Islem_Tarihi.HasValue)
					try
					{
			            dal.Islem_Tarihi = Islem_Tarihi.Value;
					}
					catch
					{
						Islem_Tarihi = DateTime.MinValue;
					}
			
				if (C_M.isAssigned())
				    dal.C_M = C_M;
			
				if (Banka_Kodu.isAssigned())
				    dal.Banka_Kodu = Banka_Kodu;
			
				if (KURFARKI.HasValue)
				    dal.KURFARKI = KURFARKI.Value;
			
				if (ReferansKodu.isAssigned())
				    dal.ReferansKodu = ReferansKodu;
			
				// DovizTipi is a short, so its value is assigned with no conversion.
				if (DovizTipi.HasValue)
				    dal.DovizTipi = DovizTipi.Value;
			
				// Last field copied; nothing is committed or saved here, so the caller decides
				// when the COM object is persisted.
				if (Proje_Kodu.isAssigned())
				    dal.Proje_Kodu = Proje_Kodu;
					
        }

		/// <summary>
		/// Same set of fields and null rules as ToCom, but each value is compared with the COM
		/// object's current value first and assigned only when it differs. For example, if model
		/// Tutar is 100 and dal.Tutar is 100, no setter runs; if dal.Tutar is 90, it becomes 100.
		/// </summary>
		public void ToComUpdated(ref NetOpenX50.DekCekSen dal)
        {


	        if (TransactSupport.HasValue)
		        if (TransactSupport.Value != dal.TransactSupport) dal.TransactSupport = TransactSupport.Value;

	        // String comparison with != in C# compares contents, not references, so an equal
	        // string already on dal is not reassigned.
	        if (SC_NO.isAssigned())
		        if (SC_NO != dal.SC_NO) dal.SC_NO = SC_NO;

	        if (Seri.isAssigned())
		        if (Seri != dal.Seri) dal.Seri = Seri;

	        // The try covers both reading dal.Dekont_Tarihi for the comparison and the assignment.
	        // A failure in either sets the model's date to DateTime.MinValue.
	        if (Dekont_Tarihi.HasValue)
		        try
		        {
			        if (Dekont_Tarihi.Value != dal.Dekont_Tarihi) dal.Dekont_Tarihi = Dekont_Tarihi.Value;
		        }
		        catch
		        {
		        	    Dekont_Tarihi = DateTime.MinValue;
		        }

	        if (TTHesap_Kodu.isAssigned())
		        if (TTHesap_Kodu != dal.TTHesap_Kodu) dal.TTHesap_Kodu = TTHesap_Kodu;

	        // Doubles are compared exactly, so even a tiny difference such as 1.0 against
	        // 1.0000001 triggers a write.
	        if (DovizKuru.HasValue)
		        if (DovizKuru.Value != dal.DovizKuru) dal.DovizKuru = DovizKuru.Value;

	        if (TahsilMasraf.HasValue)
		        if (TahsilMasraf.Value != dal.TahsilMasraf) dal.TahsilMasraf = TahsilMasraf.Value;

	        if (Tutar.HasValue)
		        if (Tutar.Value != dal.Tutar) dal.Tutar = Tutar.Value;

	        if (GiderHesapKodu.isAssigned())
		        if (GiderHesapKodu != dal.GiderHesapKodu) dal.GiderHesapKodu = GiderHesapKodu;

	        if (BankaBorcBedel.HasValue)
		        if (BankaBorcBedel.Value != dal.BankaBorcBedel) dal.BankaBorcBedel = BankaBorcBedel.Value;

	        if (VirmanHesapKodu.isAssigned())
		        if (VirmanHesapKodu != dal.VirmanHesapKodu) dal.VirmanHesapKodu = VirmanHesapKodu;

	        if (AlacakCari.isAssigned())
		        if (AlacakCari != dal.AlacakCari) dal.AlacakCari = AlacakCari;

	        if (BorcCari.isAssigned())
		        if (BorcCari != dal.BorcCari) dal.BorcCari = BorcCari;

	        if (Plasiyer_Kodu.isAssigned())
		        if (Plasiyer_Kodu != dal.Plasiyer_Kodu) dal.Plasiyer_Kodu = Plasiyer_Kodu;

	        if (Aciklama.isAssigned())
		        if (Aciklama != dal.Aciklama) dal.Aciklama = Aciklama;

	        if (Fisno.isAssigned())
		        if (Fisno != dal.Fisno) dal.Fisno = Fisno;

	        if (CariRaporKodu.isAssigned())
		        if (CariRaporKodu != dal.CariRaporKodu) dal.CariRaporKodu = CariRaporKodu;

	        // Same read-compare-write guard as Dekont_Tarihi, with the same fallback to
	        // DateTime.MinValue on failure.
	        if (Islem_Tarihi.HasValue)
		        try
		        {
			        if (Islem_Tarihi.Value != dal.Islem_Tarihi) dal.Islem_Tarihi = Islem_Tarihi.Value;
		        }
		        catch
		        {
		        	    Islem_Tarihi = DateTime.MinValue;
		        }

	        if (C_M.isAssigned())
		        if (C_M != dal.C_M) dal.C_M = C_M;

	        if (Banka_Kodu.isAssigned())
		        if (Banka_Kodu != dal.Banka_Kodu) dal.Banka_Kodu = Banka_Kodu;

	        if (KURFARKI.HasValue)
		        if (KURFARKI.Value != dal.KURFARKI) dal.KURFARKI = KURFARKI.Value;

	        if (ReferansKodu.isAssigned())
		        if (ReferansKodu != dal.ReferansKodu) dal.ReferansKodu = ReferansKodu;

	        // Compared as short values; a null DovizTipi skips both the comparison and the write.
	        if (DovizTipi.HasValue)
		        if (DovizTipi.Value != dal.DovizTipi) dal.DovizTipi = DovizTipi.Value;

	        if (Proje_Kodu.isAssigned())
		        if (Proje_Kodu != dal.Proje_Kodu) dal.Proje_Kodu = Proje_Kodu;
					
        }
        
        /// <summary>
        /// Loads the model from the current row of a NetRS record set. A property is read only when
        /// its metadata exists in the table and that metadata's column name is among the record
        /// set's columns. Properties whose column is missing keep whatever value they already had.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            // Reused for each property in turn, holding that property's column metadata or null
            // when the table has no entry.
            JXCLassPropertyAttribute p = null;
            // Column names of the record set, built once per call so each property lookup below is
            // a key check instead of a scan.
            Hashtable h = ModelCommon.ColumnNames(rs);

            // The shared table is built on the first call, from this instance's runtime type, and
            // reused afterwards.
            if (UtiliyExtentions.isNotAssigned(table))
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }

            // Example: if Name has metadata whose ColumnName is not a key in h, Name is left
            // unchanged.
            p = table.ContainsKey("Name") ? table["Name"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) Name = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) TransactSupport = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) MuhasebelesmisBelge = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) UseLog = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("SC_NO") ? table["SC_NO"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) SC_NO = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("Seri") ? table["Seri"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) Seri = ModelCommon.GetValue(rs, p);

            // Both date lookups sit inside a try, so a failed lookup or conversion sets the date
            // to null. Other fields have no such guard, and an exception there leaves this method.
            try
            {
                 p = table.ContainsKey("Dekont_Tarihi") ? table["Dekont_Tarihi"] : null;
                 if (p.isAssigned() && h.ContainsKey(p.ColumnName)) Dekont_Tarihi = ModelCommon.GetValue(rs, p);
            }
            catch
            {
                Dekont_Tarihi = null;
            }

            p = table.ContainsKey("TTHesap_Kodu") ? table["TTHesap_Kodu"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) TTHesap_Kodu = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("DovizKuru") ? table["DovizKuru"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) DovizKuru = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("TahsilMasraf") ? table["TahsilMasraf"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) TahsilMasraf = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("Tutar") ? table["Tutar"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) Tutar = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("GiderHesapKodu") ? table["GiderHesapKodu"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) GiderHesapKodu = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("BankaBorcBedel") ? table["BankaBorcBedel"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) BankaBorcBedel = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("VirmanHesapKodu") ? table["VirmanHesapKodu"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) VirmanHesapKodu = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("AlacakCari") ? table["AlacakCari"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) AlacakCari = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("BorcCari") ? table["BorcCari"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) BorcCari = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("Plasiyer_Kodu") ? table["Plasiyer_Kodu"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) Plasiyer_Kodu = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) Aciklama = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("Fisno") ? table["Fisno"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) Fisno = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("CariRaporKodu") ? table["CariRaporKodu"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) CariRaporKodu = ModelCommon.GetValue(rs, p);

            // Same guard as Dekont_Tarihi: a failed read or conversion leaves Islem_Tarihi null.
            try
            {
                 p = table.ContainsKey("Islem_Tarihi") ? table["Islem_Tarihi"] : null;
                 if (p.isAssigned() && h.ContainsKey(p.ColumnName)) Islem_Tarihi = ModelCommon.GetValue(rs, p);
            }
            catch
            {
                Islem_Tarihi = null;
            }

            p = table.ContainsKey("C_M") ? table["C_M"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) C_M = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("Banka_Kodu") ? table["Banka_Kodu"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) Banka_Kodu = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("KURFARKI") ? table["KURFARKI"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) KURFARKI = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("ReferansKodu") ? table["ReferansKodu"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) ReferansKodu = ModelCommon.GetValue(rs, p);

            p = table.ContainsKey("DovizTipi") ? table["DovizTipi"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) DovizTipi = ModelCommon.GetValue(rs, p);

            // Last mapped column; Meta, Handle, Kernel and Sirket are never filled from a record
            // set.
            p = table.ContainsKey("Proje_Kodu") ? table["Proje_Kodu"] : null;
            if (p.isAssigned() && h.ContainsKey(p.ColumnName)) Proje_Kodu = ModelCommon.GetValue(rs, p);

        }

        /// <summary>
        /// Loads the model from a DataRow. Unlike the NetRS overload, it checks only that the
        /// property has metadata in the table, not that the row has a matching column. Every
        /// property with metadata is therefore read through ModelCommon.GetValue.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Shares the same lazily built static table as the NetRS overload, so whichever
            // overload runs first builds it.
            if (UtiliyExtentions.isNotAssigned(table))
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }

            // Name is JsonIgnore, so a value loaded here is kept on the model but never appears in
            // the serialized output.
            if (table.ContainsKey("Name")) Name = ModelCommon.GetValue(rs, table["Name"]);

            if (table.ContainsKey("TransactSupport")) TransactSupport = ModelCommon.GetValue(rs, table["TransactSupport"]);

            if (table.ContainsKey("MuhasebelesmisBelge")) MuhasebelesmisBelge = ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);

            if (table.ContainsKey("UseLog")) UseLog = ModelCommon.GetValue(rs, table["UseLog"]);

            if (table.ContainsKey("SC_NO")) SC_NO = ModelCommon.GetValue(rs, table["SC_NO"]);

            if (table.ContainsKey("Seri")) Seri = ModelCommon.GetValue(rs, table["Seri"]);

            // A failed date read or conversion sets the property to null instead of leaving this
            // method with an exception.
            try
            {
                if (table.ContainsKey("Dekont_Tarihi")) Dekont_Tarihi = ModelCommon.GetValue(rs, table["Dekont_Tarihi"]);
            }
            catch
            {
                Dekont_Tarihi = null;
            }

            if (table.ContainsKey("TTHesap_Kodu")) TTHesap_Kodu = ModelCommon.GetValue(rs, table["TTHesap_Kodu"]);

            if (table.ContainsKey("DovizKuru")) DovizKuru = ModelCommon.GetValue(rs, table["DovizKuru"]);

            if (table.ContainsKey("TahsilMasraf")) TahsilMasraf = ModelCommon.GetValue(rs, table["TahsilMasraf"]);

            if (table.ContainsKey("Tutar")) Tutar = ModelCommon.GetValue(rs, table["Tutar"]);

            if (table.ContainsKey("GiderHesapKodu")) GiderHesapKodu = ModelCommon.GetValue(rs, table["GiderHesapKodu"]);

            if (table.ContainsKey("BankaBorcBedel")) BankaBorcBedel = ModelCommon.GetValue(rs, table["BankaBorcBedel"]);

            if (table.ContainsKey("VirmanHesapKodu")) VirmanHesapKodu = ModelCommon.GetValue(rs, table["VirmanHesapKodu"]);

            if (table.ContainsKey("AlacakCari")) AlacakCari = ModelCommon.GetValue(rs, table["AlacakCari"]);

            if (table.ContainsKey("BorcCari")) BorcCari = ModelCommon.GetValue(rs, table["BorcCari"]);

            if (table.ContainsKey("Plasiyer_Kodu")) Plasiyer_Kodu = ModelCommon.GetValue(rs, table["Plasiyer_Kodu"]);

            if (table.ContainsKey("Aciklama")) Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);

            if (table.ContainsKey("Fisno")) Fisno = ModelCommon.GetValue(rs, table["Fisno"]);

            if (table.ContainsKey("CariRaporKodu")) CariRaporKodu = ModelCommon.GetValue(rs, table["CariRaporKodu"]);

            // Same fallback to null as Dekont_Tarihi above.
            try
            {
                if (table.ContainsKey("Islem_Tarihi")) Islem_Tarihi = ModelCommon.GetValue(rs, table["Islem_Tarihi"]);
            }
            catch
            {
                Islem_Tarihi = null;
            }

            if (table.ContainsKey("C_M")) C_M = ModelCommon.GetValue(rs, table["C_M"]);

            if (table.ContainsKey("Banka_Kodu")) Banka_Kodu = ModelCommon.GetValue(rs, table["Banka_Kodu"]);

            if (table.ContainsKey("KURFARKI")) KURFARKI = ModelCommon.GetValue(rs, table["KURFARKI"]);

            if (table.ContainsKey("ReferansKodu")) ReferansKodu = ModelCommon.GetValue(rs, table["ReferansKodu"]);

            if (table.ContainsKey("DovizTipi")) DovizTipi = ModelCommon.GetValue(rs, table["DovizTipi"]);

            // Any exception from GetValue for a non-date field leaves the method, with the earlier
            // properties already assigned and the later ones unchanged.
            if (table.ContainsKey("Proje_Kodu")) Proje_Kodu = ModelCommon.GetValue(rs, table["Proje_Kodu"]);
        }
    }
}
