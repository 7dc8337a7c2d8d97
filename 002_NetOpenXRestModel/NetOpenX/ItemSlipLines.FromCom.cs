/*
 * Keeps one line of a slip as a model whose nullable properties Newtonsoft.Json writes only when
 * they hold a value, and fills that model from a NetOpenX50.FatKalem object. Each property also
 * carries a JXCLassProperty string, which is empty on many of them. ToJson does not produce JSON
 * itself: it reads the source object one property at a time, in a fixed order, and assigns each
 * value to the property of the same name here. Date reads and the Isk_Flag enum conversion are
 * each wrapped in their own try/catch, so a failure there leaves only that property null and
 * copying goes on.
 */
using NetOpenX.Rest.Core.Extention;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Model.Enums;
using System;
using System.Collections.Generic;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemSlipLines : IModel
    {
        /// <summary>
        /// Satıcı 3 iskonto oranı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SATISK3")]
        public double? STra_SatIsk3 { get; set; }

        /// <summary>
        /// Kondüsyon tarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOSULTARIHI")]
        public DateTime? Stra_KosTar { get; set; }

        /// <summary>
        /// Fiyat Tarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIYATTARIHI")]
        public DateTime? Stra_FiyatTar { get; set; }

        /// <summary>
        /// No=2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK2")]
        public string S_Yedek2 { get; set; }

        /// <summary>
        /// Gerçek fiyat
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public double? Kul_Mik { get; set; }

        /// <summary>
        /// Fiyat dövizi (0: TL - DIĞER: 100 ile çarpılmış döviz tipi) 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public int? Fiat_birimi { get; set; }

        /// <summary>
        /// Sıparişi verenin cari hesap kodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string Satici_Kodu { get; set; }

        /// <summary>
        /// Satıcı 1 iskontosu tipi (Nitelik = 0 ise) 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISK1TIP")]
        public int? Sat_IskTipleri1 { get; set; }

        /// <summary>
        /// Satıcı 2 iskontosu tipi (Nitelik = 0 ise) 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISK2TIP")]
        public int? Sat_IskTipleri2 { get; set; }

        /// <summary>
        /// Satıcı 3 iskontosu tipi (Nitelik = 0 ise) 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISK3TIP")]
        public int? Sat_IskTipleri3 { get; set; }

        /// <summary>
        /// Koli içindeki XX adet sayısı 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public int? Koli_Inc { get; set; }

        /// <summary>
        /// Koli stok mu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public bool? KoliStok { get; set; }

        /// <summary>
        /// Akaryakıt Türü 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string Tur { get; set; }

        /// <summary>
        /// Fiili fiyat tarihi 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public DateTime? Stra_FiiliTar { get; set; }

        /// <summary>
        /// ToJson fills this from the source's BirimPuan. While it is null,
        /// NullValueHandling.Ignore keeps the property out of the written JSON, and a JSON null
        /// read into it is skipped.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public int? BirimPuan { get; set; }

        /// <summary>
        /// Puan deger 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public double? PuanDeger { get; set; }

        /// <summary>
        /// Kalemze Baglı Genel İskontolara Ait Oranlar 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public double? KalemGenIskOran1 { get; set; }

        /// <summary>
        /// Kalemze Baglı Genel İskontolara Ait Oranlar 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public double? KalemGenIskOran2 { get; set; }

        /// <summary>
        /// Kalemze Baglı Genel İskontolara Ait Oranlar 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public double? KalemGenIskOran3 { get; set; }

        /// <summary>
        /// Otv Var Flag 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public int? OtvFlag { get; set; }

        /// <summary>
        /// Otv Tutarı 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public double? Otvtut { get; set; }

        /// <summary>
        /// Satıcı 4 iskonto oranı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SATISK4")]
        public double? STra_SatIsk4 { get; set; }

        /// <summary>
        /// Satıcı 5 iskonto oranı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SATISK5")]
        public double? STra_SatIsk5 { get; set; }

        /// <summary>
        /// Satıcı 6 iskonto oranı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SATISK6")]
        public double? STra_SatIsk6 { get; set; }

        /// <summary>
        /// Kullanıcı alanı 1. - EMA_DLL_UPDATE tarafından ToplamOTVTutari özelliği ile kullanılmaktadır 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string Kull1S { get; set; }

        /// <summary>
        /// Kk mal fazlası 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KKMALF")]
        public double? KKMalF { get; set; }

        /// <summary>
        /// Stok fiyat Doviz Tipi  
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public int? Stra_FiyatBirimi { get; set; }

        /// <summary>
        /// Irsaliyelestirme Kontrol 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_IRSKONT")]
        public int? Stra_IrsKont { get; set; }

        /// <summary>
        /// Satis Kilit 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string SatisKilit { get; set; }

        /// <summary>
        /// Payda 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public double? Payda_1 { get; set; }

        /// <summary>
        /// Kullanıcı alanı 10. (Tip=Date) 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("D_YEDEK10")]
        public DateTime? D_YEDEK10 { get; set; }

        /// <summary>
        /// Satıcı 4 iskontosu tipi (Nitelik = 0 ise) 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISK4TIP")]
        public int? Sat_IskTipleri4 { get; set; }

        /// <summary>
        /// Satıcı 5 iskontosu tipi (Nitelik = 0 ise) 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISK5TIP")]
        public int? Sat_IskTipleri5 { get; set; }

        /// <summary>
        /// Satıcı 6. iskonto tipi (Tipi = 0 ise) 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISK6TIP")]
        public int? Sat_IskTipleri6 { get; set; }

        /// <summary>
        /// Yapıolarak kullanılacak mamule ait yapı kodu .............17.05.2013 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YAPKOD")]
        public string YapKod { get; set; }

        /// <summary>
        /// EsnekMi 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public bool? EsnekMi { get; set; }

        /// <summary>
        /// Seri Sayisi 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public int? SeriSayisi { get; set; }

        /// <summary>
        /// ÖTV'siz fiyat
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OTVFIYAT")]
        public double? Stra_OTVFiat { get; set; }

        /// <summary>
        /// JsonIgnore keeps this out of Newtonsoft serialization in both directions. ToJson never
        /// assigns it, so it keeps whatever value the caller set before the copy.
        /// </summary>
        [JsonIgnore]
        [JXCLassProperty("")]
        public ItemSlipLines2 EkBilgiler { get; set; }

        /// <summary>
        /// Bolge Fark 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public double? BolgeFark { get; set; }

        /// <summary>
        /// Kunye No 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string KunyeNo { get; set; }

        /// <summary>
        /// ToJson copies this value unchanged from the source's MalSahibi. It is left out of the
        /// JSON while null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string MalSahibi { get; set; }

        /// <summary>
        /// ToJson copies this value unchanged from the source object. No format or length check is
        /// done on it here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string MalSahibiTCKNO { get; set; }

        /// <summary>
        /// ToJson fills this from the source's GEKAPTutar. A null value is left out of the written
        /// JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public double? GEKAPTutar { get; set; }

        /// <summary>
        /// This is the last property ToJson assigns. It is copied from the source's GEKAPAmbTutar.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public double? GEKAPAmbTutar { get; set; }

        /// <summary>
        /// SatirBaziAciks
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> SatirBaziAciks { get; set; }

        /// <summary>
        /// BRCevrims
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<double> BRCevrims { get; set; }

        /// <summary>
        /// Overwrites the properties listed below with the values read from dal. The method returns
        /// nothing, and the caller serializes this object afterwards. The try/catch wrappers only
        /// guard the date reads and the Isk_Flag conversion. If any unguarded read throws, the
        /// exception leaves the method: properties assigned before it keep their new values, and
        /// the rest keep their old ones. A null dal throws on the first read, before anything is
        /// changed.
        /// </summary>
        public void ToJson(NetOpenX50.FatKalem dal)
        {
            // The copy starts with the line's identity values: stock code, order number and slip
            // number. The copies that follow are plain one-to-one assignments with no conversion
            // in this method.
            StokKodu = dal.StokKodu;
            Sira = dal.Sira;
            STra_FATIRSNO = dal.STra_FATIRSNO;
            STra_GCMIK = dal.STra_GCMIK;
            STra_GCMIK2 = dal.STra_GCMIK2;
            CEVRIM = dal.CEVRIM;
            // Reading a date from dal can throw, so the catch turns any exception into null
            // instead of stopping the copy. As a result, a line whose date cannot be read still
            // serializes, just without STra_TAR.
            try { STra_TAR = dal.STra_TAR; }
            catch { STra_TAR = null; }
            STra_NF = dal.STra_NF;
            STra_BF = dal.STra_BF;
            STra_IAF = dal.STra_IAF;
            STra_KDV = dal.STra_KDV;
            STra_SatIsk = dal.STra_SatIsk;
            STra_SatIsk2 = dal.STra_SatIsk2;
            STra_MALFISK = dal.STra_MALFISK;
            STra_HTUR = dal.STra_HTUR;
            STra_DOVTIP = dal.STra_DOVTIP;
            PROMASYON_KODU = dal.PROMASYON_KODU;
            STra_DOVFIAT = dal.STra_DOVFIAT;
            STra_ODEGUN = dal.STra_ODEGUN;
            STra_KOD1 = dal.STra_KOD1;
            STra_KOD2 = dal.STra_KOD2;
            STra_SIPNUM = dal.STra_SIPNUM;
            STra_SIP_TURU = dal.STra_SIP_TURU;
            Plasiyer_Kodu = dal.Plasiyer_Kodu;
            Ekalanneden = dal.Ekalanneden;
            Ekalan = dal.Ekalan;
            Ekalan1 = dal.Ekalan1;
            Stra_Otv = dal.Stra_Otv;
            Redneden = dal.Redneden;
            STra_SIPKONT = dal.STra_SIPKONT;
            Ambarkabulno = dal.Ambarkabulno;
            Firmadovtip = dal.Firmadovtip;
            Firmadovtut = dal.Firmadovtut;
            Firmadovmal = dal.Firmadovmal;
            Update_Kodu = dal.Update_Kodu;
            Irsaliyeno = dal.Irsaliyeno;
            // This uses the same guard as STra_TAR: if reading the date fails, Irsaliyetar becomes
            // null and is left out of the JSON. Irsaliyeno, copied just above it, is not guarded.
            try { Irsaliyetar = dal.Irsaliyetar; }
            catch { Irsaliyetar = null; }
            Stra_KosulK = dal.Stra_KosulK;
            Ecza_fat_tip = dal.Ecza_fat_tip;
            // The guard on this date is independent of the others. If STra_testar fails to read,
            // the other dates are not affected.
            try { STra_testar = dal.STra_testar; }
            catch { STra_testar = null; }
            Olcubr = dal.Olcubr;
            // If reading Vadetar throws, the property is null rather than a default date. A
            // maintainer can therefore tell a failed read apart from a real value.
            try { Vadetar = dal.Vadetar; }
            catch { Vadetar = null; }
            Listeno = dal.Listeno;
            BaglantiNo = dal.BaglantiNo;
            BrCevrim1 = dal.BrCevrim1;
            BrCevrim2 = dal.BrCevrim2;
            Yed_Bf = dal.Yed_Bf;
            STra_BGTIP = dal.STra_BGTIP;
            MuhasebeKodu = dal.MuhasebeKodu;
            ReferansKodu = dal.ReferansKodu;
            C_Yedek6 = dal.C_Yedek6;
            ProjeKodu = dal.ProjeKodu;
            STra_FTIRSIP = dal.STra_FTIRSIP;
            STra_CARI_KOD = dal.STra_CARI_KOD;
            STra_GC = dal.STra_GC;
            DEPO_KODU = dal.DEPO_KODU;
            Gir_Depo_Kodu = dal.Gir_Depo_Kodu;
            STra_ACIK = dal.STra_ACIK;
            Stra_OnayTipi = dal.Stra_OnayTipi;
            Stra_OnayNum = dal.Stra_OnayNum;
            Stra_SubeKodu = dal.Stra_SubeKodu;
            Stok_IsletmeKod = dal.Stok_IsletmeKod;
            Stok_SubeKod = dal.Stok_SubeKod;
            Stra_Exporttype = dal.Stra_Exporttype;
            IncKeyNo = dal.IncKeyNo;
            IncKeyNo2 = dal.IncKeyNo2;
            TesMik = dal.TesMik;
            TesMFMik = dal.TesMFMik;
            MALADI = dal.MALADI;
            SATREF_KOD = dal.SATREF_KOD;
            STOK_GRKOD = dal.STOK_GRKOD;
            STOK_FIYATKODU = dal.STOK_FIYATKODU;
            STMUHDKOD = dal.STMUHDKOD;
            SONGIRBFIAT = dal.SONGIRBFIAT;
            OBR1 = dal.OBR1;
            OBR2 = dal.OBR2;
            OBR3 = dal.OBR3;
            SabitDepKod = dal.SabitDepKod;
            DOVTIP = dal.DOVTIP;
            DOVIZ_TURU = dal.DOVIZ_TURU;
            Fiyatlar1 = dal.Fiyatlar1;
            Fiyatlar2 = dal.Fiyatlar2;
            Fiyatlar3 = dal.Fiyatlar3;
            Fiyatlar4 = dal.Fiyatlar4;
            Fiyatlar5 = dal.Fiyatlar5;
            Fiyatlar6 = dal.Fiyatlar6;
            Fiyatlar7 = dal.Fiyatlar7;
            Kilit = dal.Kilit;
            SatisKDVOran = dal.SatisKDVOran;
            AlisKDVOran = dal.AlisKDVOran;
            // Boxes dal.Isk_Flag as Enum and maps it with the ToJEnum extension. The result goes
            // through object and is then unboxed to JTFatKalemIskTipi?. If that result is not a
            // boxed JTFatKalemIskTipi or null, the unboxing throws InvalidCastException. That
            // exception, like any thrown by ToJEnum, is caught, and Isk_Flag is set to null.
            try { Isk_Flag = (JTFatKalemIskTipi?)(object)((Enum)dal.Isk_Flag).ToJEnum(); }
            catch { Isk_Flag = null; }
            SipTesKont = dal.SipTesKont;
            Mamulmu = dal.Mamulmu;
            SeriTakibi = dal.SeriTakibi;
            Stra_Exportmik = dal.Stra_Exportmik;
            // From here on, the assignments follow the declaration order of the properties in the
            // class above, one per property. The only ones skipped are EkBilgiler, SatirBaziAciks
            // and BRCevrims.
            STra_SatIsk3 = dal.STra_SatIsk3;
            // This is one of two adjacent guarded date reads, each in its own try block. If
            // Stra_KosTar fails, Stra_FiyatTar is still attempted.
            try { Stra_KosTar = dal.Stra_KosTar; }
            catch { Stra_KosTar = null; }
            // A failure to read this date sets only Stra_FiyatTar to null. S_Yedek2 and the
            // assignments after it still run.
            try { Stra_FiyatTar = dal.Stra_FiyatTar; }
            catch { Stra_FiyatTar = null; }
            S_Yedek2 = dal.S_Yedek2;
            Kul_Mik = dal.Kul_Mik;
            // The value is copied as is, with no division or scaling. It keeps the encoding
            // described on the property. For example, 0 stays 0, and any other code stays the
            // already multiplied number.
            Fiat_birimi = dal.Fiat_birimi;
            Satici_Kodu = dal.Satici_Kodu;
            Sat_IskTipleri1 = dal.Sat_IskTipleri1;
            Sat_IskTipleri2 = dal.Sat_IskTipleri2;
            Sat_IskTipleri3 = dal.Sat_IskTipleri3;
            Koli_Inc = dal.Koli_Inc;
            KoliStok = dal.KoliStok;
            Tur = dal.Tur;
            // This date is guarded like the others, so a read failure leaves Stra_FiiliTar null
            // and absent from the JSON. BirimPuan is copied next either way.
            try { Stra_FiiliTar = dal.Stra_FiiliTar; }
            catch { Stra_FiiliTar = null; }
            BirimPuan = dal.BirimPuan;
            PuanDeger = dal.PuanDeger;
            // The three KalemGenIskOran values are copied separately. If the source sets only some
            // of them, the others still receive whatever dal returns for them.
            KalemGenIskOran1 = dal.KalemGenIskOran1;
            KalemGenIskOran2 = dal.KalemGenIskOran2;
            KalemGenIskOran3 = dal.KalemGenIskOran3;
            OtvFlag = dal.OtvFlag;
            Otvtut = dal.Otvtut;
            // The fourth to sixth discount rates are copied here. Their type codes come later,
            // after D_YEDEK10, because that is the order in which the properties are declared.
            STra_SatIsk4 = dal.STra_SatIsk4;
            STra_SatIsk5 = dal.STra_SatIsk5;
            STra_SatIsk6 = dal.STra_SatIsk6;
            Kull1S = dal.Kull1S;
            KKMalF = dal.KKMalF;
            Stra_FiyatBirimi = dal.Stra_FiyatBirimi;
            Stra_IrsKont = dal.Stra_IrsKont;
            SatisKilit = dal.SatisKilit;
            Payda_1 = dal.Payda_1;
            // D_YEDEK10 is the last guarded date read. Anything that throws after this point
            // escapes ToJson without a catch.
            try { D_YEDEK10 = dal.D_YEDEK10; }
            catch { D_YEDEK10 = null; }
            // These discount type codes are copied without being checked against the matching
            // rates. For example, STra_SatIsk4 and Sat_IskTipleri4 can arrive in any combination
            // dal holds.
            Sat_IskTipleri4 = dal.Sat_IskTipleri4;
            Sat_IskTipleri5 = dal.Sat_IskTipleri5;
            Sat_IskTipleri6 = dal.Sat_IskTipleri6;
            YapKod = dal.YapKod;
            EsnekMi = dal.EsnekMi;
            SeriSayisi = dal.SeriSayisi;
            Stra_OTVFiat = dal.Stra_OTVFiat;
            // No assignment for EkBilgiler sits between Stra_OTVFiat and this line. That property
            // therefore keeps its earlier value, and JsonIgnore keeps it out of the JSON in any
            // case.
            BolgeFark = dal.BolgeFark;
            KunyeNo = dal.KunyeNo;
            MalSahibi = dal.MalSahibi;
            MalSahibiTCKNO = dal.MalSahibiTCKNO;
            // The two GEKAP amounts are copied last. SatirBaziAciks and BRCevrims are never filled
            // by ToJson and stay null unless the caller sets them, which keeps them out of the
            // JSON.
            GEKAPTutar = dal.GEKAPTutar;
            GEKAPAmbTutar = dal.GEKAPAmbTutar;
        }
    }
}
