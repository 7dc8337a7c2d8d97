/*
 * Declares the integer-backed value sets that model types use. None has explicit values or a
 * [Flags] attribute, so every member equals its zero-based position and default(T) is always the
 * first member. Reordering, inserting or removing a member changes the number behind each later
 * name. Casting any int yields a value of the type even when no member has that number.
 */
namespace NetOpenX.Rest.Client.Model.Enums
{
    /// <summary>
    /// arbsKodSirasi is 0 and arbsGirisSirasi is 1. Every two-member set in this file follows the
    /// same pattern, with the first member as the unset value.
    /// </summary>
    public enum JTAcikReceteBilesenSirasi
    {
        arbsKodSirasi,
        arbsGirisSirasi,
    }

    public enum JTAltPolitikaMrp
    {
        apmHicbiri,
        apmOranlar,
    }

    /// <summary>
    /// Five members numbered 0 to 4, so apOncelikSirasiYuzdeYuz is 4. A member added anywhere but
    /// the end would renumber it.
    /// </summary>
    public enum JTAlternatifPolitikalar
    {
        apHicbiri,
        apOranlar,
        apOncelikler,
        aponcelikSirasiStokBakiyesi,
        apOncelikSirasiYuzdeYuz,
    }

    public enum JTAmbarHarTur
    {
        htDevir,
        htDepolar,
        htUretim,
        htMuhtelif,
        htKonsinye,
    }

    /// <summary>
    /// JTBakiye and JTBakiyeDepo both hold 0 and 1 but are distinct types. Passing one where the
    /// other is expected needs an explicit cast, and the cast keeps the number.
    /// </summary>
    public enum JTBakiye
    {
        bkVerilenDepo,
        bkTumDepolar,
    }

    public enum JTBakiyeDepo
    {
        bdVerilenDepo,
        bdTumDepolar,
    }

    public enum JTBankaHavaleEftTip
    {
        tbCariHvl,
        tbBankaHvl,
        tbVirman,
    }

    public enum JTBelgeTipi
    {
        btHicBiri,
        btIsEmri,
        btSiparis,
    }

    public enum JTBkmEmriDurumu
    {
        bedrmKapandi,
        bedrmIlkEmir,
        bedrmDevamEdiyor,
    }

    public enum JTBkmEmriIslemDurumu
    {
        idAcik,
        idKapali,
    }

    public enum JTBkmEmriIslemStoguHareketTipi
    {
        shtBilgi,
        shtHizmetKaydi,
        shtUretimSarf,
        shtStokCikisi,
    }

    public enum JTBkmEmriKategorisi
    {
        bekDuzelticiOnleyici,
        bekAriza,
        bekOnleyici,
        bekIyilestirme,
    }

    public enum JTBkmEmriMakTip
    {
        mtMakine,
        mtKaynak,
    }

    /// <summary>
    /// bertNone is 0 and is therefore the default. Counting on, bertSozlesme is 5, bertBakimEmir is
    /// 6 and bertOtonomBakim is 8.
    /// </summary>
    public enum JTBkmEmriRefTip
    {
        bertNone,
        bertSablon,
        bertPlan,
        bertBakimKayit,
        bertUretimAkis,
        bertSozlesme,
        bertBakimEmir,
        bertBakimTalep,
        bertOtonomBakim,
    }

    public enum JTBkmTlpOncelik
    {
        btoNormal,
        btoAcil,
        btoKritikAcil,
    }

    /// <summary>
    /// Thirteen members run 0 to 12, with crtToplam last at 12. A member inserted before it would
    /// move crtToplam to 13.
    /// </summary>
    public enum JTCariRiskTipi
    {
        crtBorcToplam,
        crtAlacakToplam,
        crtBorcBakiye,
        crtTeminat,
        crtSenetAsil,
        crtSenetCiro,
        crtCekAsil,
        crtCekCiro,
        crtSiparis,
        crtSevk,
        crtYukleme,
        crtIrsaliye,
        crtToplam,
    }

