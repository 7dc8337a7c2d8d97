// Interfaces of the objects the kernel hands out.
namespace NetOpenX50
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Every member is get-only, so a caller can read a Baglanti object, such as one returned by
    /// BaglantiAna.get_Baglanti, but cannot assign anything through this interface. Members are
    /// listed in ordinal, case-sensitive order, which is why FIYATTARIHI comes before
    /// FatHesBakKontrol. BaglantiNo is an int, the same type that FatKalem.BaglantiNo holds and
    /// that Fatura.BaglantiAcikTutar takes.
    /// </summary>
    public interface Baglanti
    {
        string Aciklama { get; }
        string AlisHesKod { get; }
        double BagTutar { get; }
        int BaglantiNo { get; }
        string BorcHesKod { get; }
        bool CariHesBakKontrol { get; }
        string CariKod { get; }
        DateTime FIYATTARIHI { get; }
        bool FatHesBakKontrol { get; }
        string GCKod { get; }
        double IskOran { get; }
        DateTime KOSULTARIHI { get; }
        string KosulKod { get; }
        /// <summary>
        /// ListeFiyat is typed int, unlike the double-typed BagTutar and IskOran, so it cannot
        /// carry a fractional part.
        /// </summary>
        int ListeFiyat { get; }
        string ProjeKodu { get; }
        string TIPI { get; }
        DateTime VadeTarihi { get; }
    }

    /// <summary>
    /// Pairs a count with an index-taking getter. A caller reads BaglantiAdedi and passes indexes
    /// to get_Baglanti. This interface does not settle whether indexes start at zero or one, or
    /// what an index outside the count returns; the implementing object decides both. All other
    /// members are inherited from IBaglantiAna.
    /// </summary>
    public interface BaglantiAna : IBaglantiAna
    {
        int BaglantiAdedi { get; }
        /// <summary>
        /// A get_ method is how C# calls a parameterized property, because C# has no named indexed
        /// properties. Fatura.get_Kalem, SirketList.get_SirketInfo and SirketInfo.get_SubeInfo use
        /// the same shape, each paired with its own count member.
        /// </summary>
        Baglanti get_Baglanti(int Index);
    }

    /// <summary>
    /// ComImport marks the interface as implemented by an unmanaged COM object, and the Guid is the
    /// interface identifier the runtime uses when a COM object is cast to it. Changing the Guid
    /// makes those casts fail. The runtime maps members to native vtable slots in declaration
    /// order, so reordering, inserting or removing members changes which native slot each call
    /// reaches. BakimEmri is the only interface in this file with these attributes.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("BC5E3793-5C22-44A1-A024-C1F6E3B6922D")]
    public interface BakimEmri : IBakimEmri
    {
        string ARIZAKODU { get; set; }
        string BakimAciklama { get; set; }
        DateTime BakimBaslangicTarihi { get; set; }
        DateTime BakimBitisTarihi { get; set; }
        TBkmEmriDurumu BakimEmriDurumu { get; set; }
        /// <summary>
        /// BakimEmriIslemiCount is the only get-only member of BakimEmri. Every other member here
        /// can be both read and assigned.
        /// </summary>
        int BakimEmriIslemiCount { get; }
        TBkmEmriKategorisi BakimEmriKategorisi { get; set; }
        string BakimEmriNo { get; set; }
        TBkmEmriRefTip BakimEmriRefTip { get; set; }
        /// <summary>
        /// The id members BakimId, DurumId, MakineKaynakId, PersonelId and RefId are ints, while
        /// BakimEmriNo and ARIZAKODU are strings. A numeric order number therefore has to be
        /// formatted as text before it is assigned to BakimEmriNo.
        /// </summary>
        int BakimId { get; set; }
        int DurumId { get; set; }
        bool Duruslu { get; set; }
        string EmirAciklama { get; set; }
        DateTime EmirTalepTarihi { get; set; }
        TBkmEmriMakTip MakTip { get; set; }
        int MakineKaynakId { get; set; }
        int PersonelId { get; set; }
        int RefId { get; set; }
    }

    /// <summary>
    /// PersonelId has the same int type as BakimEmri.PersonelId, so a value can be copied between
    /// them without conversion. SIRANO is a string, however, so a numeric value must be formatted
    /// as text first.
    /// </summary>
    public interface BakimEmriIslemPersoneli : IBakimEmriIslemPersoneli
    {
        int PersonelId { get; set; }
        string SIRANO { get; set; }
        double SaatlikBirimUcret { get; set; }
    }

    /// <summary>
    /// A plain value carrier: every member is read-write and no methods are declared. Many names
    /// recur in BankaLogTra with identical types, including BA, Donem, DovizTipi, DovizTutar,
    /// HangiTaksit, Sube_Kodu, Tutar, VadeTarih and the whole Yedek set. A value read from one
    /// therefore fits the same-named member of the other without conversion.
    /// </summary>
    public interface BankaHesTra
    {
        string Aciklama { get; set; }
        string BA { get; set; }
        string BelgeNo { get; set; }
        int BnkKstInckeyNo { get; set; }
        int Donem { get; set; }
        int DovizTipi { get; set; }
        double DovizTutar { get; set; }
        DateTime EffektifTarih { get; set; }
        string Entegrefkey { get; set; }
        double FaizOran { get; set; }
        int HangiTaksit { get; set; }
        int HarTipi { get; set; }
        int HarTuru { get; set; }
        string Ihracat { get; set; }
        /// <summary>
        /// IncKeyNo and BnkKstInckeyNo are ints, but OtoInckeyno is a string, so it cannot be
        /// assigned to either of the others without parsing.
        /// </summary>
        int IncKeyNo { get; set; }
        double KalanDovTutar { get; set; }
        double KalanTutar { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        double LiborOran { get; set; }
        string NetHesKodu { get; set; }
        int OnayNum { get; set; }
        string OnayTipi { get; set; }
        string OtoInckeyno { get; set; }
        int OtoSiraNo { get; set; }
        string PlasiyerKodu { get; set; }
        string ProjeKodu { get; set; }
        double SpreadOran { get; set; }
        int Sube_Kodu { get; set; }
        int Taksit { get; set; }
        double TaksitDovTutar { get; set; }
        double TaksitTutar { get; set; }
        DateTime Tarih { get; set; }
        double Tutar { get; set; }
        DateTime VadeTarih { get; set; }
        /// <summary>
        /// The reserved members are not typed by their number. Yedek1, Yedek2, Yedek15 and Yedek16
        /// are strings; Yedek3 to Yedek6 are ints; Yedek7 to Yedek10 are doubles; YEDEK11 to
        /// Yedek14 are DateTime. YEDEK11 is spelled in upper case, and because C# is
        /// case-sensitive, writing Yedek11 does not compile.
        /// </summary>
        DateTime YEDEK11 { get; set; }
        string Yedek1 { get; set; }
        double Yedek10 { get; set; }
        DateTime Yedek12 { get; set; }
        DateTime Yedek13 { get; set; }
        DateTime Yedek14 { get; set; }
        string Yedek15 { get; set; }
        string Yedek16 { get; set; }
        string Yedek2 { get; set; }
        int Yedek3 { get; set; }
        int Yedek4 { get; set; }
        int Yedek5 { get; set; }
        int Yedek6 { get; set; }
        double Yedek7 { get; set; }
        double Yedek8 { get; set; }
        double Yedek9 { get; set; }
    }

    /// <summary>
    /// A plain value carrier with no methods. Beside the main amount members it repeats one block
    /// of eight read-write members under six prefixes: Ceza, GelGid, Stopaj, Vergi…1, Vergi…2,
    /// YedMas…1 and YedMas…2. Each block holds a BA string, a DovizTipi int, a DovizTutar double,
    /// MuhKodu, MuhRefKod, NetHesKodu and ProjeKodu strings, and a Tutar double. Code that handles
    /// one block can be repeated for the others with only the names changed.
    /// </summary>
    public interface BankaLogTra
    {
        string Aciklama { get; set; }
        string AraOdeme { get; set; }
        string BA { get; set; }
        string BasitFaizKullan { get; set; }
        string Belge_Turu { get; set; }
        DateTime BnkOpTarih { get; set; }
        /// <summary>
        /// The Ceza block has one member the other blocks lack: the double CezaOrani.
        /// </summary>
        string CezaBA { get; set; }
        int CezaDovizTipi { get; set; }
        double CezaDovizTutar { get; set; }
        string CezaMuhKodu { get; set; }
        string CezaMuhRefKod { get; set; }
        string CezaNetHesKodu { get; set; }
        double CezaOrani { get; set; }
        string CezaProjeKodu { get; set; }
        double CezaTutar { get; set; }
        string DekontNo { get; set; }
        int Donem { get; set; }
        int DovizTipi { get; set; }
        double DovizTutar { get; set; }
        DateTime EffektifTarih { get; set; }
        string Entegrefkey { get; set; }
        string ErkenKapatilmis { get; set; }
        double FaizOran { get; set; }
        string FaizVergiDahil { get; set; }
        string GelGidBA { get; set; }
        int GelGidDovizTipi { get; set; }
        double GelGidDovizTutar { get; set; }
        string GelGidMuhKodu { get; set; }
        string GelGidMuhRefKod { get; set; }
        string GelGidNetHesKodu { get; set; }
        string GelGidProjeKodu { get; set; }
        double GelGidTutar { get; set; }
        int HangiTaksit { get; set; }
        int HesapTipi { get; set; }
        string Ihracat { get; set; }
        int IslemTipi { get; set; }
        double KalanDovTutar { get; set; }
        double KalanTutar { get; set; }
        string KarsiAciklama { get; set; }
        string KarsiBankaHesNo { get; set; }
        string KarsiBankaKodu { get; set; }
        int KarsiDovizTipi { get; set; }
        double KarsiDovizTutar { get; set; }
        string KarsiHesKod { get; set; }
        string KarsiIbanNo { get; set; }
        string KarsiSubeKodu { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        string Kaynak { get; set; }
        string Kredi_No { get; set; }
        double LiborOran { get; set; }
        int MasrafTekCok { get; set; }
        string MuhRefKod { get; set; }
        string NetHesKodu { get; set; }
        string OdePlan { get; set; }
        int OnayNum { get; set; }
        string OnayTipi { get; set; }
        string PlasiyerKodu { get; set; }
        string ProjeKodu { get; set; }
        string ReferansNo { get; set; }
        double SpreadOran { get; set; }
        string StopajBA { get; set; }
        int StopajDovizTipi { get; set; }
        double StopajDovizTutar { get; set; }
        string StopajMuhKodu { get; set; }
        string StopajMuhRefKod { get; set; }
        string StopajNetHesKodu { get; set; }
        string StopajProjeKodu { get; set; }
        double StopajTutar { get; set; }
        int Sube_Kodu { get; set; }
        int Taksit { get; set; }
        double TaksitDovTutar { get; set; }
        double TaksitTutar { get; set; }
        string TersKayit { get; set; }
        string TersReferansNo { get; set; }
        double Tutar { get; set; }
        DateTime VadeTarih { get; set; }
        /// <summary>
        /// In the Vergi and YedMas blocks the 1 or 2 suffix comes at the end of the name, as in
        /// VergiMuhKodu2 or YedMasTutar1, not directly after the prefix.
        /// </summary>
        string VergiBA1 { get; set; }
        string VergiBA2 { get; set; }
        int VergiDovizTipi1 { get; set; }
        int VergiDovizTipi2 { get; set; }
        double VergiDovizTutar1 { get; set; }
        double VergiDovizTutar2 { get; set; }
        string VergiMuhKodu1 { get; set; }
        string VergiMuhKodu2 { get; set; }
        string VergiMuhRefKod1 { get; set; }
        string VergiMuhRefKod2 { get; set; }
        string VergiNetHesKodu1 { get; set; }
        string VergiNetHesKodu2 { get; set; }
        string VergiProjeKodu1 { get; set; }
        string VergiProjeKodu2 { get; set; }
        double VergiTutar1 { get; set; }
        double VergiTutar2 { get; set; }
        /// <summary>
        /// The Yedek members here follow the same type pattern as in BankaHesTra. Strings are at 1,
        /// 2, 15 and 16, ints at 3 to 6, doubles at 7 to 10, and DateTime at YEDEK11 to Yedek14,
        /// with YEDEK11 again in upper case.
        /// </summary>
        DateTime YEDEK11 { get; set; }
        string YedMasBA1 { get; set; }
        string YedMasBA2 { get; set; }
        int YedMasDovizTipi1 { get; set; }
        int YedMasDovizTipi2 { get; set; }
        double YedMasDovizTutar1 { get; set; }
        double YedMasDovizTutar2 { get; set; }
        string YedMasMuhKodu1 { get; set; }
        string YedMasMuhKodu2 { get; set; }
        string YedMasMuhRefKod1 { get; set; }
        string YedMasMuhRefKod2 { get; set; }
        string YedMasNetHesKodu1 { get; set; }
        string YedMasNetHesKodu2 { get; set; }
        string YedMasProjeKodu1 { get; set; }
        string YedMasProjeKodu2 { get; set; }
        double YedMasTutar1 { get; set; }
        double YedMasTutar2 { get; set; }
        string Yedek1 { get; set; }
        double Yedek10 { get; set; }
        DateTime Yedek12 { get; set; }
        DateTime Yedek13 { get; set; }
        DateTime Yedek14 { get; set; }
        string Yedek15 { get; set; }
        string Yedek16 { get; set; }
        string Yedek2 { get; set; }
        int Yedek3 { get; set; }
        int Yedek4 { get; set; }
        int Yedek5 { get; set; }
        int Yedek6 { get; set; }
        double Yedek7 { get; set; }
        double Yedek8 { get; set; }
        double Yedek9 { get; set; }
        int YerTipi { get; set; }
        string YevAciklama { get; set; }
    }

    /// <summary>
    /// All members are read-write. MATBUKULLANILSIN is the only bool, and MATBUTARIH and SEVKTAR
    /// are the only DateTime members; everything else is a string. The SOFOR1, SOFOR2 and SOFOR3
    /// groups each hold the same four string members (ACIKLAMA, ADI, SOYADI, TCKN), beside three
    /// DORSEPLAKA strings. Because TCKN and TASIYICIVKN are strings, no numeric type or range is
    /// enforced on them at this level.
    /// </summary>
    public interface EIrsEkBilgi
    {
        string DORSEPLAKA1 { get; set; }
        string DORSEPLAKA2 { get; set; }
        string DORSEPLAKA3 { get; set; }
        bool MATBUKULLANILSIN { get; set; }
        string MATBUNO { get; set; }
        DateTime MATBUTARIH { get; set; }
        string PLAKA { get; set; }
        DateTime SEVKTAR { get; set; }
        string SOFOR1ACIKLAMA { get; set; }
        string SOFOR1ADI { get; set; }
        string SOFOR1SOYADI { get; set; }
        string SOFOR1TCKN { get; set; }
        string SOFOR2ACIKLAMA { get; set; }
        string SOFOR2ADI { get; set; }
        string SOFOR2SOYADI { get; set; }
        string SOFOR2TCKN { get; set; }
        string SOFOR3ACIKLAMA { get; set; }
        string SOFOR3ADI { get; set; }
        string SOFOR3SOYADI { get; set; }
        string SOFOR3TCKN { get; set; }
        string TASIYICIADI { get; set; }
        string TASIYICIIL { get; set; }
        string TASIYICIILCE { get; set; }
        string TASIYICIPOSTAKODU { get; set; }
        string TASIYICIULKE { get; set; }
        string TASIYICIVKN { get; set; }
    }

    /// <summary>
    /// The line object returned by Fatura.kalemYeni and Fatura.get_Kalem. EsnekMi and SeriSayisi
    /// are its only get-only members; the rest can be assigned. Numbered families are laid out side
    /// by side: Fiyatlar1 to Fiyatlar7, KalemGenIskOran1 to KalemGenIskOran3, OBR1 to OBR3, and six
    /// discount doubles with six matching int type members.
    /// </summary>
    public interface FatKalem
    {
        double AlisKDVOran { get; set; }
        string Ambarkabulno { get; set; }
        int BaglantiNo { get; set; }
        int BirimPuan { get; set; }
        double BolgeFark { get; set; }
        /// <summary>
        /// BrCevrim1, BrCevrim2 and CEVRIM are all doubles. As with the other settable members
        /// here, nothing in this interface links their values to one another.
        /// </summary>
        double BrCevrim1 { get; set; }
        double BrCevrim2 { get; set; }
        double CEVRIM { get; set; }
        /// <summary>
        /// The prefix letter tracks the type across this file. C_, S_ and V_ reserved members are
        /// strings, D_ ones are DateTime, F_ ones are doubles and I_ ones are ints, as with
        /// C_Yedek6, D_YEDEK10 and S_Yedek2 in this interface.
        /// </summary>
        string C_Yedek6 { get; set; }
        int DEPO_KODU { get; set; }
        int DOVIZ_TURU { get; set; }
        int DOVTIP { get; set; }
        DateTime D_YEDEK10 { get; set; }
        int Ecza_fat_tip { get; set; }
        string Ekalan { get; set; }
        string Ekalan1 { get; set; }
        string Ekalanneden { get; set; }
        bool EsnekMi { get; }
        int Fiat_birimi { get; set; }
        double Firmadovmal { get; set; }
        int Firmadovtip { get; set; }
        double Firmadovtut { get; set; }
        double Fiyatlar1 { get; set; }
        double Fiyatlar2 { get; set; }
        double Fiyatlar3 { get; set; }
        double Fiyatlar4 { get; set; }
        double Fiyatlar5 { get; set; }
        double Fiyatlar6 { get; set; }
        double Fiyatlar7 { get; set; }
        double GEKAPAmbTutar { get; set; }
        double GEKAPTutar { get; set; }
        int Gir_Depo_Kodu { get; set; }
        int IncKeyNo { get; set; }
        int IncKeyNo2 { get; set; }
        string Irsaliyeno { get; set; }
        DateTime Irsaliyetar { get; set; }
        /// <summary>
        /// Isk_Flag is typed TFatKalemIskTipi rather than int, so it takes that type's values, not
        /// a raw number.
        /// </summary>
        TFatKalemIskTipi Isk_Flag { get; set; }
        double KKMalF { get; set; }
        double KalemGenIskOran1 { get; set; }
        double KalemGenIskOran2 { get; set; }
        double KalemGenIskOran3 { get; set; }
        string Kilit { get; set; }
        bool KoliStok { get; set; }
        int Koli_Inc { get; set; }
        double Kul_Mik { get; set; }
        string Kull1S { get; set; }
        string KunyeNo { get; set; }
        string Listeno { get; set; }
        string MALADI { get; set; }
        string MalSahibi { get; set; }
        string MalSahibiTCKNO { get; set; }
        string Mamulmu { get; set; }
        string MuhasebeKodu { get; set; }
        string OBR1 { get; set; }
        string OBR2 { get; set; }
        string OBR3 { get; set; }
        int Olcubr { get; set; }
        int OtvFlag { get; set; }
        double Otvtut { get; set; }
        int PROMASYON_KODU { get; set; }
        double Payda_1 { get; set; }
        string Plasiyer_Kodu { get; set; }
        string ProjeKodu { get; set; }
        double PuanDeger { get; set; }
        int Redneden { get; set; }
        string ReferansKodu { get; set; }
        string SATREF_KOD { get; set; }
        double SONGIRBFIAT { get; set; }
        int STMUHDKOD { get; set; }
        string STOK_FIYATKODU { get; set; }
        string STOK_GRKOD { get; set; }
        /// <summary>
        /// Both STra_ and Stra_ prefixes occur, as in STra_TAR and Stra_FiiliTar. Since C# is
        /// case-sensitive, each member must be written with its exact casing.
        /// </summary>
        string STra_ACIK { get; set; }
        double STra_BF { get; set; }
        string STra_BGTIP { get; set; }
        string STra_CARI_KOD { get; set; }
        double STra_DOVFIAT { get; set; }
        int STra_DOVTIP { get; set; }
        string STra_FATIRSNO { get; set; }
        string STra_FTIRSIP { get; set; }
        string STra_GC { get; set; }
        double STra_GCMIK { get; set; }
        double STra_GCMIK2 { get; set; }
        string STra_HTUR { get; set; }
        double STra_IAF { get; set; }
        double STra_KDV { get; set; }
        string STra_KOD1 { get; set; }
        string STra_KOD2 { get; set; }
        double STra_MALFISK { get; set; }
        double STra_NF { get; set; }
        int STra_ODEGUN { get; set; }
        int STra_SIPKONT { get; set; }
        string STra_SIPNUM { get; set; }
        string STra_SIP_TURU { get; set; }
        /// <summary>
        /// The six discounts pair by position with Sat_IskTipleri1 to Sat_IskTipleri6. The first
        /// discount is named STra_SatIsk with no 1, while the rest run STra_SatIsk2 to
        /// STra_SatIsk6.
        /// </summary>
        double STra_SatIsk { get; set; }
        double STra_SatIsk2 { get; set; }
        double STra_SatIsk3 { get; set; }
        double STra_SatIsk4 { get; set; }
        double STra_SatIsk5 { get; set; }
        double STra_SatIsk6 { get; set; }
        DateTime STra_TAR { get; set; }
        DateTime STra_testar { get; set; }
        string S_Yedek2 { get; set; }
        int SabitDepKod { get; set; }
        int Sat_IskTipleri1 { get; set; }
        int Sat_IskTipleri2 { get; set; }
        int Sat_IskTipleri3 { get; set; }
        int Sat_IskTipleri4 { get; set; }
        int Sat_IskTipleri5 { get; set; }
        int Sat_IskTipleri6 { get; set; }
        string Satici_Kodu { get; set; }
        double SatisKDVOran { get; set; }
        string SatisKilit { get; set; }
        int SeriSayisi { get; }
        string SeriTakibi { get; set; }
        int SipTesKont { get; set; }
        int Sira { get; set; }
        string StokKodu { get; set; }
        int Stok_IsletmeKod { get; set; }
        int Stok_SubeKod { get; set; }
        double Stra_Exportmik { get; set; }
        int Stra_Exporttype { get; set; }
        DateTime Stra_FiiliTar { get; set; }
        int Stra_FiyatBirimi { get; set; }
        DateTime Stra_FiyatTar { get; set; }
        int Stra_IrsKont { get; set; }
        DateTime Stra_KosTar { get; set; }
        string Stra_KosulK { get; set; }
        double Stra_OTVFiat { get; set; }
        int Stra_OnayNum { get; set; }
        string Stra_OnayTipi { get; set; }
        double Stra_Otv { get; set; }
        int Stra_SubeKodu { get; set; }
        double TesMFMik { get; set; }
        double TesMik { get; set; }
        string Tur { get; set; }
        string Update_Kodu { get; set; }
        DateTime Vadetar { get; set; }
        string YapKod { get; set; }
        double Yed_Bf { get; set; }
    }

    /// <summary>
    /// Seventeen get-only bools with no setters or methods, so the object can only be queried.
    /// Several names here are bools even though same-named members elsewhere are strings: Aciklama,
    /// Ekalan, SeriNo and Referans. Compare FatKalem.Ekalan and FisAnaDetayEk.SeriNo, which are
    /// strings.
    /// </summary>
    public interface FatParametre
    {
        bool Aciklama { get; }
        bool Ekalan { get; }
        bool FarkliTeslimYeri { get; }
        bool Kosul { get; }
        bool MusteriRiskUyarisi { get; }
        bool OzelKod1 { get; }
        bool OzelKod2 { get; }
        bool OzelNakliye { get; }
        bool Referans { get; }
        bool SatirBaziVadeGunu { get; }
        bool SatirBaziVadeTarihi { get; }
        bool SatirBazindaTeslimCari { get; }
        bool SatirBazindaTeslimTarihi { get; }
        bool SatisEkSorgu { get; }
        bool SeriNo { get; }
        bool SiparisOnay { get; }
        bool StoktanAyir { get; }
    }

    /// <summary>
    /// Extends IData. It exposes a set of read-write bool switches and the entry points to its
    /// parts. Ust returns a FatUst; kalemYeni and get_Kalem return FatKalem lines, with KalemAdedi
    /// as their count; tahsilatYeni returns a HizliTahsilat, with TahsilatKalemAdedi beside it.
    /// Members before Ust are properties; from Ust on they are methods.
    /// </summary>
    public interface Fatura : IData
    {
        bool AcikBelgeTahsilat { get; set; }
        bool BaglantiKontrol { get; set; }
        bool EPostaGonderilsin { get; set; }
        bool FaturaOtvTevkifatHesaplansin { get; set; }
        TFaturaTip FaturaTip { get; set; }
        bool FiyatSistemineGoreHesapla { get; set; }
        int InternalObjectAddress { get; }
        int KalemAdedi { get; }
        bool KayitliNumaraOtomatikGuncellensin { get; set; }
        bool KosulluHesapla { get; set; }
        bool MaliyetTipineGoreHesapla { get; set; }
        bool OtoBolgeFarkIskGetir { get; set; }
        bool OtoIskontoGetir { get; set; }
        bool OtoNakliyeKatSayisiGetir { get; set; }
        bool OtoVadeGunGetir { get; set; }
        bool OtomatikCevrimYapilsin { get; set; }
        bool OtomatikIslemTipiGetir { get; set; }
        bool OtomatikOdemeKoduGetir { get; set; }
        bool RiskKontrol { get; set; }
        bool SeriliHesapla { get; set; }
        string Siralama { get; set; }
        bool SonNumaraYazilsin { get; set; }
        bool StokKartinaGoreHesapla { get; set; }
        int TahsilatKalemAdedi { get; }
        bool TahsilatKayitKullan { get; set; }
        /// <summary>
        /// Ust is a method, not a property, so it is called with parentheses.
        /// </summary>
        FatUst Ust();
        /// <summary>
        /// The StokKodu argument is a string, the same type as FatKalem.StokKodu.
        /// </summary>
        FatKalem kalemYeni(string StokKodu);
        FatKalem get_Kalem(int Index);
        HizliTahsilat tahsilatYeni();
        /// <summary>
        /// HesaplamalariYap takes no arguments and returns nothing, so nothing it computes is
        /// handed back as a return value.
        /// </summary>
        void HesaplamalariYap();
        /// <summary>
        /// YeniNumara, NumaraArtir, YeniEFaturaNumara and YeniEIrsaliyeNumara each take a string
        /// and return a string. Document numbers and series are therefore handled as text
        /// throughout, never as integers.
        /// </summary>
        string YeniNumara(string Seri);
        string NumaraArtir(string Numara);
        string YeniEFaturaNumara(string Seri);
        string YeniEIrsaliyeNumara(string Seri);
        /// <summary>
        /// FaturaHTML returns a string and EPostaGonder returns nothing. Both take a DizaynNo
        /// string. The EPostaGonderilsin bool above is a separate settable member, distinct from
        /// the EPostaGonder method.
        /// </summary>
        string FaturaHTML(string DizaynNo);
        void EPostaGonder(string DizaynNo);
        /// <summary>
        /// BaglantiNo is an int, matching Baglanti.BaglantiNo, so a value read from a Baglanti can
        /// be passed straight in.
        /// </summary>
        double BaglantiAcikTutar(int BaglantiNo);
    }

    /// <summary>
    /// Every member is read-write. Tarih is the only DateTime and AySira and IslemTipi the only
    /// ints; the rest, including MalMiktar and KdvDonemi, are strings, so quantities and periods
    /// stored here are kept as text.
    /// </summary>
    public interface FisAnaDetayEk
    {
        string AraciKimlikVergiNo { get; set; }
        int AySira { get; set; }
        string BelgeNo { get; set; }
        string BelgeTipi { get; set; }
        string CariKimlikVergiNo { get; set; }
        string CariUnvan { get; set; }
        string Fisno { get; set; }
        string GGBNo { get; set; }
        int IslemTipi { get; set; }
        string KdvDonemi { get; set; }
        string MalMiktar { get; set; }
        string Malcins { get; set; }
        string OdemeTuru { get; set; }
        string SeriNo { get; set; }
        DateTime Tarih { get; set; }
        string VergiDairesi { get; set; }
    }

    /// <summary>
    /// The object returned by Fatura.tahsilatYeni, with only read-write members. Tutar, DovTutar
    /// and Kur are doubles, TaksitSay is an int, and every other member is a string.
    /// </summary>
    public interface HizliTahsilat
    {
        string Aciklama { get; set; }
        string CRapKod1 { get; set; }
        string CRapKod2 { get; set; }
        double DovTutar { get; set; }
        string Entegrefkey { get; set; }
        string KartNo { get; set; }
        string KasaKod { get; set; }
        double Kur { get; set; }
        string PLA_KODU { get; set; }
        string Proje_Kodu { get; set; }
        string Referans_Kodu { get; set; }
        string SozKodu { get; set; }
        int TaksitSay { get; set; }
        double Tutar { get; set; }
    }

    /// <summary>
    /// Derives from IIReceteAna. ReceteSayisi is its only get-only member, while ReceteToplami can
    /// be assigned. Among the Prm members only PrmSeviye and PrmSira are ints; PrmOtoUret,
    /// PrmOprBil and the others are strings.
    /// </summary>
    public interface IReceteAna : IIReceteAna
    {
        string MamulYapKod { get; set; }
        string OlcuBirimi { get; set; }
        string PrmMamulKodu { get; set; }
        string PrmOprBil { get; set; }
        string PrmOtoUret { get; set; }
        string PrmSetNo { get; set; }
        int PrmSeviye { get; set; }
        int PrmSira { get; set; }
        int ReceteSayisi { get; }
        double ReceteToplami { get; set; }
    }

    /// <summary>
    /// Every member is read-write. Seri1 to Seri4 sit beside four description strings whose casing
    /// differs at the third, ACIKLAMA3. A caller writing Aciklama3 gets a compile error.
    /// </summary>
    public interface KalemSeri
    {
        string ACIKLAMA3 { get; set; }
        string Aciklama1 { get; set; }
        string Aciklama2 { get; set; }
        string Aciklama4 { get; set; }
        int HareketTip { get; set; }
        double Miktar { get; set; }
        double Miktar2 { get; set; }
        string Seri1 { get; set; }
        string Seri2 { get; set; }
        string Seri3 { get; set; }
        string Seri4 { get; set; }
        DateTime SonKulTar { get; set; }
    }

    /// <summary>
    /// Index and SIRANO are get-only ints; all other members can be assigned. DURUMU is typed
    /// TKabulRedDurumu, the same type as KaliteKontrolOlcum.OlcumSonucu, so a value can be copied
    /// between them directly.
    /// </summary>
    public interface KaliteKontrolHareket
    {
        string Aciklama { get; set; }
        TKabulRedDurumu DURUMU { get; set; }
        double HurdaMiktari { get; set; }
        int Index { get; }
        DateTime KKTarihi { get; set; }
        double KabulMiktari { get; set; }
        string KaliteKontrolNo { get; set; }
        double KontrolMiktari { get; set; }
        TOlcuBr OlcuBirimi { get; set; }
        int SIRANO { get; }
        string SeriNo { get; set; }
        string SeriNo2 { get; set; }
    }

    /// <summary>
    /// HareketIndex, OlcumIndex, OlcumKodu and OlcumSiraNo are get-only. The settable members
    /// include two value slots of different types: the string AlfaNumerikOlcumDegeri and the double
    /// SayisalOlcumDegeri.
    /// </summary>
    public interface KaliteKontrolOlcum
    {
        string Aciklama { get; set; }
        string AlfaNumerikOlcumDegeri { get; set; }
        int HareketIndex { get; }
        string Isyeri { get; set; }
        int OlcumIndex { get; }
        string OlcumKodu { get; }
        int OlcumSiraNo { get; }
        TKabulRedDurumu OlcumSonucu { get; set; }
        string PersonelSicilNo { get; set; }
        double SayisalOlcumDegeri { get; set; }
    }

    /// <summary>
    /// Four read-write members: the string KsMas_Kod and three doubles. No member combines Devir,
    /// Giris and Cikis, so any total from them must be computed by the caller.
    /// </summary>
    public interface KasaBakiye
    {
        double Cikis { get; set; }
        double Devir { get; set; }
        double Giris { get; set; }
        string KsMas_Kod { get; set; }
    }

    /// <summary>
    /// All members are read-write. Kdv_Dahil is the only bool; Kod, KdvMuhKod, ProjeKodu,
    /// ReferansKodu and Aciklama are strings; the rest are doubles.
    /// </summary>
    public interface KasaKdv
    {
        string Aciklama { get; set; }
        double DOVTUT { get; set; }
        double KdvDovTut { get; set; }
        string KdvMuhKod { get; set; }
        double KdvTutar { get; set; }
        bool Kdv_Dahil { get; set; }
        double Kdv_Oran { get; set; }
        string Kod { get; set; }
        double Miktar { get; set; }
        string ProjeKodu { get; set; }
        string ReferansKodu { get; set; }
        double Tutar { get; set; }
    }

    /// <summary>
    /// Extends IKernel. From here a caller reaches the company list and the last error.
    /// SirketListesi leads to SirketList, then to SirketInfo by index, then to SubeInfo by index.
    /// SonNetsisHata returns a NetsisHata. Apart from HashCode and NetsisAppEnv, every member is
    /// get-only.
    /// </summary>
    public interface Kernel : IKernel
    {
        int CallerApplicationUserId { get; }
        int ENetsisKulSay { get; }
        string HashCode { get; set; }
        bool IsCallerAppNetsis { get; }
        TDorlevelAltSurum NetsisAltSurum { get; }
        TDorlevelAnaSurum NetsisAnaSurum { get; }
        /// <summary>
        /// NetsisAppEnv is the only member whose type comes from the NetsisVCL_3_0 namespace, and
        /// it is both readable and assignable.
        /// </summary>
        NetsisVCL_3_0.TIntNetsisAppEnv NetsisAppEnv { get; set; }
        string RegistryDBPassword { get; }
        string RegistryDBUser { get; }
        /// <summary>
        /// Navigation is strictly count-then-index at each level: SirketSayisi with get_SirketInfo,
        /// then SubeSayisi with get_SubeInfo.
        /// </summary>
        SirketList SirketListesi { get; }
        /// <summary>
        /// The returned NetsisHata exposes only get-only Kod, Hata and Detay, so a caller can
        /// inspect the error but not alter it.
        /// </summary>
        NetsisHata SonNetsisHata { get; }
        string Version { get; }
    }

    /// <summary>
    /// Extends IData. DOV_ALIS, DOV_SATIS, EFF_ALIS and EFF_SATIS are four separate doubles, with
    /// Tarih and Sira beside them. The reserved members follow the prefix rule: F_ is double, I_ is
    /// int, S_ is string.
    /// </summary>
    public interface Kur : IData
    {
        double DOV_ALIS { get; set; }
        double DOV_SATIS { get; set; }
        double EFF_ALIS { get; set; }
        double EFF_SATIS { get; set; }
        double F_Yedek1 { get; set; }
        double F_Yedek2 { get; set; }
        int I_Yedek1 { get; set; }
        string S_Yedek1 { get; set; }
        int Sira { get; set; }
        DateTime Tarih { get; set; }
    }

    /// <summary>
    /// Kull1 to Kull8 each come as a pair: a double ending in N and a string ending in S, such as
    /// Kull3N and Kull3S.
    /// </summary>
    public interface MuplanEkBilgi
    {
        DateTime DuzeltmeTarihi { get; set; }
        string DuzeltmeYapanKul { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        string Kod { get; set; }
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
        /// <summary>
        /// These Yedek members use a different type layout from BankaHesTra. Yedek1, Yedek2, Yedek5
        /// and Yedek6 are strings, Yedek3 and Yedek4 are doubles, and Yedek7 to Yedek9 are ints, so
        /// the same number can mean a different type in each interface.
        /// </summary>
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
    /// All members are read-write. Most numeric members are doubles, including BagkurNo, but
    /// ODEMEGUNU is a short and Sube_Kodu, CikDepo, GirDepo, I_Yedek8 and TIPI are ints.
    /// </summary>
    public interface MustahsilUst
    {
        double Avans { get; set; }
        double BRUTTUTAR { get; set; }
        string Baba_Adi { get; set; }
        string Bagkur { get; set; }
        double BagkurNo { get; set; }
        string Banka { get; set; }
        double Borsa { get; set; }
        string CARI_ADRES { get; set; }
        string CARI_IL { get; set; }
        string CARI_ILCE { get; set; }
        string CARI_ISIM { get; set; }
        string Cari_Kodu { get; set; }
        string Cari_Soyad { get; set; }
        string Cari_Vergi_Daire { get; set; }
        string Cari_Vergi_No { get; set; }
        string Cek_No { get; set; }
        DateTime Cek_Tarih { get; set; }
        double Cek_Tutar { get; set; }
        int CikDepo { get; set; }
        string DogumYT { get; set; }
        bool EMustahsil { get; set; }
        string FATIRS_NO { get; set; }
        double Fon { get; set; }
        string GIB_FATIRS_NO { get; set; }
        double Genel_Toplam { get; set; }
        int GirDepo { get; set; }
        int I_Yedek8 { get; set; }
        string Kasa_Kodu { get; set; }
        bool Kesinti_Dahil { get; set; }
        double Mera { get; set; }
        double Miktar { get; set; }
        double MurFiat { get; set; }
        /// <summary>
        /// ODEMEGUNU is a 16-bit short with a range of -32768 to 32767. An int value needs an
        /// explicit cast to be assigned here, and a value such as 40000 overflows that cast.
        /// </summary>
        short ODEMEGUNU { get; set; }
        bool Pesin_Satis { get; set; }
        double Pesinat { get; set; }
        string Proje_Kodu { get; set; }
        DateTime Son_Islem_Tar { get; set; }
        double Stopaj { get; set; }
        int Sube_Kodu { get; set; }
        string TCNO { get; set; }
        int TIPI { get; set; }
        DateTime Tarih { get; set; }
        string TesmNo { get; set; }
        string Update_Kodu { get; set; }
        double Urun_Fiati { get; set; }
        string Urun_Ismi { get; set; }
        string Urun_Kodu { get; set; }
    }

    /// <summary>
    /// Exposes one field's name plus typed getters AsString, AsInteger, AsFloat and AsDateTime, and
    /// AsVariant typed object. There are no setters, so the value can only be read through this
    /// interface.
    /// </summary>
    public interface NetField
    {
        string FieldName { get; }
        string AsString { get; }
        int AsInteger { get; }
        double AsFloat { get; }
        DateTime AsDateTime { get; }
        object AsVariant { get; }
    }

    /// <summary>
    /// Extends INetsisHata with three get-only members: the int Kod and the strings Hata and Detay.
    /// This is the object Kernel.SonNetsisHata returns.
    /// </summary>
    public interface NetsisHata : INetsisHata
    {
        string Detay { get; }
        string Hata { get; }
        int Kod { get; }
    }

    /// <summary>
    /// OlcumSiraNo is the only get-only member. The reserved members keep the prefix-to-type rule
    /// but mix their casing: F_Yedek5 against F_YEDEK6, and C_Yedek1 against V_YEDEK10. Each must
    /// be written exactly as declared.
    /// </summary>
    public interface ProsesKontrolOlcum
    {
        string Aciklama { get; set; }
        string C_Yedek1 { get; set; }
        string C_Yedek2 { get; set; }
        DateTime D_YEDEK10 { get; set; }
        DateTime D_YEDEK7 { get; set; }
        DateTime D_YEDEK8 { get; set; }
        DateTime D_YEDEK9 { get; set; }
        double F_YEDEK6 { get; set; }
        double F_YEDEK7 { get; set; }
        double F_YEDEK8 { get; set; }
        double F_Yedek5 { get; set; }
        int I_YEDEK3 { get; set; }
        int I_YEDEK4 { get; set; }
        int I_YEDEK5 { get; set; }
        int I_YEDEK6 { get; set; }
        string OlcumDegeri { get; set; }
        string OlcumKodu { get; set; }
        int OlcumSiraNo { get; }
        string V_YEDEK10 { get; set; }
        string V_YEDEK11 { get; set; }
    }

    /// <summary>
    /// IncKeyNo is the only get-only member. AmbarCikisFisi, DATransferFisi and UretimSonuKaydi
    /// share the type TAlternatifPolitikalar, while Mrp has its own type, TAltPolitikaMrp.
    /// </summary>
    public interface Recete
    {
        string Aciklama { get; set; }
        TAlternatifPolitikalar AmbarCikisFisi { get; set; }
        TAlternatifPolitikalar DATransferFisi { get; set; }
        double DigerMaliyetler { get; set; }
        double FiktifMam_Maliyet { get; set; }
        bool FiktifMi { get; set; }
        double FireMik { get; set; }
        double GecisMiktari { get; set; }
        double H_ALIS_FIAT1 { get; set; }
        bool H_Kilit { get; set; }
        bool H_MamulMu { get; set; }
        bool H_OTOMATIK_URETIM { get; set; }
        string H_Olcu_Br1 { get; set; }
        string H_Stok_Adi { get; set; }
        string HamYapKod { get; set; }
        string Ham_Kodu { get; set; }
        double HazirlikSuresi { get; set; }
        int IncKeyNo { get; }
        double IscilikMaliyeti { get; set; }
        string IstasyonKodu { get; set; }
        double M_Formul_Toplami { get; set; }
        string M_Olcu_Br1 { get; set; }
        string M_Stok_Adi { get; set; }
        string Mamul_Kodu { get; set; }
        double Miktar { get; set; }
        bool MiktarSabitle { get; set; }
        TAltPolitikaMrp Mrp { get; set; }
        int Oncelik { get; set; }
        bool OncelikDegissin { get; set; }
        string OpKodu { get; set; }
        string OpNo { get; set; }
        string Opr_Bil { get; set; }
        double Planlama_Orani { get; set; }
        double SabitFireMik { get; set; }
        string SarfMamul_Kodu { get; set; }
        double SimTezMiktari { get; set; }
        bool SonOperasyon { get; set; }
        string Stok_Maliyet { get; set; }
        double TransferSuresi { get; set; }
        bool UEDahilEdilsin { get; set; }
        TAlternatifPolitikalar UretimSonuKaydi { get; set; }
        double UretimSuresi { get; set; }
    }

    /// <summary>
    /// EksiBakiyeliBilesen, IncKeyNo, Index and SeriVarMi are get-only; the rest can be assigned.
    /// EkAlan2 and Ekalan differ in casing as well as in suffix. GC is typed TGirisCikis and
    /// OlcuBirimi TOlcuBr, not string or int.
    /// </summary>
    public interface SerbestUSKKalem
    {
        string Aciklama { get; set; }
        int DepoKodu { get; set; }
        string EkAlan2 { get; set; }
        string Ekalan { get; set; }
        bool EksiBakiyeliBilesen { get; }
        TGirisCikis GC { get; set; }
        int IncKeyNo { get; }
        int Index { get; }
        double Miktar { get; set; }
        double Miktar2 { get; set; }
        TOlcuBr OlcuBirimi { get; set; }
        bool SeriVarMi { get; }
        string StokKodu { get; set; }
        string YapKod { get; set; }
    }

    /// <summary>
    /// Declares no members of its own, so everything callable on a Sirket comes from ISirket below.
    /// </summary>
    public interface Sirket : ISirket
    {
    }

    /// <summary>
    /// Read-only company details with a count-and-index pair, SubeSayisi and get_SubeInfo, for
    /// reaching each SubeInfo.
    /// </summary>
    public interface SirketInfo
    {
        string DevirSirket { get; }
        int DevirYili { get; }
        string SirketAdi { get; }
        int SirketYili { get; }
        int SubeSayisi { get; }
        SubeInfo get_SubeInfo(int Index);
    }

    /// <summary>
    /// The object Kernel.SirketListesi returns. A caller reads SirketSayisi and passes indexes to
    /// get_SirketInfo.
    /// </summary>
    public interface SirketList
    {
        int SirketSayisi { get; }
        SirketInfo get_SirketInfo(int Index);
    }

    /// <summary>
    /// Five get-only members. IsletmeKodu and SubeKodu are ints, the same type as the settable
    /// ISirket.IntIsletmeKodu and ISirket.IntSubeKodu.
    /// </summary>
    public interface SubeInfo
    {
        string IsletmeIsmi { get; }
        int IsletmeKodu { get; }
        bool MerkezMi { get; }
        string SubeIsmi { get; }
        int SubeKodu { get; }
    }

    /// <summary>
    /// Extends ITopluFatura. Criteria come in Ust and Alt pairs for CariKodu, IrsaliyeNumarasi,
    /// IrsaliyeTarihi, IrsaliyeTipi and KosulKodu. Faturalasanlar is the only get-only member.
    /// </summary>
    public interface TopluFatura : ITopluFatura
    {
        string Aciklama { get; set; }
        string AltCariKodu { get; set; }
        string AltIrsaliyeNumarasi { get; set; }
        DateTime AltIrsaliyeTarihi { get; set; }
        TFaturaTipi AltIrsaliyeTipi { get; set; }
        /// <summary>
        /// The casing differs inside the pair: AltKosulkodu has a lower-case k, while UstKosulKodu
        /// has an upper-case K.
        /// </summary>
        string AltKosulkodu { get; set; }
        bool BasimYapilsin { get; set; }
        bool DovizFiyatlariGuncellensin { get; set; }
        TDovizKuru DovizKuru { get; set; }
        bool EFaturaCarileriGetirilsin { get; set; }
        DateTime EntegreTarihi { get; set; }
        string FaturaNumarasi { get; set; }
        DateTime FaturaTarihi { get; set; }
        /// <summary>
        /// Faturalasanlar has no setter, so the NetStrList reference cannot be replaced through
        /// this interface.
        /// </summary>
        NetStrList Faturalasanlar { get; }
        TFaturaKirilim FaturalastirmaKirilim { get; set; }
        bool IrsaliyelerBirlessin { get; set; }
        string KamyonPlakaNo { get; set; }
        string KapaliIrsaliyeIcinKasa { get; set; }
        bool KosKodFarkliIrsBirlessin { get; set; }
        bool MallarBirlessin { get; set; }
        string OzelKod1 { get; set; }
        string OzelKod2 { get; set; }
        bool PlaKodFarkliIrsBirlessin { get; set; }
        string PlasiyerKodu { get; set; }
        bool ProjeKodFarkliIrsBirlessin { get; set; }
        string ResmiFaturaNumarasi { get; set; }
        string SqlKisit { get; set; }
        bool TesCariFarkliIrsBirlessin { get; set; }
        string UstCariKodu { get; set; }
        string UstIrsaliyeNumarasi { get; set; }
        DateTime UstIrsaliyeTarihi { get; set; }
        TFaturaTipi UstIrsaliyeTipi { get; set; }
        string UstKosulKodu { get; set; }
    }

    /// <summary>
    /// Extends IUAK. BASLANGICVARDIYA, IncKeyNo, IsEmriNo, OPR_KAYNAK_VIEW, SURE, StokKodu,
    /// UAKKaynakListCount and UAKKaynakList are get-only; the others can be assigned. OLCUBRFIRE
    /// and OLCUBRMIKTAR are both typed TOlcuBr.
    /// </summary>
    public interface UAK : IUAK
    {
        string ACIK1 { get; set; }
        string ACIK2 { get; set; }
        string ACIK3 { get; set; }
        string ACIK4 { get; set; }
        string AKTIVITEKODU { get; set; }
        string ARIZAKODU { get; set; }
        bool BASLADI_BITMEDI { get; set; }
        DateTime BASLANGICTARIH { get; set; }
        int BASLANGICVARDIYA { get; }
        DateTime BITISTARIHSAAT { get; set; }
        string CONFSIRANO { get; set; }
        double FIREMIKTAR { get; set; }
        bool ISLENDI { get; set; }
        int IncKeyNo { get; }
        string IsEmriNo { get; }
        string IstasyonKodu { get; set; }
        int MRPISCINO { get; set; }
        int MRPMAKINENO { get; set; }
        TOlcuBr OLCUBRFIRE { get; set; }
        TOlcuBr OLCUBRMIKTAR { get; set; }
        string OPR_KAYNAK_VIEW { get; }
        string OPSIRANO { get; set; }
        string OpKodu { get; set; }
        string ProjeKodu { get; set; }
        string RevNo { get; set; }
        string SERILOTNO { get; set; }
        double SIMULTANEOPR { get; set; }
        string STOKURS_INCKEYNO { get; set; }
        string SUBISEMRI_NO { get; set; }
        double SURE { get; }
        int SURETIPI { get; set; }
        string StokKodu { get; }
        int UAKKaynakListCount { get; }
        double URETILENMIKTAR { get; set; }
        int USKDEPOKODU { get; set; }
        string YapKod { get; set; }
        /// <summary>
        /// The property has no setter, so the list reference cannot be replaced through it. IList
        /// still declares Add and Remove, though, and UAKKaynakListCount is a separate int member
        /// beside the list's own Count.
        /// </summary>
        System.Collections.Generic.IList<UAKKaynak> UAKKaynakList { get; }
    }

    /// <summary>
    /// Four read-write members: the ints GozSayisi and MRPISCI_ID, and the doubles Miktar and Omur.
    /// </summary>
    public interface UAKKaynak
    {
        int GozSayisi { get; set; }
        int MRPISCI_ID { get; set; }
        double Miktar { get; set; }
        double Omur { get; set; }
    }

    /// <summary>
    /// Declares nothing itself, so every member comes from IUakToUsk.
    /// </summary>
    public interface UakToUsk : IUakToUsk
    {
    }

    /// <summary>
    /// Extends IUretim. The reserved members follow the prefix rule, extended by one: B_ is sbyte,
    /// C_ and S_ are strings, D_ is DateTime, F_ is double and I_ is int. B_Yedek1 and B_Yedek2
    /// hold only -128 to 127, and an int value needs an explicit cast.
    /// </summary>
    public interface Uretim : IUretim
    {
        string Aciklama { get; set; }
        bool AltRecKullan { get; set; }
        int AltRecNo { get; set; }
        sbyte B_Yedek1 { get; set; }
        sbyte B_Yedek2 { get; set; }
        string C_Yedek1 { get; set; }
        string C_Yedek2 { get; set; }
        DateTime D_Yedek1 { get; set; }
        DateTime D_Yedek2 { get; set; }
        DateTime DuzeltmeTarihi { get; set; }
        string DuzeltmeYapanKul { get; set; }
        double F_Yedek1 { get; set; }
        double F_Yedek2 { get; set; }
        string HatKodu { get; set; }
        int I_Yedek1 { get; set; }
        int I_Yedek2 { get; set; }
        int IncKeyNo { get; set; }
        bool IsEmriDepoKullan { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        TOlcuBr Mamul_Olcu_Birimi { get; set; }
        int Oncelik { get; set; }
        string Proje_Kodu { get; set; }
        DateTime Recete_Tarih { get; set; }
        string S_Yedek1 { get; set; }
        string S_Yedek2 { get; set; }
        string S_Yedek3 { get; set; }
        string S_Yedek4 { get; set; }
        string SetNo { get; set; }
        /// <summary>
        /// SilmeIcinGerekliSahalar is one of only two get-only members of Uretim; it is a string.
        /// Every other member can be assigned.
        /// </summary>
        string SilmeIcinGerekliSahalar { get; }
        bool SonKayitNoAl { get; set; }
        bool StokDepoKullan { get; set; }
        int Sube_Kodu { get; set; }
        int UretSon_Depo { get; set; }
        string UretSon_FisNo { get; set; }
        double UretSon_MalY1 { get; set; }
        /// <summary>
        /// UretSon_MalY1 and UretSon_Maly2 differ in casing, with Y against y, and both are
        /// doubles.
        /// </summary>
        double UretSon_Maly2 { get; set; }
        string UretSon_Mamul { get; set; }
        double UretSon_Miktar { get; set; }
        string UretSon_SipNo { get; set; }
        DateTime UretSon_Tarih { get; set; }
        string YapKod { get; set; }
    }

    /// <summary>
    /// Ranges are given as Alt and Ust pairs: IsEmriNoAralik strings, TarihAralik DateTimes and
    /// VardiyaAralik ints. Whether the bounds are inclusive is not fixed by this interface.
    /// GirisDepo and CikisDepo are separate int members, and DepoOnceligi is typed TUAKDepoOncelik.
    /// </summary>
    public interface UretimSonuKayitPrm
    {
        TBakiye Bakiye { get; set; }
        int CikisDepo { get; set; }
        TUAKDepoOncelik DepoOnceligi { get; set; }
        string FisNoSerisi { get; set; }
        bool FislerIsEmriBazindaTekTekOlusturulsun { get; set; }
        bool FislerOtomatikUretilsin { get; set; }
        int GirisDepo { get; set; }
        THataliKayitPolitikasi HataliKayitlarPolitikasi { get; set; }
        string IsEmriNoAralikAlt { get; set; }
        string IsEmriNoAralikUst { get; set; }
        DateTime KayitTarihi { get; set; }
        TMamulOlcuBirimi MamullerOlcuBirimi { get; set; }
        int Oncelik { get; set; }
        bool OtoYariMamullerdeGirdiCikti { get; set; }
        bool OtoYariMamullerdeStoktanKullan { get; set; }
        DateTime TarihAralikAlt { get; set; }
        DateTime TarihAralikUst { get; set; }
        int VardiyaAralikAlt { get; set; }
        int VardiyaAralikUst { get; set; }
    }

    /// <summary>
    /// HataStrList is the only get-only member, a NetStrList. DURUM is typed TUskSonucDurum.
    /// SiparisSiraNo and DepoKodu are ints, while IsEmriNo and Fisno are strings.
    /// </summary>
    public interface UretimSonuKayitSonuc
    {
        DateTime BaslangicTarihi { get; set; }
        DateTime BitisTarihi { get; set; }
        TUskSonucDurum DURUM { get; set; }
        int DepoKodu { get; set; }
        double FireMiktari { get; set; }
        string Fisno { get; set; }
        NetStrList HataStrList { get; }
        double IsEmriBakiyesi { get; set; }
        string IsEmriNo { get; set; }
        string MamulAdi { get; set; }
        string MamulKodu { get; set; }
        string ProjeKodu { get; set; }
        string RevizyonNo { get; set; }
        string SERILOTNO { get; set; }
        string SiparisNo { get; set; }
        int SiparisSiraNo { get; set; }
        DateTime TeslimTarihi { get; set; }
        double UretilecekMiktar { get; set; }
        string YapilandirmaAciklama { get; set; }
        string YapilandirmaKodu { get; set; }
    }

    /// <summary>
    /// Extends IData. Calistir is the only method; it takes no arguments and returns nothing.
    /// IncKeyNo and ONCEKIINCKEYNO are both ints, and DBOPTYPE, DURUMU and WFPROCESSTYPE each have
    /// their own TIsAkis type.
    /// </summary>
    public interface WFTObject : IData
    {
        string Aciklama { get; set; }
        DateTime CIKISZAMANI { get; set; }
        TIsAkisDBOpType DBOPTYPE { get; set; }
        TIsAkisDurum DURUMU { get; set; }
        DateTime GIRISZAMANI { get; set; }
        string ILKACIKLAMA { get; set; }
        int IncKeyNo { get; set; }
        int KAPKULLANICINO { get; set; }
        int KULLANICINO { get; set; }
        int ModulNo { get; set; }
        int ONAYNUMARASI { get; set; }
        int ONCEKIINCKEYNO { get; set; }
        string PATHKODU { get; set; }
        int ProgramNo { get; set; }
        string WFONTABLES { get; set; }
        TIsAkisIslemType WFPROCESSTYPE { get; set; }
        void Calistir();
    }

    /// <summary>
    /// The members that Sirket inherits. Unlike most interfaces here they are not in alphabetical
    /// order. IntSubeKodu, IntIsletmeKodu, AdminNetsisKullanici, ModulIslemTipi and NetPos can be
    /// assigned, the remaining properties are get-only, and LogOff is the only method.
    /// </summary>
    public interface ISirket
    {
        string Name { get; }
        bool Log { get; }
        int IntSubeKodu { get; set; }
        int IntIsletmeKodu { get; set; }
        int SirketYili { get; }
        bool YTLSirket { get; }
        string DBConnectionParams { get; }
        bool AdminNetsisKullanici { get; set; }
        int DBSessionId { get; }
        string ModulIslemTipi { get; set; }
        bool NetPos { get; set; }
        void LogOff();
    }

    /// <summary>
    /// This and the interfaces below that have no base declare no members, so a value typed as one
    /// of them offers nothing to call until it is cast to another type.
    /// </summary>
    public interface TersUSKKalem
    {
    }

    public interface FireDetay
    {
    }

    public interface UretSonEnteg
    {
    }

    public interface OtonomBakimIslemi
    {
    }

    public interface IupCizelgelenemeyenIs
    {
    }

    public interface IupCizelgelenenIs
    {
    }

    public interface IupIsemri
    {
    }

    public interface IupModel
    {
    }

    public interface Ceki
    {
    }

    public interface IhracatKapatmaBilgi
    {
    }

    public interface BarkodBilgi
    {
    }

    public interface CariRiskBilgi
    {
    }

    public interface Kefil
    {
    }

    public interface AccountRecord
    {
    }

    public interface MaliGrup
    {
    }

    public interface SirketParametreler
    {
    }

    public interface Mrp
    {
    }

    public interface YeniSifreBilgi
    {
    }

    /// <summary>
    /// AccountIntegration, Yaslandirma, TersUSK and TalepTeklifIslem declare nothing themselves, so
    /// all their members come from their I-prefixed bases.
    /// </summary>
    public interface AccountIntegration : IAccountIntegration
    {
    }

    public interface FabrikaSonDurum
    {
    }

    public interface Yaslandirma : IYaslandirma
    {
    }

    public interface TersUSK : ITersUSK
    {
    }

    public interface MamulParcalama
    {
    }

    public interface TalepTeklifIslem : ITalepTeklifIslem
    {
    }

    /// <summary>
    /// Like the other empty interfaces, CRMAnketCevaplar has no base and no members, so it serves
    /// only as a type name.
    /// </summary>
    public interface CRMAnketCevaplar
    {
    }
}
