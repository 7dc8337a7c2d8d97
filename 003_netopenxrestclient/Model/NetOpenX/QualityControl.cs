/*
 * Describes a quality-control document as a three-level tree for JSON exchange through
 * Newtonsoft.Json. A QualityControl holds a list of QualityControlTransaction, and each
 * transaction holds a list of QualityControlMeasurement. Every member, including both lists, is
 * nullable and skipped when null. A caller can therefore send a sparse object carrying only the
 * keys it sets. The classes hold no logic: amounts, statuses and index fields are stored as given,
 * with no checks tying one level to another.
 */
using NetOpenX.Rest.Client.Model.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
	/// <summary>
	/// Root of the tree. Its header fields describe the whole document, and
	/// QualityControlTransactionList carries the per-transaction detail.
	/// </summary>
	public class QualityControl
	{
		/// <summary>
		/// A null list is omitted entirely, while an empty list is still written as an empty array.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public List<QualityControlTransaction> QualityControlTransactionList { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Meta Meta { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string PersonelSicilNo { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Isyeri { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string DepartmanKodu { get; set; }

		/// <summary>
		/// Nullable enum, so leaving it unset drops the key rather than sending the enum's default
		/// member.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public JTKKBelgeTipi? BelgeTipi { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string BelgeNo { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? SIRANO { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string KaliteKontrolNo { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? BitisTarihi { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string MuayeneKodu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string GrupKodu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? GrupRevizyonNo { get; set; }

		/// <summary>
		/// The four amounts are independent doubles. Nothing here checks that they add up to
		/// BelgeMiktari. For example, 10 accepted plus 2 rejected against a BelgeMiktari of 5
		/// serializes unchanged.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? KabulMiktari { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? RedMiktari { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? HurdaMiktari { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? SartliKabulMiktari { get; set; }

		/// <summary>
		/// Each amount above has a matching text field here. They are not linked in code, so text
		/// can be sent without an amount and vice versa.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string KabulAciklama { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string RedAciklama { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string HurdaAciklama { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string SartliKabulAciklama { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Aciklama { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? BelgeMiktari { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? BelgeTarihi { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string SaticiKodu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string StokKodu { get; set; }

		/// <summary>
		/// A bool? has three states. Null omits the key, while false is written explicitly, so
		/// unset and false are distinguishable in the JSON.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? BelgedenGetir { get; set; }
	}

	/// <summary>
	/// One measurement reading, held in a transaction's QualityControlMeasurementList.
	/// </summary>
	public class QualityControlMeasurement
	{
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Meta Meta { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string OlcumKodu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string PersonelSicilNo { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Isyeri { get; set; }

		/// <summary>
		/// Text and numeric readings are separate optional fields. Nothing requires exactly one of
		/// them, so both or neither may be sent.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string AlfaNumerikOlcumDegeri { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? SayisalOlcumDegeri { get; set; }

		/// <summary>
		/// Stored as sent, not computed from the reading values above.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public JTKabulRedDurumu? OlcumSonucu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Aciklama { get; set; }

		/// <summary>
		/// OlcumIndex, OlcumSiraNo and HareketIndex are plain optional integers. No code here links
		/// HareketIndex to a transaction's Index, so any correspondence must be kept by whoever
		/// fills these objects.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? OlcumIndex { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? OlcumSiraNo { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? HareketIndex { get; set; }
	}

	/// <summary>
	/// Middle level of the tree. Holds its own amounts, status and serial data, and owns the
	/// measurement list.
	/// </summary>
	public class QualityControlTransaction
	{
		/// <summary>
		/// Measurements nested here are not validated against this transaction's fields.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public List<QualityControlMeasurement> QualityControlMeasurementList { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Meta Meta { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string KaliteKontrolNo { get; set; }

		/// <summary>
		/// KontrolMiktari is not checked against KabulMiktari or HurdaMiktari. For example, 5
		/// controlled with 8 accepted serializes without error.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? KontrolMiktari { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? KabulMiktari { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? HurdaMiktari { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? KKTarihi { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Aciklama { get; set; }

		/// <summary>
		/// Uses the same enum type as a measurement's OlcumSonucu, but it is set independently. No
		/// code here derives the transaction status from its measurements.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public JTKabulRedDurumu? DURUMU { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string SeriNo { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string SeriNo2 { get; set; }

		/// <summary>
		/// Index and SIRANO are both optional integers assigned separately. Neither is generated or
		/// kept unique by these classes.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Index { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? SIRANO { get; set; }

		/// <summary>
		/// Nullable unit enum, omitted when null like the other optional members.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public JTOlcuBr? OlcuBirimi { get; set; }
	}
}
