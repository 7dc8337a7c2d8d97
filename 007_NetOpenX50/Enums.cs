/*
 * Declares the enumerations of the NetOpenX50 interop namespace. Each enum has a fixed
 * GuidAttribute, which gives it a stable identity in a COM type library. Each member has an
 * explicit integer, and COM marshaling passes that number, not the name, to unmanaged code. Three
 * enums add alias names for numbers they already use, so one value can answer to several names.
 * Renumbering a member or changing a GUID makes the managed side disagree with anything that uses
 * the old number or identity.
 */
namespace NetOpenX50 {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Values 0 through 4 have no gaps. A field of this type that is never assigned holds
    /// cyMasrafMer, because C# initialises every enum to 0.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2902A306-B257-4AE1-A876-81B0454085C7")]
    public enum TCikisYeri {
        
        cyMasrafMer = 0,
        
        cyStokKod = 1,
        
        cyAnaMalGrp = 2,
        
        cyMalGrp = 3,
        
        cySerbest = 4,
    }
    
    /// <summary>
    /// This enum has only two members, but any int can be cast to it. A value such as 2 matches
    /// neither member and lands in the default branch of a switch.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A68B71F2-7528-4864-83C9-0EF573F577FE")]
    public enum TFatKalemIskTipi {
        
        fkitOran = 0,
        
        fkitTutar = 1,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("B809F4E4-5B60-4A10-9549-BAA8DB10FDB5")]
    public enum TNetKurulumTip {
        
        nktTekKurulum = 0,
        
        nktCokKurulum = 1,
    }
    
    /// <summary>
    /// This enum uses the same four name stems as TDorlevelAnaSurum but in a different order. For
    /// example, npEntegre is 0, while 0 in that enum is nasFusion. Converting between the two with
    /// an integer cast gives the wrong member, so map them by name.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5EE36304-AF02-4952-9C68-F182B45FAECE")]
    public enum TNetProductVersion {
        
        npEntegre = 0,
        
        npFusionSt = 1,
        
        npFusion = 2,
        
        npNetLite = 3,
    }
    
    /// <summary>
    /// naltNone is 0, so it is also the default value of this enum.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F7584737-C7E3-4DBB-BA25-16247ABC0587")]
    public enum TDorlevelAltSurum {
        
        naltNone = 0,
        
        naltDorlevelII = 1,
        
        naltDorlevelIII = 2,
        
        naltMuhPak = 3,
        
        naltGenMuh = 4,
    }
    
    /// <summary>
    /// Here nasFusion is 0 and nasEntegre is 2, the reverse of npFusion (2) and npEntegre (0) in
    /// TNetProductVersion.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A8035DDD-4C6B-47B7-A039-B2C98FEFD9C7")]
    public enum TDorlevelAnaSurum {
        
        nasFusion = 0,
        
        nasFusionSt = 1,
        
        nasEntegre = 2,
        
        nasNetLite = 3,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("4845E2DB-46B0-426E-B2A7-42F384B81E9E")]
    public enum TDagFisTip {
        
        dftOransal = 0,
        
        dftMiktarsal = 1,
    }
    
    /// <summary>
    /// Eight members run from 0 to 7 without gaps. Enum.IsDefined is true only for those eight
    /// numbers.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BEEB0A89-B7B3-47D2-B5CE-A27730BB952F")]
    public enum TDepoBelgeTipi {
        
        dbtSatisFatura = 0,
        
        dbtAlisFaturasi = 1,
        
        dbtSatisIrsaliyesi = 2,
        
        dbtAlisIrsaliyesi = 3,
        
        dbtAmbarGirisFisi = 4,
        
        dbtAmbarCikisFisi = 5,
        
        dbtDepolarArasiTransfer = 6,
        
        dbtUretim = 7,
    }
    
    /// <summary>
    /// This enum lines up with TUAKDepoOncelik only for values 0 to 2. Here doUretDepo is 3, while
    /// that enum puts dponUAKDepo at 3 and dponUretDepo at 4. Casting doUretDepo across therefore
    /// yields dponUAKDepo.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("28EA429F-07B1-4771-A6CE-7B3F8D1AAF3E")]
    public enum TDepoOnceligi {
        
        doHicBiri = 0,
        
        doStokDepo = 1,
        
        doIsEmriDepo = 2,
        
        doUretDepo = 3,
    }
    
    /// <summary>
    /// Four members from 0 to 3. The default is fkisSifirDahil.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0A3F2799-7D30-41B2-B225-43EE7E63FA11")]
    public enum TFatKosIlaveSekli {
        
