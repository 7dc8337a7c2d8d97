using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// Cari Cek/Senet Hareketi
    /// </summary>
    public class CheckAndPNoteStatements
    {
        #region Members

        /// <summary>
        /// Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Name { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.SystemEvraknumarasi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SC_NO { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.Seri
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Seri { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.DekontTarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Dekont_Tarihi { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.TahsilatHesapKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String TTHesap_Kodu { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.DovizKuruBelgeKayit
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? DovizKuru { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.TahsilatMasrafi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? TahsilMasraf { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.Tutar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Tutar { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.GiderHesapKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String GiderHesapKodu { get; set; }

        /// <summary>
        /// CheckAndPNoteStatements.BankaBorc
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? BankaBorcBedel { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.VirmanHesapKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String VirmanHesapKodu { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.AlacakCari
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String AlacakCari { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.BorçCari
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String BorcCari { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.CariPlasiyerKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Plasiyer_Kodu { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.Aciklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Aciklama { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.FaturaNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Fisno { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.CariRapKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String CariRaporKodu { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.TTarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Islem_Tarihi { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.VerilenAlinan
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String C_M { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.TahsilatBanka
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Banka_Kodu { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.KKDvzOrDvzTip
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? KURFARKI { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.ReferansKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String ReferansKodu { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.DovizTip
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int16? DovizTipi { get; set; }

        /// <summary>
        /// CheckAndPNoteStatement.Proje_Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Proje_Kodu { get; set; }

        #endregion
    }
}
