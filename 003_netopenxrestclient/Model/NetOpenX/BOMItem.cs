using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// BOMItem
    /// </summary>
    public class BOMItem
    {
        #region Members
        /// <summary>
        /// Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// BOMItem.MamulKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Mamul_Kodu { get; set; }

        /// <summary>
        /// BOMItem.HamKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Ham_Kodu { get; set; }

        /// <summary>
        /// BOMItem.Miktar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Miktar { get; set; }

        /// <summary>
        /// BOMItem.FireMiktar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? FireMik { get; set; }

        /// <summary>
        /// BOMItem.OperasyonNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String OpNo { get; set; }

        /// <summary>
        /// BOMItem.SabitFireMiktari
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? SabitFireMik { get; set; }

        /// <summary>
        /// BOMItem.StokMaliyeti
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Stok_Maliyet { get; set; }

        /// <summary>
        /// BOMItem.MiktarSabit
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? MiktarSabitle { get; set; }

        /// <summary>
        /// BOMItem.Otomatik
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? H_OTOMATIK_URETIM { get; set; }

        /// <summary>
        /// BOMItem.HMamulMu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? H_MamulMu { get; set; }

        /// <summary>
        /// BOMItem.HAlisFiyati
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? H_ALIS_FIAT1 { get; set; }

        /// <summary>
        /// BOMItem.HStokAdi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String H_Stok_Adi { get; set; }

        /// <summary>
        /// BOMItem.HBirim
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String H_Olcu_Br1 { get; set; }

        /// <summary>
        /// BOMItem.HKilit
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? H_Kilit { get; set; }

        /// <summary>
        /// BOMItem.MStokAdi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String M_Stok_Adi { get; set; }

        /// <summary>
        /// BOMItem.MFormulToplam
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? M_Formul_Toplami { get; set; }

        /// <summary>
        /// BOMItem.MBirim
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String M_Olcu_Br1 { get; set; }

        /// <summary>
        /// BOMItem.OncelikliMu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? OncelikDegissin { get; set; }

        /// <summary>
        /// BOMItem.PlanlamaOrani
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Planlama_Orani { get; set; }

        /// <summary>
        /// BOMItem.Oncelik
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? Oncelik { get; set; }

        /// <summary>
        /// BOMItem.FiktifMu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? FiktifMi { get; set; }

        /// <summary>
        /// BOMItem.FiktifInMamulKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SarfMamul_Kodu { get; set; }

        /// <summary>
        /// BOMItem.FiktifInMamulMaliyeti
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? FiktifMam_Maliyet { get; set; }

        /// <summary>
        /// BOMItem.OperasyonKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String OpKodu { get; set; }

        /// <summary>
        /// BOMItem.Profil
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Opr_Bil { get; set; }

        /// <summary>
        /// BOMItem.YariMamulVarsaKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String HamYapKod { get; set; }

        /// <summary>
        /// BOMItem.Aciklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Aciklama { get; set; }

        /// <summary>
        /// BOMItem.IstasyonKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String IstasyonKodu { get; set; }

        /// <summary>
        /// BOMItem.HazirlikSuresi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? HazirlikSuresi { get; set; }

        /// <summary>
        /// BOMItem.UretimSuresiSetBasi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? UretimSuresi { get; set; }

        /// <summary>
        /// BOMItem.TransferSuresi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? TransferSuresi { get; set; }

        /// <summary>
        /// BOMItem.GecisMiktari
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? GecisMiktari { get; set; }

        /// <summary>
        /// BOMItem.IscilikMaliyeti
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? IscilikMaliyeti { get; set; }

        /// <summary>
        /// BOMItem.DigerMaliyetler
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? DigerMaliyetler { get; set; }

        /// <summary>
        /// BOMItem.UEDahilEdilsin
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? UEDahilEdilsin { get; set; }

        /// <summary>
        /// BOMItem.SonOperasyon
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? SonOperasyon { get; set; }

        /// <summary>
        /// BOMItem.SimTezMiktari
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? SimTezMiktari { get; set; }

        /// <summary>
        /// BOMItem.AmbarCikisFisi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTAlternatifPolitikalar? AmbarCikisFisi { get; set; }

        /// <summary>
        /// BOMItem.DATransferFisi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTAlternatifPolitikalar? DATransferFisi { get; set; }

        /// <summary>
        /// BOMItem.UretimSonuKaydi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTAlternatifPolitikalar? UretimSonuKaydi { get; set; }

        /// <summary>
        /// BOMItem.MRP
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTAltPolitikaMrp? Mrp { get; set; }

        /// <summary>
        /// BOMItem.IncKeyNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? IncKeyNo { get; set; }
        #endregion
    }
}
