/*
 * Applies a partly filled item transaction model onto an existing NetOpenX50.StokHareket COM
 * record, so that only the values the caller supplied are written back. ToComUpdated goes through
 * the model's properties one by one. Nullable numbers, flags and dates are skipped when null, and
 * fields tested with isAssigned() are skipped when that test fails. A supplied value is written to
 * the COM object only when it differs from what the object already holds. Date properties are
 * copied inside a try block, and if that throws, the model's own date is reset to
 * DateTime.MinValue instead.
 */
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using System;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemTransactions : global::NetOpenX.Rest.Core.Interface.IModel 
    {
        /// <summary>
        /// Takes the COM record by ref but only sets its properties; the reference itself is never
        /// replaced, so the caller's object is the one updated. Nothing is returned and nothing
        /// here saves the record, so persisting the changes is left to the caller. Because null
        /// means "skip", sending null can never clear a field; the caller must send the explicit
        /// value, such as 0 or false.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.StokHareket dal)
        {
            // The null-then-differ pattern used for every nullable field: null skips the block,
            // true against a COM value of false is written, and true against true writes nothing.
            // The cast cannot fail because null was ruled out first.
            if (TransactSupport != null && TransactSupport != dal.TransactSupport)
            {
                dal.TransactSupport = (bool)TransactSupport;
            }
            // Because this is a flag, false counts as a real value: false against a COM value of
            // true is written, and only null leaves the COM flag alone.
            if (SonKayitNoAl != null && SonKayitNoAl != dal.SonKayitNoAl)
            {
                dal.SonKayitNoAl = (bool)SonKayitNoAl;
            }
            // Fields tested with isAssigned() use that helper from NetOpenX.Rest.Utils instead of
            // a null test. When it returns true and the value differs from the COM value, the
            // value is copied as is, with no cast.
            if (Stok_Kodu.isAssigned() && Stok_Kodu != dal.Stok_Kodu)
            {
                dal.Stok_Kodu = Stok_Kodu;
            }
            if (Fisno.isAssigned() && Fisno != dal.Fisno)
            {
                dal.Fisno = Fisno;
            }
            // Quantities and prices compare as doubles, so the test is exact equality: 5.0 against
            // 5.0 skips the write, while 5.0 against 5.000001 writes the new value.
            if (Sthar_Gcmik != null && Sthar_Gcmik != dal.Sthar_Gcmik)
            {
                dal.Sthar_Gcmik = (double)Sthar_Gcmik;
            }
            if (Sthar_Gcmik2 != null && Sthar_Gcmik2 != dal.Sthar_Gcmik2)
            {
                dal.Sthar_Gcmik2 = (double)Sthar_Gcmik2;
            }
            // CEVRIM is copied independently of Sthar_Gcmik and Sthar_Gcmik2; nothing here
            // recomputes one from another or keeps them consistent.
            if (CEVRIM != null && CEVRIM != dal.CEVRIM)
            {
                dal.CEVRIM = (double)CEVRIM;
            }
            if (Sthar_Gckod.isAssigned() && Sthar_Gckod != dal.Sthar_Gckod)
            {
                dal.Sthar_Gckod = Sthar_Gckod;
            }
            // Dates differ from the other fields: the null test sits outside the try, while the
            // comparison with the COM date and the assignment sit inside it.
            if (Sthar_Tarih != null)
            {
                // Reading dal.Sthar_Tarih for the comparison is itself inside the try, so an
                // exception from the getter is caught just like one from the setter.
                try
                {
                    if (Sthar_Tarih != dal.Sthar_Tarih)
                    {
                        dal.Sthar_Tarih = (DateTime)Sthar_Tarih;
                    }
                }
                catch (Exception ex)
                {
                    // On failure only the model is changed: its Sthar_Tarih becomes
                    // DateTime.MinValue, and the exception is neither rethrown nor logged. The
                    // remaining field copies go on with Sthar_Nf, so a caller inspecting the model
                    // afterwards finds MinValue in place of the date it sent.
                    Sthar_Tarih = DateTime.MinValue;
                }
            }
            if (Sthar_Nf != null && Sthar_Nf != dal.Sthar_Nf)
            {
                dal.Sthar_Nf = (double)Sthar_Nf;
            }
            if (Sthar_Bf != null && Sthar_Bf != dal.Sthar_Bf)
            {
                dal.Sthar_Bf = (double)Sthar_Bf;
            }
            if (Sthar_Iaf != null && Sthar_Iaf != dal.Sthar_Iaf)
            {
                dal.Sthar_Iaf = (double)Sthar_Iaf;
            }
            if (Sthar_Kdv != null && Sthar_Kdv != dal.Sthar_Kdv)
            {
                dal.Sthar_Kdv = (double)Sthar_Kdv;
            }
            // DEPO_KODU, like the other integer fields, is cast to int only after the null test,
            // so the cast never sees a null value.
            if (DEPO_KODU != null && DEPO_KODU != dal.DEPO_KODU)
            {
                dal.DEPO_KODU = (int)DEPO_KODU;
            }
            if (Sthar_Aciklama.isAssigned() && Sthar_Aciklama != dal.Sthar_Aciklama)
            {
                dal.Sthar_Aciklama = Sthar_Aciklama;
            }
            if (Sthar_Satisk != null && Sthar_Satisk != dal.Sthar_Satisk)
            {
                dal.Sthar_Satisk = (double)Sthar_Satisk;
            }
            if (Sthar_Malfisk != null && Sthar_Malfisk != dal.Sthar_Malfisk)
            {
                dal.Sthar_Malfisk = (double)Sthar_Malfisk;
            }
            if (Sthar_Ftirsip.isAssigned() && Sthar_Ftirsip != dal.Sthar_Ftirsip)
            {
                dal.Sthar_Ftirsip = Sthar_Ftirsip;
            }
            if (Sthar_Satisk2 != null && Sthar_Satisk2 != dal.Sthar_Satisk2)
            {
                dal.Sthar_Satisk2 = (double)Sthar_Satisk2;
            }
            if (Liste_Fiat != null && Liste_Fiat != dal.Liste_Fiat)
            {
                dal.Liste_Fiat = (int)Liste_Fiat;
            }
            if (Sthar_Htur.isAssigned() && Sthar_Htur != dal.Sthar_Htur)
            {
                dal.Sthar_Htur = Sthar_Htur;
            }
            if (Sthar_Dovtip != null && Sthar_Dovtip != dal.Sthar_Dovtip)
            {
                dal.Sthar_Dovtip = (int)Sthar_Dovtip;
            }
            if (PROMASYON_KODU != null && PROMASYON_KODU != dal.PROMASYON_KODU)
            {
                dal.PROMASYON_KODU = (int)PROMASYON_KODU;
            }
            if (Sthar_Dovfiat != null && Sthar_Dovfiat != dal.Sthar_Dovfiat)
            {
                dal.Sthar_Dovfiat = (double)Sthar_Dovfiat;
            }
            if (Sthar_Odegun != null && Sthar_Odegun != dal.Sthar_Odegun)
            {
                dal.Sthar_Odegun = (int)Sthar_Odegun;
            }
            // The STra_SatIsk fields, and later the Satisk*tip fields, each have their own test,
            // so changing one value never forces a write of its neighbours.
            if (STra_SatIsk3 != null && STra_SatIsk3 != dal.STra_SatIsk3)
            {
                dal.STra_SatIsk3 = (double)STra_SatIsk3;
            }
            if (STra_SatIsk4 != null && STra_SatIsk4 != dal.STra_SatIsk4)
            {
                dal.STra_SatIsk4 = (double)STra_SatIsk4;
            }
            if (STra_SatIsk5 != null && STra_SatIsk5 != dal.STra_SatIsk5)
            {
                dal.STra_SatIsk5 = (double)STra_SatIsk5;
            }
            if (STra_SatIsk6 != null && STra_SatIsk6 != dal.STra_SatIsk6)
            {
                dal.STra_SatIsk6 = (double)STra_SatIsk6;
            }
            if (Sthar_Bgtip.isAssigned() && Sthar_Bgtip != dal.Sthar_Bgtip)
            {
                dal.Sthar_Bgtip = Sthar_Bgtip;
            }
            if (Sthar_Kod1.isAssigned() && Sthar_Kod1 != dal.Sthar_Kod1)
            {
                dal.Sthar_Kod1 = Sthar_Kod1;
            }
            if (Sthar_Kod2.isAssigned() && Sthar_Kod2 != dal.Sthar_Kod2)
            {
                dal.Sthar_Kod2 = Sthar_Kod2;
            }
            if (Sthar_Sipnum.isAssigned() && Sthar_Sipnum != dal.Sthar_Sipnum)
            {
                dal.Sthar_Sipnum = Sthar_Sipnum;
            }
            if (Sthar_Carikod.isAssigned() && Sthar_Carikod != dal.Sthar_Carikod)
            {
                dal.Sthar_Carikod = Sthar_Carikod;
            }
            if (Sthar_Sip_Turu.isAssigned() && Sthar_Sip_Turu != dal.Sthar_Sip_Turu)
            {
                dal.Sthar_Sip_Turu = Sthar_Sip_Turu;
            }
            if (Plasiyer_Kodu.isAssigned() && Plasiyer_Kodu != dal.Plasiyer_Kodu)
            {
                dal.Plasiyer_Kodu = Plasiyer_Kodu;
            }
            if (Ekalan_Neden.isAssigned() && Ekalan_Neden != dal.Ekalan_Neden)
            {
                dal.Ekalan_Neden = Ekalan_Neden;
            }
            if (Ekalan.isAssigned() && Ekalan != dal.Ekalan)
            {
                dal.Ekalan = Ekalan;
            }
            if (Ekalan1.isAssigned() && Ekalan1 != dal.Ekalan1)
            {
                dal.Ekalan1 = Ekalan1;
            }
            // Redmik and Redneden are independent: either can be written without the other, since
            // each has its own null test.
            if (Redmik != null && Redmik != dal.Redmik)
            {
                dal.Redmik = (double)Redmik;
            }
            if (Redneden != null && Redneden != dal.Redneden)
            {
                dal.Redneden = (int)Redneden;
            }
            if (Sira != null && Sira != dal.Sira)
            {
                dal.Sira = (int)Sira;
            }
            if (STra_SIPKONT != null && STra_SIPKONT != dal.STra_SIPKONT)
            {
                dal.STra_SIPKONT = (int)STra_SIPKONT;
            }
            if (Ambar_Kabulno.isAssigned() && Ambar_Kabulno != dal.Ambar_Kabulno)
            {
                dal.Ambar_Kabulno = Ambar_Kabulno;
            }
            if (Firma_Dovtip != null && Firma_Dovtip != dal.Firma_Dovtip)
            {
                dal.Firma_Dovtip = (int)Firma_Dovtip;
            }
            if (Firma_Dovtut != null && Firma_Dovtut != dal.Firma_Dovtut)
            {
                dal.Firma_Dovtut = (double)Firma_Dovtut;
            }
            if (Firma_Dovmal != null && Firma_Dovmal != dal.Firma_Dovmal)
            {
                dal.Firma_Dovmal = (double)Firma_Dovmal;
            }
            if (Update_Kodu.isAssigned() && Update_Kodu != dal.Update_Kodu)
            {
                dal.Update_Kodu = Update_Kodu;
            }
            if (Irsaliye_No.isAssigned() && Irsaliye_No != dal.Irsaliye_No)
            {
                dal.Irsaliye_No = Irsaliye_No;
            }
            // Irsaliye_Tarih follows the same guarded pattern as Sthar_Tarih. Each date has its
            // own try, so a failure on one date does not stop the later dates from being applied.
            if (Irsaliye_Tarih != null)
            {
                try
                {
                    if (Irsaliye_Tarih != dal.Irsaliye_Tarih)
                    {
                        dal.Irsaliye_Tarih = (DateTime)Irsaliye_Tarih;
                    }
                }
                catch (Exception ex)
                {
                    // Resets only the model's Irsaliye_Tarih; no further write to
                    // dal.Irsaliye_Tarih is attempted in this call.
                    Irsaliye_Tarih = DateTime.MinValue;
                }
            }
            if (KOSULKODU.isAssigned() && KOSULKODU != dal.KOSULKODU)
            {
                dal.KOSULKODU = KOSULKODU;
            }
            if (Ecza_fat_tip != null && Ecza_fat_tip != dal.Ecza_fat_tip)
            {
                dal.Ecza_fat_tip = (int)Ecza_fat_tip;
            }
            if (Sthar_Testar != null)
            {
                try
                {
                    if (Sthar_Testar != dal.Sthar_Testar)
                    {
                        dal.Sthar_Testar = (DateTime)Sthar_Testar;
                    }
                }
                catch (Exception ex)
                {
                    Sthar_Testar = DateTime.MinValue;
                }
            }
            if (Olcubr != null && Olcubr != dal.Olcubr)
            {
                dal.Olcubr = (int)Olcubr;
            }
            // IncKeyNo is handled like any other integer, so a non-null value that differs from
            // the COM value overwrites it on the record being updated.
            if (IncKeyNo != null && IncKeyNo != dal.IncKeyNo)
            {
                dal.IncKeyNo = (int)IncKeyNo;
            }
            if (Vade_Tarihi != null)
            {
                try
                {
                    if (Vade_Tarihi != dal.Vade_Tarihi)
                    {
                        dal.Vade_Tarihi = (DateTime)Vade_Tarihi;
                    }
                }
                catch (Exception ex)
                {
                    Vade_Tarihi = DateTime.MinValue;
                }
            }
            if (Liste_No.isAssigned() && Liste_No != dal.Liste_No)
            {
                dal.Liste_No = Liste_No;
            }
            if (Baglanti_No != null && Baglanti_No != dal.Baglanti_No)
            {
                dal.Baglanti_No = (int)Baglanti_No;
            }
            if (Sube_Kodu != null && Sube_Kodu != dal.Sube_Kodu)
            {
                dal.Sube_Kodu = (int)Sube_Kodu;
            }
            if (Muh_Kodu.isAssigned() && Muh_Kodu != dal.Muh_Kodu)
            {
                dal.Muh_Kodu = Muh_Kodu;
            }
            if (S_Yedek1.isAssigned() && S_Yedek1 != dal.S_Yedek1)
            {
                dal.S_Yedek1 = S_Yedek1;
            }
            if (S_Yedek2.isAssigned() && S_Yedek2 != dal.S_Yedek2)
            {
                dal.S_Yedek2 = S_Yedek2;
            }
            // Judging by the casts, F_Yedek3 to F_Yedek5 are handled as doubles and B_Yedek7,
            // I_Yedek8 and L_Yedek9 as ints. S_Yedek1, S_Yedek2 and C_Yedek6 go through
            // isAssigned().
            if (F_Yedek3 != null && F_Yedek3 != dal.F_Yedek3)
            {
                dal.F_Yedek3 = (double)F_Yedek3;
            }
            if (F_Yedek4 != null && F_Yedek4 != dal.F_Yedek4)
            {
                dal.F_Yedek4 = (double)F_Yedek4;
            }
            if (F_Yedek5 != null && F_Yedek5 != dal.F_Yedek5)
            {
                dal.F_Yedek5 = (double)F_Yedek5;
            }
            if (C_Yedek6.isAssigned() && C_Yedek6 != dal.C_Yedek6)
            {
                dal.C_Yedek6 = C_Yedek6;
            }
            if (B_Yedek7 != null && B_Yedek7 != dal.B_Yedek7)
            {
                dal.B_Yedek7 = (int)B_Yedek7;
            }
            if (I_Yedek8 != null && I_Yedek8 != dal.I_Yedek8)
            {
                dal.I_Yedek8 = (int)I_Yedek8;
            }
            if (L_Yedek9 != null && L_Yedek9 != dal.L_Yedek9)
            {
                dal.L_Yedek9 = (int)L_Yedek9;
            }
            // D_YEDEK10 is the one spare slot treated as a date, so it is the only one that gets
            // the try block and the DateTime.MinValue reset on failure.
            if (D_YEDEK10 != null)
            {
                try
                {
                    if (D_YEDEK10 != dal.D_YEDEK10)
                    {
                        dal.D_YEDEK10 = (DateTime)D_YEDEK10;
                    }
                }
                catch (Exception ex)
                {
                    D_YEDEK10 = DateTime.MinValue;
                }
            }
            if (Proje_Kodu.isAssigned() && Proje_Kodu != dal.Proje_Kodu)
            {
                dal.Proje_Kodu = Proje_Kodu;
            }
            // FIYATTARIHI and KOSULTARIHI are guarded separately: if the first throws and is reset
            // to MinValue, the second is still attempted.
            if (FIYATTARIHI != null)
            {
                try
                {
                    if (FIYATTARIHI != dal.FIYATTARIHI)
                    {
                        dal.FIYATTARIHI = (DateTime)FIYATTARIHI;
                    }
                }
                catch (Exception ex)
                {
                    FIYATTARIHI = DateTime.MinValue;
                }
            }
            if (KOSULTARIHI != null)
            {
                try
                {
                    if (KOSULTARIHI != dal.KOSULTARIHI)
                    {
                        dal.KOSULTARIHI = (DateTime)KOSULTARIHI;
                    }
                }
                catch (Exception ex)
                {
                    KOSULTARIHI = DateTime.MinValue;
                }
            }
            if (Satisk1tip != null && Satisk1tip != dal.Satisk1tip)
            {
                dal.Satisk1tip = (int)Satisk1tip;
            }
            if (Satisk2tip != null && Satisk2tip != dal.Satisk2tip)
            {
                dal.Satisk2tip = (int)Satisk2tip;
            }
            if (Satisk3tip != null && Satisk3tip != dal.Satisk3tip)
            {
                dal.Satisk3tip = (int)Satisk3tip;
            }
            if (Satisk4tip != null && Satisk4tip != dal.Satisk4tip)
            {
                dal.Satisk4tip = (int)Satisk4tip;
            }
            if (Satisk5tip != null && Satisk5tip != dal.Satisk5tip)
            {
                dal.Satisk5tip = (int)Satisk5tip;
            }
            if (Satisk6tip != null && Satisk6tip != dal.Satisk6tip)
            {
                dal.Satisk6tip = (int)Satisk6tip;
            }
            if (EXPORTTYPE != null && EXPORTTYPE != dal.EXPORTTYPE)
            {
                dal.EXPORTTYPE = (int)EXPORTTYPE;
            }
            if (Exportmik != null && Exportmik != dal.Exportmik)
            {
                dal.Exportmik = (double)Exportmik;
            }
            // DuzeltmeTarihi is the last date field. Every later block, like every earlier
            // non-date block, has no try, so an exception from one of those setters reaches the
            // caller and leaves the fields before it already written.
            if (DuzeltmeTarihi != null)
            {
                try
                {
                    if (DuzeltmeTarihi != dal.DuzeltmeTarihi)
                    {
                        dal.DuzeltmeTarihi = (DateTime)DuzeltmeTarihi;
                    }
                }
                catch (Exception ex)
                {
                    DuzeltmeTarihi = DateTime.MinValue;
                }
            }
            if (OnayTipi.isAssigned() && OnayTipi != dal.OnayTipi)
            {
                dal.OnayTipi = OnayTipi;
            }
            if (OnayNum != null && OnayNum != dal.OnayNum)
            {
                dal.OnayNum = (int)OnayNum;
            }
            if (KKMalF != null && KKMalF != dal.KKMalF)
            {
                dal.KKMalF = (double)KKMalF;
            }
            if (Stra_IrsKont != null && Stra_IrsKont != dal.Stra_IrsKont)
            {
                dal.Stra_IrsKont = (int)Stra_IrsKont;
            }
            if (YapKod.isAssigned() && YapKod != dal.YapKod)
            {
                dal.YapKod = YapKod;
            }
            // GirisDepoKodu is the final write, so a call that gets this far has applied every
            // supplied change that differed, with any failed dates reset on the model.
            if (GirisDepoKodu != null && GirisDepoKodu != dal.GirisDepoKodu)
            {
                dal.GirisDepoKodu = (int)GirisDepoKodu;
            }
        }
    }
}
