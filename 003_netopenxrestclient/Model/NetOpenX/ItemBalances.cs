/*
 * Holds one stock balance record for JSON exchange through Newtonsoft.Json. It keys the record by
 * stock code, branch and warehouse, and carries totals of quantities and amounts in and out, the
 * last entry prices, order and delivery totals, and the quantity in transit. Every property is
 * nullable and dropped from the JSON when null. When a response omits a figure, that property
 * stays null instead of becoming zero.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// No PropertyName is given, so the property names, underscores and capitals included, are the
    /// JSON keys. Renaming one changes the key it reads and writes.
    /// </summary>
    public class ItemBalances
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Name and the nullable doubles below keep "not sent" apart from zero: Top_Cikis_Mik = 0
        /// is written as 0, while a null value is left out entirely.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        //Stok Kodu
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stok_Kodu { get; set; }

        //Şube Kodu 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }

        //Depo  Kodu 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DEPO_KODU { get; set; }

        //Toplam Giriş Miktarı 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Top_Giris_Mik { get; set; }

        //Toplam Giriş Tutarı 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Top_Giris_Tut { get; set; }

        //Toplam Çıkış Miktarı 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Top_Cikis_Mik { get; set; }

        //Toplam Çıkış Tutarı 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Top_Cikis_Tut { get; set; }

        //Son Giriş Birim Fiyatı 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Son_Gir_Br_Fiat { get; set; }

        //Son Giriş Net Fiyatı 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Son_Gir_Net_Fiat { get; set; }

        //Stok Dağıtım Sayısı 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Stok_Dagitim { get; set; }

        //Müşteri Toplam Sipariş Miktarı 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Mus_Top_Siparis { get; set; }

        //Müşteri Toplam Teslimat Miktarı 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Mus_Top_Teslim { get; set; }

        //Satıcı Toplam Teslimat Miktarı 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sat_Top_Teslim { get; set; }

        //Satıcı Toplam Sipariş Miktarı 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sat_Top_Siparis { get; set; }

        //Yolda Miktar 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? YOLMIK { get; set; }
    }
}
