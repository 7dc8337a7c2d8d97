/*
 * Maps a project record between three shapes: a NetOpenX50.Proje object, the JSON-facing
 * properties of this model, and query rows from either a NetOpenX50.NetRS or a DataRow. The two
 * ToJson overloads that read rows look up each member in a static name-to-attribute table. That
 * table is filled once by reflection over this type and then shared by all instances. ToCom and
 * ToComUpdated push values back into the Proje object and skip any member that holds no value, so
 * a partial model only changes the fields it carries. Date members are guarded on every path: they
 * fall back to null when a read fails, and to DateTime.MinValue on the model when copying them
 * into the Proje object fails.
 */
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Interface;
using System;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
	/// <summary>
	/// Members marked NullValueHandling.Ignore are left out of the JSON when null, so a body can
	/// carry just the fields it sets. JsonIgnore members such as Handle, Name, Kernel, Sirket and
	/// UseLog never appear in the JSON at all.
	/// </summary>
	[JXCLass("TBLPROJE", "Proje_Kodu")]
	public class Project : IModel
	{
		/// <summary>
		/// Keyed by member name and read by both row-reading ToJson overloads. Because it is
		/// static, it is built by whichever of them runs first and then kept for every later
		/// instance.
		/// </summary>
		static Dictionary<string, JXCLassPropertyAttribute> table;
		
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Meta Meta { get; set; }

		/// <summary>
		/// Not serialized, and not set or read by any method in this class.
		/// </summary>
		[JsonIgnore]
		public int? Handle { set; get; }

		[JsonIgnore]
		public string Name { set; get; }

		[JsonIgnore]
		public JKernel Kernel { set; get; }

		/// <summary>
		/// Nullable so that ToCom can tell an absent value from false; when null it is neither
		/// serialized nor written to the Proje object.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	public bool? TransactSupport { set; get; }

		[JsonIgnore]
		public Rest.Model.NetOpenX.Company Sirket { set; get; }

		/// <summary>
		/// Read from the Proje object and from rows, but neither ToCom nor ToComUpdated writes it
		/// back.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	public bool? MuhasebelesmisBelge { set; get; }

		[JsonIgnore]
		public bool? UseLog { set; get; }

		/// <summary>
		/// Nullable like the other mapped value members, so an absent JSON field stays null and is
		/// skipped on the way back to the Proje object.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("ISLETME_KODU")]
		public short? ISLETME_KODU { set; get; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("PROJE_KODU")]
		public string Proje_Kodu { set; get; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("TUR")]
		public string Tur { set; get; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("PROJE_ACIKLAMA")]
		public string Proje_Aciklama { set; get; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("RAPOR_KOD1")]
		public string Rapor_Kod1 { set; get; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("RAPOR_KOD2")]
		public string Rapor_Kod2 { set; get; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("REF_KOD")]
		public string Ref_Kod { set; get; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("SORUMLU")]
		public string SORUMLU { set; get; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("DURUM")]
		public string DURUM { set; get; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("AKTIF")]
		public short? AKTIF { set; get; }

		/// <summary>
		/// BASTAR, BITTAR, DYEDEK1 and DYEDEK2 are the only date members, and every method here
		/// wraps their reads or writes in try/catch.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("BASTAR")]
		public DateTime? BASTAR { set; get; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("BITTAR")]
		public DateTime? BITTAR { set; get; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("CYEDEK1")]
		public string CYEDEK1 { set; get; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("CYEDEK2")]
		public string CYEDEK2 { set; get; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("IYEDEK1")]
		public int? IYEDEK1 { set; get; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("IYEDEK2")]
		public int? IYEDEK2 { set; get; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("FYEDEK1")]
		public double? FYEDEK1 { set; get; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("FYEDEK2")]
		public double? FYEDEK2 { set; get; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("DYEDEK1")]
		public DateTime? DYEDEK1 { set; get; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("DYEDEK2")]
		public DateTime? DYEDEK2 { set; get; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("STRYEDEK1")]
		public string STRYEDEK1 { set; get; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassProperty("STRYEDEK2")]
		public string STRYEDEK2 { set; get; }


        /// <summary>
        /// Fills the model from a Proje object by copying every data member plus Name,
        /// TransactSupport, MuhasebelesmisBelge and UseLog; Handle, Kernel, Sirket and Meta are
        /// left as they were. Non-date values are copied without any check.
        /// </summary>
        public void ToJson(NetOpenX50.Proje dal)
        {



				Name = dal.Name; 
				TransactSupport = dal.TransactSupport; 
				MuhasebelesmisBelge = dal.MuhasebelesmisBelge; 
				UseLog = dal.UseLog; 
				ISLETME_KODU = dal.ISLETME_KODU; 
				Proje_Kodu = dal.Proje_Kodu; 
				Tur = dal.Tur; 
				Proje_Aciklama = dal.Proje_Aciklama; 
				Rapor_Kod1 = dal.Rapor_Kod1; 
				Rapor_Kod2 = dal.Rapor_Kod2; 
				Ref_Kod = dal.Ref_Kod; 
				SORUMLU = dal.SORUMLU; 
				DURUM = dal.DURUM; 
				AKTIF = dal.AKTIF; 
			// If reading the date from the Proje object throws, the model gets null instead, so
			// one unreadable date does not stop the rest of the copy. Example: the BASTAR read
			// fails, BASTAR becomes null, and BITTAR is still tried next.
			try{
				BASTAR = dal.BASTAR; 
			}
			catch{
				BASTAR = null;
			} 
			try{
				BITTAR = dal.BITTAR; 
			}
			catch{
				BITTAR = null;
			} 
				CYEDEK1 = dal.CYEDEK1; 
				CYEDEK2 = dal.CYEDEK2; 
				IYEDEK1 = dal.IYEDEK1; 
				IYEDEK2 = dal.IYEDEK2; 
				FYEDEK1 = dal.FYEDEK1; 
				FYEDEK2 = dal.FYEDEK2; 
			try{
				DYEDEK1 = dal.DYEDEK1; 
			}
			catch{
				DYEDEK1 = null;
			} 
			try{
				DYEDEK2 = dal.DYEDEK2; 
			}
			catch{
				DYEDEK2 = null;
			} 
				STRYEDEK1 = dal.STRYEDEK1; 
				STRYEDEK2 = dal.STRYEDEK2; 
        }


       /// <summary>
       /// Writes the model into the Proje object passed by reference, setting a field only when the
       /// model holds a value for it: nullable members need HasValue, and strings need isAssigned.
       /// Name, MuhasebelesmisBelge and UseLog are not written. Example: a model with only
       /// Proje_Kodu and Tur set changes just those two fields on dal and leaves the rest as
       /// loaded.
       /// </summary>
       public void ToCom(ref NetOpenX50.Proje dal)
        {



			if (TransactSupport.HasValue)
			{
				dal.TransactSupport=TransactSupport.Value; 
			}
			if (ISLETME_KODU.HasValue)
			{
				dal.ISLETME_KODU = ISLETME_KODU.Value;
			}
			// Strings go through isAssigned rather than HasValue; whatever it rejects leaves the
			// matching field on dal untouched.
			if (Proje_Kodu.isAssigned())
			{
				dal.Proje_Kodu=Proje_Kodu; 
			}
			if (Tur.isAssigned())
			{
				dal.Tur=Tur; 
			}
			if (Proje_Aciklama.isAssigned())
			{
				dal.Proje_Aciklama=Proje_Aciklama; 
			}
			if (Rapor_Kod1.isAssigned())
			{
				dal.Rapor_Kod1=Rapor_Kod1; 
			}
			if (Rapor_Kod2.isAssigned())
			{
				dal.Rapor_Kod2=Rapor_Kod2; 
			}
			if (Ref_Kod.isAssigned())
			{
				dal.Ref_Kod=Ref_Kod; 
			}
			if (SORUMLU.isAssigned())
			{
				dal.SORUMLU=SORUMLU; 
			}
			if (DURUM.isAssigned())
			{
				dal.DURUM=DURUM; 
			}
			if (AKTIF.HasValue)
			{
				dal.AKTIF = AKTIF.Value;
			}
			if (BASTAR.HasValue)
			{
				// A rejected date leaves dal.BASTAR as it was and resets the model's own BASTAR to
				// DateTime.MinValue, so after the call the model no longer holds the date that
				// failed.
				try{
				dal.BASTAR = BASTAR.Value; 
				}
				catch{
					BASTAR = DateTime.MinValue;
				}
			}
			if (BITTAR.HasValue)
			{
				try{
				dal.BITTAR = BITTAR.Value; 
				}
				catch{
					BITTAR = DateTime.MinValue;
				}
			}
			if (CYEDEK1.isAssigned())
			{
				dal.CYEDEK1=CYEDEK1; 
			}
			if (CYEDEK2.isAssigned())
			{
				dal.CYEDEK2=CYEDEK2; 
			}
			if (IYEDEK1.HasValue)
			{
				// IYEDEK1.Value is already an int, so the cast changes nothing; the field is still
				// only written when the nullable has a value.
				dal.IYEDEK1 = (Int32)IYEDEK1.Value;
			}
			if (IYEDEK2.HasValue)
			{
				dal.IYEDEK2 = (Int32)IYEDEK2.Value;
			}
			if (FYEDEK1.HasValue)
			{
				// Same pattern for the double members: the cast matches the value's own type, and
				// a null FYEDEK1 leaves dal.FYEDEK1 unchanged.
				dal.FYEDEK1 = (double)FYEDEK1.Value;
			}
			if (FYEDEK2.HasValue)
			{
				dal.FYEDEK2 = (double)FYEDEK2.Value;
			}
			if (DYEDEK1.HasValue)
			{
				try{
				dal.DYEDEK1 = DYEDEK1.Value; 
				}
				catch{
					DYEDEK1 = DateTime.MinValue;
				}
			}
			if (DYEDEK2.HasValue)
			{
				try{
				dal.DYEDEK2 = DYEDEK2.Value; 
				}
				catch{
					DYEDEK2 = DateTime.MinValue;
				}
			}
			if (STRYEDEK1.isAssigned())
			{
				dal.STRYEDEK1=STRYEDEK1; 
			}
			if (STRYEDEK2.isAssigned())
			{
				dal.STRYEDEK2=STRYEDEK2; 
			}
        }


        /// <summary>
        /// Follows the same rules as ToCom, but each field is first compared with the current value
        /// on dal and assigned only when they differ, so unchanged fields get no setter call.
        /// Example: if Tur is "A" and dal.Tur already equals it, no assignment happens; if dal.Tur
        /// holds another value, it is replaced with "A".
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.Proje dal)
        {



			if (TransactSupport.HasValue)
			{
				// HasValue has already ruled out null on the model side, so this compares the
				// model's value against the one dal currently holds.
				if(TransactSupport != dal.TransactSupport)
				{
					dal.TransactSupport=TransactSupport.Value; 
				}
			}
			if (ISLETME_KODU.HasValue)
			{
				if(ISLETME_KODU != dal.ISLETME_KODU)
				{
					dal.ISLETME_KODU = ISLETME_KODU.Value;
				}
			}
			if (Proje_Kodu.isAssigned())
			{
				if(Proje_Kodu != dal.Proje_Kodu)
				{
					dal.Proje_Kodu=Proje_Kodu; 
				}
			}
			if (Tur.isAssigned())
			{
				if(Tur != dal.Tur)
				{
					dal.Tur=Tur; 
				}
			}
			if (Proje_Aciklama.isAssigned())
			{
				if(Proje_Aciklama != dal.Proje_Aciklama)
				{
					dal.Proje_Aciklama=Proje_Aciklama; 
				}
			}
			if (Rapor_Kod1.isAssigned())
			{
				if(Rapor_Kod1 != dal.Rapor_Kod1)
				{
					dal.Rapor_Kod1=Rapor_Kod1; 
				}
			}
			if (Rapor_Kod2.isAssigned())
			{
				if(Rapor_Kod2 != dal.Rapor_Kod2)
				{
					dal.Rapor_Kod2=Rapor_Kod2; 
				}
			}
			if (Ref_Kod.isAssigned())
			{
				if(Ref_Kod != dal.Ref_Kod)
				{
					dal.Ref_Kod=Ref_Kod; 
				}
			}
			if (SORUMLU.isAssigned())
			{
				if(SORUMLU != dal.SORUMLU)
				{
					dal.SORUMLU=SORUMLU; 
				}
			}
			if (DURUM.isAssigned())
			{
				if(DURUM != dal.DURUM)
				{
					dal.DURUM=DURUM; 
				}
			}
			if (AKTIF.HasValue)
			{
				if(AKTIF != dal.AKTIF)
				{
					dal.AKTIF = AKTIF.Value;
				}
			}
			if (BASTAR.HasValue)
			{
				// The try covers the read of dal.BASTAR for the comparison as well as the write,
				// so a failure in either resets the model's BASTAR to DateTime.MinValue.
				try{
				if(BASTAR != dal.BASTAR)
				{
					dal.BASTAR = BASTAR.Value; 
				}
				}
				catch{
					BASTAR = DateTime.MinValue;
				}
			}
			if (BITTAR.HasValue)
			{
				try{
				if(BITTAR != dal.BITTAR)
				{
					dal.BITTAR = BITTAR.Value; 
				}
				}
				catch{
					BITTAR = DateTime.MinValue;
				}
			}
			if (CYEDEK1.isAssigned())
			{
				if(CYEDEK1 != dal.CYEDEK1)
				{
					dal.CYEDEK1=CYEDEK1; 
				}
			}
			if (CYEDEK2.isAssigned())
			{
				if(CYEDEK2 != dal.CYEDEK2)
				{
					dal.CYEDEK2=CYEDEK2; 
				}
			}
			if (IYEDEK1.HasValue)
			{
				if(IYEDEK1 != dal.IYEDEK1)
				{
					dal.IYEDEK1 = (Int32)IYEDEK1.Value;
				}
			}
			if (IYEDEK2.HasValue)
			{
				if(IYEDEK2 != dal.IYEDEK2)
				{
					dal.IYEDEK2 = (Int32)IYEDEK2.Value;
				}
			}
			if (FYEDEK1.HasValue)
			{
				if(FYEDEK1 != dal.FYEDEK1)
				{
					dal.FYEDEK1 = (double)FYEDEK1.Value;
				}
			}
			if (FYEDEK2.HasValue)
			{
				if(FYEDEK2 != dal.FYEDEK2)
				{
					dal.FYEDEK2 = (double)FYEDEK2.Value;
				}
			}
			if (DYEDEK1.HasValue)
			{
				try{
				if(DYEDEK1 != dal.DYEDEK1)
				{
					dal.DYEDEK1 = DYEDEK1.Value; 
				}
				}
				catch{
					DYEDEK1 = DateTime.MinValue;
				}
			}
			if (DYEDEK2.HasValue)
			{
				try{
				if(DYEDEK2 != dal.DYEDEK2)
				{
					dal.DYEDEK2 = DYEDEK2.Value; 
				}
				}
				catch{
					DYEDEK2 = DateTime.MinValue;
				}
			}
			if (STRYEDEK1.isAssigned())
			{
				if(STRYEDEK1 != dal.STRYEDEK1)
				{
					dal.STRYEDEK1=STRYEDEK1; 
				}
			}
			if (STRYEDEK2.isAssigned())
			{
				if(STRYEDEK2 != dal.STRYEDEK2)
				{
					dal.STRYEDEK2=STRYEDEK2; 
				}
			}
        }


        /// <summary>
        /// Fills the model from the current record of a NetRS result. The result's column names are
        /// gathered into cols once; then each member is looked up in table by name. A member is
        /// assigned only when it has an attribute and that attribute's ColumnName is among the
        /// result's columns; otherwise it keeps whatever value it had before. Example: a result
        /// without the AKTIF column leaves AKTIF unchanged.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {

			// Reused by every block below; each block overwrites it before testing it, so no value
			// carries over between members.
			global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute property=null;

			System.Collections.Hashtable cols =global::NetOpenX.Rest.Core.Models.ModelCommon.ColumnNames(rs);

			// The first call on any instance builds the shared table; later calls, from any
			// instance, reuse it.
			if(UtiliyExtentions.isNotAssigned(table))
			{
				table = ModelCommon.GetClassAllProperty(this.GetType());
			}



				// A name missing from table yields a null property, which the isAssigned test then
				// skips without touching Name.
				property=table.ContainsKey("Name")?table["Name"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	Name = ModelCommon.GetValue(rs, property); 
				}


				property=table.ContainsKey("TransactSupport")?table["TransactSupport"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	TransactSupport = ModelCommon.GetValue(rs, property); 
				}


				property=table.ContainsKey("MuhasebelesmisBelge")?table["MuhasebelesmisBelge"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	MuhasebelesmisBelge = ModelCommon.GetValue(rs, property); 
				}


				property=table.ContainsKey("UseLog")?table["UseLog"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	UseLog = ModelCommon.GetValue(rs, property); 
				}


				property=table.ContainsKey("ISLETME_KODU")?table["ISLETME_KODU"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	ISLETME_KODU = ModelCommon.GetValue(rs, property); 
				}


				property=table.ContainsKey("Proje_Kodu")?table["Proje_Kodu"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	Proje_Kodu = ModelCommon.GetValue(rs, property); 
				}


				property=table.ContainsKey("Tur")?table["Tur"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	Tur = ModelCommon.GetValue(rs, property); 
				}


				property=table.ContainsKey("Proje_Aciklama")?table["Proje_Aciklama"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	Proje_Aciklama = ModelCommon.GetValue(rs, property); 
				}


				property=table.ContainsKey("Rapor_Kod1")?table["Rapor_Kod1"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	Rapor_Kod1 = ModelCommon.GetValue(rs, property); 
				}


				property=table.ContainsKey("Rapor_Kod2")?table["Rapor_Kod2"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	Rapor_Kod2 = ModelCommon.GetValue(rs, property); 
				}


				property=table.ContainsKey("Ref_Kod")?table["Ref_Kod"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	Ref_Kod = ModelCommon.GetValue(rs, property); 
				}


				property=table.ContainsKey("SORUMLU")?table["SORUMLU"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	SORUMLU = ModelCommon.GetValue(rs, property); 
				}


				property=table.ContainsKey("DURUM")?table["DURUM"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	DURUM = ModelCommon.GetValue(rs, property); 
				}


				property=table.ContainsKey("AKTIF")?table["AKTIF"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	AKTIF = ModelCommon.GetValue(rs, property); 
				}


			// The whole lookup sits inside the try, so a failure while reading this date column
			// sets BASTAR to null rather than leaving its earlier value.
			try{
				property=table.ContainsKey("BASTAR")?table["BASTAR"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	BASTAR = ModelCommon.GetValue(rs, property); 
				}
			}
			catch{
				BASTAR = null;
			} 


			// Same guard for BITTAR: a failure in the lookup or the read sets it to null, and the
			// copy goes on with the remaining members.
			try{
				property=table.ContainsKey("BITTAR")?table["BITTAR"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	BITTAR = ModelCommon.GetValue(rs, property); 
				}
			}
			catch{
				BITTAR = null;
			} 


				property=table.ContainsKey("CYEDEK1")?table["CYEDEK1"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	CYEDEK1 = ModelCommon.GetValue(rs, property); 
				}


				property=table.ContainsKey("CYEDEK2")?table["CYEDEK2"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	CYEDEK2 = ModelCommon.GetValue(rs, property); 
				}


				property=table.ContainsKey("IYEDEK1")?table["IYEDEK1"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	IYEDEK1 = ModelCommon.GetValue(rs, property); 
				}


				property=table.ContainsKey("IYEDEK2")?table["IYEDEK2"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	IYEDEK2 = ModelCommon.GetValue(rs, property); 
				}


				property=table.ContainsKey("FYEDEK1")?table["FYEDEK1"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	FYEDEK1 = ModelCommon.GetValue(rs, property); 
				}


				property=table.ContainsKey("FYEDEK2")?table["FYEDEK2"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	FYEDEK2 = ModelCommon.GetValue(rs, property); 
				}


			// The reserve dates get the same null fallback; the reserve strings and numbers around
			// them have no try, so their exceptions reach the caller.
			try{
				property=table.ContainsKey("DYEDEK1")?table["DYEDEK1"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	DYEDEK1 = ModelCommon.GetValue(rs, property); 
				}
			}
			catch{
				DYEDEK1 = null;
			} 


			try{
				property=table.ContainsKey("DYEDEK2")?table["DYEDEK2"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	DYEDEK2 = ModelCommon.GetValue(rs, property); 
				}
			}
			catch{
				DYEDEK2 = null;
			} 


				property=table.ContainsKey("STRYEDEK1")?table["STRYEDEK1"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	STRYEDEK1 = ModelCommon.GetValue(rs, property); 
				}


				property=table.ContainsKey("STRYEDEK2")?table["STRYEDEK2"]:null;
				if(UtiliyExtentions.isAssigned(property)&& cols.ContainsKey(property.ColumnName))
              	 {
                   	STRYEDEK2 = ModelCommon.GetValue(rs, property); 
				}
        }



        /// <summary>
        /// Fills the model from a DataRow, sharing the lazily built table with the NetRS overload.
        /// Unlike that overload, it does not check the row's columns first: every member found in
        /// table is passed straight to ModelCommon.GetValue. Only the date members fall back to
        /// null if that call throws.
        /// </summary>
        public void ToJson(DataRow rs)
        {


			if(UtiliyExtentions.isNotAssigned(table))
			{
				table = ModelCommon.GetClassAllProperty(this.GetType());
			}

			// Only tests that table has an entry for the name; the attribute is passed on with no
			// null check and no check against the row's columns.
			if(table.ContainsKey("Name"))
              	Name = ModelCommon.GetValue(rs, table["Name"]);


			if(table.ContainsKey("TransactSupport"))
              	TransactSupport = ModelCommon.GetValue(rs, table["TransactSupport"]);


			if(table.ContainsKey("MuhasebelesmisBelge"))
              	MuhasebelesmisBelge = ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);


			if(table.ContainsKey("UseLog"))
              	UseLog = ModelCommon.GetValue(rs, table["UseLog"]);


			if(table.ContainsKey("ISLETME_KODU"))
              	ISLETME_KODU = ModelCommon.GetValue(rs, table["ISLETME_KODU"]);


			if(table.ContainsKey("Proje_Kodu"))
              	Proje_Kodu = ModelCommon.GetValue(rs, table["Proje_Kodu"]);


			if(table.ContainsKey("Tur"))
              	Tur = ModelCommon.GetValue(rs, table["Tur"]);


			if(table.ContainsKey("Proje_Aciklama"))
              	Proje_Aciklama = ModelCommon.GetValue(rs, table["Proje_Aciklama"]);


			if(table.ContainsKey("Rapor_Kod1"))
              	Rapor_Kod1 = ModelCommon.GetValue(rs, table["Rapor_Kod1"]);


			if(table.ContainsKey("Rapor_Kod2"))
              	Rapor_Kod2 = ModelCommon.GetValue(rs, table["Rapor_Kod2"]);


			if(table.ContainsKey("Ref_Kod"))
              	Ref_Kod = ModelCommon.GetValue(rs, table["Ref_Kod"]);


			if(table.ContainsKey("SORUMLU"))
              	SORUMLU = ModelCommon.GetValue(rs, table["SORUMLU"]);


			if(table.ContainsKey("DURUM"))
              	DURUM = ModelCommon.GetValue(rs, table["DURUM"]);


			if(table.ContainsKey("AKTIF"))
              	AKTIF = ModelCommon.GetValue(rs, table["AKTIF"]);


			// Any exception from the lookup or from GetValue sets BASTAR to null instead of
			// stopping the copy.
			try{
			if(table.ContainsKey("BASTAR"))
              	BASTAR = ModelCommon.GetValue(rs, table["BASTAR"]);
			}
			catch{
				BASTAR = null;
			} 


			try{
			if(table.ContainsKey("BITTAR"))
              	BITTAR = ModelCommon.GetValue(rs, table["BITTAR"]);
			}
			catch{
				BITTAR = null;
			} 


			if(table.ContainsKey("CYEDEK1"))
              	CYEDEK1 = ModelCommon.GetValue(rs, table["CYEDEK1"]);


			if(table.ContainsKey("CYEDEK2"))
              	CYEDEK2 = ModelCommon.GetValue(rs, table["CYEDEK2"]);


			if(table.ContainsKey("IYEDEK1"))
              	IYEDEK1 = ModelCommon.GetValue(rs, table["IYEDEK1"]);


			if(table.ContainsKey("IYEDEK2"))
              	IYEDEK2 = ModelCommon.GetValue(rs, table["IYEDEK2"]);


			if(table.ContainsKey("FYEDEK1"))
              	FYEDEK1 = ModelCommon.GetValue(rs, table["FYEDEK1"]);


			if(table.ContainsKey("FYEDEK2"))
              	FYEDEK2 = ModelCommon.GetValue(rs, table["FYEDEK2"]);


			try{
			if(table.ContainsKey("DYEDEK1"))
              	DYEDEK1 = ModelCommon.GetValue(rs, table["DYEDEK1"]);
			}
			catch{
				DYEDEK1 = null;
			} 


			try{
			if(table.ContainsKey("DYEDEK2"))
              	DYEDEK2 = ModelCommon.GetValue(rs, table["DYEDEK2"]);
			}
			catch{
				DYEDEK2 = null;
			} 


			// The string members have no try/catch, so an exception here propagates to the caller
			// and leaves the members above already filled from the row.
			if(table.ContainsKey("STRYEDEK1"))
              	STRYEDEK1 = ModelCommon.GetValue(rs, table["STRYEDEK1"]);


			if(table.ContainsKey("STRYEDEK2"))
              	STRYEDEK2 = ModelCommon.GetValue(rs, table["STRYEDEK2"]);
        }

	}
}
