/*
 * Copies customer base data between a COM-side NetOpenX50.CariTemelBilgi object and this REST
 * model, in both directions. ToJson reads every listed property from the COM object into the model
 * without conditions. ToCom writes back only the fields the model carries: value fields when the
 * nullable holds a value, and string fields when the isAssigned extension from NetOpenX.Rest.Utils
 * returns true for them. The three date fields are wrapped in try/catch both ways, so a failing
 * date read or write does not stop the remaining fields from being copied. Name is read by ToJson,
 * but ToCom has no step that writes it.
 */
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using System;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ARPsPrimInfo : global::NetOpenX.Rest.Core.Interface.IModel
    {
        /// <summary>
        /// Dal Static ICariTemelBilgi => DalInfo
        /// </summary>
        /// <param name="dal"></param>
        public void ToJson(NetOpenX50.CariTemelBilgi dal)
        {
            // Each line assigns the COM value directly to the model. ToCom tests the value-type
            // properties with != null and reads them with .Value, so on the model side they are
            // nullable. After ToJson they hold the COM value, except a date whose read threw.
            this.Name = dal.Name;
            this.Sube_Kodu = dal.Sube_Kodu;
            this.ISLETME_KODU = dal.ISLETME_KODU;
            this.CARI_KOD = dal.CARI_KOD;
            this.CARI_TEL = dal.CARI_TEL;
            this.CARI_IL = dal.CARI_IL;
            this.ULKE_KODU = dal.ULKE_KODU;
            this.CARI_ISIM = dal.CARI_ISIM;
            this.CARI_TIP = dal.CARI_TIP;
            this.Grup_Kodu = dal.Grup_Kodu;
            this.RAPOR_KODU1 = dal.RAPOR_KODU1;
            this.Rapor_Kodu2 = dal.Rapor_Kodu2;
            this.RAPOR_KODU3 = dal.RAPOR_KODU3;
            this.RAPOR_KODU4 = dal.RAPOR_KODU4;
            this.RAPOR_KODU5 = dal.RAPOR_KODU5;
            this.CARI_ADRES = dal.CARI_ADRES;
            this.CARI_ILCE = dal.CARI_ILCE;
            this.VERGI_DAIRESI = dal.VERGI_DAIRESI;
            this.VERGI_NUMARASI = dal.VERGI_NUMARASI;
            this.FAX = dal.FAX;
            this.POSTAKODU = dal.POSTAKODU;
            this.DETAY_KODU = dal.DETAY_KODU;
            this.NAKLIYE_KATSAYISI = dal.NAKLIYE_KATSAYISI;
            this.RISK_SINIRI = dal.RISK_SINIRI;
            this.TEMINATI = dal.TEMINATI;
            this.CARISK = dal.CARISK;
            this.CCRISK = dal.CCRISK;
            this.SARISK = dal.SARISK;
            this.SCRISK = dal.SCRISK;
            this.CM_BORCT = dal.CM_BORCT;
            this.CM_ALACT = dal.CM_ALACT;
            // Reading this date from the COM object can raise an exception. The try/catch turns
            // that into a null model field instead of aborting the copy of every field after it.
            try
            {
                this.CM_RAP_TARIH = dal.CM_RAP_TARIH;
            }
            catch
            {
                // A null date here makes ToCom skip this field later. Round-tripping the model
                // will therefore leave the COM object's stored date as it was, rather than writing
                // a placeholder.
                this.CM_RAP_TARIH = null;
            }
            this.KOSULKODU = dal.KOSULKODU;
            this.ISKONTO_ORANI = dal.ISKONTO_ORANI;
            this.VADE_GUNU = dal.VADE_GUNU;
            this.LISTE_FIATI = dal.LISTE_FIATI;
            this.ACIK1 = dal.ACIK1;
            this.ACIK2 = dal.ACIK2;
            this.ACIK3 = dal.ACIK3;
            this.M_KOD = dal.M_KOD;
            this.DOVIZ_TIPI = dal.DOVIZ_TIPI;
            this.DOVIZ_TURU = dal.DOVIZ_TURU;
            this.HESAPTUTMASEKLI = dal.HESAPTUTMASEKLI;
            this.DOVIZLIMI = dal.DOVIZLIMI;
            this.Update_Kodu = dal.Update_Kodu;
            this.Plasiyer_Kodu = dal.Plasiyer_Kodu;
            this.LOKALDEPO = dal.LOKALDEPO;
            this.EMAIL = dal.EMAIL;
            this.WEB = dal.WEB;
            this.KURFARKIBORC = dal.KURFARKIBORC;
            this.KURFARKIALAC = dal.KURFARKIALAC;
            this.S_Yedek1 = dal.S_Yedek1;
            this.S_Yedek2 = dal.S_Yedek2;
            this.F_Yedek1 = dal.F_Yedek1;
            this.F_Yedek2 = dal.F_Yedek2;
            this.C_Yedek1 = dal.C_Yedek1;
            this.C_Yedek2 = dal.C_Yedek2;
            this.B_Yedek1 = dal.B_Yedek1;
            this.I_Yedek1 = dal.I_Yedek1;
            this.L_Yedek1 = dal.L_Yedek1;
            this.FIYATGRUBU = dal.FIYATGRUBU;
            this.KayitYapanKul = dal.KayitYapanKul;
            // Same guard as CM_RAP_TARIH: a failing read of the record date leaves KayitTarihi
            // null, and copying continues with DuzeltmeYapanKul.
            try
            {
                this.KayitTarihi = dal.KayitTarihi;
            }
            catch
            {
                this.KayitTarihi = null;
            }
            this.DuzeltmeYapanKul = dal.DuzeltmeYapanKul;
            // The edit date gets the same treatment, so any of the three dates can end up null
            // independently of the others.
            try
            {
                this.DuzeltmeTarihi = dal.DuzeltmeTarihi;
            }
            catch
            {
                this.DuzeltmeTarihi = null;
            }
            this.ODEMETIPI = dal.ODEMETIPI;
            this.OnayTipi = dal.OnayTipi;
            this.OnayNum = dal.OnayNum;
            this.MUSTERIBAZIKDV = dal.MUSTERIBAZIKDV;
            this.AGIRLIK_ISK = dal.AGIRLIK_ISK;
            this.CARI_TEL2 = dal.CARI_TEL2;
            this.CARI_TEL3 = dal.CARI_TEL3;
            this.FAX2 = dal.FAX2;
            this.GSM1 = dal.GSM1;
            this.GSM2 = dal.GSM2;
            // None of the assignments in ToJson is conditional. Every listed model property is
            // overwritten on each call, including any value the model held before, with the COM
            // object's current value.
            this.GEKAPHESAPLANMASIN = dal.GEKAPHESAPLANMASIN;
        }

        /// <summary>
        /// DalInfo => Dal ICariTemelBilgi
        /// </summary>
        /// <param name="dal"></param>
        public void ToCom(ref NetOpenX50.CariTemelBilgi dal)
        {
            // Value fields are written only when the model's nullable has a value; a null leaves
            // dal's current value in place. For example, a model holding only CARI_KOD "120-01"
            // and RISK_SINIRI 5000 changes just those two properties on dal and leaves everything
            // else untouched. dal is taken by ref, but this method only sets its properties and
            // never replaces the reference itself.
            if (this.Sube_Kodu != null)
            {
                dal.Sube_Kodu = this.Sube_Kodu.Value;
            }

            if (this.ISLETME_KODU != null)
            {
                dal.ISLETME_KODU = this.ISLETME_KODU.Value;
            }

            // String fields use isAssigned as their gate instead of a null check. Whether an empty
            // or whitespace string counts as assigned is decided by that extension method, not
            // here.
            if (this.CARI_KOD.isAssigned())
            {
                dal.CARI_KOD = this.CARI_KOD;
            }

            if (this.CARI_TEL.isAssigned())
            {
                dal.CARI_TEL = this.CARI_TEL;
            }

            if (this.CARI_IL.isAssigned())
            {
                dal.CARI_IL = this.CARI_IL;
            }

            if (this.ULKE_KODU.isAssigned())
            {
                dal.ULKE_KODU = this.ULKE_KODU;
            }

            if (this.CARI_ISIM.isAssigned())
            {
                dal.CARI_ISIM = this.CARI_ISIM;
            }

            if (this.CARI_TIP.isAssigned())
            {
                dal.CARI_TIP = this.CARI_TIP;
            }

            if (this.Grup_Kodu.isAssigned())
            {
                dal.Grup_Kodu = this.Grup_Kodu;
            }

            if (this.RAPOR_KODU1.isAssigned())
            {
                dal.RAPOR_KODU1 = this.RAPOR_KODU1;
            }

            if (this.Rapor_Kodu2.isAssigned())
            {
                dal.Rapor_Kodu2 = this.Rapor_Kodu2;
            }

            if (this.RAPOR_KODU3.isAssigned())
            {
                dal.RAPOR_KODU3 = this.RAPOR_KODU3;
            }

            if (this.RAPOR_KODU4.isAssigned())
            {
                dal.RAPOR_KODU4 = this.RAPOR_KODU4;
            }

            if (this.RAPOR_KODU5.isAssigned())
            {
                dal.RAPOR_KODU5 = this.RAPOR_KODU5;
            }

            if (this.CARI_ADRES.isAssigned())
            {
                dal.CARI_ADRES = this.CARI_ADRES;
            }

            if (this.CARI_ILCE.isAssigned())
            {
                dal.CARI_ILCE = this.CARI_ILCE;
            }

            if (this.VERGI_DAIRESI.isAssigned())
            {
                dal.VERGI_DAIRESI = this.VERGI_DAIRESI;
            }

            if (this.VERGI_NUMARASI.isAssigned())
            {
                dal.VERGI_NUMARASI = this.VERGI_NUMARASI;
            }

            if (this.FAX.isAssigned())
            {
                dal.FAX = this.FAX;
            }

            if (this.POSTAKODU.isAssigned())
            {
                dal.POSTAKODU = this.POSTAKODU;
            }

            // The same null-gated pattern applies to every value-type field below, down to
            // AGIRLIK_ISK. Each one writes .Value only when present.
            if (this.DETAY_KODU != null)
            {
                dal.DETAY_KODU = this.DETAY_KODU.Value;
            }

            if (this.NAKLIYE_KATSAYISI != null)
            {
                dal.NAKLIYE_KATSAYISI = this.NAKLIYE_KATSAYISI.Value;
            }

            if (this.RISK_SINIRI != null)
            {
                dal.RISK_SINIRI = this.RISK_SINIRI.Value;
            }

            if (this.TEMINATI != null)
            {
                dal.TEMINATI = this.TEMINATI.Value;
            }

            if (this.CARISK != null)
            {
                dal.CARISK = this.CARISK.Value;
            }

            if (this.CCRISK != null)
            {
                dal.CCRISK = this.CCRISK.Value;
            }

            if (this.SARISK != null)
            {
                dal.SARISK = this.SARISK.Value;
            }

            if (this.SCRISK != null)
            {
                dal.SCRISK = this.SCRISK.Value;
            }

            if (this.CM_BORCT != null)
            {
                dal.CM_BORCT = this.CM_BORCT.Value;
            }

            if (this.CM_ALACT != null)
            {
                dal.CM_ALACT = this.CM_ALACT.Value;
            }

            // An exception from the COM setter for this date is caught, so the string and value
            // fields after it are still written to dal.
            if (this.CM_RAP_TARIH != null)
            {
                try
                {
                    dal.CM_RAP_TARIH = this.CM_RAP_TARIH.Value;
                }
                catch { this.CM_RAP_TARIH = DateTime.MinValue; }
            }

            // This returns to the string gate in the middle of the value fields. The choice of
            // check follows each property's type on the model, not its position in the list.
            if (this.KOSULKODU.isAssigned())
            {
                dal.KOSULKODU = this.KOSULKODU;
            }

            if (this.ISKONTO_ORANI != null)
            {
                dal.ISKONTO_ORANI = this.ISKONTO_ORANI.Value;
            }

            if (this.VADE_GUNU != null)
            {
                dal.VADE_GUNU = this.VADE_GUNU.Value;
            }

            if (this.LISTE_FIATI != null)
            {
                dal.LISTE_FIATI = this.LISTE_FIATI.Value;
            }

            if (this.ACIK1.isAssigned())
            {
                dal.ACIK1 = this.ACIK1;
            }

            if (this.ACIK2.isAssigned())
            {
                dal.ACIK2 = this.ACIK2;
            }

            if (this.ACIK3.isAssigned())
            {
                dal.ACIK3 = this.ACIK3;
            }

            if (this.M_KOD.isAssigned())
            {
                dal.M_KOD = this.M_KOD;
            }

            if (this.DOVIZ_TIPI != null)
            {
                dal.DOVIZ_TIPI = this.DOVIZ_TIPI.Value;
            }

            if (this.DOVIZ_TURU != null)
            {
                dal.DOVIZ_TURU = this.DOVIZ_TURU.Value;
            }

            if (this.HESAPTUTMASEKLI.isAssigned())
            {
                dal.HESAPTUTMASEKLI = this.HESAPTUTMASEKLI;
            }

            if (this.DOVIZLIMI.isAssigned())
            {
                dal.DOVIZLIMI = this.DOVIZLIMI;
            }

            if (this.Update_Kodu.isAssigned())
            {
                dal.Update_Kodu = this.Update_Kodu;
            }

            if (this.Plasiyer_Kodu.isAssigned())
            {
                dal.Plasiyer_Kodu = this.Plasiyer_Kodu;
            }

            if (this.LOKALDEPO != null)
            {
                dal.LOKALDEPO = this.LOKALDEPO.Value;
            }

            if (this.EMAIL.isAssigned())
            {
                dal.EMAIL = this.EMAIL;
            }

            if (this.WEB.isAssigned())
            {
                dal.WEB = this.WEB;
            }

            if (this.KURFARKIBORC.isAssigned())
            {
                dal.KURFARKIBORC = this.KURFARKIBORC;
            }

            if (this.KURFARKIALAC.isAssigned())
            {
                dal.KURFARKIALAC = this.KURFARKIALAC;
            }

            if (this.S_Yedek1.isAssigned())
            {
                dal.S_Yedek1 = this.S_Yedek1;
            }

            if (this.S_Yedek2.isAssigned())
            {
                dal.S_Yedek2 = this.S_Yedek2;
            }

            if (this.F_Yedek1 != null)
            {
                dal.F_Yedek1 = this.F_Yedek1.Value;
            }

            if (this.F_Yedek2 != null)
            {
                dal.F_Yedek2 = this.F_Yedek2.Value;
            }

            if (this.C_Yedek1.isAssigned())
            {
                dal.C_Yedek1 = this.C_Yedek1;
            }

            if (this.C_Yedek2.isAssigned())
            {
                dal.C_Yedek2 = this.C_Yedek2;
            }

            if (this.B_Yedek1 != null)
            {
                dal.B_Yedek1 = this.B_Yedek1.Value;
            }

            if (this.I_Yedek1 != null)
            {
                dal.I_Yedek1 = this.I_Yedek1.Value;
            }

            if (this.L_Yedek1 != null)
            {
                dal.L_Yedek1 = this.L_Yedek1.Value;
            }

            if (this.FIYATGRUBU.isAssigned())
            {
                dal.FIYATGRUBU = this.FIYATGRUBU;
            }

            if (this.KayitYapanKul.isAssigned())
            {
                dal.KayitYapanKul = this.KayitYapanKul;
            }

            // As with CM_RAP_TARIH, a null KayitTarihi is skipped entirely. A setter failure is
            // caught so DuzeltmeYapanKul and later fields are still copied.
            if (this.KayitTarihi != null)
            {
                try
                {
                    dal.KayitTarihi = this.KayitTarihi.Value;
                }
                catch { this.KayitTarihi = DateTime.MinValue; }
            }

            if (this.DuzeltmeYapanKul.isAssigned())
            {
                dal.DuzeltmeYapanKul = this.DuzeltmeYapanKul;
            }

            // This is the last of the three guarded dates. The remaining fields, from ODEMETIPI
            // onward, have no exception handling.
            if (this.DuzeltmeTarihi != null)
            {
                try
                {
                    dal.DuzeltmeTarihi = this.DuzeltmeTarihi.Value;
                }
                catch { this.DuzeltmeTarihi = DateTime.MinValue; }
            }

            // Outside the three date blocks, an exception from a COM setter is not caught. It
            // leaves ToCom with earlier fields already written to dal and later ones unwritten.
            if (this.ODEMETIPI != null)
            {
                dal.ODEMETIPI = this.ODEMETIPI.Value;
            }

            if (this.OnayTipi.isAssigned())
            {
                dal.OnayTipi = this.OnayTipi;
            }

            if (this.OnayNum != null)
            {
                dal.OnayNum = this.OnayNum.Value;
            }

            if (this.MUSTERIBAZIKDV.isAssigned())
            {
                dal.MUSTERIBAZIKDV = this.MUSTERIBAZIKDV;
            }

            if (this.AGIRLIK_ISK != null)
            {
                dal.AGIRLIK_ISK = this.AGIRLIK_ISK.Value;
            }

            if (this.CARI_TEL2.isAssigned())
            {
                dal.CARI_TEL2 = this.CARI_TEL2;
            }

            if (this.CARI_TEL3.isAssigned())
            {
                dal.CARI_TEL3 = this.CARI_TEL3;
            }

            if (this.FAX2.isAssigned())
            {
                dal.FAX2 = this.FAX2;
            }

            if (this.GSM1.isAssigned())
            {
                dal.GSM1 = this.GSM1;
            }

            if (this.GSM2.isAssigned())
            {
                dal.GSM2 = this.GSM2;
            }

            // This is the final field, in the same order as ToJson. A model filled by ToJson and
            // unchanged will send back every assigned string and every non-null value, apart from
            // Name and any date whose read failed.
            if (this.GEKAPHESAPLANMASIN.isAssigned())
            {
                dal.GEKAPHESAPLANMASIN = this.GEKAPHESAPLANMASIN;
            }
        }
    }
}
