using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using System;
using NetOpenX.Rest.Core.Extention;

namespace NetOpenX.Rest.Model.NetOpenX
{
    [JXCLass("STHAR", "STOK_KODU")]
    public class ItemSlipLines : IModel // Faturakalemi Object
    {
        public string StokKodu { get; set; }
        public int? Sira { get; set; }
        public string STra_FATIRSNO { get; set; }
        public double? STra_GCMIK { get; set; }
        public double? STra_GCMIK2 { get; set; }
        public double? CEVRIM { get; set; }
        public DateTime? STra_TAR { get; set; }
        public double? STra_NF { get; set; }
        public double? STra_BF { get; set; }
        public double? STra_IAF { get; set; }
        public double? STra_KDV { get; set; }
        public double? STra_SatIsk { get; set; }
        public double? STra_SatIsk2 { get; set; }
        public double? STra_MALFISK { get; set; }
        public string STra_HTUR { get; set; }
        public int? STra_DOVTIP { get; set; }
        public int? PROMASYON_KODU { get; set; }
        public double? STra_DOVFIAT { get; set; }
        public int? STra_ODEGUN { get; set; }
        public string STra_KOD1 { get; set; }
        public string STra_KOD2 { get; set; }
        public string STra_SIPNUM { get; set; }
        public string STra_SIP_TURU { get; set; }
        public string Plasiyer_Kodu { get; set; }
        public string Ekalanneden { get; set; }
        public string Ekalan { get; set; }
        public string Ekalan1 { get; set; }
        public double? Stra_Otv { get; set; }
        public int? Redneden { get; set; }
        public int? STra_SIPKONT { get; set; }
        public string Ambarkabulno { get; set; }
        public int? Firmadovtip { get; set; }
        public double? Firmadovtut { get; set; }
        public double? Firmadovmal { get; set; }
        public string Update_Kodu { get; set; }
        public string Irsaliyeno { get; set; }
        public DateTime? Irsaliyetar { get; set; }
        public string Stra_KosulK { get; set; }
        public int? Ecza_fat_tip { get; set; }
        public DateTime? STra_testar { get; set; }
        public int? Olcubr { get; set; }
        public DateTime? Vadetar { get; set; }
        public string Listeno { get; set; }
        public int? BaglantiNo { get; set; }
        public double? BrCevrim1 { get; set; }
        public double? BrCevrim2 { get; set; }
        public double? Yed_Bf { get; set; }
        public string STra_BGTIP { get; set; }
        public string MuhasebeKodu { get; set; }
        public string ReferansKodu { get; set; }
        public string C_Yedek6 { get; set; }
        public string ProjeKodu { get; set; }
        public string STra_FTIRSIP { get; set; }
        public string STra_CARI_KOD { get; set; }
        public string STra_GC { get; set; }
        public int? DEPO_KODU { get; set; }
        public int? Gir_Depo_Kodu { get; set; }
        public string STra_ACIK { get; set; }
        public string Stra_OnayTipi { get; set; }
        public int? Stra_OnayNum { get; set; }
        public int? Stra_SubeKodu { get; set; }
        public int? Stok_IsletmeKod { get; set; }
        public int? Stok_SubeKod { get; set; }
        public int? Stra_Exporttype { get; set; }
        public int? IncKeyNo { get; set; }
        public int? IncKeyNo2 { get; set; }
        public double? TesMik { get; set; }
        public double? TesMFMik { get; set; }
        public string MALADI { get; set; }
        public string SATREF_KOD { get; set; }
        public string STOK_GRKOD { get; set; }
        public string STOK_FIYATKODU { get; set; }
        public int? STMUHDKOD { get; set; }
        public double? SONGIRBFIAT { get; set; }
        public string OBR1 { get; set; }
        public string OBR2 { get; set; }
        public string OBR3 { get; set; }
        public int? SabitDepKod { get; set; }
        public int? DOVTIP { get; set; }
        public int? DOVIZ_TURU { get; set; }
        public double? Fiyatlar1 { get; set; }
        public double? Fiyatlar2 { get; set; }
        public double? Fiyatlar3 { get; set; }
        public double? Fiyatlar4 { get; set; }
        public double? Fiyatlar5 { get; set; }
        public double? Fiyatlar6 { get; set; }
        public double? Fiyatlar7 { get; set; }
        public string Kilit { get; set; }
        public double? SatisKDVOran { get; set; }
        public double? AlisKDVOran { get; set; }
        public JTFatKalemIskTipi? Isk_Flag { get; set; }
        public int? SipTesKont { get; set; }
        public string Mamulmu { get; set; }
        public string SeriTakibi { get; set; }
        public double? Stra_Exportmik { get; set; }
        public double? STra_SatIsk3 { get; set; }
        public DateTime? Stra_KosTar { get; set; }
        public DateTime? Stra_FiyatTar { get; set; }
        public string S_Yedek2 { get; set; }
        public double? Kul_Mik { get; set; }
        public int? Fiat_birimi { get; set; }
        public string Satici_Kodu { get; set; }
        public int? Sat_IskTipleri1 { get; set; }
        public int? Sat_IskTipleri2 { get; set; }
        public int? Sat_IskTipleri3 { get; set; }
        public int? Koli_Inc { get; set; }
        public Boolean? KoliStok { get; set; }
        public string Tur { get; set; }
        public DateTime? Stra_FiiliTar { get; set; }
        public int? BirimPuan { get; set; }
        public double? PuanDeger { get; set; }
        public double? KalemGenIskOran1 { get; set; }
        public double? KalemGenIskOran2 { get; set; }
        public double? KalemGenIskOran3 { get; set; }
        public int? OtvFlag { get; set; }
        public double? Otvtut { get; set; }
        public double? STra_SatIsk4 { get; set; }
        public double? STra_SatIsk5 { get; set; }
        public double? STra_SatIsk6 { get; set; }
        public string Kull1S { get; set; }
        public double? KKMalF { get; set; }
        public int? Stra_FiyatBirimi { get; set; }
        public int? Stra_IrsKont { get; set; }
        public string SatisKilit { get; set; }
        public double? Payda_1 { get; set; }
        public DateTime? D_YEDEK10 { get; set; }
        public int? Sat_IskTipleri4 { get; set; }
        public int? Sat_IskTipleri5 { get; set; }
        public int? Sat_IskTipleri6 { get; set; }
        public string YapKod { get; set; }
        public double? Stra_OTVFiat { get; set; }
        public double? BolgeFark { get; set; }
        public string KunyeNo { get; set; }
        public string MalSahibi { get; set; }
        public string MalSahibiTCKNO { get; set; }
        public double? GEKAPTutar { get; set; }
        public double? GEKAPAmbTutar { get; set; }