        fkisSifirDahil = 0,
        
        fkisSifirHaric = 1,
        
        fkisEksiSifirla = 2,
        
        fkisNormalTopla = 3,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("C2184196-6F00-4A84-A423-8CAB8C5CC2F4")]
    public enum TFatUstDegissin {
        
        fudDovizFiyati = 0,
        
        fudKur = 1,
        
        fudFiyat = 2,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("F98B9FF3-0C4A-4AD8-A185-9472473D2700")]
    public enum TFatIskToplamSekli {
        
        fitsKademeli = 0,
        
        fitsNormal = 1,
    }
    
    /// <summary>
    /// gsHicbiri is 0, so an unset value of this type reads as gsHicbiri.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8BFCEB83-19F5-478C-89A2-592BABA8289B")]
    public enum TGruplamaSecenekTipi {
        
        gsHicbiri = 0,
        
        gsGunluk = 1,
        
        gsHaftalik = 2,
        
        gsAylik = 3,
        
        gsDetayli = 4,
    }
    
    /// <summary>
    /// Nineteen members cover 0 through 18 with no gaps or aliases, so each number in that range
    /// has exactly one name. This is a separate type from TFaturaTipi, despite the similar name;
    /// the two cannot be compared without a cast.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2AD34B59-1D15-4CF6-B71C-98519E58B6F5")]
    public enum TFaturaTip {
        
        ftSFat = 0,
        
        ftAFat = 1,
        
        ftSIrs = 2,
        
        ftAIrs = 3,
        
        ftDepo = 4,
        
        ftLokalDepo = 5,
        
        ftASip = 6,
        
        ftSSip = 7,
        
        ftAmbarG = 8,
        
        ftAmbarC = 9,
        
        ftSSIrs = 10,
        
        ftSAIrs = 11,
        
        ftAlTalep = 12,
        
        ftAlTeklif = 13,
        
        ftSatTalep = 14,
        
        ftSatTeklif = 15,
        
        ftSPSIrs = 16,
        
        ftSPAIrs = 17,
        
        ftSProforma = 18,
    }
    
    /// <summary>
    /// Nine members from 0 to 8, with ft_Bos at 0 as the default. The underscore prefix keeps these
    /// names distinct from TFaturaTip's members.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FC118E99-5D3B-4CAD-BC38-48D73209996D")]
    public enum TFaturaTipi {
        
        ft_Bos = 0,
        
        ft_Kapali = 1,
        
        ft_Acik = 2,
        
        ft_Muhtelif = 3,
        
        ft_Iade = 4,
        
        ft_ZIade = 5,
        
        ft_Ihracat = 6,
        
        ft_YurtIci = 7,
        
        ft_YurtDisi = 8,
    }
    
    /// <summary>
    /// flYok is the last member at 2, not 0. An unassigned field of this type therefore holds
    /// flAlis, not flYok.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5240E05C-A4EC-4FD2-9DF4-8BAF66056952")]
    public enum TFiyatListesi {
        
        flAlis = 0,
        
        flSatis = 1,
        
        flYok = 2,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("AB697CFF-802D-4BC4-B6E5-DCCD73B9DAC1")]
    public enum TGirisCikis {
        
        gcGiris = 0,
        
        gcCikis = 1,
    }
    
    /// <summary>
    /// Five members from 0 to 4, with hsAlHes as the default.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1A809E1D-A61B-4EA9-9989-96ABE8C2DA43")]
    public enum THesTipi {
        
        hsAlHes = 0,
        
        hsSatHes = 1,
        
        hsSatDiger1 = 2,
        
        hsSatDiger2 = 3,
        
        hsSatDiger3 = 4,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("A56E7DDF-6226-47FA-8A8E-79615D0B924B")]
    public enum TDepoHareketTipi {
        
        dhtNormal = 0,
        
        dhtDuzeltme = 1,
    }
    
    /// <summary>
    /// Three base members, 0 to 2, followed by three aliases.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FEC4C84F-1FBE-4A80-81D4-1182C07F297B")]
    public enum TStokPlanlamaKayitTip {
        
        tpStok = 0,
        
        tpCari = 1,
        
        tpMusteriSatici = 2,
        /// <summary>
        /// The RFPlanKayitTipi_ names are defined from the members above, so each pair shares one
        /// number. For example, RFPlanKayitTipi_CariGun and tpCari are both 1 and compare equal.
        /// Both names cannot appear as case labels in the same switch, and ToString on 1 may return
        /// either name.
        /// </summary>
        RFPlanKayitTipi_StokGun = tpStok,
        RFPlanKayitTipi_CariGun = tpCari,
        RFPlanKayitTipi_StokCariGun = tpMusteriSatici,
    }
    
