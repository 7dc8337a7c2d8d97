using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Interface;
using System;

using NetOpenX.Rest.Core.Models.Attributes;
namespace NetOpenX.Rest.Model.NetOpenX
{
    [JXCLassAttribute("TBLBNKLOGTRA", "ReferansNo")]
    public class BankRemittanceTransfer : IModel
    {
        public string BA{get;set;}
        public System.Nullable<int> IslemTipi{get;set;}
        public string ReferansNo{get;set;}
        public System.Nullable<int> YerTipi{get;set;}
        public string TersKayit{get;set;}
        public string TersReferansNo{get;set;}
        public string NetHesKodu{get;set;}
        public string KarsiHesKod{get;set;}
        public string KarsiBankaKodu{get;set;}
        public string KarsiSubeKodu{get;set;}
        public string KarsiBankaHesNo{get;set;}
        public string DekontNo{get;set;}
        public System.Nullable<double> Tutar{get;set;}
        public System.Nullable<int> DovizTipi{get;set;}
        public System.Nullable<double> DovizTutar{get;set;}
        public System.Nullable<int> KarsiDovizTipi{get;set;}
        public System.Nullable<double> KarsiDovizTutar{get;set;}
        public string GelGidBA{get;set;}
        public string GelGidMuhKodu{get;set;}
        public System.Nullable<double> GelGidTutar{get;set;}
        public System.Nullable<int> GelGidDovizTipi{get;set;}
        public System.Nullable<double> GelGidDovizTutar{get;set;}
        public string GelGidNetHesKodu{get;set;}
        public string GelGidProjeKodu{get;set;}
        public string GelGidMuhRefKod{get;set;}
        public string VergiBA1{get;set;}
        public string VergiMuhKodu1{get;set;}
        public System.Nullable<double> VergiTutar1{get;set;}
        public System.Nullable<int> VergiDovizTipi1{get;set;}
        public System.Nullable<double> VergiDovizTutar1{get;set;}
        public System.Nullable<int> Sube_Kodu{get;set;}
        public System.Nullable<System.DateTime> BnkOpTarih{get;set;}
        public System.Nullable<System.DateTime> VadeTarih{get;set;}
        public System.Nullable<System.DateTime> EffektifTarih{get;set;}
        public System.Nullable<double> FaizOran{get;set;}
        public string Aciklama{get;set;}
        public string KarsiAciklama{get;set;}
        public string YevAciklama{get;set;}
        public string ProjeKodu{get;set;}
        public string PlasiyerKodu{get;set;}
        public string MuhRefKod{get;set;}
        public System.Nullable<int> HesapTipi{get;set;}
        public string KayitYapanKul{get;set;}
        public System.Nullable<System.DateTime> KayitTarihi{get;set;}
        public string Yedek1{get;set;}
        public string Yedek2{get;set;}
        public System.Nullable<int> Yedek3{get;set;}
        public string OnayTipi{get;set;}
        public System.Nullable<int> OnayNum{get;set;}
        public string KarsiIbanNo{get;set;}
        public string Belge_Turu{get;set;}
        public string VergiNetHesKodu1{get;set;}
        public string VergiProjeKodu1{get;set;}
        public string VergiMuhRefKod1{get;set;}
        public string Entegrefkey{get;set;}
        public string VergiBA2{get;set;}
        public string VergiMuhKodu2{get;set;}
        public System.Nullable<double> VergiTutar2{get;set;}
        public System.Nullable<int> VergiDovizTipi2{get;set;}
        public System.Nullable<double> VergiDovizTutar2{get;set;}
        public string VergiNetHesKodu2{get;set;}
        public string VergiProjeKodu2{get;set;}
        public string VergiMuhRefKod2{get;set;}
        public string YedMasBA1{get;set;}
        public string YedMasMuhKodu1{get;set;}
        public System.Nullable<double> YedMasTutar1{get;set;}
        public System.Nullable<int> YedMasDovizTipi1{get;set;}
        public System.Nullable<double> YedMasDovizTutar1{get;set;}
        public string YedMasNetHesKodu1{get;set;}
        public string YedMasProjeKodu1{get;set;}
        public string YedMasMuhRefKod1{get;set;}
        public string YedMasBA2{get;set;}
        public string YedMasMuhKodu2{get;set;}
        public System.Nullable<double> YedMasTutar2{get;set;}
        public System.Nullable<int> YedMasDovizTipi2{get;set;}
        public System.Nullable<double> YedMasDovizTutar2{get;set;}
        public string YedMasNetHesKodu2{get;set;}
        public string YedMasProjeKodu2{get;set;}
        public string YedMasMuhRefKod2{get;set;}
        public System.Nullable<int> Yedek4{get;set;}
        public System.Nullable<int> Yedek5{get;set;}
        public System.Nullable<int> Yedek6{get;set;}
        public System.Nullable<double> Yedek7{get;set;}
        public System.Nullable<double> Yedek8{get;set;}
        public System.Nullable<double> Yedek9{get;set;}
        public System.Nullable<double> Yedek10{get;set;}
        public System.Nullable<System.DateTime> YEDEK11{get;set;}
        public System.Nullable<System.DateTime> Yedek12{get;set;}
        public System.Nullable<System.DateTime> Yedek13{get;set;}
        public System.Nullable<System.DateTime> Yedek14{get;set;}
        public string Yedek15{get;set;}
        public string Yedek16{get;set;}
        public System.Nullable<int> MasrafTekCok{get;set;}
        public string Kaynak{get;set;}
        public System.Nullable<double> LiborOran{get;set;}
        public System.Nullable<double> SpreadOran{get;set;}
        public string Ihracat{get;set;}
        public System.Nullable<int> Taksit{get;set;}
        public System.Nullable<int> Donem{get;set;}
        public System.Nullable<double> TaksitTutar{get;set;}
        public System.Nullable<double> TaksitDovTutar{get;set;}
        public System.Nullable<double> KalanTutar{get;set;}
        public System.Nullable<double> KalanDovTutar{get;set;}
        public System.Nullable<int> HangiTaksit{get;set;}
        public string BasitFaizKullan{get;set;}
        public string OdePlan{get;set;}
        public string FaizVergiDahil{get;set;}
        public string CezaBA{get;set;}
        public string CezaMuhKodu{get;set;}
        public System.Nullable<double> CezaTutar{get;set;}
        public System.Nullable<int> CezaDovizTipi{get;set;}
        public System.Nullable<double> CezaDovizTutar{get;set;}
        public string CezaNetHesKodu{get;set;}
        public string CezaProjeKodu{get;set;}
        public string CezaMuhRefKod{get;set;}
        public System.Nullable<double> CezaOrani{get;set;}
        public string ErkenKapatilmis{get;set;}
        public string AraOdeme{get;set;}
        public string Kredi_No{get;set;}
        public string StopajBA{get;set;}
        public string StopajMuhKodu{get;set;}
        public System.Nullable<double> StopajTutar{get;set;}
        public System.Nullable<int> StopajDovizTipi{get;set;}
        public System.Nullable<double> StopajDovizTutar{get;set;}
        public string StopajNetHesKodu{get;set;}
        public string StopajProjeKodu{get;set;}
        public string StopajMuhRefKod{get;set;}

