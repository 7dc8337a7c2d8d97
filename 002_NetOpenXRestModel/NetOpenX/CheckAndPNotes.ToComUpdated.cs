/*
 * Copies this model's field values onto a NetOpenX50.CekSenet object, one field at a time. A field
 * is written only when the model holds a value for it and that value differs from the one already
 * on the target. Fields left unset in the model keep whatever the target already had, so the model
 * can carry a partial change. Date fields are copied inside try blocks: a failure there resets the
 * model's own field to DateTime.MinValue, and the copy moves on to the next field.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class CheckAndPNotes : IModel
    {
        #region Methods

        /// <summary>
        /// Reads the model and writes only to members of dal. It never replaces dal itself and
        /// returns nothing. Each line stands alone, so the order of lines does not change which
        /// values end up on dal. An exception thrown outside a try block ends the method, and the
        /// fields before it stay written.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.CekSenet dal)
        {
			// Fields read through Value are checked against null first, and null means dal is left
			// as it is.
			if (Sube_Kodu != null) { if (Sube_Kodu.Value != dal.Sube_Kodu) { dal.Sube_Kodu = Sube_Kodu.Value; } }
			// Fields checked with isAssigned() are written only when that call returns true and
			// the value differs from dal's. Otherwise dal keeps its current value.
			if (SC_NO.isAssigned() && SC_NO != dal.SC_NO) { dal.SC_NO = SC_NO; }
			// If reading, comparing or setting the date throws, dal keeps its old SC_GIRTRH. The
			// model's SC_GIRTRH becomes DateTime.MinValue, so the model no longer holds the value
			// that failed, and the method carries on with the next field.
			if (SC_GIRTRH != null) {try{ if (SC_GIRTRH.Value != dal.SC_GIRTRH) { dal.SC_GIRTRH = SC_GIRTRH.Value; } }catch{ SC_GIRTRH = DateTime.MinValue;  }}
			if (VADETRH != null) {try{ if (VADETRH.Value != dal.VADETRH) { dal.VADETRH = VADETRH.Value; } }catch{ VADETRH = DateTime.MinValue;  }}
			if (SC_CIKTRH != null) {try{ if (SC_CIKTRH.Value != dal.SC_CIKTRH) { dal.SC_CIKTRH = SC_CIKTRH.Value; } }catch{ SC_CIKTRH = DateTime.MinValue;  }}
			if (SC_ODETRH != null) {try{ if (SC_ODETRH.Value != dal.SC_ODETRH) { dal.SC_ODETRH = SC_ODETRH.Value; } }catch{ SC_ODETRH = DateTime.MinValue;  }}
			if (SC_VERENK.isAssigned() && SC_VERENK != dal.SC_VERENK) { dal.SC_VERENK = SC_VERENK; }
			if (SC_ABORCLU.isAssigned() && SC_ABORCLU != dal.SC_ABORCLU) { dal.SC_ABORCLU = SC_ABORCLU; }
			if (AS_C.isAssigned() && AS_C != dal.AS_C) { dal.AS_C = AS_C; }
			if (SC_VERILENK.isAssigned() && SC_VERILENK != dal.SC_VERILENK) { dal.SC_VERILENK = SC_VERILENK; }
			if (SC_VERYCM.isAssigned() && SC_VERYCM != dal.SC_VERYCM) { dal.SC_VERYCM = SC_VERYCM; }
			if (SC_BANKNO.isAssigned() && SC_BANKNO != dal.SC_BANKNO) { dal.SC_BANKNO = SC_BANKNO; }
			if (SC_SONDUR.isAssigned() && SC_SONDUR != dal.SC_SONDUR) { dal.SC_SONDUR = SC_SONDUR; }
			if (SC_YERI.isAssigned() && SC_YERI != dal.SC_YERI) { dal.SC_YERI = SC_YERI; }
			if (RAPOR_KODU.isAssigned() && RAPOR_KODU != dal.RAPOR_KODU) { dal.RAPOR_KODU = RAPOR_KODU; }
			// For example, Tutar holding 150 while dal.Tutar holds 100 writes 150. Holding 100
			// writes nothing, and null leaves 100 in place.
			if (Tutar != null) { if (Tutar.Value != dal.Tutar) { dal.Tutar = Tutar.Value; } }
			if (KURFARKI != null) { if (KURFARKI.Value != dal.KURFARKI) { dal.KURFARKI = KURFARKI.Value; } }
			if (SC_ALB_NO.isAssigned() && SC_ALB_NO != dal.SC_ALB_NO) { dal.SC_ALB_NO = SC_ALB_NO; }
			if (SC_VERB_NO.isAssigned() && SC_VERB_NO != dal.SC_VERB_NO) { dal.SC_VERB_NO = SC_VERB_NO; }
			if (YERI.isAssigned() && YERI != dal.YERI) { dal.YERI = YERI; }
			if (C_NUMARA.isAssigned() && C_NUMARA != dal.C_NUMARA) { dal.C_NUMARA = C_NUMARA; }
			if (Update_Kodu.isAssigned() && Update_Kodu != dal.Update_Kodu) { dal.Update_Kodu = Update_Kodu; }
			// The currency fields DOVTIP and DOVTUT, and the Firmadovtut and Firmadovtip pair
			// below, are copied independently. Setting one does not force the other to be set.
			if (DOVTIP != null) { if (DOVTIP.Value != dal.DOVTIP) { dal.DOVTIP = DOVTIP.Value; } }
			if (DOVTUT != null) { if (DOVTUT.Value != dal.DOVTUT) { dal.DOVTUT = DOVTUT.Value; } }
			if (GIRILDIGIYER != null) { if (GIRILDIGIYER.Value != dal.GIRILDIGIYER) { dal.GIRILDIGIYER = GIRILDIGIYER.Value; } }
			if (Firmadovtut != null) { if (Firmadovtut.Value != dal.Firmadovtut) { dal.Firmadovtut = Firmadovtut.Value; } }
			if (Firmadovtip != null) { if (Firmadovtip.Value != dal.Firmadovtip) { dal.Firmadovtip = Firmadovtip.Value; } }
			if (CEKSERI.isAssigned() && CEKSERI != dal.CEKSERI) { dal.CEKSERI = CEKSERI; }
			if (Plasiyer_Kodu.isAssigned() && Plasiyer_Kodu != dal.Plasiyer_Kodu) { dal.Plasiyer_Kodu = Plasiyer_Kodu; }
			// PLASIYER_TARIH uses the same guarded date pattern as the four dates above. A failure
			// resets only this model field.
			if (PLASIYER_TARIH != null) {try{ if (PLASIYER_TARIH.Value != dal.PLASIYER_TARIH) { dal.PLASIYER_TARIH = PLASIYER_TARIH.Value; } }catch{ PLASIYER_TARIH = DateTime.MinValue;  }}
			if (RAP_KOD.isAssigned() && RAP_KOD != dal.RAP_KOD) { dal.RAP_KOD = RAP_KOD; }
			if (GIRIS_BORDRO.isAssigned() && GIRIS_BORDRO != dal.GIRIS_BORDRO) { dal.GIRIS_BORDRO = GIRIS_BORDRO; }
			if (CIKIS_BORDRO.isAssigned() && CIKIS_BORDRO != dal.CIKIS_BORDRO) { dal.CIKIS_BORDRO = CIKIS_BORDRO; }
			if (Yedek1.isAssigned() && Yedek1 != dal.Yedek1) { dal.Yedek1 = Yedek1; }
			if (Yedek2.isAssigned() && Yedek2 != dal.Yedek2) { dal.Yedek2 = Yedek2; }
			// Yedek3 to Yedek9 have no try block, so an exception from any of them ends the whole
			// method, unlike a failure in a guarded date.
			if (Yedek3 != null) { if (Yedek3.Value != dal.Yedek3) { dal.Yedek3 = Yedek3.Value; } }
			if (Yedek4 != null) { if (Yedek4.Value != dal.Yedek4) { dal.Yedek4 = Yedek4.Value; } }
			if (Yedek5.isAssigned() && Yedek5 != dal.Yedek5) { dal.Yedek5 = Yedek5; }
			if (Yedek6.isAssigned() && Yedek6 != dal.Yedek6) { dal.Yedek6 = Yedek6; }
			if (Yedek8 != null) { if (Yedek8.Value != dal.Yedek8) { dal.Yedek8 = Yedek8.Value; } }
			if (Yedek7 != null) { if (Yedek7.Value != dal.Yedek7) { dal.Yedek7 = Yedek7.Value; } }
			if (Yedek9 != null) { if (Yedek9.Value != dal.Yedek9) { dal.Yedek9 = Yedek9.Value; } }
			// Yedek10 is a guarded date: on failure it becomes DateTime.MinValue in the model, and
			// dal.Yedek10 is not changed.
			if (Yedek10 != null) {try{ if (Yedek10.Value != dal.Yedek10) { dal.Yedek10 = Yedek10.Value; } }catch{ Yedek10 = DateTime.MinValue;  }}
			if (Proje_Kodu.isAssigned() && Proje_Kodu != dal.Proje_Kodu) { dal.Proje_Kodu = Proje_Kodu; }
			if (KayitYapanKul.isAssigned() && KayitYapanKul != dal.KayitYapanKul) { dal.KayitYapanKul = KayitYapanKul; }
			// KayitTarihi and DuzeltmeTarihi both use the guarded date pattern. The user fields
			// beside them are plain isAssigned() copies.
			if (KayitTarihi != null) {try{ if (KayitTarihi.Value != dal.KayitTarihi) { dal.KayitTarihi = KayitTarihi.Value; } }catch{ KayitTarihi = DateTime.MinValue;  }}
			if (DuzeltmeYapanKul.isAssigned() && DuzeltmeYapanKul != dal.DuzeltmeYapanKul) { dal.DuzeltmeYapanKul = DuzeltmeYapanKul; }
			if (DuzeltmeTarihi != null) {try{ if (DuzeltmeTarihi.Value != dal.DuzeltmeTarihi) { dal.DuzeltmeTarihi = DuzeltmeTarihi.Value; } }catch{ DuzeltmeTarihi = DateTime.MinValue;  }}
			if (OnayTipi.isAssigned() && OnayTipi != dal.OnayTipi) { dal.OnayTipi = OnayTipi; }
			if (OnayNum != null) { if (OnayNum.Value != dal.OnayNum) { dal.OnayNum = OnayNum.Value; } }
			if (VONAYNUM != null) { if (VONAYNUM.Value != dal.VONAYNUM) { dal.VONAYNUM = VONAYNUM.Value; } }
			if (VONAYTIPI.isAssigned() && VONAYTIPI != dal.VONAYTIPI) { dal.VONAYTIPI = VONAYTIPI; }
			if (KasaKodu.isAssigned() && KasaKodu != dal.KasaKodu) { dal.KasaKodu = KasaKodu; }
			if (CEK_SUBE.isAssigned() && CEK_SUBE != dal.CEK_SUBE) { dal.CEK_SUBE = CEK_SUBE; }
			if (CEK_IL.isAssigned() && CEK_IL != dal.CEK_IL) { dal.CEK_IL = CEK_IL; }
			if (CEK_ILCE.isAssigned() && CEK_ILCE != dal.CEK_ILCE) { dal.CEK_ILCE = CEK_ILCE; }
			if (IBANNO.isAssigned() && IBANNO != dal.IBANNO) { dal.IBANNO = IBANNO; }
			// YEDEK11 is the last guarded date. Every field after it is copied without a try
			// block.
			if (YEDEK11 != null) {try{ if (YEDEK11.Value != dal.YEDEK11) { dal.YEDEK11 = YEDEK11.Value; } }catch{ YEDEK11 = DateTime.MinValue;  }}
			if (Aciklama1.isAssigned() && Aciklama1 != dal.Aciklama1) { dal.Aciklama1 = Aciklama1; }
			if (Aciklama2.isAssigned() && Aciklama2 != dal.Aciklama2) { dal.Aciklama2 = Aciklama2; }
			if (ACIKLAMA3.isAssigned() && ACIKLAMA3 != dal.ACIKLAMA3) { dal.ACIKLAMA3 = ACIKLAMA3; }
			if (TAHSILODENENTUT != null) { if (TAHSILODENENTUT.Value != dal.TAHSILODENENTUT) { dal.TAHSILODENENTUT = TAHSILODENENTUT.Value; } }
			if (ASILBORCLUTCKIMLIKNO.isAssigned() && ASILBORCLUTCKIMLIKNO != dal.ASILBORCLUTCKIMLIKNO) { dal.ASILBORCLUTCKIMLIKNO = ASILBORCLUTCKIMLIKNO; }
			// Last field copied. No format check is made here, so any assigned value that differs
			// is written as it is.
			if (ASILBORCLUVERGI_NUMARASI.isAssigned() && ASILBORCLUVERGI_NUMARASI != dal.ASILBORCLUVERGI_NUMARASI) { dal.ASILBORCLUVERGI_NUMARASI = ASILBORCLUVERGI_NUMARASI; }
		}

        
        #endregion
    }
}
