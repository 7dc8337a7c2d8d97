using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// Every flag is a nullable bool with three states. Null leaves the key out of the JSON
    /// entirely, while true and false are both written. Property names are used as the JSON keys,
    /// so renaming one changes the wire format.
    /// </summary>
    public class InvParams
    {
        /// <summary>
        /// Ignore is set on every member here, so an unset Meta is left out rather than sent as
        /// null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        //Satışa Yalnız Belli Özel Kodlu Stoklar Girilsin
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OzelKod1 { get; set; }

        //Satışa Belli Özel Kodlu Stoklar Girilmesin
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OzelKod2 { get; set; }

        //Satırlar Açıklama Girime İzinli
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Aciklama { get; set; }

        //Satırlar Stoktan Ayırma İzinli
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? StoktanAyir { get; set; }

        //Satırlar Sipariş Onay İzinli
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SiparisOnay { get; set; }

        //Satırlar Özel Nakliye İzinli
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OzelNakliye { get; set; }

        //Temin Edilenden Karşılansın
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Ekalan { get; set; }

        //Satırlar Bazında Teslim Cari İzinli
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SatirBazindaTeslimCari { get; set; }

        //Satırlar Bazında Teslim Tarihi İzinli
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SatirBazindaTeslimTarihi { get; set; }

        //Satırlar Satış Sorgu İzinli
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SatisEkSorgu { get; set; }

        //Satırlarda referans Giriş İzinli
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Referans { get; set; }

        //Satırlarda Farklı Teslim Yeri İzinli
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? FarkliTeslimYeri { get; set; }

        //Satırllarda Seri No İzinli
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SeriNo { get; set; }

        //Satırlarda Koşul İzinli
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Kosul { get; set; }

        //Satırlarda Vade Tarihi İzinli
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SatirBaziVadeTarihi { get; set; }

        //Satırlarda Vade Günü İzinli
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SatirBaziVadeGunu { get; set; }

        //Muşteri Risk Uyarısı 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MusteriRiskUyarisi { get; set; }
    }
}
