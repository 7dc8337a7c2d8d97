/*
 * Copies a partial update from this REST model onto a NetOpenX50 CariTemelBilgi object.
 * ToComUpdated goes through the model's properties in a fixed order and writes one onto the target
 * only when the model carries a value for it and that value differs from what the target already
 * holds. Nullable value properties count as present through HasValue, and the others through the
 * isAssigned() extension from NetOpenX.Rest.Utils. Properties the model does not carry leave the
 * target's value as it was, so a caller can supply only the fields it wants changed.
 */
using NetOpenX.Rest.Utils;
using System;
using NetOpenX50;

namespace NetOpenX.Rest.Model.NetOpenX
{
	public partial class ARPsPrimInfo: global::NetOpenX.Rest.Core.Interface.IModel
	{
        /// <summary>
        /// dal is taken by ref but never reassigned, so the caller's object is changed in place
        /// through its setters. The method returns nothing and does not save or commit anything
        /// itself.
        /// </summary>
        public void ToComUpdated(ref CariTemelBilgi dal)
        {
            // Trace: if Sube_Kodu is null, dal.Sube_Kodu keeps its value; if it is 5 and dal holds
            // 5, the write is skipped; if it is 3 and dal holds 5, dal is set to 3. Every block
            // below follows this same present-then-differs pattern.
            if (Sube_Kodu.HasValue)
            {

				// Comparing first means an unchanged value causes no property write on the target
				// at all.
				if (Sube_Kodu.Value != dal.Sube_Kodu)
				{
					dal.Sube_Kodu = Sube_Kodu.Value;
				}

            }

            // Only the three date blocks catch exceptions. A setter that throws anywhere else ends
            // the method, and every property above it has already been written to dal.
            if (ISLETME_KODU.HasValue)
            {

				if (ISLETME_KODU.Value != dal.ISLETME_KODU)
				{
					dal.ISLETME_KODU = ISLETME_KODU.Value;
				}

            }

            // From here, properties assigned without .Value are tested with isAssigned() instead
            // of HasValue. Apart from that test, the check has the same shape.
            if (CARI_KOD.isAssigned())
            {

				// A property that passes isAssigned() but equals the target's value is skipped,
				// the same as an absent one.
				if (CARI_KOD != dal.CARI_KOD)
				{
					dal.CARI_KOD = CARI_KOD;
				}

            }

            if (CARI_TEL.isAssigned())
            {

				if (CARI_TEL != dal.CARI_TEL)
				{
					dal.CARI_TEL = CARI_TEL;
				}

            }

            if (CARI_IL.isAssigned())
            {

				if (CARI_IL != dal.CARI_IL)
				{
					dal.CARI_IL = CARI_IL;
				}

            }

            if (ULKE_KODU.isAssigned())
            {

				if (ULKE_KODU != dal.ULKE_KODU)
				{
					dal.ULKE_KODU = ULKE_KODU;
				}

            }

            if (CARI_ISIM.isAssigned())
            {

				if (CARI_ISIM != dal.CARI_ISIM)
				{
					dal.CARI_ISIM = CARI_ISIM;
				}

            }

            if (CARI_TIP.isAssigned())
            {

				if (CARI_TIP != dal.CARI_TIP)
				{
					dal.CARI_TIP = CARI_TIP;
				}

            }

            if (Grup_Kodu.isAssigned())
            {

				if (Grup_Kodu != dal.Grup_Kodu)
				{
					dal.Grup_Kodu = Grup_Kodu;
				}

            }

            // The five report codes are copied independently of one another. Rapor_Kodu2 is cased
            // differently from the others on both sides, so its name must keep matching the
            // target's member.
            if (RAPOR_KODU1.isAssigned())
            {

				if (RAPOR_KODU1 != dal.RAPOR_KODU1)
				{
					dal.RAPOR_KODU1 = RAPOR_KODU1;
				}

            }

            if (Rapor_Kodu2.isAssigned())
            {

				if (Rapor_Kodu2 != dal.Rapor_Kodu2)
				{
					dal.Rapor_Kodu2 = Rapor_Kodu2;
				}

            }

            if (RAPOR_KODU3.isAssigned())
            {

				if (RAPOR_KODU3 != dal.RAPOR_KODU3)
				{
					dal.RAPOR_KODU3 = RAPOR_KODU3;
				}

            }

            if (RAPOR_KODU4.isAssigned())
            {

				if (RAPOR_KODU4 != dal.RAPOR_KODU4)
				{
					dal.RAPOR_KODU4 = RAPOR_KODU4;
				}

            }

            if (RAPOR_KODU5.isAssigned())
            {

				if (RAPOR_KODU5 != dal.RAPOR_KODU5)
				{
					dal.RAPOR_KODU5 = RAPOR_KODU5;
				}

            }

            if (CARI_ADRES.isAssigned())
            {

				if (CARI_ADRES != dal.CARI_ADRES)
				{
					dal.CARI_ADRES = CARI_ADRES;
				}

            }

            if (CARI_ILCE.isAssigned())
            {

				if (CARI_ILCE != dal.CARI_ILCE)
				{
					dal.CARI_ILCE = CARI_ILCE;
				}

            }

            if (VERGI_DAIRESI.isAssigned())
            {

				if (VERGI_DAIRESI != dal.VERGI_DAIRESI)
				{
					dal.VERGI_DAIRESI = VERGI_DAIRESI;
				}

            }

            if (VERGI_NUMARASI.isAssigned())
            {

				if (VERGI_NUMARASI != dal.VERGI_NUMARASI)
				{
					dal.VERGI_NUMARASI = VERGI_NUMARASI;
				}

            }

            if (FAX.isAssigned())
            {

				if (FAX != dal.FAX)
				{
					dal.FAX = FAX;
				}

            }

            if (POSTAKODU.isAssigned())
            {

				if (POSTAKODU != dal.POSTAKODU)
				{
					dal.POSTAKODU = POSTAKODU;
				}

            }

            // This returns to HasValue checks. Each one writes .Value, so the target receives a
            // plain value and never null.
            if (DETAY_KODU.HasValue)
            {

				if (DETAY_KODU.Value != dal.DETAY_KODU)
				{
					dal.DETAY_KODU = DETAY_KODU.Value;
				}

            }

            if (NAKLIYE_KATSAYISI.HasValue)
            {

				if (NAKLIYE_KATSAYISI.Value != dal.NAKLIYE_KATSAYISI)
				{
					dal.NAKLIYE_KATSAYISI = NAKLIYE_KATSAYISI.Value;
				}

            }

            // RISK_SINIRI, TEMINATI and the four risk properties after them are each set on their
            // own terms. No check here keeps them consistent with one another.
            if (RISK_SINIRI.HasValue)
            {

				if (RISK_SINIRI.Value != dal.RISK_SINIRI)
				{
					dal.RISK_SINIRI = RISK_SINIRI.Value;
				}

            }

            if (TEMINATI.HasValue)
            {

				if (TEMINATI.Value != dal.TEMINATI)
				{
					dal.TEMINATI = TEMINATI.Value;
				}

            }

            if (CARISK.HasValue)
            {

				if (CARISK.Value != dal.CARISK)
				{
					dal.CARISK = CARISK.Value;
				}

            }

            if (CCRISK.HasValue)
            {

				if (CCRISK.Value != dal.CCRISK)
				{
					dal.CCRISK = CCRISK.Value;
				}

            }

            if (SARISK.HasValue)
            {

				if (SARISK.Value != dal.SARISK)
				{
					dal.SARISK = SARISK.Value;
				}

            }

            if (SCRISK.HasValue)
            {

				if (SCRISK.Value != dal.SCRISK)
				{
					dal.SCRISK = SCRISK.Value;
				}

            }

            if (CM_BORCT.HasValue)
            {

				if (CM_BORCT.Value != dal.CM_BORCT)
				{
					dal.CM_BORCT = CM_BORCT.Value;
				}

            }

            if (CM_ALACT.HasValue)
            {

				if (CM_ALACT.Value != dal.CM_ALACT)
				{
					dal.CM_ALACT = CM_ALACT.Value;
				}

            }

            // Date properties are the only ones wrapped in try/catch. If comparing with or writing
            // dal.CM_RAP_TARIH throws, the exception is swallowed, this property's update is
            // abandoned, and the method carries on with KOSULKODU.
            if (CM_RAP_TARIH.HasValue)
            {

				try
				{
				if (CM_RAP_TARIH.Value != dal.CM_RAP_TARIH)
				{
					dal.CM_RAP_TARIH = CM_RAP_TARIH.Value;
				}
				}
				catch
				{
					// This assigns to the model itself, not to dal. Afterwards the model shows
					// DateTime.MinValue instead of the date the caller supplied.
					this.CM_RAP_TARIH = DateTime.MinValue;
				}

            }

            if (KOSULKODU.isAssigned())
            {

				if (KOSULKODU != dal.KOSULKODU)
				{
					dal.KOSULKODU = KOSULKODU;
				}

            }

            if (ISKONTO_ORANI.HasValue)
            {

				if (ISKONTO_ORANI.Value != dal.ISKONTO_ORANI)
				{
					dal.ISKONTO_ORANI = ISKONTO_ORANI.Value;
				}

            }

            if (VADE_GUNU.HasValue)
            {

				if (VADE_GUNU.Value != dal.VADE_GUNU)
				{
					dal.VADE_GUNU = VADE_GUNU.Value;
				}

            }

            if (LISTE_FIATI.HasValue)
            {

				if (LISTE_FIATI.Value != dal.LISTE_FIATI)
				{
					dal.LISTE_FIATI = LISTE_FIATI.Value;
				}

            }

            if (ACIK1.isAssigned())
            {

				if (ACIK1 != dal.ACIK1)
				{
					dal.ACIK1 = ACIK1;
				}

            }

            if (ACIK2.isAssigned())
            {

				if (ACIK2 != dal.ACIK2)
				{
					dal.ACIK2 = ACIK2;
				}

            }

            if (ACIK3.isAssigned())
            {

				if (ACIK3 != dal.ACIK3)
				{
					dal.ACIK3 = ACIK3;
				}

            }

            if (M_KOD.isAssigned())
            {

				if (M_KOD != dal.M_KOD)
				{
					dal.M_KOD = M_KOD;
				}

            }

            // The currency properties are written in the order shown: DOVIZ_TIPI, then DOVIZ_TURU,
            // HESAPTUTMASEKLI and DOVIZLIMI. Moving these blocks changes the order in which the
            // target receives the writes.
            if (DOVIZ_TIPI.HasValue)
            {

				if (DOVIZ_TIPI.Value != dal.DOVIZ_TIPI)
				{
					dal.DOVIZ_TIPI = DOVIZ_TIPI.Value;
				}

            }

            if (DOVIZ_TURU.HasValue)
            {

				if (DOVIZ_TURU.Value != dal.DOVIZ_TURU)
				{
					dal.DOVIZ_TURU = DOVIZ_TURU.Value;
				}

            }

            if (HESAPTUTMASEKLI.isAssigned())
            {

				if (HESAPTUTMASEKLI != dal.HESAPTUTMASEKLI)
				{
					dal.HESAPTUTMASEKLI = HESAPTUTMASEKLI;
				}

            }

            if (DOVIZLIMI.isAssigned())
            {

				if (DOVIZLIMI != dal.DOVIZLIMI)
				{
					dal.DOVIZLIMI = DOVIZLIMI;
				}

            }

            // Update_Kodu is copied like any other assigned property, and nothing here treats it
            // specially.
            if (Update_Kodu.isAssigned())
            {

				if (Update_Kodu != dal.Update_Kodu)
				{
					dal.Update_Kodu = Update_Kodu;
				}

            }

            if (Plasiyer_Kodu.isAssigned())
            {

				if (Plasiyer_Kodu != dal.Plasiyer_Kodu)
				{
					dal.Plasiyer_Kodu = Plasiyer_Kodu;
				}

            }

            if (LOKALDEPO.HasValue)
            {

				if (LOKALDEPO.Value != dal.LOKALDEPO)
				{
					dal.LOKALDEPO = LOKALDEPO.Value;
				}

            }

            if (EMAIL.isAssigned())
            {

				if (EMAIL != dal.EMAIL)
				{
					dal.EMAIL = EMAIL;
				}

            }

            if (WEB.isAssigned())
            {

				if (WEB != dal.WEB)
				{
					dal.WEB = WEB;
				}

            }

            if (KURFARKIBORC.isAssigned())
            {

				if (KURFARKIBORC != dal.KURFARKIBORC)
				{
					dal.KURFARKIBORC = KURFARKIBORC;
				}

            }

            if (KURFARKIALAC.isAssigned())
            {

				if (KURFARKIALAC != dal.KURFARKIALAC)
				{
					dal.KURFARKIALAC = KURFARKIALAC;
				}

            }

            // The Yedek properties mix isAssigned() and HasValue checks. If one of them changes
            // between a nullable and a non-nullable type on the model, its check here must change
            // with it.
            if (S_Yedek1.isAssigned())
            {

				if (S_Yedek1 != dal.S_Yedek1)
				{
					dal.S_Yedek1 = S_Yedek1;
				}

            }

            if (S_Yedek2.isAssigned())
            {

				if (S_Yedek2 != dal.S_Yedek2)
				{
					dal.S_Yedek2 = S_Yedek2;
				}

            }

            if (F_Yedek1.HasValue)
            {

				if (F_Yedek1.Value != dal.F_Yedek1)
				{
					dal.F_Yedek1 = F_Yedek1.Value;
				}

            }

            if (F_Yedek2.HasValue)
            {

				if (F_Yedek2.Value != dal.F_Yedek2)
				{
					dal.F_Yedek2 = F_Yedek2.Value;
				}

            }

            if (C_Yedek1.isAssigned())
            {

				if (C_Yedek1 != dal.C_Yedek1)
				{
					dal.C_Yedek1 = C_Yedek1;
				}

            }

            if (C_Yedek2.isAssigned())
            {

				if (C_Yedek2 != dal.C_Yedek2)
				{
					dal.C_Yedek2 = C_Yedek2;
				}

            }

            if (B_Yedek1.HasValue)
            {

				if (B_Yedek1.Value != dal.B_Yedek1)
				{
					dal.B_Yedek1 = B_Yedek1.Value;
				}

            }

            if (I_Yedek1.HasValue)
            {

				if (I_Yedek1.Value != dal.I_Yedek1)
				{
					dal.I_Yedek1 = I_Yedek1.Value;
				}

            }

            if (L_Yedek1.HasValue)
            {

				if (L_Yedek1.Value != dal.L_Yedek1)
				{
					dal.L_Yedek1 = L_Yedek1.Value;
				}

            }

            if (FIYATGRUBU.isAssigned())
            {

				if (FIYATGRUBU != dal.FIYATGRUBU)
				{
					dal.FIYATGRUBU = FIYATGRUBU;
				}

            }

            // The user and date properties for record creation and correction are copied only when
            // the caller supplies them. This method never fills them in itself.
            if (KayitYapanKul.isAssigned())
            {

				if (KayitYapanKul != dal.KayitYapanKul)
				{
					dal.KayitYapanKul = KayitYapanKul;
				}

            }

            // KayitTarihi gets the same guard as CM_RAP_TARIH. On failure, the model's own
            // KayitTarihi becomes DateTime.MinValue and the method goes on.
            if (KayitTarihi.HasValue)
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
					this.KayitTarihi = DateTime.MinValue;
				}

            }

