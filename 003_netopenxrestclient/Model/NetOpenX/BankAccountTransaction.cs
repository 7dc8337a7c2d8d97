using System;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class BankAccountTransaction
    {
        
        /// <summary>
        /// Gets or Sets Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        
        /// <summary>
        /// Gets or Sets NetHesKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string NetHesKodu { get; set; }

        
        /// <summary>
        /// BES-Banka Pasif Hesabına Para Girişi BEC-Banka Pasif Hesaptan Para Çıkışı TES-Banka Aktif Hesabína Para Girişi TEC-Banka Aktif Hesaptan Para Çıkışı TIA-Banka Aktif Hesap Açılış Fişi TIP-Banka Pasif Hesap Açılış Fişi TVF-Banka Vade Fişi
        /// </summary>
        [JsonProperty(PropertyName = "HarTipi", NullValueHandling = NullValueHandling.Ignore)]
        public int? HarTipi { get; set; }

        
        /// <summary>
        /// Gets or Sets Tarih
        /// </summary>
        [JsonProperty(PropertyName = "Tarih", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }

        
        /// <summary>
        /// Gets or Sets HarTuru
        /// </summary>
        [JsonProperty(PropertyName = "HarTuru", NullValueHandling = NullValueHandling.Ignore)]
        public int? HarTuru { get; set; }

        
        /// <summary>
        /// Gets or Sets VadeTarih
        /// </summary>
        [JsonProperty(PropertyName = "VadeTarih", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? VadeTarih { get; set; }

        
        /// <summary>
        /// Gets or Sets EffektifTarih
        /// </summary>
        [JsonProperty(PropertyName = "EffektifTarih", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EffektifTarih { get; set; }

        
        /// <summary>
        /// Gets or Sets BA
        /// </summary>
        [JsonProperty(PropertyName = "BA", NullValueHandling = NullValueHandling.Ignore)]
        public string BA { get; set; }

        
        /// <summary>
        /// Gets or Sets PlasiyerKodu
        /// </summary>
        [JsonProperty(PropertyName = "PlasiyerKodu", NullValueHandling = NullValueHandling.Ignore)]
        public string PlasiyerKodu { get; set; }

        
        /// <summary>
        /// Gets or Sets ProjeKodu
        /// </summary>
        [JsonProperty(PropertyName = "ProjeKodu", NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }

        
        /// <summary>
        /// Gets or Sets Entegrefkey
        /// </summary>
        [JsonProperty(PropertyName = "Entegrefkey", NullValueHandling = NullValueHandling.Ignore)]
        public string Entegrefkey { get; set; }

        
        /// <summary>
        /// Gets or Sets IncKeyNo
        /// </summary>
        [JsonProperty(PropertyName = "IncKeyNo", NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }

        
        /// <summary>
        /// Gets or Sets Tutar
        /// </summary>
        [JsonProperty(PropertyName = "Tutar", NullValueHandling = NullValueHandling.Ignore)]
        public double? Tutar { get; set; }

        
        /// <summary>
        /// 0-TL  1-Yurt İçi Döviz 2-Yurt Dışı Döviz
        /// </summary>
        [JsonProperty(PropertyName = "DovizTipi", NullValueHandling = NullValueHandling.Ignore)]
        public int? DovizTipi { get; set; }

        
        /// <summary>
        /// Gets or Sets DovizTutar
        /// </summary>
        [JsonProperty(PropertyName = "DovizTutar", NullValueHandling = NullValueHandling.Ignore)]
        public double? DovizTutar { get; set; }

        
        /// <summary>
        /// Gets or Sets Aciklama
        /// </summary>
        [JsonProperty(PropertyName = "Aciklama", NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        
        /// <summary>
        /// Gets or Sets BelgeNo
        /// </summary>
        [JsonProperty(PropertyName = "BelgeNo", NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }

        
        /// <summary>
        /// Gets or Sets KayitYapanKul
        /// </summary>
        [JsonProperty(PropertyName = "KayitYapanKul", NullValueHandling = NullValueHandling.Ignore)]
        public string KayitYapanKul { get; set; }

        
        /// <summary>
        /// Gets or Sets KayitTarihi
        /// </summary>
        [JsonProperty(PropertyName = "KayitTarihi", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }

        
        /// <summary>
        /// Gets or Sets Sube_Kodu
        /// </summary>
        [JsonProperty(PropertyName = "Sube_Kodu", NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }

        
        /// <summary>
        /// Gets or Sets OtoInckeyno
        /// </summary>
        [JsonProperty(PropertyName = "OtoInckeyno", NullValueHandling = NullValueHandling.Ignore)]
        public string OtoInckeyno { get; set; }

        
        /// <summary>
        /// Gets or Sets Yedek1
        /// </summary>
        [JsonProperty(PropertyName = "Yedek1", NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek1 { get; set; }

        
        /// <summary>
        /// Gets or Sets Yedek2
        /// </summary>
        [JsonProperty(PropertyName = "Yedek2", NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek2 { get; set; }

        
        /// <summary>
        /// Gets or Sets Yedek3
        /// </summary>
        [JsonProperty(PropertyName = "Yedek3", NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek3 { get; set; }

        
        /// <summary>
        /// Gets or Sets Yedek4
        /// </summary>
        [JsonProperty(PropertyName = "Yedek4", NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek4 { get; set; }

        
        /// <summary>
        /// Gets or Sets Yedek5
        /// </summary>
        [JsonProperty(PropertyName = "Yedek5", NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek5 { get; set; }

        
        /// <summary>
        /// Gets or Sets Yedek6
        /// </summary>
        [JsonProperty(PropertyName = "Yedek6", NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek6 { get; set; }

        
        /// <summary>
        /// Gets or Sets Yedek7
        /// </summary>
        [JsonProperty(PropertyName = "Yedek7", NullValueHandling = NullValueHandling.Ignore)]
        public double? Yedek7 { get; set; }

        
        /// <summary>
        /// Gets or Sets Yedek8
        /// </summary>
        [JsonProperty(PropertyName = "Yedek8", NullValueHandling = NullValueHandling.Ignore)]
        public double? Yedek8 { get; set; }

        
        /// <summary>
        /// Gets or Sets Yedek9
        /// </summary>
        [JsonProperty(PropertyName = "Yedek9", NullValueHandling = NullValueHandling.Ignore)]
        public double? Yedek9 { get; set; }

        
        /// <summary>
        /// Gets or Sets Yedek10
        /// </summary>
        [JsonProperty(PropertyName = "Yedek10", NullValueHandling = NullValueHandling.Ignore)]
        public double? Yedek10 { get; set; }

        
        /// <summary>
        /// Gets or Sets YEDEK11
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? YEDEK11 { get; set; }

        
        /// <summary>
        /// Gets or Sets Yedek12
        /// </summary>
        [JsonProperty(PropertyName = "Yedek12", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Yedek12 { get; set; }

        
        /// <summary>
        /// Gets or Sets Yedek13
        /// </summary>
        [JsonProperty(PropertyName = "Yedek13", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Yedek13 { get; set; }

        
        /// <summary>
        /// Gets or Sets Yedek14
        /// </summary>
        [JsonProperty(PropertyName = "Yedek14", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Yedek14 { get; set; }

        
        /// <summary>
        /// Gets or Sets Yedek15
        /// </summary>
        [JsonProperty(PropertyName = "Yedek15", NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek15 { get; set; }

        
        /// <summary>
        /// Gets or Sets Yedek16
        /// </summary>
        [JsonProperty(PropertyName = "Yedek16", NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek16 { get; set; }

        
        /// <summary>
        /// Gets or Sets OnayTipi
        /// </summary>
        [JsonProperty(PropertyName = "OnayTipi", NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi { get; set; }

        
        /// <summary>
        /// Gets or Sets OnayNum
        /// </summary>
        [JsonProperty(PropertyName = "OnayNum", NullValueHandling = NullValueHandling.Ignore)]
        public int? OnayNum { get; set; }

        
        /// <summary>
        /// Gets or Sets OtoSiraNo
        /// </summary>
        [JsonProperty(PropertyName = "OtoSiraNo", NullValueHandling = NullValueHandling.Ignore)]
        public int? OtoSiraNo { get; set; }

        
        /// <summary>
        /// Gets or Sets BnkKstInckeyNo
        /// </summary>
        [JsonProperty(PropertyName = "BnkKstInckeyNo", NullValueHandling = NullValueHandling.Ignore)]
        public int? BnkKstInckeyNo { get; set; }

        
        /// <summary>
        /// Gets or Sets LiborOran
        /// </summary>
        [JsonProperty(PropertyName = "LiborOran", NullValueHandling = NullValueHandling.Ignore)]
        public double? LiborOran { get; set; }

        
        /// <summary>
        /// Gets or Sets SpreadOran
        /// </summary>
        [JsonProperty(PropertyName = "SpreadOran", NullValueHandling = NullValueHandling.Ignore)]
        public double? SpreadOran { get; set; }

        
        /// <summary>
        /// Gets or Sets Ihracat
        /// </summary>
        [JsonProperty(PropertyName = "Ihracat", NullValueHandling = NullValueHandling.Ignore)]
        public string Ihracat { get; set; }

        
        /// <summary>
        /// Gets or Sets Taksit
        /// </summary>
        [JsonProperty(PropertyName = "Taksit", NullValueHandling = NullValueHandling.Ignore)]
        public int? Taksit { get; set; }

        
        /// <summary>
        /// Gets or Sets Donem
        /// </summary>
        [JsonProperty(PropertyName = "Donem", NullValueHandling = NullValueHandling.Ignore)]
        public int? Donem { get; set; }

        
        /// <summary>
        /// Gets or Sets TaksitTutar
        /// </summary>
        [JsonProperty(PropertyName = "TaksitTutar", NullValueHandling = NullValueHandling.Ignore)]
        public double? TaksitTutar { get; set; }

        
        /// <summary>
        /// Gets or Sets TaksitDovTutar
        /// </summary>
        [JsonProperty(PropertyName = "TaksitDovTutar", NullValueHandling = NullValueHandling.Ignore)]
        public double? TaksitDovTutar { get; set; }

        
        /// <summary>
        /// Gets or Sets KalanTutar
        /// </summary>
        [JsonProperty(PropertyName = "KalanTutar", NullValueHandling = NullValueHandling.Ignore)]
        public double? KalanTutar { get; set; }

        
        /// <summary>
        /// Gets or Sets KalanDovTutar
        /// </summary>
        [JsonProperty(PropertyName = "KalanDovTutar", NullValueHandling = NullValueHandling.Ignore)]
        public double? KalanDovTutar { get; set; }

        
        /// <summary>
        /// Gets or Sets HangiTaksit
        /// </summary>
        [JsonProperty(PropertyName = "HangiTaksit", NullValueHandling = NullValueHandling.Ignore)]
        public int? HangiTaksit { get; set; }

        
        /// <summary>
        /// Gets or Sets FaizOran
        /// </summary>
        [JsonProperty(PropertyName = "FaizOran", NullValueHandling = NullValueHandling.Ignore)]
        public double? FaizOran { get; set; }
        
    }
}
