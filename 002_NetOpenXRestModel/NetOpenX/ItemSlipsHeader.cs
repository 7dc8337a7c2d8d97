using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Fatura/irsaliye başlığı (FATUIRS), Fatura.Ust()
    /// </summary>
    [JXCLassAttribute("FATUIRS", "FATIRS_NO")]
    public class ItemSlipsHeader : IModel
    {
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SUBE_KODU")]
        public int? Sube_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CARI_KODU")]
        public string CariKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FATIRS_NO")]
        public string FATIRS_NO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TARIH")]
        public DateTime? Tarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FTIRSIP")]
        public JTFaturaTip? Tip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD1")]
        public string KOD1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK")]
        public string YEDEK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD2")]
        public string KOD2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TIPI")]
        public JTFaturaTipi? TIPI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ACIKLAMA")]
        public string Aciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BRUTTUTAR")]
        public double? BRUTTUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV")]
        public double? KDV { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOVIZTUT")]
        public double? DovizTut { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SAT_ISKT")]
        public double? SAT_ISKT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GENELTOPLAM")]
        public double? GENELTOPLAM { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YUVARLAMA")]
        public double? YUVARLAMA { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MFAZ_ISKT")]
        public double? MFAZ_ISKT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GEN_ISK1O")]
        public double? GEN_ISK1O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GEN_ISK2O")]
        public double? GEN_ISK2O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GEN_ISK3O")]
        public double? GEN_ISK3O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FAT_ALTM1")]
        public double? FAT_ALTM1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FAT_ALTM2")]
        public double? FAT_ALTM2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KS_KODU")]
        public string KS_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIPARIS_NUMARASI")]
        public string SIPARIS_NUMARASI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ODEMEGUNU")]
        public int? ODEMEGUNU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ODEMETARIHI")]
        public DateTime? ODEMETARIHI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ENTEGRE_TRH")]
        public DateTime? ENTEGRE_TRH { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV_DAHILMI")]
        public bool? KDV_DAHILMI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIPARIS_TEST")]
        public DateTime? SIPARIS_TEST { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CARI_KOD2")]
        public string CARI_KOD2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PLA_KODU")]
        public string PLA_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIRANO")]
        public int? SIRANO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOVIZTIP")]
        public int? DOVIZTIP { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PROJE_KODU")]
        public string Proje_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOSULKODU")]
        public string KOSULKODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIYATTARIHI")]
        public DateTime? FIYATTARIHI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOSULTARIHI")]
        public DateTime? KOSULTARIHI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GENISK1TIP")]
        public int? GENISK1TIP { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GENISK2TIP")]
        public int? GENISK2TIP { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GENISK3TIP")]
        public int? GENISK3TIP { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EXPORTTYPE")]
        public int? EXPORTTYPE { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EXGUMRUKNO")]
        public string EXGUMRUKNO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EXGUMTARIH")]
        public DateTime? EXGUMTARIH { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EXFIILITARIH")]
        public DateTime? EXFIILITARIH { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EXPORTREFNO")]
        public string EXPORTREFNO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("AMBHARTUR")]
        public JTAmbarHarTur? AMBHARTUR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYTIPI")]
        public string OnayTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYNUM")]
        public int? OnayNum { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GCKOD_GIRIS")]
        public int? GCKOD_GIRIS { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GCKOD_CIKIS")]
        public int? GCKOD_CIKIS { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK1")]
        public string EKACK1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK2")]
        public string EKACK2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK3")]
        public string EKACK3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK4")]
        public string EKACK4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK5")]
        public string EKACK5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK6")]
        public string EKACK6 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK7")]
        public string EKACK7 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK8")]
        public string EKACK8 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK9")]
        public string EKACK9 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK10")]
        public string EKACK10 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK11")]
        public string EKACK11 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK12")]
        public string EKACK12 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK13")]
        public string EKACK13 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK14")]
        public string EKACK14 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK15")]
        public string EKACK15 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK16")]
        public string EKACK16 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GEN_ISK1T")]
        public double? GEN_ISK1T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GEN_ISK2T")]
        public double? GEN_ISK2T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GEN_ISK3T")]
        public double? GEN_ISK3T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CIKISYERI")]
        public JTCikisYeri? CikisYeri { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFatUstDegissin? Degissin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TOPGIRDEPO")]
        public int? TopGirDepo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TOPDEPO")]
        public int? TopDepo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIILITARIH")]
        public DateTime? FiiliTarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ODEMEKODU")]
        public string OdemeKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK1")]
        public string S_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOSVADEGUNU")]
        public int? KOSVADEGUNU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BRMALIYET")]
        public double? BrMaliyet { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BOLGE_FARKI_ISK")]
        public double? BOLGE_FARKI_ISK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV1T")]
        public double? KDV1T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV1O")]
        public double? KDV1O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV2O")]
        public double? KDV2O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV2T")]
        public double? KDV2T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV3O")]
        public double? KDV3O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV3T")]
        public double? KDV3T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV4O")]
        public double? KDV4O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV4T")]
        public double? KDV4T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV5O")]
        public double? KDV5O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV5T")]
        public double? KDV5T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EFATURACARISIMI")]
        public bool? EfaturaCarisiMi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GIB_FATIRS_NO")]
        public string GIB_FATIRS_NO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BAGLANTINO")]
        public int? BaglantiNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EFATOZELKOD")]
        public int? EFatOzelKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OKCSERINO")]
        public string OKCSeriNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ZRAPORNO")]
        public string ZRaporNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OKCTARIH")]
        public DateTime? OKCTarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OKCFISNO")]
        public string OKCFisNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OKCFISTIP")]
        public string OKCFisTip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OTV")]
        public double? OTV { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EIRSALIYE")]
        public bool? EIrsaliye { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("HALFATURASI")]
        public JTHalFatTipi? HalFaturasi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FAT_ALTM3")]
        public double? FAT_ALTM3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOVBAZTARIHI")]
        public DateTime? DovBazTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OTVTEVTUTAR")]
        public double? OTVTevTutar { get; set; }

        public void ToJson(FatUst dal)
        {
            this.Sube_Kodu = dal.Sube_Kodu;
            this.CariKod = dal.CariKod;
            this.FATIRS_NO = dal.FATIRS_NO;
            this.Tarih = dal.Tarih;
            this.Tip = (JTFaturaTip)(int)dal.Tip;
            this.KOD1 = dal.KOD1;
            this.YEDEK = dal.YEDEK;
            this.KOD2 = dal.KOD2;
            this.TIPI = (JTFaturaTipi)(int)dal.TIPI;
            this.Aciklama = dal.Aciklama;
            this.BRUTTUTAR = dal.BRUTTUTAR;
            this.KDV = dal.KDV;
            this.DovizTut = dal.DovizTut;
            this.SAT_ISKT = dal.SAT_ISKT;
            this.GENELTOPLAM = dal.GENELTOPLAM;
            this.YUVARLAMA = dal.YUVARLAMA;
            this.MFAZ_ISKT = dal.MFAZ_ISKT;
            this.GEN_ISK1O = dal.GEN_ISK1O;
            this.GEN_ISK2O = dal.GEN_ISK2O;
            this.GEN_ISK3O = dal.GEN_ISK3O;
            this.FAT_ALTM1 = dal.FAT_ALTM1;
            this.FAT_ALTM2 = dal.FAT_ALTM2;
            this.KS_KODU = dal.KS_KODU;
            this.SIPARIS_NUMARASI = dal.SIPARIS_NUMARASI;
            this.ODEMEGUNU = dal.ODEMEGUNU;
            this.ODEMETARIHI = dal.ODEMETARIHI;
            this.ENTEGRE_TRH = dal.ENTEGRE_TRH;
            this.KDV_DAHILMI = dal.KDV_DAHILMI;
            this.SIPARIS_TEST = dal.SIPARIS_TEST;
            this.CARI_KOD2 = dal.CARI_KOD2;
            this.PLA_KODU = dal.PLA_KODU;
            this.SIRANO = dal.SIRANO;
            this.DOVIZTIP = dal.DOVIZTIP;
            this.Proje_Kodu = dal.Proje_Kodu;
            this.KOSULKODU = dal.KOSULKODU;
            this.FIYATTARIHI = dal.FIYATTARIHI;
            this.KOSULTARIHI = dal.KOSULTARIHI;
            this.GENISK1TIP = dal.GENISK1TIP;
            this.GENISK2TIP = dal.GENISK2TIP;
            this.GENISK3TIP = dal.GENISK3TIP;
            this.EXPORTTYPE = dal.EXPORTTYPE;
            this.EXGUMRUKNO = dal.EXGUMRUKNO;
            this.EXGUMTARIH = dal.EXGUMTARIH;
            this.EXFIILITARIH = dal.EXFIILITARIH;
            this.EXPORTREFNO = dal.EXPORTREFNO;
            this.AMBHARTUR = (JTAmbarHarTur)(int)dal.AMBHARTUR;
            this.OnayTipi = dal.OnayTipi;
            this.OnayNum = dal.OnayNum;
            this.GCKOD_GIRIS = dal.GCKOD_GIRIS;
            this.GCKOD_CIKIS = dal.GCKOD_CIKIS;
            this.EKACK1 = dal.EKACK1;
            this.EKACK2 = dal.EKACK2;
            this.EKACK3 = dal.EKACK3;
            this.EKACK4 = dal.EKACK4;
            this.EKACK5 = dal.EKACK5;
            this.EKACK6 = dal.EKACK6;
            this.EKACK7 = dal.EKACK7;
            this.EKACK8 = dal.EKACK8;
            this.EKACK9 = dal.EKACK9;
            this.EKACK10 = dal.EKACK10;
            this.EKACK11 = dal.EKACK11;
            this.EKACK12 = dal.EKACK12;
            this.EKACK13 = dal.EKACK13;
            this.EKACK14 = dal.EKACK14;
            this.EKACK15 = dal.EKACK15;
            this.EKACK16 = dal.EKACK16;
            this.GEN_ISK1T = dal.GEN_ISK1T;
            this.GEN_ISK2T = dal.GEN_ISK2T;
            this.GEN_ISK3T = dal.GEN_ISK3T;
            this.CikisYeri = (JTCikisYeri)(int)dal.CikisYeri;
            this.TopGirDepo = dal.TopGirDepo;
            this.TopDepo = dal.TopDepo;
            this.FiiliTarih = dal.FiiliTarih;
            this.OdemeKodu = dal.OdemeKodu;
            this.S_Yedek1 = dal.S_Yedek1;
            this.KOSVADEGUNU = dal.KOSVADEGUNU;
            this.BrMaliyet = dal.BrMaliyet;
            this.BOLGE_FARKI_ISK = dal.BOLGE_FARKI_ISK;
            this.KDV1T = dal.KDV1T;
            this.KDV1O = dal.KDV1O;
            this.KDV2O = dal.KDV2O;
            this.KDV2T = dal.KDV2T;
            this.KDV3O = dal.KDV3O;
            this.KDV3T = dal.KDV3T;
            this.KDV4O = dal.KDV4O;
            this.KDV4T = dal.KDV4T;
            this.KDV5O = dal.KDV5O;
            this.KDV5T = dal.KDV5T;
            this.EfaturaCarisiMi = dal.EfaturaCarisiMi;
            this.GIB_FATIRS_NO = dal.GIB_FATIRS_NO;
            this.BaglantiNo = dal.BaglantiNo;
            this.EFatOzelKod = dal.EFatOzelKod;
            this.OKCSeriNo = dal.OKCSeriNo;
            this.ZRaporNo = dal.ZRaporNo;
            this.OKCTarih = dal.OKCTarih;
            this.OKCFisNo = dal.OKCFisNo;
            this.OKCFisTip = dal.OKCFisTip;
            this.OTV = dal.OTV;
            this.EIrsaliye = dal.EIrsaliye;
            this.HalFaturasi = (JTHalFatTipi)(int)dal.HalFaturasi;
            this.FAT_ALTM3 = dal.FAT_ALTM3;
            this.DovBazTarihi = dal.DovBazTarihi;
            this.OTVTevTutar = dal.OTVTevTutar;
        }

        public void ToCom(ref FatUst dal)
        {
            if (this.Sube_Kodu.HasValue) dal.Sube_Kodu = this.Sube_Kodu.Value;
            if (this.CariKod.isAssigned()) dal.CariKod = this.CariKod;
            if (this.FATIRS_NO.isAssigned()) dal.FATIRS_NO = this.FATIRS_NO;
            if (this.Tarih.HasValue) dal.Tarih = this.Tarih.Value;
            if (this.KOD1.isAssigned()) dal.KOD1 = this.KOD1;
            if (this.YEDEK.isAssigned()) dal.YEDEK = this.YEDEK;
            if (this.KOD2.isAssigned()) dal.KOD2 = this.KOD2;
            if (this.TIPI.HasValue) dal.TIPI = (TFaturaTipi)(int)this.TIPI.Value;
            if (this.Aciklama.isAssigned()) dal.Aciklama = this.Aciklama;
            if (this.BRUTTUTAR.HasValue) dal.BRUTTUTAR = this.BRUTTUTAR.Value;
            if (this.KDV.HasValue) dal.KDV = this.KDV.Value;
            if (this.DovizTut.HasValue) dal.DovizTut = this.DovizTut.Value;
            if (this.SAT_ISKT.HasValue) dal.SAT_ISKT = this.SAT_ISKT.Value;
            if (this.GENELTOPLAM.HasValue) dal.GENELTOPLAM = this.GENELTOPLAM.Value;
            if (this.YUVARLAMA.HasValue) dal.YUVARLAMA = this.YUVARLAMA.Value;
            if (this.MFAZ_ISKT.HasValue) dal.MFAZ_ISKT = this.MFAZ_ISKT.Value;
            if (this.GEN_ISK1O.HasValue) dal.GEN_ISK1O = this.GEN_ISK1O.Value;
            if (this.GEN_ISK2O.HasValue) dal.GEN_ISK2O = this.GEN_ISK2O.Value;
            if (this.GEN_ISK3O.HasValue) dal.GEN_ISK3O = this.GEN_ISK3O.Value;
            if (this.FAT_ALTM1.HasValue) dal.FAT_ALTM1 = this.FAT_ALTM1.Value;
            if (this.FAT_ALTM2.HasValue) dal.FAT_ALTM2 = this.FAT_ALTM2.Value;
            if (this.KS_KODU.isAssigned()) dal.KS_KODU = this.KS_KODU;
            if (this.SIPARIS_NUMARASI.isAssigned()) dal.SIPARIS_NUMARASI = this.SIPARIS_NUMARASI;
            if (this.ODEMEGUNU.HasValue) dal.ODEMEGUNU = this.ODEMEGUNU.Value;
            if (this.ODEMETARIHI.HasValue) dal.ODEMETARIHI = this.ODEMETARIHI.Value;
            if (this.ENTEGRE_TRH.HasValue) dal.ENTEGRE_TRH = this.ENTEGRE_TRH.Value;
            if (this.KDV_DAHILMI.HasValue) dal.KDV_DAHILMI = this.KDV_DAHILMI.Value;
            if (this.SIPARIS_TEST.HasValue) dal.SIPARIS_TEST = this.SIPARIS_TEST.Value;
            if (this.CARI_KOD2.isAssigned()) dal.CARI_KOD2 = this.CARI_KOD2;
            if (this.PLA_KODU.isAssigned()) dal.PLA_KODU = this.PLA_KODU;
            if (this.SIRANO.HasValue) dal.SIRANO = this.SIRANO.Value;
            if (this.DOVIZTIP.HasValue) dal.DOVIZTIP = this.DOVIZTIP.Value;
            if (this.Proje_Kodu.isAssigned()) dal.Proje_Kodu = this.Proje_Kodu;
            if (this.KOSULKODU.isAssigned()) dal.KOSULKODU = this.KOSULKODU;
            if (this.FIYATTARIHI.HasValue) dal.FIYATTARIHI = this.FIYATTARIHI.Value;
            if (this.KOSULTARIHI.HasValue) dal.KOSULTARIHI = this.KOSULTARIHI.Value;
            if (this.GENISK1TIP.HasValue) dal.GENISK1TIP = this.GENISK1TIP.Value;
            if (this.GENISK2TIP.HasValue) dal.GENISK2TIP = this.GENISK2TIP.Value;
            if (this.GENISK3TIP.HasValue) dal.GENISK3TIP = this.GENISK3TIP.Value;
            if (this.EXPORTTYPE.HasValue) dal.EXPORTTYPE = this.EXPORTTYPE.Value;
            if (this.EXGUMRUKNO.isAssigned()) dal.EXGUMRUKNO = this.EXGUMRUKNO;
            if (this.EXGUMTARIH.HasValue) dal.EXGUMTARIH = this.EXGUMTARIH.Value;
            if (this.EXFIILITARIH.HasValue) dal.EXFIILITARIH = this.EXFIILITARIH.Value;
            if (this.EXPORTREFNO.isAssigned()) dal.EXPORTREFNO = this.EXPORTREFNO;
            if (this.AMBHARTUR.HasValue) dal.AMBHARTUR = (TAmbarHarTur)(int)this.AMBHARTUR.Value;
            if (this.OnayTipi.isAssigned()) dal.OnayTipi = this.OnayTipi;
            if (this.OnayNum.HasValue) dal.OnayNum = this.OnayNum.Value;
            if (this.GCKOD_GIRIS.HasValue) dal.GCKOD_GIRIS = this.GCKOD_GIRIS.Value;
            if (this.GCKOD_CIKIS.HasValue) dal.GCKOD_CIKIS = this.GCKOD_CIKIS.Value;
            if (this.EKACK1.isAssigned()) dal.EKACK1 = this.EKACK1;
            if (this.EKACK2.isAssigned()) dal.EKACK2 = this.EKACK2;
            if (this.EKACK3.isAssigned()) dal.EKACK3 = this.EKACK3;
            if (this.EKACK4.isAssigned()) dal.EKACK4 = this.EKACK4;
            if (this.EKACK5.isAssigned()) dal.EKACK5 = this.EKACK5;
            if (this.EKACK6.isAssigned()) dal.EKACK6 = this.EKACK6;
            if (this.EKACK7.isAssigned()) dal.EKACK7 = this.EKACK7;
            if (this.EKACK8.isAssigned()) dal.EKACK8 = this.EKACK8;
            if (this.EKACK9.isAssigned()) dal.EKACK9 = this.EKACK9;
            if (this.EKACK10.isAssigned()) dal.EKACK10 = this.EKACK10;
            if (this.EKACK11.isAssigned()) dal.EKACK11 = this.EKACK11;
            if (this.EKACK12.isAssigned()) dal.EKACK12 = this.EKACK12;
            if (this.EKACK13.isAssigned()) dal.EKACK13 = this.EKACK13;
            if (this.EKACK14.isAssigned()) dal.EKACK14 = this.EKACK14;
            if (this.EKACK15.isAssigned()) dal.EKACK15 = this.EKACK15;
            if (this.EKACK16.isAssigned()) dal.EKACK16 = this.EKACK16;
            if (this.GEN_ISK1T.HasValue) dal.GEN_ISK1T = this.GEN_ISK1T.Value;
            if (this.GEN_ISK2T.HasValue) dal.GEN_ISK2T = this.GEN_ISK2T.Value;
            if (this.GEN_ISK3T.HasValue) dal.GEN_ISK3T = this.GEN_ISK3T.Value;
            if (this.CikisYeri.HasValue) dal.CikisYeri = (TCikisYeri)(int)this.CikisYeri.Value;
            if (this.Degissin.HasValue) dal.Degissin = (TFatUstDegissin)(int)this.Degissin.Value;
            if (this.TopGirDepo.HasValue) dal.TopGirDepo = this.TopGirDepo.Value;
            if (this.TopDepo.HasValue) dal.TopDepo = this.TopDepo.Value;
            if (this.FiiliTarih.HasValue) dal.FiiliTarih = this.FiiliTarih.Value;
            if (this.OdemeKodu.isAssigned()) dal.OdemeKodu = this.OdemeKodu;
            if (this.S_Yedek1.isAssigned()) dal.S_Yedek1 = this.S_Yedek1;
            if (this.KOSVADEGUNU.HasValue) dal.KOSVADEGUNU = this.KOSVADEGUNU.Value;
            if (this.BrMaliyet.HasValue) dal.BrMaliyet = this.BrMaliyet.Value;
            if (this.BOLGE_FARKI_ISK.HasValue) dal.BOLGE_FARKI_ISK = this.BOLGE_FARKI_ISK.Value;
            if (this.KDV1T.HasValue) dal.KDV1T = this.KDV1T.Value;
            if (this.KDV1O.HasValue) dal.KDV1O = this.KDV1O.Value;
            if (this.KDV2O.HasValue) dal.KDV2O = this.KDV2O.Value;
            if (this.KDV2T.HasValue) dal.KDV2T = this.KDV2T.Value;
            if (this.KDV3O.HasValue) dal.KDV3O = this.KDV3O.Value;
            if (this.KDV3T.HasValue) dal.KDV3T = this.KDV3T.Value;
            if (this.KDV4O.HasValue) dal.KDV4O = this.KDV4O.Value;
            if (this.KDV4T.HasValue) dal.KDV4T = this.KDV4T.Value;
            if (this.KDV5O.HasValue) dal.KDV5O = this.KDV5O.Value;
            if (this.KDV5T.HasValue) dal.KDV5T = this.KDV5T.Value;
            if (this.EfaturaCarisiMi.HasValue) dal.EfaturaCarisiMi = this.EfaturaCarisiMi.Value;
            if (this.GIB_FATIRS_NO.isAssigned()) dal.GIB_FATIRS_NO = this.GIB_FATIRS_NO;
            if (this.BaglantiNo.HasValue) dal.BaglantiNo = this.BaglantiNo.Value;
            if (this.EFatOzelKod.HasValue) dal.EFatOzelKod = this.EFatOzelKod.Value;
            if (this.OKCSeriNo.isAssigned()) dal.OKCSeriNo = this.OKCSeriNo;
            if (this.ZRaporNo.isAssigned()) dal.ZRaporNo = this.ZRaporNo;
            if (this.OKCTarih.HasValue) dal.OKCTarih = this.OKCTarih.Value;
            if (this.OKCFisNo.isAssigned()) dal.OKCFisNo = this.OKCFisNo;
            if (this.OKCFisTip.isAssigned()) dal.OKCFisTip = this.OKCFisTip;
            if (this.OTV.HasValue) dal.OTV = this.OTV.Value;
            if (this.EIrsaliye.HasValue) dal.EIrsaliye = this.EIrsaliye.Value;
            if (this.HalFaturasi.HasValue) dal.HalFaturasi = (THalFatTipi)(int)this.HalFaturasi.Value;
            if (this.FAT_ALTM3.HasValue) dal.FAT_ALTM3 = this.FAT_ALTM3.Value;
            if (this.DovBazTarihi.HasValue) dal.DovBazTarihi = this.DovBazTarihi.Value;
            if (this.OTVTevTutar.HasValue) dal.OTVTevTutar = this.OTVTevTutar.Value;
        }

        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());
            if (table.ContainsKey("Sube_Kodu"))
                Sube_Kodu = ModelCommon.GetValue(rs, table["Sube_Kodu"]);
            if (table.ContainsKey("CariKod"))
                CariKod = ModelCommon.GetValue(rs, table["CariKod"]);
            if (table.ContainsKey("FATIRS_NO"))
                FATIRS_NO = ModelCommon.GetValue(rs, table["FATIRS_NO"]);
            if (table.ContainsKey("Tarih"))
                Tarih = ModelCommon.GetValue(rs, table["Tarih"]);
            if (table.ContainsKey("Tip"))
                Tip = ((string)ModelCommon.GetValue(rs, table["Tip"])).JTFaturaTipValue();
            if (table.ContainsKey("KOD1"))
                KOD1 = ModelCommon.GetValue(rs, table["KOD1"]);
            if (table.ContainsKey("YEDEK"))
                YEDEK = ModelCommon.GetValue(rs, table["YEDEK"]);
            if (table.ContainsKey("KOD2"))
                KOD2 = ModelCommon.GetValue(rs, table["KOD2"]);
            if (table.ContainsKey("TIPI"))
                TIPI = ((string)ModelCommon.GetValue(rs, table["TIPI"])).JTFaturaTipiValue();
            if (table.ContainsKey("Aciklama"))
                Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
            if (table.ContainsKey("BRUTTUTAR"))
                BRUTTUTAR = ModelCommon.GetValue(rs, table["BRUTTUTAR"]);
            if (table.ContainsKey("KDV"))
                KDV = ModelCommon.GetValue(rs, table["KDV"]);
            if (table.ContainsKey("DovizTut"))
                DovizTut = ModelCommon.GetValue(rs, table["DovizTut"]);
            if (table.ContainsKey("SAT_ISKT"))
                SAT_ISKT = ModelCommon.GetValue(rs, table["SAT_ISKT"]);
            if (table.ContainsKey("GENELTOPLAM"))
                GENELTOPLAM = ModelCommon.GetValue(rs, table["GENELTOPLAM"]);
            if (table.ContainsKey("YUVARLAMA"))
                YUVARLAMA = ModelCommon.GetValue(rs, table["YUVARLAMA"]);
            if (table.ContainsKey("MFAZ_ISKT"))
                MFAZ_ISKT = ModelCommon.GetValue(rs, table["MFAZ_ISKT"]);
            if (table.ContainsKey("GEN_ISK1O"))
                GEN_ISK1O = ModelCommon.GetValue(rs, table["GEN_ISK1O"]);
            if (table.ContainsKey("GEN_ISK2O"))
                GEN_ISK2O = ModelCommon.GetValue(rs, table["GEN_ISK2O"]);
            if (table.ContainsKey("GEN_ISK3O"))
                GEN_ISK3O = ModelCommon.GetValue(rs, table["GEN_ISK3O"]);
            if (table.ContainsKey("FAT_ALTM1"))
                FAT_ALTM1 = ModelCommon.GetValue(rs, table["FAT_ALTM1"]);
            if (table.ContainsKey("FAT_ALTM2"))
                FAT_ALTM2 = ModelCommon.GetValue(rs, table["FAT_ALTM2"]);
            if (table.ContainsKey("KS_KODU"))
                KS_KODU = ModelCommon.GetValue(rs, table["KS_KODU"]);
            if (table.ContainsKey("SIPARIS_NUMARASI"))
                SIPARIS_NUMARASI = ModelCommon.GetValue(rs, table["SIPARIS_NUMARASI"]);
            if (table.ContainsKey("ODEMEGUNU"))
                ODEMEGUNU = ModelCommon.GetValue(rs, table["ODEMEGUNU"]);
            if (table.ContainsKey("ODEMETARIHI"))
                ODEMETARIHI = ModelCommon.GetValue(rs, table["ODEMETARIHI"]);
            if (table.ContainsKey("ENTEGRE_TRH"))
                ENTEGRE_TRH = ModelCommon.GetValue(rs, table["ENTEGRE_TRH"]);
            if (table.ContainsKey("KDV_DAHILMI"))
                KDV_DAHILMI = ModelCommon.GetValue(rs, table["KDV_DAHILMI"]);
            if (table.ContainsKey("SIPARIS_TEST"))
                SIPARIS_TEST = ModelCommon.GetValue(rs, table["SIPARIS_TEST"]);
            if (table.ContainsKey("CARI_KOD2"))
                CARI_KOD2 = ModelCommon.GetValue(rs, table["CARI_KOD2"]);
            if (table.ContainsKey("PLA_KODU"))
                PLA_KODU = ModelCommon.GetValue(rs, table["PLA_KODU"]);
            if (table.ContainsKey("SIRANO"))
                SIRANO = ModelCommon.GetValue(rs, table["SIRANO"]);
            if (table.ContainsKey("DOVIZTIP"))
                DOVIZTIP = ModelCommon.GetValue(rs, table["DOVIZTIP"]);
            if (table.ContainsKey("Proje_Kodu"))
                Proje_Kodu = ModelCommon.GetValue(rs, table["Proje_Kodu"]);
            if (table.ContainsKey("KOSULKODU"))
                KOSULKODU = ModelCommon.GetValue(rs, table["KOSULKODU"]);
            if (table.ContainsKey("FIYATTARIHI"))
                FIYATTARIHI = ModelCommon.GetValue(rs, table["FIYATTARIHI"]);
            if (table.ContainsKey("KOSULTARIHI"))
                KOSULTARIHI = ModelCommon.GetValue(rs, table["KOSULTARIHI"]);
            if (table.ContainsKey("GENISK1TIP"))
                GENISK1TIP = ModelCommon.GetValue(rs, table["GENISK1TIP"]);
            if (table.ContainsKey("GENISK2TIP"))
                GENISK2TIP = ModelCommon.GetValue(rs, table["GENISK2TIP"]);
            if (table.ContainsKey("GENISK3TIP"))
                GENISK3TIP = ModelCommon.GetValue(rs, table["GENISK3TIP"]);
            if (table.ContainsKey("EXPORTTYPE"))
                EXPORTTYPE = ModelCommon.GetValue(rs, table["EXPORTTYPE"]);
            if (table.ContainsKey("EXGUMRUKNO"))
                EXGUMRUKNO = ModelCommon.GetValue(rs, table["EXGUMRUKNO"]);
            if (table.ContainsKey("EXGUMTARIH"))
                EXGUMTARIH = ModelCommon.GetValue(rs, table["EXGUMTARIH"]);
            if (table.ContainsKey("EXFIILITARIH"))
                EXFIILITARIH = ModelCommon.GetValue(rs, table["EXFIILITARIH"]);
            if (table.ContainsKey("EXPORTREFNO"))
                EXPORTREFNO = ModelCommon.GetValue(rs, table["EXPORTREFNO"]);
            if (table.ContainsKey("AMBHARTUR"))
                AMBHARTUR = ((string)ModelCommon.GetValue(rs, table["AMBHARTUR"])).JTAmbarHarTurValue();
            if (table.ContainsKey("OnayTipi"))
                OnayTipi = ModelCommon.GetValue(rs, table["OnayTipi"]);
            if (table.ContainsKey("OnayNum"))
                OnayNum = ModelCommon.GetValue(rs, table["OnayNum"]);
            if (table.ContainsKey("GCKOD_GIRIS"))
                GCKOD_GIRIS = ModelCommon.GetValue(rs, table["GCKOD_GIRIS"]);
            if (table.ContainsKey("GCKOD_CIKIS"))
                GCKOD_CIKIS = ModelCommon.GetValue(rs, table["GCKOD_CIKIS"]);
            if (table.ContainsKey("EKACK1"))
                EKACK1 = ModelCommon.GetValue(rs, table["EKACK1"]);
            if (table.ContainsKey("EKACK2"))
                EKACK2 = ModelCommon.GetValue(rs, table["EKACK2"]);
            if (table.ContainsKey("EKACK3"))
                EKACK3 = ModelCommon.GetValue(rs, table["EKACK3"]);
            if (table.ContainsKey("EKACK4"))
                EKACK4 = ModelCommon.GetValue(rs, table["EKACK4"]);
            if (table.ContainsKey("EKACK5"))
                EKACK5 = ModelCommon.GetValue(rs, table["EKACK5"]);
            if (table.ContainsKey("EKACK6"))
                EKACK6 = ModelCommon.GetValue(rs, table["EKACK6"]);
            if (table.ContainsKey("EKACK7"))
                EKACK7 = ModelCommon.GetValue(rs, table["EKACK7"]);
            if (table.ContainsKey("EKACK8"))
                EKACK8 = ModelCommon.GetValue(rs, table["EKACK8"]);
            if (table.ContainsKey("EKACK9"))
                EKACK9 = ModelCommon.GetValue(rs, table["EKACK9"]);
            if (table.ContainsKey("EKACK10"))
                EKACK10 = ModelCommon.GetValue(rs, table["EKACK10"]);
            if (table.ContainsKey("EKACK11"))
                EKACK11 = ModelCommon.GetValue(rs, table["EKACK11"]);
            if (table.ContainsKey("EKACK12"))
                EKACK12 = ModelCommon.GetValue(rs, table["EKACK12"]);
            if (table.ContainsKey("EKACK13"))
                EKACK13 = ModelCommon.GetValue(rs, table["EKACK13"]);
            if (table.ContainsKey("EKACK14"))
                EKACK14 = ModelCommon.GetValue(rs, table["EKACK14"]);
            if (table.ContainsKey("EKACK15"))
                EKACK15 = ModelCommon.GetValue(rs, table["EKACK15"]);
            if (table.ContainsKey("EKACK16"))
                EKACK16 = ModelCommon.GetValue(rs, table["EKACK16"]);
            if (table.ContainsKey("GEN_ISK1T"))
                GEN_ISK1T = ModelCommon.GetValue(rs, table["GEN_ISK1T"]);
            if (table.ContainsKey("GEN_ISK2T"))
                GEN_ISK2T = ModelCommon.GetValue(rs, table["GEN_ISK2T"]);
            if (table.ContainsKey("GEN_ISK3T"))
                GEN_ISK3T = ModelCommon.GetValue(rs, table["GEN_ISK3T"]);
            if (table.ContainsKey("CikisYeri"))
                CikisYeri = ((string)ModelCommon.GetValue(rs, table["CikisYeri"])).JTCikisYeriValue();
            if (table.ContainsKey("TopGirDepo"))
                TopGirDepo = ModelCommon.GetValue(rs, table["TopGirDepo"]);
            if (table.ContainsKey("TopDepo"))
                TopDepo = ModelCommon.GetValue(rs, table["TopDepo"]);
            if (table.ContainsKey("FiiliTarih"))
                FiiliTarih = ModelCommon.GetValue(rs, table["FiiliTarih"]);
            if (table.ContainsKey("OdemeKodu"))
                OdemeKodu = ModelCommon.GetValue(rs, table["OdemeKodu"]);
            if (table.ContainsKey("S_Yedek1"))
                S_Yedek1 = ModelCommon.GetValue(rs, table["S_Yedek1"]);
            if (table.ContainsKey("KOSVADEGUNU"))
                KOSVADEGUNU = ModelCommon.GetValue(rs, table["KOSVADEGUNU"]);
            if (table.ContainsKey("BrMaliyet"))
                BrMaliyet = ModelCommon.GetValue(rs, table["BrMaliyet"]);
            if (table.ContainsKey("BOLGE_FARKI_ISK"))
                BOLGE_FARKI_ISK = ModelCommon.GetValue(rs, table["BOLGE_FARKI_ISK"]);
            if (table.ContainsKey("KDV1T"))
                KDV1T = ModelCommon.GetValue(rs, table["KDV1T"]);
            if (table.ContainsKey("KDV1O"))
                KDV1O = ModelCommon.GetValue(rs, table["KDV1O"]);
            if (table.ContainsKey("KDV2O"))
                KDV2O = ModelCommon.GetValue(rs, table["KDV2O"]);
            if (table.ContainsKey("KDV2T"))
                KDV2T = ModelCommon.GetValue(rs, table["KDV2T"]);
            if (table.ContainsKey("KDV3O"))
                KDV3O = ModelCommon.GetValue(rs, table["KDV3O"]);
            if (table.ContainsKey("KDV3T"))
                KDV3T = ModelCommon.GetValue(rs, table["KDV3T"]);
            if (table.ContainsKey("KDV4O"))
                KDV4O = ModelCommon.GetValue(rs, table["KDV4O"]);
            if (table.ContainsKey("KDV4T"))
                KDV4T = ModelCommon.GetValue(rs, table["KDV4T"]);
            if (table.ContainsKey("KDV5O"))
                KDV5O = ModelCommon.GetValue(rs, table["KDV5O"]);
            if (table.ContainsKey("KDV5T"))
                KDV5T = ModelCommon.GetValue(rs, table["KDV5T"]);
            if (table.ContainsKey("EfaturaCarisiMi"))
                EfaturaCarisiMi = ModelCommon.GetValue(rs, table["EfaturaCarisiMi"]);
            if (table.ContainsKey("GIB_FATIRS_NO"))
                GIB_FATIRS_NO = ModelCommon.GetValue(rs, table["GIB_FATIRS_NO"]);
            if (table.ContainsKey("BaglantiNo"))
                BaglantiNo = ModelCommon.GetValue(rs, table["BaglantiNo"]);
            if (table.ContainsKey("EFatOzelKod"))
                EFatOzelKod = ModelCommon.GetValue(rs, table["EFatOzelKod"]);
            if (table.ContainsKey("OKCSeriNo"))
                OKCSeriNo = ModelCommon.GetValue(rs, table["OKCSeriNo"]);
            if (table.ContainsKey("ZRaporNo"))
                ZRaporNo = ModelCommon.GetValue(rs, table["ZRaporNo"]);
            if (table.ContainsKey("OKCTarih"))
                OKCTarih = ModelCommon.GetValue(rs, table["OKCTarih"]);
            if (table.ContainsKey("OKCFisNo"))
                OKCFisNo = ModelCommon.GetValue(rs, table["OKCFisNo"]);
            if (table.ContainsKey("OKCFisTip"))
                OKCFisTip = ModelCommon.GetValue(rs, table["OKCFisTip"]);
            if (table.ContainsKey("OTV"))
                OTV = ModelCommon.GetValue(rs, table["OTV"]);
            if (table.ContainsKey("EIrsaliye"))
                EIrsaliye = ModelCommon.GetValue(rs, table["EIrsaliye"]);
            if (table.ContainsKey("HalFaturasi"))
                HalFaturasi = ((string)ModelCommon.GetValue(rs, table["HalFaturasi"])).JTHalFatTipiValue();
            if (table.ContainsKey("FAT_ALTM3"))
                FAT_ALTM3 = ModelCommon.GetValue(rs, table["FAT_ALTM3"]);
            if (table.ContainsKey("DovBazTarihi"))
                DovBazTarihi = ModelCommon.GetValue(rs, table["DovBazTarihi"]);
            if (table.ContainsKey("OTVTevTutar"))
                OTVTevTutar = ModelCommon.GetValue(rs, table["OTVTevTutar"]);
        }
    }
}