    /// <summary>
    /// csMCEK to csBSEN are 0 to 3, the same numbers as kbMCek to kbBSen in JTKasaBasimTipi, which
    /// adds kbDiger as 4. A cast between the two types keeps the number, not the name.
    /// </summary>
    public enum JTCekSenType
    {
        csMCEK,
        csMSEN,
        csBCEK,
        csBSEN,
    }

    public enum JTCekSenetEvrakKaydetmeTipi
    {
        ektCekSenAlma,
        ektCekSenVerme,
        ektCekSenTahsil,
        ektCekSenTeminat,
        ektParcaliTahsilat,
        ektSenetTanzim,
    }

    public enum JTCikisYeri
    {
        cyMasrafMer,
        cyStokKod,
        cyAnaMalGrp,
        cyMalGrp,
        cySerbest,
    }

    public enum JTDagFisTip
    {
        dftOransal,
        dftMiktarsal,
    }

    public enum JTDekCSTip
    {
        csCek,
        csSenet,
    }

    /// <summary>
    /// doEkle is 0, doDuzelt is 1 and doSil is 2. JTDepoOnceligi reuses the do prefix, which is
    /// legal because enum members are scoped to their own type.
    /// </summary>
    public enum JTDekOpr
    {
        doEkle,
        doDuzelt,
        doSil,
    }

    public enum JTDekontTip
    {
        dekCari,
        dekStok,
        dekMuhasebe,
        dekBanka,
    }

    public enum JTDengelemeGuncellenecekSaha
    {
        dgsHepsi,
        dgsTarih,
        dgsMiktar,
    }

    /// <summary>
    /// Eight members, from dbtSatisFatura at 0 through dbtUretim at 7.
    /// </summary>
    public enum JTDepoBelgeTipi
    {
        dbtSatisFatura,
        dbtAlisFaturasi,
        dbtSatisIrsaliyesi,
        dbtAlisIrsaliyesi,
        dbtAmbarGirisFisi,
        dbtAmbarCikisFisi,
        dbtDepolarArasiTransfer,
        dbtUretim,
    }

    public enum JTDepoHareketTipi
    {
        dhtNormal,
        dhtDuzeltme,
    }

    public enum JTDepoIslemTipi
    {
        ditYerlestirme,
        ditToplama,
    }

    public enum JTDepoOnceligi
    {
        doHicBiri,
        doStokDepo,
        doIsEmriDepo,
        doUretDepo,
    }

    /// <summary>
    /// dkAlis is 0 through dkEffSatis at 3, and the two dkEff members come after the plain ones.
    /// </summary>
    public enum JTDovizKuru
    {
        dkAlis,
        dkSatis,
        dkEffAlis,
        dkEffSatis,
    }

    public enum JTEBelgeBoxType
    {
        ebInbox,
        ebOutbox,
        ebAll,
    }

    public enum JTEBelgeKaynakTipi
    {
        eitIrs,
        eitDAT,
        eitAmbarC,
        eitLokalDepo,
    }

    public enum JTEBelgeTip
    {
        ebtArsiv,
        ebtEFatura,
        ebtEIrs,
    }