        public void ToCom(ref NetOpenX50.FatKalem dal)
        {
            if (StokKodu.isAssigned()) dal.StokKodu = StokKodu;
            if (Sira.HasValue) dal.Sira = Sira.Value;
            if (STra_FATIRSNO.isAssigned()) dal.STra_FATIRSNO = STra_FATIRSNO;
            if (STra_GCMIK.HasValue) dal.STra_GCMIK = STra_GCMIK.Value;
            if (STra_GCMIK2.HasValue) dal.STra_GCMIK2 = STra_GCMIK2.Value;
            if (CEVRIM.HasValue) dal.CEVRIM = CEVRIM.Value;
            if (STra_TAR.HasValue)
            {
                try
                {
                    dal.STra_TAR = STra_TAR.Value;
                }
                catch
                {
                    STra_TAR = DateTime.MinValue;
                }

            }
            if (STra_NF.HasValue) dal.STra_NF = STra_NF.Value;
            if (STra_BF.HasValue) dal.STra_BF = STra_BF.Value;
            if (STra_IAF.HasValue) dal.STra_IAF = STra_IAF.Value;
            if (STra_KDV.HasValue) dal.STra_KDV = STra_KDV.Value;
            if (STra_SatIsk.HasValue) dal.STra_SatIsk = STra_SatIsk.Value;
            if (STra_SatIsk2.HasValue) dal.STra_SatIsk2 = STra_SatIsk2.Value;
            if (STra_MALFISK.HasValue) dal.STra_MALFISK = STra_MALFISK.Value;
            if (STra_HTUR.isAssigned()) dal.STra_HTUR = STra_HTUR;
            if (STra_DOVTIP.HasValue) dal.STra_DOVTIP = STra_DOVTIP.Value;
            if (PROMASYON_KODU.HasValue) dal.PROMASYON_KODU = PROMASYON_KODU.Value;
            if (STra_DOVFIAT.HasValue) dal.STra_DOVFIAT = STra_DOVFIAT.Value;
            if (STra_ODEGUN.HasValue) dal.STra_ODEGUN = STra_ODEGUN.Value;
            if (STra_KOD1.isAssigned()) dal.STra_KOD1 = STra_KOD1;
            if (STra_KOD2.isAssigned()) dal.STra_KOD2 = STra_KOD2;
            if (STra_SIPNUM.isAssigned()) dal.STra_SIPNUM = STra_SIPNUM;
            if (STra_SIP_TURU.isAssigned()) dal.STra_SIP_TURU = STra_SIP_TURU;
            if (Plasiyer_Kodu.isAssigned()) dal.Plasiyer_Kodu = Plasiyer_Kodu;
            if (Ekalanneden.isAssigned()) dal.Ekalanneden = Ekalanneden;
            if (Ekalan.isAssigned()) dal.Ekalan = Ekalan;
            if (Ekalan1.isAssigned()) dal.Ekalan1 = Ekalan1;
            if (Stra_Otv.HasValue) dal.Stra_Otv = Stra_Otv.Value;
            if (Redneden.HasValue) dal.Redneden = Redneden.Value;
            if (STra_SIPKONT.HasValue) dal.STra_SIPKONT = STra_SIPKONT.Value;
            if (Ambarkabulno.isAssigned()) dal.Ambarkabulno = Ambarkabulno;
            if (Firmadovtip.HasValue) dal.Firmadovtip = Firmadovtip.Value;
            if (Firmadovtut.HasValue) dal.Firmadovtut = Firmadovtut.Value;
            if (Firmadovmal.HasValue) dal.Firmadovmal = Firmadovmal.Value;
            if (Update_Kodu.isAssigned()) dal.Update_Kodu = Update_Kodu;
            if (Irsaliyeno.isAssigned()) dal.Irsaliyeno = Irsaliyeno;
            if (Irsaliyetar.HasValue)
            {
                try
                {
                    dal.Irsaliyetar = Irsaliyetar.Value;

                }
                catch
                {
                    Irsaliyetar = DateTime.MinValue;
                }

            }
            if (Stra_KosulK.isAssigned()) dal.Stra_KosulK = Stra_KosulK;
            if (Ecza_fat_tip.HasValue) dal.Ecza_fat_tip = Ecza_fat_tip.Value;
            if (STra_testar.HasValue)
            {
                try
                {
                    dal.STra_testar = STra_testar.Value;

                }
                catch
                {
                    STra_testar = DateTime.MinValue;
                }
            }
            if (Olcubr.HasValue) dal.Olcubr = Olcubr.Value;
            if (Vadetar.HasValue)
            {
                try
                {
                    dal.Vadetar = Vadetar.Value;
                }
                catch
                {
                    Vadetar = DateTime.MinValue;
                }
            }
            if (Listeno.isAssigned()) dal.Listeno = Listeno;
            if (BaglantiNo.HasValue) dal.BaglantiNo = BaglantiNo.Value;
            if (BrCevrim1.HasValue) dal.BrCevrim1 = BrCevrim1.Value;
            if (BrCevrim2.HasValue) dal.BrCevrim2 = BrCevrim2.Value;
            if (Yed_Bf.HasValue) dal.Yed_Bf = Yed_Bf.Value;
            if (STra_BGTIP.isAssigned()) dal.STra_BGTIP = STra_BGTIP;
            if (MuhasebeKodu.isAssigned()) dal.MuhasebeKodu = MuhasebeKodu;
            if (ReferansKodu.isAssigned()) dal.ReferansKodu = ReferansKodu;
            if (C_Yedek6.isAssigned()) dal.C_Yedek6 = C_Yedek6;
            if (ProjeKodu.isAssigned()) dal.ProjeKodu = ProjeKodu;
            if (STra_FTIRSIP.isAssigned()) dal.STra_FTIRSIP = STra_FTIRSIP;
            if (STra_CARI_KOD.isAssigned()) dal.STra_CARI_KOD = STra_CARI_KOD;
            if (STra_GC.isAssigned()) dal.STra_GC = STra_GC;
            if (DEPO_KODU.HasValue) dal.DEPO_KODU = DEPO_KODU.Value;
            if (Gir_Depo_Kodu.HasValue) dal.Gir_Depo_Kodu = Gir_Depo_Kodu.Value;
            if (STra_ACIK.isAssigned()) dal.STra_ACIK = STra_ACIK;
            if (Stra_OnayTipi.isAssigned()) dal.Stra_OnayTipi = Stra_OnayTipi;
            if (Stra_OnayNum.HasValue) dal.Stra_OnayNum = Stra_OnayNum.Value;
            if (Stra_SubeKodu.HasValue) dal.Stra_SubeKodu = Stra_SubeKodu.Value;
            if (Stok_IsletmeKod.HasValue) dal.Stok_IsletmeKod = Stok_IsletmeKod.Value;
            if (Stok_SubeKod.HasValue) dal.Stok_SubeKod = Stok_SubeKod.Value;
            if (Stra_Exporttype.HasValue) dal.Stra_Exporttype = Stra_Exporttype.Value;
            if (IncKeyNo.HasValue) dal.IncKeyNo = IncKeyNo.Value;
            if (IncKeyNo2.HasValue) dal.IncKeyNo2 = IncKeyNo2.Value;
            if (TesMik.HasValue) dal.TesMik = TesMik.Value;
            if (TesMFMik.HasValue) dal.TesMFMik = TesMFMik.Value;
            if (MALADI.isAssigned()) dal.MALADI = MALADI;
            if (SATREF_KOD.isAssigned()) dal.SATREF_KOD = SATREF_KOD;
            if (STOK_GRKOD.isAssigned()) dal.STOK_GRKOD = STOK_GRKOD;
            if (STOK_FIYATKODU.isAssigned()) dal.STOK_FIYATKODU = STOK_FIYATKODU;
            if (STMUHDKOD.HasValue) dal.STMUHDKOD = STMUHDKOD.Value;
            if (SONGIRBFIAT.HasValue) dal.SONGIRBFIAT = SONGIRBFIAT.Value;
            if (OBR1.isAssigned()) dal.OBR1 = OBR1;
            if (OBR2.isAssigned()) dal.OBR2 = OBR2;
            if (OBR3.isAssigned()) dal.OBR3 = OBR3;
            if (SabitDepKod.HasValue) dal.SabitDepKod = SabitDepKod.Value;
            if (DOVTIP.HasValue) dal.DOVTIP = DOVTIP.Value;
            if (DOVIZ_TURU.HasValue) dal.DOVIZ_TURU = DOVIZ_TURU.Value;
            if (Fiyatlar1.HasValue) dal.Fiyatlar1 = Fiyatlar1.Value;
            if (Fiyatlar2.HasValue) dal.Fiyatlar2 = Fiyatlar2.Value;
            if (Fiyatlar3.HasValue) dal.Fiyatlar3 = Fiyatlar3.Value;
            if (Fiyatlar4.HasValue) dal.Fiyatlar4 = Fiyatlar4.Value;
            if (Fiyatlar5.HasValue) dal.Fiyatlar5 = Fiyatlar5.Value;
            if (Fiyatlar6.HasValue) dal.Fiyatlar6 = Fiyatlar6.Value;
            if (Fiyatlar7.HasValue) dal.Fiyatlar7 = Fiyatlar7.Value;
            if (Kilit.isAssigned()) dal.Kilit = Kilit;
            if (SatisKDVOran.HasValue) dal.SatisKDVOran = SatisKDVOran.Value;
            if (AlisKDVOran.HasValue) dal.AlisKDVOran = AlisKDVOran.Value;
            if (Isk_Flag.HasValue) dal.Isk_Flag = (NetOpenX50.TFatKalemIskTipi)Isk_Flag.Value.ToJEnum();
            if (SipTesKont.HasValue) dal.SipTesKont = SipTesKont.Value;
            if (Mamulmu.isAssigned()) dal.Mamulmu = Mamulmu;
            if (SeriTakibi.isAssigned()) dal.SeriTakibi = SeriTakibi;
            if (Stra_Exportmik.HasValue) dal.Stra_Exportmik = Stra_Exportmik.Value;
            if (STra_SatIsk3.HasValue) dal.STra_SatIsk3 = STra_SatIsk3.Value;
            if (Stra_KosTar.HasValue)
            {
                try
                {
                    dal.Stra_KosTar = Stra_KosTar.Value;
                }
                catch
                {
                    Stra_KosTar = DateTime.MinValue;
                }
            }
            if (Stra_FiyatTar.HasValue)
            {
                try
                {
                    dal.Stra_FiyatTar = Stra_FiyatTar.Value;
                }
                catch
                {
                    Stra_FiyatTar = DateTime.MinValue;
                }
            }
            if (S_Yedek2.isAssigned()) dal.S_Yedek2 = S_Yedek2;
            if (Kul_Mik.HasValue) dal.Kul_Mik = Kul_Mik.Value;
            if (Fiat_birimi.HasValue) dal.Fiat_birimi = Fiat_birimi.Value;
            if (Satici_Kodu.isAssigned()) dal.Satici_Kodu = Satici_Kodu;
            if (Sat_IskTipleri1.HasValue) dal.Sat_IskTipleri1 = Sat_IskTipleri1.Value;
            if (Sat_IskTipleri2.HasValue) dal.Sat_IskTipleri2 = Sat_IskTipleri2.Value;
            if (Sat_IskTipleri3.HasValue) dal.Sat_IskTipleri3 = Sat_IskTipleri3.Value;
            if (Koli_Inc.HasValue) dal.Koli_Inc = Koli_Inc.Value;
            if (KoliStok.HasValue) dal.KoliStok = KoliStok.Value;
            if (Tur.isAssigned()) dal.Tur = Tur;
            if (Stra_FiiliTar.HasValue)
            {
                try
                {
                    dal.Stra_FiiliTar = Stra_FiiliTar.Value;
                }
                catch
                {
                    Stra_FiiliTar = DateTime.MinValue;
                }
            }
            if (BirimPuan.HasValue) dal.BirimPuan = BirimPuan.Value;
            if (PuanDeger.HasValue) dal.PuanDeger = PuanDeger.Value;
            if (KalemGenIskOran1.HasValue) dal.KalemGenIskOran1 = KalemGenIskOran1.Value;
            if (KalemGenIskOran2.HasValue) dal.KalemGenIskOran2 = KalemGenIskOran2.Value;
            if (KalemGenIskOran3.HasValue) dal.KalemGenIskOran3 = KalemGenIskOran3.Value;
            if (OtvFlag.HasValue) dal.OtvFlag = OtvFlag.Value;
            if (Otvtut.HasValue) dal.Otvtut = Otvtut.Value;
            if (STra_SatIsk4.HasValue) dal.STra_SatIsk4 = STra_SatIsk4.Value;
            if (STra_SatIsk5.HasValue) dal.STra_SatIsk5 = STra_SatIsk5.Value;
            if (STra_SatIsk6.HasValue) dal.STra_SatIsk6 = STra_SatIsk6.Value;
            if (Kull1S.isAssigned()) dal.Kull1S = Kull1S;
            if (KKMalF.HasValue) dal.KKMalF = KKMalF.Value;
            if (Stra_FiyatBirimi.HasValue) dal.Stra_FiyatBirimi = Stra_FiyatBirimi.Value;
            if (Stra_IrsKont.HasValue) dal.Stra_IrsKont = Stra_IrsKont.Value;
            if (SatisKilit.isAssigned()) dal.SatisKilit = SatisKilit;
            if (Payda_1.HasValue) dal.Payda_1 = Payda_1.Value;
            if (D_YEDEK10.HasValue)
            {
                try
                {
                    dal.D_YEDEK10 = D_YEDEK10.Value;
                }
                catch
                {
                    D_YEDEK10 = DateTime.MinValue;
                }
            }
            if (Sat_IskTipleri4.HasValue) dal.Sat_IskTipleri4 = Sat_IskTipleri4.Value;
            if (Sat_IskTipleri5.HasValue) dal.Sat_IskTipleri5 = Sat_IskTipleri5.Value;
            if (Sat_IskTipleri6.HasValue) dal.Sat_IskTipleri6 = Sat_IskTipleri6.Value;
            if (YapKod.isAssigned()) dal.YapKod = YapKod;
            if (Stra_OTVFiat.HasValue) dal.Stra_OTVFiat = Stra_OTVFiat.Value;
            if (BolgeFark.HasValue) dal.BolgeFark = BolgeFark.Value;
            if (KunyeNo.isAssigned()) dal.KunyeNo = KunyeNo;
            if (MalSahibi.isAssigned()) dal.MalSahibi = MalSahibi;
            if (MalSahibiTCKNO.isAssigned()) dal.MalSahibiTCKNO = MalSahibiTCKNO;
            if (GEKAPTutar.HasValue) dal.GEKAPTutar = GEKAPTutar.Value;
            if (GEKAPAmbTutar.HasValue) dal.GEKAPAmbTutar = GEKAPAmbTutar.Value;


        }
    }
}
