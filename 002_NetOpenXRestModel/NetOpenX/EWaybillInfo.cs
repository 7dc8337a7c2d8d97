/*
 * Converts e-waybill supplementary data between four shapes: the EIrsEkBilgi object from
 * NetOpenX50, this JSON-serializable model, a NetRS recordset and a DataRow. ToJson(EIrsEkBilgi)
 * copies every field out of the object into the model. ToCom and ToComUpdated push the model's set
 * values back into the object passed by ref. The two row-based ToJson overloads fill the model
 * from query results. They do so through the static table of per-property mapping metadata, which
 * is built by reflection on the first row read and then shared by all instances.
 */
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Data;
using NetOpenX50;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// The class-level attribute pairs this model with TBLEIRSEK and GIB_FATIRS_NO. None of the
    /// methods below read it; the row readers use only the per-property attributes.
    /// </summary>
    [JXCLass("TBLEIRSEK", "GIB_FATIRS_NO")]
	public class EWaybillInfo : IModel
	{
		/// <summary>
		/// Cache keyed by C# property name, for example "PLAKA", whose values carry the mapped
		/// ColumnName. It is static, so it is filled once per process by whichever row-based ToJson
		/// runs first, and later calls reuse it.
		/// </summary>
		private static Dictionary<string, JXCLassPropertyAttribute> table;

		/// <summary>
		/// Meta has no JXCLassProperty attribute, so neither row reader fills it and neither ToCom
		/// method writes it. Like every property here it is left out of JSON output when null.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Core.Models.DTO.Meta Meta { get; set; }
		
		/// <summary>
		/// Ignoring nulls means fields never filled stay out of the serialized JSON. The
		/// JXCLassProperty name is the recordset column read for this property, so PLAKA is read
		/// from LICENSEPLATEID rather than from a column named PLAKA.
		/// </summary>
		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("LICENSEPLATEID")]
		public string PLAKA { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("CARRIERVKN")]
		public string TASIYICIVKN { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("CARRIERNAME")]
		public string TASIYICIADI { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("CARRIERSUBCITY")]
		public string TASIYICIILCE { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("CARRIERCITY")]
		public string TASIYICIIL { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("CARRIERCOUNTRY")]
		public string TASIYICIULKE { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("CARRIERPOSTAL")]
		public string TASIYICIPOSTAKODU { get; set; }

		/// <summary>
		/// The driver fields come in three numbered groups of name, family name, title and ID, each
		/// mapped to its own DPERSONn column. They are handled one by one in every method, with no
		/// loop.
		/// </summary>
		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("DPERSON1FIRSTNAME")]
		public string SOFOR1ADI { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("DPERSON1FAMILYNAME")]
		public string SOFOR1SOYADI { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("DPERSON1TITLE")]
		public string SOFOR1ACIKLAMA { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("DPERSON1NID")]
		public string SOFOR1TCKN { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("DPERSON2FIRSTNAME")]
		public string SOFOR2ADI { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("DPERSON2FAMILYNAME")]
		public string SOFOR2SOYADI { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("DPERSON2TITLE")]
		public string SOFOR2ACIKLAMA { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("DPERSON2NID")]
		public string SOFOR2TCKN { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("DPERSON3FIRSTNAME")]
		public string SOFOR3ADI { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("DPERSON3FAMILYNAME")]
		public string SOFOR3SOYADI { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("DPERSON3TITLE")]
		public string SOFOR3ACIKLAMA { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("DPERSON3NID")]
		public string SOFOR3TCKN { get; set; }

		/// <summary>
		/// Nullable so that null can mean "not supplied". ToCom and ToComUpdated skip a null date
		/// and leave the object's date unchanged.
		/// </summary>
		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("SEVKTAR")]
		public DateTime? SEVKTAR { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("DORSEPLAKA1")]
		public string DORSEPLAKA1 { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("DORSEPLAKA2")]
		public string DORSEPLAKA2 { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("DORSEPLAKA3")]
		public string DORSEPLAKA3 { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("MATBUNO")]
		public string MATBUNO { get; set; }

		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("MATBUTARIH")]
		public DateTime? MATBUTARIH { get; set; }

		/// <summary>
		/// Nullable bool gives three states. Null is skipped on write, while an explicit false is
		/// still written to the object.
		/// </summary>
		[JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
		[JXCLassProperty("MATBUKULLANILSIN")]
		public bool? MATBUKULLANILSIN { get; set; }

		/// <summary>
		/// Copies every field from the object into the model without any check. Values the model
		/// already held are overwritten, even when the object holds empty values.
		/// </summary>
		public void ToJson(EIrsEkBilgi dal)
		{
			PLAKA = dal.PLAKA;
			TASIYICIVKN = dal.TASIYICIVKN;
			TASIYICIADI = dal.TASIYICIADI;
			TASIYICIILCE = dal.TASIYICIILCE;
			TASIYICIIL = dal.TASIYICIIL;
			TASIYICIULKE = dal.TASIYICIULKE;
			TASIYICIPOSTAKODU = dal.TASIYICIPOSTAKODU;
			SOFOR1ADI = dal.SOFOR1ADI;
			SOFOR1SOYADI = dal.SOFOR1SOYADI;
			SOFOR1ACIKLAMA = dal.SOFOR1ACIKLAMA;
			SOFOR1TCKN = dal.SOFOR1TCKN;
			SOFOR2ADI = dal.SOFOR2ADI;
			SOFOR2SOYADI = dal.SOFOR2SOYADI;
			SOFOR2ACIKLAMA = dal.SOFOR2ACIKLAMA;
			SOFOR2TCKN = dal.SOFOR2TCKN;
			SOFOR3ADI = dal.SOFOR3ADI;
			SOFOR3SOYADI = dal.SOFOR3SOYADI;
			SOFOR3ACIKLAMA = dal.SOFOR3ACIKLAMA;
			SOFOR3TCKN = dal.SOFOR3TCKN;
			// Only the two date reads are guarded. If reading the date from the object throws, the
			// model gets null and the remaining fields are still copied.
			try { SEVKTAR=dal.SEVKTAR; } catch { SEVKTAR = null; }
			DORSEPLAKA1 = dal.DORSEPLAKA1;
			DORSEPLAKA2 = dal.DORSEPLAKA2;
			DORSEPLAKA3 = dal.DORSEPLAKA3;
			MATBUNO = dal.MATBUNO;
			try { MATBUTARIH = dal.MATBUTARIH; } catch { MATBUTARIH = null; }
			MATBUKULLANILSIN = dal.MATBUKULLANILSIN;
		}

		/// <summary>
		/// Writes the model back into the object as a partial update. A string is written only when
		/// it passes isAssigned, and a nullable value only when it is non-null. Anything else keeps
		/// the object's current value.
		/// </summary>
		public void ToCom(ref EIrsEkBilgi dal)
		{
			if(PLAKA.isAssigned())dal.PLAKA=PLAKA;
			if(TASIYICIVKN.isAssigned())dal.TASIYICIVKN=TASIYICIVKN;
			if(TASIYICIADI.isAssigned())dal.TASIYICIADI=TASIYICIADI;
			if(TASIYICIILCE.isAssigned())dal.TASIYICIILCE=TASIYICIILCE;
			if(TASIYICIIL.isAssigned())dal.TASIYICIIL=TASIYICIIL;
			if(TASIYICIULKE.isAssigned())dal.TASIYICIULKE=TASIYICIULKE;
			if(TASIYICIPOSTAKODU.isAssigned())dal.TASIYICIPOSTAKODU=TASIYICIPOSTAKODU;
			if(SOFOR1ADI.isAssigned())dal.SOFOR1ADI=SOFOR1ADI;
			if(SOFOR1SOYADI.isAssigned())dal.SOFOR1SOYADI=SOFOR1SOYADI;
			if(SOFOR1ACIKLAMA.isAssigned())dal.SOFOR1ACIKLAMA=SOFOR1ACIKLAMA;
			if(SOFOR1TCKN.isAssigned())dal.SOFOR1TCKN=SOFOR1TCKN;
			if(SOFOR2ADI.isAssigned())dal.SOFOR2ADI=SOFOR2ADI;
			if(SOFOR2SOYADI.isAssigned())dal.SOFOR2SOYADI=SOFOR2SOYADI;
			if(SOFOR2ACIKLAMA.isAssigned())dal.SOFOR2ACIKLAMA=SOFOR2ACIKLAMA;
			if(SOFOR2TCKN.isAssigned())dal.SOFOR2TCKN=SOFOR2TCKN;
			if(SOFOR3ADI.isAssigned())dal.SOFOR3ADI=SOFOR3ADI;
			if(SOFOR3SOYADI.isAssigned())dal.SOFOR3SOYADI=SOFOR3SOYADI;
			if(SOFOR3ACIKLAMA.isAssigned())dal.SOFOR3ACIKLAMA=SOFOR3ACIKLAMA;
			if(SOFOR3TCKN.isAssigned())dal.SOFOR3TCKN=SOFOR3TCKN;
			// If the object's setter throws, the catch does not touch the object. It replaces the
			// model's own SEVKTAR with DateTime.MinValue, and the remaining fields are still
			// written.
			if(SEVKTAR != null)
				try{ dal.SEVKTAR = SEVKTAR??DateTime.MinValue; } catch {SEVKTAR=DateTime.MinValue;};
			if(DORSEPLAKA1.isAssigned())dal.DORSEPLAKA1=DORSEPLAKA1;
			if(DORSEPLAKA2.isAssigned())dal.DORSEPLAKA2=DORSEPLAKA2;
			if(DORSEPLAKA3.isAssigned())dal.DORSEPLAKA3=DORSEPLAKA3;
			if(MATBUNO.isAssigned())dal.MATBUNO=MATBUNO;
			if(MATBUTARIH != null)
				try{ dal.MATBUTARIH = MATBUTARIH??DateTime.MinValue; } catch {MATBUTARIH=DateTime.MinValue;};
			// The null check happens before the write, so false is written as false. The default
			// fallback is reached only when the value is null, and the check above excludes that
			// case.
			if(MATBUKULLANILSIN != null)
				dal.MATBUKULLANILSIN = MATBUKULLANILSIN??default;
		}

		/// <summary>
		/// Same partial update as ToCom, except each field is also compared with the object's
		/// current value and written only when it differs. For example, with PLAKA "34ABC" on both
		/// sides no setter is called, while "34ABC" against "06XYZ" writes "34ABC".
		/// </summary>
		public void ToComUpdated(ref EIrsEkBilgi dal)
		{
			if(PLAKA.isAssigned() && PLAKA!=dal.PLAKA)dal.PLAKA=PLAKA;
			if(TASIYICIVKN.isAssigned() && TASIYICIVKN!=dal.TASIYICIVKN)dal.TASIYICIVKN=TASIYICIVKN;
			if(TASIYICIADI.isAssigned() && TASIYICIADI!=dal.TASIYICIADI)dal.TASIYICIADI=TASIYICIADI;
			if(TASIYICIILCE.isAssigned() && TASIYICIILCE!=dal.TASIYICIILCE)dal.TASIYICIILCE=TASIYICIILCE;
			if(TASIYICIIL.isAssigned() && TASIYICIIL!=dal.TASIYICIIL)dal.TASIYICIIL=TASIYICIIL;
			if(TASIYICIULKE.isAssigned() && TASIYICIULKE!=dal.TASIYICIULKE)dal.TASIYICIULKE=TASIYICIULKE;
			if(TASIYICIPOSTAKODU.isAssigned() && TASIYICIPOSTAKODU!=dal.TASIYICIPOSTAKODU)dal.TASIYICIPOSTAKODU=TASIYICIPOSTAKODU;
			if(SOFOR1ADI.isAssigned() && SOFOR1ADI!=dal.SOFOR1ADI)dal.SOFOR1ADI=SOFOR1ADI;
			if(SOFOR1SOYADI.isAssigned() && SOFOR1SOYADI!=dal.SOFOR1SOYADI)dal.SOFOR1SOYADI=SOFOR1SOYADI;
			if(SOFOR1ACIKLAMA.isAssigned() && SOFOR1ACIKLAMA!=dal.SOFOR1ACIKLAMA)dal.SOFOR1ACIKLAMA=SOFOR1ACIKLAMA;
			if(SOFOR1TCKN.isAssigned() && SOFOR1TCKN!=dal.SOFOR1TCKN)dal.SOFOR1TCKN=SOFOR1TCKN;
			if(SOFOR2ADI.isAssigned() && SOFOR2ADI!=dal.SOFOR2ADI)dal.SOFOR2ADI=SOFOR2ADI;
			if(SOFOR2SOYADI.isAssigned() && SOFOR2SOYADI!=dal.SOFOR2SOYADI)dal.SOFOR2SOYADI=SOFOR2SOYADI;
			if(SOFOR2ACIKLAMA.isAssigned() && SOFOR2ACIKLAMA!=dal.SOFOR2ACIKLAMA)dal.SOFOR2ACIKLAMA=SOFOR2ACIKLAMA;
			if(SOFOR2TCKN.isAssigned() && SOFOR2TCKN!=dal.SOFOR2TCKN)dal.SOFOR2TCKN=SOFOR2TCKN;
			if(SOFOR3ADI.isAssigned() && SOFOR3ADI!=dal.SOFOR3ADI)dal.SOFOR3ADI=SOFOR3ADI;
			if(SOFOR3SOYADI.isAssigned() && SOFOR3SOYADI!=dal.SOFOR3SOYADI)dal.SOFOR3SOYADI=SOFOR3SOYADI;
			if(SOFOR3ACIKLAMA.isAssigned() && SOFOR3ACIKLAMA!=dal.SOFOR3ACIKLAMA)dal.SOFOR3ACIKLAMA=SOFOR3ACIKLAMA;
			if(SOFOR3TCKN.isAssigned() && SOFOR3TCKN!=dal.SOFOR3TCKN)dal.SOFOR3TCKN=SOFOR3TCKN;
			// The comparison sits inside the try, so an exception while reading the object's
			// current date is caught too. In that case the model's SEVKTAR becomes
			// DateTime.MinValue.
			if(SEVKTAR != null)
				try { if(SEVKTAR!=dal.SEVKTAR)dal.SEVKTAR = SEVKTAR??DateTime.MinValue; } catch {SEVKTAR=DateTime.MinValue;};
			if(DORSEPLAKA1.isAssigned() && DORSEPLAKA1!=dal.DORSEPLAKA1)dal.DORSEPLAKA1=DORSEPLAKA1;
			if(DORSEPLAKA2.isAssigned() && DORSEPLAKA2!=dal.DORSEPLAKA2)dal.DORSEPLAKA2=DORSEPLAKA2;
			if(DORSEPLAKA3.isAssigned() && DORSEPLAKA3!=dal.DORSEPLAKA3)dal.DORSEPLAKA3=DORSEPLAKA3;
			if(MATBUNO.isAssigned() && MATBUNO!=dal.MATBUNO)dal.MATBUNO=MATBUNO;
			if(MATBUTARIH != null)
				try { if(MATBUTARIH!=dal.MATBUTARIH)dal.MATBUTARIH = MATBUTARIH??DateTime.MinValue; } catch {MATBUTARIH=DateTime.MinValue;};
			// Writes only when the model holds a value different from the object's. A model value
			// of false against an object value of true triggers a write.
			if(MATBUKULLANILSIN != null)
				if(MATBUKULLANILSIN!=dal.MATBUKULLANILSIN)dal.MATBUKULLANILSIN = MATBUKULLANILSIN??default;
		}

		/// <summary>
		/// Fills the model from the current record of a NetRS. A property is read only if it has
		/// table metadata and its mapped column appears in the recordset's column names. Properties
		/// whose column is absent keep their previous values.
		/// </summary>
		public void ToJson(NetRS rs)
		{
			Core.Models.Attributes.JXCLassPropertyAttribute temp = null;
			// Column names are collected once per call so that each property check below is a
			// dictionary lookup.
			var names = ModelCommon.ColumnNames(rs);
			// The table is built lazily here, so the first call of either row-based overload pays
			// the reflection cost.
			if (table.isNotAssigned())
				table = ModelCommon.GetClassAllProperty(this.GetType());

			// temp is reused for every property. A property missing from table yields null and is
			// skipped by the isAssigned check.
			temp = table.ContainsKey("PLAKA") ? table["PLAKA"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				PLAKA = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("TASIYICIVKN") ? table["TASIYICIVKN"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				TASIYICIVKN = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("TASIYICIADI") ? table["TASIYICIADI"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				TASIYICIADI = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("TASIYICIILCE") ? table["TASIYICIILCE"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				TASIYICIILCE = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("TASIYICIIL") ? table["TASIYICIIL"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				TASIYICIIL = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("TASIYICIULKE") ? table["TASIYICIULKE"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				TASIYICIULKE = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("TASIYICIPOSTAKODU") ? table["TASIYICIPOSTAKODU"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				TASIYICIPOSTAKODU = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("SOFOR1ADI") ? table["SOFOR1ADI"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				SOFOR1ADI = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("SOFOR1SOYADI") ? table["SOFOR1SOYADI"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				SOFOR1SOYADI = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("SOFOR1ACIKLAMA") ? table["SOFOR1ACIKLAMA"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				SOFOR1ACIKLAMA = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("SOFOR1TCKN") ? table["SOFOR1TCKN"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				SOFOR1TCKN = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("SOFOR2ADI") ? table["SOFOR2ADI"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				SOFOR2ADI = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("SOFOR2SOYADI") ? table["SOFOR2SOYADI"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				SOFOR2SOYADI = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("SOFOR2ACIKLAMA") ? table["SOFOR2ACIKLAMA"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				SOFOR2ACIKLAMA = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("SOFOR2TCKN") ? table["SOFOR2TCKN"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				SOFOR2TCKN = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("SOFOR3ADI") ? table["SOFOR3ADI"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				SOFOR3ADI = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("SOFOR3SOYADI") ? table["SOFOR3SOYADI"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				SOFOR3SOYADI = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("SOFOR3ACIKLAMA") ? table["SOFOR3ACIKLAMA"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				SOFOR3ACIKLAMA = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("SOFOR3TCKN") ? table["SOFOR3TCKN"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				SOFOR3TCKN = ModelCommon.GetValue(rs, temp);
			// The try covers both the metadata lookup and the value read. Any failure while
			// reading the shipment date leaves SEVKTAR null, and the rest of the fields are still
			// read.
			try {
				temp = table.ContainsKey("SEVKTAR") ? table["SEVKTAR"] : null;
				if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
					SEVKTAR = ModelCommon.GetValue(rs, temp);
			} catch { SEVKTAR = null; }
			temp = table.ContainsKey("DORSEPLAKA1") ? table["DORSEPLAKA1"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				DORSEPLAKA1 = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("DORSEPLAKA2") ? table["DORSEPLAKA2"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				DORSEPLAKA2 = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("DORSEPLAKA3") ? table["DORSEPLAKA3"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				DORSEPLAKA3 = ModelCommon.GetValue(rs, temp);
			temp = table.ContainsKey("MATBUNO") ? table["MATBUNO"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				MATBUNO = ModelCommon.GetValue(rs, temp);
			// Same guard as for SEVKTAR. A failure while reading MATBUTARIH sets it to null and
			// does not stop the remaining fields.
			try {
				temp = table.ContainsKey("MATBUTARIH") ? table["MATBUTARIH"] : null;
				if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
					MATBUTARIH = ModelCommon.GetValue(rs, temp);
			} catch { MATBUTARIH = null; }
			// MATBUKULLANILSIN is the last field and has no try. A failure while reading it
			// propagates to the caller after every earlier field has already been assigned.
			temp = table.ContainsKey("MATBUKULLANILSIN") ? table["MATBUKULLANILSIN"] : null;
			if (temp.isAssigned() && names.ContainsKey(temp.ColumnName))
				MATBUKULLANILSIN = ModelCommon.GetValue(rs, temp);
		}

		/// <summary>
		/// Fills the model from a DataRow using the same cached table. Unlike the NetRS overload
		/// there is no column-presence check. Every property found in table is read from the row by
		/// its mapped metadata.
		/// </summary>
		public void ToJson(DataRow rs)
		{
			// Shares the static cache with the NetRS overload, so whichever overload runs first
			// builds it.
			if (table.isNotAssigned())
				table = ModelCommon.GetClassAllProperty(this.GetType());

			if (table.ContainsKey("PLAKA"))
				PLAKA = ModelCommon.GetValue(rs, table["PLAKA"]);
			if (table.ContainsKey("TASIYICIVKN"))
				TASIYICIVKN = ModelCommon.GetValue(rs, table["TASIYICIVKN"]);
			if (table.ContainsKey("TASIYICIADI"))
				TASIYICIADI = ModelCommon.GetValue(rs, table["TASIYICIADI"]);
			if (table.ContainsKey("TASIYICIILCE"))
				TASIYICIILCE = ModelCommon.GetValue(rs, table["TASIYICIILCE"]);
			if (table.ContainsKey("TASIYICIIL"))
				TASIYICIIL = ModelCommon.GetValue(rs, table["TASIYICIIL"]);
			if (table.ContainsKey("TASIYICIULKE"))
				TASIYICIULKE = ModelCommon.GetValue(rs, table["TASIYICIULKE"]);
			if (table.ContainsKey("TASIYICIPOSTAKODU"))
				TASIYICIPOSTAKODU = ModelCommon.GetValue(rs, table["TASIYICIPOSTAKODU"]);
			if (table.ContainsKey("SOFOR1ADI"))
				SOFOR1ADI = ModelCommon.GetValue(rs, table["SOFOR1ADI"]);
			if (table.ContainsKey("SOFOR1SOYADI"))
				SOFOR1SOYADI = ModelCommon.GetValue(rs, table["SOFOR1SOYADI"]);
			if (table.ContainsKey("SOFOR1ACIKLAMA"))
				SOFOR1ACIKLAMA = ModelCommon.GetValue(rs, table["SOFOR1ACIKLAMA"]);
			if (table.ContainsKey("SOFOR1TCKN"))
				SOFOR1TCKN = ModelCommon.GetValue(rs, table["SOFOR1TCKN"]);
			if (table.ContainsKey("SOFOR2ADI"))
				SOFOR2ADI = ModelCommon.GetValue(rs, table["SOFOR2ADI"]);
			if (table.ContainsKey("SOFOR2SOYADI"))
				SOFOR2SOYADI = ModelCommon.GetValue(rs, table["SOFOR2SOYADI"]);
			if (table.ContainsKey("SOFOR2ACIKLAMA"))
				SOFOR2ACIKLAMA = ModelCommon.GetValue(rs, table["SOFOR2ACIKLAMA"]);
			if (table.ContainsKey("SOFOR2TCKN"))
				SOFOR2TCKN = ModelCommon.GetValue(rs, table["SOFOR2TCKN"]);
			if (table.ContainsKey("SOFOR3ADI"))
				SOFOR3ADI = ModelCommon.GetValue(rs, table["SOFOR3ADI"]);
			if (table.ContainsKey("SOFOR3SOYADI"))
				SOFOR3SOYADI = ModelCommon.GetValue(rs, table["SOFOR3SOYADI"]);
			if (table.ContainsKey("SOFOR3ACIKLAMA"))
				SOFOR3ACIKLAMA = ModelCommon.GetValue(rs, table["SOFOR3ACIKLAMA"]);
			if (table.ContainsKey("SOFOR3TCKN"))
				SOFOR3TCKN = ModelCommon.GetValue(rs, table["SOFOR3TCKN"]);
			// Only the two date reads are guarded. A failure sets the date to null and lets the
			// remaining fields be read.
			try {
			if (table.ContainsKey("SEVKTAR"))
				SEVKTAR = ModelCommon.GetValue(rs, table["SEVKTAR"]);
			} catch { SEVKTAR = null; }
			if (table.ContainsKey("DORSEPLAKA1"))
				DORSEPLAKA1 = ModelCommon.GetValue(rs, table["DORSEPLAKA1"]);
			if (table.ContainsKey("DORSEPLAKA2"))
				DORSEPLAKA2 = ModelCommon.GetValue(rs, table["DORSEPLAKA2"]);
			if (table.ContainsKey("DORSEPLAKA3"))
				DORSEPLAKA3 = ModelCommon.GetValue(rs, table["DORSEPLAKA3"]);
			if (table.ContainsKey("MATBUNO"))
				MATBUNO = ModelCommon.GetValue(rs, table["MATBUNO"]);
			// A failed MATBUTARIH read becomes null. The other fields' reads are unaffected.
			try {
			if (table.ContainsKey("MATBUTARIH"))
				MATBUTARIH = ModelCommon.GetValue(rs, table["MATBUTARIH"]);
			} catch { MATBUTARIH = null; }
			// This last field has no guard. An exception here leaves all earlier fields already
			// filled in from the row.
			if (table.ContainsKey("MATBUKULLANILSIN"))
				MATBUKULLANILSIN = ModelCommon.GetValue(rs, table["MATBUKULLANILSIN"]);
		}

	}
}
