using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System.Data;


namespace NetOpenX.Rest.Model.NetOpenX
{
    ///_KasaBakiye görünüm  _(V_410_527359135) 
	public class SafeDepositBalances : IModel
	{    

		
		/// <summary>
		/// Shared by every instance and filled lazily on the first ToJson(NetRS) or ToJson(DataRow)
		/// call. Later calls reuse the same property-to-column map.
		/// </summary>
		private static Dictionary<string,JXCLassPropertyAttribute> table=null; 	 

		/// <summary>
		/// None of the conversion methods set or read Meta.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Core.Models.DTO.Meta Meta { get; set; }

		/// <summary> Açıklama:Kasa Kodu </summary> 
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public System.String KsMas_Kod{ get; set; }

		/// <summary> Açıklama:Giriş Tutarı </summary> 
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public System.Double? Giris{ get; set; }

		/// <summary> Açıklama:Çıkış Tutarı </summary> 
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public System.Double? Cikis{ get; set; }

		/// <summary> Açıklama:Devir Tutarı </summary> 
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public System.Double? Devir{ get; set; }

		/// <summary>
		/// JSON konvert (classdaki bütün propertylere dönüştürür). Seçilen veri tabanı dal'daki kayda göre atama yapar.
		/// </summary> 
		public void ToJson(KasaBakiye dal)
		{
			
			 
			// Copies every field without a condition, replacing whatever this instance held.
			KsMas_Kod=dal.KsMas_Kod;
			Giris = dal.Giris;
			Cikis = dal.Cikis;
			Devir = dal.Devir;
		}

		/// <summary>
		/// Class verilerini (classdaki bütün propertylere dönüştürür) Seçilen veri tabanı com nesnesine geçirir. Commit yapmaz ilgili com tipine aktarma işlemi yapar.
		/// </summary>
		public void ToCom(ref KasaBakiye dal)
		{
			 
			// Null or unassigned values are skipped and the COM field keeps its value, so a null
			// here never clears a stored value.
			if(KsMas_Kod.isAssigned()) dal.KsMas_Kod=KsMas_Kod;
			if(Giris!=null) dal.Giris = (double)Giris;
			if(Cikis!=null) dal.Cikis = (double)Cikis;
			if(Devir!=null) dal.Devir = (double)Devir;
		}

		/// <summary>
		/// Class veri nesnesini (classdaki bütün propertylere dönüştürür) Com veri nesnesi üzerinde gerekli alanları günceller. Commit yapmaz ilgili com tipine aktarma işlemi yapar.
		/// Güncellenen kayıtları ToComUpdated atar.
		/// </summary>
		public void ToComUpdated(ref KasaBakiye dal)
		{
			 
			// Assigns only when the value differs, so fields already equal on dal are not written
			// again.
			if(KsMas_Kod.isAssigned())
			if(KsMas_Kod!=dal.KsMas_Kod)  dal.KsMas_Kod=KsMas_Kod;
			if(Giris!=null)
			{
			if(Giris!=dal.Giris)  dal.Giris = (double)Giris;
			}
			if(Cikis!=null)
			{
			if(Cikis!=dal.Cikis)  dal.Cikis = (double)Cikis;
			}
			if(Devir!=null)
			{
			if(Devir!=dal.Devir)  dal.Devir = (double)Devir;
			}
		}

		/// <summary>
		/// JSON konvert (classdaki bütün propertylere dönüştürür). Seçilen veri tabanı rs'daki kayda göre atama yapar.
        /// </summary>
        public void ToJson(NetRS rs)
        {
		 JXCLassPropertyAttribute col;

			// Rebuilt on each call, so a property is read only when its column exists in this
			// record set. A missing column leaves the current value untouched.
			Hashtable h = ModelCommon.ColumnNames(rs);
			 
			if (table.isNotAssigned()) table = ModelCommon.GetClassAllProperty(this.GetType());
			col = table.ContainsKey("KsMas_Kod") ? table["KsMas_Kod"] : null;
			if (col.isAssigned()&&h.ContainsKey(col.ColumnName)) KsMas_Kod = ModelCommon.GetValue(rs, col);;
			col = table.ContainsKey("Giris") ? table["Giris"] : null;
			if (col.isAssigned()&&h.ContainsKey(col.ColumnName)) Giris = ModelCommon.GetValue(rs, col);;
			col = table.ContainsKey("Cikis") ? table["Cikis"] : null;
			if (col.isAssigned()&&h.ContainsKey(col.ColumnName)) Cikis = ModelCommon.GetValue(rs, col);;
			col = table.ContainsKey("Devir") ? table["Devir"] : null;
			if (col.isAssigned()&&h.ContainsKey(col.ColumnName)) Devir = ModelCommon.GetValue(rs, col);;
		}

		/// <summary>
		/// JSON konvert (classdaki bütün propertylere dönüştürür). Seçilen veri tabanı rs'daki kayda göre atama yapar.
		/// </summary>
		public void ToJson(DataRow rs)
		{
			 
			// Unlike the NetRS overload, this one does not check whether the row holds each
			// column.
			if (table.isNotAssigned()) table = ModelCommon.GetClassAllProperty(this.GetType());
			if (table.ContainsKey("KsMas_Kod")) KsMas_Kod = ModelCommon.GetValue(rs, table["KsMas_Kod"]);
			if (table.ContainsKey("Giris")) Giris = ModelCommon.GetValue(rs, table["Giris"]);
			if (table.ContainsKey("Cikis")) Cikis = ModelCommon.GetValue(rs, table["Cikis"]);
			if (table.ContainsKey("Devir")) Devir = ModelCommon.GetValue(rs, table["Devir"]);
		}

	}
}
