/*
 * Moves e-document settings between four shapes: a NetOpenX50.EBelge object, this
 * JSON-serializable model, a NetRS recordset row and a DataRow. ToJson(EBelge) and the two
 * row-based ToJson overloads fill this instance's properties. ToCom and ToComUpdated push the
 * non-null properties back onto an EBelge. The row overloads share the static table, which is
 * built once per process from this type's property attributes and tells them which column feeds
 * each property. Most settings are nullable, so null means "not supplied": it is left out of JSON
 * output and left untouched on the target object.
 */
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using System.Data;
namespace NetOpenX.Rest.Model.NetOpenX
{
	public class EDocument : IModel
	{
		/// <summary>
		/// Property name to its JXCLassPropertyAttribute, whose ColumnName links the property to a
		/// row column. The table is static, so every EDocument instance reuses the map that the
		/// first row-based ToJson call builds. Only the two row overloads fill or read it.
		/// </summary>
		private static Dictionary<string, JXCLassPropertyAttribute> table;

		/// <summary>
		/// With NullValueHandling.Ignore, a null property is dropped from the serialized JSON
		/// instead of being written as null. The same attribute is used on every serialized setting
		/// below.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Meta Meta { get; set; }

		/// <summary>
		/// Excluded from JSON, and none of the mapping methods in this class read or assign it.
		/// </summary>
		[JsonIgnore]
		public int? Handle { get; set; }

		/// <summary>
		/// Excluded from JSON. It is filled by ToJson(EBelge) and the row overloads, but neither
		/// ToCom nor ToComUpdated writes it back, so it only flows inward.
		/// </summary>
		[JsonIgnore]
		public string Name { get; set; }