    /// <summary>
    /// vtReserved takes value 1, which places vtOracle at 2 and vtAS400 at 3. Removing it or
    /// renumbering it would shift those values.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FAFD95A7-4246-4D15-B94B-28CB22D89895")]
    public enum TVTTipi {
        
        vtMSSQL = 0,
        
        vtReserved = 1,
        
        vtOracle = 2,
        
        vtAS400 = 3,
    }
    
    /// <summary>
    /// Four members from 0 to 3, with dkAlis as the default.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A8731C61-FE56-4890-89F4-07DEE812A079")]
    public enum TDovizKuru {
        
        dkAlis = 0,
        
        dkSatis = 1,
        
        dkEffAlis = 2,
        
        dkEffSatis = 3,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("B928FD35-F7FC-4540-B566-6E68C59D5000")]
    public enum TDekontTip {
        
        dekCari = 0,
        
        dekStok = 1,
        
        dekMuhasebe = 2,
        
        dekBanka = 3,
    }
    
    /// <summary>
    /// These members share the "ft" prefix with TFaturaTip, but enum names are scoped.
    /// TFisType.ftMahsup and TFaturaTip.ftSFat are both 0 yet belong to different types.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2A655CE0-45DA-4039-8270-3435D12A68F8")]
    public enum TFisType {
        
        ftMahsup = 0,
        
        ftTahsil = 1,
        
        ftTediye = 2,
        
        ftAcilisFisi = 3,
        
        ftKapanisFisi = 4,
    }
    
    /// <summary>
    /// fdtBorc and fdtAlacak have the same numbers, 0 and 1, as atBorc and atAlacak in TMuhAktTuru.
    /// That enum also has a third member, atHepsi at 2, with no counterpart here.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1580CE08-DA57-41A6-980B-D4D8A7F76CE2")]
    public enum TFisAnaDetayType {
        
        fdtBorc = 0,
        
        fdtAlacak = 1,
    }
    
    /// <summary>
    /// Seven members from 0 to 6. btipHicbiri at 0 is the default.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2A071BE9-FA04-4C62-B399-25B1E5A85B44")]
    public enum TKKBelgeTipi {
        
        btipHicbiri = 0,
        
        btipAlisIrsaliyesi = 1,
        
        btipMustahsil = 2,
        
        btipDat = 3,
        
        btipAmbarGirisFisi = 4,
        
        btipIsEmri = 5,
        
        btipUsk = 6,
    }
    
    /// <summary>
    /// The numbers here do not match TKapatmaTipi even where the name stems agree: drKabul is 1,
    /// while ktHepsiKabul is 0.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7DE2802C-4D0E-456C-ACD8-2B99FBEFD079")]
    public enum TKabulRedDurumu {
        
        drHicbiri = 0,
        
        drKabul = 1,
        
        drRed = 2,
        
        drSartliKabul = 3,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("5393BD73-8545-48C6-9D6D-88A2AAA6ADA0")]
    public enum TKapatmaTipi {
        
        ktHepsiKabul = 0,
        
        ktHepsiRed = 1,
        
        ktHepsiSartliKabul = 2,
        
        ktGirilenMiktarlar = 3,
        
        ktOnerilenMiktarlar = 4,
    }
    
    /// <summary>
    /// Four members from 0 to 3, with kbpFarkliPeriyodMakine as the default.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B866CE79-8CA2-4D8E-8E1B-BD98C5856382")]
    public enum TKapBolmePol {
        
        kbpFarkliPeriyodMakine = 0,
        
        kbpFarkliPeriyod = 1,
        
        kbpFarkliMakine = 2,
        
        kbpBolme = 3,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("63A8BA16-624C-4F1E-B898-012147137614")]
    public enum TDekCSTip {
        
        csCek = 0,
        
        csSenet = 1,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("6474BA82-0AEA-46B9-87EA-82DA5CA31921")]
    public enum TDekOpr {
        
        doEkle = 0,
        
        doDuzelt = 1,
        
        doSil = 2,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("7CBD3879-88B5-4266-9F4E-AA8B6664F6EE")]
    public enum TKasaBasimTipi {
        
        kbMCek = 0,
        
        kbMSen = 1,
        
        kbBCek = 2,
        
        kbBSen = 3,
        
        kbDiger = 4,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("6A970B58-C4FC-4C91-876B-2124EB316CA7")]
    public enum TMuhasebelesTipi {
        
