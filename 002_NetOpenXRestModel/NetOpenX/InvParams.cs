/*
 * A REST model holding seventeen nullable boolean settings, filled from one of three sources: a
 * FatParametre object, a NetRS record set or a DataRow. Newtonsoft.Json leaves out every property
 * that is still null, so the JSON carries only the flags that were filled. The two record readers
 * share one static lookup of property attributes, built the first time either reader runs and
 * reused for every later instance. No reader clears properties first, so anything a source does
 * not supply keeps its earlier value.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Interface;
using NetRsDisabled = NetOpenX50.NetRS;
using NetOpenX50;
using System.Data;
using System.Collections;

namespace NetOpenX.Rest.Model.NetOpenX
{
	public class InvParams : IModel
	{
		#region dalChange
		/// <summary>
		/// Maps each property name to its JXCLassPropertyAttribute, which supplies the column name
		/// used for lookups. Because it is static, all instances share it; it stays null until a
		/// record reader first builds it.
		/// </summary>
		static  Dictionary<string, JXCLassPropertyAttribute> table;
		#endregion

		#region common 
		/// <summary>
		/// Left out of the serialized JSON when null, like every flag below.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Meta Meta { get; set; }



		#endregion
		#region Fields Getters
		/// <summary>
		/// A null flag means "not supplied". NullValueHandling.Ignore drops it from the output
		/// instead of writing a JSON null, so a consumer cannot tell an unset flag from one that
		/// was never part of the model.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? OzelKod1 { get;  set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? OzelKod2 { get;  set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? Aciklama { get;  set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? StoktanAyir { get;  set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? SiparisOnay { get;  set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? OzelNakliye { get;  set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? Ekalan { get;  set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? SatirBazindaTeslimCari { get;  set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? SatirBazindaTeslimTarihi { get;  set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? SatisEkSorgu { get;  set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? Referans { get;  set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? FarkliTeslimYeri { get;  set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? SeriNo { get;  set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? Kosul { get;  set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? SatirBaziVadeTarihi { get;  set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? SatirBaziVadeGunu { get;  set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? MusteriRiskUyarisi { get;  set; }

		#endregion
		/// <summary>
		/// Copies the seventeen flags one by one from the FatParametre into this model so it can be
		/// serialized. No value is checked or converted here, and the order of the assignments does
		/// not matter because each one is independent.
		/// </summary>
		public void ToJson(FatParametre dal)
		{
			this.OzelKod1 = dal.OzelKod1;
			this.OzelKod2 = dal.OzelKod2;
			this.Aciklama = dal.Aciklama;
			this.StoktanAyir = dal.StoktanAyir;
			this.SiparisOnay = dal.SiparisOnay;
			this.OzelNakliye = dal.OzelNakliye;
			this.Ekalan = dal.Ekalan;
			this.SatirBazindaTeslimCari = dal.SatirBazindaTeslimCari;
			this.SatirBazindaTeslimTarihi = dal.SatirBazindaTeslimTarihi;
			this.SatisEkSorgu = dal.SatisEkSorgu;
			this.Referans = dal.Referans;
			this.FarkliTeslimYeri = dal.FarkliTeslimYeri;
			this.SeriNo = dal.SeriNo;
			this.Kosul = dal.Kosul;
			this.SatirBaziVadeTarihi = dal.SatirBaziVadeTarihi;
			this.SatirBaziVadeGunu = dal.SatirBaziVadeGunu;
			this.MusteriRiskUyarisi = dal.MusteriRiskUyarisi;			
		}
		public void ToCom(ref FatParametre dal)
		{

		}
		public void ToComUpdated(ref FatParametre dal)
		{

		}
		/// <summary>
		/// Fills the flags from the current NetRS record. Each property is set only if two
		/// conditions hold: the property has an entry in the attribute table, and the record set
		/// has a column with that entry's ColumnName. For example, if rs has a column for OzelKod1
		/// but none for OzelKod2, only OzelKod1 is assigned and OzelKod2 keeps its previous value.
		/// </summary>
		public void ToJson(NetRsDisabled rs)
		{
			JXCLassPropertyAttribute column = null;
			// The set of column names in rs, read once per call, lets each block below skip a
			// property whose column this record set does not contain.
			Hashtable columns = ModelCommon.ColumnNames(rs);
			//Tablodaki property isimleri
			if(table.isNotAssigned())
			{
				// Built lazily by reflection over the runtime type. Whichever reader runs first
				// builds the table, and the other reader reuses it.
				table = ModelCommon.GetClassAllProperty(GetType());

			}
			// The ternary avoids a KeyNotFoundException for a property without an attribute entry.
			// The resulting null then fails the isAssigned check, so that property is skipped
			// rather than read.
			column = table.ContainsKey("OzelKod1") ? table["OzelKod1"] : null;
			if (column.isAssigned() && columns.ContainsKey(column.ColumnName))
			{
				// ModelCommon.GetValue reads the column named by the attribute and returns the
				// value stored into the nullable bool. Any conversion happens inside that call.
				this.OzelKod1 = ModelCommon.GetValue(rs,column);
			}
			column = table.ContainsKey("OzelKod2") ? table["OzelKod2"] : null;
			if (column.isAssigned() && columns.ContainsKey(column.ColumnName))
			{
				this.OzelKod2 = ModelCommon.GetValue(rs,column);
			}
			column = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
			if (column.isAssigned() && columns.ContainsKey(column.ColumnName))
			{
				this.Aciklama = ModelCommon.GetValue(rs,column);
			}
			column = table.ContainsKey("StoktanAyir") ? table["StoktanAyir"] : null;
			if (column.isAssigned() && columns.ContainsKey(column.ColumnName))
			{
				this.StoktanAyir = ModelCommon.GetValue(rs,column);
			}
			column = table.ContainsKey("SiparisOnay") ? table["SiparisOnay"] : null;
			if (column.isAssigned() && columns.ContainsKey(column.ColumnName))
			{
				this.SiparisOnay = ModelCommon.GetValue(rs,column);
			}
			column = table.ContainsKey("OzelNakliye") ? table["OzelNakliye"] : null;
			if (column.isAssigned() && columns.ContainsKey(column.ColumnName))
			{
				this.OzelNakliye = ModelCommon.GetValue(rs,column);
			}
			column = table.ContainsKey("Ekalan") ? table["Ekalan"] : null;
			if (column.isAssigned() && columns.ContainsKey(column.ColumnName))
			{
				this.Ekalan = ModelCommon.GetValue(rs,column);
			}
			column = table.ContainsKey("SatirBazindaTeslimCari") ? table["SatirBazindaTeslimCari"] : null;
			if (column.isAssigned() && columns.ContainsKey(column.ColumnName))
			{
				this.SatirBazindaTeslimCari = ModelCommon.GetValue(rs,column);
			}
			column = table.ContainsKey("SatirBazindaTeslimTarihi") ? table["SatirBazindaTeslimTarihi"] : null;
			if (column.isAssigned() && columns.ContainsKey(column.ColumnName))
			{
				this.SatirBazindaTeslimTarihi = ModelCommon.GetValue(rs,column);
			}
			column = table.ContainsKey("SatisEkSorgu") ? table["SatisEkSorgu"] : null;
			if (column.isAssigned() && columns.ContainsKey(column.ColumnName))
			{
				this.SatisEkSorgu = ModelCommon.GetValue(rs,column);
			}
			column = table.ContainsKey("Referans") ? table["Referans"] : null;
			if (column.isAssigned() && columns.ContainsKey(column.ColumnName))
			{
				this.Referans = ModelCommon.GetValue(rs,column);
			}
			column = table.ContainsKey("FarkliTeslimYeri") ? table["FarkliTeslimYeri"] : null;
			if (column.isAssigned() && columns.ContainsKey(column.ColumnName))
			{
				this.FarkliTeslimYeri = ModelCommon.GetValue(rs,column);
			}
			column = table.ContainsKey("SeriNo") ? table["SeriNo"] : null;
			if (column.isAssigned() && columns.ContainsKey(column.ColumnName))
			{
				this.SeriNo = ModelCommon.GetValue(rs,column);
			}
			column = table.ContainsKey("Kosul") ? table["Kosul"] : null;
			if (column.isAssigned() && columns.ContainsKey(column.ColumnName))
			{
				this.Kosul = ModelCommon.GetValue(rs,column);
			}
			column = table.ContainsKey("SatirBaziVadeTarihi") ? table["SatirBaziVadeTarihi"] : null;
			if (column.isAssigned() && columns.ContainsKey(column.ColumnName))
			{
				this.SatirBaziVadeTarihi = ModelCommon.GetValue(rs,column);
			}
			column = table.ContainsKey("SatirBaziVadeGunu") ? table["SatirBaziVadeGunu"] : null;
			if (column.isAssigned() && columns.ContainsKey(column.ColumnName))
			{
				this.SatirBaziVadeGunu = ModelCommon.GetValue(rs,column);
			}
			column = table.ContainsKey("MusteriRiskUyarisi") ? table["MusteriRiskUyarisi"] : null;
			if (column.isAssigned() && columns.ContainsKey(column.ColumnName))
			{
				// The last block follows the same two-step check as the first. A new flag needs
				// its own block here, in the DataRow reader and in the FatParametre copy, or it
				// stays unset when read from those sources.
				this.MusteriRiskUyarisi = ModelCommon.GetValue(rs,column);
			}
		} 
 
		/// <summary>
		/// Fills the flags from a DataRow. Unlike the NetRS reader, it checks only that the
		/// property has an attribute entry, not that the row contains the matching column. What
		/// happens for a column the row lacks is therefore decided inside ModelCommon.GetValue.
		/// </summary>
		public void ToJson(DataRow rs)
		{
			//Tablodaki property isimleri
			if(table.isNotAssigned())
			{
				// Same lazy build as in the NetRS reader, sharing the same static table.
				table = ModelCommon.GetClassAllProperty(GetType());

			}
			// ContainsKey guards the indexer, so a property without an attribute entry is left
			// untouched instead of throwing.
			if (table.ContainsKey("OzelKod1"))
			{
				this.OzelKod1 = ModelCommon.GetValue(rs, table["OzelKod1"]);
			}
			if (table.ContainsKey("OzelKod2"))
			{
				this.OzelKod2 = ModelCommon.GetValue(rs, table["OzelKod2"]);
			}
			if (table.ContainsKey("Aciklama"))
			{
				this.Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
			}
			if (table.ContainsKey("StoktanAyir"))
			{
				this.StoktanAyir = ModelCommon.GetValue(rs, table["StoktanAyir"]);
			}
			if (table.ContainsKey("SiparisOnay"))
			{
				this.SiparisOnay = ModelCommon.GetValue(rs, table["SiparisOnay"]);
			}
			if (table.ContainsKey("OzelNakliye"))
			{
				this.OzelNakliye = ModelCommon.GetValue(rs, table["OzelNakliye"]);
			}
			if (table.ContainsKey("Ekalan"))
			{
				this.Ekalan = ModelCommon.GetValue(rs, table["Ekalan"]);
			}
			if (table.ContainsKey("SatirBazindaTeslimCari"))
			{
				this.SatirBazindaTeslimCari = ModelCommon.GetValue(rs, table["SatirBazindaTeslimCari"]);
			}
			if (table.ContainsKey("SatirBazindaTeslimTarihi"))
			{
				this.SatirBazindaTeslimTarihi = ModelCommon.GetValue(rs, table["SatirBazindaTeslimTarihi"]);
			}
			if (table.ContainsKey("SatisEkSorgu"))
			{
				this.SatisEkSorgu = ModelCommon.GetValue(rs, table["SatisEkSorgu"]);
			}
			if (table.ContainsKey("Referans"))
			{
				this.Referans = ModelCommon.GetValue(rs, table["Referans"]);
			}
			if (table.ContainsKey("FarkliTeslimYeri"))
			{
				this.FarkliTeslimYeri = ModelCommon.GetValue(rs, table["FarkliTeslimYeri"]);
			}
			if (table.ContainsKey("SeriNo"))
			{
				this.SeriNo = ModelCommon.GetValue(rs, table["SeriNo"]);
			}
			if (table.ContainsKey("Kosul"))
			{
				this.Kosul = ModelCommon.GetValue(rs, table["Kosul"]);
			}
			if (table.ContainsKey("SatirBaziVadeTarihi"))
			{
				this.SatirBaziVadeTarihi = ModelCommon.GetValue(rs, table["SatirBaziVadeTarihi"]);
			}
			if (table.ContainsKey("SatirBaziVadeGunu"))
			{
				this.SatirBaziVadeGunu = ModelCommon.GetValue(rs, table["SatirBaziVadeGunu"]);
			}
			if (table.ContainsKey("MusteriRiskUyarisi"))
			{
				// As with every flag here, the value comes straight from GetValue, so a database
				// null may leave the property null and drop it from the JSON.
				this.MusteriRiskUyarisi = ModelCommon.GetValue(rs, table["MusteriRiskUyarisi"]);
			}
		} 
	}
}
