/*
 * Holds one Recete record from NetOpenX50 as a JSON-serializable model and copies its values in
 * both directions. Values come in from a live Recete through ToJson(Recete), from a NetRS result
 * set through ToJson(NetRS), or from a DataRow through ToJson(DataRow), and go back out to a
 * Recete through ToCom or ToComUpdated. Every value property is a string or a Nullable type, so
 * null means "not supplied", and both ToCom methods write only supplied values, leaving the other
 * Recete members as they were. The four enum properties go through ToJEnum or string-parsing
 * extensions to move between the model's Enums types and the NetOpenX50 enums. The two row-reading
 * ToJson overloads share one static table of property attributes, which is built on the first call
 * of either.
 */
using System;

using System.Collections;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Extention;

namespace NetOpenX.Rest.Model.NetOpenX
{
	/// <summary>
	/// The class-level attribute gives the model framework two names. The second has the same
	/// spelling, in upper case, as the IncKeyNo property, which is the one member that the ToCom
	/// methods never write back.
	/// </summary>
	[global::NetOpenX.Rest.Core.Models.Attributes.JXCLass("TBLSTOKURM", "INCKEYNO")]
	public class BOMItem : global::NetOpenX.Rest.Core.Interface.IModel
	{
		/// <summary>
		/// No method in this class reads or fills Meta. Because of NullValueHandling.Ignore, it is
		/// left out of the serialized JSON unless a caller sets it.
		/// </summary>
		Core.Models.DTO.Meta _Meta;
		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public Core.Models.DTO.Meta Meta { get => _Meta; set => _Meta = value; }

		 /// <summary>
		 /// Maps property names to their column attributes. The field is static, so every BOMItem
		 /// instance shares it. Both row-reading ToJson overloads build it on first use through
		 /// GetClassAllProperty and then only read from it, looking properties up by their exact C#
		 /// names, such as "Miktar".
		 /// </summary>
		 private static System.Collections.Generic.Dictionary<string, Core.Models.Attributes.JXCLassPropertyAttribute> table;