        mhDetayli = 0,
        
        mhKumule = 1,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("B50C1794-511E-434A-938E-CBDD641DD8B4")]
    public enum TMuhAktTuru {
        
        atBorc = 0,
        
        atAlacak = 1,
        
        atHepsi = 2,
    }
    
    /// <summary>
    /// Six members from 0 to 5 without gaps.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("08E43C5F-D069-4219-B50E-8258520FD3D3")]
    public enum TMaliyetTipi {
        
        mtStokMaliyet = 0,
        
        mtMaliyetMuhasebesi = 1,
        
        mtAmbFisMuhasebelestir = 2,
        
        mtDepTransMuhasebelestir = 3,
        
        mtDagitimFisiOlusturma = 4,
        
        mtStokDovEnfCevir = 5,
    }
    
    /// <summary>
    /// Each suffix is one above its value, so mobOlcuBirimi3 is 2. TOlcuBr follows the same
    /// pattern, with Olcu_Br3 at 2.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2B173E5F-4DAE-4DC9-ACBC-A0DA2C8C3FC8")]
    public enum TMamulOlcuBirimi {
        
        mobOlcuBirimi1 = 0,
        
        mobOlcuBirimi2 = 1,
        
        mobOlcuBirimi3 = 2,
    }
    
    /// <summary>
    /// fabitHepsi is 3 and comes after the three single kinds. It is not the default; fabitMakine
    /// at 0 is.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("00F4EBCE-2316-43D6-89F9-8A48417D4EB1")]
    public enum TFabrikaItemTip {
        
        fabitMakine = 0,
        
        fabitIstasyon = 1,
        
        fabitFabrika = 2,
        
        fabitHepsi = 3,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("25F07E2E-5DCE-47ED-B732-A342C94FAD22")]
    public enum TFabrikaMakineDurumu {
        
        fmdBos = 0,
        
        fmdArizali = 1,
        
        fmdCalisiyor = 2,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("CD211DEA-037A-477D-9DB5-87C884967C4C")]
    public enum TMrpPlanlamaTipi {
        
        mptGunluk = 0,
        
        mptBazTarihi = 1,
    }
    
    /// <summary>
    /// msHepsi at 2 follows the two single choices, and the default is msPlanlanan.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0E9452CC-5BFB-4C65-B2FF-CF9784324D3E")]
    public enum TMrpSiparis {
        
        msPlanlanan = 0,
        
        msKesinlesen = 1,
        
        msHepsi = 2,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("715B00BD-4F7A-479B-BE3C-D5F927B9B67F")]
    public enum TMrpUrunTipi {
        
        mutTumMamuller = 0,
        
        mutSiparisBakiye = 1,
        
        mutTumMamulSipBakiye = 2,
        
        mutAUP = 3,
    }
    
    /// <summary>
    /// Thirteen members from 0 to 12. mrtsEkAlanN has value N, and mrtsSatirAcikN has value N plus
    /// 2. For example, mrtsSatirAcik1 is 3 and mrtsSatirAcik10 is 12.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("59D67F4A-92E1-4BF8-AE9E-BAD882BD03FD")]
    public enum TMrpRevizyonTutSaha {
        
        mrtsHicbiri = 0,
        
        mrtsEkAlan1 = 1,
        
        mrtsEkAlan2 = 2,
        
        mrtsSatirAcik1 = 3,
        
        mrtsSatirAcik2 = 4,
        
        mrtsSatirAcik3 = 5,
        
        mrtsSatirAcik4 = 6,
        
        mrtsSatirAcik5 = 7,
        
        mrtsSatirAcik6 = 8,
        
        mrtsSatirAcik7 = 9,
        
        mrtsSatirAcik8 = 10,
        
        mrtsSatirAcik9 = 11,
        
        mrtsSatirAcik10 = 12,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("820C3F79-0566-4A1B-8016-D27EA558ADC3")]
    public enum TDepoIslemTipi {
        
        ditYerlestirme = 0,
        
        ditToplama = 1,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("8EAC5246-07C1-4919-B49F-ED8F7571C56F")]
    public enum THalFatTipi {
        
        hftHalBos = 0,
        
        hftHalKomisyon = 1,
        
        hftSatici = 2,
        
        hftIrsaliye = 3,
    }
    
    /// <summary>
    /// The "None" member sits last here (2), and the same holds for TIsAkisIslemType (3) and
    /// TIsAkisDurum (5). Each of these three enums therefore defaults to its first member,
    /// wfopInsert, wfproInsert or wfdBeklemede, rather than to None.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8B7FEFAB-BEF8-4D50-ABA2-6A2363A4D35A")]
    public enum TIsAkisDBOpType {
        
