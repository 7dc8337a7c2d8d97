/*
 * Copies the values of a check and promissory note model onto a CekSenet object from the
 * NetOpenX50 library, one field at a time. Nullable fields are copied only when they hold a value,
 * and text fields only when the isAssigned extension accepts them, so anything left out keeps
 * whatever the target already had. Date fields are guarded: if writing one to the target throws,
 * this model's own field is set to DateTime.MinValue and the copy carries on with the next field.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX50;
using NetOpenX.Rest.Utils;
using System;

namespace NetOpenX.Rest.Model.NetOpenX
{
    #region CheckAndPromissoryNotes
    public partial class CheckAndPNotes : IModel
    {
        /// <summary>
        /// The caller supplies an existing CekSenet, and the method writes into it without ever
        /// replacing it. A null value or an unassigned string on this model therefore means "leave
        /// unchanged", not "clear".
        /// </summary>
        public void ToCom(ref CekSenet dal)
        {
            // Value-type fields are tested against null and unwrapped with .Value. For example, a
            // null Sube_Kodu skips this line and the target keeps its own value.
            if (Sube_Kodu != null) { dal.Sube_Kodu = Sube_Kodu.Value; };
            // Text fields use the isAssigned check instead of a null test, so what counts as
            // skippable text depends on that helper.
            if (SC_NO.isAssigned()) { dal.SC_NO = SC_NO; };
            // If the target rejects the date, the exception is swallowed. This model's SC_GIRTRH
            // becomes DateTime.MinValue while the target keeps its previous date, so a failed copy
            // changes the model itself.
            if (SC_GIRTRH != null) { try { dal.SC_GIRTRH = SC_GIRTRH.Value; } catch { SC_GIRTRH = DateTime.MinValue; } };
            if (VADETRH != null) { try { dal.VADETRH = VADETRH.Value; } catch { VADETRH = DateTime.MinValue; } };
            if (SC_CIKTRH != null) { try { dal.SC_CIKTRH = SC_CIKTRH.Value; } catch { SC_CIKTRH = DateTime.MinValue; } };
            if (SC_ODETRH != null) { try { dal.SC_ODETRH = SC_ODETRH.Value; } catch { SC_ODETRH = DateTime.MinValue; } };
            if (SC_VERENK.isAssigned()) { dal.SC_VERENK = SC_VERENK; };
            if (SC_ABORCLU.isAssigned()) { dal.SC_ABORCLU = SC_ABORCLU; };
            if (AS_C.isAssigned()) { dal.AS_C = AS_C; };
            if (SC_VERILENK.isAssigned()) { dal.SC_VERILENK = SC_VERILENK; };
            if (SC_VERYCM.isAssigned()) { dal.SC_VERYCM = SC_VERYCM; };
            if (SC_BANKNO.isAssigned()) { dal.SC_BANKNO = SC_BANKNO; };
            if (SC_SONDUR.isAssigned()) { dal.SC_SONDUR = SC_SONDUR; };
            if (SC_YERI.isAssigned()) { dal.SC_YERI = SC_YERI; };
            if (RAPOR_KODU.isAssigned()) { dal.RAPOR_KODU = RAPOR_KODU; };
            // Amount and type fields have no try/catch. An exception from one of these setters
            // leaves ToCom at once, with the fields above it already written and those below it
            // untouched.
            if (Tutar != null) { dal.Tutar = Tutar.Value; };
            if (KURFARKI != null) { dal.KURFARKI = KURFARKI.Value; };
            if (SC_ALB_NO.isAssigned()) { dal.SC_ALB_NO = SC_ALB_NO; };
            if (SC_VERB_NO.isAssigned()) { dal.SC_VERB_NO = SC_VERB_NO; };
            if (YERI.isAssigned()) { dal.YERI = YERI; };
            if (C_NUMARA.isAssigned()) { dal.C_NUMARA = C_NUMARA; };
            if (Update_Kodu.isAssigned()) { dal.Update_Kodu = Update_Kodu; };
            if (DOVTIP != null) { dal.DOVTIP = DOVTIP.Value; };
            if (DOVTUT != null) { dal.DOVTUT = DOVTUT.Value; };
            if (GIRILDIGIYER != null) { dal.GIRILDIGIYER = GIRILDIGIYER.Value; };
            if (Firmadovtut != null) { dal.Firmadovtut = Firmadovtut.Value; };
            if (Firmadovtip != null) { dal.Firmadovtip = Firmadovtip.Value; };
            if (CEKSERI.isAssigned()) { dal.CEKSERI = CEKSERI; };
            if (Plasiyer_Kodu.isAssigned()) { dal.Plasiyer_Kodu = Plasiyer_Kodu; };
            // Same guarded date pattern as above: a failing write resets only this model's
            // PLASIYER_TARIH and does not stop the copy.
            if (PLASIYER_TARIH != null) { try { dal.PLASIYER_TARIH = PLASIYER_TARIH.Value; } catch { PLASIYER_TARIH = DateTime.MinValue; } };
            if (RAP_KOD.isAssigned()) { dal.RAP_KOD = RAP_KOD; };
            if (GIRIS_BORDRO.isAssigned()) { dal.GIRIS_BORDRO = GIRIS_BORDRO; };
            if (CIKIS_BORDRO.isAssigned()) { dal.CIKIS_BORDRO = CIKIS_BORDRO; };
            if (Yedek1.isAssigned()) { dal.Yedek1 = Yedek1; };
            if (Yedek2.isAssigned()) { dal.Yedek2 = Yedek2; };
            // Among the Yedek fields, 3, 4, 7, 8 and 9 use the nullable test, and 1, 2, 5 and 6
            // use isAssigned.
            if (Yedek3 != null) { dal.Yedek3 = Yedek3.Value; };
            if (Yedek4 != null) { dal.Yedek4 = Yedek4.Value; };
            if (Yedek5.isAssigned()) { dal.Yedek5 = Yedek5; };
            if (Yedek6.isAssigned()) { dal.Yedek6 = Yedek6; };
            if (Yedek8 != null) { dal.Yedek8 = Yedek8.Value; };
            if (Yedek7 != null) { dal.Yedek7 = Yedek7.Value; };
            if (Yedek9 != null) { dal.Yedek9 = Yedek9.Value; };
            // Yedek10 and YEDEK11 are the only reserve fields copied as guarded dates.
            if (Yedek10 != null) { try { dal.Yedek10 = Yedek10.Value; } catch { Yedek10 = DateTime.MinValue; } };
            if (Proje_Kodu.isAssigned()) { dal.Proje_Kodu = Proje_Kodu; };
            if (KayitYapanKul.isAssigned()) { dal.KayitYapanKul = KayitYapanKul; };
            // The record and correction timestamps follow the guarded date rule, so a rejected
            // value resets the field on this model.
            if (KayitTarihi != null) { try { dal.KayitTarihi = KayitTarihi.Value; } catch { KayitTarihi = DateTime.MinValue; } };
            if (DuzeltmeYapanKul.isAssigned()) { dal.DuzeltmeYapanKul = DuzeltmeYapanKul; };
            if (DuzeltmeTarihi != null) { try { dal.DuzeltmeTarihi = DuzeltmeTarihi.Value; } catch { DuzeltmeTarihi = DateTime.MinValue; } };
            if (OnayTipi.isAssigned()) { dal.OnayTipi = OnayTipi; };
            if (OnayNum != null) { dal.OnayNum = OnayNum.Value; };
            if (VONAYNUM != null) { dal.VONAYNUM = VONAYNUM.Value; };
            if (VONAYTIPI.isAssigned()) { dal.VONAYTIPI = VONAYTIPI; };
            if (KasaKodu.isAssigned()) { dal.KasaKodu = KasaKodu; };
            if (CEK_SUBE.isAssigned()) { dal.CEK_SUBE = CEK_SUBE; };
            if (CEK_IL.isAssigned()) { dal.CEK_IL = CEK_IL; };
            if (CEK_ILCE.isAssigned()) { dal.CEK_ILCE = CEK_ILCE; };
            if (IBANNO.isAssigned()) { dal.IBANNO = IBANNO; };
            if (YEDEK11 != null) { try { dal.YEDEK11 = YEDEK11.Value; } catch { YEDEK11 = DateTime.MinValue; } };
            if (Aciklama1.isAssigned()) { dal.Aciklama1 = Aciklama1; };
            if (Aciklama2.isAssigned()) { dal.Aciklama2 = Aciklama2; };
            if (ACIKLAMA3.isAssigned()) { dal.ACIKLAMA3 = ACIKLAMA3; };
            if (TAHSILODENENTUT != null) { dal.TAHSILODENENTUT = TAHSILODENENTUT.Value; };
            if (ASILBORCLUTCKIMLIKNO.isAssigned()) { dal.ASILBORCLUTCKIMLIKNO = ASILBORCLUTCKIMLIKNO; };
            if (ASILBORCLUVERGI_NUMARASI.isAssigned()) { dal.ASILBORCLUVERGI_NUMARASI = ASILBORCLUVERGI_NUMARASI; };
        }
    }
    #endregion
}
