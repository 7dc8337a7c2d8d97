/*
 * Maps one cash VAT line between three forms: this JSON-serializable model, the NetOpenX50.KasaKdv
 * object, and a database row given as a NetRS result set or a DataRow. ToJson(KasaKdv) fills the
 * model from the object, ToCom and ToComUpdated write the model back into it, and the two
 * row-based ToJson overloads fill the model through a property-to-column map. That map is kept in
 * one static field, built on first use and then shared by every instance. Nullable properties mark
 * fields that were not supplied, so those fields are left out of the JSON and not written to the
 * object.
 */
using NetOpenX.Rest.Core.Models.Attributes;
using System.Collections;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX {
  public class JKasaKdv : IModel {
    /// <summary>
    /// Property-name to mapping-attribute lookup, filled from this type's properties by the first
    /// row-based ToJson call and reused by every later call from any instance.
    /// </summary>
    private static Dictionary<string, JXCLassPropertyAttribute> table;
    /// <summary>
    /// None of the conversion methods read or write Meta, so it only reaches JSON when it is set
    /// directly; null values are omitted from the output.
    /// </summary>
    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public Core.Models.DTO.Meta Meta { get; set; }
	
    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string Kod { get; set; }

    /// <summary>
    /// Value-type fields are nullable so a missing JSON value stays null, and ToCom can tell "not
    /// sent" apart from a real zero or false.
    /// </summary>
    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public double? Tutar { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public double? Kdv_Oran { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string KdvMuhKod { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public bool? Kdv_Dahil { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string Aciklama { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public double? DOVTUT { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string ReferansKodu { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string ProjeKodu { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public double? Miktar { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public double? KdvTutar { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public double? KdvDovTut { get; set; }


	/// <summary>
	/// Copies every field from the object with no checks, so the model ends up as a full snapshot
	/// of it.
	/// </summary>
	public void ToJson(NetOpenX50.KasaKdv dal) {
		Kod = dal.Kod;
		Tutar = dal.Tutar;
		Kdv_Oran = dal.Kdv_Oran;
		KdvMuhKod = dal.KdvMuhKod;
		Kdv_Dahil = dal.Kdv_Dahil;
		Aciklama = dal.Aciklama;
		DOVTUT = dal.DOVTUT;
		ReferansKodu = dal.ReferansKodu;
		ProjeKodu = dal.ProjeKodu;
		Miktar = dal.Miktar;
		KdvTutar = dal.KdvTutar;
		KdvDovTut = dal.KdvDovTut;
	}

	/// <summary>
	/// Partial write: a field is copied only if its string passes isAssigned or its nullable has a
	/// value, so fields the caller did not send keep whatever the object already held.
	/// </summary>
	public void ToCom(ref NetOpenX50.KasaKdv dal) {
			if (Kod.isAssigned()) {
				dal.Kod = Kod;
			}
			// Example: Tutar = 250 sets dal.Tutar to 250, while Tutar = null leaves dal.Tutar at
			// its old value.
			if (Tutar.HasValue) {
				dal.Tutar = Tutar.Value;
			}
			if (Kdv_Oran.HasValue) {
				dal.Kdv_Oran = Kdv_Oran.Value;
			}
			if (KdvMuhKod.isAssigned()) {
				dal.KdvMuhKod = KdvMuhKod;
			}
			if (Kdv_Dahil.HasValue) {
				dal.Kdv_Dahil = Kdv_Dahil.Value;
			}
			if (Aciklama.isAssigned()) {
				dal.Aciklama = Aciklama;
			}
			if (DOVTUT.HasValue) {
				dal.DOVTUT = DOVTUT.Value;
			}
			if (ReferansKodu.isAssigned()) {
				dal.ReferansKodu = ReferansKodu;
			}
			if (ProjeKodu.isAssigned()) {
				dal.ProjeKodu = ProjeKodu;
			}
			if (Miktar.HasValue) {
				dal.Miktar = Miktar.Value;
			}
			if (KdvTutar.HasValue) {
				dal.KdvTutar = KdvTutar.Value;
			}
			if (KdvDovTut.HasValue) {
				dal.KdvDovTut = KdvDovTut.Value;
			}
	}

	/// <summary>
	/// Same rules as ToCom, plus each field is written only when it differs from the object's
	/// current value, so matching fields are never reassigned.
	/// </summary>
	public void ToComUpdated(ref NetOpenX50.KasaKdv dal) { 
			if (Kod.isAssigned() && Kod != dal.Kod) {
				dal.Kod = Kod;
			}
			if (Tutar.HasValue) {
				// Example: dal.Tutar is 100; Tutar = 100 writes nothing, Tutar = 120 writes 120,
				// and Tutar = null writes nothing.
				if (Tutar.Value != dal.Tutar) {
					dal.Tutar = Tutar.Value;
				}
			}
			if (Kdv_Oran.HasValue) {
				if (Kdv_Oran.Value != dal.Kdv_Oran) {
					dal.Kdv_Oran = Kdv_Oran.Value;
				}
			}
			if (KdvMuhKod.isAssigned() && KdvMuhKod != dal.KdvMuhKod) {
				dal.KdvMuhKod = KdvMuhKod;
			}
			if (Kdv_Dahil.HasValue) {
				if (Kdv_Dahil.Value != dal.Kdv_Dahil) {
					dal.Kdv_Dahil = Kdv_Dahil.Value;
				}
			}
			if (Aciklama.isAssigned() && Aciklama != dal.Aciklama) {
				dal.Aciklama = Aciklama;
			}
			if (DOVTUT.HasValue) {
				if (DOVTUT.Value != dal.DOVTUT) {
					dal.DOVTUT = DOVTUT.Value;
				}
			}
			if (ReferansKodu.isAssigned() && ReferansKodu != dal.ReferansKodu) {
				dal.ReferansKodu = ReferansKodu;
			}
			if (ProjeKodu.isAssigned() && ProjeKodu != dal.ProjeKodu) {
				dal.ProjeKodu = ProjeKodu;
			}
			if (Miktar.HasValue) {
				if (Miktar.Value != dal.Miktar) {
					dal.Miktar = Miktar.Value;
				}
			}
			if (KdvTutar.HasValue) {
				if (KdvTutar.Value != dal.KdvTutar) {
					dal.KdvTutar = KdvTutar.Value;
				}
			}
			if (KdvDovTut.HasValue) {
				if (KdvDovTut.Value != dal.KdvDovTut) {
					dal.KdvDovTut = KdvDovTut.Value;
				}
			}
	}



	/// <summary>
	/// Fills the model from the current NetRS record, setting a property only when it has a mapping
	/// attribute and the result set actually has that attribute's column; otherwise the property
	/// keeps its value.
	/// </summary>
	public void ToJson(NetOpenX50.NetRS rs) {
			JXCLassPropertyAttribute attr = null;
			// Collects the result set's column names once, so each property below can check for
			// its column by key.
			Hashtable ht = Core.Models.ModelCommon.ColumnNames(rs);
			// Builds the shared map on first use; later calls from any instance reuse it.
			if (table.isNotAssigned()) {
				table = Core.Models.ModelCommon.GetClassAllProperty(this.GetType());
			}
			attr = table.ContainsKey("Kod") ? table["Kod"] : null;
			// Both checks are needed: a property with no attribute is skipped, and so is a
			// property whose column is absent from this query.
			if (attr.isAssigned() && ht.ContainsKey(attr.ColumnName)) {
				Kod = Core.Models.ModelCommon.GetValue(rs, attr);
			}
			attr = table.ContainsKey("Tutar") ? table["Tutar"] : null;
			if (attr.isAssigned() && ht.ContainsKey(attr.ColumnName)) {
				Tutar = Core.Models.ModelCommon.GetValue(rs, attr);
			}
			attr = table.ContainsKey("Kdv_Oran") ? table["Kdv_Oran"] : null;
			if (attr.isAssigned() && ht.ContainsKey(attr.ColumnName)) {
				Kdv_Oran = Core.Models.ModelCommon.GetValue(rs, attr);
			}
			attr = table.ContainsKey("KdvMuhKod") ? table["KdvMuhKod"] : null;
			if (attr.isAssigned() && ht.ContainsKey(attr.ColumnName)) {
				KdvMuhKod = Core.Models.ModelCommon.GetValue(rs, attr);
			}
			attr = table.ContainsKey("Kdv_Dahil") ? table["Kdv_Dahil"] : null;
			if (attr.isAssigned() && ht.ContainsKey(attr.ColumnName)) {
				Kdv_Dahil = Core.Models.ModelCommon.GetValue(rs, attr);
			}
			attr = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
			if (attr.isAssigned() && ht.ContainsKey(attr.ColumnName)) {
				Aciklama = Core.Models.ModelCommon.GetValue(rs, attr);
			}
			attr = table.ContainsKey("DOVTUT") ? table["DOVTUT"] : null;
			if (attr.isAssigned() && ht.ContainsKey(attr.ColumnName)) {
				DOVTUT = Core.Models.ModelCommon.GetValue(rs, attr);
			}
			attr = table.ContainsKey("ReferansKodu") ? table["ReferansKodu"] : null;
			if (attr.isAssigned() && ht.ContainsKey(attr.ColumnName)) {
				ReferansKodu = Core.Models.ModelCommon.GetValue(rs, attr);
			}
			attr = table.ContainsKey("ProjeKodu") ? table["ProjeKodu"] : null;
			if (attr.isAssigned() && ht.ContainsKey(attr.ColumnName)) {
				ProjeKodu = Core.Models.ModelCommon.GetValue(rs, attr);
			}
			attr = table.ContainsKey("Miktar") ? table["Miktar"] : null;
			if (attr.isAssigned() && ht.ContainsKey(attr.ColumnName)) {
				Miktar = Core.Models.ModelCommon.GetValue(rs, attr);
			}
			attr = table.ContainsKey("KdvTutar") ? table["KdvTutar"] : null;
			if (attr.isAssigned() && ht.ContainsKey(attr.ColumnName)) {
				KdvTutar = Core.Models.ModelCommon.GetValue(rs, attr);
			}
			attr = table.ContainsKey("KdvDovTut") ? table["KdvDovTut"] : null;
			if (attr.isAssigned() && ht.ContainsKey(attr.ColumnName)) {
				KdvDovTut = Core.Models.ModelCommon.GetValue(rs, attr);
			}
	}

	/// <summary>
	/// DataRow variant: it uses the same shared map but does not check the row's columns first, so
	/// every mapped property is read through GetValue whatever columns the row has.
	/// </summary>
	public void ToJson(System.Data.DataRow rs) {
			if (table.isNotAssigned()) {
				table = Core.Models.ModelCommon.GetClassAllProperty(this.GetType());
			}
			// Only properties present in the map are read; properties without a mapping attribute
			// keep their current value.
			if (table.ContainsKey("Kod")) {
				Kod = Core.Models.ModelCommon.GetValue(rs, table["Kod"]);
			}
			if (table.ContainsKey("Tutar")) {
				Tutar = Core.Models.ModelCommon.GetValue(rs, table["Tutar"]);
			}
			if (table.ContainsKey("Kdv_Oran")) {
				Kdv_Oran = Core.Models.ModelCommon.GetValue(rs, table["Kdv_Oran"]);
			}
			if (table.ContainsKey("KdvMuhKod")) {
				KdvMuhKod = Core.Models.ModelCommon.GetValue(rs, table["KdvMuhKod"]);
			}
			if (table.ContainsKey("Kdv_Dahil")) {
				Kdv_Dahil = Core.Models.ModelCommon.GetValue(rs, table["Kdv_Dahil"]);
			}
			if (table.ContainsKey("Aciklama")) {
				Aciklama = Core.Models.ModelCommon.GetValue(rs, table["Aciklama"]);
			}
			if (table.ContainsKey("DOVTUT")) {
				DOVTUT = Core.Models.ModelCommon.GetValue(rs, table["DOVTUT"]);
			}
			if (table.ContainsKey("ReferansKodu")) {
				ReferansKodu = Core.Models.ModelCommon.GetValue(rs, table["ReferansKodu"]);
			}
			if (table.ContainsKey("ProjeKodu")) {
				ProjeKodu = Core.Models.ModelCommon.GetValue(rs, table["ProjeKodu"]);
			}
			if (table.ContainsKey("Miktar")) {
				Miktar = Core.Models.ModelCommon.GetValue(rs, table["Miktar"]);
			}
			if (table.ContainsKey("KdvTutar")) {
				KdvTutar = Core.Models.ModelCommon.GetValue(rs, table["KdvTutar"]);
			}
			if (table.ContainsKey("KdvDovTut")) {
				KdvDovTut = Core.Models.ModelCommon.GetValue(rs, table["KdvDovTut"]);
			}
    }
	}
}
