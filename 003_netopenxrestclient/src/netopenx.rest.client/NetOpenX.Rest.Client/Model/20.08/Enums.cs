namespace NetOpenX.Rest.Client.Model.Enums
{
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
}
