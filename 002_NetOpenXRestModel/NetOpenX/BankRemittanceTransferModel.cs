/*
 * Copies the values held by a BankRemittanceTransfer onto a NetOpenX50.BankaLogTra object that the
 * caller supplies, property by property under matching names, all in the single method ToCom. A
 * property is written only when the model holds a value for it. Fields tested with
 * UtiliyExtentions.isAssigned are copied without a cast, and the rest are tested against null and
 * then cast to int, double or DateTime. A field with no value leaves the target's property as it
 * already was, so a target can be partly filled beforehand and only the supplied fields overwrite
 * it. Date fields are written inside try/catch blocks: on any exception the write is skipped and
 * the model's own field is reset to DateTime.MinValue.
 */
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Interface;
using System;

using NetOpenX.Rest.Core.Models.Attributes;
namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class BankRemittanceTransfer : IModel
    {
        /// <summary>
        /// Fills dal in place and returns nothing. The method never assigns dal itself, so the
        /// caller's variable still refers to the same object afterwards. Each guarded write stands
        /// alone, so a skipped value does not stop the ones after it. The model is changed only
        /// where a date write fails, so repeating the call writes the same values unless such a
        /// reset happened in between.
        /// </summary>
        public void ToCom(ref NetOpenX50.BankaLogTra dal)
        {
            // Values tested with isAssigned are copied without any cast, so the model's field and
            // the target property must have assignable types. When isAssigned returns false, the
            // target keeps its previous value.
            if (UtiliyExtentions.isAssigned(BA))
                dal.BA = BA;

            // A null here leaves dal.IslemTipi untouched. A value such as 3 is unwrapped by the
            // cast and written as 3.
            if (IslemTipi != null)
                dal.IslemTipi = (int)IslemTipi;

            if (UtiliyExtentions.isAssigned(ReferansNo))
                dal.ReferansNo = ReferansNo;

            if (YerTipi != null)
                dal.YerTipi = (int)YerTipi;

            if (UtiliyExtentions.isAssigned(TersKayit))
                dal.TersKayit = TersKayit;

            if (UtiliyExtentions.isAssigned(TersReferansNo))
                dal.TersReferansNo = TersReferansNo;

            if (UtiliyExtentions.isAssigned(NetHesKodu))
                dal.NetHesKodu = NetHesKodu;

            if (UtiliyExtentions.isAssigned(KarsiHesKod))
                dal.KarsiHesKod = KarsiHesKod;

            if (UtiliyExtentions.isAssigned(KarsiBankaKodu))
                dal.KarsiBankaKodu = KarsiBankaKodu;

            if (UtiliyExtentions.isAssigned(KarsiSubeKodu))
                dal.KarsiSubeKodu = KarsiSubeKodu;

            if (UtiliyExtentions.isAssigned(KarsiBankaHesNo))
                dal.KarsiBankaHesNo = KarsiBankaHesNo;

            if (UtiliyExtentions.isAssigned(DekontNo))
                dal.DekontNo = DekontNo;

            // Amounts are unwrapped to double, so a Tutar of 1500.25 is written as 1500.25. A null
            // Tutar leaves dal.Tutar at whatever it held before, which is not the same as writing
            // 0.
            if (Tutar != null)
                dal.Tutar = (double)Tutar;

            if (DovizTipi != null)
                dal.DovizTipi = (int)DovizTipi;

            if (DovizTutar != null)
                dal.DovizTutar = (double)DovizTutar;

            if (KarsiDovizTipi != null)
                dal.KarsiDovizTipi = (int)KarsiDovizTipi;

            if (KarsiDovizTutar != null)
                dal.KarsiDovizTutar = (double)KarsiDovizTutar;

            if (UtiliyExtentions.isAssigned(GelGidBA))
                dal.GelGidBA = GelGidBA;

            if (UtiliyExtentions.isAssigned(GelGidMuhKodu))
                dal.GelGidMuhKodu = GelGidMuhKodu;

            if (GelGidTutar != null)
                dal.GelGidTutar = (double)GelGidTutar;

            if (GelGidDovizTipi != null)
                dal.GelGidDovizTipi = (int)GelGidDovizTipi;

            if (GelGidDovizTutar != null)
                dal.GelGidDovizTutar = (double)GelGidDovizTutar;

            if (UtiliyExtentions.isAssigned(GelGidNetHesKodu))
                dal.GelGidNetHesKodu = GelGidNetHesKodu;

            if (UtiliyExtentions.isAssigned(GelGidProjeKodu))
                dal.GelGidProjeKodu = GelGidProjeKodu;

            if (UtiliyExtentions.isAssigned(GelGidMuhRefKod))
                dal.GelGidMuhRefKod = GelGidMuhRefKod;

            if (UtiliyExtentions.isAssigned(VergiBA1))
                dal.VergiBA1 = VergiBA1;

            if (UtiliyExtentions.isAssigned(VergiMuhKodu1))
                dal.VergiMuhKodu1 = VergiMuhKodu1;

            if (VergiTutar1 != null)
                dal.VergiTutar1 = (double)VergiTutar1;

            if (VergiDovizTipi1 != null)
                dal.VergiDovizTipi1 = (int)VergiDovizTipi1;

            if (VergiDovizTutar1 != null)
                dal.VergiDovizTutar1 = (double)VergiDovizTutar1;

            // Sube_Kodu is handled like the other numeric fields: a value of 0 is still non-null
            // and is written, so only null skips it.
            if (Sube_Kodu != null)
                dal.Sube_Kodu = (int)Sube_Kodu;

            // Unlike the numeric fields, each date write is wrapped in try/catch, and the catch
            // takes any exception, whether it comes from the cast or from the assignment to dal.
            if (BnkOpTarih != null)
            {
                try
                {
                   dal.BnkOpTarih = (DateTime)BnkOpTarih;
                }
                catch
                {
                    // After a failed write, dal.BnkOpTarih keeps its earlier value while the
                    // model's BnkOpTarih becomes DateTime.MinValue, so the model no longer holds
                    // the date it had. A second ToCom call would then try to write
                    // DateTime.MinValue instead.
                    BnkOpTarih = DateTime.MinValue;
                }
            }

            // VadeTarih follows the same pattern: it is written when non-null and replaced by
            // DateTime.MinValue in the model if the write throws.
            if (VadeTarih != null)
            {
                try
                {
                   dal.VadeTarih = (DateTime)VadeTarih;
                }
                catch
                {
                    VadeTarih = DateTime.MinValue;
                }
            }

            if (EffektifTarih != null)
            {
                try
                {
                   dal.EffektifTarih = (DateTime)EffektifTarih;
                }
                catch
                {
                    EffektifTarih = DateTime.MinValue;
                }
            }

            if (FaizOran != null)
                dal.FaizOran = (double)FaizOran;

            if (UtiliyExtentions.isAssigned(Aciklama))
                dal.Aciklama = Aciklama;

            if (UtiliyExtentions.isAssigned(KarsiAciklama))
                dal.KarsiAciklama = KarsiAciklama;

            if (UtiliyExtentions.isAssigned(YevAciklama))
                dal.YevAciklama = YevAciklama;

            if (UtiliyExtentions.isAssigned(ProjeKodu))
                dal.ProjeKodu = ProjeKodu;

            if (UtiliyExtentions.isAssigned(PlasiyerKodu))
                dal.PlasiyerKodu = PlasiyerKodu;

            if (UtiliyExtentions.isAssigned(MuhRefKod))
                dal.MuhRefKod = MuhRefKod;

            if (HesapTipi != null)
                dal.HesapTipi = (int)HesapTipi;

            if (UtiliyExtentions.isAssigned(KayitYapanKul))
                dal.KayitYapanKul = KayitYapanKul;

            // KayitTarihi uses the same guarded date write. Its position between KayitYapanKul and
            // the Yedek fields carries no dependency, because no write here reads another field.
            if (KayitTarihi != null)
            {
                try
                {
                   dal.KayitTarihi = (DateTime)KayitTarihi;
                }
                catch
                {
                    KayitTarihi = DateTime.MinValue;
                }
            }

            if (UtiliyExtentions.isAssigned(Yedek1))
                dal.Yedek1 = Yedek1;

            if (UtiliyExtentions.isAssigned(Yedek2))
                dal.Yedek2 = Yedek2;

            // The Yedek fields do not share a type. Yedek1, Yedek2, Yedek15 and Yedek16 are copied
            // as they are, Yedek3 to Yedek6 are cast to int, Yedek7 to Yedek10 to double, and
            // YEDEK11 to Yedek14 to DateTime.
            if (Yedek3 != null)
                dal.Yedek3 = (int)Yedek3;

            if (UtiliyExtentions.isAssigned(OnayTipi))
                dal.OnayTipi = OnayTipi;

            if (OnayNum != null)
                dal.OnayNum = (int)OnayNum;

            if (UtiliyExtentions.isAssigned(KarsiIbanNo))
                dal.KarsiIbanNo = KarsiIbanNo;

            if (UtiliyExtentions.isAssigned(Belge_Turu))
                dal.Belge_Turu = Belge_Turu;

            if (UtiliyExtentions.isAssigned(VergiNetHesKodu1))
                dal.VergiNetHesKodu1 = VergiNetHesKodu1;

            if (UtiliyExtentions.isAssigned(VergiProjeKodu1))
                dal.VergiProjeKodu1 = VergiProjeKodu1;

            if (UtiliyExtentions.isAssigned(VergiMuhRefKod1))
                dal.VergiMuhRefKod1 = VergiMuhRefKod1;

            if (UtiliyExtentions.isAssigned(Entegrefkey))
                dal.Entegrefkey = Entegrefkey;

            if (UtiliyExtentions.isAssigned(VergiBA2))
                dal.VergiBA2 = VergiBA2;

            if (UtiliyExtentions.isAssigned(VergiMuhKodu2))
                dal.VergiMuhKodu2 = VergiMuhKodu2;

            if (VergiTutar2 != null)
                dal.VergiTutar2 = (double)VergiTutar2;

            if (VergiDovizTipi2 != null)
                dal.VergiDovizTipi2 = (int)VergiDovizTipi2;

            if (VergiDovizTutar2 != null)
                dal.VergiDovizTutar2 = (double)VergiDovizTutar2;

            if (UtiliyExtentions.isAssigned(VergiNetHesKodu2))
                dal.VergiNetHesKodu2 = VergiNetHesKodu2;

            if (UtiliyExtentions.isAssigned(VergiProjeKodu2))
                dal.VergiProjeKodu2 = VergiProjeKodu2;

            if (UtiliyExtentions.isAssigned(VergiMuhRefKod2))
                dal.VergiMuhRefKod2 = VergiMuhRefKod2;

            if (UtiliyExtentions.isAssigned(YedMasBA1))
                dal.YedMasBA1 = YedMasBA1;

            if (UtiliyExtentions.isAssigned(YedMasMuhKodu1))
                dal.YedMasMuhKodu1 = YedMasMuhKodu1;

            if (YedMasTutar1 != null)
                dal.YedMasTutar1 = (double)YedMasTutar1;

            if (YedMasDovizTipi1 != null)
                dal.YedMasDovizTipi1 = (int)YedMasDovizTipi1;

            if (YedMasDovizTutar1 != null)
                dal.YedMasDovizTutar1 = (double)YedMasDovizTutar1;

            if (UtiliyExtentions.isAssigned(YedMasNetHesKodu1))
                dal.YedMasNetHesKodu1 = YedMasNetHesKodu1;

            if (UtiliyExtentions.isAssigned(YedMasProjeKodu1))
                dal.YedMasProjeKodu1 = YedMasProjeKodu1;

            if (UtiliyExtentions.isAssigned(YedMasMuhRefKod1))
                dal.YedMasMuhRefKod1 = YedMasMuhRefKod1;

            if (UtiliyExtentions.isAssigned(YedMasBA2))
                dal.YedMasBA2 = YedMasBA2;

            if (UtiliyExtentions.isAssigned(YedMasMuhKodu2))
                dal.YedMasMuhKodu2 = YedMasMuhKodu2;

            if (YedMasTutar2 != null)
                dal.YedMasTutar2 = (double)YedMasTutar2;

            if (YedMasDovizTipi2 != null)
                dal.YedMasDovizTipi2 = (int)YedMasDovizTipi2;

            if (YedMasDovizTutar2 != null)
                dal.YedMasDovizTutar2 = (double)YedMasDovizTutar2;

            if (UtiliyExtentions.isAssigned(YedMasNetHesKodu2))
                dal.YedMasNetHesKodu2 = YedMasNetHesKodu2;

            if (UtiliyExtentions.isAssigned(YedMasProjeKodu2))
                dal.YedMasProjeKodu2 = YedMasProjeKodu2;

            if (UtiliyExtentions.isAssigned(YedMasMuhRefKod2))
                dal.YedMasMuhRefKod2 = YedMasMuhRefKod2;

            if (Yedek4 != null)
                dal.Yedek4 = (int)Yedek4;

            if (Yedek5 != null)
                dal.Yedek5 = (int)Yedek5;

            if (Yedek6 != null)
                dal.Yedek6 = (int)Yedek6;

            if (Yedek7 != null)
                dal.Yedek7 = (double)Yedek7;

            if (Yedek8 != null)
                dal.Yedek8 = (double)Yedek8;

            if (Yedek9 != null)
                dal.Yedek9 = (double)Yedek9;

            if (Yedek10 != null)
                dal.Yedek10 = (double)Yedek10;

            // This property is spelled YEDEK11 on both the model and dal, unlike the mixed-case
            // Yedek names around it.
            if (YEDEK11 != null)
            {
                try
                {
                   dal.YEDEK11 = (DateTime)YEDEK11;
                }
                catch
                {
                    YEDEK11 = DateTime.MinValue;
                }
            }

            if (Yedek12 != null)
            {
                try
                {
                   dal.Yedek12 = (DateTime)Yedek12;
                }
                catch
                {
                    Yedek12 = DateTime.MinValue;
                }
            }

            if (Yedek13 != null)
            {
                try
                {
                   dal.Yedek13 = (DateTime)Yedek13;
                }
                catch
                {
                    Yedek13 = DateTime.MinValue;
                }
            }

            // On failure only Yedek14 on the model is reset. Dates already written to dal in
            // earlier blocks stay written.
            if (Yedek14 != null)
            {
                try
                {
                   dal.Yedek14 = (DateTime)Yedek14;
                }
                catch
                {
                    Yedek14 = DateTime.MinValue;
                }
            }

            if (UtiliyExtentions.isAssigned(Yedek15))
                dal.Yedek15 = Yedek15;

            if (UtiliyExtentions.isAssigned(Yedek16))
                dal.Yedek16 = Yedek16;

            // MasrafTekCok is cast to int like Taksit and Donem below: a null skips it, and any
            // value, including 0, is written.
            if (MasrafTekCok != null)
                dal.MasrafTekCok = (int)MasrafTekCok;

            if (UtiliyExtentions.isAssigned(Kaynak))
                dal.Kaynak = Kaynak;

            if (LiborOran != null)
                dal.LiborOran = (double)LiborOran;

            if (SpreadOran != null)
                dal.SpreadOran = (double)SpreadOran;

            if (UtiliyExtentions.isAssigned(Ihracat))
                dal.Ihracat = Ihracat;

            // Taksit, Donem and HangiTaksit go through int, while TaksitTutar, TaksitDovTutar,
            // KalanTutar and KalanDovTutar go through double. None of these values is computed
            // from another here, so any consistency between them depends on the values placed on
            // the model.
            if (Taksit != null)
                dal.Taksit = (int)Taksit;

            if (Donem != null)
                dal.Donem = (int)Donem;

            if (TaksitTutar != null)
                dal.TaksitTutar = (double)TaksitTutar;

            if (TaksitDovTutar != null)
                dal.TaksitDovTutar = (double)TaksitDovTutar;

            if (KalanTutar != null)
                dal.KalanTutar = (double)KalanTutar;

            if (KalanDovTutar != null)
                dal.KalanDovTutar = (double)KalanDovTutar;

            if (HangiTaksit != null)
                dal.HangiTaksit = (int)HangiTaksit;

            if (UtiliyExtentions.isAssigned(BasitFaizKullan))
                dal.BasitFaizKullan = BasitFaizKullan;

            if (UtiliyExtentions.isAssigned(OdePlan))
                dal.OdePlan = OdePlan;

            if (UtiliyExtentions.isAssigned(FaizVergiDahil))
                dal.FaizVergiDahil = FaizVergiDahil;

            if (UtiliyExtentions.isAssigned(CezaBA))
                dal.CezaBA = CezaBA;

            if (UtiliyExtentions.isAssigned(CezaMuhKodu))
                dal.CezaMuhKodu = CezaMuhKodu;

            if (CezaTutar != null)
                dal.CezaTutar = (double)CezaTutar;

            if (CezaDovizTipi != null)
                dal.CezaDovizTipi = (int)CezaDovizTipi;

            if (CezaDovizTutar != null)
                dal.CezaDovizTutar = (double)CezaDovizTutar;

            if (UtiliyExtentions.isAssigned(CezaNetHesKodu))
                dal.CezaNetHesKodu = CezaNetHesKodu;

            if (UtiliyExtentions.isAssigned(CezaProjeKodu))
                dal.CezaProjeKodu = CezaProjeKodu;

            if (UtiliyExtentions.isAssigned(CezaMuhRefKod))
                dal.CezaMuhRefKod = CezaMuhRefKod;

            // CezaOrani, like FaizOran, LiborOran and SpreadOran, is cast to double and written
            // unchanged, so a rate is passed in whatever scale the model holds it, with no
            // conversion here.
            if (CezaOrani != null)
                dal.CezaOrani = (double)CezaOrani;

            if (UtiliyExtentions.isAssigned(ErkenKapatilmis))
                dal.ErkenKapatilmis = ErkenKapatilmis;

            if (UtiliyExtentions.isAssigned(AraOdeme))
                dal.AraOdeme = AraOdeme;

            if (UtiliyExtentions.isAssigned(Kredi_No))
                dal.Kredi_No = Kredi_No;

            if (UtiliyExtentions.isAssigned(StopajBA))
                dal.StopajBA = StopajBA;

            if (UtiliyExtentions.isAssigned(StopajMuhKodu))
                dal.StopajMuhKodu = StopajMuhKodu;

            if (StopajTutar != null)
                dal.StopajTutar = (double)StopajTutar;

            if (StopajDovizTipi != null)
                dal.StopajDovizTipi = (int)StopajDovizTipi;

            if (StopajDovizTutar != null)
                dal.StopajDovizTutar = (double)StopajDovizTutar;

            if (UtiliyExtentions.isAssigned(StopajNetHesKodu))
                dal.StopajNetHesKodu = StopajNetHesKodu;

            if (UtiliyExtentions.isAssigned(StopajProjeKodu))
                dal.StopajProjeKodu = StopajProjeKodu;

            // StopajMuhRefKod is the last write. ToCom has no return value and no final step, so
            // the state of dal after this line is the whole result.
            if (UtiliyExtentions.isAssigned(StopajMuhRefKod))
                dal.StopajMuhRefKod = StopajMuhRefKod;
        }
    }
}
