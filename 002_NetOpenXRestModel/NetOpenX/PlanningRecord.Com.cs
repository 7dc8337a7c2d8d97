/*
 * Copies a planning record between a NetOpenX50.PlanlamaKayitlari object and this REST model,
 * field by field in both directions. ToJson reads every property of the object into the model and
 * turns a failing date read into null. ToCom writes back only the values the model actually holds,
 * so a partial model changes only those fields. A failing date write is swallowed and instead sets
 * the model's own date to DateTime.MinValue. The two methods share no state beyond the model's
 * properties.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using System;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class PlanningRecord : IModel
    {
        /// <summary>
        /// Fills this model from the given object by plain assignment, so the model ends up as a
        /// snapshot of the object at the time of the call. Later changes to the object are not
        /// reflected here.
        /// </summary>
        public void ToJson(NetOpenX50.PlanlamaKayitlari dal)
        {
            // These four header properties are read here, but ToCom writes back only
            // TransactSupport. Name, MuhasebelesmisBelge and UseLog therefore flow one way only,
            // from the object into the model.
            this.Name = dal.Name;
            this.TransactSupport = dal.TransactSupport;
            this.MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            this.UseLog = dal.UseLog;
            // Non-date getters are not guarded. If one of them throws, the exception leaves this
            // method and the fields already copied above stay set on the model.
            this.Stok_Kodu = dal.Stok_Kodu;
            this.CARI_KOD = dal.CARI_KOD;
            this.CARISTOK_KODU = dal.CARISTOK_KODU;
            this.CARISTOKISMI = dal.CARISTOKISMI;
            this.OLCU_BR = dal.OLCU_BR;
            this.Lot_Size = dal.Lot_Size;
            this.TEDARIK_SURESI = dal.TEDARIK_SURESI;
            this.MINSIPARISMIKTARI = dal.MINSIPARISMIKTARI;
            this.Kilit = dal.Kilit;
            this.YUKLEME_PERIYOD_TIPI = dal.YUKLEME_PERIYOD_TIPI;
            this.YUKLEME_GUNU = dal.YUKLEME_GUNU;
            this.NAKLIYE_SURESI = dal.NAKLIYE_SURESI;
            this.KESINLESME_PERIYOD_TIPI = dal.KESINLESME_PERIYOD_TIPI;
            this.KESINLESME_SURESI = dal.KESINLESME_SURESI;
            this.HABER_PERIYOD_TIPI = dal.HABER_PERIYOD_TIPI;
            this.PLAN_HAFTA_SAYISI = dal.PLAN_HAFTA_SAYISI;
            this.PLAN_AY_SAYISI = dal.PLAN_AY_SAYISI;
            this.DAGITIM_ORANI = dal.DAGITIM_ORANI;
            this.SIPARIS_POLITIKA = dal.SIPARIS_POLITIKA;
            this.Yedek1 = dal.Yedek1;
            this.Yedek2 = dal.Yedek2;
            this.FAZTESORAN = dal.FAZTESORAN;
            this.KayitYapanKul = dal.KayitYapanKul;
            // Date getters are wrapped because reading them can throw. Catching here keeps one bad
            // date from aborting the whole copy.
            try
            {
                this.KayitTarihi = dal.KayitTarihi;
            }
            catch
            {
                // Any exception from the getter leaves the record date null, so the model reports
                // no date instead of failing.
                this.KayitTarihi = null;
            }
            // The editing-user field is copied unguarded, just like the record-user field above.
            this.DuzeltmeYapanKul = dal.DuzeltmeYapanKul;
            // The correction date gets the same guard as the record date, so each date fails
            // independently of the other.
            try
            {
                this.DuzeltmeTarihi = dal.DuzeltmeTarihi;
            }
            catch
            {
                this.DuzeltmeTarihi = null;
            }
            // The rate, code and stock-limit values below are copied straight across with no range
            // checks, so whatever the object holds (zero, negative or null) reaches the model
            // unchanged.
            this.SATISKDVORANI = dal.SATISKDVORANI;
            this.ALISKDVORANI = dal.ALISKDVORANI;
            this.FAZLAURORAN = dal.FAZLAURORAN;
            this.ABCKODU = dal.ABCKODU;
            this.PERFORMANSKODU = dal.PERFORMANSKODU;
            this.Azami_Stok = dal.Azami_Stok;
            this.Asgari_Stok = dal.Asgari_Stok;
            this.Kul_Mik = dal.Kul_Mik;
            this.YapKod = dal.YapKod;
            this.Sube_Kodu = dal.Sube_Kodu;
            this.ISLETME_KODU = dal.ISLETME_KODU;
            // The eight numbered N fields and eight numbered S fields are copied as two parallel
            // series with no transformation. Kull1N maps to Kull1N, and so on.
            this.Kull1N = dal.Kull1N;
            this.Kull2N = dal.Kull2N;
            this.Kull3N = dal.Kull3N;
            this.Kull4N = dal.Kull4N;
            this.Kull5N = dal.Kull5N;
            this.Kull6N = dal.Kull6N;
            this.Kull7N = dal.Kull7N;
            this.Kull8N = dal.Kull8N;
            this.Kull1S = dal.Kull1S;
            this.Kull2S = dal.Kull2S;
            this.Kull3S = dal.Kull3S;
            this.Kull4S = dal.Kull4S;
            this.Kull5S = dal.Kull5S;
            this.Kull6S = dal.Kull6S;
            this.Kull7S = dal.Kull7S;
            this.Kull8S = dal.Kull8S;
            // EXTRAINFO is copied as is, with no parsing or trimming.
            this.EXTRAINFO = dal.EXTRAINFO;
            // BASTAR is the third and last guarded date. A throwing getter yields null, exactly as
            // for the two dates above.
            try
            {
                this.BASTAR = dal.BASTAR;
            }
            catch
            {
                this.BASTAR = null;
            }
            // The fields from here to the end are straight copies. Any of them that throws stops
            // the method at that point.
            this.Oncelik = dal.Oncelik;
            this.SIPARISKARSILAMA = dal.SIPARISKARSILAMA;
            this.SIPARISTAKIP = dal.SIPARISTAKIP;
            this.PlanlamaTipi = dal.PlanlamaTipi;
            this.MAXSIPARISMIKTARI = dal.MAXSIPARISMIKTARI;
            this.ZAMANSKALASI = dal.ZAMANSKALASI;
            this.TEDARIKCITERCIH = dal.TEDARIKCITERCIH;
            this.AUPSIPARISBAK = dal.AUPSIPARISBAK;
            this.MALIYET = dal.MALIYET;
            this.KAPASITEPERYOTTIPI = dal.KAPASITEPERYOTTIPI;
            this.KAPASITE = dal.KAPASITE;
            this.TEDARIK_MIKTARI = dal.TEDARIK_MIKTARI;
            this.FASON = dal.FASON;
            this.SAT_SIP_YONTEM = dal.SAT_SIP_YONTEM;
            this.ISEMRI_YONTEM = dal.ISEMRI_YONTEM;
            this.ORANLAMA_DONEMI = dal.ORANLAMA_DONEMI;
            this.FASON_ISEMRI = dal.FASON_ISEMRI;
            this.KABULYUZDESI = dal.KABULYUZDESI;
            this.REZERV_BAK_TAKIP = dal.REZERV_BAK_TAKIP;
            this.ONEMSIZ_STOK = dal.ONEMSIZ_STOK;
            this.KESINLESEN_GUNCELLENMESIN = dal.KESINLESEN_GUNCELLENMESIN;
            this.SIPARIS_ONAYLI = dal.SIPARIS_ONAYLI;
            this.REC_ISEM_OLUS = dal.REC_ISEM_OLUS;
            this.URET_GIRIS_DEPO = dal.URET_GIRIS_DEPO;
            this.URET_CIKIS_DEPO = dal.URET_CIKIS_DEPO;
            // The last field copied. The model then holds every readable property of the object.
            this.URETIM_TRANSFER_SURESI = dal.URETIM_TRANSFER_SURESI;

        }

        /// <summary>
        /// Pushes model values into the given object and leaves any property whose model value is
        /// absent untouched. A model with only Stok_Kodu set changes only Stok_Kodu on the object.
        /// Every write goes through the IPlanlamaKayitlari interface cast.
        /// </summary>
        public void ToCom(ref NetOpenX50.PlanlamaKayitlari dal)
        {
            // Nullable values are written only when HasValue is true, so null means "leave as is"
            // and never "clear". TransactSupport is the only header flag this method writes.
            if (TransactSupport.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).TransactSupport = TransactSupport.Value; }
            // String fields are written only when isAssigned() returns true for them. Otherwise
            // the object's current value is kept.
            if (Stok_Kodu.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).Stok_Kodu = Stok_Kodu; }
            if (CARI_KOD.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).CARI_KOD = CARI_KOD; }
            if (CARISTOK_KODU.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).CARISTOK_KODU = CARISTOK_KODU; }
            if (CARISTOKISMI.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).CARISTOKISMI = CARISTOKISMI; }
            if (OLCU_BR.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).OLCU_BR = OLCU_BR; }
            // Example: with Lot_Size at 5 the object's Lot_Size becomes 5. With Lot_Size null the
            // object keeps whatever lot size it already had.
            if (Lot_Size.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).Lot_Size = Lot_Size.Value; }
            if (TEDARIK_SURESI.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).TEDARIK_SURESI = TEDARIK_SURESI.Value; }
            if (MINSIPARISMIKTARI.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).MINSIPARISMIKTARI = MINSIPARISMIKTARI.Value; }
            if (Kilit.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).Kilit = Kilit; }
            if (YUKLEME_PERIYOD_TIPI.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).YUKLEME_PERIYOD_TIPI = YUKLEME_PERIYOD_TIPI; }
            if (YUKLEME_GUNU.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).YUKLEME_GUNU = YUKLEME_GUNU.Value; }
            if (NAKLIYE_SURESI.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).NAKLIYE_SURESI = NAKLIYE_SURESI.Value; }
            if (KESINLESME_PERIYOD_TIPI.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).KESINLESME_PERIYOD_TIPI = KESINLESME_PERIYOD_TIPI; }
            if (KESINLESME_SURESI.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).KESINLESME_SURESI = KESINLESME_SURESI.Value; }
            if (HABER_PERIYOD_TIPI.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).HABER_PERIYOD_TIPI = HABER_PERIYOD_TIPI; }
            if (PLAN_HAFTA_SAYISI.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).PLAN_HAFTA_SAYISI = PLAN_HAFTA_SAYISI.Value; }
            if (PLAN_AY_SAYISI.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).PLAN_AY_SAYISI = PLAN_AY_SAYISI.Value; }
            if (DAGITIM_ORANI.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).DAGITIM_ORANI = DAGITIM_ORANI.Value; }
            if (SIPARIS_POLITIKA.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).SIPARIS_POLITIKA = SIPARIS_POLITIKA; }
            if (Yedek1.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).Yedek1 = Yedek1; }
            if (Yedek2.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).Yedek2 = Yedek2; }
            if (FAZTESORAN.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).FAZTESORAN = FAZTESORAN.Value; }
            // The user field is written without a guard, unlike the date that follows it.
            if (KayitYapanKul.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).KayitYapanKul = KayitYapanKul; }
            // A date is written only when present, and the write is guarded. If the setter throws,
            // the exception is swallowed and the remaining fields are still written.
            if (KayitTarihi.HasValue) {
                try
                {
                    ((NetOpenX50.IPlanlamaKayitlari)dal).KayitTarihi = KayitTarihi.Value;
                }
                catch
                {
                    // On a failed write the object's date is left unchanged and the model's own
                    // KayitTarihi is overwritten with DateTime.MinValue. After the call, the model
                    // shows that value instead of the date the caller supplied.
                    KayitTarihi = DateTime.MinValue;
                }
            }
            // The correction user and date follow the same pattern as the record user and date
            // above.
            if (DuzeltmeYapanKul.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).DuzeltmeYapanKul = DuzeltmeYapanKul; }
            if (DuzeltmeTarihi.HasValue) {
                try
                {
                    ((NetOpenX50.IPlanlamaKayitlari)dal).DuzeltmeTarihi = DuzeltmeTarihi.Value;
                }
                catch
                {
                    // As with the record date, a failed write replaces the model's DuzeltmeTarihi
                    // with DateTime.MinValue and leaves the object's value alone.
                    DuzeltmeTarihi = DateTime.MinValue;
                }
            }
            // Tax rates and the rate fields after them are written only when present. A zero value
            // has HasValue set and is therefore written.
            if (SATISKDVORANI.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).SATISKDVORANI = SATISKDVORANI.Value; }
            if (ALISKDVORANI.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).ALISKDVORANI = ALISKDVORANI.Value; }
            if (FAZLAURORAN.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).FAZLAURORAN = FAZLAURORAN.Value; }
            if (ABCKODU.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).ABCKODU = ABCKODU; }
            if (PERFORMANSKODU.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).PERFORMANSKODU = PERFORMANSKODU; }
            if (Azami_Stok.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).Azami_Stok = Azami_Stok.Value; }
            if (Asgari_Stok.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).Asgari_Stok = Asgari_Stok.Value; }
            if (Kul_Mik.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).Kul_Mik = Kul_Mik.Value; }
            if (YapKod.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).YapKod = YapKod; }
            // Sube_Kodu and ISLETME_KODU are nullable numbers here, so they use HasValue rather
            // than isAssigned().
            if (Sube_Kodu.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).Sube_Kodu = Sube_Kodu.Value; }
            if (ISLETME_KODU.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).ISLETME_KODU = ISLETME_KODU.Value; }
            // Each of the eight numbered N fields is checked and written on its own, so any subset
            // of them can be updated.
            if (Kull1N.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).Kull1N = Kull1N.Value; }
            if (Kull2N.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).Kull2N = Kull2N.Value; }
            if (Kull3N.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).Kull3N = Kull3N.Value; }
            if (Kull4N.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).Kull4N = Kull4N.Value; }
            if (Kull5N.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).Kull5N = Kull5N.Value; }
            if (Kull6N.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).Kull6N = Kull6N.Value; }
            if (Kull7N.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).Kull7N = Kull7N.Value; }
            if (Kull8N.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).Kull8N = Kull8N.Value; }
            // The eight numbered S fields use isAssigned() in the same independent way.
            if (Kull1S.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).Kull1S = Kull1S; }
            if (Kull2S.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).Kull2S = Kull2S; }
            if (Kull3S.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).Kull3S = Kull3S; }
            if (Kull4S.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).Kull4S = Kull4S; }
            if (Kull5S.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).Kull5S = Kull5S; }
            if (Kull6S.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).Kull6S = Kull6S; }
            if (Kull7S.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).Kull7S = Kull7S; }
            if (Kull8S.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).Kull8S = Kull8S; }
            if (EXTRAINFO.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).EXTRAINFO = EXTRAINFO; }
            // BASTAR gets the same guarded write as the two dates above.
            if (BASTAR.HasValue) {
                try
                {
                    ((NetOpenX50.IPlanlamaKayitlari)dal).BASTAR = BASTAR.Value;
                }
                catch
                {
                    // A failed BASTAR write sets the model's BASTAR to DateTime.MinValue. The
                    // object keeps its previous value.
                    BASTAR = DateTime.MinValue;
                }
            }
            // The fields from here to the end follow the two unguarded patterns: HasValue for
            // nullable values and isAssigned() for strings. A throw from any of these setters is
            // not caught.
            if (Oncelik.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).Oncelik = Oncelik.Value; }
            if (SIPARISKARSILAMA.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).SIPARISKARSILAMA = SIPARISKARSILAMA; }
            if (SIPARISTAKIP.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).SIPARISTAKIP = SIPARISTAKIP; }
            if (PlanlamaTipi.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).PlanlamaTipi = PlanlamaTipi; }
            if (MAXSIPARISMIKTARI.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).MAXSIPARISMIKTARI = MAXSIPARISMIKTARI.Value; }
            if (ZAMANSKALASI.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).ZAMANSKALASI = ZAMANSKALASI.Value; }
            if (TEDARIKCITERCIH.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).TEDARIKCITERCIH = TEDARIKCITERCIH; }
            if (AUPSIPARISBAK.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).AUPSIPARISBAK = AUPSIPARISBAK; }
            // MALIYET, KAPASITE and TEDARIK_MIKTARI are nullable numeric values written only when
            // present.
            if (MALIYET.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).MALIYET = MALIYET.Value; }
            if (KAPASITEPERYOTTIPI.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).KAPASITEPERYOTTIPI = KAPASITEPERYOTTIPI; }
            if (KAPASITE.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).KAPASITE = KAPASITE.Value; }
            if (TEDARIK_MIKTARI.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).TEDARIK_MIKTARI = TEDARIK_MIKTARI.Value; }
            if (FASON.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).FASON = FASON; }
            if (SAT_SIP_YONTEM.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).SAT_SIP_YONTEM = SAT_SIP_YONTEM; }
            if (ISEMRI_YONTEM.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).ISEMRI_YONTEM = ISEMRI_YONTEM; }
            // ORANLAMA_DONEMI and KABULYUZDESI use HasValue. The fields around them are strings
            // and use isAssigned().
            if (ORANLAMA_DONEMI.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).ORANLAMA_DONEMI = ORANLAMA_DONEMI.Value; }
            if (FASON_ISEMRI.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).FASON_ISEMRI = FASON_ISEMRI; }
            if (KABULYUZDESI.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).KABULYUZDESI = KABULYUZDESI.Value; }
            if (REZERV_BAK_TAKIP.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).REZERV_BAK_TAKIP = REZERV_BAK_TAKIP; }
            if (ONEMSIZ_STOK.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).ONEMSIZ_STOK = ONEMSIZ_STOK; }
            if (KESINLESEN_GUNCELLENMESIN.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).KESINLESEN_GUNCELLENMESIN = KESINLESEN_GUNCELLENMESIN; }
            if (SIPARIS_ONAYLI.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).SIPARIS_ONAYLI = SIPARIS_ONAYLI; }
            if (REC_ISEM_OLUS.isAssigned()) { ((NetOpenX50.IPlanlamaKayitlari)dal).REC_ISEM_OLUS = REC_ISEM_OLUS; }
            // The two depot fields and the transfer duration are the last three fields written,
            // each guarded only by HasValue.
            if (URET_GIRIS_DEPO.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).URET_GIRIS_DEPO = URET_GIRIS_DEPO.Value; }
            if (URET_CIKIS_DEPO.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).URET_CIKIS_DEPO = URET_CIKIS_DEPO.Value; }
            if (URETIM_TRANSFER_SURESI.HasValue) { ((NetOpenX50.IPlanlamaKayitlari)dal).URETIM_TRANSFER_SURESI = URETIM_TRANSFER_SURESI.Value; }
        }
    }
}