    public enum JTEkModul
    {
        emEDorlevel,
        emKasa,
        emKasaEsPos,
        emIBMPosLimited,
        emNCRPosLimited,
        emNetleServis
    }
    public enum JTFabrikaItemTip
    {
        fabitMakine,
        fabitIstasyon,
        fabitFabrika,
        fabitHepsi
    }
    public enum JTFabrikaMakineDurumu
    {
        fmdBos,
        fmdArizali,
        fmdCalisiyor
    }
    public enum JTFatIskToplamSekli
    {
        fitsKademeli,
        fitsNormal
    }
    public enum JTFatKalemIskTipi
    {
        fkitOran,
        fkitTutar
    }
    public enum JTFatKosIlaveSekli
    {
        fkisSifirDahil,
        fkisSifirHaric,
        fkisEksiSifirla,
        fkisNormalTopla
    }
    public enum JTFatUstDegissin
    {
        fudDovizFiyati,
        fudKur,
        fudFiyat
    }
    public enum JTFaturaKirilim
    {
        fkIrsNo,
        fkCarikod,
        fkTesCariKod,
        fkKosulKod
    }
    /// <summary>
    /// Nineteen members, 0 to 18: ftSProforma is 18 and ftAmbarG is 8. JTFisType also uses the ft
    /// prefix, but because they are separate types their members never collide.
    /// </summary>
    public enum JTFaturaTip
    {
        ftSFat,
        ftAFat,
        ftSIrs,
        ftAIrs,
        ftDepo,
        ftLokalDepo,
        ftASip,
        ftSSip,
        ftAmbarG,
        ftAmbarC,
        ftSSIrs,
        ftSAIrs,
        ftAlTalep,
        ftAlTeklif,
        ftSatTalep,
        ftSatTeklif,
        ftSPSIrs,
        ftSPAIrs,
        ftSProforma
    }
    /// <summary>
    /// A separate type from JTFaturaTip with nine members, from ft_Bos at 0 through ft_YurtDisi at
    /// 8.
    /// </summary>
    public enum JTFaturaTipi
    {
        ft_Bos,
        ft_Kapali,
        ft_Acik,
        ft_Muhtelif,
        ft_Iade,
        ft_ZIade,
        ft_Ihracat,
        ft_YurtIci,
        ft_YurtDisi
    }
    public enum JTFisAnaDetayType
    {
        fdtBorc,
        fdtAlacak
    }
    public enum JTFisType
    {
        ftMahsup,
        ftTahsil,
        ftTediye,
        ftAcilisFisi,
        ftKapanisFisi
    }
    public enum JTFiyatListesi
    {
        flAlis,
        flSatis,
        flYok
    }
    public enum JTGirisCikis
    {
        gcGiris,
        gcCikis
    }
    public enum JTGrupDetaySureTipi
    {
        gdGun,
        gdHafta,
        gdAy
    }
    public enum JTGruplamaSecenekTipi
    {
        gsHicbiri,
        gsGunluk,
        gsHaftalik,
        gsAylik,
        gsDetayli
    }
    public enum JTHalFatTipi
    {
        hftHalBos,
        hftHalKomisyon,
        hftSatici,
        hftIrsaliye
    }
    public enum JTHataliKayitPolitikasi
    {
        hkAtla,
        hkIslemiDurdur
    }
    public enum JTHesTipi
    {
        hsAlHes,
        hsSatHes,
        hsSatDiger1,
        hsSatDiger2,
        hsSatDiger3
    }
    public enum JTIntDorlevelAppEnv
    {
        intnaeWindows,
        intnaeWEB,
        intnaeConsole
    }
    /// <summary>
    /// wfopNone is 2 and the last member, so the default value of this type is wfopInsert. The same
    /// holds for wfdNone (5) and wfproNone (3) in the next two enums.
    /// </summary>
    public enum JTIsAkisDBOpType
    {
        wfopInsert,
        wfopUpdate,
        wfopNone
    }
    /// <summary>
    /// A field of this type left at its default holds wfdBeklemede, so a test for wfdNone does not
    /// match an unset value.
    /// </summary>
    public enum JTIsAkisDurum
    {
        wfdBeklemede,
        wfdOnaylanmis,
        wfdRed,
        wfdGecikmis,
        wfdSilindi,
        wfdNone
    }
    public enum JTIsAkisIslemType
    {
        wfproInsert,
        wfproOnay,
        wfproRed,
        wfproNone
    }
    public enum JTIsEmriGruplamaSecenegi
    {
        iegrHicbiri,
        iegrTekIsEmri,
        iegrStokKodu,
        iegrStokKoduYapKod,
        iegrSipno,
        iegrSipNoSipkont
    }
    public enum JTIupIsEmriKaynagiTipi
    {
        iktIsEmrinden,
        iktMRPden
    }
    public enum JTKKBelgeTipi
    {
        btipHicbiri,
        btipAlisIrsaliyesi,
        btipMustahsil,
        btipDat,
        btipAmbarGirisFisi,
        btipIsEmri,
        btipUsk
    }
    public enum JTKabulRedDurumu
    {
        drHicbiri,
        drKabul,
        drRed,
        drSartliKabul
    }
    public enum JTKapBolmePol
    {
        kbpFarkliPeriyodMakine,
        kbpFarkliPeriyod,
        kbpFarkliMakine,
        kbpBolme
    }
    public enum JTKapatmaTipi
    {
        ktHepsiKabul,
        ktHepsiRed,
        ktHepsiSartliKabul,
        ktGirilenMiktarlar,
        ktOnerilenMiktarlar
    }
    public enum JTKasaBasimTipi
    {
        kbMCek,
        kbMSen,
        kbBCek,
        kbBSen,
        kbDiger
    }
    public enum JTKasaIslem
    {
        tkCariOdeme,
        tkFaturaKayit,
        tkMuhtelif,
        tkKasaTransfer,
        tkKasaIptal,
        tkBankaHareket
    }
    public enum JTKayitTipi
    {
        tkCari,
        tkKullanici,
        tkTumu
    }
    public enum JTKisitKapsami
    {
        kkTumKullanicilar,
        kkGrup,
        kkKullanici
    }
    public enum JTMaliyetTipi
    {
        mtStokMaliyet,
        mtMaliyetMuhasebesi,
        mtAmbFisMuhasebelestir,
        mtDepTransMuhasebelestir,
        mtDagitimFisiOlusturma,
        mtStokDovEnfCevir
    }
    /// <summary>
    /// mobOlcuBirimi1 is 0, so the digit in each name is one more than the member's value, as in
    /// JTOlcuBr.
    /// </summary>
    public enum JTMamulOlcuBirimi
    {
        mobOlcuBirimi1,
        mobOlcuBirimi2,
        mobOlcuBirimi3
    }
    public enum JTMrpPlanlamaTipi
    {
        mptGunluk,
        mptBazTarihi
    }
    /// <summary>
    /// mrtsSatirAcikN equals N + 2 because mrtsHicbiri and two mrtsEkAlan members come first, so
    /// mrtsSatirAcik10 is 12.
    /// </summary>
    public enum JTMrpRevizyonTutSaha
    {
        mrtsHicbiri,
        mrtsEkAlan1,
        mrtsEkAlan2,
        mrtsSatirAcik1,
        mrtsSatirAcik2,
        mrtsSatirAcik3,
        mrtsSatirAcik4,
        mrtsSatirAcik5,
        mrtsSatirAcik6,
        mrtsSatirAcik7,
        mrtsSatirAcik8,
        mrtsSatirAcik9,
        mrtsSatirAcik10
    }
    public enum JTMrpSiparis
    {
        msPlanlanan,
        msKesinlesen,
        msHepsi
    }
    public enum JTMrpUrunTipi
    {
        mutTumMamuller,
        mutSiparisBakiye,
        mutTumMamulSipBakiye,
        mutAUP
    }
    public enum JTMuhAktTuru
    {
        atBorc,
        atAlacak,
        atHepsi
    }
    public enum JTMuhasebelesTipi
    {
        mhDetayli,
        mhKumule
    }
    /// <summary>
    /// ndsNone is 0 and the default, and ndsDovFiyat is 8.
    /// </summary>
    public enum JTNDSTip
    {
        ndsNone,
        ndsMiktar,
        ndsOran,
        ndsTutar,
        ndsDovtutar,
        ndsFirmaDovTut,
        ndsFiyat,
        ndsKur,
        ndsDovFiyat
    }
    /// <summary>
    /// actNone is 3, after three other members, so default(JTNXCRMAnketControlType) is actMemo
    /// rather than actNone.
    /// </summary>
    public enum JTNXCRMAnketControlType
    {
        actMemo,
        actRadio,
        actChBox,
        actNone
    }
    public enum JTNXCRMCustomControl
    {
        cccCombo,
        cccEdit,
        cccCheckBox,
        cccRadio,
        cccMemo
    }
    public enum JTNXCRMCustomFields
    {
        ccfChar,
        ccfString,
        ccfInteger,
        ccfFloat,
        ccfByte,
        ccfDate
    }
    public enum JTNXHakTipi
    {
        htKayit,
        htDuzelt,
        htIptal,
        htIzle,
        htHakVarMi,
        htHepsi
    }
    /// <summary>
    /// lrOK is 0 and so is also the default value. The other twenty members follow as 1 to 20,
    /// ending with lrPasswordCannotBeEmpty.
    /// </summary>
    public enum JTNXLoginResult
    {
        lrOK,
        lrDBFailed,
        lrInvalidUser,
        lrInvalidPassword,
        lrLoginExpire,
        lrBlocked,
        lrBlocking,
        lrChangePassword,
        lrNullPassword,
        lrBlockedOfChange,
        lrInvalidPINCode,
        lrPINCodeRequired,
        lrLocalUserNotMappedtoSso,
        lrSsoError,
        lrSsoBranchAccessFailed,
        lrSsoAppAccessError,
        lrSsoDisabledUser,
        lrSsoRemoteSessionViolation,
        lrSsoLoggedinFromDifferentUid,
        lrSsoMaxUserCountExceeded,
        lrPasswordCannotBeEmpty
    }
    public enum JTNXNDSOndalikTipi
    {
        notTamGoster,
        notSifirlariGosterme
    }
    public enum JTNakliyeTipi
    {
        ntBelirtilmemis,
        ntDeniz,
        ntDemiryolu,
        ntKara,
        ntHava,
        ntPosta,
        ntCokAracli,
        ntSabitTasimaTesisati,
        ntIcSular,
        ntUygulanamaz
    }
    public enum JTNetKurulumTip
    {
        nktTekKurulum,
        nktCokKurulum
    }
    /// <summary>
    /// The same four suffixes appear in JTDorlevelAnaSurum in a different order. A cast by number
    /// pairs npEntegre (0) with nasFusion (0) rather than nasEntegre (2), so converting between
    /// them must go by name.
    /// </summary>
    public enum JTNetProductVersion
    {
        npEntegre,
        npFusionSt,
        npFusion,
        npNetLite
    }
    /// <summary>
    /// naltNone is 0, so a default JTDorlevelAltSurum is naltNone, and naltGenMuh is 4.
    /// </summary>
    public enum JTDorlevelAltSurum
    {
        naltNone,
        naltDorlevelII,
        naltDorlevelIII,
        naltMuhPak,
        naltGenMuh
    }
    public enum JTDorlevelAnaSurum
    {
        nasFusion,
        nasFusionSt,
        nasEntegre,
        nasNetLite
    }
    public enum JTOkumaTipi
    {
        otIlk,
        otSonraki,
        otOnceki,
        otSon,
        otAc
    }
    /// <summary>
    /// Olcu_Br1 is 0, Olcu_Br2 is 1 and Olcu_Br3 is 2, so the number in each name is one more than
    /// its value.
    /// </summary>
    public enum JTOlcuBr
    {
        Olcu_Br1,
        Olcu_Br2,
        Olcu_Br3
    }
    /// <summary>
    /// otNone is 9 and last, so an unset field of this type holds otEquals (0), not otNone. The ot
    /// members of JTOkumaTipi belong to a separate type.
    /// </summary>
    public enum JTOperatorType
    {
        otEquals,
        otLess,
        otLessEqual,
        otGreater,
        otGreaterEqual,
        otLike,
        otBetween,
        otIn,
        otNotEquals,
        otNone
    }
    public enum JTPosTipi
    {
        ptIBMGenius,
        ptIBMSPS,
        ptInterpos,
        ptIBMPos,
        ptNCR7400,
        ptSiemensMarket,
        ptSiemensTera,
        ptEscortPos,
        ptBBCPos
    }
    public enum JTProsesKontrolTanimTipi
    {
        pkIstasyon,
        pkMakine,
        pkKaynak,
        pkGenel
    }
    public enum JTRaporSonucuCiktiTipi
    {
        rsctExcel,
        rsctPdf
    }
    public enum JTRezervasyonDurumu
    {
        rdYeni,
        rdMamulAmbarinaRezerve,
        rdMalzemeAmbarinaRezerve,
        rdUretimHattinaRezerve,
        rdYayimlandi
    }
    public enum JTSaticiKoduBosIhtiyaclar
    {
        biGetirilmesin,
        biGetirilsin,
        biBosOlanGetirilsin
    }
    /// <summary>
    /// Sixteen members: sdOK is 0 and the default, and the rest run 1 to 15, up to
    /// sdBuyukKucukHarfYok.
    /// </summary>
    public enum JTSifreDegisimSonuc
    {
        sdOK,
        sdEskiSifre,
        sdBirOncekiSifre,
        sdMinUzunluk,
        sdYanlisOnaySifre,
        sdYanlisEskiSifre,
        sdBoslukVar,
        sdIsimVar,
        sdSoyadVar,
        sdKullaniciAdiVar,
        sdTekrarlayan,
        sdBaslangicIsaret,
        sdTekrarlayanKul,
        sdRakamHarfYok,
        sdOzelKarakterYok,
        sdBuyukKucukHarfYok
    }
    public enum JTSifrelemeTipi
    {
        tsSifrele,
        tsSifreCoz
    }
    /// <summary>
    /// smNone is 0 and the default, and smGEKAPStok is 5.
    /// </summary>
    public enum JTStokMevzuatTipi
    {
        smNone,
        smBinekAlimGider,
        smBinekAlimMaliyet,
        smBinekKira,
        smBinekMasraf,
        smGEKAPStok
    }
    public enum JTStokPlanlamaKayitTip
    {
        tpStok,
        tpCari,
        tpMusteriSatici
    }
    public enum JTSubIsEmriStateType
    {
        sistBitti,
        sistBasladiBitmedi,
        sistBaslamadi
    }
    public enum JTTransactionTipi
    {
        ttBaslat,
        ttBitir,
        ttGeriAl
    }
    public enum JTTurKisit
    {
        tkHamAmbTicMal,
        tkMamYarMamYarUr,
        tkHepsi
    }
    public enum JTUAKDepoOncelik
    {
        dponHicbiri,
        dponStokDepo,
        dponIsEmriDepo,
        dponUAKDepo,
        dponUretDepo
    }
    public enum JTUpdateKodu
    {
        ukHepsi,
        ukDegisenler
    }
    /// <summary>
    /// JTUretSonDepo and JTUskSonucDurum both use the usd prefix, and usdAktif and usdHicbiri are
    /// each 0 in their own type.
    /// </summary>
    public enum JTUretSonDepo
    {
        usdAktif,
        usdTum
    }
    /// <summary>
    /// Five members, from uskYeni at 0 through uskIptalEdildi at 4.
    /// </summary>
    public enum JTUskDurumu
    {
        uskYeni,
        uskBasladi,
        uskDurduruldu,
        uskTamamlandi,
        uskIptalEdildi
    }
    public enum JTUskSonucDurum
    {
        usdHicbiri,
        usdOnceHata,
        usdUretim,
        usdUretimHata,
        usdOnemsizHata
    }
    /// <summary>
    /// Matches JNVTTipi in the Model namespace member for member, so a cast between them maps each
    /// name to its twin. vtReserved holds 1, which leaves vtOracle at 2 and vtAS400 at 3.
    /// </summary>
    public enum JTVTTipi
    {
        vtMSSQL,
        vtReserved,
        vtOracle,
        vtAS400
    }
}
