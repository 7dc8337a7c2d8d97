// Interfaces of the coclasses.
namespace NetOpenX50
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Adds no members; everything comes from IMuPlan.
    /// </summary>
    public interface MuPlan : IMuPlan
    {
    }

    /// <summary>
    /// Every property here can be read and written. Spare fields with similar names differ in type:
    /// Yedek1, 2, 5 and 6 are string, Yedek3 and 4 are double, and Yedek7 to 9 are int, so each
    /// value must be converted to its declared type.
    /// </summary>
    public interface MuplanTemelBilgi : IMuplanTemelBilgi
    {
        string Agm { get; set; }
        string Calis_Bag { get; set; }
        string Calis_Tip { get; set; }
        string DOVIZLIMI { get; set; }
        int DOVIZ_TIPI { get; set; }
        string Dovizkontrol { get; set; }
        DateTime DuzeltmeTarihi { get; set; }
        string DuzeltmeYapanKul { get; set; }
        string Enf_Fark_HesKod { get; set; }
        string Hesap_Kodu { get; set; }
        string Hesaplamaturu { get; set; }
        string Hs_Adi { get; set; }
        string Hs_Blkz { get; set; }
        string Hs_Grkod { get; set; }
        string Hs_Yd_Adi { get; set; }
        int ISLETME_KODU { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        string Olcu_Birim { get; set; }
        int OnayNum { get; set; }
        string OnayTipi { get; set; }
        string RefKodlu_Calis { get; set; }
        int Sube_Kodu { get; set; }
        string Update_Kodu { get; set; }
        string Yedek1 { get; set; }
        string Yedek2 { get; set; }
        double Yedek3 { get; set; }
        double Yedek4 { get; set; }
        string Yedek5 { get; set; }
        string Yedek6 { get; set; }
        int Yedek7 { get; set; }
        int Yedek8 { get; set; }
        int Yedek9 { get; set; }
    }

    /// <summary>
    /// KalemAdedi and Ust are read-only. Lines are read through get_Kalem(int), the form in which
    /// interop exposes an indexed property.
    /// </summary>
    public interface Mustahsil : IMustahsil
    {
        int KalemAdedi { get; }
        MustahsilUst Ust { get; }
        MustahsilKalem get_Kalem(int Index);
    }

    /// <summary>
    /// SeriSayisi is the only read-only member. STra_KDV is an int here, while Sthar_Kdv on
    /// StokHareket is a double, so copying from that one to this one drops the fraction.
    /// </summary>
    public interface MustahsilKalem : IMustahsilKalem
    {
        double CEVRIM { get; set; }
        int DEPO_KODU { get; set; }
        string Ekalan { get; set; }
        string Ekalan1 { get; set; }
        string Ekalanneden { get; set; }
        string ProjeKodu { get; set; }
        string STra_ACIK { get; set; }
        double STra_BF { get; set; }
        string STra_FATIRSNO { get; set; }
        string STra_GC { get; set; }
        double STra_GCMIK { get; set; }
        double STra_GCMIK2 { get; set; }
        double STra_IAF { get; set; }
        int STra_KDV { get; set; }
        double STra_MALFISK { get; set; }
        double STra_NF { get; set; }
        DateTime STra_TAR { get; set; }
        int SeriSayisi { get; }
        string Stra_Kod { get; set; }
    }

    /// <summary>
    /// NetGuvenlik, like NetResim below, declares no members of its own.
    /// </summary>
    public interface NetGuvenlik : INetGuvenlik
    {
    }

    /// <summary>
    /// EOF and FieldCount can only be read through this interface.
    /// </summary>
    public interface NetRS : INetRS
    {
        bool EOF { get; }
        int FieldCount { get; }
    }

    public interface NetResim : INetResim
    {
    }

    /// <summary>
    /// Count is read-only, while Text can be assigned.
    /// </summary>
    public interface NetStrList : INetStrList
    {
        int Count { get; }
        string Text { get; set; }
    }

    /// <summary>
    /// Declared here on top of IData and adds nothing to it, so DorlevelHata exposes exactly
    /// IData's members.
    /// </summary>
    public interface IDorlevelHata : IData
    {
    }

    public interface DorlevelHata : IDorlevelHata
    {
    }

    public interface OtonomBakim : IOtonomBakim
    {
    }

    public interface PlanBilDeg : IPlanBilDeg
    {
    }

    /// <summary>
    /// Adds document methods to IData. BelgeGetir, Tamamla, TumKalemleriSil and kalemSil return
    /// bool, KalemEkle and Kalem return Dekont, and YeniNumaraAl returns an int.
    /// </summary>
    public interface IDekomas : IData
    {
        /// <summary>
        /// NetsisTransaction is also declared on IDekont, IDepTransMuh, IDoviz, IEBelge,
        /// IEIhracatEk, IFisAna, IHizliTahsilatAna and IKasa, and each takes a TTransactionTipi.
        /// </summary>
        void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        /// <summary>
        /// BelgeGetir takes the same pair as the Seri_No and Dekont_No properties below, with the
        /// series marshalled as a BSTR and the number passed by value.
        /// </summary>
        bool BelgeGetir([In, MarshalAs(UnmanagedType.BStr)] string Seri_No, [In] int Dekont_No);
        bool Tamamla();
        bool TumKalemleriSil();
        /// <summary>
        /// Dekont's base IDekont derives from IData, so each item that KalemEkle or Kalem returns
        /// also has kayitYeni, kayitOku and the other IData members.
        /// </summary>
        Dekont KalemEkle([In] TDekontTip DekontTip);
        Dekont Kalem([In] int Index);
        /// <summary>
        /// YeniNumaraAl returns an int, the same type as Dekont_No.
        /// </summary>
        int YeniNumaraAl([In, MarshalAs(UnmanagedType.BStr)] string Seri_No);
        bool kalemSil([In] int Index);
        string C_Yedek1 { get; set; }
        DateTime D_Yedek1 { get; set; }
        DateTime D_Yedek2 { get; set; }
        int Degisti { get; set; }
        int Dekont_No { get; set; }
        double F_Yedek1 { get; set; }
        int I_Yedek1 { get; set; }
        int I_Yedek2 { get; set; }
        int IncKeyNo { get; set; }
        /// <summary>
        /// KalemAdedi is read-only; every other property here can be assigned.
        /// </summary>
        int KalemAdedi { get; }
        int Muh { get; set; }
        int OnayNum { get; set; }
        string OnayTipi { get; set; }
        bool OtoVadeGunu { get; set; }
        string S_Yedek1 { get; set; }
        string S_Yedek2 { get; set; }
        string Seri_No { get; set; }
        int Sube_Kodu { get; set; }
    }

    public interface Dekomas : IDekomas
    {
    }

    /// <summary>
    /// All properties are read/write. The spare fields are typed string (Yedek1, 2 and 6), double
    /// (Yedek3 to 5), int (Yedek7 to 9) and DateTime (Yedek10), which differs from the string
    /// Yedek5 on MuplanTemelBilgi.
    /// </summary>
    public interface IDekont : IData
    {
        void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        string ACIKLAMA3 { get; set; }
        string Aciklama1 { get; set; }
        string Aciklama2 { get; set; }
        string Aciklama4 { get; set; }
        string BFORMCARI_KODU { get; set; }
        string B_A { get; set; }
        string Belge_Tipi { get; set; }
        string CMISLENECEK { get; set; }
        string CRapKod { get; set; }
        string C_M { get; set; }
        int DEPO_KODU { get; set; }
        int DOVTIP { get; set; }
        double DOVTUT { get; set; }
        int Dekont_No { get; set; }
        string DovTL { get; set; }
        DateTime DuzeltmeTarihi { get; set; }
        string DuzeltmeYapanKul { get; set; }
        int EXEXPENSETYPE { get; set; }
        string EXPORTREFNO { get; set; }
        string Entegrefkey { get; set; }
        string Fisno { get; set; }
        string Genel_KDV { get; set; }
        /// <summary>
        /// IncKeyNo can be set here and on IDekomas, but it is read-only on ISerbestUSK.
        /// </summary>
        int IncKeyNo { get; set; }
        double KDVDOVIZ { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        string Kdv_Dahil { get; set; }
        double Kdv_Oran { get; set; }
        string Kod { get; set; }
        double Miktar { get; set; }
        string Odeme_Turu { get; set; }
        int OnayNum { get; set; }
        string OnayTipi { get; set; }
        bool OtoVadeGunuGetir { get; set; }
        string Plasiyer { get; set; }
        string Proje_Kodu { get; set; }
        string Rapor_Kodu2 { get; set; }
        string Referans { get; set; }
        string Seri_No { get; set; }
        int Sira_No { get; set; }
        string SsdfKodu { get; set; }
        double SsdfOran { get; set; }
        string StopajKodu { get; set; }
        double StopajOran { get; set; }
        string SubeGirilecek { get; set; }
        int Sube_Kodu { get; set; }
        DateTime Tarih { get; set; }
        double Tutar { get; set; }
        int ValorGun { get; set; }
        DateTime ValorTrh { get; set; }
        string Yedek1 { get; set; }
        DateTime Yedek10 { get; set; }
        string Yedek2 { get; set; }
        double Yedek3 { get; set; }
        double Yedek4 { get; set; }
        double Yedek5 { get; set; }
        string Yedek6 { get; set; }
        int Yedek7 { get; set; }
        int Yedek8 { get; set; }
        int Yedek9 { get; set; }
    }

    public interface Dekont : IDekont
    {
    }

    /// <summary>
    /// Adds only NetsisTransaction and a Calistir with no parameters to IData.
    /// </summary>
    public interface IDepTransMuh : IData
    {
        void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        void Calistir();
    }

    public interface DepTransMuh : IDepTransMuh
    {
    }

    /// <summary>
    /// Declares no members.
    /// </summary>
    public interface IDepTransMuhEvents_Event
    {
    }

    /// <summary>
    /// Not derived from IData and has no kayit methods, and every property is read-only.
    /// YeniHucreHareketKalem is the only member that takes a string input. get_HucreHareketKalem
    /// reads an item by index, and HucreHareketAdedi gives the count.
    /// </summary>
    public interface IDepoHareket
    {
        HucreHareketKalem YeniHucreHareketKalem([In, MarshalAs(UnmanagedType.BStr)] string HucreKodu);
        int CikisDepoKodu { get; }
        int GirisDepoKodu { get; }
        int HucreHareketAdedi { get; }
        double Miktar { get; }
        string StokAdi { get; }
        string StokKodu { get; }
        string YapKod { get; }
        double Yerlestirilen { get; }
        HucreHareketKalem get_HucreHareketKalem(int Index);
    }

    public interface DepoHareket : IDepoHareket
    {
    }

    /// <summary>
    /// Not derived from IData. HareketGetir(int) and the indexed get_Hareket(int) both return a
    /// DepoHareket. HareketAdedi is read-only, while BelgeNumarasi, CariKodu and HareketTipi can be
    /// set.
    /// </summary>
    public interface IDinamikDepo
    {
        void KalemleriHazirla();
        void HareketleriIsle();
        DepoHareket HareketGetir([In] int Index);
        string BelgeNumarasi { get; set; }
        string CariKodu { get; set; }
        int HareketAdedi { get; }
        TDepoIslemTipi HareketTipi { get; set; }
        DepoHareket get_Hareket(int Index);
    }

    public interface DinamikDepo : IDinamikDepo
    {
    }

    /// <summary>
    /// Adds DovizKurGuncelle, which takes only a DateTime, and four settable properties.
    /// </summary>
    public interface IDoviz : IData
    {
        void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        void DovizKurGuncelle([In] DateTime DovTarih);
        int BIRIM { get; set; }
        string ISIM { get; set; }
        int NETSISSIRA { get; set; }
        int Sira { get; set; }
    }

    public interface Doviz : IDoviz
    {
    }

    public interface IEBelge : IData
    {
        void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        /// <summary>
        /// String parameters are marshalled as BSTR. ZarfId records an empty-string default through
        /// DefaultParameterValue, and BelgeTip has the same enum type, TEBelgeBoxType, that
        /// EBelgeSorgula takes as InboxType.
        /// </summary>
        string EBelgeGoruntuleme([In, MarshalAs(UnmanagedType.BStr)] string GibFatirsNo, [In, MarshalAs(UnmanagedType.BStr)] string XmlPath, [In] TEBelgeBoxType BelgeTip, [In, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] string ZarfId);
        /// <summary>
        /// EBelgeGonderme takes a TFaturaTip, the enum that FaturaBll casts JTFaturaTip into, and
        /// returns its outcome as bool.
        /// </summary>
        bool EBelgeGonderme([In, MarshalAs(UnmanagedType.BStr)] string FatIrsNo, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu, [In] TFaturaTip FaturaTipi);
        void EBelgeSorgula([In] DateTime BASTAR, [In] DateTime BITTAR, [In] TEBelgeBoxType InboxType, [In] bool TumSubeler);
        /// <summary>
        /// All properties from here on are read/write. Every one except BelgeNo (string), DizaynNo
        /// (int), KaynakTip and Tip (enums) is a bool.
        /// </summary>
        bool BedelsizIhracat { get; set; }
        string BelgeNo { get; set; }
        bool DizaynKontrol { get; set; }
        int DizaynNo { get; set; }
        bool DovizliOlustur { get; set; }
        bool EBelgeAPI { get; set; }
        bool FiyatBilgileriBasilsin { get; set; }
        bool GonderimSekliEPosta { get; set; }
        bool Ihracat { get; set; }
        bool InternetSatisTip { get; set; }
        bool IptalKontrol { get; set; }
        bool KalemlerKumuleEdilsin { get; set; }
        TEBelgeKaynakTipi KaynakTip { get; set; }
        bool NetsisServiseGonder { get; set; }
        bool ProformaBelge { get; set; }
        bool SatirIskDikkateAlma { get; set; }
        bool SiparisBilgiBas { get; set; }
        bool SubelerDahil { get; set; }
        bool TeslimCaridenOlustur { get; set; }
        TEBelgeTip Tip { get; set; }
    }

    public interface EBelge : IEBelge
    {
    }

    /// <summary>
    /// Adds only NetsisTransaction to IData.
    /// </summary>
    public interface IEIhracatEk : IData
    {
        void NetsisTransaction([In] TTransactionTipi TransactionTipi);
    }

    public interface EIhracatEk : IEIhracatEk
    {
    }

    public interface StDovEnfCevir : IStDovEnfCevir
    {
    }

    /// <summary>
    /// Declares no members.
    /// </summary>
    public interface IStDovEnfCevirEvents_Event
    {
    }

    public interface Stok : IStok
    {
    }

    /// <summary>
    /// All read/write. Kull1N to Kull8N (double) pair with Kull1S to Kull8S (string), the same
    /// layout used by ICariEkBilgi and IPlanlamaKayitlari.
    /// </summary>
    public interface StokEkBilgi : IStokEkBilgi
    {
        string AmbarCikisyeri { get; set; }
        string AmbarMasraf { get; set; }
        int B_Yedek1 { get; set; }
        double Birim_Maliyet { get; set; }
        double CURBIRIM_MALIYET { get; set; }
        string C_Yedek1 { get; set; }
        string C_Yedek2 { get; set; }
        string Dagitici_Kodu { get; set; }
        DateTime DuzeltmeTarihi { get; set; }
        string DuzeltmeYapanKul { get; set; }
        double F_Yedek1 { get; set; }
        double F_Yedek2 { get; set; }
        int I_Yedek1 { get; set; }
        string Ingisim { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        double Kull1N { get; set; }
        string Kull1S { get; set; }
        double Kull2N { get; set; }
        string Kull2S { get; set; }
        double Kull3N { get; set; }
        string Kull3S { get; set; }
        double Kull4N { get; set; }
        string Kull4S { get; set; }
        double Kull5N { get; set; }
        string Kull5S { get; set; }
        double Kull6N { get; set; }
        string Kull6S { get; set; }
        double Kull7N { get; set; }
        string Kull7S { get; set; }
        double Kull8N { get; set; }
        string Kull8S { get; set; }
        int L_Yedek1 { get; set; }
        string Mgrup { get; set; }
        string S_Yedek1 { get; set; }
        string S_Yedek2 { get; set; }
        double Son_Satal_Fiat { get; set; }
        DateTime Son_Satal_Tar { get; set; }
        DateTime Sonsattar { get; set; }
        string Stok_Kodu { get; set; }
        string Tur { get; set; }
    }

    /// <summary>
    /// SilmeIcinGerekliSahalar is the only read-only member. Discount names change pattern partway
    /// through the series: Sthar_Satisk and Sthar_Satisk2, then STra_SatIsk3 to STra_SatIsk6, next
    /// to int Satisk1tip to Satisk6tip. Each must be spelled exactly as declared.
    /// </summary>
    public interface StokHareket : IStokHareket
    {
        string Ambar_Kabulno { get; set; }
        int B_Yedek7 { get; set; }
        int Baglanti_No { get; set; }
        double CEVRIM { get; set; }
        string C_Yedek6 { get; set; }
        int DEPO_KODU { get; set; }
        DateTime D_YEDEK10 { get; set; }
        DateTime DuzeltmeTarihi { get; set; }
        int EXPORTTYPE { get; set; }
        int Ecza_fat_tip { get; set; }
        string Ekalan { get; set; }
        string Ekalan1 { get; set; }
        string Ekalan_Neden { get; set; }
        double Exportmik { get; set; }
        DateTime FIYATTARIHI { get; set; }
        double F_Yedek3 { get; set; }
        double F_Yedek4 { get; set; }
        double F_Yedek5 { get; set; }
        double Firma_Dovmal { get; set; }
        int Firma_Dovtip { get; set; }
        double Firma_Dovtut { get; set; }
        string Fisno { get; set; }
        int GirisDepoKodu { get; set; }
        int I_Yedek8 { get; set; }
        int IncKeyNo { get; set; }
        string Irsaliye_No { get; set; }
        DateTime Irsaliye_Tarih { get; set; }
        double KKMalF { get; set; }
        string KOSULKODU { get; set; }
        DateTime KOSULTARIHI { get; set; }
        int L_Yedek9 { get; set; }
        int Liste_Fiat { get; set; }
        string Liste_No { get; set; }
        string Muh_Kodu { get; set; }
        int Olcubr { get; set; }
        int OnayNum { get; set; }
        string OnayTipi { get; set; }
        int PROMASYON_KODU { get; set; }
        string Plasiyer_Kodu { get; set; }
        string Proje_Kodu { get; set; }
        double Redmik { get; set; }
        int Redneden { get; set; }
        int STra_SIPKONT { get; set; }
        double STra_SatIsk3 { get; set; }
        double STra_SatIsk4 { get; set; }
        double STra_SatIsk5 { get; set; }
        double STra_SatIsk6 { get; set; }
        string S_Yedek1 { get; set; }
        string S_Yedek2 { get; set; }
        int Satisk1tip { get; set; }
        int Satisk2tip { get; set; }
        int Satisk3tip { get; set; }
        int Satisk4tip { get; set; }
        int Satisk5tip { get; set; }
        int Satisk6tip { get; set; }
        string SilmeIcinGerekliSahalar { get; }
        int Sira { get; set; }
        /// <summary>
        /// SonKayitNoAl is a settable bool, and ICariHareket declares it too.
        /// </summary>
        bool SonKayitNoAl { get; set; }
        string Sthar_Aciklama { get; set; }
        double Sthar_Bf { get; set; }
        string Sthar_Bgtip { get; set; }
        string Sthar_Carikod { get; set; }
        double Sthar_Dovfiat { get; set; }
        int Sthar_Dovtip { get; set; }
        string Sthar_Ftirsip { get; set; }
        string Sthar_Gckod { get; set; }
        double Sthar_Gcmik { get; set; }
        double Sthar_Gcmik2 { get; set; }
        string Sthar_Htur { get; set; }
        double Sthar_Iaf { get; set; }
        double Sthar_Kdv { get; set; }
        string Sthar_Kod1 { get; set; }
        string Sthar_Kod2 { get; set; }
        double Sthar_Malfisk { get; set; }
        double Sthar_Nf { get; set; }
        int Sthar_Odegun { get; set; }
        double Sthar_Satisk { get; set; }
        double Sthar_Satisk2 { get; set; }
        string Sthar_Sip_Turu { get; set; }
        string Sthar_Sipnum { get; set; }
        DateTime Sthar_Tarih { get; set; }
        DateTime Sthar_Testar { get; set; }
        string Stok_Kodu { get; set; }
        int Stra_IrsKont { get; set; }
        int Sube_Kodu { get; set; }
        string Update_Kodu { get; set; }
        DateTime Vade_Tarihi { get; set; }
        string YapKod { get; set; }
    }

    public interface StokMaliyet : IStokMaliyet
    {
    }

    public interface IStokMaliyetEvents_Event
    {
    }

    /// <summary>
    /// Every property, the totals included, is read/write through this interface. Quantities and
    /// amounts are double, and DEPO_KODU and Sube_Kodu are int.
    /// </summary>
    public interface StokPH : IStokPH
    {
        int DEPO_KODU { get; set; }
        double Mus_Top_Siparis { get; set; }
        double Mus_Top_Teslim { get; set; }
        double Sat_Top_Siparis { get; set; }
        double Sat_Top_Teslim { get; set; }
        double Son_Gir_Br_Fiat { get; set; }
        double Son_Gir_Net_Fiat { get; set; }
        double Stok_Dagitim { get; set; }
        string Stok_Kodu { get; set; }
        int Sube_Kodu { get; set; }
        double Top_Cikis_Mik { get; set; }
        double Top_Cikis_Tut { get; set; }
        double Top_Giris_Mik { get; set; }
        double Top_Giris_Tut { get; set; }
        double YOLMIK { get; set; }
    }

    /// <summary>
    /// All read/write. Several fields come in numbered series of one type: Alis_Fiat1..4 and
    /// Satis_Fiat1..4 are double, Kod_1..Kod_5 and Olcu_Br1..3 are string, and Opsiyon_Kodu1..5 and
    /// Ozellik_Kodu1..5 are int. Alis_Kdv_Kodu is declared double, and StokMevzuat is the only
    /// member with an enum type.
    /// </summary>
    public interface StokTemelBilgi : IStokTemelBilgi
    {
        string ABCKODU { get; set; }
        string ALISTALTEKKILIT { get; set; }
        string Alfkod { get; set; }
        int Alis_Dov_Tip { get; set; }
        double Alis_Fiat1 { get; set; }
        double Alis_Fiat2 { get; set; }
        double Alis_Fiat3 { get; set; }
        double Alis_Fiat4 { get; set; }
        double Alis_Kdv_Kodu { get; set; }
        double Asgari_Stok { get; set; }
        double Azami_Stok { get; set; }
        string BAGLISTOKKOD { get; set; }
        double BOY { get; set; }
        int B_Yedek7 { get; set; }
        string Barkod1 { get; set; }
        string Barkod2 { get; set; }
        string Barkod3 { get; set; }
        int Bilesen_Op_Kodu { get; set; }
        string Bilesenmi { get; set; }
        double Birim_Agirlik { get; set; }
        string C_Yedek5 { get; set; }
        string C_Yedek6 { get; set; }
        string Cikis_Seri { get; set; }
        int DEPO_KODU { get; set; }
        int DOV_TUR { get; set; }
        DateTime D_YEDEK10 { get; set; }
        double Dov_Alis_Fiat { get; set; }
        double Dov_Mal_Fiat { get; set; }
        double Dov_Satis_Fiat { get; set; }
        double EN { get; set; }
        double Eczaci_Kari { get; set; }
        double Ekon_Sip_Miktar { get; set; }
        double Elde_Bul_Mal { get; set; }
        string Eski_Recete { get; set; }
        string FIKTIF_MAM { get; set; }
        double F_Yedek3 { get; set; }
        double F_Yedek4 { get; set; }
        string Fiat_birimi { get; set; }
        string FiyatKodu { get; set; }
        int FiyatSirasi { get; set; }
        double Formul_Toplami { get; set; }
        double GENISLIK { get; set; }
        string GUMRUKTARIFEKODU { get; set; }
        string Giris_Seri { get; set; }
        string Grup_Kodu { get; set; }
        int ISLETME_KODU { get; set; }
        int I_Yedek8 { get; set; }
        double KDV_Orani { get; set; }
        double Kdv_Tenzil_Oran { get; set; }
        string Kilit { get; set; }
        string Kod_1 { get; set; }
        string Kod_2 { get; set; }
        string Kod_3 { get; set; }
        string Kod_4 { get; set; }
        string Kod_5 { get; set; }
        string Kodturu { get; set; }
        double Kul_Mik { get; set; }
        double LOT_SIZECUSTOMER { get; set; }
        int L_Yedek9 { get; set; }
        double Lot_Size { get; set; }
        double MIN_SIP_MIKTARCUSTOMER { get; set; }
        string MUSTERISIPKILIT { get; set; }
        double Mal_Fazlasi { get; set; }
        string Mamulmu { get; set; }
        double Max_Iskonto { get; set; }
        double Miktar { get; set; }
        double Min_Sip_Miktar { get; set; }
        int Muh_DetayKodu { get; set; }
        double Nakliyet_Tut { get; set; }
        string OTVTEVKIFAT { get; set; }
        string Olcu_Br1 { get; set; }
        string Olcu_Br2 { get; set; }
        string Olcu_Br3 { get; set; }
        int OnayNum { get; set; }
        string OnayTipi { get; set; }
        string Onceki_Kod { get; set; }
        int Opsiyon_Kodu1 { get; set; }
        int Opsiyon_Kodu2 { get; set; }
        int Opsiyon_Kodu3 { get; set; }
        int Opsiyon_Kodu4 { get; set; }
        int Opsiyon_Kodu5 { get; set; }
        string Otomatik_Uretim { get; set; }
        int Ozellik_Kodu1 { get; set; }
        int Ozellik_Kodu2 { get; set; }
        int Ozellik_Kodu3 { get; set; }
        int Ozellik_Kodu4 { get; set; }
        int Ozellik_Kodu5 { get; set; }
        string PERFORMANSKODU { get; set; }
        string PLANLANACAK { get; set; }
        double Pay2 { get; set; }
        double Pay_1 { get; set; }
        double Payda2 { get; set; }
        double Payda_1 { get; set; }
        int Risk_Suresi { get; set; }
        string SATICISIPKILIT { get; set; }
        string SATINALMAKILIT { get; set; }
        string SATISTALTEKKILIT { get; set; }
        string SBOMVARMI { get; set; }
        string SIPLIMITVAR { get; set; }
        string SONSTOKKODU { get; set; }
        string S_Yedek1 { get; set; }
        string S_Yedek2 { get; set; }
        string S_Yedek3 { get; set; }
        int Sabit_Sip_Aralik { get; set; }
        string SafKod { get; set; }
        int Sat_Dov_Tip { get; set; }
        string Satici_Kodu { get; set; }
        string SatisKilit { get; set; }
        double Satis_Fiat1 { get; set; }
        double Satis_Fiat2 { get; set; }
        double Satis_Fiat3 { get; set; }
        double Satis_Fiat4 { get; set; }
        string Seri_Bak { get; set; }
        string Seri_Baslangic { get; set; }
        string Seri_Cik_Ot { get; set; }
        string Seri_Gir_Ot { get; set; }
        string Seri_Mik { get; set; }
        string Sip_Politikasi { get; set; }
        double Sip_Ver_Mal { get; set; }
        string Sonraki_Kod { get; set; }
        TStokMevzuatTipi StokMevzuat { get; set; }
        string Stok_Adi { get; set; }
        string Stok_Kodu { get; set; }
        int Sube_Kodu { get; set; }
        double Temin_Suresi { get; set; }
        string Update_Kodu { get; set; }
        int Uret_Olcu_Br { get; set; }
        string Uretici_Kodu { get; set; }
        string YAPILANDIR { get; set; }
        string YapKod { get; set; }
        double Yil_Tah_Kul_Mik { get; set; }
        string Zaman_Birimi { get; set; }
    }

    /// <summary>
    /// SubIsEmriAna, SubIsEmri and SubIsEmriKaynak add no members of their own.
    /// </summary>
    public interface SubIsEmriAna : ISubIsEmriAna
    {
    }

    public interface SubIsEmri : ISubIsEmri
    {
    }

    public interface SubIsEmriKaynak : ISubIsEmriKaynak
    {
    }

    /// <summary>
    /// All read/write. It has two approval pairs, OnayNum/OnayTipi and VONAYNUM/VONAYTIPI. The
    /// spare fields are typed string (Yedek1, 2, 5 and 6), double (Yedek3 and 4), int (Yedek7 to 9)
    /// and DateTime (Yedek10 and YEDEK11).
    /// </summary>
    public interface ICekSenet : IData
    {
        string ACIKLAMA3 { get; set; }
        string ASILBORCLUTCKIMLIKNO { get; set; }
        string ASILBORCLUVERGI_NUMARASI { get; set; }
        string AS_C { get; set; }
        string Aciklama1 { get; set; }
        string Aciklama2 { get; set; }
        string CEKSERI { get; set; }
        string CEK_IL { get; set; }
        string CEK_ILCE { get; set; }
        string CEK_SUBE { get; set; }
        string CIKIS_BORDRO { get; set; }
        string C_NUMARA { get; set; }
        int DOVTIP { get; set; }
        double DOVTUT { get; set; }
        DateTime DuzeltmeTarihi { get; set; }
        string DuzeltmeYapanKul { get; set; }
        int Firmadovtip { get; set; }
        double Firmadovtut { get; set; }
        int GIRILDIGIYER { get; set; }
        string GIRIS_BORDRO { get; set; }
        string IBANNO { get; set; }
        double KURFARKI { get; set; }
        string KasaKodu { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        int OnayNum { get; set; }
        string OnayTipi { get; set; }
        DateTime PLASIYER_TARIH { get; set; }
        string Plasiyer_Kodu { get; set; }
        string Proje_Kodu { get; set; }
        string RAPOR_KODU { get; set; }
        string RAP_KOD { get; set; }
        string SC_ABORCLU { get; set; }
        string SC_ALB_NO { get; set; }
        string SC_BANKNO { get; set; }
        DateTime SC_CIKTRH { get; set; }
        DateTime SC_GIRTRH { get; set; }
        string SC_NO { get; set; }
        DateTime SC_ODETRH { get; set; }
        string SC_SONDUR { get; set; }
        string SC_VERB_NO { get; set; }
        string SC_VERENK { get; set; }
        string SC_VERILENK { get; set; }
        string SC_VERYCM { get; set; }
        string SC_YERI { get; set; }
        int Sube_Kodu { get; set; }
        double TAHSILODENENTUT { get; set; }
        double Tutar { get; set; }
        string Update_Kodu { get; set; }
        DateTime VADETRH { get; set; }
        int VONAYNUM { get; set; }
        string VONAYTIPI { get; set; }
        DateTime YEDEK11 { get; set; }
        string YERI { get; set; }
        string Yedek1 { get; set; }
        DateTime Yedek10 { get; set; }
        string Yedek2 { get; set; }
        double Yedek3 { get; set; }
        double Yedek4 { get; set; }
        string Yedek5 { get; set; }
        string Yedek6 { get; set; }
        int Yedek7 { get; set; }
        int Yedek8 { get; set; }
        int Yedek9 { get; set; }
    }

    public interface CekSenet : ICekSenet
    {
    }

    /// <summary>
    /// Not derived from IData and declares no members; DagitimZiyaretBilgi adds none either.
    /// </summary>
    public interface IDagitimZiyaretBilgi
    {
    }

    public interface DagitimZiyaretBilgi : IDagitimZiyaretBilgi
    {
    }

    /// <summary>
    /// CSDOdeme and BCSDOdeme both take a TCekSenType and return bool. DovizTipi is a short here,
    /// as on IKasa, while IDekont uses an int DOVTIP, so a value moved from there must fit in 16
    /// bits.
    /// </summary>
    public interface IDekCekSen : IData
    {
        bool CSDOdeme([In] TCekSenType Tablo);
        bool BCSDOdeme([In] TCekSenType Tablo);
        string Aciklama { get; set; }
        string AlacakCari { get; set; }
        double BankaBorcBedel { get; set; }
        string Banka_Kodu { get; set; }
        string BorcCari { get; set; }
        string C_M { get; set; }
        string CariRaporKodu { get; set; }
        DateTime Dekont_Tarihi { get; set; }
        double DovizKuru { get; set; }
        short DovizTipi { get; set; }
        string Fisno { get; set; }
        string GiderHesapKodu { get; set; }
        DateTime Islem_Tarihi { get; set; }
        double KURFARKI { get; set; }
        string Plasiyer_Kodu { get; set; }
        string Proje_Kodu { get; set; }
        string ReferansKodu { get; set; }
        string SC_NO { get; set; }
        string Seri { get; set; }
        string TTHesap_Kodu { get; set; }
        double TahsilMasraf { get; set; }
        double Tutar { get; set; }
        string VirmanHesapKodu { get; set; }
    }

    public interface DekCekSen : IDekCekSen
    {
    }

    /// <summary>
    /// Data and Data2 only re-expose IData and IData2.
    /// </summary>
    public interface Data : IData
    {
    }

    public interface Data2 : IData2
    {
    }

    public interface ICrmAnketCevapSabit : IData
    {
    }

    public interface CrmAnketCevapSabit : ICrmAnketCevapSabit
    {
    }

    public interface ICrmSkySabit : IData
    {
    }

    public interface CrmSkySabit : ICrmSkySabit
    {
    }

    /// <summary>
    /// Adds a Calistir with no parameters to IData, and IDagFisOlusEvents_Event below declares
    /// nothing.
    /// </summary>
    public interface IDagFisOlus : IData
    {
        void Calistir();
    }

    public interface DagFisOlus : IDagFisOlus
    {
    }

    public interface IDagFisOlusEvents_Event
    {
    }

    public interface ICari : IData
    {
        /// <summary>
        /// TemelBilgi() and EkBilgi() return objects whose interfaces derive from IMerkez, not
        /// IData. Through these interfaces they carry Name and their own fields, but none of the
        /// kayit methods.
        /// </summary>
        CariTemelBilgi TemelBilgi();
        CariEkBilgi EkBilgi();
        /// <summary>
        /// RiskBul returns a double. BelgeTipi and BelgeNo record empty-string defaults through
        /// DefaultParameterValue; the other four parameters have no default.
        /// </summary>
        double RiskBul([In] bool OrtakGruplarKumule, [In] TCariRiskTipi RiskTipi, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu, [In] DateTime Tarih, [In, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string BelgeTipi, [In, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string BelgeNo);
    }

    public interface Cari : ICari
    {
    }

    /// <summary>
    /// All read/write. The report code names mix casing: RAPOR_KODU1, 3, 4 and 5 are upper case,
    /// but Rapor_Kodu2 is not, and each must be used as declared.
    /// </summary>
    public interface ICariTemelBilgi : IMerkez
    {
        string ACIK1 { get; set; }
        string ACIK2 { get; set; }
        string ACIK3 { get; set; }
        double AGIRLIK_ISK { get; set; }
        int B_Yedek1 { get; set; }
        double CARISK { get; set; }
        string CARI_ADRES { get; set; }
        string CARI_IL { get; set; }
        string CARI_ILCE { get; set; }
        string CARI_ISIM { get; set; }
        string CARI_KOD { get; set; }
        string CARI_TEL { get; set; }
        string CARI_TEL2 { get; set; }
        string CARI_TEL3 { get; set; }
        string CARI_TIP { get; set; }
        double CCRISK { get; set; }
        double CM_ALACT { get; set; }
        double CM_BORCT { get; set; }
        DateTime CM_RAP_TARIH { get; set; }
        string C_Yedek1 { get; set; }
        string C_Yedek2 { get; set; }
        int DETAY_KODU { get; set; }
        string DOVIZLIMI { get; set; }
        int DOVIZ_TIPI { get; set; }
        int DOVIZ_TURU { get; set; }
        DateTime DuzeltmeTarihi { get; set; }
        string DuzeltmeYapanKul { get; set; }
        string EMAIL { get; set; }
        string FAX { get; set; }
        string FAX2 { get; set; }
        string FIYATGRUBU { get; set; }
        double F_Yedek1 { get; set; }
        double F_Yedek2 { get; set; }
        string GEKAPHESAPLANMASIN { get; set; }
        string GSM1 { get; set; }
        string GSM2 { get; set; }
        string Grup_Kodu { get; set; }
        string HESAPTUTMASEKLI { get; set; }
        double ISKONTO_ORANI { get; set; }
        int ISLETME_KODU { get; set; }
        int I_Yedek1 { get; set; }
        string KOSULKODU { get; set; }
        string KURFARKIALAC { get; set; }
        string KURFARKIBORC { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        int LISTE_FIATI { get; set; }
        int LOKALDEPO { get; set; }
        int L_Yedek1 { get; set; }
        string MUSTERIBAZIKDV { get; set; }
        string M_KOD { get; set; }
        double NAKLIYE_KATSAYISI { get; set; }
        int ODEMETIPI { get; set; }
        int OnayNum { get; set; }
        string OnayTipi { get; set; }
        string POSTAKODU { get; set; }
        string Plasiyer_Kodu { get; set; }
        string RAPOR_KODU1 { get; set; }
        string RAPOR_KODU3 { get; set; }
        string RAPOR_KODU4 { get; set; }
        string RAPOR_KODU5 { get; set; }
        double RISK_SINIRI { get; set; }
        string Rapor_Kodu2 { get; set; }
        double SARISK { get; set; }
        double SCRISK { get; set; }
        string S_Yedek1 { get; set; }
        string S_Yedek2 { get; set; }
        int Sube_Kodu { get; set; }
        double TEMINATI { get; set; }
        string ULKE_KODU { get; set; }
        string Update_Kodu { get; set; }
        int VADE_GUNU { get; set; }
        string VERGI_DAIRESI { get; set; }
        string VERGI_NUMARASI { get; set; }
        string WEB { get; set; }
    }

    public interface CariTemelBilgi : ICariTemelBilgi
    {
    }

    public interface IBasim : IData
    {
        /// <summary>
        /// FaturaBasimDizaynNo is the only printing method that returns a value (bool); the others
        /// are void.
        /// </summary>
        bool FaturaBasimDizaynNo([In] TFaturaTip FaturaTipi, [In, MarshalAs(UnmanagedType.BStr)] string FaturaNo, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu, [In] int DizaynNo);
        void CekSenetBasimDizaynNo([In] TCekSenType BelgeTipi, [In, MarshalAs(UnmanagedType.BStr)] string BelgeNo, [In] int DizaynNo);
        /// <summary>
        /// KasaBasim takes a Kasa marshalled as a COM interface. Kasa is the interface over IKasa
        /// declared further down.
        /// </summary>
        void KasaBasim([In, MarshalAs(UnmanagedType.Interface)] Kasa Kasa, [In] int DizaynNo, [In] TKasaBasimTipi BasimTip);
        void DekontBasimDizaynNo([In] int DizaynNo, [In, MarshalAs(UnmanagedType.BStr)] string SeriNo, [In] int DekontNo, [In, MarshalAs(UnmanagedType.BStr)] string Hazirlayan, [In, MarshalAs(UnmanagedType.BStr)] string Onaylayan, [In, MarshalAs(UnmanagedType.BStr)] string KontrolEden);
        void YevmiyeFisBasimDizaynNo([In, MarshalAs(UnmanagedType.BStr)] string Fisno, [In] int AyKodu, [In] int DizaynNo);
        string PDFPath { get; set; }
        int PrinterIndex { get; set; }
        string PrinterName { get; set; }
    }

    public interface Basim : IBasim
    {
    }

    /// <summary>
    /// CIRO_TARIHI is a string rather than a DateTime, so its value is passed as text. The
    /// Kull1N..8N and Kull1S..8S pairs follow the StokEkBilgi layout.
    /// </summary>
    public interface ICariEkBilgi : IMerkez
    {
        int B_Yedek1 { get; set; }
        string CARIALIAS { get; set; }
        string CARI_KOD { get; set; }
        string CIRO_TARIHI { get; set; }
        string C_Yedek1 { get; set; }
        string C_Yedek2 { get; set; }
        string CariEIrsAlias { get; set; }
        int DOVIZ_CEVRIM { get; set; }
        DateTime DuzeltmeTarihi { get; set; }
        string DuzeltmeYapanKul { get; set; }
        string ESKI_YENI { get; set; }
        double F_Yedek1 { get; set; }
        double F_Yedek2 { get; set; }
        int I_Yedek1 { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        double Kull1N { get; set; }
        string Kull1S { get; set; }
        double Kull2N { get; set; }
        string Kull2S { get; set; }
        double Kull3N { get; set; }
        string Kull3S { get; set; }
        double Kull4N { get; set; }
        string Kull4S { get; set; }
        double Kull5N { get; set; }
        string Kull5S { get; set; }
        double Kull6N { get; set; }
        string Kull6S { get; set; }
        double Kull7N { get; set; }
        string Kull7S { get; set; }
        double Kull8N { get; set; }
        string Kull8S { get; set; }
        int L_Yedek1 { get; set; }
        string ODEKOD { get; set; }
        double PRIM { get; set; }
        double SALES_VOLUME { get; set; }
        string S_Yedek1 { get; set; }
        string S_Yedek2 { get; set; }
        string TcKimlikNo { get; set; }
    }

    public interface CariEkBilgi : ICariEkBilgi
    {
    }

    /// <summary>
    /// AKTIF and ISLETME_KODU are short here, unlike the int ISLETME_KODU on MuplanTemelBilgi and
    /// StokTemelBilgi.
    /// </summary>
    public interface IProje : IData
    {
        short AKTIF { get; set; }
        DateTime BASTAR { get; set; }
        DateTime BITTAR { get; set; }
        string CYEDEK1 { get; set; }
        string CYEDEK2 { get; set; }
        string DURUM { get; set; }
        DateTime DYEDEK1 { get; set; }
        DateTime DYEDEK2 { get; set; }
        double FYEDEK1 { get; set; }
        double FYEDEK2 { get; set; }
        short ISLETME_KODU { get; set; }
        int IYEDEK1 { get; set; }
        int IYEDEK2 { get; set; }
        string Proje_Aciklama { get; set; }
        string Proje_Kodu { get; set; }
        string Rapor_Kod1 { get; set; }
        string Rapor_Kod2 { get; set; }
        string Ref_Kod { get; set; }
        string SORUMLU { get; set; }
        string STRYEDEK1 { get; set; }
        string STRYEDEK2 { get; set; }
        string Tur { get; set; }
    }

    public interface Proje : IProje
    {
    }

    public interface IPlanlamaKayitlari : IData
    {
        /// <summary>
        /// The four parameters of PlanlamaKayitGetir match the CARI_KOD, Stok_Kodu, YapKod and
        /// BASTAR properties. Writing [MarshalAs, In] instead of [In, MarshalAs] changes nothing,
        /// because attribute order has no effect.
        /// </summary>
        void PlanlamaKayitGetir([MarshalAs(UnmanagedType.BStr), In] string Cari_Kodu, [MarshalAs(UnmanagedType.BStr), In] string Stok_Kodu, [MarshalAs(UnmanagedType.BStr), In] string YapKod, [In] DateTime BASTAR);
        string ABCKODU { get; set; }
        double ALISKDVORANI { get; set; }
        string AUPSIPARISBAK { get; set; }
        double Asgari_Stok { get; set; }
        double Azami_Stok { get; set; }
        DateTime BASTAR { get; set; }
        string CARISTOKISMI { get; set; }
        string CARISTOK_KODU { get; set; }
        string CARI_KOD { get; set; }
        double DAGITIM_ORANI { get; set; }
        DateTime DuzeltmeTarihi { get; set; }
        string DuzeltmeYapanKul { get; set; }
        string EXTRAINFO { get; set; }
        string FASON { get; set; }
        string FASON_ISEMRI { get; set; }
        double FAZLAURORAN { get; set; }
        double FAZTESORAN { get; set; }
        string HABER_PERIYOD_TIPI { get; set; }
        string ISEMRI_YONTEM { get; set; }
        int ISLETME_KODU { get; set; }
        double KABULYUZDESI { get; set; }
        double KAPASITE { get; set; }
        string KAPASITEPERYOTTIPI { get; set; }
        string KESINLESEN_GUNCELLENMESIN { get; set; }
        string KESINLESME_PERIYOD_TIPI { get; set; }
        int KESINLESME_SURESI { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        string Kilit { get; set; }
        double Kul_Mik { get; set; }
        double Kull1N { get; set; }
        string Kull1S { get; set; }
        double Kull2N { get; set; }
        string Kull2S { get; set; }
        double Kull3N { get; set; }
        string Kull3S { get; set; }
        double Kull4N { get; set; }
        string Kull4S { get; set; }
        double Kull5N { get; set; }
        string Kull5S { get; set; }
        double Kull6N { get; set; }
        string Kull6S { get; set; }
        double Kull7N { get; set; }
        string Kull7S { get; set; }
        double Kull8N { get; set; }
        string Kull8S { get; set; }
        double Lot_Size { get; set; }
        double MALIYET { get; set; }
        double MAXSIPARISMIKTARI { get; set; }
        double MINSIPARISMIKTARI { get; set; }
        int NAKLIYE_SURESI { get; set; }
        string OLCU_BR { get; set; }
        string ONEMSIZ_STOK { get; set; }
        int ORANLAMA_DONEMI { get; set; }
        int Oncelik { get; set; }
        string PERFORMANSKODU { get; set; }
        int PLAN_AY_SAYISI { get; set; }
        int PLAN_HAFTA_SAYISI { get; set; }
        string PlanlamaTipi { get; set; }
        string REC_ISEM_OLUS { get; set; }
        string REZERV_BAK_TAKIP { get; set; }
        double SATISKDVORANI { get; set; }
        string SAT_SIP_YONTEM { get; set; }
        string SIPARISKARSILAMA { get; set; }
        string SIPARISTAKIP { get; set; }
        string SIPARIS_ONAYLI { get; set; }
        string SIPARIS_POLITIKA { get; set; }
        string Stok_Kodu { get; set; }
        int Sube_Kodu { get; set; }
        string TEDARIKCITERCIH { get; set; }
        double TEDARIK_MIKTARI { get; set; }
        double TEDARIK_SURESI { get; set; }
        double URETIM_TRANSFER_SURESI { get; set; }
        int URET_CIKIS_DEPO { get; set; }
        int URET_GIRIS_DEPO { get; set; }
        int YUKLEME_GUNU { get; set; }
        string YUKLEME_PERIYOD_TIPI { get; set; }
        string YapKod { get; set; }
        string Yedek1 { get; set; }
        string Yedek2 { get; set; }
        double ZAMANSKALASI { get; set; }
    }

    public interface PlanlamaKayitlari : IPlanlamaKayitlari
    {
    }

    public interface IBscGrafikRapor : IData
    {
    }

    public interface BscGrafikRapor : IBscGrafikRapor
    {
    }

    /// <summary>
    /// detayOku(int) and detayYeni() return FisAnaDetay, and detaySayisi() gives the count through
    /// a method call, not a property. Oku takes AyKodu and Fisno, the same pair held by the
    /// settable properties of those names.
    /// </summary>
    public interface IFisAna : IData
    {
        FisAnaDetay detayOku([In] int Indx);
        FisAnaDetay detayYeni();
        int detaySayisi();
        void Oku([In] int AyKodu, [In, MarshalAs(UnmanagedType.BStr)] string Fisno);
        void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        string ACIK1 { get; set; }
        string ACIK2 { get; set; }
        int AyKodu { get; set; }
        DateTime EntegreTarihi { get; set; }
        TFisType FisTip { get; set; }
        string Fisno { get; set; }
        int GunKodu { get; set; }
        DateTime Tarih { get; set; }
    }

    public interface FisAna : IFisAna
    {
    }

    /// <summary>
    /// Not derived from IData: it has its own BelgeGetir, BelgeSil and BelgeKaydet, none of which
    /// returns a value. Measurements are added with OlcumYeni(string), and read or removed by index
    /// through OlcumGetir and OlcumSil up to the read-only OlcumCount.
    /// </summary>
    public interface IProsesKontrol
    {
        void BelgeGetir([MarshalAs(UnmanagedType.BStr), In] string KontrolNo);
        void BelgeSil();
        void BelgeKaydet();
        ProsesKontrolOlcum OlcumYeni([In, MarshalAs(UnmanagedType.BStr)] string OlcumKodu);
        ProsesKontrolOlcum OlcumGetir([In] int Index);
        void OlcumSil([In] int Index);
        string Aciklama { get; set; }
        string C_Yedek1 { get; set; }
        string C_Yedek2 { get; set; }
        DateTime D_YEDEK7 { get; set; }
        DateTime D_YEDEK8 { get; set; }
        double F_YEDEK6 { get; set; }
        double F_Yedek5 { get; set; }
        string GrupKodu { get; set; }
        int I_YEDEK3 { get; set; }
        int I_YEDEK4 { get; set; }
        int OlcumCount { get; }
        int PersonelId { get; set; }
        string ProsesKontrolNo { get; set; }
        short RevizyonNo { get; set; }
        string TanimKodu { get; set; }
        TProsesKontrolTanimTipi TanimTipi { get; set; }
        DateTime Tarih { get; set; }
        string V_YEDEK10 { get; set; }
        string V_YEDEK9 { get; set; }
    }

    public interface ProsesKontrol : IProsesKontrol
    {
    }

    /// <summary>
    /// KayitSekli, Subeli and Yontem are sbyte, so they only hold -128 to 127. detayEkOku and
    /// detayEkYeni return FisAnaDetayEk, and BorcAlacak is typed TFisAnaDetayType.
    /// </summary>
    public interface IFisAnaDetay
    {
        FisAnaDetayEk detayEkOku();
        FisAnaDetayEk detayEkYeni();
        string Aciklama { get; set; }
        string Aciklama2 { get; set; }
        TFisAnaDetayType BorcAlacak { get; set; }
        int DovizTipi { get; set; }
        double DovizTut { get; set; }
        bool Dovizli { get; set; }
        DateTime EvrakTarihi { get; set; }
        int Firmadovtip { get; set; }
        double Firmadovtut { get; set; }
        string HesapIsmi { get; set; }
        string HesapKodu { get; set; }
        string IslemTipi { get; set; }
        double KDV { get; set; }
        sbyte KayitSekli { get; set; }
        string MGECDK { get; set; }
        double Miktar { get; set; }
        string ProjeKodu { get; set; }
        string RefKodu { get; set; }
        sbyte Subeli { get; set; }
        double Tutar { get; set; }
        int VadeGunu { get; set; }
        sbyte Yontem { get; set; }
    }

    public interface FisAnaDetay : IFisAnaDetay
    {
    }

    /// <summary>
    /// HucreHareketKalem's HucreKodu is read-only. The only member here that takes a HucreKodu is
    /// YeniHucreHareketKalem on IDepoHareket.
    /// </summary>
    public interface HucreHareketKalem : IHucreHareketKalem
    {
        double BrutMiktar { get; set; }
        string DepoFisNumarasi { get; set; }
        TDepoHareketTipi HareketTipi { get; set; }
        string HucreKodu { get; }
        double NetMiktar { get; set; }
        DateTime Tarih { get; set; }
    }

    /// <summary>
    /// tahsilatYeni() returns HizliTahsilat, the type FaturaBll gets from Fatura.tahsilatYeni().
    /// Oku takes BelgeNo, CariKod and IslemTarihi, matching the settable properties of those names.
    /// The read-only TahsilatKalemAdedi and get_Tahsilat(int) read the items back.
    /// </summary>
    public interface IHizliTahsilatAna : IData
    {
        HizliTahsilat tahsilatYeni();
        void Oku([In, MarshalAs(UnmanagedType.BStr)] string BelgeNo, [In, MarshalAs(UnmanagedType.BStr)] string CariKod, [In] DateTime IslemTarihi);
        void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        int BaglantiNo { get; set; }
        string BelgeNo { get; set; }
        string CariKod { get; set; }
        int DOVTIP { get; set; }
        DateTime IslemTarihi { get; set; }
        string KasaKod { get; set; }
        int TahsilatKalemAdedi { get; }
        HizliTahsilat get_Tahsilat(int Index);
    }

    public interface HizliTahsilatAna : IHizliTahsilatAna
    {
    }

    /// <summary>
    /// BelgeNo is read-only. SIRANO is a string here and on BakimEmriIslemi, but an int on
    /// KaliteKontrol.
    /// </summary>
    public interface BakimEmriIslemStogu : IBakimEmriIslemStogu
    {
        string BelgeNo { get; }
        double BirimFiyat { get; set; }
        TBkmEmriIslemStoguHareketTipi HareketTipi { get; set; }
        double Miktar { get; set; }
        string SIRANO { get; set; }
        string StokKodu { get; set; }
    }

    public interface BakimEmriIslemi : IBakimEmriIslemi
    {
        string Aciklama { get; set; }
        TBkmEmriIslemDurumu BakimEmriIslemDurumu { get; set; }
        /// <summary>
        /// Both Count properties are read-only; the other members of BakimEmriIslemi can be set.
        /// </summary>
        int BakimEmriIslemPersoneliCount { get; }
        int BakimEmriIslemStoguCount { get; }
        DateTime BaslangicTarihi { get; set; }
        DateTime BitisTarihi { get; set; }
        int IslemId { get; set; }
        string SIRANO { get; set; }
    }

    public interface BakimTalebi : IBakimTalebi
    {
    }

    /// <summary>
    /// OkunanKayit is read-only and typed BankaLogTra. BankaHesTraAna below has the same shape with
    /// OkunanHesTra.
    /// </summary>
    public interface BankaHavaleEftVirman : IBankaHavaleEftVirman
    {
        BankaLogTra OkunanKayit { get; }
    }

    public interface BankaHesSabit : IBankaHesSabit
    {
    }

    public interface BankaHesTraAna : IBankaHesTraAna
    {
        BankaHesTra OkunanHesTra { get; }
    }

    public interface BankaSabit : IBankaSabit
    {
    }

    public interface BankaSubeSabit : IBankaSubeSabit
    {
    }

    /// <summary>
    /// HataKodu and HataMesaji are read-only, as are IncKeyNo, SeriSayisi and SeriVarMi. Kaydet and
    /// FisUret report their outcome as bool.
    /// </summary>
    public interface ISerbestUSK : IData
    {
        string SonFisNumarasi([In, MarshalAs(UnmanagedType.BStr)] string Seri);
        void IsEmrindenGetir([MarshalAs(UnmanagedType.BStr), In] string IsEmriNo);
        /// <summary>
        /// SeriEkle and KalemSeriEkle share parameters, except that KalemSeriEkle puts the line
        /// index first. Every parameter after Miktar is a C# optional parameter, and SonKulTar is a
        /// double that defaults to 0.0.
        /// </summary>
        int SeriEkle([In, MarshalAs(UnmanagedType.BStr)] string Seri1, [MarshalAs(UnmanagedType.BStr), In] string Seri2, [MarshalAs(UnmanagedType.BStr), In] string Aciklama1, [MarshalAs(UnmanagedType.BStr), In] string Aciklama2, [In] double Miktar, [In] double Miktar2 = 0.0, [MarshalAs(UnmanagedType.BStr), In] string Seri3 = "", [In, MarshalAs(UnmanagedType.BStr)] string Seri4 = "", [MarshalAs(UnmanagedType.BStr), In] string ACIKLAMA3 = "", [In, MarshalAs(UnmanagedType.BStr)] string Aciklama4 = "", [In] double SonKulTar = 0.0);
        KalemSeri SeriOku([In] int Index);
        SerbestUSKKalem YeniKalem([In, MarshalAs(UnmanagedType.BStr)] string StokKodu);
        SerbestUSKKalem KalemGetir([In] int Index);
        /// <summary>
        /// KalemCount() is a method, and lines are read with KalemGetir(int). Serials per line use
        /// KalemSeriCount(int) and KalemSeriGetir(line index, serial index).
        /// </summary>
        int KalemCount();
        int KalemSeriEkle([In] int KalemIndex, [MarshalAs(UnmanagedType.BStr), In] string Seri1, [In, MarshalAs(UnmanagedType.BStr)] string Seri2, [MarshalAs(UnmanagedType.BStr), In] string Aciklama1, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama2, [In] double Miktar, [In] double Miktar2 = 0.0, [In, MarshalAs(UnmanagedType.BStr)] string Seri3 = "", [In, MarshalAs(UnmanagedType.BStr)] string Seri4 = "", [MarshalAs(UnmanagedType.BStr), In] string ACIKLAMA3 = "", [In, MarshalAs(UnmanagedType.BStr)] string Aciklama4 = "", [In] double SonKulTar = 0.0);
        bool KalemSeriSil([In] int KalemIndex, [In] int SeriIndex);
        KalemSeri KalemSeriGetir([In] int KalemIndex, [In] int SeriIndex);
        int KalemSeriCount([In] int KalemIndex);
        bool kalemSil([In] int Index);
        void FisYukle([In, MarshalAs(UnmanagedType.BStr)] string Fisno);
        bool Kaydet();
        bool FisUret();
        string Aciklama { get; set; }
        bool AltRecKullan { get; set; }
        int AltRecNo { get; set; }
        /// <summary>
        /// BAKIYE_DEPO, B_Yedek1 and B_Yedek2 are sbyte, so values above 127 do not fit.
        /// </summary>
        sbyte BAKIYE_DEPO { get; set; }
        sbyte B_Yedek1 { get; set; }
        sbyte B_Yedek2 { get; set; }
        TBelgeTipi BelgeTipi { get; set; }
        string C_Yedek1 { get; set; }
        string C_Yedek2 { get; set; }
        DateTime D_Yedek1 { get; set; }
        DateTime D_Yedek2 { get; set; }
        TDepoOnceligi DepoOnceligi { get; set; }
        DateTime DuzeltmeTarihi { get; set; }
        string DuzeltmeYapanKul { get; set; }
        double F_Yedek1 { get; set; }
        double F_Yedek2 { get; set; }
        string HatKodu { get; set; }
        int HataKodu { get; }
        string HataMesaji { get; }
        int I_Yedek1 { get; set; }
        int I_Yedek2 { get; set; }
        int IncKeyNo { get; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        bool KayitlaraGecilsin { get; set; }
        TOlcuBr Mamul_Olcu_Birimi { get; set; }
        bool OTO_YMAM_GIRDI_CIKTI { get; set; }
        bool OTO_YMAM_STOK_KULLAN { get; set; }
        int Oncelik { get; set; }
        string Proje_Kodu { get; set; }
        DateTime Recete_Tarih { get; set; }
        string S_Yedek1 { get; set; }
        string S_Yedek2 { get; set; }
        string S_Yedek3 { get; set; }
        string S_Yedek4 { get; set; }
        int SeriSayisi { get; }
        bool SeriVarMi { get; }
        string SetNo { get; set; }
        bool StokDepoKullan { get; set; }
        int Sube_Kodu { get; set; }
        int UretSon_Depo { get; set; }
        string UretSon_FisNo { get; set; }
        double UretSon_MalY1 { get; set; }
        double UretSon_Maly2 { get; set; }
        string UretSon_Mamul { get; set; }
        double UretSon_Miktar { get; set; }
        string UretSon_SipNo { get; set; }
        DateTime UretSon_Tarih { get; set; }
        string YapKod { get; set; }
    }

    public interface SerbestUSK : ISerbestUSK
    {
    }

    /// <summary>
    /// EvrakYeni returns CekSenet, which is itself an IData. EvraklariKaydet takes a
    /// TCekSenetEvrakKaydetmeTipi and returns bool. EvrakAdedi, OkunanCS and kefilSayisi are
    /// read-only, and kefilSayisi is spelled with a lower-case first letter.
    /// </summary>
    public interface ICekSenetAna : IData
    {
        CekSenet EvrakYeni();
        bool EvraklariKaydet([In] TCekSenetEvrakKaydetmeTipi KaydetmeTipi);
        string BordroNo { get; set; }
        bool CariMuhKayitYapilsin { get; set; }
        int EvrakAdedi { get; }
        CekSenet OkunanCS { get; }
        bool OtoNumaraGetir { get; set; }
        int ProgNo { get; set; }
        TCekSenType Tip { get; set; }
        int kefilSayisi { get; }
    }

    public interface CekSenetAna : ICekSenetAna
    {
    }

    /// <summary>
    /// IPosAna and PosAna declare no members, and neither do IBscTabloRapor and the CRMCustomFields
    /// pair below.
    /// </summary>
    public interface IPosAna
    {
    }

    public interface PosAna : IPosAna
    {
    }

    public interface IBscTabloRapor : IData
    {
    }

    public interface BscTabloRapor : IBscTabloRapor
    {
    }

    public interface ICRMCustomFields
    {
    }

    public interface CRMCustomFields : ICRMCustomFields
    {
    }

    /// <summary>
    /// The key field here is Inc_Key_Number, not IncKeyNo as on IDekont. SilmeIcinGerekliSahalar is
    /// read-only and SonKayitNoAl is settable, as on StokHareket.
    /// </summary>
    public interface ICariHareket : IData
    {
        string Aciklama { get; set; }
        double Alacak { get; set; }
        int B_Yedek1 { get; set; }
        double Bakiye { get; set; }
        string Belge_No { get; set; }
        double Borc { get; set; }
        string CARI_KOD { get; set; }
        string C_Yedek1 { get; set; }
        string C_Yedek2 { get; set; }
        int DOVIZ_TURU { get; set; }
        DateTime D_Yedek1 { get; set; }
        double Doviz_Tutar { get; set; }
        DateTime DuzeltmeTarihi { get; set; }
        string Ent_Ref_Key { get; set; }
        string F9sc { get; set; }
        double F_Yedek1 { get; set; }
        double F_Yedek2 { get; set; }
        int Firma_Doviz_Tipi { get; set; }
        double Firma_Doviz_Tutari { get; set; }
        string Hareket_Turu { get; set; }
        string Hka { get; set; }
        int I_Yedek1 { get; set; }
        string Ilave_Rapor_Kodu { get; set; }
        int Inc_Key_Number { get; set; }
        double Kapatilmis_Tutar { get; set; }
        int L_Yedek1 { get; set; }
        double Miktar { get; set; }
        int Odeme_Gunu { get; set; }
        int OnayNum { get; set; }
        string OnayTipi { get; set; }
        string Plasiyer_Kodu { get; set; }
        string Proje_Kodu { get; set; }
        string RAPOR_KODU { get; set; }
        string Rapor_Kodu2 { get; set; }
        string S_Yedek1 { get; set; }
        string S_Yedek2 { get; set; }
        string SilmeIcinGerekliSahalar { get; }
        bool SonKayitNoAl { get; set; }
        int Sube_Kodu { get; set; }
        DateTime Tarih { get; set; }
        string Update_Kodu { get; set; }
        DateTime Vade_Tarihi { get; set; }
    }

    public interface CariHareket : ICariHareket
    {
    }

    public interface IKasa : IData
    {
        void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        /// <summary>
        /// Islem takes a TKasaIslem and returns bool, and KasaSonBakiye returns a KasaBakiye.
        /// KasaKdv items are added with KasaKalemYeni and read back with get_KdvKalem(int) up to
        /// the read-only KdvKalemAdedi.
        /// </summary>
        bool Islem([In] TKasaIslem IslemTipi);
        KasaBakiye KasaSonBakiye();
        bool CSKOdeme([In] TCekSenType Tip);
        KasaKdv KasaKalemYeni();
        string Aciklama { get; set; }
        string BFormCariKodu { get; set; }
        string BankaAciklama { get; set; }
        DateTime BankaEfektifTarih { get; set; }
        string BankaYevmiyeAciklama { get; set; }
        string BelgeTuru { get; set; }
        DateTime CariEfektifTarih { get; set; }
        string CariHareketAciklama { get; set; }
        string Cari_Muh { get; set; }
        /// <summary>
        /// DovizTipi is a short, while OdemeTuru, Sube_Kodu and Kaynak are int.
        /// </summary>
        short DovizTipi { get; set; }
        double DovizTut { get; set; }
        DateTime DuzeltmeTarihi { get; set; }
        string DuzeltmeYapanKul { get; set; }
        string Entegrefkey { get; set; }
        string Fisno { get; set; }
        string Gecerli { get; set; }
        string IO { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        int Kaynak { get; set; }
        int KdvKalemAdedi { get; }
        string Kdv_Dahil { get; set; }
        double Kdv_Oran { get; set; }
        string Kod { get; set; }
        string Kredi_Kart_No { get; set; }
        int KrtSozMasInckeyNo { get; set; }
        string KsMas_Kod { get; set; }
        int Kull_ID { get; set; }
        double Kur { get; set; }
        int OdemeTuru { get; set; }
        int OnayNum { get; set; }
        string OnayTipi { get; set; }
        string Plasiyer_Kodu { get; set; }
        string Proje_Kodu { get; set; }
        string Rapor_Kodu2 { get; set; }
        string ReferansKodu { get; set; }
        int Sira { get; set; }
        int Sube_Kodu { get; set; }
        int Taksit { get; set; }
        DateTime Tarih { get; set; }
        string Tip { get; set; }
        double Tutar { get; set; }
        string Update_Kodu { get; set; }
        string Yedek1 { get; set; }
        DateTime Yedek10 { get; set; }
        string Yedek2 { get; set; }
        double Yedek3 { get; set; }
        double Yedek4 { get; set; }
        double Yedek5 { get; set; }
        string Yedek6 { get; set; }
        int Yedek7 { get; set; }
        int Yedek8 { get; set; }
        int Yedek9 { get; set; }
        string Zaman { get; set; }
        KasaKdv get_KdvKalem(int Index);
    }

    public interface Kasa : IKasa
    {
    }

    /// <summary>
    /// The Iup interfaces add nothing to their bases.
    /// </summary>
    public interface IupModelList : IIupModelList
    {
    }

    public interface Iup : IIup
    {
    }

    public interface IupCizelgelenenIsList : IIupCizelgelenenIsList
    {
    }

    public interface IupIsemriList : IIupIsemriList
    {
    }

    public interface IupCizelgelenemeyenIsList : IIupCizelgelenemeyenIsList
    {
    }

    /// <summary>
    /// All read/write. Kapali and Rework are bool, and RezervasyonDurumu and UskDurumu are enums.
    /// Yedek1 to Yedek4 are string and Yedek5 is double.
    /// </summary>
    public interface IsEmri : IIsEmri
    {
        string Aciklama { get; set; }
        DateTime CalismaZamani { get; set; }
        int CikisDepoKodu { get; set; }
        int DepoKodu { get; set; }
        string HatKodu { get; set; }
        string IsEmriNo { get; set; }
        bool Kapali { get; set; }
        double Miktar { get; set; }
        int Olcubr { get; set; }
        int OnayNum { get; set; }
        string OnayTipi { get; set; }
        int Oncelik { get; set; }
        string ProjeKodu { get; set; }
        string RefIsEmriNo { get; set; }
        string RevNo { get; set; }
        bool Rework { get; set; }
        TRezervasyonDurumu RezervasyonDurumu { get; set; }
        string SeriNo { get; set; }
        string SeriNo2 { get; set; }
        int SipKont { get; set; }
        string SiparisNo { get; set; }
        string StokKodu { get; set; }
        int SubeKodu { get; set; }
        DateTime Tarih { get; set; }
        string TepeMam { get; set; }
        int TepeSipKont { get; set; }
        string TepeSipNo { get; set; }
        DateTime TepeTarih { get; set; }
        string TepeYapKod { get; set; }
        DateTime TeslimTarihi { get; set; }
        TUskDurumu UskDurumu { get; set; }
        string YapKod { get; set; }
        string Yedek1 { get; set; }
        string Yedek2 { get; set; }
        string Yedek3 { get; set; }
        string Yedek4 { get; set; }
        double Yedek5 { get; set; }
    }

    /// <summary>
    /// KaliteKontrolNo is the only read-only member. BelgedenGetir is a settable bool, and
    /// BelgeTipi is typed TKKBelgeTipi.
    /// </summary>
    public interface KaliteKontrol : IKaliteKontrol
    {
        string Aciklama { get; set; }
        double BelgeMiktari { get; set; }
        string BelgeNo { get; set; }
        DateTime BelgeTarihi { get; set; }
        TKKBelgeTipi BelgeTipi { get; set; }
        bool BelgedenGetir { get; set; }
        DateTime BitisTarihi { get; set; }
        string DepartmanKodu { get; set; }
        string GrupKodu { get; set; }
        int GrupRevizyonNo { get; set; }
        string HurdaAciklama { get; set; }
        double HurdaMiktari { get; set; }
        string Isyeri { get; set; }
        string KabulAciklama { get; set; }
        double KabulMiktari { get; set; }
        string KaliteKontrolNo { get; }
        string MuayeneKodu { get; set; }
        string PersonelSicilNo { get; set; }
        string RedAciklama { get; set; }
        double RedMiktari { get; set; }
        int SIRANO { get; set; }
        string SartliKabulAciklama { get; set; }
        double SartliKabulMiktari { get; set; }
        string SaticiKodu { get; set; }
        string StokKodu { get; set; }
    }

    /// <summary>
    /// Adds no members to ITRHarita.
    /// </summary>
    public interface TRHarita : ITRHarita
    {
    }
}
