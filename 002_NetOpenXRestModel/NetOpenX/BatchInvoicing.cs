/*
 * Moves the settings of a batch invoicing job between three forms: the NetOpenX50.TopluFatura COM
 * object, this JSON-serialisable model, and database rows read from either a NetOpenX50.NetRS
 * record set or a System.Data.DataRow. ToJson(TopluFatura) copies most properties out of the COM
 * object. ToCom and ToComUpdated push values back, but only for fields the model actually holds,
 * so unset fields leave the COM object untouched. The two row readers look up each property in a
 * static attribute table to find its column; the table is built by reflection on first use and
 * shared by all instances. Date conversions, and enum conversions read from the COM object, are
 * caught when they throw and fall back to null or DateTime.MinValue, so the remaining fields are
 * still copied.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Implements Core.Interface.IModel. Nearly every property is nullable so that "not given" can
    /// be told apart from false or an enum's zero value, and the To* methods use that difference to
    /// decide what to copy.
    /// </summary>
    public class BatchInvoicing : Core.Interface.IModel
    {

        /// <summary>
        /// FaturaTip is neither nullable nor marked with the null-ignore attribute, so it is always
        /// written to JSON. None of the methods here read or set it, so it keeps whatever the
        /// caller or the deserialiser gave it, which is the enum's zero value by default.
        /// </summary>
        public Enums.JTFaturaTip FaturaTip { get; set; }
        /// <summary>
        /// Meta and every property below carry NullValueHandling.Ignore, so Newtonsoft.Json leaves
        /// null members out of the serialised object. For example, a model with only AltCariKodu
        /// set serialises to FaturaTip plus AltCariKodu and nothing else. No method here sets Meta.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Core.Models.DTO.Meta Meta { get; set; }
        /// <summary>
        /// Each Alt/Ust pair is copied field by field in every method; no code here compares the
        /// two members of a pair or checks their order.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AltCariKodu { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UstCariKodu { get; set; }
        /// <summary>
        /// The four DateTime? fields (AltIrsaliyeTarihi, UstIrsaliyeTarihi, FaturaTarihi,
        /// EntegreTarihi) are the only ones wrapped in try/catch in every copying method. A failure
        /// while reading sets them to null; a failure in the ToCom methods sets them to
        /// DateTime.MinValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? AltIrsaliyeTarihi { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? UstIrsaliyeTarihi { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AltIrsaliyeNumarasi { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UstIrsaliyeNumarasi { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? FaturaTarihi { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? EntegreTarihi { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FaturaNumarasi { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PlasiyerKodu { get; set; }
        /// <summary>
        /// AltIrsaliyeTipi, UstIrsaliyeTipi, FaturalastirmaKirilim and DovizKuru hold model-side JT
        /// enums. The COM paths convert them with ToJEnum plus a cast, so each direction depends on
        /// ToJEnum's result being castable to the other side's enum. Only ToJson(TopluFatura)
        /// catches a failed conversion, and it leaves the field null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Enums.JTFaturaTipi? AltIrsaliyeTipi { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Enums.JTFaturaTipi? UstIrsaliyeTipi { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AltKosulkodu { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UstKosulKodu { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Enums.JTFaturaKirilim? FaturalastirmaKirilim { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OzelKod1 { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OzelKod2 { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        /// <summary>
        /// The bool? flags are nullable so the ToCom methods can tell "leave the COM value alone"
        /// (null) from an explicit false. With MallarBirlessin = false the COM object is set to
        /// false; with null it is not touched.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? MallarBirlessin { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IrsaliyelerBirlessin { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string KapaliIrsaliyeIcinKasa { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? BasimYapilsin { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? DovizFiyatlariGuncellensin { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? TesCariFarkliIrsBirlessin { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? KosKodFarkliIrsBirlessin { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string KamyonPlakaNo { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SqlKisit { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Enums.JTDovizKuru? DovizKuru { get; set; }
        /// <summary>
        /// Faturalasanlar is a StrList filled through its own ToJson. Only ToJson(TopluFatura)
        /// touches it; neither ToCom method writes it back and neither row reader fills it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public StrList Faturalasanlar { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? PlaKodFarkliIrsBirlessin { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ProjeKodFarkliIrsBirlessin { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResmiFaturaNumarasi { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? EFaturaCarileriGetirilsin { get; set; }
        /// <summary>
        /// No method here reads or writes EkAciklamalars, so it only travels through JSON.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public List<string> EkAciklamalars { get; set; }


        /// <summary>
        /// Static cache that maps property names to their JXCLassPropertyAttribute, whose
        /// ColumnName the row readers use. It starts null, is built by whichever row reader runs
        /// first from that instance's runtime type, and is then reused by every instance.
        /// ToJson(TopluFatura) and the ToCom methods never use it.
        /// </summary>
        private static Dictionary<string, Core.Models.Attributes.JXCLassPropertyAttribute> table = null;


        /// <summary>
        /// Copies the COM object's values into this model, overwriting each copied property whether
        /// or not it was set before. Plain strings and flags are read directly. Dates and enums go
        /// through try/catch, so a getter or conversion that throws yields null instead of aborting
        /// the remaining copies.
        /// </summary>
        public void ToJson(NetOpenX50.TopluFatura dal)
        {

            this.AltCariKodu = dal.AltCariKodu;
            this.UstCariKodu = dal.UstCariKodu;
            // Reading a date from the COM object can throw; the catch turns that into null, so the
            // date is then omitted from the JSON.
            try { this.AltIrsaliyeTarihi = dal.AltIrsaliyeTarihi; }
            catch
            {
                this.AltIrsaliyeTarihi = null;
            }
            try { this.UstIrsaliyeTarihi = dal.UstIrsaliyeTarihi; }
            catch
            {
                this.UstIrsaliyeTarihi = null;
            }
            this.AltIrsaliyeNumarasi = dal.AltIrsaliyeNumarasi;
            this.UstIrsaliyeNumarasi = dal.UstIrsaliyeNumarasi;
            try { this.FaturaTarihi = dal.FaturaTarihi; }
            catch
            {
                this.FaturaTarihi = null;
            }
            try { this.EntegreTarihi = dal.EntegreTarihi; }
            catch
            {
                this.EntegreTarihi = null;
            }
            this.FaturaNumarasi = dal.FaturaNumarasi;
            this.PlasiyerKodu = dal.PlasiyerKodu;
            // ToJEnum maps the COM enum value and the cast selects the JT type; an exception in
            // either step leaves the property null.
            try { this.AltIrsaliyeTipi = (Enums.JTFaturaTipi)dal.AltIrsaliyeTipi.ToJEnum(); }
            catch
            {
                this.AltIrsaliyeTipi = null;
            }
            try { this.UstIrsaliyeTipi = (Enums.JTFaturaTipi)dal.UstIrsaliyeTipi.ToJEnum(); }
            catch
            {
                this.UstIrsaliyeTipi = null;
            }
            // The string fields are copied without any check, so a COM value replaces whatever the
            // model held before.
            this.AltKosulkodu = dal.AltKosulkodu;
            this.UstKosulKodu = dal.UstKosulKodu;
            try { this.FaturalastirmaKirilim = (Enums.JTFaturaKirilim)dal.FaturalastirmaKirilim.ToJEnum(); }
            catch
            {
                this.FaturalastirmaKirilim = null;
            }
            this.OzelKod1 = dal.OzelKod1;
            this.OzelKod2 = dal.OzelKod2;
            this.Aciklama = dal.Aciklama;
            // The flags are copied without a guard, so they take whatever the COM object currently
            // reports.
            this.MallarBirlessin = dal.MallarBirlessin;
            this.IrsaliyelerBirlessin = dal.IrsaliyelerBirlessin;
            this.KapaliIrsaliyeIcinKasa = dal.KapaliIrsaliyeIcinKasa;
            this.BasimYapilsin = dal.BasimYapilsin;
            this.DovizFiyatlariGuncellensin = dal.DovizFiyatlariGuncellensin;
            this.TesCariFarkliIrsBirlessin = dal.TesCariFarkliIrsBirlessin;
            this.KosKodFarkliIrsBirlessin = dal.KosKodFarkliIrsBirlessin;
            this.KamyonPlakaNo = dal.KamyonPlakaNo;
            this.SqlKisit = dal.SqlKisit;
            // Same catch-to-null pattern as the other enums, here for the currency rate enum.
            try { this.DovizKuru = (Enums.JTDovizKuru)dal.DovizKuru.ToJEnum(); }
            catch
            {
                this.DovizKuru = null;
            }
            // Faturalasanlar is filled by calling ToJson on the existing instance, so it must
            // already be set before this method runs. The call is not wrapped in try.
            this.Faturalasanlar.ToJson(dal.Faturalasanlar);
            // These four copies come after the list copy. If Faturalasanlar.ToJson throws, they
            // are never reached and keep their earlier values.
            this.PlaKodFarkliIrsBirlessin = dal.PlaKodFarkliIrsBirlessin;
            this.ProjeKodFarkliIrsBirlessin = dal.ProjeKodFarkliIrsBirlessin;
            this.ResmiFaturaNumarasi = dal.ResmiFaturaNumarasi;
            this.EFaturaCarileriGetirilsin = dal.EFaturaCarileriGetirilsin;

        }

        /// <summary>
        /// Writes the model into the COM object, passing a value only when the model holds one.
        /// Strings must pass isAssigned and nullables must have HasValue, so a JSON body that omits
        /// a field leaves that COM property at its current value. For example, with MallarBirlessin
        /// null and BasimYapilsin false, only BasimYapilsin is written. The method sets properties
        /// on dal and never replaces the reference itself.
        /// </summary>
        public void ToCom(ref NetOpenX50.TopluFatura dal)
        {

            // isAssigned is the project's extension from Core.Extention; only strings that pass it
            // overwrite the COM value.
            if (this.AltCariKodu.isAssigned()) { dal.AltCariKodu = this.AltCariKodu; }
            if (this.UstCariKodu.isAssigned()) { dal.UstCariKodu = this.UstCariKodu; }
            if (this.AltIrsaliyeTarihi.HasValue)
            {
                // If the COM setter rejects the date, the catch replaces the model's own value
                // with DateTime.MinValue and leaves dal's date unchanged. The copy then continues
                // with the next field.
                try { dal.AltIrsaliyeTarihi = this.AltIrsaliyeTarihi.Value; }
                catch
                {
                    this.AltIrsaliyeTarihi = DateTime.MinValue;
                }
            }
            if (this.UstIrsaliyeTarihi.HasValue)
            {
                try { dal.UstIrsaliyeTarihi = this.UstIrsaliyeTarihi.Value; }
                catch
                {
                    this.UstIrsaliyeTarihi = DateTime.MinValue;
                }
            }
            if (this.AltIrsaliyeNumarasi.isAssigned()) { dal.AltIrsaliyeNumarasi = this.AltIrsaliyeNumarasi; }
            if (this.UstIrsaliyeNumarasi.isAssigned()) { dal.UstIrsaliyeNumarasi = this.UstIrsaliyeNumarasi; }
            // FaturaTarihi and EntegreTarihi follow the same guarded pattern as the two Irsaliye
            // dates above.
            if (this.FaturaTarihi.HasValue)
            {
                try { dal.FaturaTarihi = this.FaturaTarihi.Value; }
                catch
                {
                    this.FaturaTarihi = DateTime.MinValue;
                }
            }
            if (this.EntegreTarihi.HasValue)
            {
                try { dal.EntegreTarihi = this.EntegreTarihi.Value; }
                catch
                {
                    this.EntegreTarihi = DateTime.MinValue;
                }
            }
            if (this.FaturaNumarasi.isAssigned()) { dal.FaturaNumarasi = this.FaturaNumarasi; }
            if (this.PlasiyerKodu.isAssigned()) { dal.PlasiyerKodu = this.PlasiyerKodu; }
            // The JT enum is turned back into the COM TFaturaTipi through ToJEnum and a cast.
            // Unlike the dates, a failure here is not caught: it ends the method and leaves the
            // remaining fields unwritten.
            if (this.AltIrsaliyeTipi.HasValue) { dal.AltIrsaliyeTipi = (NetOpenX50.TFaturaTipi)this.AltIrsaliyeTipi.Value.ToJEnum(); }
            if (this.UstIrsaliyeTipi.HasValue) { dal.UstIrsaliyeTipi = (NetOpenX50.TFaturaTipi)this.UstIrsaliyeTipi.Value.ToJEnum(); }
            if (this.AltKosulkodu.isAssigned()) { dal.AltKosulkodu = this.AltKosulkodu; }
            if (this.UstKosulKodu.isAssigned()) { dal.UstKosulKodu = this.UstKosulKodu; }
            if (this.FaturalastirmaKirilim.HasValue) { dal.FaturalastirmaKirilim = (NetOpenX50.TFaturaKirilim)this.FaturalastirmaKirilim.Value.ToJEnum(); }
            if (this.OzelKod1.isAssigned()) { dal.OzelKod1 = this.OzelKod1; }
            if (this.OzelKod2.isAssigned()) { dal.OzelKod2 = this.OzelKod2; }
            if (this.Aciklama.isAssigned()) { dal.Aciklama = this.Aciklama; }
            // Only .Value is passed, after HasValue has confirmed it exists, so the COM side
            // always receives a concrete true or false.
            if (this.MallarBirlessin.HasValue) { dal.MallarBirlessin = this.MallarBirlessin.Value; }
            if (this.IrsaliyelerBirlessin.HasValue) { dal.IrsaliyelerBirlessin = this.IrsaliyelerBirlessin.Value; }
            if (this.KapaliIrsaliyeIcinKasa.isAssigned()) { dal.KapaliIrsaliyeIcinKasa = this.KapaliIrsaliyeIcinKasa; }
            if (this.BasimYapilsin.HasValue) { dal.BasimYapilsin = this.BasimYapilsin.Value; }
            if (this.DovizFiyatlariGuncellensin.HasValue) { dal.DovizFiyatlariGuncellensin = this.DovizFiyatlariGuncellensin.Value; }
            if (this.TesCariFarkliIrsBirlessin.HasValue) { dal.TesCariFarkliIrsBirlessin = this.TesCariFarkliIrsBirlessin.Value; }
            if (this.KosKodFarkliIrsBirlessin.HasValue) { dal.KosKodFarkliIrsBirlessin = this.KosKodFarkliIrsBirlessin.Value; }
            if (this.KamyonPlakaNo.isAssigned()) { dal.KamyonPlakaNo = this.KamyonPlakaNo; }
            if (this.SqlKisit.isAssigned()) { dal.SqlKisit = this.SqlKisit; }
            // DovizKuru follows the same uncaught ToJEnum-and-cast conversion as the other enum
            // fields.
            if (this.DovizKuru.HasValue) { dal.DovizKuru = (NetOpenX50.TDovizKuru)this.DovizKuru.Value.ToJEnum(); }

            // The last four fields follow the same rule as the rest; their position after
            // DovizKuru means a failed DovizKuru conversion leaves them unwritten.
            if (this.PlaKodFarkliIrsBirlessin.HasValue) { dal.PlaKodFarkliIrsBirlessin = this.PlaKodFarkliIrsBirlessin.Value; }
            if (this.ProjeKodFarkliIrsBirlessin.HasValue) { dal.ProjeKodFarkliIrsBirlessin = this.ProjeKodFarkliIrsBirlessin.Value; }
            if (this.ResmiFaturaNumarasi.isAssigned()) { dal.ResmiFaturaNumarasi = this.ResmiFaturaNumarasi; }
            if (this.EFaturaCarileriGetirilsin.HasValue) { dal.EFaturaCarileriGetirilsin = this.EFaturaCarileriGetirilsin.Value; }







        }

        /// <summary>
        /// Uses the same selection rule as ToCom, but also compares each present value with the COM
        /// object's current value and writes only when they differ, so equal properties are never
        /// re-set. For example, OzelKod1 = "A" against a COM value "A" causes no write, while "B"
        /// does. Each present field costs one COM read, plus one write only on change.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.TopluFatura dal)
        {
            // Strings are compared with ==, which is ordinal and case-sensitive, so "a" against
            // "A" counts as a change and is written.
            if (this.AltCariKodu.isAssigned() && this.AltCariKodu != dal.AltCariKodu) { dal.AltCariKodu = this.AltCariKodu; }
            if (this.UstCariKodu.isAssigned() && this.UstCariKodu != dal.UstCariKodu) { dal.UstCariKodu = this.UstCariKodu; }
            if (this.AltIrsaliyeTarihi.HasValue)
            {
                try
                {
                    // The read of dal for the comparison and the write both sit inside the try. A
                    // failing getter or setter therefore replaces the model's date with
                    // DateTime.MinValue and skips the write.
                    if (this.AltIrsaliyeTarihi.Value != dal.AltIrsaliyeTarihi) { dal.AltIrsaliyeTarihi = this.AltIrsaliyeTarihi.Value; }
                }
                catch
                {
                    this.AltIrsaliyeTarihi = DateTime.MinValue;
                }
            }
            if (this.UstIrsaliyeTarihi.HasValue)
            {
                try
                {
                    if (this.UstIrsaliyeTarihi.Value != dal.UstIrsaliyeTarihi) { dal.UstIrsaliyeTarihi = this.UstIrsaliyeTarihi.Value; }
                }
                catch
                {
                    this.UstIrsaliyeTarihi = DateTime.MinValue;
                }
            }
            if (this.AltIrsaliyeNumarasi.isAssigned() && this.AltIrsaliyeNumarasi != dal.AltIrsaliyeNumarasi) { dal.AltIrsaliyeNumarasi = this.AltIrsaliyeNumarasi; }
            if (this.UstIrsaliyeNumarasi.isAssigned() && this.UstIrsaliyeNumarasi != dal.UstIrsaliyeNumarasi) { dal.UstIrsaliyeNumarasi = this.UstIrsaliyeNumarasi; }
            if (this.FaturaTarihi.HasValue)
            {
                try
                {
                    if (this.FaturaTarihi.Value != dal.FaturaTarihi) { dal.FaturaTarihi = this.FaturaTarihi.Value; }
                }
                catch
                {
                    this.FaturaTarihi = DateTime.MinValue;
                }
            }
            if (this.EntegreTarihi.HasValue)
            {
                try
                {
                    if (this.EntegreTarihi.Value != dal.EntegreTarihi) { dal.EntegreTarihi = this.EntegreTarihi.Value; }
                }
                catch
                {
                    this.EntegreTarihi = DateTime.MinValue;
                }
            }
            if (this.FaturaNumarasi.isAssigned() && this.FaturaNumarasi != dal.FaturaNumarasi) { dal.FaturaNumarasi = this.FaturaNumarasi; }
            if (this.PlasiyerKodu.isAssigned() && this.PlasiyerKodu != dal.PlasiyerKodu) { dal.PlasiyerKodu = this.PlasiyerKodu; }
            // The model enum is converted twice, once to compare and once to assign, and the
            // comparison is done on the COM enum type. A conversion failure is not caught and
            // stops the method.
            if (this.AltIrsaliyeTipi.HasValue) { if ((NetOpenX50.TFaturaTipi)this.AltIrsaliyeTipi.Value.ToJEnum() != dal.AltIrsaliyeTipi) { dal.AltIrsaliyeTipi = (NetOpenX50.TFaturaTipi)this.AltIrsaliyeTipi.Value.ToJEnum(); } }
            if (this.UstIrsaliyeTipi.HasValue) { if ((NetOpenX50.TFaturaTipi)this.UstIrsaliyeTipi.Value.ToJEnum() != dal.UstIrsaliyeTipi) { dal.UstIrsaliyeTipi = (NetOpenX50.TFaturaTipi)this.UstIrsaliyeTipi.Value.ToJEnum(); } }
            if (this.AltKosulkodu.isAssigned() && this.AltKosulkodu != dal.AltKosulkodu) { dal.AltKosulkodu = this.AltKosulkodu; }
            if (this.UstKosulKodu.isAssigned() && this.UstKosulKodu != dal.UstKosulKodu) { dal.UstKosulKodu = this.UstKosulKodu; }
            if (this.FaturalastirmaKirilim.HasValue) { if ((NetOpenX50.TFaturaKirilim)this.FaturalastirmaKirilim.Value.ToJEnum() != dal.FaturalastirmaKirilim) { dal.FaturalastirmaKirilim = (NetOpenX50.TFaturaKirilim)this.FaturalastirmaKirilim.Value.ToJEnum(); } }
            if (this.OzelKod1.isAssigned() && this.OzelKod1 != dal.OzelKod1) { dal.OzelKod1 = this.OzelKod1; }
            if (this.OzelKod2.isAssigned() && this.OzelKod2 != dal.OzelKod2) { dal.OzelKod2 = this.OzelKod2; }
            if (this.Aciklama.isAssigned() && this.Aciklama != dal.Aciklama) { dal.Aciklama = this.Aciklama; }
            // The flags follow the same rule. A false against a COM true is written; a null is
            // skipped without reading the COM value at all, because HasValue is tested first.
            if (this.MallarBirlessin.HasValue) { if (this.MallarBirlessin.Value != dal.MallarBirlessin) { dal.MallarBirlessin = this.MallarBirlessin.Value; } }
            if (this.IrsaliyelerBirlessin.HasValue) { if (this.IrsaliyelerBirlessin.Value != dal.IrsaliyelerBirlessin) { dal.IrsaliyelerBirlessin = this.IrsaliyelerBirlessin.Value; } }
            if (this.KapaliIrsaliyeIcinKasa.isAssigned() && this.KapaliIrsaliyeIcinKasa != dal.KapaliIrsaliyeIcinKasa) { dal.KapaliIrsaliyeIcinKasa = this.KapaliIrsaliyeIcinKasa; }
            if (this.BasimYapilsin.HasValue) { if (this.BasimYapilsin.Value != dal.BasimYapilsin) { dal.BasimYapilsin = this.BasimYapilsin.Value; } }
            if (this.DovizFiyatlariGuncellensin.HasValue) { if (this.DovizFiyatlariGuncellensin.Value != dal.DovizFiyatlariGuncellensin) { dal.DovizFiyatlariGuncellensin = this.DovizFiyatlariGuncellensin.Value; } }
            if (this.TesCariFarkliIrsBirlessin.HasValue) { if (this.TesCariFarkliIrsBirlessin.Value != dal.TesCariFarkliIrsBirlessin) { dal.TesCariFarkliIrsBirlessin = this.TesCariFarkliIrsBirlessin.Value; } }
            if (this.KosKodFarkliIrsBirlessin.HasValue) { if (this.KosKodFarkliIrsBirlessin.Value != dal.KosKodFarkliIrsBirlessin) { dal.KosKodFarkliIrsBirlessin = this.KosKodFarkliIrsBirlessin.Value; } }
            if (this.KamyonPlakaNo.isAssigned() && this.KamyonPlakaNo != dal.KamyonPlakaNo) { dal.KamyonPlakaNo = this.KamyonPlakaNo; }
            if (this.SqlKisit.isAssigned() && this.SqlKisit != dal.SqlKisit) { dal.SqlKisit = this.SqlKisit; }
            // DovizKuru is compared as a COM TDovizKuru after conversion, in the same way as the
            // other enums.
            if (this.DovizKuru.HasValue) { if ((NetOpenX50.TDovizKuru)this.DovizKuru.Value.ToJEnum() != dal.DovizKuru) { dal.DovizKuru = (NetOpenX50.TDovizKuru)this.DovizKuru.Value.ToJEnum(); } }

            if (this.PlaKodFarkliIrsBirlessin.HasValue) { if (this.PlaKodFarkliIrsBirlessin.Value != dal.PlaKodFarkliIrsBirlessin) { dal.PlaKodFarkliIrsBirlessin = this.PlaKodFarkliIrsBirlessin.Value; } }
            if (this.ProjeKodFarkliIrsBirlessin.HasValue) { if (this.ProjeKodFarkliIrsBirlessin.Value != dal.ProjeKodFarkliIrsBirlessin) { dal.ProjeKodFarkliIrsBirlessin = this.ProjeKodFarkliIrsBirlessin.Value; } }
            // The last fields repeat the compare-then-write pattern; none of the collection
            // properties are involved.
            if (this.ResmiFaturaNumarasi.isAssigned() && this.ResmiFaturaNumarasi != dal.ResmiFaturaNumarasi) { dal.ResmiFaturaNumarasi = this.ResmiFaturaNumarasi; }
            if (this.EFaturaCarileriGetirilsin.HasValue) { if (this.EFaturaCarileriGetirilsin.Value != dal.EFaturaCarileriGetirilsin) { dal.EFaturaCarileriGetirilsin = this.EFaturaCarileriGetirilsin.Value; } }







        }


        /// <summary>
        /// Fills the model from a NetRS record set. ColumnNames lists the columns present in rs,
        /// and for each property the attribute table supplies its column name. A property is
        /// assigned only when its attribute exists and rs actually has that column, so missing
        /// columns leave the property's earlier value in place.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            // Reused by every block below and overwritten each time, so it always holds the
            // attribute for the property currently being read.
            Core.Models.Attributes.JXCLassPropertyAttribute property = null;
            Hashtable columns = Core.Models.ModelCommon.ColumnNames(rs);
            // Builds the shared static attribute table on first use; later calls on any instance
            // reuse it.
            if (table.isNotAssigned()) { table = Core.Models.ModelCommon.GetClassAllProperty(this.GetType()); }

            // The outer ContainsKey and the ternary test the same key, so property is never null
            // inside these blocks. The isAssigned check matters for the date blocks, which skip
            // the outer test and rely on the ternary returning null.
            if (table.ContainsKey("AltCariKodu"))
            {
                property = table.ContainsKey("AltCariKodu") ? table["AltCariKodu"] : null;
                // Example: if the attribute maps AltCariKodu to a column the query did not select,
                // columns lacks that name and AltCariKodu is left unchanged rather than cleared.
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.AltCariKodu = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            if (table.ContainsKey("UstCariKodu"))
            {
                property = table.ContainsKey("UstCariKodu") ? table["UstCariKodu"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.UstCariKodu = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            // Date reads are wrapped so that a value which cannot be converted to DateTime? leaves
            // the field null. The other properties are not wrapped, so an unconvertible value
            // there stops the whole method.
            try
            {
                property = table.ContainsKey("AltIrsaliyeTarihi") ? table["AltIrsaliyeTarihi"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.AltIrsaliyeTarihi = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            catch
            {
                this.AltIrsaliyeTarihi = null;
            }
            try
            {
                property = table.ContainsKey("UstIrsaliyeTarihi") ? table["UstIrsaliyeTarihi"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.UstIrsaliyeTarihi = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            catch
            {
                this.UstIrsaliyeTarihi = null;
            }
            if (table.ContainsKey("AltIrsaliyeNumarasi"))
            {
                property = table.ContainsKey("AltIrsaliyeNumarasi") ? table["AltIrsaliyeNumarasi"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.AltIrsaliyeNumarasi = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            if (table.ContainsKey("UstIrsaliyeNumarasi"))
            {
                property = table.ContainsKey("UstIrsaliyeNumarasi") ? table["UstIrsaliyeNumarasi"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.UstIrsaliyeNumarasi = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            try
            {
                property = table.ContainsKey("FaturaTarihi") ? table["FaturaTarihi"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.FaturaTarihi = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            catch
            {
                this.FaturaTarihi = null;
            }
            try
            {
                property = table.ContainsKey("EntegreTarihi") ? table["EntegreTarihi"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.EntegreTarihi = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            catch
            {
                this.EntegreTarihi = null;
            }
            if (table.ContainsKey("FaturaNumarasi"))
            {
                property = table.ContainsKey("FaturaNumarasi") ? table["FaturaNumarasi"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.FaturaNumarasi = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            if (table.ContainsKey("PlasiyerKodu"))
            {
                property = table.ContainsKey("PlasiyerKodu") ? table["PlasiyerKodu"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.PlasiyerKodu = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            if (table.ContainsKey("AltIrsaliyeTipi"))
            {
                property = table.ContainsKey("AltIrsaliyeTipi") ? table["AltIrsaliyeTipi"] : null;
                // The raw column value goes through ToJEnum and is cast to the nullable JT enum.
                // Unlike the dates, no try surrounds this.
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.AltIrsaliyeTipi = (Enums.JTFaturaTipi?)Core.Models.ModelCommon.GetValue(rs, property).ToJEnum(); }
            }
            if (table.ContainsKey("UstIrsaliyeTipi"))
            {
                property = table.ContainsKey("UstIrsaliyeTipi") ? table["UstIrsaliyeTipi"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.UstIrsaliyeTipi = (Enums.JTFaturaTipi?)Core.Models.ModelCommon.GetValue(rs, property).ToJEnum(); }
            }
            if (table.ContainsKey("AltKosulkodu"))
            {
                property = table.ContainsKey("AltKosulkodu") ? table["AltKosulkodu"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.AltKosulkodu = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            if (table.ContainsKey("UstKosulKodu"))
            {
                property = table.ContainsKey("UstKosulKodu") ? table["UstKosulKodu"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.UstKosulKodu = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            if (table.ContainsKey("FaturalastirmaKirilim"))
            {
                property = table.ContainsKey("FaturalastirmaKirilim") ? table["FaturalastirmaKirilim"] : null;
                // FaturalastirmaKirilim and, further down, DovizKuru use the same uncaught
                // ToJEnum-and-cast step as the Irsaliye type fields.
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.FaturalastirmaKirilim = (Enums.JTFaturaKirilim?)Core.Models.ModelCommon.GetValue(rs, property).ToJEnum(); }
            }
            if (table.ContainsKey("OzelKod1"))
            {
                property = table.ContainsKey("OzelKod1") ? table["OzelKod1"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.OzelKod1 = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            if (table.ContainsKey("OzelKod2"))
            {
                property = table.ContainsKey("OzelKod2") ? table["OzelKod2"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.OzelKod2 = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            if (table.ContainsKey("Aciklama"))
            {
                property = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.Aciklama = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            if (table.ContainsKey("MallarBirlessin"))
            {
                property = table.ContainsKey("MallarBirlessin") ? table["MallarBirlessin"] : null;
                // The flag columns are assigned straight from GetValue with no conversion step of
                // their own here.
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.MallarBirlessin = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            if (table.ContainsKey("IrsaliyelerBirlessin"))
            {
                property = table.ContainsKey("IrsaliyelerBirlessin") ? table["IrsaliyelerBirlessin"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.IrsaliyelerBirlessin = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            if (table.ContainsKey("KapaliIrsaliyeIcinKasa"))
            {
                property = table.ContainsKey("KapaliIrsaliyeIcinKasa") ? table["KapaliIrsaliyeIcinKasa"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.KapaliIrsaliyeIcinKasa = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            if (table.ContainsKey("BasimYapilsin"))
            {
                property = table.ContainsKey("BasimYapilsin") ? table["BasimYapilsin"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.BasimYapilsin = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            if (table.ContainsKey("DovizFiyatlariGuncellensin"))
            {
                property = table.ContainsKey("DovizFiyatlariGuncellensin") ? table["DovizFiyatlariGuncellensin"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.DovizFiyatlariGuncellensin = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            if (table.ContainsKey("TesCariFarkliIrsBirlessin"))
            {
                property = table.ContainsKey("TesCariFarkliIrsBirlessin") ? table["TesCariFarkliIrsBirlessin"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.TesCariFarkliIrsBirlessin = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            if (table.ContainsKey("KosKodFarkliIrsBirlessin"))
            {
                property = table.ContainsKey("KosKodFarkliIrsBirlessin") ? table["KosKodFarkliIrsBirlessin"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.KosKodFarkliIrsBirlessin = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            if (table.ContainsKey("KamyonPlakaNo"))
            {
                property = table.ContainsKey("KamyonPlakaNo") ? table["KamyonPlakaNo"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.KamyonPlakaNo = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            if (table.ContainsKey("SqlKisit"))
            {
                property = table.ContainsKey("SqlKisit") ? table["SqlKisit"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.SqlKisit = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            if (table.ContainsKey("DovizKuru"))
            {
                property = table.ContainsKey("DovizKuru") ? table["DovizKuru"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.DovizKuru = (Enums.JTDovizKuru?)Core.Models.ModelCommon.GetValue(rs, property).ToJEnum(); }
            }
            if (table.ContainsKey("PlaKodFarkliIrsBirlessin"))
            {
                property = table.ContainsKey("PlaKodFarkliIrsBirlessin") ? table["PlaKodFarkliIrsBirlessin"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.PlaKodFarkliIrsBirlessin = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            if (table.ContainsKey("ProjeKodFarkliIrsBirlessin"))
            {
                property = table.ContainsKey("ProjeKodFarkliIrsBirlessin") ? table["ProjeKodFarkliIrsBirlessin"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.ProjeKodFarkliIrsBirlessin = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            if (table.ContainsKey("ResmiFaturaNumarasi"))
            {
                property = table.ContainsKey("ResmiFaturaNumarasi") ? table["ResmiFaturaNumarasi"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.ResmiFaturaNumarasi = Core.Models.ModelCommon.GetValue(rs, property); }
            }
            // This is the last field read. FaturaTip, Meta, Faturalasanlar and EkAciklamalars are
            // not filled from rs.
            if (table.ContainsKey("EFaturaCarileriGetirilsin"))
            {
                property = table.ContainsKey("EFaturaCarileriGetirilsin") ? table["EFaturaCarileriGetirilsin"] : null;
                if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) { this.EFaturaCarileriGetirilsin = Core.Models.ModelCommon.GetValue(rs, property); }
            }





        }

        /// <summary>
        /// DataRow counterpart of the NetRS reader. It checks only that the property has an entry
        /// in the attribute table, not that the row has the column, so what happens for an absent
        /// column depends on GetValue. Enum columns are read as strings and parsed by the
        /// JT...Value extensions instead of ToJEnum.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {
            // Shares the same static table as the NetRS reader; whichever reader runs first builds
            // it.
            if (table.isNotAssigned()) { table = Core.Models.ModelCommon.GetClassAllProperty(this.GetType()); }


            if (table.ContainsKey("AltCariKodu")) { this.AltCariKodu = Core.Models.ModelCommon.GetValue(rs, table["AltCariKodu"]); }
            if (table.ContainsKey("UstCariKodu")) { this.UstCariKodu = Core.Models.ModelCommon.GetValue(rs, table["UstCariKodu"]); }
            // As in the NetRS reader, only the four dates are guarded, and a failed read sets them
            // to null.
            try { if (table.ContainsKey("AltIrsaliyeTarihi")) { this.AltIrsaliyeTarihi = Core.Models.ModelCommon.GetValue(rs, table["AltIrsaliyeTarihi"]); } }
            catch
            {
                this.AltIrsaliyeTarihi = null;
            }
            try { if (table.ContainsKey("UstIrsaliyeTarihi")) { this.UstIrsaliyeTarihi = Core.Models.ModelCommon.GetValue(rs, table["UstIrsaliyeTarihi"]); } }
            catch
            {
                this.UstIrsaliyeTarihi = null;
            }
            if (table.ContainsKey("AltIrsaliyeNumarasi")) { this.AltIrsaliyeNumarasi = Core.Models.ModelCommon.GetValue(rs, table["AltIrsaliyeNumarasi"]); }
            if (table.ContainsKey("UstIrsaliyeNumarasi")) { this.UstIrsaliyeNumarasi = Core.Models.ModelCommon.GetValue(rs, table["UstIrsaliyeNumarasi"]); }
            try { if (table.ContainsKey("FaturaTarihi")) { this.FaturaTarihi = Core.Models.ModelCommon.GetValue(rs, table["FaturaTarihi"]); } }
            catch
            {
                this.FaturaTarihi = null;
            }
            try { if (table.ContainsKey("EntegreTarihi")) { this.EntegreTarihi = Core.Models.ModelCommon.GetValue(rs, table["EntegreTarihi"]); } }
            catch
            {
                this.EntegreTarihi = null;
            }
            if (table.ContainsKey("FaturaNumarasi")) { this.FaturaNumarasi = Core.Models.ModelCommon.GetValue(rs, table["FaturaNumarasi"]); }
            if (table.ContainsKey("PlasiyerKodu")) { this.PlasiyerKodu = Core.Models.ModelCommon.GetValue(rs, table["PlasiyerKodu"]); }
            // The value is cast to string before parsing, so the column has to hold text or null.
            // JTFaturaTipiValue then maps that text to the JT enum. None of these enum reads are
            // inside a try.
            if (table.ContainsKey("AltIrsaliyeTipi")) { this.AltIrsaliyeTipi = ((string)Core.Models.ModelCommon.GetValue(rs, table["AltIrsaliyeTipi"])).JTFaturaTipiValue(); }
            if (table.ContainsKey("UstIrsaliyeTipi")) { this.UstIrsaliyeTipi = ((string)Core.Models.ModelCommon.GetValue(rs, table["UstIrsaliyeTipi"])).JTFaturaTipiValue(); }
            if (table.ContainsKey("AltKosulkodu")) { this.AltKosulkodu = Core.Models.ModelCommon.GetValue(rs, table["AltKosulkodu"]); }
            if (table.ContainsKey("UstKosulKodu")) { this.UstKosulKodu = Core.Models.ModelCommon.GetValue(rs, table["UstKosulKodu"]); }
            // FaturalastirmaKirilim uses its own string extension, JTFaturaKirilimValue, with the
            // same string cast.
            if (table.ContainsKey("FaturalastirmaKirilim")) { this.FaturalastirmaKirilim = ((string)Core.Models.ModelCommon.GetValue(rs, table["FaturalastirmaKirilim"])).JTFaturaKirilimValue(); }
            if (table.ContainsKey("OzelKod1")) { this.OzelKod1 = Core.Models.ModelCommon.GetValue(rs, table["OzelKod1"]); }
            if (table.ContainsKey("OzelKod2")) { this.OzelKod2 = Core.Models.ModelCommon.GetValue(rs, table["OzelKod2"]); }
            if (table.ContainsKey("Aciklama")) { this.Aciklama = Core.Models.ModelCommon.GetValue(rs, table["Aciklama"]); }
            if (table.ContainsKey("MallarBirlessin")) { this.MallarBirlessin = Core.Models.ModelCommon.GetValue(rs, table["MallarBirlessin"]); }
            if (table.ContainsKey("IrsaliyelerBirlessin")) { this.IrsaliyelerBirlessin = Core.Models.ModelCommon.GetValue(rs, table["IrsaliyelerBirlessin"]); }
            if (table.ContainsKey("KapaliIrsaliyeIcinKasa")) { this.KapaliIrsaliyeIcinKasa = Core.Models.ModelCommon.GetValue(rs, table["KapaliIrsaliyeIcinKasa"]); }
            if (table.ContainsKey("BasimYapilsin")) { this.BasimYapilsin = Core.Models.ModelCommon.GetValue(rs, table["BasimYapilsin"]); }
            if (table.ContainsKey("DovizFiyatlariGuncellensin")) { this.DovizFiyatlariGuncellensin = Core.Models.ModelCommon.GetValue(rs, table["DovizFiyatlariGuncellensin"]); }
            if (table.ContainsKey("TesCariFarkliIrsBirlessin")) { this.TesCariFarkliIrsBirlessin = Core.Models.ModelCommon.GetValue(rs, table["TesCariFarkliIrsBirlessin"]); }
            if (table.ContainsKey("KosKodFarkliIrsBirlessin")) { this.KosKodFarkliIrsBirlessin = Core.Models.ModelCommon.GetValue(rs, table["KosKodFarkliIrsBirlessin"]); }
            if (table.ContainsKey("KamyonPlakaNo")) { this.KamyonPlakaNo = Core.Models.ModelCommon.GetValue(rs, table["KamyonPlakaNo"]); }
            if (table.ContainsKey("SqlKisit")) { this.SqlKisit = Core.Models.ModelCommon.GetValue(rs, table["SqlKisit"]); }
            // DovizKuru is parsed from text with JTDovizKuruValue; a non-string column value fails
            // at the cast.
            if (table.ContainsKey("DovizKuru")) { this.DovizKuru = ((string)Core.Models.ModelCommon.GetValue(rs, table["DovizKuru"])).JTDovizKuruValue(); }
            if (table.ContainsKey("PlaKodFarkliIrsBirlessin")) { this.PlaKodFarkliIrsBirlessin = Core.Models.ModelCommon.GetValue(rs, table["PlaKodFarkliIrsBirlessin"]); }
            if (table.ContainsKey("ProjeKodFarkliIrsBirlessin")) { this.ProjeKodFarkliIrsBirlessin = Core.Models.ModelCommon.GetValue(rs, table["ProjeKodFarkliIrsBirlessin"]); }
            if (table.ContainsKey("ResmiFaturaNumarasi")) { this.ResmiFaturaNumarasi = Core.Models.ModelCommon.GetValue(rs, table["ResmiFaturaNumarasi"]); }
            // As in the NetRS reader, FaturaTip, Meta, Faturalasanlar and EkAciklamalars are not
            // filled from the row.
            if (table.ContainsKey("EFaturaCarileriGetirilsin")) { this.EFaturaCarileriGetirilsin = Core.Models.ModelCommon.GetValue(rs, table["EFaturaCarileriGetirilsin"]); }






        }




}
}