        public void ToCom(ref NetOpenX50.BankaLogTra dal)
        {
            if (UtiliyExtentions.isAssigned(BA))
                dal.BA = BA;

            if (IslemTipi != null)
                dal.IslemTipi = (int)IslemTipi;

            if (UtiliyExtentions.isAssigned(ReferansNo))
                dal.ReferansNo = ReferansNo;

            if (YerTipi != null)
                dal.YerTipi = (int)YerTipi;

            if (UtiliyExtentions.isAssigned(TersKayit))
                dal.TersKayit = TersKayit;

            if (UtiliyExtentions.isAssigned(TersReferansNo))
                dal.TersReferansNo = TersReferansNo;

            if (UtiliyExtentions.isAssigned(NetHesKodu))
                dal.NetHesKodu = NetHesKodu;

            if (UtiliyExtentions.isAssigned(KarsiHesKod))
                dal.KarsiHesKod = KarsiHesKod;

            if (UtiliyExtentions.isAssigned(KarsiBankaKodu))
                dal.KarsiBankaKodu = KarsiBankaKodu;

            if (UtiliyExtentions.isAssigned(KarsiSubeKodu))
                dal.KarsiSubeKodu = KarsiSubeKodu;

            if (UtiliyExtentions.isAssigned(KarsiBankaHesNo))
                dal.KarsiBankaHesNo = KarsiBankaHesNo;

            if (UtiliyExtentions.isAssigned(DekontNo))
                dal.DekontNo = DekontNo;

            if (Tutar != null)
                dal.Tutar = (double)Tutar;

            if (DovizTipi != null)
                dal.DovizTipi = (int)DovizTipi;

            if (DovizTutar != null)
                dal.DovizTutar = (double)DovizTutar;

            if (KarsiDovizTipi != null)
                dal.KarsiDovizTipi = (int)KarsiDovizTipi;

            if (KarsiDovizTutar != null)
                dal.KarsiDovizTutar = (double)KarsiDovizTutar;

            if (UtiliyExtentions.isAssigned(GelGidBA))
                dal.GelGidBA = GelGidBA;

            if (UtiliyExtentions.isAssigned(GelGidMuhKodu))
                dal.GelGidMuhKodu = GelGidMuhKodu;

            if (GelGidTutar != null)
                dal.GelGidTutar = (double)GelGidTutar;

            if (GelGidDovizTipi != null)
                dal.GelGidDovizTipi = (int)GelGidDovizTipi;

            if (GelGidDovizTutar != null)
                dal.GelGidDovizTutar = (double)GelGidDovizTutar;

            if (UtiliyExtentions.isAssigned(GelGidNetHesKodu))
                dal.GelGidNetHesKodu = GelGidNetHesKodu;

            if (UtiliyExtentions.isAssigned(GelGidProjeKodu))
                dal.GelGidProjeKodu = GelGidProjeKodu;

            if (UtiliyExtentions.isAssigned(GelGidMuhRefKod))
                dal.GelGidMuhRefKod = GelGidMuhRefKod;

            if (UtiliyExtentions.isAssigned(VergiBA1))
                dal.VergiBA1 = VergiBA1;

            if (UtiliyExtentions.isAssigned(VergiMuhKodu1))
                dal.VergiMuhKodu1 = VergiMuhKodu1;

            if (VergiTutar1 != null)
                dal.VergiTutar1 = (double)VergiTutar1;

            if (VergiDovizTipi1 != null)
                dal.VergiDovizTipi1 = (int)VergiDovizTipi1;

            if (VergiDovizTutar1 != null)
                dal.VergiDovizTutar1 = (double)VergiDovizTutar1;

            if (Sube_Kodu != null)
                dal.Sube_Kodu = (int)Sube_Kodu;

            if (BnkOpTarih != null)
            {
                try
                {
                   dal.BnkOpTarih = (DateTime)BnkOpTarih;
                }
                catch
                {
                    BnkOpTarih = DateTime.MinValue;
                }
            }

            if (VadeTarih != null)
            {
                try
                {
                   dal.VadeTarih = (DateTime)VadeTarih;
                }
                catch
                {
                    VadeTarih = DateTime.MinValue;
                }
            }

            if (EffektifTarih != null)
            {
                try
                {
                   dal.EffektifTarih = (DateTime)EffektifTarih;
                }
                catch
                {
                    EffektifTarih = DateTime.MinValue;
                }
            }

            if (FaizOran != null)
                dal.FaizOran = (double)FaizOran;

            if (UtiliyExtentions.isAssigned(Aciklama))
                dal.Aciklama = Aciklama;

            if (UtiliyExtentions.isAssigned(KarsiAciklama))
                dal.KarsiAciklama = KarsiAciklama;

            if (UtiliyExtentions.isAssigned(YevAciklama))
                dal.YevAciklama = YevAciklama;

            if (UtiliyExtentions.isAssigned(ProjeKodu))
                dal.ProjeKodu = ProjeKodu;

            if (UtiliyExtentions.isAssigned(PlasiyerKodu))
                dal.PlasiyerKodu = PlasiyerKodu;

            if (UtiliyExtentions.isAssigned(MuhRefKod))
                dal.MuhRefKod = MuhRefKod;

            if (HesapTipi != null)
                dal.HesapTipi = (int)HesapTipi;

            if (UtiliyExtentions.isAssigned(KayitYapanKul))
                dal.KayitYapanKul = KayitYapanKul;

            if (KayitTarihi != null)
            {
                try
                {
                   dal.KayitTarihi = (DateTime)KayitTarihi;
                }
                catch
                {
                    KayitTarihi = DateTime.MinValue;
                }
            }

            if (UtiliyExtentions.isAssigned(Yedek1))
                dal.Yedek1 = Yedek1;

            if (UtiliyExtentions.isAssigned(Yedek2))
                dal.Yedek2 = Yedek2;

            if (Yedek3 != null)
                dal.Yedek3 = (int)Yedek3;

            if (UtiliyExtentions.isAssigned(OnayTipi))
                dal.OnayTipi = OnayTipi;

            if (OnayNum != null)
                dal.OnayNum = (int)OnayNum;

            if (UtiliyExtentions.isAssigned(KarsiIbanNo))
                dal.KarsiIbanNo = KarsiIbanNo;

            if (UtiliyExtentions.isAssigned(Belge_Turu))
                dal.Belge_Turu = Belge_Turu;

            if (UtiliyExtentions.isAssigned(VergiNetHesKodu1))
                dal.VergiNetHesKodu1 = VergiNetHesKodu1;

            if (UtiliyExtentions.isAssigned(VergiProjeKodu1))
                dal.VergiProjeKodu1 = VergiProjeKodu1;

            if (UtiliyExtentions.isAssigned(VergiMuhRefKod1))
                dal.VergiMuhRefKod1 = VergiMuhRefKod1;

            if (UtiliyExtentions.isAssigned(Entegrefkey))
                dal.Entegrefkey = Entegrefkey;

            if (UtiliyExtentions.isAssigned(VergiBA2))
                dal.VergiBA2 = VergiBA2;

            if (UtiliyExtentions.isAssigned(VergiMuhKodu2))
                dal.VergiMuhKodu2 = VergiMuhKodu2;

            if (VergiTutar2 != null)
                dal.VergiTutar2 = (double)VergiTutar2;

            if (VergiDovizTipi2 != null)
                dal.VergiDovizTipi2 = (int)VergiDovizTipi2;

            if (VergiDovizTutar2 != null)
                dal.VergiDovizTutar2 = (double)VergiDovizTutar2;

            if (UtiliyExtentions.isAssigned(VergiNetHesKodu2))
                dal.VergiNetHesKodu2 = VergiNetHesKodu2;

            if (UtiliyExtentions.isAssigned(VergiProjeKodu2))
                dal.VergiProjeKodu2 = VergiProjeKodu2;

            if (UtiliyExtentions.isAssigned(VergiMuhRefKod2))
                dal.VergiMuhRefKod2 = VergiMuhRefKod2;

            if (UtiliyExtentions.isAssigned(YedMasBA1))
                dal.YedMasBA1 = YedMasBA1;

            if (UtiliyExtentions.isAssigned(YedMasMuhKodu1))
                dal.YedMasMuhKodu1 = YedMasMuhKodu1;

            if (YedMasTutar1 != null)
                dal.YedMasTutar1 = (double)YedMasTutar1;

            if (YedMasDovizTipi1 != null)
                dal.YedMasDovizTipi1 = (int)YedMasDovizTipi1;

            if (YedMasDovizTutar1 != null)
                dal.YedMasDovizTutar1 = (double)YedMasDovizTutar1;

            if (UtiliyExtentions.isAssigned(YedMasNetHesKodu1))
                dal.YedMasNetHesKodu1 = YedMasNetHesKodu1;

            if (UtiliyExtentions.isAssigned(YedMasProjeKodu1))
                dal.YedMasProjeKodu1 = YedMasProjeKodu1;

            if (UtiliyExtentions.isAssigned(YedMasMuhRefKod1))
                dal.YedMasMuhRefKod1 = YedMasMuhRefKod1;

            if (UtiliyExtentions.isAssigned(YedMasBA2))
                dal.YedMasBA2 = YedMasBA2;

            if (UtiliyExtentions.isAssigned(YedMasMuhKodu2))
                dal.YedMasMuhKodu2 = YedMasMuhKodu2;

            if (YedMasTutar2 != null)
                dal.YedMasTutar2 = (double)YedMasTutar2;

            if (YedMasDovizTipi2 != null)
                dal.YedMasDovizTipi2 = (int)YedMasDovizTipi2;

            if (YedMasDovizTutar2 != null)
                dal.YedMasDovizTutar2 = (double)YedMasDovizTutar2;

            if (UtiliyExtentions.isAssigned(YedMasNetHesKodu2))
                dal.YedMasNetHesKodu2 = YedMasNetHesKodu2;

            if (UtiliyExtentions.isAssigned(YedMasProjeKodu2))
                dal.YedMasProjeKodu2 = YedMasProjeKodu2;

            if (UtiliyExtentions.isAssigned(YedMasMuhRefKod2))
                dal.YedMasMuhRefKod2 = YedMasMuhRefKod2;

            if (Yedek4 != null)
                dal.Yedek4 = (int)Yedek4;

            if (Yedek5 != null)
                dal.Yedek5 = (int)Yedek5;

            if (Yedek6 != null)
                dal.Yedek6 = (int)Yedek6;

            if (Yedek7 != null)
                dal.Yedek7 = (double)Yedek7;

            if (Yedek8 != null)
                dal.Yedek8 = (double)Yedek8;

            if (Yedek9 != null)
                dal.Yedek9 = (double)Yedek9;

            if (Yedek10 != null)
                dal.Yedek10 = (double)Yedek10;

            if (YEDEK11 != null)
            {
                try
                {
                   dal.YEDEK11 = (DateTime)YEDEK11;
                }
                catch
                {
                    YEDEK11 = DateTime.MinValue;
                }
            }

            if (Yedek12 != null)
            {
                try
                {
                   dal.Yedek12 = (DateTime)Yedek12;
                }
                catch
                {
                    Yedek12 = DateTime.MinValue;
                }
            }

            if (Yedek13 != null)
            {
                try
                {
                   dal.Yedek13 = (DateTime)Yedek13;
                }
                catch
                {
                    Yedek13 = DateTime.MinValue;
                }
            }

            if (Yedek14 != null)
            {
                try
                {
                   dal.Yedek14 = (DateTime)Yedek14;
                }
                catch
                {
                    Yedek14 = DateTime.MinValue;
                }
            }

            if (UtiliyExtentions.isAssigned(Yedek15))
                dal.Yedek15 = Yedek15;

            if (UtiliyExtentions.isAssigned(Yedek16))
                dal.Yedek16 = Yedek16;

            if (MasrafTekCok != null)
                dal.MasrafTekCok = (int)MasrafTekCok;

            if (UtiliyExtentions.isAssigned(Kaynak))
                dal.Kaynak = Kaynak;

            if (LiborOran != null)
                dal.LiborOran = (double)LiborOran;

            if (SpreadOran != null)
                dal.SpreadOran = (double)SpreadOran;

            if (UtiliyExtentions.isAssigned(Ihracat))
                dal.Ihracat = Ihracat;

            if (Taksit != null)
                dal.Taksit = (int)Taksit;

            if (Donem != null)
                dal.Donem = (int)Donem;

            if (TaksitTutar != null)
                dal.TaksitTutar = (double)TaksitTutar;

            if (TaksitDovTutar != null)
                dal.TaksitDovTutar = (double)TaksitDovTutar;

            if (KalanTutar != null)
                dal.KalanTutar = (double)KalanTutar;

            if (KalanDovTutar != null)
                dal.KalanDovTutar = (double)KalanDovTutar;

            if (HangiTaksit != null)
                dal.HangiTaksit = (int)HangiTaksit;

            if (UtiliyExtentions.isAssigned(BasitFaizKullan))
                dal.BasitFaizKullan = BasitFaizKullan;

            if (UtiliyExtentions.isAssigned(OdePlan))
                dal.OdePlan = OdePlan;

            if (UtiliyExtentions.isAssigned(FaizVergiDahil))
                dal.FaizVergiDahil = FaizVergiDahil;

            if (UtiliyExtentions.isAssigned(CezaBA))
                dal.CezaBA = CezaBA;

            if (UtiliyExtentions.isAssigned(CezaMuhKodu))
                dal.CezaMuhKodu = CezaMuhKodu;

            if (CezaTutar != null)
                dal.CezaTutar = (double)CezaTutar;

            if (CezaDovizTipi != null)
                dal.CezaDovizTipi = (int)CezaDovizTipi;

            if (CezaDovizTutar != null)
                dal.CezaDovizTutar = (double)CezaDovizTutar;

            if (UtiliyExtentions.isAssigned(CezaNetHesKodu))
                dal.CezaNetHesKodu = CezaNetHesKodu;

            if (UtiliyExtentions.isAssigned(CezaProjeKodu))
                dal.CezaProjeKodu = CezaProjeKodu;

            if (UtiliyExtentions.isAssigned(CezaMuhRefKod))
                dal.CezaMuhRefKod = CezaMuhRefKod;

            if (CezaOrani != null)
                dal.CezaOrani = (double)CezaOrani;

            if (UtiliyExtentions.isAssigned(ErkenKapatilmis))
                dal.ErkenKapatilmis = ErkenKapatilmis;

            if (UtiliyExtentions.isAssigned(AraOdeme))
                dal.AraOdeme = AraOdeme;

            if (UtiliyExtentions.isAssigned(Kredi_No))
                dal.Kredi_No = Kredi_No;

            if (UtiliyExtentions.isAssigned(StopajBA))
                dal.StopajBA = StopajBA;

            if (UtiliyExtentions.isAssigned(StopajMuhKodu))
                dal.StopajMuhKodu = StopajMuhKodu;

            if (StopajTutar != null)
                dal.StopajTutar = (double)StopajTutar;

            if (StopajDovizTipi != null)
                dal.StopajDovizTipi = (int)StopajDovizTipi;

            if (StopajDovizTutar != null)
                dal.StopajDovizTutar = (double)StopajDovizTutar;

            if (UtiliyExtentions.isAssigned(StopajNetHesKodu))
                dal.StopajNetHesKodu = StopajNetHesKodu;

            if (UtiliyExtentions.isAssigned(StopajProjeKodu))
                dal.StopajProjeKodu = StopajProjeKodu;

            if (UtiliyExtentions.isAssigned(StopajMuhRefKod))
                dal.StopajMuhRefKod = StopajMuhRefKod;
        }
    }
}
