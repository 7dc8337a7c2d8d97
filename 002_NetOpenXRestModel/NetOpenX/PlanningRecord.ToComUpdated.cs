/*
 * Copies the fields a caller supplied on a planning record model onto a
 * NetOpenX50.PlanlamaKayitlari object, and leaves every other field on that object alone. Each
 * property follows one pattern. Nullable value fields are skipped when null, and string-like
 * fields are skipped when isAssigned rejects them. A value that gets through is compared with the
 * target's current value and written only if it differs. The three date fields add a try/catch,
 * and on failure the model's own date is reset to DateTime.MinValue while copying carries on.
 * Fields are visited in a fixed order, so any setter side effects on the target happen in that
 * sequence.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Model.NetOpenX;
using System;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class PlanningRecord : IModel
    {
        /// <summary>
        /// The target is taken by ref, but the method only changes its members and never assigns
        /// dal itself, so the caller's reference still points to the same object afterwards. A
        /// field left unset on the model keeps whatever value dal already holds, so one call can
        /// apply a partial update and leave the rest of dal's values in place.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.PlanlamaKayitlari dal)
        {
            // The null check comes first: when TransactSupport is null, the target's setting is
            // not touched at all, and only a value the caller supplied is considered.
            if (TransactSupport != null)
            {
                // Because of this comparison, dal's setter runs only on a real change; a model
                // value equal to dal's current value causes no write.
                if (TransactSupport.Value != dal.TransactSupport)
                {
                    dal.TransactSupport = TransactSupport.Value;
                }
            }
            // String-like fields are gated by isAssigned instead of a null check, so that helper,
            // not this method, decides whether a given string counts as supplied.
            if (Stok_Kodu.isAssigned())
            {
                // The change-only rule applies here as for the value fields: Stok_Kodu is written
                // only when it differs from dal.Stok_Kodu, so an identical code leaves dal's
                // setter uncalled.
                if (Stok_Kodu != dal.Stok_Kodu)
                {
                    dal.Stok_Kodu = Stok_Kodu;
                }
            }
            if (CARI_KOD.isAssigned())
            {
                if (CARI_KOD != dal.CARI_KOD)
                {
                    dal.CARI_KOD = CARI_KOD;
                }
            }
            if (CARISTOK_KODU.isAssigned())
            {
                if (CARISTOK_KODU != dal.CARISTOK_KODU)
                {
                    dal.CARISTOK_KODU = CARISTOK_KODU;
                }
            }
            if (CARISTOKISMI.isAssigned())
            {
                if (CARISTOKISMI != dal.CARISTOKISMI)
                {
                    dal.CARISTOKISMI = CARISTOKISMI;
                }
            }
            if (OLCU_BR.isAssigned())
            {
                if (OLCU_BR != dal.OLCU_BR)
                {
                    dal.OLCU_BR = OLCU_BR;
                }
            }
            // A worked example of the value-field rule: if Lot_Size is null, dal.Lot_Size stays as
            // it is. If Lot_Size is 50 and dal.Lot_Size is 50, nothing is written. If Lot_Size is
            // 50 and dal.Lot_Size is 40, dal.Lot_Size becomes 50. Every later nullable field
            // without a try block follows this same trace.
            if (Lot_Size != null)
            {
                if (Lot_Size.Value != dal.Lot_Size)
                {
                    dal.Lot_Size = Lot_Size.Value;
                }
            }
            if (TEDARIK_SURESI != null)
            {
                if (TEDARIK_SURESI.Value != dal.TEDARIK_SURESI)
                {
                    dal.TEDARIK_SURESI = TEDARIK_SURESI.Value;
                }
            }
            if (MINSIPARISMIKTARI != null)
            {
                if (MINSIPARISMIKTARI.Value != dal.MINSIPARISMIKTARI)
                {
                    dal.MINSIPARISMIKTARI = MINSIPARISMIKTARI.Value;
                }
            }
            if (Kilit.isAssigned())
            {
                if (Kilit != dal.Kilit)
                {
                    dal.Kilit = Kilit;
                }
            }
            if (YUKLEME_PERIYOD_TIPI.isAssigned())
            {
                if (YUKLEME_PERIYOD_TIPI != dal.YUKLEME_PERIYOD_TIPI)
                {
                    dal.YUKLEME_PERIYOD_TIPI = YUKLEME_PERIYOD_TIPI;
                }
            }
            if (YUKLEME_GUNU != null)
            {
                if (YUKLEME_GUNU.Value != dal.YUKLEME_GUNU)
                {
                    dal.YUKLEME_GUNU = YUKLEME_GUNU.Value;
                }
            }
            if (NAKLIYE_SURESI != null)
            {
                if (NAKLIYE_SURESI.Value != dal.NAKLIYE_SURESI)
                {
                    dal.NAKLIYE_SURESI = NAKLIYE_SURESI.Value;
                }
            }
            if (KESINLESME_PERIYOD_TIPI.isAssigned())
            {
                if (KESINLESME_PERIYOD_TIPI != dal.KESINLESME_PERIYOD_TIPI)
                {
                    dal.KESINLESME_PERIYOD_TIPI = KESINLESME_PERIYOD_TIPI;
                }
            }
            if (KESINLESME_SURESI != null)
            {
                if (KESINLESME_SURESI.Value != dal.KESINLESME_SURESI)
                {
                    dal.KESINLESME_SURESI = KESINLESME_SURESI.Value;
                }
            }
            if (HABER_PERIYOD_TIPI.isAssigned())
            {
                if (HABER_PERIYOD_TIPI != dal.HABER_PERIYOD_TIPI)
                {
                    dal.HABER_PERIYOD_TIPI = HABER_PERIYOD_TIPI;
                }
            }
            if (PLAN_HAFTA_SAYISI != null)
            {
                if (PLAN_HAFTA_SAYISI.Value != dal.PLAN_HAFTA_SAYISI)
                {
                    dal.PLAN_HAFTA_SAYISI = PLAN_HAFTA_SAYISI.Value;
                }
            }
            if (PLAN_AY_SAYISI != null)
            {
                if (PLAN_AY_SAYISI.Value != dal.PLAN_AY_SAYISI)
                {
                    dal.PLAN_AY_SAYISI = PLAN_AY_SAYISI.Value;
                }
            }
            if (DAGITIM_ORANI != null)
            {
                if (DAGITIM_ORANI.Value != dal.DAGITIM_ORANI)
                {
                    dal.DAGITIM_ORANI = DAGITIM_ORANI.Value;
                }
            }
            if (SIPARIS_POLITIKA.isAssigned())
            {
                if (SIPARIS_POLITIKA != dal.SIPARIS_POLITIKA)
                {
                    dal.SIPARIS_POLITIKA = SIPARIS_POLITIKA;
                }
            }
            if (Yedek1.isAssigned())
            {
                if (Yedek1 != dal.Yedek1)
                {
                    dal.Yedek1 = Yedek1;
                }
            }
            if (Yedek2.isAssigned())
            {
                if (Yedek2 != dal.Yedek2)
                {
                    dal.Yedek2 = Yedek2;
                }
            }
            if (FAZTESORAN != null)
            {
                if (FAZTESORAN.Value != dal.FAZTESORAN)
                {
                    dal.FAZTESORAN = FAZTESORAN.Value;
                }
            }
            if (KayitYapanKul.isAssigned())
            {
                if (KayitYapanKul != dal.KayitYapanKul)
                {
                    dal.KayitYapanKul = KayitYapanKul;
                }
            }
            // Date fields differ from the rest. Both the read of dal.KayitTarihi for the
            // comparison and the assignment sit inside the try, so an exception from either side
            // is caught here and does not abort the whole copy.
            if (KayitTarihi != null)
            {
                try
                {
                    if (KayitTarihi.Value != dal.KayitTarihi)
                    {
                        dal.KayitTarihi = KayitTarihi.Value;
                    }
                }
                catch
                {
                    // The fallback changes the model, not dal. KayitTarihi on this object becomes
                    // DateTime.MinValue, so code that reads the model after this call sees
                    // MinValue instead of the date it asked for, and no exception reaches the
                    // caller.
                    KayitTarihi = DateTime.MinValue;
                }
            }
            if (DuzeltmeYapanKul.isAssigned())
            {
                if (DuzeltmeYapanKul != dal.DuzeltmeYapanKul)
                {
                    dal.DuzeltmeYapanKul = DuzeltmeYapanKul;
                }
            }
            // DuzeltmeTarihi uses the same guarded pattern as KayitTarihi; the catch is bare, so
            // an exception of any type is absorbed here.
            if (DuzeltmeTarihi != null)
            {
                try
                {
                    if (DuzeltmeTarihi.Value != dal.DuzeltmeTarihi)
                    {
                        dal.DuzeltmeTarihi = DuzeltmeTarihi.Value;
                    }
                }
                catch
                {
                    // As with KayitTarihi, the model's DuzeltmeTarihi is overwritten with
                    // DateTime.MinValue, and copying continues with SATISKDVORANI.
                    DuzeltmeTarihi = DateTime.MinValue;
                }
            }
            if (SATISKDVORANI != null)
            {
                if (SATISKDVORANI.Value != dal.SATISKDVORANI)
                {
                    dal.SATISKDVORANI = SATISKDVORANI.Value;
                }
            }
            if (ALISKDVORANI != null)
            {
                if (ALISKDVORANI.Value != dal.ALISKDVORANI)
                {
                    dal.ALISKDVORANI = ALISKDVORANI.Value;
                }
            }
            if (FAZLAURORAN != null)
            {
                if (FAZLAURORAN.Value != dal.FAZLAURORAN)
                {
                    dal.FAZLAURORAN = FAZLAURORAN.Value;
                }
            }
            if (ABCKODU.isAssigned())
            {
                if (ABCKODU != dal.ABCKODU)
                {
                    dal.ABCKODU = ABCKODU;
                }
            }
            if (PERFORMANSKODU.isAssigned())
            {
                if (PERFORMANSKODU != dal.PERFORMANSKODU)
                {
                    dal.PERFORMANSKODU = PERFORMANSKODU;
                }
            }
            if (Azami_Stok != null)
            {
                if (Azami_Stok.Value != dal.Azami_Stok)
                {
                    dal.Azami_Stok = Azami_Stok.Value;
                }
            }
            if (Asgari_Stok != null)
            {
                if (Asgari_Stok.Value != dal.Asgari_Stok)
                {
                    dal.Asgari_Stok = Asgari_Stok.Value;
                }
            }
            if (Kul_Mik != null)
            {
                if (Kul_Mik.Value != dal.Kul_Mik)
                {
                    dal.Kul_Mik = Kul_Mik.Value;
                }
            }
            if (YapKod.isAssigned())
            {
                if (YapKod != dal.YapKod)
                {
                    dal.YapKod = YapKod;
                }
            }
            // Sube_Kodu and ISLETME_KODU are nullable values on the model, so they are gated by a
            // null check like the quantities rather than by isAssigned. A supplied default value
            // is not null, so it is still written whenever it differs from dal's current one.
            if (Sube_Kodu != null)
            {
                if (Sube_Kodu.Value != dal.Sube_Kodu)
                {
                    dal.Sube_Kodu = Sube_Kodu.Value;
                }
            }
            if (ISLETME_KODU != null)
            {
                if (ISLETME_KODU.Value != dal.ISLETME_KODU)
                {
                    dal.ISLETME_KODU = ISLETME_KODU.Value;
                }
            }
            // The eight numeric slots Kull1N to Kull8N are copied one by one under the nullable
            // rule. Each is independent, so supplying only Kull3N changes only dal.Kull3N.
            if (Kull1N != null)
            {
                if (Kull1N.Value != dal.Kull1N)
                {
                    dal.Kull1N = Kull1N.Value;
                }
            }
            if (Kull2N != null)
            {
                if (Kull2N.Value != dal.Kull2N)
                {
                    dal.Kull2N = Kull2N.Value;
                }
            }
            if (Kull3N != null)
            {
                if (Kull3N.Value != dal.Kull3N)
                {
                    dal.Kull3N = Kull3N.Value;
                }
            }
            if (Kull4N != null)
            {
                if (Kull4N.Value != dal.Kull4N)
                {
                    dal.Kull4N = Kull4N.Value;
                }
            }
            if (Kull5N != null)
            {
                if (Kull5N.Value != dal.Kull5N)
                {
                    dal.Kull5N = Kull5N.Value;
                }
            }
            if (Kull6N != null)
            {
                if (Kull6N.Value != dal.Kull6N)
                {
                    dal.Kull6N = Kull6N.Value;
                }
            }
            if (Kull7N != null)
            {
                if (Kull7N.Value != dal.Kull7N)
                {
                    dal.Kull7N = Kull7N.Value;
                }
            }
            if (Kull8N != null)
            {
                if (Kull8N.Value != dal.Kull8N)
                {
                    dal.Kull8N = Kull8N.Value;
                }
            }
            // The matching string slots Kull1S to Kull8S use isAssigned instead. Nothing here ties
            // a numeric slot to the string slot with the same index, so either can change without
            // the other.
            if (Kull1S.isAssigned())
            {
                if (Kull1S != dal.Kull1S)
                {
                    dal.Kull1S = Kull1S;
                }
            }
            if (Kull2S.isAssigned())
            {
                if (Kull2S != dal.Kull2S)
                {
                    dal.Kull2S = Kull2S;
                }
            }
            if (Kull3S.isAssigned())
            {
                if (Kull3S != dal.Kull3S)
                {
                    dal.Kull3S = Kull3S;
                }
            }
            if (Kull4S.isAssigned())
            {
                if (Kull4S != dal.Kull4S)
                {
                    dal.Kull4S = Kull4S;
                }
            }
            if (Kull5S.isAssigned())
            {
                if (Kull5S != dal.Kull5S)
                {
                    dal.Kull5S = Kull5S;
                }
            }
            if (Kull6S.isAssigned())
            {
                if (Kull6S != dal.Kull6S)
                {
                    dal.Kull6S = Kull6S;
                }
            }
            if (Kull7S.isAssigned())
            {
                if (Kull7S != dal.Kull7S)
                {
                    dal.Kull7S = Kull7S;
                }
            }
            if (Kull8S.isAssigned())
            {
                if (Kull8S != dal.Kull8S)
                {
                    dal.Kull8S = Kull8S;
                }
            }
            // EXTRAINFO is passed through as one whole value. It is not parsed or merged with
            // dal's existing content, so a supplied value replaces the old one when it differs.
            if (EXTRAINFO.isAssigned())
            {
                if (EXTRAINFO != dal.EXTRAINFO)
                {
                    dal.EXTRAINFO = EXTRAINFO;
                }
            }
            // BASTAR is the third date field with the guarded pattern. Because the catch absorbs
            // any failure here, Oncelik and every later field are still copied.
            if (BASTAR != null)
            {
                try
                {
                    if (BASTAR.Value != dal.BASTAR)
                    {
                        dal.BASTAR = BASTAR.Value;
                    }
                }
                catch
                {
                    // After a failure, the model's BASTAR holds DateTime.MinValue. Calling this
                    // method again with the same model then tries to write MinValue to dal.BASTAR
                    // rather than the original date.
                    BASTAR = DateTime.MinValue;
                }
            }
            if (Oncelik != null)
            {
                if (Oncelik.Value != dal.Oncelik)
                {
                    dal.Oncelik = Oncelik.Value;
                }
            }
            if (SIPARISKARSILAMA.isAssigned())
            {
                if (SIPARISKARSILAMA != dal.SIPARISKARSILAMA)
                {
                    dal.SIPARISKARSILAMA = SIPARISKARSILAMA;
                }
            }
            if (SIPARISTAKIP.isAssigned())
            {
                if (SIPARISTAKIP != dal.SIPARISTAKIP)
                {
                    dal.SIPARISTAKIP = SIPARISTAKIP;
                }
            }
            if (PlanlamaTipi.isAssigned())
            {
                if (PlanlamaTipi != dal.PlanlamaTipi)
                {
                    dal.PlanlamaTipi = PlanlamaTipi;
                }
            }
            if (MAXSIPARISMIKTARI != null)
            {
                if (MAXSIPARISMIKTARI.Value != dal.MAXSIPARISMIKTARI)
                {
                    dal.MAXSIPARISMIKTARI = MAXSIPARISMIKTARI.Value;
                }
            }
            if (ZAMANSKALASI != null)
            {
                if (ZAMANSKALASI.Value != dal.ZAMANSKALASI)
                {
                    dal.ZAMANSKALASI = ZAMANSKALASI.Value;
                }
            }
            if (TEDARIKCITERCIH.isAssigned())
            {
                if (TEDARIKCITERCIH != dal.TEDARIKCITERCIH)
                {
                    dal.TEDARIKCITERCIH = TEDARIKCITERCIH;
                }
            }
            if (AUPSIPARISBAK.isAssigned())
            {
                if (AUPSIPARISBAK != dal.AUPSIPARISBAK)
                {
                    dal.AUPSIPARISBAK = AUPSIPARISBAK;
                }
            }
            if (MALIYET != null)
            {
                if (MALIYET.Value != dal.MALIYET)
                {
                    dal.MALIYET = MALIYET.Value;
                }
            }
            if (KAPASITEPERYOTTIPI.isAssigned())
            {
                if (KAPASITEPERYOTTIPI != dal.KAPASITEPERYOTTIPI)
                {
                    dal.KAPASITEPERYOTTIPI = KAPASITEPERYOTTIPI;
                }
            }
            // KAPASITE is copied independently of KAPASITEPERYOTTIPI just above. Updating one
            // without the other leaves dal's other field at its current value, and this method
            // does not check the pair against each other.
            if (KAPASITE != null)
            {
                if (KAPASITE.Value != dal.KAPASITE)
                {
                    dal.KAPASITE = KAPASITE.Value;
                }
            }
            if (TEDARIK_MIKTARI != null)
            {
                if (TEDARIK_MIKTARI.Value != dal.TEDARIK_MIKTARI)
                {
                    dal.TEDARIK_MIKTARI = TEDARIK_MIKTARI.Value;
                }
            }
            if (FASON.isAssigned())
            {
                if (FASON != dal.FASON)
                {
                    dal.FASON = FASON;
                }
            }
            if (SAT_SIP_YONTEM.isAssigned())
            {
                if (SAT_SIP_YONTEM != dal.SAT_SIP_YONTEM)
                {
                    dal.SAT_SIP_YONTEM = SAT_SIP_YONTEM;
                }
            }
            if (ISEMRI_YONTEM.isAssigned())
            {
                if (ISEMRI_YONTEM != dal.ISEMRI_YONTEM)
                {
                    dal.ISEMRI_YONTEM = ISEMRI_YONTEM;
                }
            }
            if (ORANLAMA_DONEMI != null)
            {
                if (ORANLAMA_DONEMI.Value != dal.ORANLAMA_DONEMI)
                {
                    dal.ORANLAMA_DONEMI = ORANLAMA_DONEMI.Value;
                }
            }
            if (FASON_ISEMRI.isAssigned())
            {
                if (FASON_ISEMRI != dal.FASON_ISEMRI)
                {
                    dal.FASON_ISEMRI = FASON_ISEMRI;
                }
            }
            if (KABULYUZDESI != null)
            {
                if (KABULYUZDESI.Value != dal.KABULYUZDESI)
                {
                    dal.KABULYUZDESI = KABULYUZDESI.Value;
                }
            }
            if (REZERV_BAK_TAKIP.isAssigned())
            {
                if (REZERV_BAK_TAKIP != dal.REZERV_BAK_TAKIP)
                {
                    dal.REZERV_BAK_TAKIP = REZERV_BAK_TAKIP;
                }
            }
            if (ONEMSIZ_STOK.isAssigned())
            {
                if (ONEMSIZ_STOK != dal.ONEMSIZ_STOK)
                {
                    dal.ONEMSIZ_STOK = ONEMSIZ_STOK;
                }
            }
            if (KESINLESEN_GUNCELLENMESIN.isAssigned())
            {
                if (KESINLESEN_GUNCELLENMESIN != dal.KESINLESEN_GUNCELLENMESIN)
                {
                    dal.KESINLESEN_GUNCELLENMESIN = KESINLESEN_GUNCELLENMESIN;
                }
            }
            if (SIPARIS_ONAYLI.isAssigned())
            {
                if (SIPARIS_ONAYLI != dal.SIPARIS_ONAYLI)
                {
                    dal.SIPARIS_ONAYLI = SIPARIS_ONAYLI;
                }
            }
            if (REC_ISEM_OLUS.isAssigned())
            {
                if (REC_ISEM_OLUS != dal.REC_ISEM_OLUS)
                {
                    dal.REC_ISEM_OLUS = REC_ISEM_OLUS;
                }
            }
            // URET_GIRIS_DEPO and URET_CIKIS_DEPO are set separately with no comparison between
            // them, so whatever the caller supplies for each is passed on as is.
            if (URET_GIRIS_DEPO != null)
            {
                if (URET_GIRIS_DEPO.Value != dal.URET_GIRIS_DEPO)
                {
                    dal.URET_GIRIS_DEPO = URET_GIRIS_DEPO.Value;
                }
            }
            if (URET_CIKIS_DEPO != null)
            {
                if (URET_CIKIS_DEPO.Value != dal.URET_CIKIS_DEPO)
                {
                    dal.URET_CIKIS_DEPO = URET_CIKIS_DEPO.Value;
                }
            }
            // This is the last field copied. The method then returns with no result; apart from
            // dal's changed members, its only other effect is any model date field reset to
            // DateTime.MinValue by the catches above.
            if (URETIM_TRANSFER_SURESI != null)
            {
                if (URETIM_TRANSFER_SURESI.Value != dal.URETIM_TRANSFER_SURESI)
                {
                    dal.URETIM_TRANSFER_SURESI = URETIM_TRANSFER_SURESI.Value;
                }
            }
        }
    }
}
