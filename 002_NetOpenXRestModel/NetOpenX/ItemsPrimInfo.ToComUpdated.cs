/*
 * Copies the stock-item values held by this model onto a StokTemelBilgi object, one property at a
 * time, so that a model carrying only some values leaves every other property of the target as it
 * was. ToComUpdated is the only method here. It reads each field of this partial class, skips
 * fields that are null or fail the isAssigned() check, and writes to dal only where the incoming
 * value differs from dal's current one. The model itself is not changed, except for D_YEDEK10,
 * which is overwritten when copying it fails.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX50;
using System;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemsPrimInfo : IModel
    {
        /// <summary>
        /// The body never assigns dal itself; every change goes through dal's property setters, so
        /// the caller sees the updates on the object it passed in. Two guard forms repeat
        /// throughout. Nullable fields use HasValue and then compare .Value, while the other fields
        /// use isAssigned() combined with a != test. In both forms dal is only read once the field
        /// is present, so when no field is set dal is never touched at all.
        /// </summary>
        public void ToComUpdated(ref StokTemelBilgi dal)
        {
            if (Stok_Kodu.isAssigned() && Stok_Kodu != dal.Stok_Kodu) { dal.Stok_Kodu = Stok_Kodu; }
            // For value fields, null means "leave as is", so this method cannot clear such a
            // property; 0 is a real value and is copied when it differs. Example: Sube_Kodu null
            // keeps dal.Sube_Kodu, while Sube_Kodu 0 against dal.Sube_Kodu 3 sets it to 0.
            if (Sube_Kodu.HasValue) { if (Sube_Kodu.Value != dal.Sube_Kodu) { dal.Sube_Kodu = Sube_Kodu.Value; } }
            if (ISLETME_KODU.HasValue) { if (ISLETME_KODU.Value != dal.ISLETME_KODU) { dal.ISLETME_KODU = ISLETME_KODU.Value; } }
            if (Stok_Adi.isAssigned() && Stok_Adi != dal.Stok_Adi) { dal.Stok_Adi = Stok_Adi; }
            if (Uretici_Kodu.isAssigned() && Uretici_Kodu != dal.Uretici_Kodu) { dal.Uretici_Kodu = Uretici_Kodu; }
            if (Grup_Kodu.isAssigned() && Grup_Kodu != dal.Grup_Kodu) { dal.Grup_Kodu = Grup_Kodu; }
            if (Kod_1.isAssigned() && Kod_1 != dal.Kod_1) { dal.Kod_1 = Kod_1; }
            if (Kod_2.isAssigned() && Kod_2 != dal.Kod_2) { dal.Kod_2 = Kod_2; }
            if (Kod_3.isAssigned() && Kod_3 != dal.Kod_3) { dal.Kod_3 = Kod_3; }
            if (Kod_4.isAssigned() && Kod_4 != dal.Kod_4) { dal.Kod_4 = Kod_4; }
            if (Kod_5.isAssigned() && Kod_5 != dal.Kod_5) { dal.Kod_5 = Kod_5; }
            if (Satici_Kodu.isAssigned() && Satici_Kodu != dal.Satici_Kodu) { dal.Satici_Kodu = Satici_Kodu; }
            if (Olcu_Br1.isAssigned() && Olcu_Br1 != dal.Olcu_Br1) { dal.Olcu_Br1 = Olcu_Br1; }
            if (Olcu_Br2.isAssigned() && Olcu_Br2 != dal.Olcu_Br2) { dal.Olcu_Br2 = Olcu_Br2; }
            // Pay_1 and Payda_1, and Pay2 and Payda2 below, are copied independently and never
            // checked as a pair. A model holding only one of the two changes only that one, and a
            // Payda value of 0 is copied like any other.
            if (Pay_1.HasValue) { if (Pay_1.Value != dal.Pay_1) { dal.Pay_1 = Pay_1.Value; } }
            if (Payda_1.HasValue) { if (Payda_1.Value != dal.Payda_1) { dal.Payda_1 = Payda_1.Value; } }
            if (Olcu_Br3.isAssigned() && Olcu_Br3 != dal.Olcu_Br3) { dal.Olcu_Br3 = Olcu_Br3; }
            if (Pay2.HasValue) { if (Pay2.Value != dal.Pay2) { dal.Pay2 = Pay2.Value; } }
            if (Payda2.HasValue) { if (Payda2.Value != dal.Payda2) { dal.Payda2 = Payda2.Value; } }
            if (Fiat_birimi.isAssigned() && Fiat_birimi != dal.Fiat_birimi) { dal.Fiat_birimi = Fiat_birimi; }
            // Azami_Stok and Asgari_Stok are set independently with no ordering check, so an
            // Asgari_Stok larger than Azami_Stok is passed on as given.
            if (Azami_Stok.HasValue) { if (Azami_Stok.Value != dal.Azami_Stok) { dal.Azami_Stok = Azami_Stok.Value; } }
            if (Asgari_Stok.HasValue) { if (Asgari_Stok.Value != dal.Asgari_Stok) { dal.Asgari_Stok = Asgari_Stok.Value; } }
            if (Temin_Suresi.HasValue) { if (Temin_Suresi.Value != dal.Temin_Suresi) { dal.Temin_Suresi = Temin_Suresi.Value; } }
            if (Kul_Mik.HasValue) { if (Kul_Mik.Value != dal.Kul_Mik) { dal.Kul_Mik = Kul_Mik.Value; } }
            if (Risk_Suresi.HasValue) { if (Risk_Suresi.Value != dal.Risk_Suresi) { dal.Risk_Suresi = Risk_Suresi.Value; } }
            if (Zaman_Birimi.isAssigned() && Zaman_Birimi != dal.Zaman_Birimi) { dal.Zaman_Birimi = Zaman_Birimi; }
            // Trace for a price field: with Satis_Fiat1 = 12.5 and dal.Satis_Fiat1 = 10, the model
            // has a value and 12.5 != 10, so dal.Satis_Fiat1 becomes 12.5. Satis_Fiat1 = 10 writes
            // nothing, and Satis_Fiat1 null keeps 10. The comparison is an exact equality test
            // with no tolerance.
            if (Satis_Fiat1.HasValue) { if (Satis_Fiat1.Value != dal.Satis_Fiat1) { dal.Satis_Fiat1 = Satis_Fiat1.Value; } }
            if (Satis_Fiat2.HasValue) { if (Satis_Fiat2.Value != dal.Satis_Fiat2) { dal.Satis_Fiat2 = Satis_Fiat2.Value; } }
            if (Satis_Fiat3.HasValue) { if (Satis_Fiat3.Value != dal.Satis_Fiat3) { dal.Satis_Fiat3 = Satis_Fiat3.Value; } }
            if (Satis_Fiat4.HasValue) { if (Satis_Fiat4.Value != dal.Satis_Fiat4) { dal.Satis_Fiat4 = Satis_Fiat4.Value; } }
            if (Sat_Dov_Tip.HasValue) { if (Sat_Dov_Tip.Value != dal.Sat_Dov_Tip) { dal.Sat_Dov_Tip = Sat_Dov_Tip.Value; } }
            if (Dov_Alis_Fiat.HasValue) { if (Dov_Alis_Fiat.Value != dal.Dov_Alis_Fiat) { dal.Dov_Alis_Fiat = Dov_Alis_Fiat.Value; } }
            if (Dov_Satis_Fiat.HasValue) { if (Dov_Satis_Fiat.Value != dal.Dov_Satis_Fiat) { dal.Dov_Satis_Fiat = Dov_Satis_Fiat.Value; } }
            if (Dov_Mal_Fiat.HasValue) { if (Dov_Mal_Fiat.Value != dal.Dov_Mal_Fiat) { dal.Dov_Mal_Fiat = Dov_Mal_Fiat.Value; } }
            if (Muh_DetayKodu.HasValue) { if (Muh_DetayKodu.Value != dal.Muh_DetayKodu) { dal.Muh_DetayKodu = Muh_DetayKodu.Value; } }
            if (Birim_Agirlik.HasValue) { if (Birim_Agirlik.Value != dal.Birim_Agirlik) { dal.Birim_Agirlik = Birim_Agirlik.Value; } }
            if (Nakliyet_Tut.HasValue) { if (Nakliyet_Tut.Value != dal.Nakliyet_Tut) { dal.Nakliyet_Tut = Nakliyet_Tut.Value; } }
            // No range check is made on KDV_Orani here, so a negative or very large rate reaches
            // dal whenever it differs.
            if (KDV_Orani.HasValue) { if (KDV_Orani.Value != dal.KDV_Orani) { dal.KDV_Orani = KDV_Orani.Value; } }
            if (Alis_Dov_Tip.HasValue) { if (Alis_Dov_Tip.Value != dal.Alis_Dov_Tip) { dal.Alis_Dov_Tip = Alis_Dov_Tip.Value; } }
            if (DEPO_KODU.HasValue) { if (DEPO_KODU.Value != dal.DEPO_KODU) { dal.DEPO_KODU = DEPO_KODU.Value; } }
            if (DOV_TUR.HasValue) { if (DOV_TUR.Value != dal.DOV_TUR) { dal.DOV_TUR = DOV_TUR.Value; } }
            if (Uret_Olcu_Br.HasValue) { if (Uret_Olcu_Br.Value != dal.Uret_Olcu_Br) { dal.Uret_Olcu_Br = Uret_Olcu_Br.Value; } }
            // Bilesenmi and Mamulmu go through the isAssigned() path rather than HasValue. Whether
            // they count as present is decided by that extension, not by a null check on a
            // nullable.
            if (Bilesenmi.isAssigned() && Bilesenmi != dal.Bilesenmi) { dal.Bilesenmi = Bilesenmi; }
            if (Mamulmu.isAssigned() && Mamulmu != dal.Mamulmu) { dal.Mamulmu = Mamulmu; }
            if (Formul_Toplami.HasValue) { if (Formul_Toplami.Value != dal.Formul_Toplami) { dal.Formul_Toplami = Formul_Toplami.Value; } }
            if (Update_Kodu.isAssigned() && Update_Kodu != dal.Update_Kodu) { dal.Update_Kodu = Update_Kodu; }
            if (Max_Iskonto.HasValue) { if (Max_Iskonto.Value != dal.Max_Iskonto) { dal.Max_Iskonto = Max_Iskonto.Value; } }
            if (Eczaci_Kari.HasValue) { if (Eczaci_Kari.Value != dal.Eczaci_Kari) { dal.Eczaci_Kari = Eczaci_Kari.Value; } }
            if (Miktar.HasValue) { if (Miktar.Value != dal.Miktar) { dal.Miktar = Miktar.Value; } }
            if (Mal_Fazlasi.HasValue) { if (Mal_Fazlasi.Value != dal.Mal_Fazlasi) { dal.Mal_Fazlasi = Mal_Fazlasi.Value; } }
            if (Kdv_Tenzil_Oran.HasValue) { if (Kdv_Tenzil_Oran.Value != dal.Kdv_Tenzil_Oran) { dal.Kdv_Tenzil_Oran = Kdv_Tenzil_Oran.Value; } }
            // Kilit and the lock fields further down are plain copies. The method does not look at
            // a lock already set on dal before changing other properties, so a locked target still
            // receives every differing value.
            if (Kilit.isAssigned() && Kilit != dal.Kilit) { dal.Kilit = Kilit; }
            if (Onceki_Kod.isAssigned() && Onceki_Kod != dal.Onceki_Kod) { dal.Onceki_Kod = Onceki_Kod; }
            if (Sonraki_Kod.isAssigned() && Sonraki_Kod != dal.Sonraki_Kod) { dal.Sonraki_Kod = Sonraki_Kod; }
            // Each barcode slot is compared only with its own counterpart. Moving the same barcode
            // from Barkod1 to Barkod2 in the model therefore writes both slots.
            if (Barkod1.isAssigned() && Barkod1 != dal.Barkod1) { dal.Barkod1 = Barkod1; }
            if (Barkod2.isAssigned() && Barkod2 != dal.Barkod2) { dal.Barkod2 = Barkod2; }
            if (Barkod3.isAssigned() && Barkod3 != dal.Barkod3) { dal.Barkod3 = Barkod3; }
            if (Alis_Kdv_Kodu.HasValue) { if (Alis_Kdv_Kodu.Value != dal.Alis_Kdv_Kodu) { dal.Alis_Kdv_Kodu = Alis_Kdv_Kodu.Value; } }
            if (Alis_Fiat1.HasValue) { if (Alis_Fiat1.Value != dal.Alis_Fiat1) { dal.Alis_Fiat1 = Alis_Fiat1.Value; } }
            if (Alis_Fiat2.HasValue) { if (Alis_Fiat2.Value != dal.Alis_Fiat2) { dal.Alis_Fiat2 = Alis_Fiat2.Value; } }
            if (Alis_Fiat3.HasValue) { if (Alis_Fiat3.Value != dal.Alis_Fiat3) { dal.Alis_Fiat3 = Alis_Fiat3.Value; } }
            if (Alis_Fiat4.HasValue) { if (Alis_Fiat4.Value != dal.Alis_Fiat4) { dal.Alis_Fiat4 = Alis_Fiat4.Value; } }
            if (Lot_Size.HasValue) { if (Lot_Size.Value != dal.Lot_Size) { dal.Lot_Size = Lot_Size.Value; } }
            if (Min_Sip_Miktar.HasValue) { if (Min_Sip_Miktar.Value != dal.Min_Sip_Miktar) { dal.Min_Sip_Miktar = Min_Sip_Miktar.Value; } }
            if (Sabit_Sip_Aralik.HasValue) { if (Sabit_Sip_Aralik.Value != dal.Sabit_Sip_Aralik) { dal.Sabit_Sip_Aralik = Sabit_Sip_Aralik.Value; } }
            if (Sip_Politikasi.isAssigned() && Sip_Politikasi != dal.Sip_Politikasi) { dal.Sip_Politikasi = Sip_Politikasi; }
            // The five Ozellik_Kodu and five Opsiyon_Kodu values follow the nullable pattern. Any
            // subset can be sent, and the slots not sent keep their values on dal.
            if (Ozellik_Kodu1.HasValue) { if (Ozellik_Kodu1.Value != dal.Ozellik_Kodu1) { dal.Ozellik_Kodu1 = Ozellik_Kodu1.Value; } }
            if (Ozellik_Kodu2.HasValue) { if (Ozellik_Kodu2.Value != dal.Ozellik_Kodu2) { dal.Ozellik_Kodu2 = Ozellik_Kodu2.Value; } }
            if (Ozellik_Kodu3.HasValue) { if (Ozellik_Kodu3.Value != dal.Ozellik_Kodu3) { dal.Ozellik_Kodu3 = Ozellik_Kodu3.Value; } }
            if (Ozellik_Kodu4.HasValue) { if (Ozellik_Kodu4.Value != dal.Ozellik_Kodu4) { dal.Ozellik_Kodu4 = Ozellik_Kodu4.Value; } }
            if (Ozellik_Kodu5.HasValue) { if (Ozellik_Kodu5.Value != dal.Ozellik_Kodu5) { dal.Ozellik_Kodu5 = Ozellik_Kodu5.Value; } }
            if (Opsiyon_Kodu1.HasValue) { if (Opsiyon_Kodu1.Value != dal.Opsiyon_Kodu1) { dal.Opsiyon_Kodu1 = Opsiyon_Kodu1.Value; } }
            if (Opsiyon_Kodu2.HasValue) { if (Opsiyon_Kodu2.Value != dal.Opsiyon_Kodu2) { dal.Opsiyon_Kodu2 = Opsiyon_Kodu2.Value; } }
            if (Opsiyon_Kodu3.HasValue) { if (Opsiyon_Kodu3.Value != dal.Opsiyon_Kodu3) { dal.Opsiyon_Kodu3 = Opsiyon_Kodu3.Value; } }
            if (Opsiyon_Kodu4.HasValue) { if (Opsiyon_Kodu4.Value != dal.Opsiyon_Kodu4) { dal.Opsiyon_Kodu4 = Opsiyon_Kodu4.Value; } }
            if (Opsiyon_Kodu5.HasValue) { if (Opsiyon_Kodu5.Value != dal.Opsiyon_Kodu5) { dal.Opsiyon_Kodu5 = Opsiyon_Kodu5.Value; } }
            if (Bilesen_Op_Kodu.HasValue) { if (Bilesen_Op_Kodu.Value != dal.Bilesen_Op_Kodu) { dal.Bilesen_Op_Kodu = Bilesen_Op_Kodu.Value; } }
            if (Sip_Ver_Mal.HasValue) { if (Sip_Ver_Mal.Value != dal.Sip_Ver_Mal) { dal.Sip_Ver_Mal = Sip_Ver_Mal.Value; } }
            if (Elde_Bul_Mal.HasValue) { if (Elde_Bul_Mal.Value != dal.Elde_Bul_Mal) { dal.Elde_Bul_Mal = Elde_Bul_Mal.Value; } }
            if (Yil_Tah_Kul_Mik.HasValue) { if (Yil_Tah_Kul_Mik.Value != dal.Yil_Tah_Kul_Mik) { dal.Yil_Tah_Kul_Mik = Yil_Tah_Kul_Mik.Value; } }
            if (Ekon_Sip_Miktar.HasValue) { if (Ekon_Sip_Miktar.Value != dal.Ekon_Sip_Miktar) { dal.Ekon_Sip_Miktar = Ekon_Sip_Miktar.Value; } }
            if (Eski_Recete.isAssigned() && Eski_Recete != dal.Eski_Recete) { dal.Eski_Recete = Eski_Recete; }
            if (Otomatik_Uretim.isAssigned() && Otomatik_Uretim != dal.Otomatik_Uretim) { dal.Otomatik_Uretim = Otomatik_Uretim; }
            if (Alfkod.isAssigned() && Alfkod != dal.Alfkod) { dal.Alfkod = Alfkod; }
            if (SafKod.isAssigned() && SafKod != dal.SafKod) { dal.SafKod = SafKod; }
            if (Kodturu.isAssigned() && Kodturu != dal.Kodturu) { dal.Kodturu = Kodturu; }
            // The spare fields are copied under their own names: the S_ and C_ entries through
            // isAssigned(), and the F_, B_, I_ and L_ entries through HasValue.
            if (S_Yedek1.isAssigned() && S_Yedek1 != dal.S_Yedek1) { dal.S_Yedek1 = S_Yedek1; }
            if (S_Yedek2.isAssigned() && S_Yedek2 != dal.S_Yedek2) { dal.S_Yedek2 = S_Yedek2; }
            if (F_Yedek3.HasValue) { if (F_Yedek3.Value != dal.F_Yedek3) { dal.F_Yedek3 = F_Yedek3.Value; } }
            if (F_Yedek4.HasValue) { if (F_Yedek4.Value != dal.F_Yedek4) { dal.F_Yedek4 = F_Yedek4.Value; } }
            if (C_Yedek5.isAssigned() && C_Yedek5 != dal.C_Yedek5) { dal.C_Yedek5 = C_Yedek5; }
            if (C_Yedek6.isAssigned() && C_Yedek6 != dal.C_Yedek6) { dal.C_Yedek6 = C_Yedek6; }
            if (B_Yedek7.HasValue) { if (B_Yedek7.Value != dal.B_Yedek7) { dal.B_Yedek7 = B_Yedek7.Value; } }
            if (I_Yedek8.HasValue) { if (I_Yedek8.Value != dal.I_Yedek8) { dal.I_Yedek8 = I_Yedek8.Value; } }
            if (L_Yedek9.HasValue) { if (L_Yedek9.Value != dal.L_Yedek9) { dal.L_Yedek9 = L_Yedek9.Value; } }
            // D_YEDEK10 is the one field whose copy is wrapped in try/catch. The guarded block
            // covers both the read of dal.D_YEDEK10 in the comparison and the write to it.
            if (D_YEDEK10.HasValue)
            {
                try
                {
                    if (D_YEDEK10.Value != dal.D_YEDEK10) { dal.D_YEDEK10 = D_YEDEK10.Value; }
                }
                catch
                {
                    // When reading or writing dal.D_YEDEK10 throws, the exception is swallowed and
                    // this model's own D_YEDEK10 is set to DateTime.MinValue. The copy then goes
                    // on with Giris_Seri, so one failing date does not stop the remaining fields.
                    // Code that reads this model afterwards sees DateTime.MinValue instead of the
                    // value that was sent.
                    D_YEDEK10 = DateTime.MinValue;
                }
            }
            // The serial-number settings from Giris_Seri to Seri_Baslangic are copied one by one
            // with no cross-check. A model may change, for example, Seri_Gir_Ot without touching
            // Giris_Seri.
            if (Giris_Seri.isAssigned() && Giris_Seri != dal.Giris_Seri) { dal.Giris_Seri = Giris_Seri; }
            if (Cikis_Seri.isAssigned() && Cikis_Seri != dal.Cikis_Seri) { dal.Cikis_Seri = Cikis_Seri; }
            if (Seri_Bak.isAssigned() && Seri_Bak != dal.Seri_Bak) { dal.Seri_Bak = Seri_Bak; }
            if (Seri_Mik.isAssigned() && Seri_Mik != dal.Seri_Mik) { dal.Seri_Mik = Seri_Mik; }
            if (Seri_Gir_Ot.isAssigned() && Seri_Gir_Ot != dal.Seri_Gir_Ot) { dal.Seri_Gir_Ot = Seri_Gir_Ot; }
            if (Seri_Cik_Ot.isAssigned() && Seri_Cik_Ot != dal.Seri_Cik_Ot) { dal.Seri_Cik_Ot = Seri_Cik_Ot; }
            if (Seri_Baslangic.isAssigned() && Seri_Baslangic != dal.Seri_Baslangic) { dal.Seri_Baslangic = Seri_Baslangic; }
            // FiyatKodu and FiyatSirasi are set independently, so sending only one of them leaves
            // the other as it is on dal.
            if (FiyatKodu.isAssigned() && FiyatKodu != dal.FiyatKodu) { dal.FiyatKodu = FiyatKodu; }
            if (FiyatSirasi.HasValue) { if (FiyatSirasi.Value != dal.FiyatSirasi) { dal.FiyatSirasi = FiyatSirasi.Value; } }
            if (PLANLANACAK.isAssigned() && PLANLANACAK != dal.PLANLANACAK) { dal.PLANLANACAK = PLANLANACAK; }
            if (LOT_SIZECUSTOMER.HasValue) { if (LOT_SIZECUSTOMER.Value != dal.LOT_SIZECUSTOMER) { dal.LOT_SIZECUSTOMER = LOT_SIZECUSTOMER.Value; } }
            if (MIN_SIP_MIKTARCUSTOMER.HasValue) { if (MIN_SIP_MIKTARCUSTOMER.Value != dal.MIN_SIP_MIKTARCUSTOMER) { dal.MIN_SIP_MIKTARCUSTOMER = MIN_SIP_MIKTARCUSTOMER.Value; } }
            if (GUMRUKTARIFEKODU.isAssigned() && GUMRUKTARIFEKODU != dal.GUMRUKTARIFEKODU) { dal.GUMRUKTARIFEKODU = GUMRUKTARIFEKODU; }
            if (ABCKODU.isAssigned() && ABCKODU != dal.ABCKODU) { dal.ABCKODU = ABCKODU; }
            if (PERFORMANSKODU.isAssigned() && PERFORMANSKODU != dal.PERFORMANSKODU) { dal.PERFORMANSKODU = PERFORMANSKODU; }
            if (SATICISIPKILIT.isAssigned() && SATICISIPKILIT != dal.SATICISIPKILIT) { dal.SATICISIPKILIT = SATICISIPKILIT; }
            if (MUSTERISIPKILIT.isAssigned() && MUSTERISIPKILIT != dal.MUSTERISIPKILIT) { dal.MUSTERISIPKILIT = MUSTERISIPKILIT; }
            if (SATINALMAKILIT.isAssigned() && SATINALMAKILIT != dal.SATINALMAKILIT) { dal.SATINALMAKILIT = SATINALMAKILIT; }
            if (SatisKilit.isAssigned() && SatisKilit != dal.SatisKilit) { dal.SatisKilit = SatisKilit; }
            // EN, BOY and GENISLIK are separate nullable values. Each is copied only when it has a
            // value and differs, and nothing derived from them is computed here.
            if (EN.HasValue) { if (EN.Value != dal.EN) { dal.EN = EN.Value; } }
            if (BOY.HasValue) { if (BOY.Value != dal.BOY) { dal.BOY = BOY.Value; } }
            if (GENISLIK.HasValue) { if (GENISLIK.Value != dal.GENISLIK) { dal.GENISLIK = GENISLIK.Value; } }
            if (SIPLIMITVAR.isAssigned() && SIPLIMITVAR != dal.SIPLIMITVAR) { dal.SIPLIMITVAR = SIPLIMITVAR; }
            if (SONSTOKKODU.isAssigned() && SONSTOKKODU != dal.SONSTOKKODU) { dal.SONSTOKKODU = SONSTOKKODU; }
            // OnayTipi uses isAssigned() while OnayNum uses HasValue, so the two approval fields
            // can be updated separately.
            if (OnayTipi.isAssigned() && OnayTipi != dal.OnayTipi) { dal.OnayTipi = OnayTipi; }
            if (OnayNum.HasValue) { if (OnayNum.Value != dal.OnayNum) { dal.OnayNum = OnayNum.Value; } }
            if (FIKTIF_MAM.isAssigned() && FIKTIF_MAM != dal.FIKTIF_MAM) { dal.FIKTIF_MAM = FIKTIF_MAM; }
            if (YAPILANDIR.isAssigned() && YAPILANDIR != dal.YAPILANDIR) { dal.YAPILANDIR = YAPILANDIR; }
            if (SBOMVARMI.isAssigned() && SBOMVARMI != dal.SBOMVARMI) { dal.SBOMVARMI = SBOMVARMI; }
            if (BAGLISTOKKOD.isAssigned() && BAGLISTOKKOD != dal.BAGLISTOKKOD) { dal.BAGLISTOKKOD = BAGLISTOKKOD; }
            if (YapKod.isAssigned() && YapKod != dal.YapKod) { dal.YapKod = YapKod; }
            if (ALISTALTEKKILIT.isAssigned() && ALISTALTEKKILIT != dal.ALISTALTEKKILIT) { dal.ALISTALTEKKILIT = ALISTALTEKKILIT; }
            if (SATISTALTEKKILIT.isAssigned() && SATISTALTEKKILIT != dal.SATISTALTEKKILIT) { dal.SATISTALTEKKILIT = SATISTALTEKKILIT; }
            if (S_Yedek3.isAssigned() && S_Yedek3 != dal.S_Yedek3) { dal.S_Yedek3 = S_Yedek3; }
            // StokMevzuat is the only field converted before use. Its value goes through ToJEnum()
            // and a cast to TStokMevzuatTipi, and that conversion runs a second time for the
            // assignment. Because the comparison is made on TStokMevzuatTipi, a model value that
            // maps to the same member as dal's current one writes nothing.
            if (StokMevzuat.HasValue) { if ((TStokMevzuatTipi)StokMevzuat.Value.ToJEnum() != dal.StokMevzuat) { dal.StokMevzuat = (TStokMevzuatTipi)StokMevzuat.Value.ToJEnum(); } }
            // The copy ends here. A field added to the model reaches dal only if a matching line
            // is added to this method.
            if (OTVTEVKIFAT.isAssigned() && OTVTEVKIFAT != dal.OTVTEVKIFAT) { dal.OTVTEVKIFAT = OTVTEVKIFAT; }
        }
    }
}
