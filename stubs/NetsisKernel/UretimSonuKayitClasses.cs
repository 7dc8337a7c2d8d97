// Stands in for the Netsis kernel's production-receipt parameter and result objects
// (NetOpenX50 UretimSonuKayitPrmClass / UretimSonuKayitSonucClass), which callers create with new.
using System;
using NetsisKernel;

namespace NetOpenX50
{
    public class UretimSonuKayitPrmClass : UretimSonuKayitPrm
    {
        public TBakiye Bakiye { get; set; }
        public int CikisDepo { get; set; }
        public TUAKDepoOncelik DepoOnceligi { get; set; }
        public string FisNoSerisi { get; set; } = "";
        public bool FislerIsEmriBazindaTekTekOlusturulsun { get; set; }
        public bool FislerOtomatikUretilsin { get; set; }
        public int GirisDepo { get; set; }
        public THataliKayitPolitikasi HataliKayitlarPolitikasi { get; set; }
        public string IsEmriNoAralikAlt { get; set; } = "";
        public string IsEmriNoAralikUst { get; set; } = "";
        public DateTime KayitTarihi { get; set; } = DateTime.Today;
        public TMamulOlcuBirimi MamullerOlcuBirimi { get; set; }
        public int Oncelik { get; set; }
        public bool OtoYariMamullerdeGirdiCikti { get; set; }
        public bool OtoYariMamullerdeStoktanKullan { get; set; }
        public DateTime TarihAralikAlt { get; set; }
        public DateTime TarihAralikUst { get; set; }
        public int VardiyaAralikAlt { get; set; }
        public int VardiyaAralikUst { get; set; }
    }

    public class UretimSonuKayitSonucClass : UretimSonuKayitSonuc
    {
        public DateTime BaslangicTarihi { get; set; }
        public DateTime BitisTarihi { get; set; }
        public TUskSonucDurum DURUM { get; set; }
        public int DepoKodu { get; set; }
        public double FireMiktari { get; set; }
        public string Fisno { get; set; } = "";
        public NetStrList HataStrList { get; } = Record.New<NetStrList>(null);
        public double IsEmriBakiyesi { get; set; }
        public string IsEmriNo { get; set; } = "";
        public string MamulAdi { get; set; } = "";
        public string MamulKodu { get; set; } = "";
        public string ProjeKodu { get; set; } = "";
        public string RevizyonNo { get; set; } = "";
        public string SERILOTNO { get; set; } = "";
        public string SiparisNo { get; set; } = "";
        public int SiparisSiraNo { get; set; }
        public DateTime TeslimTarihi { get; set; }
        public double UretilecekMiktar { get; set; }
        public string YapilandirmaAciklama { get; set; } = "";
        public string YapilandirmaKodu { get; set; } = "";
    }
}