        wfopInsert = 0,
        
        wfopUpdate = 1,
        
        wfopNone = 2,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("011BF687-CB0B-4528-B273-1BBEBFE93CB2")]
    public enum TIsAkisIslemType {
        
        wfproInsert = 0,
        
        wfproOnay = 1,
        
        wfproRed = 2,
        
        wfproNone = 3,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("4344B743-27CE-4FA3-A3D1-442E92CEEB62")]
    public enum TIsAkisDurum {
        
        wfdBeklemede = 0,
        
        wfdOnaylanmis = 1,
        
        wfdRed = 2,
        
        wfdGecikmis = 3,
        
        wfdSilindi = 4,
        
        wfdNone = 5,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("7B6F285D-7D1E-4CBB-80E8-5130372C1973")]
    public enum TIsEmriGruplamaSecenegi {
        
        iegrHicbiri = 0,
        
        iegrTekIsEmri = 1,
        
        iegrStokKodu = 2,
        
        iegrStokKoduYapKod = 3,
        
        iegrSipno = 4,
        
        iegrSipNoSipkont = 5,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("5E7A7AF4-ACF2-4D50-AD63-63327B04E7AB")]
    public enum TIupIsEmriKaynagiTipi {
        
        iktIsEmrinden = 0,
        
        /// <summary>
        /// No member has value 1, so iktMRPden is 2. (TIupIsEmriKaynagiTipi)1 is still a legal
        /// value, but Enum.IsDefined returns false for it and ToString returns "1".
        /// </summary>
        iktMRPden = 2,
    }
    
    /// <summary>
    /// Five members from 0 to 4, with rdYeni as the default.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("DF5A420E-D7CC-450E-B635-0352C224A49D")]
    public enum TRezervasyonDurumu {
        
        rdYeni = 0,
        
        rdMamulAmbarinaRezerve = 1,
        
        rdMalzemeAmbarinaRezerve = 2,
        
        rdUretimHattinaRezerve = 3,
        
        rdYayimlandi = 4,
    }
    
    /// <summary>
    /// Ten members from 0 to 9, with ntBelirtilmemis at 0 as the default.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E8B01704-4CAC-4A77-88E2-8618CF752E8D")]
    public enum TNakliyeTipi {
        
        ntBelirtilmemis = 0,
        
        ntDeniz = 1,
        
        ntDemiryolu = 2,
        
        ntKara = 3,
        
        ntHava = 4,
        
        ntPosta = 5,
        
        ntCokAracli = 6,
        
        ntSabitTasimaTesisati = 7,
        
        ntIcSular = 8,
        
        ntUygulanamaz = 9,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("D0A60048-FBB9-4074-A406-A7010ED84195")]
    public enum TNXNDSOndalikTipi {
        
        notTamGoster = 0,
        
        notSifirlariGosterme = 1,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("49797E59-62BC-4C1B-A1DA-3942F3A1DE2E")]
    public enum TTurKisit {
        
        tkHamAmbTicMal = 0,
        
        tkMamYarMamYarUr = 1,
        
        tkHepsi = 2,
    }
    
    /// <summary>
    /// otNone is the last member at 9, so the default value is otEquals, not otNone. The names
    /// otLess and the others belong to this type only; TOkumaTipi's ot members are separate.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("70D48582-6C7D-468D-9F30-0B7B1C196BEF")]
    public enum TOperatorType {
        
        otEquals = 0,
        
        otLess = 1,
        
        otLessEqual = 2,
        
        otGreater = 3,
        
        otGreaterEqual = 4,
        
        otLike = 5,
        
        otBetween = 6,
        
        otIn = 7,
        
        otNotEquals = 8,
        
        otNone = 9,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("BED63837-4787-402B-A852-56DF65FB7235")]
    public enum TDengelemeGuncellenecekSaha {
        
        dgsHepsi = 0,
        
        dgsTarih = 1,
        
        dgsMiktar = 2,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("E00D5105-0315-4E36-8464-F25C6A8F4208")]
    public enum TRaporSonucuCiktiTipi {
        
        rsctExcel = 0,
        
        rsctPdf = 1,
    }
    
    /// <summary>
    /// Twelve distinct numbers with no aliases.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("420D212E-858F-49A3-8A70-142492E71B4D")]
    public enum TKasaIslem {
        
        tkCariOdeme = 0,
        