		 /// <summary>
		 /// Each string property uses the same pattern: a private backing field plus a public
		 /// property with NullValueHandling.Ignore. A null string is left out of the JSON output,
		 /// and ToCom and ToComUpdated skip it when isAssigned() is false for that value.
		 /// </summary>
		 private string _Mamul_Kodu;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public string Mamul_Kodu { get => _Mamul_Kodu; set => _Mamul_Kodu = value; }
		 private string _Ham_Kodu;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public string Ham_Kodu { get => _Ham_Kodu; set => _Ham_Kodu = value; }
		 /// <summary>
		 /// Numeric values are Nullable&lt;double&gt;, so "not supplied" (null) can be told apart
		 /// from a real 0. For example, Miktar = 0 has HasValue true and is written to the Recete,
		 /// while Miktar = null is skipped.
		 /// </summary>
		 private Nullable<double> _Miktar;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<double> Miktar { get => _Miktar; set => _Miktar = value; }
		 private Nullable<double> _FireMik;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<double> FireMik { get => _FireMik; set => _FireMik = value; }
		 private string _OpNo;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public string OpNo { get => _OpNo; set => _OpNo = value; }
		 private Nullable<double> _SabitFireMik;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<double> SabitFireMik { get => _SabitFireMik; set => _SabitFireMik = value; }
		 private string _Stok_Maliyet;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public string Stok_Maliyet { get => _Stok_Maliyet; set => _Stok_Maliyet = value; }
		 /// <summary>
		 /// Flags are Nullable&lt;bool&gt; for the same reason. An explicit false counts as a
		 /// supplied value and is copied to the Recete, while null leaves the Recete's flag
		 /// unchanged.
		 /// </summary>
		 private Nullable<bool> _MiktarSabitle;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<bool> MiktarSabitle { get => _MiktarSabitle; set => _MiktarSabitle = value; }
		 private Nullable<bool> _H_OTOMATIK_URETIM;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<bool> H_OTOMATIK_URETIM { get => _H_OTOMATIK_URETIM; set => _H_OTOMATIK_URETIM = value; }
		 private Nullable<bool> _H_MamulMu;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<bool> H_MamulMu { get => _H_MamulMu; set => _H_MamulMu = value; }
		 private Nullable<double> _H_ALIS_FIAT1;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<double> H_ALIS_FIAT1 { get => _H_ALIS_FIAT1; set => _H_ALIS_FIAT1 = value; }
		 private string _H_Stok_Adi;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public string H_Stok_Adi { get => _H_Stok_Adi; set => _H_Stok_Adi = value; }
		 private string _H_Olcu_Br1;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public string H_Olcu_Br1 { get => _H_Olcu_Br1; set => _H_Olcu_Br1 = value; }
		 private Nullable<bool> _H_Kilit;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<bool> H_Kilit { get => _H_Kilit; set => _H_Kilit = value; }
		 private string _M_Stok_Adi;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public string M_Stok_Adi { get => _M_Stok_Adi; set => _M_Stok_Adi = value; }
		 private Nullable<double> _M_Formul_Toplami;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<double> M_Formul_Toplami { get => _M_Formul_Toplami; set => _M_Formul_Toplami = value; }
		 private string _M_Olcu_Br1;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public string M_Olcu_Br1 { get => _M_Olcu_Br1; set => _M_Olcu_Br1 = value; }
		 private Nullable<bool> _OncelikDegissin;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<bool> OncelikDegissin { get => _OncelikDegissin; set => _OncelikDegissin = value; }
		 private Nullable<double> _Planlama_Orani;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<double> Planlama_Orani { get => _Planlama_Orani; set => _Planlama_Orani = value; }
		 /// <summary>
		 /// Oncelik is the only Nullable&lt;int&gt; value property besides IncKeyNo. The ToCom
		 /// methods write it unchanged.
		 /// </summary>
		 private Nullable<int> _Oncelik;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<int> Oncelik { get => _Oncelik; set => _Oncelik = value; }
		 private Nullable<bool> _FiktifMi;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<bool> FiktifMi { get => _FiktifMi; set => _FiktifMi = value; }
		 private string _SarfMamul_Kodu;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public string SarfMamul_Kodu { get => _SarfMamul_Kodu; set => _SarfMamul_Kodu = value; }
		 private Nullable<double> _FiktifMam_Maliyet;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<double> FiktifMam_Maliyet { get => _FiktifMam_Maliyet; set => _FiktifMam_Maliyet = value; }
		 private string _OpKodu;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public string OpKodu { get => _OpKodu; set => _OpKodu = value; }
		 private string _Opr_Bil;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public string Opr_Bil { get => _Opr_Bil; set => _Opr_Bil = value; }
		 private string _HamYapKod;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public string HamYapKod { get => _HamYapKod; set => _HamYapKod = value; }
		 private string _Aciklama;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public string Aciklama { get => _Aciklama; set => _Aciklama = value; }
		 private string _IstasyonKodu;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public string IstasyonKodu { get => _IstasyonKodu; set => _IstasyonKodu = value; }
		 private Nullable<double> _HazirlikSuresi;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<double> HazirlikSuresi { get => _HazirlikSuresi; set => _HazirlikSuresi = value; }
		 private Nullable<double> _UretimSuresi;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<double> UretimSuresi { get => _UretimSuresi; set => _UretimSuresi = value; }
		 private Nullable<double> _TransferSuresi;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<double> TransferSuresi { get => _TransferSuresi; set => _TransferSuresi = value; }
		 private Nullable<double> _GecisMiktari;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<double> GecisMiktari { get => _GecisMiktari; set => _GecisMiktari = value; }
		 private Nullable<double> _IscilikMaliyeti;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<double> IscilikMaliyeti { get => _IscilikMaliyeti; set => _IscilikMaliyeti = value; }
		 private Nullable<double> _DigerMaliyetler;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<double> DigerMaliyetler { get => _DigerMaliyetler; set => _DigerMaliyetler = value; }
		 private Nullable<bool> _UEDahilEdilsin;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<bool> UEDahilEdilsin { get => _UEDahilEdilsin; set => _UEDahilEdilsin = value; }
		 private Nullable<bool> _SonOperasyon;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<bool> SonOperasyon { get => _SonOperasyon; set => _SonOperasyon = value; }
		 private Nullable<double> _SimTezMiktari;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<double> SimTezMiktari { get => _SimTezMiktari; set => _SimTezMiktari = value; }
		 /// <summary>
		 /// The three fields typed Enums.JTAlternatifPolitikalar are model-side enums. They map to
		 /// NetOpenX50.TAlternatifPolitikalar through ToJEnum in both directions, and the DataRow
		 /// overload parses them from strings with JTAlternatifPolitikalarValue.
		 /// </summary>
		 private Nullable<Enums.JTAlternatifPolitikalar> _AmbarCikisFisi;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<Enums.JTAlternatifPolitikalar> AmbarCikisFisi { get => _AmbarCikisFisi; set => _AmbarCikisFisi = value; }
		 private Nullable<Enums.JTAlternatifPolitikalar> _DATransferFisi;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<Enums.JTAlternatifPolitikalar> DATransferFisi { get => _DATransferFisi; set => _DATransferFisi = value; }
		 private Nullable<Enums.JTAlternatifPolitikalar> _UretimSonuKaydi;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<Enums.JTAlternatifPolitikalar> UretimSonuKaydi { get => _UretimSonuKaydi; set => _UretimSonuKaydi = value; }
		 /// <summary>
		 /// Mrp uses a separate enum pair, Enums.JTAltPolitikaMrp and NetOpenX50.TAltPolitikaMrp,
		 /// and a separate string parser, JTAltPolitikaMrpValue, in the DataRow path.
		 /// </summary>
		 private Nullable<Enums.JTAltPolitikaMrp> _Mrp;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<Enums.JTAltPolitikaMrp> Mrp { get => _Mrp; set => _Mrp = value; }
		 /// <summary>
		 /// All three ToJson overloads fill IncKeyNo, but neither ToCom nor ToComUpdated copies it
		 /// back. A value set here by a caller therefore never reaches the Recete.
		 /// </summary>
		 private Nullable<int> _IncKeyNo;
		 [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		 public Nullable<int> IncKeyNo { get => _IncKeyNo; set => _IncKeyNo = value; }

		/// <summary>
		/// Copies a live Recete into this model. Unlike the ToCom methods, it assigns every
		/// property with no null or assigned check, so earlier values on this instance are
		/// overwritten. Each Recete value is widened implicitly to the matching Nullable property.
		/// A null dal throws on the first member access.
		/// </summary>
		public void ToJson(NetOpenX50.Recete dal)
		{
			// These plain copies have no try/catch, so an exception from reading a Recete member
			// stops the method. Properties copied before the failure keep their new values, and
			// later ones keep their old values.
			this.Mamul_Kodu = dal.Mamul_Kodu; 
			this.Ham_Kodu = dal.Ham_Kodu; 
			this.Miktar = dal.Miktar; 
			this.FireMik = dal.FireMik; 
			this.OpNo = dal.OpNo; 
			this.SabitFireMik = dal.SabitFireMik; 
			this.Stok_Maliyet = dal.Stok_Maliyet; 
			this.MiktarSabitle = dal.MiktarSabitle; 
			this.H_OTOMATIK_URETIM = dal.H_OTOMATIK_URETIM; 
			this.H_MamulMu = dal.H_MamulMu; 
			this.H_ALIS_FIAT1 = dal.H_ALIS_FIAT1; 
			this.H_Stok_Adi = dal.H_Stok_Adi; 
			this.H_Olcu_Br1 = dal.H_Olcu_Br1; 
			this.H_Kilit = dal.H_Kilit; 
			this.M_Stok_Adi = dal.M_Stok_Adi; 
			this.M_Formul_Toplami = dal.M_Formul_Toplami; 
			this.M_Olcu_Br1 = dal.M_Olcu_Br1; 
			this.OncelikDegissin = dal.OncelikDegissin; 
			this.Planlama_Orani = dal.Planlama_Orani; 
			this.Oncelik = dal.Oncelik; 
			this.FiktifMi = dal.FiktifMi; 
			this.SarfMamul_Kodu = dal.SarfMamul_Kodu; 
			this.FiktifMam_Maliyet = dal.FiktifMam_Maliyet; 
			this.OpKodu = dal.OpKodu; 
			this.Opr_Bil = dal.Opr_Bil; 
			this.HamYapKod = dal.HamYapKod; 
			this.Aciklama = dal.Aciklama; 
			this.IstasyonKodu = dal.IstasyonKodu; 
			this.HazirlikSuresi = dal.HazirlikSuresi; 
			this.UretimSuresi = dal.UretimSuresi; 
			this.TransferSuresi = dal.TransferSuresi; 
			this.GecisMiktari = dal.GecisMiktari; 
			this.IscilikMaliyeti = dal.IscilikMaliyeti; 
			this.DigerMaliyetler = dal.DigerMaliyetler; 
			this.UEDahilEdilsin = dal.UEDahilEdilsin; 
			this.SonOperasyon = dal.SonOperasyon; 
			this.SimTezMiktari = dal.SimTezMiktari; 
			// Each enum conversion has its own try/catch. If reading the member, ToJEnum, or the
			// cast to the Nullable model enum throws, only that property becomes null and the copy
			// moves on to the next field.
			try{
				this.AmbarCikisFisi = (Nullable<Enums.JTAlternatifPolitikalar>)dal.AmbarCikisFisi.ToJEnum(); 
			}catch(Exception){
				this.AmbarCikisFisi = null;
			}
			try{
				this.DATransferFisi = (Nullable<Enums.JTAlternatifPolitikalar>)dal.DATransferFisi.ToJEnum(); 
			}catch(Exception){
				this.DATransferFisi = null;
			}
			try{
				this.UretimSonuKaydi = (Nullable<Enums.JTAlternatifPolitikalar>)dal.UretimSonuKaydi.ToJEnum(); 
			}catch(Exception){
				this.UretimSonuKaydi = null;
			}
			try{
				// Mrp is cast to Nullable<Enums.JTAltPolitikaMrp>, not to the
				// JTAlternatifPolitikalar type used by the three fields above.
				this.Mrp = (Nullable<Enums.JTAltPolitikaMrp>)dal.Mrp.ToJEnum(); 
			}catch(Exception){
				this.Mrp = null;
			}
			// IncKeyNo is copied last and outside any try block.
			this.IncKeyNo = dal.IncKeyNo; 
		}
		/// <summary>
		/// Writes the supplied values of this model into dal. Each property is copied only when it
		/// is present: isAssigned() for strings and HasValue for Nullable values. Anything missing
		/// keeps the Recete's current value, which lets a partial JSON body update just the fields
		/// it contains. IncKeyNo and Meta are never written.
		/// </summary>
		public void ToCom(ref NetOpenX50.Recete dal)
		{
			// Strings are tested with the isAssigned() extension instead of HasValue. Whatever
			// that extension treats as unassigned is not written, and dal keeps its own value.
			if(Mamul_Kodu.isAssigned()){
				dal.Mamul_Kodu = this.Mamul_Kodu;
			}
			if(Ham_Kodu.isAssigned()){
				dal.Ham_Kodu = this.Ham_Kodu;
			}
			// Nullable values are written through .Value only when HasValue is true. For example,
			// FireMik = null leaves dal.FireMik as it was, while FireMik = 0.0 sets it to 0.
			if(Miktar.HasValue){
				dal.Miktar = this.Miktar.Value;
			}
			if(FireMik.HasValue){
				dal.FireMik = this.FireMik.Value;
			}
			if(OpNo.isAssigned()){
				dal.OpNo = this.OpNo;
			}
			if(SabitFireMik.HasValue){
				dal.SabitFireMik = this.SabitFireMik.Value;
			}
			if(Stok_Maliyet.isAssigned()){
				dal.Stok_Maliyet = this.Stok_Maliyet;
			}
			// MiktarSabitle = false is still written, because the test is HasValue and not the
			// flag's value.
			if(MiktarSabitle.HasValue){
				dal.MiktarSabitle = this.MiktarSabitle.Value;
			}
			if(H_OTOMATIK_URETIM.HasValue){
				dal.H_OTOMATIK_URETIM = this.H_OTOMATIK_URETIM.Value;
			}
			if(H_MamulMu.HasValue){
				dal.H_MamulMu = this.H_MamulMu.Value;
			}
			if(H_ALIS_FIAT1.HasValue){
				dal.H_ALIS_FIAT1 = this.H_ALIS_FIAT1.Value;
			}
			if(H_Stok_Adi.isAssigned()){
				dal.H_Stok_Adi = this.H_Stok_Adi;
			}
			if(H_Olcu_Br1.isAssigned()){
				dal.H_Olcu_Br1 = this.H_Olcu_Br1;
			}
			if(H_Kilit.HasValue){
				dal.H_Kilit = this.H_Kilit.Value;
			}
			if(M_Stok_Adi.isAssigned()){
				dal.M_Stok_Adi = this.M_Stok_Adi;
			}
			if(M_Formul_Toplami.HasValue){
				dal.M_Formul_Toplami = this.M_Formul_Toplami.Value;
			}
			if(M_Olcu_Br1.isAssigned()){
				dal.M_Olcu_Br1 = this.M_Olcu_Br1;
			}
			if(OncelikDegissin.HasValue){
				dal.OncelikDegissin = this.OncelikDegissin.Value;
			}
			if(Planlama_Orani.HasValue){
				dal.Planlama_Orani = this.Planlama_Orani.Value;
			}
			// Oncelik is assigned as an int with no range check here.
			if(Oncelik.HasValue){
				dal.Oncelik = this.Oncelik.Value;
			}
			if(FiktifMi.HasValue){
				dal.FiktifMi = this.FiktifMi.Value;
			}
			if(SarfMamul_Kodu.isAssigned()){
				dal.SarfMamul_Kodu = this.SarfMamul_Kodu;
			}
			if(FiktifMam_Maliyet.HasValue){
				dal.FiktifMam_Maliyet = this.FiktifMam_Maliyet.Value;
			}
			if(OpKodu.isAssigned()){
				dal.OpKodu = this.OpKodu;
			}
			if(Opr_Bil.isAssigned()){
				dal.Opr_Bil = this.Opr_Bil;
			}
			if(HamYapKod.isAssigned()){
				dal.HamYapKod = this.HamYapKod;
			}
			if(Aciklama.isAssigned()){
				dal.Aciklama = this.Aciklama;
			}
			if(IstasyonKodu.isAssigned()){
				dal.IstasyonKodu = this.IstasyonKodu;
			}
			if(HazirlikSuresi.HasValue){
				dal.HazirlikSuresi = this.HazirlikSuresi.Value;
			}
			if(UretimSuresi.HasValue){
				dal.UretimSuresi = this.UretimSuresi.Value;
			}
			if(TransferSuresi.HasValue){
				dal.TransferSuresi = this.TransferSuresi.Value;
			}
			if(GecisMiktari.HasValue){
				dal.GecisMiktari = this.GecisMiktari.Value;
			}
			if(IscilikMaliyeti.HasValue){
				dal.IscilikMaliyeti = this.IscilikMaliyeti.Value;
			}
			if(DigerMaliyetler.HasValue){
				dal.DigerMaliyetler = this.DigerMaliyetler.Value;
			}
			if(UEDahilEdilsin.HasValue){
				dal.UEDahilEdilsin = this.UEDahilEdilsin.Value;
			}
			if(SonOperasyon.HasValue){
				dal.SonOperasyon = this.SonOperasyon.Value;
			}
			if(SimTezMiktari.HasValue){
				dal.SimTezMiktari = this.SimTezMiktari.Value;
			}
			// Converts the model enum back with ToJEnum and casts it to the NetOpenX50 enum.
			// Unlike ToJson(Recete), none of these four conversions is wrapped in try/catch, so a
			// failure here propagates to the caller.
			if(AmbarCikisFisi.HasValue){
				dal.AmbarCikisFisi = (NetOpenX50.TAlternatifPolitikalar)this.AmbarCikisFisi.Value.ToJEnum();
			}
			if(DATransferFisi.HasValue){
				dal.DATransferFisi = (NetOpenX50.TAlternatifPolitikalar)this.DATransferFisi.Value.ToJEnum();
			}
			if(UretimSonuKaydi.HasValue){
				dal.UretimSonuKaydi = (NetOpenX50.TAlternatifPolitikalar)this.UretimSonuKaydi.Value.ToJEnum();
			}
			// Mrp maps to NetOpenX50.TAltPolitikaMrp, matching its own enum family.
			if(Mrp.HasValue){
				dal.Mrp = (NetOpenX50.TAltPolitikaMrp)this.Mrp.Value.ToJEnum();
			}
		}
		/// <summary>
		/// Works like ToCom but also compares each supplied value with the Recete's current value
		/// and assigns only when they differ. Members whose value would not change are never set on
		/// dal. As in ToCom, unsupplied values and IncKeyNo are left untouched.
		/// </summary>
		public void ToComUpdated(ref NetOpenX50.Recete dal)
		{
			// For strings, the assigned test and the difference test are combined in one
			// condition. For example, Mamul_Kodu "A" against dal.Mamul_Kodu "A" writes nothing,
			// and "B" against "A" writes "B".
			if(Mamul_Kodu.isAssigned() && Mamul_Kodu != dal.Mamul_Kodu)
			{
				dal.Mamul_Kodu = Mamul_Kodu;
			}
			if(Ham_Kodu.isAssigned() && Ham_Kodu != dal.Ham_Kodu)
			{
				dal.Ham_Kodu = Ham_Kodu;
			}
			// Nullable values use a nested form that behaves the same way: the outer test skips
			// nulls, and the inner test skips equal values.
			if(Miktar.HasValue)
			{
				// The double comparison is exact. Miktar 2.5 against 2.5 is skipped, but a value
				// that differs only in a late decimal place is still written.
				if(Miktar.Value != dal.Miktar)
				{
					dal.Miktar = Miktar.Value;
				}
			}
			if(FireMik.HasValue)
			{
				if(FireMik.Value != dal.FireMik)
				{
					dal.FireMik = FireMik.Value;
				}
			}
			// OpNo follows the string pattern: it is written only when assigned and different.
			if(OpNo.isAssigned() && OpNo != dal.OpNo)
			{
				dal.OpNo = OpNo;
			}
			if(SabitFireMik.HasValue)
			{
				if(SabitFireMik.Value != dal.SabitFireMik)
				{
					dal.SabitFireMik = SabitFireMik.Value;
				}
			}
			if(Stok_Maliyet.isAssigned() && Stok_Maliyet != dal.Stok_Maliyet)
			{
				dal.Stok_Maliyet = Stok_Maliyet;
			}
			// Flags are compared by value. MiktarSabitle false against a dal value of true is
			// written, and false against false is skipped.
			if(MiktarSabitle.HasValue)
			{
				if(MiktarSabitle.Value != dal.MiktarSabitle)
				{
					dal.MiktarSabitle = MiktarSabitle.Value;
				}
			}
			if(H_OTOMATIK_URETIM.HasValue)
			{
				if(H_OTOMATIK_URETIM.Value != dal.H_OTOMATIK_URETIM)
				{
					dal.H_OTOMATIK_URETIM = H_OTOMATIK_URETIM.Value;
				}
			}
			if(H_MamulMu.HasValue)
			{
				if(H_MamulMu.Value != dal.H_MamulMu)
				{
					dal.H_MamulMu = H_MamulMu.Value;
				}
			}
			if(H_ALIS_FIAT1.HasValue)
			{
				if(H_ALIS_FIAT1.Value != dal.H_ALIS_FIAT1)
				{
					dal.H_ALIS_FIAT1 = H_ALIS_FIAT1.Value;
				}
			}
			// The H_ and M_ string properties follow the same combined test as Mamul_Kodu.
			if(H_Stok_Adi.isAssigned() && H_Stok_Adi != dal.H_Stok_Adi)
			{
				dal.H_Stok_Adi = H_Stok_Adi;
			}
			if(H_Olcu_Br1.isAssigned() && H_Olcu_Br1 != dal.H_Olcu_Br1)
			{
				dal.H_Olcu_Br1 = H_Olcu_Br1;
			}
			if(H_Kilit.HasValue)
			{
				if(H_Kilit.Value != dal.H_Kilit)
				{
					dal.H_Kilit = H_Kilit.Value;
				}
			}
			if(M_Stok_Adi.isAssigned() && M_Stok_Adi != dal.M_Stok_Adi)
			{
				dal.M_Stok_Adi = M_Stok_Adi;
			}
			if(M_Formul_Toplami.HasValue)
			{
				if(M_Formul_Toplami.Value != dal.M_Formul_Toplami)
				{
					dal.M_Formul_Toplami = M_Formul_Toplami.Value;
				}
			}
			if(M_Olcu_Br1.isAssigned() && M_Olcu_Br1 != dal.M_Olcu_Br1)
			{
				dal.M_Olcu_Br1 = M_Olcu_Br1;
			}
			if(OncelikDegissin.HasValue)
			{
				if(OncelikDegissin.Value != dal.OncelikDegissin)
				{
					dal.OncelikDegissin = OncelikDegissin.Value;
				}
			}
			if(Planlama_Orani.HasValue)
			{
				if(Planlama_Orani.Value != dal.Planlama_Orani)
				{
					dal.Planlama_Orani = Planlama_Orani.Value;
				}
			}
			if(Oncelik.HasValue)
			{
				// Oncelik is compared as an int. Equal priorities are skipped.
				if(Oncelik.Value != dal.Oncelik)
				{
					dal.Oncelik = Oncelik.Value;
				}
			}
			if(FiktifMi.HasValue)
			{
				if(FiktifMi.Value != dal.FiktifMi)
				{
					dal.FiktifMi = FiktifMi.Value;
				}
			}
			// Code fields in this group (SarfMamul_Kodu, OpKodu, Opr_Bil, HamYapKod, Aciklama,
			// IstasyonKodu) each use the assigned-and-different test on their own, so any subset
			// of them can be updated.
			if(SarfMamul_Kodu.isAssigned() && SarfMamul_Kodu != dal.SarfMamul_Kodu)
			{
				dal.SarfMamul_Kodu = SarfMamul_Kodu;
			}
			if(FiktifMam_Maliyet.HasValue)
			{
				if(FiktifMam_Maliyet.Value != dal.FiktifMam_Maliyet)
				{
					dal.FiktifMam_Maliyet = FiktifMam_Maliyet.Value;
				}
			}
			if(OpKodu.isAssigned() && OpKodu != dal.OpKodu)
			{
				dal.OpKodu = OpKodu;
			}
			if(Opr_Bil.isAssigned() && Opr_Bil != dal.Opr_Bil)
			{
				dal.Opr_Bil = Opr_Bil;
			}
			if(HamYapKod.isAssigned() && HamYapKod != dal.HamYapKod)
			{
				dal.HamYapKod = HamYapKod;
			}
			if(Aciklama.isAssigned() && Aciklama != dal.Aciklama)
			{
				dal.Aciklama = Aciklama;
			}
			if(IstasyonKodu.isAssigned() && IstasyonKodu != dal.IstasyonKodu)
			{
				dal.IstasyonKodu = IstasyonKodu;
			}
			// The duration and cost doubles that follow use the same exact-comparison rule as
			// Miktar.
			if(HazirlikSuresi.HasValue)
			{
				if(HazirlikSuresi.Value != dal.HazirlikSuresi)
				{
					dal.HazirlikSuresi = HazirlikSuresi.Value;
				}
			}
			if(UretimSuresi.HasValue)
			{
				if(UretimSuresi.Value != dal.UretimSuresi)
				{
					dal.UretimSuresi = UretimSuresi.Value;
				}
			}
			if(TransferSuresi.HasValue)
			{
				if(TransferSuresi.Value != dal.TransferSuresi)
				{
					dal.TransferSuresi = TransferSuresi.Value;
				}
			}
			if(GecisMiktari.HasValue)
			{
				if(GecisMiktari.Value != dal.GecisMiktari)
				{
					dal.GecisMiktari = GecisMiktari.Value;
				}
			}
			if(IscilikMaliyeti.HasValue)
			{
				if(IscilikMaliyeti.Value != dal.IscilikMaliyeti)
				{
					dal.IscilikMaliyeti = IscilikMaliyeti.Value;
				}
			}
			if(DigerMaliyetler.HasValue)
			{
				if(DigerMaliyetler.Value != dal.DigerMaliyetler)
				{
					dal.DigerMaliyetler = DigerMaliyetler.Value;
				}
			}
			if(UEDahilEdilsin.HasValue)
			{
				if(UEDahilEdilsin.Value != dal.UEDahilEdilsin)
				{
					dal.UEDahilEdilsin = UEDahilEdilsin.Value;
				}
			}
			if(SonOperasyon.HasValue)
			{
				if(SonOperasyon.Value != dal.SonOperasyon)
				{
					dal.SonOperasyon = SonOperasyon.Value;
				}
			}
			if(SimTezMiktari.HasValue)
			{
				if(SimTezMiktari.Value != dal.SimTezMiktari)
				{
					dal.SimTezMiktari = SimTezMiktari.Value;
				}
			}
			// The enum is converted to its NetOpenX50 type first, so the comparison happens
			// between two values of the Recete's own enum type.
			if(AmbarCikisFisi.HasValue)
			{
				var value = (NetOpenX50.TAlternatifPolitikalar)AmbarCikisFisi.Value.ToJEnum();
				if(value != dal.AmbarCikisFisi)
				{
					// The assignment repeats the same ToJEnum conversion, so the value written
					// comes from the same source as the value just compared.
					dal.AmbarCikisFisi = (NetOpenX50.TAlternatifPolitikalar)AmbarCikisFisi.Value.ToJEnum();
				}
			}
			if(DATransferFisi.HasValue)
			{
				var value = (NetOpenX50.TAlternatifPolitikalar)DATransferFisi.Value.ToJEnum();
				if(value != dal.DATransferFisi)
				{
					dal.DATransferFisi = (NetOpenX50.TAlternatifPolitikalar)DATransferFisi.Value.ToJEnum();
				}
			}
			if(UretimSonuKaydi.HasValue)
			{
				var value = (NetOpenX50.TAlternatifPolitikalar)UretimSonuKaydi.Value.ToJEnum();
				if(value != dal.UretimSonuKaydi)
				{
					dal.UretimSonuKaydi = (NetOpenX50.TAlternatifPolitikalar)UretimSonuKaydi.Value.ToJEnum();
				}
			}
			// Mrp is compared and written as NetOpenX50.TAltPolitikaMrp.
			if(Mrp.HasValue)
			{
				var value = (NetOpenX50.TAltPolitikaMrp)Mrp.Value.ToJEnum();
				if(value != dal.Mrp)
				{
					dal.Mrp = (NetOpenX50.TAltPolitikaMrp)Mrp.Value.ToJEnum();
				}
			}
		}
		/// <summary>
		/// Fills this model from the current row of a NetRS result set. It first collects the
		/// result set's column names, then, for each property, looks up its attribute in the shared
		/// table and reads the value only when the attribute exists and the result set has that
		/// column. Properties without a matching column keep whatever value they held before the
		/// call.
		/// </summary>
		public void ToJson(NetOpenX50.NetRS rs)
		{
			// This variable is reused for every property in turn. It holds that property's
			// attribute, or null when the table has no entry for it.
			Core.Models.Attributes.JXCLassPropertyAttribute tmpTable = null;
			// ColumnNames gives a Hashtable keyed by the result set's column names. Each
			// property's ColumnName is checked against these keys before anything is read.
			Hashtable hashtable = Core.Models.ModelCommon.ColumnNames(rs);
			// The shared attribute table is built on the first call to either row-reading
			// overload, and later calls reuse it.
			if(UtiliyExtentions.isNotAssigned(table))
			{
				table = Core.Models.ModelCommon.GetClassAllProperty(this.GetType());
			}
			// The lookup uses the property's C# name as the key. The attribute's ColumnName, not
			// the property name, is then used to find the column in the result set.
			tmpTable = table.ContainsKey("Mamul_Kodu") ? table["Mamul_Kodu"] : null;
			// Both conditions must hold. If the table has an entry for Mamul_Kodu but the result
			// set has no column by that attribute's ColumnName, Mamul_Kodu is left unchanged and
			// nothing is read.
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				// No cast is written here, so whether a column value fits the property's type
				// depends on the type GetValue returns, not on this method.
				this.Mamul_Kodu = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("Ham_Kodu") ? table["Ham_Kodu"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.Ham_Kodu = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			// Same pattern for Miktar. For example, a result set that has the mapped column
			// assigns it, while one without that column leaves any earlier Miktar in place.
			tmpTable = table.ContainsKey("Miktar") ? table["Miktar"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.Miktar = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("FireMik") ? table["FireMik"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.FireMik = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("OpNo") ? table["OpNo"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.OpNo = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("SabitFireMik") ? table["SabitFireMik"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.SabitFireMik = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("Stok_Maliyet") ? table["Stok_Maliyet"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.Stok_Maliyet = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("MiktarSabitle") ? table["MiktarSabitle"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.MiktarSabitle = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("H_OTOMATIK_URETIM") ? table["H_OTOMATIK_URETIM"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.H_OTOMATIK_URETIM = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("H_MamulMu") ? table["H_MamulMu"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.H_MamulMu = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("H_ALIS_FIAT1") ? table["H_ALIS_FIAT1"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.H_ALIS_FIAT1 = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("H_Stok_Adi") ? table["H_Stok_Adi"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.H_Stok_Adi = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("H_Olcu_Br1") ? table["H_Olcu_Br1"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.H_Olcu_Br1 = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("H_Kilit") ? table["H_Kilit"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.H_Kilit = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("M_Stok_Adi") ? table["M_Stok_Adi"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.M_Stok_Adi = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("M_Formul_Toplami") ? table["M_Formul_Toplami"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.M_Formul_Toplami = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("M_Olcu_Br1") ? table["M_Olcu_Br1"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.M_Olcu_Br1 = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("OncelikDegissin") ? table["OncelikDegissin"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.OncelikDegissin = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("Planlama_Orani") ? table["Planlama_Orani"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.Planlama_Orani = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("Oncelik") ? table["Oncelik"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.Oncelik = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("FiktifMi") ? table["FiktifMi"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.FiktifMi = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			// The code, cost, duration and flag properties that follow repeat the same
			// lookup-then-read pattern. Each property is handled independently, so a result set
			// can supply any subset of them.
			tmpTable = table.ContainsKey("SarfMamul_Kodu") ? table["SarfMamul_Kodu"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.SarfMamul_Kodu = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("FiktifMam_Maliyet") ? table["FiktifMam_Maliyet"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.FiktifMam_Maliyet = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("OpKodu") ? table["OpKodu"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.OpKodu = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("Opr_Bil") ? table["Opr_Bil"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.Opr_Bil = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("HamYapKod") ? table["HamYapKod"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.HamYapKod = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.Aciklama = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("IstasyonKodu") ? table["IstasyonKodu"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.IstasyonKodu = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("HazirlikSuresi") ? table["HazirlikSuresi"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.HazirlikSuresi = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("UretimSuresi") ? table["UretimSuresi"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.UretimSuresi = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("TransferSuresi") ? table["TransferSuresi"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.TransferSuresi = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("GecisMiktari") ? table["GecisMiktari"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.GecisMiktari = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("IscilikMaliyeti") ? table["IscilikMaliyeti"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.IscilikMaliyeti = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("DigerMaliyetler") ? table["DigerMaliyetler"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.DigerMaliyetler = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("UEDahilEdilsin") ? table["UEDahilEdilsin"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.UEDahilEdilsin = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("SonOperasyon") ? table["SonOperasyon"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.SonOperasyon = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			tmpTable = table.ContainsKey("SimTezMiktari") ? table["SimTezMiktari"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.SimTezMiktari = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
			// The enum columns are read through GetValue, converted with ToJEnum, and cast to the
			// Nullable model enum. Unlike ToJson(Recete), there is no try/catch, so a failed
			// conversion stops the method.
			tmpTable = table.ContainsKey("AmbarCikisFisi") ? table["AmbarCikisFisi"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.AmbarCikisFisi = (Nullable<Enums.JTAlternatifPolitikalar>)Core.Models.ModelCommon.GetValue(rs, tmpTable).ToJEnum();
			}
			tmpTable = table.ContainsKey("DATransferFisi") ? table["DATransferFisi"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.DATransferFisi = (Nullable<Enums.JTAlternatifPolitikalar>)Core.Models.ModelCommon.GetValue(rs, tmpTable).ToJEnum();
			}
			tmpTable = table.ContainsKey("UretimSonuKaydi") ? table["UretimSonuKaydi"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.UretimSonuKaydi = (Nullable<Enums.JTAlternatifPolitikalar>)Core.Models.ModelCommon.GetValue(rs, tmpTable).ToJEnum();
			}
			// Mrp is cast to Nullable<Enums.JTAltPolitikaMrp>.
			tmpTable = table.ContainsKey("Mrp") ? table["Mrp"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.Mrp = (Nullable<Enums.JTAltPolitikaMrp>)Core.Models.ModelCommon.GetValue(rs, tmpTable).ToJEnum();
			}
			// IncKeyNo is read last. It is filled only when its column is present in the result
			// set.
			tmpTable = table.ContainsKey("IncKeyNo") ? table["IncKeyNo"] : null;
			if(tmpTable.isAssigned() && hashtable.ContainsKey(tmpTable.ColumnName))
			{
				this.IncKeyNo = Core.Models.ModelCommon.GetValue(rs, tmpTable);
			}
		}
		/// <summary>
		/// Fills this model from a DataRow. It uses the same shared attribute table as the NetRS
		/// overload, but it only checks that a property has an entry in the table. There is no
		/// column-name check against the row before GetValue is called.
		/// </summary>
		public void ToJson(DataRow rs)
		{
			// Same lazy build of the static table as in the NetRS overload, so whichever overload
			// runs first builds the table.
			if(UtiliyExtentions.isNotAssigned(table))
			{
				table = Core.Models.ModelCommon.GetClassAllProperty(this.GetType());
			}
			// Each property is assigned whenever the table holds an entry for it. Compared with
			// the NetRS path, the outcome for a column missing from the row depends entirely on
			// GetValue.
			if(table.ContainsKey("Mamul_Kodu")) this.Mamul_Kodu = Core.Models.ModelCommon.GetValue(rs, table["Mamul_Kodu"]);
			if(table.ContainsKey("Ham_Kodu")) this.Ham_Kodu = Core.Models.ModelCommon.GetValue(rs, table["Ham_Kodu"]);
			if(table.ContainsKey("Miktar")) this.Miktar = Core.Models.ModelCommon.GetValue(rs, table["Miktar"]);
			if(table.ContainsKey("FireMik")) this.FireMik = Core.Models.ModelCommon.GetValue(rs, table["FireMik"]);
			if(table.ContainsKey("OpNo")) this.OpNo = Core.Models.ModelCommon.GetValue(rs, table["OpNo"]);
			if(table.ContainsKey("SabitFireMik")) this.SabitFireMik = Core.Models.ModelCommon.GetValue(rs, table["SabitFireMik"]);
			if(table.ContainsKey("Stok_Maliyet")) this.Stok_Maliyet = Core.Models.ModelCommon.GetValue(rs, table["Stok_Maliyet"]);
			if(table.ContainsKey("MiktarSabitle")) this.MiktarSabitle = Core.Models.ModelCommon.GetValue(rs, table["MiktarSabitle"]);
			if(table.ContainsKey("H_OTOMATIK_URETIM")) this.H_OTOMATIK_URETIM = Core.Models.ModelCommon.GetValue(rs, table["H_OTOMATIK_URETIM"]);
			if(table.ContainsKey("H_MamulMu")) this.H_MamulMu = Core.Models.ModelCommon.GetValue(rs, table["H_MamulMu"]);
			if(table.ContainsKey("H_ALIS_FIAT1")) this.H_ALIS_FIAT1 = Core.Models.ModelCommon.GetValue(rs, table["H_ALIS_FIAT1"]);
			if(table.ContainsKey("H_Stok_Adi")) this.H_Stok_Adi = Core.Models.ModelCommon.GetValue(rs, table["H_Stok_Adi"]);
			if(table.ContainsKey("H_Olcu_Br1")) this.H_Olcu_Br1 = Core.Models.ModelCommon.GetValue(rs, table["H_Olcu_Br1"]);
			if(table.ContainsKey("H_Kilit")) this.H_Kilit = Core.Models.ModelCommon.GetValue(rs, table["H_Kilit"]);
			if(table.ContainsKey("M_Stok_Adi")) this.M_Stok_Adi = Core.Models.ModelCommon.GetValue(rs, table["M_Stok_Adi"]);
			if(table.ContainsKey("M_Formul_Toplami")) this.M_Formul_Toplami = Core.Models.ModelCommon.GetValue(rs, table["M_Formul_Toplami"]);
			if(table.ContainsKey("M_Olcu_Br1")) this.M_Olcu_Br1 = Core.Models.ModelCommon.GetValue(rs, table["M_Olcu_Br1"]);
			if(table.ContainsKey("OncelikDegissin")) this.OncelikDegissin = Core.Models.ModelCommon.GetValue(rs, table["OncelikDegissin"]);
			if(table.ContainsKey("Planlama_Orani")) this.Planlama_Orani = Core.Models.ModelCommon.GetValue(rs, table["Planlama_Orani"]);
			if(table.ContainsKey("Oncelik")) this.Oncelik = Core.Models.ModelCommon.GetValue(rs, table["Oncelik"]);
			if(table.ContainsKey("FiktifMi")) this.FiktifMi = Core.Models.ModelCommon.GetValue(rs, table["FiktifMi"]);
			if(table.ContainsKey("SarfMamul_Kodu")) this.SarfMamul_Kodu = Core.Models.ModelCommon.GetValue(rs, table["SarfMamul_Kodu"]);
			if(table.ContainsKey("FiktifMam_Maliyet")) this.FiktifMam_Maliyet = Core.Models.ModelCommon.GetValue(rs, table["FiktifMam_Maliyet"]);
			if(table.ContainsKey("OpKodu")) this.OpKodu = Core.Models.ModelCommon.GetValue(rs, table["OpKodu"]);
			if(table.ContainsKey("Opr_Bil")) this.Opr_Bil = Core.Models.ModelCommon.GetValue(rs, table["Opr_Bil"]);
			if(table.ContainsKey("HamYapKod")) this.HamYapKod = Core.Models.ModelCommon.GetValue(rs, table["HamYapKod"]);
			if(table.ContainsKey("Aciklama")) this.Aciklama = Core.Models.ModelCommon.GetValue(rs, table["Aciklama"]);
			if(table.ContainsKey("IstasyonKodu")) this.IstasyonKodu = Core.Models.ModelCommon.GetValue(rs, table["IstasyonKodu"]);
			if(table.ContainsKey("HazirlikSuresi")) this.HazirlikSuresi = Core.Models.ModelCommon.GetValue(rs, table["HazirlikSuresi"]);
			if(table.ContainsKey("UretimSuresi")) this.UretimSuresi = Core.Models.ModelCommon.GetValue(rs, table["UretimSuresi"]);
			if(table.ContainsKey("TransferSuresi")) this.TransferSuresi = Core.Models.ModelCommon.GetValue(rs, table["TransferSuresi"]);
			if(table.ContainsKey("GecisMiktari")) this.GecisMiktari = Core.Models.ModelCommon.GetValue(rs, table["GecisMiktari"]);
			if(table.ContainsKey("IscilikMaliyeti")) this.IscilikMaliyeti = Core.Models.ModelCommon.GetValue(rs, table["IscilikMaliyeti"]);
			if(table.ContainsKey("DigerMaliyetler")) this.DigerMaliyetler = Core.Models.ModelCommon.GetValue(rs, table["DigerMaliyetler"]);
			if(table.ContainsKey("UEDahilEdilsin")) this.UEDahilEdilsin = Core.Models.ModelCommon.GetValue(rs, table["UEDahilEdilsin"]);
			if(table.ContainsKey("SonOperasyon")) this.SonOperasyon = Core.Models.ModelCommon.GetValue(rs, table["SonOperasyon"]);
			if(table.ContainsKey("SimTezMiktari")) this.SimTezMiktari = Core.Models.ModelCommon.GetValue(rs, table["SimTezMiktari"]);
			// In this path the enum columns are cast to string and parsed with
			// JTAlternatifPolitikalarValue, instead of the ToJEnum conversion used for NetRS rows.
			// The cast to string throws if GetValue returns a value of another type.
			if(table.ContainsKey("AmbarCikisFisi")) this.AmbarCikisFisi = ((string)Core.Models.ModelCommon.GetValue(rs, table["AmbarCikisFisi"])).JTAlternatifPolitikalarValue();
			if(table.ContainsKey("DATransferFisi")) this.DATransferFisi = ((string)Core.Models.ModelCommon.GetValue(rs, table["DATransferFisi"])).JTAlternatifPolitikalarValue();
			if(table.ContainsKey("UretimSonuKaydi")) this.UretimSonuKaydi = ((string)Core.Models.ModelCommon.GetValue(rs, table["UretimSonuKaydi"])).JTAlternatifPolitikalarValue();
			// Mrp is parsed with its own JTAltPolitikaMrpValue extension, matching its separate
			// enum family.
			if(table.ContainsKey("Mrp")) this.Mrp = ((string)Core.Models.ModelCommon.GetValue(rs, table["Mrp"])).JTAltPolitikaMrpValue();
			// IncKeyNo is assigned last. It is the key that ToCom and ToComUpdated never send back
			// to the Recete.
			if(table.ContainsKey("IncKeyNo")) this.IncKeyNo = Core.Models.ModelCommon.GetValue(rs, table["IncKeyNo"]);
		}
	}
}