            if (DuzeltmeYapanKul.isAssigned())
            {

				if (DuzeltmeYapanKul != dal.DuzeltmeYapanKul)
				{
					dal.DuzeltmeYapanKul = DuzeltmeYapanKul;
				}

            }

            // DuzeltmeTarihi is guarded the same way. A failure here leaves the remaining
            // properties from ODEMETIPI onward still applied.
            if (DuzeltmeTarihi.HasValue)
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
					this.DuzeltmeTarihi = DateTime.MinValue;
				}

            }

            // Numeric properties keep the HasValue form, so an explicit zero on the model is still
            // a value and overwrites a non-zero value on dal.
            if (ODEMETIPI.HasValue)
            {

				if (ODEMETIPI.Value != dal.ODEMETIPI)
				{
					dal.ODEMETIPI = ODEMETIPI.Value;
				}

            }

            if (OnayTipi.isAssigned())
            {

				if (OnayTipi != dal.OnayTipi)
				{
					dal.OnayTipi = OnayTipi;
				}

            }

            if (OnayNum.HasValue)
            {

				if (OnayNum.Value != dal.OnayNum)
				{
					dal.OnayNum = OnayNum.Value;
				}

            }

            if (MUSTERIBAZIKDV.isAssigned())
            {

				if (MUSTERIBAZIKDV != dal.MUSTERIBAZIKDV)
				{
					dal.MUSTERIBAZIKDV = MUSTERIBAZIKDV;
				}

            }

            if (AGIRLIK_ISK.HasValue)
            {

				if (AGIRLIK_ISK.Value != dal.AGIRLIK_ISK)
				{
					dal.AGIRLIK_ISK = AGIRLIK_ISK.Value;
				}

            }

            // The second and third phone numbers, the second fax and both GSM numbers are
            // independent of CARI_TEL and FAX above. Setting one does not clear or change the
            // others.
            if (CARI_TEL2.isAssigned())
            {

				if (CARI_TEL2 != dal.CARI_TEL2)
				{
					dal.CARI_TEL2 = CARI_TEL2;
				}

            }

            if (CARI_TEL3.isAssigned())
            {

				if (CARI_TEL3 != dal.CARI_TEL3)
				{
					dal.CARI_TEL3 = CARI_TEL3;
				}

            }

            if (FAX2.isAssigned())
            {

				if (FAX2 != dal.FAX2)
				{
					dal.FAX2 = FAX2;
				}

            }

            if (GSM1.isAssigned())
            {

				if (GSM1 != dal.GSM1)
				{
					dal.GSM1 = GSM1;
				}

            }

            if (GSM2.isAssigned())
            {

				if (GSM2 != dal.GSM2)
				{
					dal.GSM2 = GSM2;
				}

            }

            // GEKAPHESAPLANMASIN is the last property applied. A property added to the model
            // reaches dal only if a matching block is added to this method.
            if (GEKAPHESAPLANMASIN.isAssigned())
            {

				if (GEKAPHESAPLANMASIN != dal.GEKAPHESAPLANMASIN)
				{
					dal.GEKAPHESAPLANMASIN = GEKAPHESAPLANMASIN;
				}

            }

        }
	}
}