        tkFaturaKayit = 1,
        
        tkMuhtelif = 2,
        
        tkKasaTransfer = 3,
        
        tkKasaIptal = 4,
        
        tkBankaHareket = 5,
        /// <summary>
        /// The ki members continue the numbering at 6 after tkBankaHareket at 5. No ki name
        /// compares equal to a tk name.
        /// </summary>
        kiKaydet = 6,
        kiFisBas = 7,
        kiFisOnay = 8,
        kiTeyitEt = 9,
        kiBelgeIptal = 10,
        kiIptal = 11,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("BB7D239C-F365-4E62-AF3B-D60DE9EB29D0")]
    public enum TSaticiKoduBosIhtiyaclar {
        
        biGetirilmesin = 0,
        
        biGetirilsin = 1,
        
        biBosOlanGetirilsin = 2,
    }
    
    /// <summary>
    /// actNone is 3, after the three control kinds, so the default is actMemo.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C5A18909-BA75-4C2F-A112-046F3C752C6C")]
    public enum TNXCRMAnketControlType {
        
        actMemo = 0,
        
        actRadio = 1,
        
        actChBox = 2,
        
        actNone = 3,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("00BD64BA-FA4C-4B75-A6C7-6401FA320376")]
    public enum TNXCRMCustomControl {
        
        cccCombo = 0,
        
        cccEdit = 1,
        
        cccCheckBox = 2,
        
        cccRadio = 3,
        
        cccMemo = 4,
    }
    
    /// <summary>
    /// Six members from 0 to 5. The default is ccfChar.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BFA83908-32D3-4134-98F2-F31EBEF4DCD6")]
    public enum TNXCRMCustomFields {
        
        ccfChar = 0,
        
        ccfString = 1,
        
        ccfInteger = 2,
        
        ccfFloat = 3,
        
        ccfByte = 4,
        
        ccfDate = 5,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("B29701CE-2D36-4F02-97B1-2C0C4B3D8C0C")]
    public enum TUskDurumu {
        
        uskYeni = 0,
        
        uskBasladi = 1,
        
        uskDurduruldu = 2,
        
        uskTamamlandi = 3,
        
        uskIptalEdildi = 4,
    }
    
    /// <summary>
    /// The "usd" prefix also appears in TUretSonDepo. Because enum members are scoped,
    /// TUskSonucDurum.usdHicbiri and TUretSonDepo.usdAktif are distinct constants, even though both
    /// are 0.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("831AF1B8-B59D-4615-89B8-F52A5E5CA6EC")]
    public enum TUskSonucDurum {
        
        usdHicbiri = 0,
        
        usdOnceHata = 1,
        
        usdUretim = 2,
        
        usdUretimHata = 3,
        
        usdOnemsizHata = 4,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("263476A0-8927-4178-B3BB-8ADE1D0F30C6")]
    public enum TProsesKontrolTanimTipi {
        
        pkIstasyon = 0,
        
        pkMakine = 1,
        
        pkKaynak = 2,
        
        pkGenel = 3,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("6E007E1D-8B54-4643-B81B-16BDB2DE9550")]
    public enum TUretSonDepo {
        
        usdAktif = 0,
        
        usdTum = 1,
        /// <summary>
        /// The two alt_depo_ members add values 2 and 3 after usdAktif and usdTum, so this enum has
        /// four distinct numbers.
        /// </summary>
        alt_depo_kullan = 2,
        alt_depo_kullanma = 3,
    }
    
    /// <summary>
    /// sdOK is 0, so a test against sdOK separates it from each of the other fifteen members (1 to
    /// 15).
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F71DE4AE-CB3C-4F57-A81E-AE64BD8F483B")]
    public enum TSifreDegisimSonuc {
        
        sdOK = 0,
        
        sdEskiSifre = 1,
        
        sdBirOncekiSifre = 2,
        
        sdMinUzunluk = 3,
        
        sdYanlisOnaySifre = 4,
        
        sdYanlisEskiSifre = 5,
        
        sdBoslukVar = 6,
        
        sdIsimVar = 7,
        
        sdSoyadVar = 8,
        
        sdKullaniciAdiVar = 9,
        
        sdTekrarlayan = 10,
        
        sdBaslangicIsaret = 11,
        
        sdTekrarlayanKul = 12,
        
        sdRakamHarfYok = 13,
        
        sdOzelKarakterYok = 14,
        
        sdBuyukKucukHarfYok = 15,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("6449E174-435B-47CF-B9C4-AC2FC559A7CF")]
    public enum TGrupDetaySureTipi {
        