		[JsonIgnore]
		public JKernel Kernel { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? TransactSupport { get; set; }

		[JsonIgnore]
		public Company Sirket { get; set; }

		/// <summary>
		/// Read in by ToJson(EBelge) and the row overloads, but, like Name and UseLog, never
		/// written back by ToCom or ToComUpdated.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? MuhasebelesmisBelge { get; set; }

		/// <summary>
		/// Hidden from JSON and, like Name, only read from the source object, never pushed back to
		/// it.
		/// </summary>
		[JsonIgnore]
		public bool? UseLog { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string BelgeNo { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public JTEBelgeTip? Tip { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? DizaynNo { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? GonderimSekliEPosta { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? InternetSatisTip { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? ProformaBelge { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? SubelerDahil { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? TeslimCaridenOlustur { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? DizaynKontrol { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? DovizliOlustur { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? NetsisServiseGonder { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? Ihracat { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? SiparisBilgiBas { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? SatirIskDikkateAlma { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? BedelsizIhracat { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? FiyatBilgileriBasilsin { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public JTEBelgeKaynakTipi? KaynakTip { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? KalemlerKumuleEdilsin { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? EBelgeAPI { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? IptalKontrol { get; set; }

		/// <summary>
		/// Copies every setting from the EBelge unconditionally, so afterwards each bool and int
		/// property holds a value even if it was null before. Meta, Handle, Kernel and Sirket are
		/// left unchanged.
		/// </summary>
		public void ToJson(NetOpenX50.EBelge dal)
		{
			Name = dal.Name;
			TransactSupport = dal.TransactSupport;
			MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
			UseLog = dal.UseLog;
			BelgeNo = dal.BelgeNo;
			// Any exception while reading dal.Tip or converting it with ToJEnum is swallowed. Tip
			// is then null, so JSON omits it and the rest of the copy still runs.
			try
			{
				Tip = (JTEBelgeTip?)dal.Tip.ToJEnum();
			}
			catch
			{
				Tip = default(JTEBelgeTip?);
			}
			// The plain copies resume after the guarded enum. Only the two enum properties go
			// through ToJEnum; every other setting is assigned directly from the EBelge.
			DizaynNo = dal.DizaynNo;
			GonderimSekliEPosta = dal.GonderimSekliEPosta;
			InternetSatisTip = dal.InternetSatisTip;
			ProformaBelge = dal.ProformaBelge;
			SubelerDahil = dal.SubelerDahil;
			TeslimCaridenOlustur = dal.TeslimCaridenOlustur;
			DizaynKontrol = dal.DizaynKontrol;
			DovizliOlustur = dal.DovizliOlustur;
			NetsisServiseGonder = dal.NetsisServiseGonder;
			Ihracat = dal.Ihracat;
			SiparisBilgiBas = dal.SiparisBilgiBas;
			SatirIskDikkateAlma = dal.SatirIskDikkateAlma;
			BedelsizIhracat = dal.BedelsizIhracat;
			FiyatBilgileriBasilsin = dal.FiyatBilgileriBasilsin;
			// Same guarded conversion as Tip. A failure leaves KaynakTip null instead of aborting
			// the whole copy.
			try
			{
				KaynakTip = (JTEBelgeKaynakTipi?)dal.KaynakTip.ToJEnum();
			}
			catch
			{
				KaynakTip = default(JTEBelgeKaynakTipi?);
			}
			KalemlerKumuleEdilsin = dal.KalemlerKumuleEdilsin;
			EBelgeAPI = dal.EBelgeAPI;
			IptalKontrol = dal.IptalKontrol;
		}

		/// <summary>
		/// Writes a property onto the EBelge only when it has a value, so a partial model changes
		/// only the settings it carries. For example, if only DizaynNo = 4 is set, just
		/// dal.DizaynNo is assigned and everything else on dal keeps its current value.
		/// </summary>
		public void ToCom(ref NetOpenX50.EBelge dal)
		{
			if (TransactSupport.HasValue)
			{
				dal.TransactSupport = TransactSupport.Value;
			}
			// BelgeNo is a string, so isAssigned takes the place of the HasValue test used for the
			// nullable properties.
			if (BelgeNo.isAssigned())
			{
				dal.BelgeNo = BelgeNo;
			}
			if (Tip.HasValue)
			{
				// The enum is turned back with the same ToJEnum extension and cast to the COM enum
				// type. There is no try/catch here, so a conversion failure reaches the caller,
				// unlike the guarded read in ToJson(EBelge).
				dal.Tip = (NetOpenX50.TEBelgeTip)Tip.Value.ToJEnum();
			}
			if (DizaynNo.HasValue)
			{
				dal.DizaynNo = DizaynNo.Value;
			}
			if (GonderimSekliEPosta.HasValue)
			{
				dal.GonderimSekliEPosta = GonderimSekliEPosta.Value;
			}
			if (InternetSatisTip.HasValue)
			{
				dal.InternetSatisTip = InternetSatisTip.Value;
			}
			if (ProformaBelge.HasValue)
			{
				dal.ProformaBelge = ProformaBelge.Value;
			}
			if (SubelerDahil.HasValue)
			{
				dal.SubelerDahil = SubelerDahil.Value;
			}
			if (TeslimCaridenOlustur.HasValue)
			{
				dal.TeslimCaridenOlustur = TeslimCaridenOlustur.Value;
			}
			if (DizaynKontrol.HasValue)
			{
				dal.DizaynKontrol = DizaynKontrol.Value;
			}
			if (DovizliOlustur.HasValue)
			{
				dal.DovizliOlustur = DovizliOlustur.Value;
			}
			if (NetsisServiseGonder.HasValue)
			{
				dal.NetsisServiseGonder = NetsisServiseGonder.Value;
			}
			if (Ihracat.HasValue)
			{
				dal.Ihracat = Ihracat.Value;
			}
			if (SiparisBilgiBas.HasValue)
			{
				dal.SiparisBilgiBas = SiparisBilgiBas.Value;
			}
			if (SatirIskDikkateAlma.HasValue)
			{
				dal.SatirIskDikkateAlma = SatirIskDikkateAlma.Value;
			}
			if (BedelsizIhracat.HasValue)
			{
				dal.BedelsizIhracat = BedelsizIhracat.Value;
			}
			if (FiyatBilgileriBasilsin.HasValue)
			{
				dal.FiyatBilgileriBasilsin = FiyatBilgileriBasilsin.Value;
			}
			if (KaynakTip.HasValue)
			{
				// Same unguarded reverse conversion as Tip. An exception here stops the method, so
				// the three settings after it are not written.
				dal.KaynakTip = (NetOpenX50.TEBelgeKaynakTipi)KaynakTip.Value.ToJEnum();
			}
			if (KalemlerKumuleEdilsin.HasValue)
			{
				dal.KalemlerKumuleEdilsin = KalemlerKumuleEdilsin.Value;
			}
			if (EBelgeAPI.HasValue)
			{
				dal.EBelgeAPI = EBelgeAPI.Value;
			}
			if (IptalKontrol.HasValue)
			{
				dal.IptalKontrol = IptalKontrol.Value;
			}
		}

		/// <summary>
		/// Same filtering as ToCom, but each setter also runs only when the new value differs from
		/// what dal currently holds, so unchanged settings are never reassigned. Example: with
		/// DizaynNo = 3 and dal.DizaynNo already 3, nothing is written; with DizaynNo = 5,
		/// dal.DizaynNo becomes 5. Each test reads the current property from dal first.
		/// </summary>
		public void ToComUpdated(ref NetOpenX50.EBelge dal)
		{
			if (TransactSupport.HasValue && TransactSupport.Value != dal.TransactSupport)
			{
				dal.TransactSupport = TransactSupport.Value;
			}
			if (BelgeNo.isAssigned() && BelgeNo != dal.BelgeNo)
			{
				dal.BelgeNo = BelgeNo;
			}
			// ToJEnum runs twice for Tip, once for the comparison and once for the assignment.
			// Both calls sit inside the HasValue guard, so a null Tip never reaches them.
			if (Tip.HasValue && (NetOpenX50.TEBelgeTip)Tip.Value.ToJEnum() != dal.Tip)
			{
				dal.Tip = (NetOpenX50.TEBelgeTip)Tip.Value.ToJEnum();
			}
			if (DizaynNo.HasValue && DizaynNo.Value != dal.DizaynNo)
			{
				dal.DizaynNo = DizaynNo.Value;
			}
			if (GonderimSekliEPosta.HasValue && GonderimSekliEPosta.Value != dal.GonderimSekliEPosta)
			{
				dal.GonderimSekliEPosta = GonderimSekliEPosta.Value;
			}
			if (InternetSatisTip.HasValue && InternetSatisTip.Value != dal.InternetSatisTip)
			{
				dal.InternetSatisTip = InternetSatisTip.Value;
			}
			if (ProformaBelge.HasValue && ProformaBelge.Value != dal.ProformaBelge)
			{
				dal.ProformaBelge = ProformaBelge.Value;
			}
			if (SubelerDahil.HasValue && SubelerDahil.Value != dal.SubelerDahil)
			{
				dal.SubelerDahil = SubelerDahil.Value;
			}
			if (TeslimCaridenOlustur.HasValue && TeslimCaridenOlustur.Value != dal.TeslimCaridenOlustur)
			{
				dal.TeslimCaridenOlustur = TeslimCaridenOlustur.Value;
			}
			if (DizaynKontrol.HasValue && DizaynKontrol.Value != dal.DizaynKontrol)
			{
				dal.DizaynKontrol = DizaynKontrol.Value;
			}
			if (DovizliOlustur.HasValue && DovizliOlustur.Value != dal.DovizliOlustur)
			{
				dal.DovizliOlustur = DovizliOlustur.Value;
			}
			if (NetsisServiseGonder.HasValue && NetsisServiseGonder.Value != dal.NetsisServiseGonder)
			{
				dal.NetsisServiseGonder = NetsisServiseGonder.Value;
			}
			if (Ihracat.HasValue && Ihracat.Value != dal.Ihracat)
			{
				dal.Ihracat = Ihracat.Value;
			}
			if (SiparisBilgiBas.HasValue && SiparisBilgiBas.Value != dal.SiparisBilgiBas)
			{
				dal.SiparisBilgiBas = SiparisBilgiBas.Value;
			}
			if (SatirIskDikkateAlma.HasValue && SatirIskDikkateAlma.Value != dal.SatirIskDikkateAlma)
			{
				dal.SatirIskDikkateAlma = SatirIskDikkateAlma.Value;
			}
			if (BedelsizIhracat.HasValue && BedelsizIhracat.Value != dal.BedelsizIhracat)
			{
				dal.BedelsizIhracat = BedelsizIhracat.Value;
			}
			if (FiyatBilgileriBasilsin.HasValue && FiyatBilgileriBasilsin.Value != dal.FiyatBilgileriBasilsin)
			{
				dal.FiyatBilgileriBasilsin = FiyatBilgileriBasilsin.Value;
			}
			// Same double conversion as Tip, with the comparison made on the COM enum type.
			if (KaynakTip.HasValue && (NetOpenX50.TEBelgeKaynakTipi)KaynakTip.Value.ToJEnum() != dal.KaynakTip)
			{
				dal.KaynakTip = (NetOpenX50.TEBelgeKaynakTipi)KaynakTip.Value.ToJEnum();
			}
			if (KalemlerKumuleEdilsin.HasValue && KalemlerKumuleEdilsin.Value != dal.KalemlerKumuleEdilsin)
			{
				dal.KalemlerKumuleEdilsin = KalemlerKumuleEdilsin.Value;
			}
			if (EBelgeAPI.HasValue && EBelgeAPI.Value != dal.EBelgeAPI)
			{
				dal.EBelgeAPI = EBelgeAPI.Value;
			}
			if (IptalKontrol.HasValue && IptalKontrol.Value != dal.IptalKontrol)
			{
				dal.IptalKontrol = IptalKontrol.Value;
			}
		}

		/// <summary>
		/// Fills the properties from the current NetRS row. A property is assigned only if the
		/// table has an attribute for it and the recordset actually has that attribute's column.
		/// Properties whose column is absent keep their previous values, which lets the same model
		/// read partial result sets.
		/// </summary>
		public void ToJson(NetOpenX50.NetRS rs)
		{
			JXCLassPropertyAttribute value = null;
			// Collects the recordset's column names once, so each property block below can check
			// membership with ContainsKey.
			Hashtable hashtable = ModelCommon.ColumnNames(rs);
			// Lazy first-use build of the shared map. Both row overloads perform the same check,
			// so whichever runs first creates it.
			if (UtiliyExtentions.isNotAssigned(table))
			{
				table = ModelCommon.GetClassAllProperty(GetType());
			}
			// A missing key yields null, and the isAssigned test that follows then skips the
			// block. Reusing one local for every property keeps each block independent of the one
			// before it.
			value = (table.ContainsKey("Name") ? table["Name"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				Name = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				TransactSupport = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				MuhasebelesmisBelge = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("UseLog") ? table["UseLog"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				UseLog = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("BelgeNo") ? table["BelgeNo"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				BelgeNo = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("Tip") ? table["Tip"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				// The raw column value is converted with ToJEnum, with no try/catch. A value that
				// cannot be converted throws out of this method, and the properties after Tip stay
				// unassigned.
				Tip = (JTEBelgeTip?)ModelCommon.GetValue(rs, value).ToJEnum();
			}
			value = (table.ContainsKey("DizaynNo") ? table["DizaynNo"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				DizaynNo = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("GonderimSekliEPosta") ? table["GonderimSekliEPosta"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				GonderimSekliEPosta = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("InternetSatisTip") ? table["InternetSatisTip"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				InternetSatisTip = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("ProformaBelge") ? table["ProformaBelge"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				ProformaBelge = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("SubelerDahil") ? table["SubelerDahil"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				SubelerDahil = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("TeslimCaridenOlustur") ? table["TeslimCaridenOlustur"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				TeslimCaridenOlustur = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("DizaynKontrol") ? table["DizaynKontrol"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				DizaynKontrol = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("DovizliOlustur") ? table["DovizliOlustur"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				DovizliOlustur = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("NetsisServiseGonder") ? table["NetsisServiseGonder"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				NetsisServiseGonder = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("Ihracat") ? table["Ihracat"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				Ihracat = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("SiparisBilgiBas") ? table["SiparisBilgiBas"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				SiparisBilgiBas = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("SatirIskDikkateAlma") ? table["SatirIskDikkateAlma"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				SatirIskDikkateAlma = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("BedelsizIhracat") ? table["BedelsizIhracat"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				BedelsizIhracat = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("FiyatBilgileriBasilsin") ? table["FiyatBilgileriBasilsin"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				FiyatBilgileriBasilsin = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("KaynakTip") ? table["KaynakTip"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				// Converted the same way as Tip. A failure here leaves the last three settings
				// unread.
				KaynakTip = (JTEBelgeKaynakTipi?)ModelCommon.GetValue(rs, value).ToJEnum();
			}
			value = (table.ContainsKey("KalemlerKumuleEdilsin") ? table["KalemlerKumuleEdilsin"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				KalemlerKumuleEdilsin = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("EBelgeAPI") ? table["EBelgeAPI"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				EBelgeAPI = ModelCommon.GetValue(rs, value);
			}
			value = (table.ContainsKey("IptalKontrol") ? table["IptalKontrol"] : null);
			if (value.isAssigned() && hashtable.ContainsKey(value.ColumnName))
			{
				IptalKontrol = ModelCommon.GetValue(rs, value);
			}
		}

		/// <summary>
		/// Fills the properties from a DataRow. Unlike the NetRS overload, it checks only that the
		/// table has an entry and never checks that the row has the column, so GetValue is called
		/// for every mapped property. How a missing column behaves is up to GetValue.
		/// </summary>
		public void ToJson(DataRow rs)
		{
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
			if (table.ContainsKey("BelgeNo"))
			{
				BelgeNo = ModelCommon.GetValue(rs, table["BelgeNo"]);
			}
			if (table.ContainsKey("Tip"))
			{
				// Here the enum is read as text: the column value is cast to string and handed to
				// JTEBelgeTipValue, whereas the NetRS overload runs ToJEnum on the raw value. A
				// non-string value fails at the cast.
				Tip = ModelExtentions.JTEBelgeTipValue((string)ModelCommon.GetValue(rs, table["Tip"]));
			}
			if (table.ContainsKey("DizaynNo"))
			{
				DizaynNo = ModelCommon.GetValue(rs, table["DizaynNo"]);
			}
			if (table.ContainsKey("GonderimSekliEPosta"))
			{
				GonderimSekliEPosta = ModelCommon.GetValue(rs, table["GonderimSekliEPosta"]);
			}
			if (table.ContainsKey("InternetSatisTip"))
			{
				InternetSatisTip = ModelCommon.GetValue(rs, table["InternetSatisTip"]);
			}
			if (table.ContainsKey("ProformaBelge"))
			{
				ProformaBelge = ModelCommon.GetValue(rs, table["ProformaBelge"]);
			}
			if (table.ContainsKey("SubelerDahil"))
			{
				SubelerDahil = ModelCommon.GetValue(rs, table["SubelerDahil"]);
			}
			if (table.ContainsKey("TeslimCaridenOlustur"))
			{
				TeslimCaridenOlustur = ModelCommon.GetValue(rs, table["TeslimCaridenOlustur"]);
			}
			if (table.ContainsKey("DizaynKontrol"))
			{
				DizaynKontrol = ModelCommon.GetValue(rs, table["DizaynKontrol"]);
			}
			if (table.ContainsKey("DovizliOlustur"))
			{
				DovizliOlustur = ModelCommon.GetValue(rs, table["DovizliOlustur"]);
			}
			if (table.ContainsKey("NetsisServiseGonder"))
			{
				NetsisServiseGonder = ModelCommon.GetValue(rs, table["NetsisServiseGonder"]);
			}
			if (table.ContainsKey("Ihracat"))
			{
				Ihracat = ModelCommon.GetValue(rs, table["Ihracat"]);
			}
			if (table.ContainsKey("SiparisBilgiBas"))
			{
				SiparisBilgiBas = ModelCommon.GetValue(rs, table["SiparisBilgiBas"]);
			}
			if (table.ContainsKey("SatirIskDikkateAlma"))
			{
				SatirIskDikkateAlma = ModelCommon.GetValue(rs, table["SatirIskDikkateAlma"]);
			}
			if (table.ContainsKey("BedelsizIhracat"))
			{
				BedelsizIhracat = ModelCommon.GetValue(rs, table["BedelsizIhracat"]);
			}
			if (table.ContainsKey("FiyatBilgileriBasilsin"))
			{
				FiyatBilgileriBasilsin = ModelCommon.GetValue(rs, table["FiyatBilgileriBasilsin"]);
			}
			if (table.ContainsKey("KaynakTip"))
			{
				// Parsed from text the same way as Tip, through JTEBelgeKaynakTipiValue.
				KaynakTip = ModelExtentions.JTEBelgeKaynakTipiValue((string)ModelCommon.GetValue(rs, table["KaynakTip"]));
			}
			if (table.ContainsKey("KalemlerKumuleEdilsin"))
			{
				KalemlerKumuleEdilsin = ModelCommon.GetValue(rs, table["KalemlerKumuleEdilsin"]);
			}
			if (table.ContainsKey("EBelgeAPI"))
			{
				// Like every plain setting here, the value is assigned without conversion, so its
				// type must fit the nullable property.
				EBelgeAPI = ModelCommon.GetValue(rs, table["EBelgeAPI"]);
			}
			if (table.ContainsKey("IptalKontrol"))
			{
				IptalKontrol = ModelCommon.GetValue(rs, table["IptalKontrol"]);
			}
		}
	}
}
