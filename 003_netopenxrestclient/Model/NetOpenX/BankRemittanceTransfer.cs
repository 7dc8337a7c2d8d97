using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// Plain data holder with no logic or validation. Every member ignores nulls, so any property
    /// left unset is dropped from the JSON that Newtonsoft.Json writes. Numbers and dates are
    /// nullable for the same reason: a plain double would be sent as 0 and a plain DateTime as
    /// 0001-01-01T00:00:00, and the receiver could not tell either from a real value.
    /// </summary>
    public class BankRemittanceTransfer
    {
        #region Properties
        /// <summary>
        /// Gets or sets the MetaObject
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Gets or sets the BA 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BA { get; set; }

        /// <summary>
        /// Gets or sets the IslemTipi 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IslemTipi { get; set; }

        /// <summary>
        /// Gets or sets the ReferansNo 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ReferansNo { get; set; }

        /// <summary>
        /// Gets or sets the YerTipi 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? YerTipi { get; set; }

        /// <summary>
        /// Gets or sets the TersKayit 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TersKayit { get; set; }

        /// <summary>
        /// Gets or sets the TersReferansNo 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TersReferansNo { get; set; }

        /// <summary>
        /// Gets or sets the NetHesKodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string NetHesKodu { get; set; }

        /// <summary>
        /// Gets or sets the KarsiHesKod 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KarsiHesKod { get; set; }

        /// <summary>
        /// Gets or sets the KarsiBankaKodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KarsiBankaKodu { get; set; }

        /// <summary>
        /// Gets or sets the KarsiSubeKodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KarsiSubeKodu { get; set; }

        /// <summary>
        /// Gets or sets the KarsiBankaHesNo 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KarsiBankaHesNo { get; set; }

        /// <summary>
        /// Gets or sets the DekontNo 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DekontNo { get; set; }

        /// <summary>
        /// Gets or sets the Tutar 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Tutar { get; set; }

        /// <summary>
        /// Gets or sets the DovizTipi 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DovizTipi { get; set; }

        /// <summary>
        /// Gets or sets the DovizTutar 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DovizTutar { get; set; }

        /// <summary>
        /// Gets or sets the KarsiDovizTipi 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KarsiDovizTipi { get; set; }

        /// <summary>
        /// Gets or sets the KarsiDovizTutar 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KarsiDovizTutar { get; set; }

        /// <summary>
        /// Gets or sets the GelGidBA 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GelGidBA { get; set; }

        /// <summary>
        /// Gets or sets the GelGidMuhKodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GelGidMuhKodu { get; set; }

        /// <summary>
        /// Gets or sets the GelGidTutar 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GelGidTutar { get; set; }

        /// <summary>
        /// Gets or sets the GelGidDovizTipi 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GelGidDovizTipi { get; set; }

        /// <summary>
        /// Gets or sets the GelGidDovizTutar 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GelGidDovizTutar { get; set; }

        /// <summary>
        /// Gets or sets the GelGidNetHesKodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GelGidNetHesKodu { get; set; }

        /// <summary>
        /// Gets or sets the GelGidProjeKodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GelGidProjeKodu { get; set; }

        /// <summary>
        /// Gets or sets the GelGidMuhRefKod 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GelGidMuhRefKod { get; set; }

        /// <summary>
        /// Gets or sets the VergiBA1 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VergiBA1 { get; set; }

        /// <summary>
        /// Gets or sets the VergiMuhKodu1 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VergiMuhKodu1 { get; set; }

        /// <summary>
        /// Gets or sets the VergiTutar1 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? VergiTutar1 { get; set; }

        /// <summary>
        /// Gets or sets the VergiDovizTipi1 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? VergiDovizTipi1 { get; set; }

        /// <summary>
        /// Gets or sets the VergiDovizTutar1 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? VergiDovizTutar1 { get; set; }

        /// <summary>
        /// Gets or sets the Sube_Kodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }

        /// <summary>
        /// Gets or sets the BnkOpTarih 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? BnkOpTarih { get; set; }

        /// <summary>
        /// Gets or sets the VadeTarih 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? VadeTarih { get; set; }

        /// <summary>
        /// Gets or sets the EffektifTarih 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? EffektifTarih { get; set; }

        /// <summary>
        /// Gets or sets the FaizOran 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FaizOran { get; set; }

        /// <summary>
        /// Gets or sets the Aciklama 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        /// <summary>
        /// Gets or sets the KarsiAciklama 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KarsiAciklama { get; set; }

        /// <summary>
        /// Gets or sets the YevAciklama 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YevAciklama { get; set; }

        /// <summary>
        /// Gets or sets the ProjeKodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }

        /// <summary>
        /// Gets or sets the PlasiyerKodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PlasiyerKodu { get; set; }

        /// <summary>
        /// Gets or sets the MuhRefKod 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MuhRefKod { get; set; }

        /// <summary>
        /// Gets or sets the HesapTipi 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? HesapTipi { get; set; }

        /// <summary>
        /// Gets or sets the KayitYapanKul 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KayitYapanKul { get; set; }

        /// <summary>
        /// Gets or sets the KayitTarihi 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? KayitTarihi { get; set; }

        /// <summary>
        /// Gets or sets the Yedek1 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek1 { get; set; }

        /// <summary>
        /// Gets or sets the Yedek2 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek2 { get; set; }

        /// <summary>
        /// Gets or sets the Yedek3 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek3 { get; set; }

        /// <summary>
        /// Gets or sets the OnayTipi 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi { get; set; }

        /// <summary>
        /// Gets or sets the OnayNum 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OnayNum { get; set; }

        /// <summary>
        /// Gets or sets the KarsiIbanNo 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KarsiIbanNo { get; set; }

        /// <summary>
        /// Gets or sets the Belge_Turu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Belge_Turu { get; set; }

        /// <summary>
        /// Gets or sets the VergiNetHesKodu1 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VergiNetHesKodu1 { get; set; }

        /// <summary>
        /// Gets or sets the VergiProjeKodu1 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VergiProjeKodu1 { get; set; }

        /// <summary>
        /// Gets or sets the VergiMuhRefKod1 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VergiMuhRefKod1 { get; set; }

        /// <summary>
        /// Gets or sets the Entegrefkey 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Entegrefkey { get; set; }

        /// <summary>
        /// Gets or sets the VergiBA2 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VergiBA2 { get; set; }

        /// <summary>
        /// Gets or sets the VergiMuhKodu2 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VergiMuhKodu2 { get; set; }

        /// <summary>
        /// Gets or sets the VergiTutar2 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? VergiTutar2 { get; set; }

        /// <summary>
        /// Gets or sets the VergiDovizTipi2 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? VergiDovizTipi2 { get; set; }

        /// <summary>
        /// Gets or sets the VergiDovizTutar2 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? VergiDovizTutar2 { get; set; }

        /// <summary>
        /// Gets or sets the VergiNetHesKodu2 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VergiNetHesKodu2 { get; set; }

        /// <summary>
        /// Gets or sets the VergiProjeKodu2 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VergiProjeKodu2 { get; set; }

        /// <summary>
        /// Gets or sets the VergiMuhRefKod2 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VergiMuhRefKod2 { get; set; }

        /// <summary>
        /// Gets or sets the YedMasBA1 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YedMasBA1 { get; set; }

        /// <summary>
        /// Gets or sets the YedMasMuhKodu1 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YedMasMuhKodu1 { get; set; }

        /// <summary>
        /// Gets or sets the YedMasTutar1 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? YedMasTutar1 { get; set; }

        /// <summary>
        /// Gets or sets the YedMasDovizTipi1 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? YedMasDovizTipi1 { get; set; }

        /// <summary>
        /// Gets or sets the YedMasDovizTutar1 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? YedMasDovizTutar1 { get; set; }

        /// <summary>
        /// Gets or sets the YedMasNetHesKodu1 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YedMasNetHesKodu1 { get; set; }

        /// <summary>
        /// Gets or sets the YedMasProjeKodu1 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YedMasProjeKodu1 { get; set; }

        /// <summary>
        /// Gets or sets the YedMasMuhRefKod1 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YedMasMuhRefKod1 { get; set; }

        /// <summary>
        /// Gets or sets the YedMasBA2 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YedMasBA2 { get; set; }

        /// <summary>
        /// Gets or sets the YedMasMuhKodu2 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YedMasMuhKodu2 { get; set; }

        /// <summary>
        /// Gets or sets the YedMasTutar2 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? YedMasTutar2 { get; set; }

        /// <summary>
        /// Gets or sets the YedMasDovizTipi2 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? YedMasDovizTipi2 { get; set; }

        /// <summary>
        /// Gets or sets the YedMasDovizTutar2 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? YedMasDovizTutar2 { get; set; }

        /// <summary>
        /// Gets or sets the YedMasNetHesKodu2 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YedMasNetHesKodu2 { get; set; }

        /// <summary>
        /// Gets or sets the YedMasProjeKodu2 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YedMasProjeKodu2 { get; set; }

        /// <summary>
        /// Gets or sets the YedMasMuhRefKod2 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YedMasMuhRefKod2 { get; set; }

        /// <summary>
        /// Gets or sets the Yedek4 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek4 { get; set; }

        /// <summary>
        /// Gets or sets the Yedek5 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek5 { get; set; }

        /// <summary>
        /// Gets or sets the Yedek6 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek6 { get; set; }

        /// <summary>
        /// Gets or sets the Yedek7 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Yedek7 { get; set; }

        /// <summary>
        /// Gets or sets the Yedek8 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Yedek8 { get; set; }

        /// <summary>
        /// Gets or sets the Yedek9 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Yedek9 { get; set; }

        /// <summary>
        /// Gets or sets the Yedek10 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Yedek10 { get; set; }

        /// <summary>
        /// Gets or sets the YEDEK11 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? YEDEK11 { get; set; }

        /// <summary>
        /// Gets or sets the Yedek12 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Yedek12 { get; set; }

        /// <summary>
        /// Gets or sets the Yedek13 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Yedek13 { get; set; }

        /// <summary>
        /// Gets or sets the Yedek14 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Yedek14 { get; set; }

        /// <summary>
        /// Gets or sets the Yedek15 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek15 { get; set; }

        /// <summary>
        /// Gets or sets the Yedek16 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek16 { get; set; }

        /// <summary>
        /// Gets or sets the MasrafTekCok 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MasrafTekCok { get; set; }

        /// <summary>
        /// Gets or sets the Kaynak 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kaynak { get; set; }

        /// <summary>
        /// Gets or sets the LiborOran 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? LiborOran { get; set; }

        /// <summary>
        /// Gets or sets the SpreadOran 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SpreadOran { get; set; }

        /// <summary>
        /// Gets or sets the Ihracat 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ihracat { get; set; }

        /// <summary>
        /// Gets or sets the Taksit 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Taksit { get; set; }

        /// <summary>
        /// Gets or sets the Donem 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Donem { get; set; }

        /// <summary>
        /// Gets or sets the TaksitTutar 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? TaksitTutar { get; set; }

        /// <summary>
        /// Gets or sets the TaksitDovTutar 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? TaksitDovTutar { get; set; }

        /// <summary>
        /// Gets or sets the KalanTutar 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KalanTutar { get; set; }

        /// <summary>
        /// Gets or sets the KalanDovTutar 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KalanDovTutar { get; set; }

        /// <summary>
        /// Gets or sets the HangiTaksit 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? HangiTaksit { get; set; }

        /// <summary>
        /// Gets or sets the BasitFaizKullan 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BasitFaizKullan { get; set; }

        /// <summary>
        /// Gets or sets the OdePlan 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OdePlan { get; set; }

        /// <summary>
        /// Gets or sets the FaizVergiDahil 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FaizVergiDahil { get; set; }

        /// <summary>
        /// Gets or sets the CezaBA 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CezaBA { get; set; }

        /// <summary>
        /// Gets or sets the CezaMuhKodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CezaMuhKodu { get; set; }

        /// <summary>
        /// Gets or sets the CezaTutar 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? CezaTutar { get; set; }

        /// <summary>
        /// Gets or sets the CezaDovizTipi 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? CezaDovizTipi { get; set; }

        /// <summary>
        /// Gets or sets the CezaDovizTutar 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? CezaDovizTutar { get; set; }

        /// <summary>
        /// Gets or sets the CezaNetHesKodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CezaNetHesKodu { get; set; }

        /// <summary>
        /// Gets or sets the CezaProjeKodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CezaProjeKodu { get; set; }

        /// <summary>
        /// Gets or sets the CezaMuhRefKod 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CezaMuhRefKod { get; set; }

        /// <summary>
        /// Gets or sets the CezaOrani 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? CezaOrani { get; set; }

        /// <summary>
        /// Gets or sets the ErkenKapatilmis 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ErkenKapatilmis { get; set; }

        /// <summary>
        /// Gets or sets the AraOdeme 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AraOdeme { get; set; }

        /// <summary>
        /// Gets or sets the Kredi_No 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kredi_No { get; set; }

        /// <summary>
        /// Gets or sets the StopajBA 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StopajBA { get; set; }

        /// <summary>
        /// Gets or sets the StopajMuhKodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StopajMuhKodu { get; set; }

        /// <summary>
        /// Gets or sets the StopajTutar 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? StopajTutar { get; set; }

        /// <summary>
        /// Gets or sets the StopajDovizTipi 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? StopajDovizTipi { get; set; }

        /// <summary>
        /// Gets or sets the StopajDovizTutar 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? StopajDovizTutar { get; set; }

        /// <summary>
        /// Gets or sets the StopajNetHesKodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StopajNetHesKodu { get; set; }

        /// <summary>
        /// Gets or sets the StopajProjeKodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StopajProjeKodu { get; set; }

        /// <summary>
        /// Gets or sets the StopajMuhRefKod 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StopajMuhRefKod { get; set; }
        #endregion
    }
}
