using Newtonsoft.Json;
using NetOpenX.Rest.Client.Helper;
using NetOpenX.Rest.Client.Model.Enums;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// Request body for one waybill or invoice slip: header in FatUst, stock lines in Kalems,
    /// payments in Tahsilats. Most members skip null, so only the chosen options are sent.
    /// </summary>
    public class ItemSlips
    {
        /// <summary>
        /// Fatura seri ismi
        /// </summary>
        public string Seri { get; set; }

        /// <summary>
        /// Omitted when null, so a slip built without Meta sends no meta block.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// İrsaliyede girilen kalem adedi.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KalemAdedi { get; set; }

        /// <summary>
        /// İrsaliyenin tipi.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTip? FaturaTip { get; set; }

        /// <summary>
        /// Kaydın kaydedilmesi esnasında kayıtlı numara belirtilmişse otomatik olarak sonraki numaranın bu faturaya verilmesi sağlanır
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SonNumaraYazilsin { get; set; }

        /// <summary>
        /// İrsaliye kaydının kaydedilmesi esnasında sistem iskontolar varsa bu iskontoları otomatik uygular
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoIskontoGetir { get; set; }

        /// <summary>
        /// The bool? flags from here on are three-state. Null leaves the field out, while false and
        /// true are both sent explicitly.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KosulluHesapla { get; set; }

        /// <summary>
        /// MasterInckeyno İrsaliyenin master tablosunun kaydın değişmeyen ınternal (inckeyno) adresi. Güncellemeyi de bu veriden takıp yapabilirsiniz.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? InternalObjectAddress { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SeriliHesapla { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? FiyatSistemineGoreHesapla { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? StokKartinaGoreHesapla { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoVadeGunGetir { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtomatikIslemTipiGetir { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtomatikOdemeKoduGetir { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MaliyetTipineGoreHesapla { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtomatikCevrimYapilsin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KayitliNumaraOtomatikGuncellensin { get; set; }

        /// <summary>
        /// Siralama Tipi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Siralama { get; set; }

        /// <summary>
        /// E-Posta Gönderilsin yada gönderilmesin.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EPostaGonderilsin { get; set; }

        /// <summary>
        /// Faturayı cari kartın nakliye katsayısıyla ilişkilendirir
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoNakliyeKatSayisiGetir { get; set; }

        /// <summary>
        /// Faturayı cari kartın bölge ve fark iskontoları ile ilişkilendirir
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoBolgeFarkIskGetir { get; set; }

        /// <summary>
        /// Risk kontrolleri irsaliyede geçerli olsun yada olmasın
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? RiskKontrol { get; set; }
        /// <summary>
        /// İrsaliyede girilen Tahsilat adedi.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TahsilatKalemAdedi { get; set; }

        /// <summary>
        /// Payment options take effect on the wire only when set. TahsilatKalemAdedi is not derived
        /// from Tahsilats, so the caller keeps the two consistent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TahsilatKayitKullan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? AcikBelgeTahsilat { get; set; }

        /// <summary>
        /// Left null, this flag is not sent at all, which differs from sending false.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? BaglantiKontrol { get; set; }

        /// <summary>
        /// Fatura/irsaliyede otvtevkifat hesaplansin
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? FaturaOtvTevkifatHesaplansin { get; set; }

        /// <summary>
        /// JSON formatında girilen İrsaliye kalemlerine ait stok bilgisi.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLines> Kalems { get; set; }

        /// <summary>
        /// Same line type as Kalems but a separate list. Nothing here copies between the two lists
        /// or counts this one into KalemAdedi.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLines> YedekKalems { get; set; }

        /// <summary>
        /// JSON formatında girilen İrsaliye kalemlerine ait tahsilat bilgisi.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MixedReceipts> Tahsilats { get; set; }

        /// <summary>
        /// İrsaliye için gerekli ÜST bilgileri.
        /// </summary>
        public ItemSlipsHeader FatUst { get; set; }

        /// <summary>
        /// Eirsaliyelere gönderilecek ek bilgi
        /// </summary>
        public EWaybillInfo EIrsEkBilgi { get; set; }

        /// <summary>
        /// Serializes the whole slip through the shared helper. Seri, FatUst and EIrsEkBilgi carry
        /// no per-property null rule, so when unset they follow the helper's own settings instead
        /// of always being skipped.
        /// </summary>
        public string Serialize()
        {
            return JSonSerializer<ItemSlips>.Serialize(this);
        }

    }
}