        gdGun = 0,
        
        gdHafta = 1,
        
        gdAy = 2,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("2E6D1732-8C87-4F22-9B9E-EB4695BD2614")]
    public enum TKayitTipi {
        
        tkCari = 0,
        
        tkKullanici = 1,
        
        tkTumu = 2,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("BC33DD92-7360-4D0F-9DD5-487188642366")]
    public enum TKisitKapsami {
        
        kkTumKullanicilar = 0,
        
        kkGrup = 1,
        
        kkKullanici = 2,
    }
    
    /// <summary>
    /// Three base members followed by three aliases.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A54C1FC2-5CA8-4D9F-8C6D-1A59FE91C45C")]
    public enum TTransactionTipi {
        
        ttBaslat = 0,
        
        ttBitir = 1,
        
        ttGeriAl = 2,
        /// <summary>
        /// Each neTT name equals a base member: neTTBEGINTRANS is 0, neTTCOMMITTRANS is 1 and
        /// neTTROLLBACKTRANS is 2.
        /// </summary>
        neTTBEGINTRANS = ttBaslat,
        neTTCOMMITTRANS = ttBitir,
        neTTROLLBACKTRANS = ttGeriAl,
    }
    
    /// <summary>
    /// This enum has twenty names but only five numbers. Enum.GetNames returns all twenty names,
    /// while a variable can only hold values 0 to 4.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D812DBDB-109B-46FF-8318-2F68AE08FB63")]
    public enum TOkumaTipi {
        
        otIlk = 0,
        
        otSonraki = 1,
        
        otOnceki = 2,
        
        otSon = 3,
        
        otAc = 4,
        /// <summary>
        /// These eight names are all aliases for otAc (4). For example, TOkumaTipi.noLock ==
        /// TOkumaTipi.otAc is true, and ToString on 4 may return any of the nine names.
        /// </summary>
        oktIndeks1 = otAc,
        gtfIndeks = otAc,
        oktSingle = otAc,
        oktFiltre = otAc,
        tpFiltre = otAc,
        noLock = otAc,
        tiISEMRINO = otAc,
        oku_TemelEkSubeDonemAyrik = otAc,
        /// <summary>
        /// These seven names are aliases for otIlk (0), which makes 0, the default, the value with
        /// the most names. otSonraki, otOnceki and otSon have no aliases.
        /// </summary>
        oktSonrakiIlk = otIlk,
        gtfIlk = otIlk,
        oktCurrent = otIlk,
        oktBOF = otIlk,
        tpIlk = otIlk,
        normal = otIlk,
        oku_Ilk = otIlk,
    }
    
    /// <summary>
    /// Nine members from 0 to 8, with ndsNone at 0 as the default.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8D261F1A-D6DD-49DA-A570-E5C78B7A6B18")]
    public enum TNDSTip {
        
        ndsNone = 0,
        
        ndsMiktar = 1,
        
        ndsOran = 2,
        
        ndsTutar = 3,
        
        ndsDovtutar = 4,
        
        ndsFirmaDovTut = 5,
        
        ndsFiyat = 6,
        
        ndsKur = 7,
        
        ndsDovFiyat = 8,
    }
    
    /// <summary>
    /// Nine members from 0 to 8 without gaps.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("817CBAD9-4A06-4BFF-8B75-89BE2F8DB82E")]
    public enum TPosTipi {
        
        ptIBMGenius = 0,
        
        ptIBMSPS = 1,
        
        ptInterpos = 2,
        
        ptIBMPos = 3,
        
        ptNCR7400 = 4,
        
        ptSiemensMarket = 5,
        
        ptSiemensTera = 6,
        
        ptEscortPos = 7,
        
        ptBBCPos = 8,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("444D8307-45AF-4993-8A4D-A1E217C4107B")]
    public enum TSifrelemeTipi {
        
        tsSifrele = 0,
        
        tsSifreCoz = 1,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("7C74BE97-7DA3-460C-A39F-0B5842E803F0")]
    public enum TSubIsEmriStateType {
        
        sistBitti = 0,
        
        sistBasladiBitmedi = 1,
        
        sistBaslamadi = 2,
    }
    
    /// <summary>
    /// Twenty-one members from 0 to 20. lrOK is 0, so any other value is one of the twenty
    /// remaining named members or an unnamed number.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B9AF4177-60E2-4DEE-ABFA-98293A3153EE")]
    public enum TNXLoginResult {
        
        lrOK = 0,
        
        lrDBFailed = 1,
        
