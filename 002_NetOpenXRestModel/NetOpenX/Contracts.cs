/*
 * Fills a flat contract model from one of three sources: a Baglanti object, a NetRS result set, or
 * a DataRow. Json.NET can then serialize it, leaving out every property that is still null. Each
 * ToJson overload copies the same seventeen fields in the same order. The NetRS and DataRow
 * overloads share a static map from property name to column metadata, which is built on first use
 * and then consulted for each field. The three date fields are read inside try blocks, so a failed
 * read leaves that date null and the copy goes on.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using NetOpenX50;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Models.DTO;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class Contracts : IModel
    {
		/// <summary>
		/// Holds the map from property name to column attribute for this class. It is static, so
		/// the first NetRS or DataRow read builds it and every later instance reuses it without
		/// reflecting again.
		/// </summary>
		private static Dictionary<string, JXCLassPropertyAttribute> table;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Int32? BaglantiNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String CariKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String TIPI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String Aciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Double? BagTutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String KosulKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? KOSULTARIHI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? FIYATTARIHI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Boolean? FatHesBakKontrol { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Boolean? CariHesBakKontrol { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String AlisHesKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String BorcHesKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Int32? ListeFiyat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Double? IskOran { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String ProjeKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String GCKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? VadeTarihi { get; set; }

        /// <summary>
        /// Copies every field straight from the Baglanti properties with explicit casts. If a
        /// non-date read or cast throws, the exception leaves the method, and the fields already
        /// copied keep their new values.
        /// </summary>
        public void ToJson(Baglanti dal)
        {
			BaglantiNo = (Int32?)dal.BaglantiNo;
			CariKod = (String)dal.CariKod;
			TIPI = (String)dal.TIPI;
			Aciklama = (String)dal.Aciklama;
			BagTutar = (Double?)dal.BagTutar;
			KosulKod = (String)dal.KosulKod;
			// Any exception while reading or casting this date is swallowed and the date becomes
			// null, so one bad value cannot stop the remaining fields from being copied.
			try
			{
				KOSULTARIHI = (DateTime?)dal.KOSULTARIHI;
			}
			catch
			{
				KOSULTARIHI = null;
			}
			try
			{
				FIYATTARIHI = (DateTime?)dal.FIYATTARIHI;
			}
			catch
			{
				FIYATTARIHI = null;
			}
			FatHesBakKontrol = (Boolean?)dal.FatHesBakKontrol;
			CariHesBakKontrol = (Boolean?)dal.CariHesBakKontrol;
			AlisHesKod = (String)dal.AlisHesKod;
			BorcHesKod = (String)dal.BorcHesKod;
			ListeFiyat = (Int32?)dal.ListeFiyat;
			IskOran = (Double?)dal.IskOran;
			ProjeKodu = (String)dal.ProjeKodu;
			GCKod = (String)dal.GCKod;
			try
			{
				VadeTarihi = (DateTime?)dal.VadeTarihi;
			}
			catch
			{
				VadeTarihi = null;
			}
        }

        public void ToCom(ref Baglanti dal)
        {
        }

        public void ToComUpdated(ref Baglanti dal)
        {
        }

        /// <summary>
        /// Assigns a field only when the class map has an entry for it and that entry's ColumnName
        /// appears among the result set's columns. For example, if a query returns only CariKod and
        /// Aciklama columns, only those two properties change. The rest keep their previous values,
        /// which are null on a new instance.
        /// </summary>
        public void ToJson(NetRS rs)
		{
			JXCLassPropertyAttribute prop = null;
			// Gets the result set's column names once, so each field check is a key lookup rather
			// than a search of the result set.
			Hashtable ried = rs.ColumnNames();
			// Builds the shared map on the first call from any instance; later calls skip this.
			if (table.isNotAssigned())
			{
				table = ModelCommon.GetClassAllProperty(GetType());
			}
			// The assignment inside the condition stores the attribute in prop, so the same
			// metadata drives both the column-name test and the GetValue call. A missing map entry
			// yields null, and the short-circuit then skips both.
			if ((prop = table.ContainsKey("BaglantiNo") ? table["BaglantiNo"] : null).isAssigned() && ried.ContainsKey(prop.ColumnName)) BaglantiNo = (Int32?)rs.GetValue(prop);
			if ((prop = table.ContainsKey("CariKod") ? table["CariKod"] : null).isAssigned() && ried.ContainsKey(prop.ColumnName)) CariKod = (String)rs.GetValue(prop);
			if ((prop = table.ContainsKey("TIPI") ? table["TIPI"] : null).isAssigned() && ried.ContainsKey(prop.ColumnName)) TIPI = (String)rs.GetValue(prop);
			if ((prop = table.ContainsKey("Aciklama") ? table["Aciklama"] : null).isAssigned() && ried.ContainsKey(prop.ColumnName)) Aciklama = (String)rs.GetValue(prop);
			if ((prop = table.ContainsKey("BagTutar") ? table["BagTutar"] : null).isAssigned() && ried.ContainsKey(prop.ColumnName)) BagTutar = (Double?)rs.GetValue(prop);
			if ((prop = table.ContainsKey("KosulKod") ? table["KosulKod"] : null).isAssigned() && ried.ContainsKey(prop.ColumnName)) KosulKod = (String)rs.GetValue(prop);
			try
			{
				// An exception from the lookup, GetValue or the cast sets the date to null, even
				// if it held a value before this call.
				if ((prop = table.ContainsKey("KOSULTARIHI") ? table["KOSULTARIHI"] : null).isAssigned() && ried.ContainsKey(prop.ColumnName)) KOSULTARIHI = (DateTime?)rs.GetValue(prop);
			}
			catch
			{
				KOSULTARIHI = null;
			}
			try
			{
				if ((prop = table.ContainsKey("FIYATTARIHI") ? table["FIYATTARIHI"] : null).isAssigned() && ried.ContainsKey(prop.ColumnName)) FIYATTARIHI = (DateTime?)rs.GetValue(prop);
			}
			catch
			{
				FIYATTARIHI = null;
			}
			if ((prop = table.ContainsKey("FatHesBakKontrol") ? table["FatHesBakKontrol"] : null).isAssigned() && ried.ContainsKey(prop.ColumnName)) FatHesBakKontrol = (Boolean?)rs.GetValue(prop);
			if ((prop = table.ContainsKey("CariHesBakKontrol") ? table["CariHesBakKontrol"] : null).isAssigned() && ried.ContainsKey(prop.ColumnName)) CariHesBakKontrol = (Boolean?)rs.GetValue(prop);
			if ((prop = table.ContainsKey("AlisHesKod") ? table["AlisHesKod"] : null).isAssigned() && ried.ContainsKey(prop.ColumnName)) AlisHesKod = (String)rs.GetValue(prop);
			if ((prop = table.ContainsKey("BorcHesKod") ? table["BorcHesKod"] : null).isAssigned() && ried.ContainsKey(prop.ColumnName)) BorcHesKod = (String)rs.GetValue(prop);
			// ListeFiyat is copied as an Int32? on every path, so the source must yield a value
			// that casts to Int32 or null.
			if ((prop = table.ContainsKey("ListeFiyat") ? table["ListeFiyat"] : null).isAssigned() && ried.ContainsKey(prop.ColumnName)) ListeFiyat = (Int32?)rs.GetValue(prop);
			if ((prop = table.ContainsKey("IskOran") ? table["IskOran"] : null).isAssigned() && ried.ContainsKey(prop.ColumnName)) IskOran = (Double?)rs.GetValue(prop);
			if ((prop = table.ContainsKey("ProjeKodu") ? table["ProjeKodu"] : null).isAssigned() && ried.ContainsKey(prop.ColumnName)) ProjeKodu = (String)rs.GetValue(prop);
			if ((prop = table.ContainsKey("GCKod") ? table["GCKod"] : null).isAssigned() && ried.ContainsKey(prop.ColumnName)) GCKod = (String)rs.GetValue(prop);
			try
			{
				if ((prop = table.ContainsKey("VadeTarihi") ? table["VadeTarihi"] : null).isAssigned() && ried.ContainsKey(prop.ColumnName)) VadeTarihi = (DateTime?)rs.GetValue(prop);
			}
			catch
			{
				VadeTarihi = null;
			}
		}

        /// <summary>
        /// Unlike the NetRS overload, this one checks only the class map, not the row's columns.
        /// Whatever rs.GetValue returns for each mapped property is cast and assigned.
        /// </summary>
        public void ToJson(DataRow rs)
        {
			// Shares the same lazily built static map as the NetRS overload, so whichever overload
			// runs first builds it.
			if (table.isNotAssigned())
			{
				table = ModelCommon.GetClassAllProperty(GetType());
			}
			if (table.ContainsKey("BaglantiNo")) BaglantiNo = (Int32?)rs.GetValue(table["BaglantiNo"]);
			if (table.ContainsKey("CariKod")) CariKod = (String)rs.GetValue(table["CariKod"]);
			if (table.ContainsKey("TIPI")) TIPI = (String)rs.GetValue(table["TIPI"]);
			if (table.ContainsKey("Aciklama")) Aciklama = (String)rs.GetValue(table["Aciklama"]);
			if (table.ContainsKey("BagTutar")) BagTutar = (Double?)rs.GetValue(table["BagTutar"]);
			if (table.ContainsKey("KosulKod")) KosulKod = (String)rs.GetValue(table["KosulKod"]);
			// The date reads are wrapped the same way as in the other overloads, so a read or cast
			// failure here sets null rather than aborting the rest of the row.
			try
			{
				if (table.ContainsKey("KOSULTARIHI")) KOSULTARIHI = (DateTime?)rs.GetValue(table["KOSULTARIHI"]);
			}
			catch
			{
				KOSULTARIHI = null;
			}
			try
			{
				if (table.ContainsKey("FIYATTARIHI")) FIYATTARIHI = (DateTime?)rs.GetValue(table["FIYATTARIHI"]);
			}
			catch
			{
				FIYATTARIHI = null;
			}
			// The two Boolean? fields come back through a direct cast, so the row value must
			// already be a Boolean or null; no conversion from text or numbers is attempted.
			if (table.ContainsKey("FatHesBakKontrol")) FatHesBakKontrol = (Boolean?)rs.GetValue(table["FatHesBakKontrol"]);
			if (table.ContainsKey("CariHesBakKontrol")) CariHesBakKontrol = (Boolean?)rs.GetValue(table["CariHesBakKontrol"]);
			if (table.ContainsKey("AlisHesKod")) AlisHesKod = (String)rs.GetValue(table["AlisHesKod"]);
			if (table.ContainsKey("BorcHesKod")) BorcHesKod = (String)rs.GetValue(table["BorcHesKod"]);
			if (table.ContainsKey("ListeFiyat")) ListeFiyat = (Int32?)rs.GetValue(table["ListeFiyat"]);
			if (table.ContainsKey("IskOran")) IskOran = (Double?)rs.GetValue(table["IskOran"]);
			if (table.ContainsKey("ProjeKodu")) ProjeKodu = (String)rs.GetValue(table["ProjeKodu"]);
			if (table.ContainsKey("GCKod")) GCKod = (String)rs.GetValue(table["GCKod"]);
			try
			{
				// VadeTarihi is the last field, so a failure here clears only this date, and every
				// earlier field has already been assigned.
				if (table.ContainsKey("VadeTarihi")) VadeTarihi = (DateTime?)rs.GetValue(table["VadeTarihi"]);
			}
			catch
			{
				VadeTarihi = null;
			}
		}
	}
}
