using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// İmalat Forma İlişkin Tüm Bilgileri İçeren Sınıf
    /// </summary>
    public class FinishedGoodsReceipt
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
        /// FinishedGoodsReceipt.SilmeIcinGerekliSahalar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SilmeIcinGerekliSahalar { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.SonKayitNoAl
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? SonKayitNoAl { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.FisNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String UretSon_FisNo { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.Tarih
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? UretSon_Tarih { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.SipNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String UretSon_SipNo { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.Depo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? UretSon_Depo { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.MamulKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String UretSon_Mamul { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.Miktar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? UretSon_Miktar { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.SeriLotNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? UretSon_MalY1 { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.SeriLotNoMiktari
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? UretSon_Maly2 { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.Sube
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? Sube_Kodu { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.IncKeyNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? IncKeyNo { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.D_I1CharValue
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_Yedek1 { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.D_I2CharValue
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_Yedek2 { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.S_I1CharValue
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String S_Yedek1 { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.S_I2CharValue
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String S_Yedek2 { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.S_I3CharValue
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String S_Yedek3 { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.S_I4CharValue
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String S_Yedek4 { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.F_I1CharValue
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? F_Yedek1 { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.F_I2CharValue
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? F_Yedek2 { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.I_I1CharValue
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? I_Yedek1 { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.I_I2CharValue
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? I_Yedek2 { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.B_I1CharValue
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public SByte? B_Yedek1 { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.B_I2CharValue
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public SByte? B_Yedek2 { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.C_I1CharValue
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String C_Yedek1 { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.C_I2CharValue
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String C_Yedek2 { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.Proje_Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Proje_Kodu { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.Aciklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Aciklama { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.ReceteTarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Recete_Tarih { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.SetNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SetNo { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.Oncelik
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? Oncelik { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.KayitYapanKul
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String KayitYapanKul { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.KayitTarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.DuzeltmeYapanKul
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String DuzeltmeYapanKul { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.DuzeltmeTarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DuzeltmeTarihi { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.YapKod
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String YapKod { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.UOlcuBr1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTOlcuBr? Mamul_Olcu_Birimi { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.StokDepoKullan
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? StokDepoKullan { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.IsEmriDepoKullan
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? IsEmriDepoKullan { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.AltRecNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? AltRecNo { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.AltReceteKullan
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? AltRecKullan { get; set; }

        /// <summary>
        /// FinishedGoodsReceipt.OPLINEKODU
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String HatKodu { get; set; }

        #endregion
    }
}