        lrInvalidUser = 2,
        
        lrInvalidPassword = 3,
        
        lrLoginExpire = 4,
        
        lrBlocked = 5,
        
        lrBlocking = 6,
        
        lrChangePassword = 7,
        
        lrNullPassword = 8,
        
        lrBlockedOfChange = 9,
        
        lrInvalidPINCode = 10,
        
        lrPINCodeRequired = 11,
        
        lrLocalUserNotMappedtoSso = 12,
        
        lrSsoError = 13,
        
        lrSsoBranchAccessFailed = 14,
        
        lrSsoAppAccessError = 15,
        
        lrSsoDisabledUser = 16,
        
        lrSsoRemoteSessionViolation = 17,
        
        lrSsoLoggedinFromDifferentUid = 18,
        
        lrSsoMaxUserCountExceeded = 19,
        
        lrPasswordCannotBeEmpty = 20,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("EA5BB7C3-BDF2-4B5D-A1BD-7BE0AF6E2E3B")]
    public enum TUAKDepoOncelik {
        
        dponHicbiri = 0,
        
        dponStokDepo = 1,
        
        dponIsEmriDepo = 2,
        
        dponUAKDepo = 3,
        
        dponUretDepo = 4,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("EECFCDF7-7BF9-45F9-BD79-E13FB46AFAD3")]
    public enum TFaturaKirilim {
        
        fkIrsNo = 0,
        
        fkCarikod = 1,
        
        fkTesCariKod = 2,
        
        fkKosulKod = 3,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("928DD74C-CE46-4F00-AEA2-2B9EAD683097")]
    public enum TCekSenetEvrakKaydetmeTipi {
        
        ektCekSenAlma = 0,
        
        ektCekSenVerme = 1,
        
        ektCekSenTahsil = 2,
        
        ektCekSenTeminat = 3,
        
        ektParcaliTahsilat = 4,
        
        ektSenetTanzim = 5,
    }
    
    /// <summary>
    /// ebAll is 2, after the two single choices. The default is ebInbox.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BFEDB8CB-49D8-463C-AC1E-1EA3E5B285B8")]
    public enum TEBelgeBoxType {
        
        ebInbox = 0,
        
        ebOutbox = 1,
        
        ebAll = 2,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("02D46B9A-EB3E-4E65-A194-18ED4D7BAD17")]
    public enum TEBelgeKaynakTipi {
        
        eitIrs = 0,
        
        eitDAT = 1,
        
        eitAmbarC = 2,
        
        eitLokalDepo = 3,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("2C2CBCE3-E5EA-461C-80B6-2B552CA17375")]
    public enum TEBelgeTip {
        
        ebtArsiv = 0,
        
        ebtEFatura = 1,
        
        ebtEIrs = 2,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("D869ADD7-0516-4DB8-990A-61CD5B124F77")]
    public enum TEkModul {
        
        emEDorlevel = 0,
        
        emKasa = 1,
        
        emKasaEsPos = 2,
        
        emIBMPosLimited = 3,
        
        emNCRPosLimited = 4,
        
        emNetleServis = 5,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("203D86AC-0160-47A4-B212-3D20E1FA203A")]
    public enum THataliKayitPolitikasi {
        
        hkAtla = 0,
        
        hkIslemiDurdur = 1,
    }
    
    /// <summary>
    /// htHepsi is the last member at 5, and the default is htKayit.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("719A0093-1850-450C-B5CC-B7908D951E01")]
    public enum TNXHakTipi {
        
        htKayit = 0,
        
        htDuzelt = 1,
        
        htIptal = 2,
        
        htIzle = 3,
        
        htHakVarMi = 4,
        
        htHepsi = 5,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("742A19E2-7AF3-411E-92EE-667626E9B907")]
    public enum TOlcuBr {
        
        Olcu_Br1 = 0,
        
        Olcu_Br2 = 1,
        
        Olcu_Br3 = 2,
    }
    
    /// <summary>
    /// Six members from 0 to 5, with smNone at 0 as the default.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E39546B1-F2DB-42B8-906C-325D19E1C7AA")]
    public enum TStokMevzuatTipi {
        
        smNone = 0,
        
        smBinekAlimGider = 1,
        
        smBinekAlimMaliyet = 2,
        
        smBinekKira = 3,
        
        smBinekMasraf = 4,
        
        smGEKAPStok = 5,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("C6E453A7-69B7-4FB0-A516-62696F42F07A")]
    public enum TUpdateKodu {
        
        ukHepsi = 0,
        
        ukDegisenler = 1,
    }
}
