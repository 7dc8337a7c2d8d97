/*
 * Copies a stock movement record between this REST model and a NetOpenX50.StokHareket COM object,
 * in both directions. ToJson pulls every listed property from the COM object into the model's
 * fields. ToCom pushes the model back, but writes only the fields the caller has set: nullable
 * values when HasValue is true, and the other fields when isAssigned passes. Date properties are
 * wrapped in try/catch in both methods. A failing read leaves the field null, and a failing write
 * resets the model's own field to zero ticks. Name, MuhasebelesmisBelge, UseLog and
 * SilmeIcinGerekliSahalar are only read and are never written back.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using System;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemTransactions : Core.Interface.IModel
    {
        /// <summary>
        /// Fills the model from dal by property reads and overwrites whatever the model held
        /// before. Only the date reads below are guarded, so any other getter that throws stops the
        /// copy partway, with earlier fields updated and later ones unchanged. After ToJson, a
        /// ToCom call on the same object writes back every field that ToJson filled with a value,
        /// not only those the caller changed afterwards.
        /// </summary>
        public void ToJson(NetOpenX50.StokHareket dal)
        {




                // Of the six properties copied before Stok_Kodu, ToCom writes back only
                // TransactSupport and SonKayitNoAl.
                Name = dal.Name;
                


                TransactSupport = dal.TransactSupport;
                


                MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
                


                UseLog = dal.UseLog;
                


                SilmeIcinGerekliSahalar = dal.SilmeIcinGerekliSahalar;
                


                SonKayitNoAl = dal.SonKayitNoAl;
                


                Stok_Kodu = dal.Stok_Kodu;
                


                Fisno = dal.Fisno;
                


                Sthar_Gcmik = dal.Sthar_Gcmik;
                


                Sthar_Gcmik2 = dal.Sthar_Gcmik2;
                


                CEVRIM = dal.CEVRIM;
                


                Sthar_Gckod = dal.Sthar_Gckod;
                

            // A date getter that throws is swallowed here and the field becomes null, so the model
            // reports no date instead of failing the whole copy. The bare catch does not keep the
            // exception or its type.
            try
            {
                Sthar_Tarih = dal.Sthar_Tarih;
            }
            catch { Sthar_Tarih = null; }


                Sthar_Nf = dal.Sthar_Nf;
                


                Sthar_Bf = dal.Sthar_Bf;
                


                Sthar_Iaf = dal.Sthar_Iaf;
                


                Sthar_Kdv = dal.Sthar_Kdv;
                


                DEPO_KODU = dal.DEPO_KODU;
                


                Sthar_Aciklama = dal.Sthar_Aciklama;
                


                Sthar_Satisk = dal.Sthar_Satisk;
                


                Sthar_Malfisk = dal.Sthar_Malfisk;
                


                Sthar_Ftirsip = dal.Sthar_Ftirsip;
                


                Sthar_Satisk2 = dal.Sthar_Satisk2;
                


                Liste_Fiat = dal.Liste_Fiat;
                


                Sthar_Htur = dal.Sthar_Htur;
                


                Sthar_Dovtip = dal.Sthar_Dovtip;
                


                PROMASYON_KODU = dal.PROMASYON_KODU;
                


                Sthar_Dovfiat = dal.Sthar_Dovfiat;
                


                Sthar_Odegun = dal.Sthar_Odegun;
                


                STra_SatIsk3 = dal.STra_SatIsk3;
                


                STra_SatIsk4 = dal.STra_SatIsk4;
                


                STra_SatIsk5 = dal.STra_SatIsk5;
                


                STra_SatIsk6 = dal.STra_SatIsk6;
                


                Sthar_Bgtip = dal.Sthar_Bgtip;
                


                Sthar_Kod1 = dal.Sthar_Kod1;
                


                Sthar_Kod2 = dal.Sthar_Kod2;
                


                Sthar_Sipnum = dal.Sthar_Sipnum;
                


                Sthar_Carikod = dal.Sthar_Carikod;
                


                Sthar_Sip_Turu = dal.Sthar_Sip_Turu;
                


                Plasiyer_Kodu = dal.Plasiyer_Kodu;
                


                Ekalan_Neden = dal.Ekalan_Neden;
                


                Ekalan = dal.Ekalan;
                


                Ekalan1 = dal.Ekalan1;
                


                Redmik = dal.Redmik;
                


                Redneden = dal.Redneden;
                


                Sira = dal.Sira;
                


                STra_SIPKONT = dal.STra_SIPKONT;
                


                Ambar_Kabulno = dal.Ambar_Kabulno;
                


                Firma_Dovtip = dal.Firma_Dovtip;
                


                Firma_Dovtut = dal.Firma_Dovtut;
                


                Firma_Dovmal = dal.Firma_Dovmal;
                


                Update_Kodu = dal.Update_Kodu;
                


                Irsaliye_No = dal.Irsaliye_No;
                

            // This is the same guarded read as Sthar_Tarih. The pattern is used for each DateTime?
            // field: Sthar_Tarih, Irsaliye_Tarih, Sthar_Testar, Vade_Tarihi, D_YEDEK10,
            // FIYATTARIHI, KOSULTARIHI and DuzeltmeTarihi.
            try
            {
                Irsaliye_Tarih = dal.Irsaliye_Tarih;
            }
            catch { Irsaliye_Tarih = null; }


                KOSULKODU = dal.KOSULKODU;
                


                Ecza_fat_tip = dal.Ecza_fat_tip;
                

            try
            {
                Sthar_Testar = dal.Sthar_Testar;
            }
            catch { Sthar_Testar = null; }


                Olcubr = dal.Olcubr;
                


                IncKeyNo = dal.IncKeyNo;
                

            try
            {
                Vade_Tarihi = dal.Vade_Tarihi;
            }
            catch { Vade_Tarihi = null; }


                Liste_No = dal.Liste_No;
                


                Baglanti_No = dal.Baglanti_No;
                


                Sube_Kodu = dal.Sube_Kodu;
                


                Muh_Kodu = dal.Muh_Kodu;
                


                S_Yedek1 = dal.S_Yedek1;
                


                S_Yedek2 = dal.S_Yedek2;
                


                F_Yedek3 = dal.F_Yedek3;
                


                F_Yedek4 = dal.F_Yedek4;
                


                F_Yedek5 = dal.F_Yedek5;
                


                C_Yedek6 = dal.C_Yedek6;
                


                B_Yedek7 = dal.B_Yedek7;
                


                I_Yedek8 = dal.I_Yedek8;
                


                L_Yedek9 = dal.L_Yedek9;
                

            // D_YEDEK10 is the only numbered Yedek field read under a guard; the other Yedek
            // fields are plain copies.
            try
            {
                D_YEDEK10 = dal.D_YEDEK10;
            }
            catch { D_YEDEK10 = null; }


                Proje_Kodu = dal.Proje_Kodu;
                

            try
            {
                FIYATTARIHI = dal.FIYATTARIHI;
            }
            catch { FIYATTARIHI = null; }

            try
            {
                KOSULTARIHI = dal.KOSULTARIHI;
            }
            catch { KOSULTARIHI = null; }


                Satisk1tip = dal.Satisk1tip;
                


                Satisk2tip = dal.Satisk2tip;
                


                Satisk3tip = dal.Satisk3tip;
                


                Satisk4tip = dal.Satisk4tip;
                


                Satisk5tip = dal.Satisk5tip;
                


                Satisk6tip = dal.Satisk6tip;
                


                EXPORTTYPE = dal.EXPORTTYPE;
                


                Exportmik = dal.Exportmik;
                

            try
            {
                DuzeltmeTarihi = dal.DuzeltmeTarihi;
            }
            catch { DuzeltmeTarihi = null; }


                OnayTipi = dal.OnayTipi;
                


                OnayNum = dal.OnayNum;
                


                KKMalF = dal.KKMalF;
                


                Stra_IrsKont = dal.Stra_IrsKont;
                


                YapKod = dal.YapKod;
                


                // GirisDepoKodu is the last copy. ToJson and ToCom visit their fields in the same
                // order, which makes it easy to check that a field appears in both lists at the
                // matching place.
                GirisDepoKodu = dal.GirisDepoKodu;
                
        }


        /// <summary>
        /// Pushes the model onto dal field by field. A null nullable, or a field that fails
        /// isAssigned, is skipped, and dal keeps its existing value there. For example, a null
        /// Sthar_Gcmik leaves dal.Sthar_Gcmik as it was, while a Sthar_Gcmik of 5 sets it to 5. The
        /// ref parameter is never reassigned; all changes go through dal's setters.
        /// </summary>
        public void ToCom(ref NetOpenX50.StokHareket dal)
        {



                // Setters run in the order listed. An unguarded setter that throws stops the
                // method, leaving the fields before it written and those after it untouched.
                if (TransactSupport.HasValue) dal.TransactSupport=TransactSupport.Value;
                


                if (SonKayitNoAl.HasValue) dal.SonKayitNoAl=SonKayitNoAl.Value;
                


                // Fields that are not Nullable go through isAssigned instead of HasValue. Whatever
                // that check rejects is not written, so dal keeps its previous value rather than
                // being cleared.
                if (Stok_Kodu.isAssigned()) dal.Stok_Kodu=Stok_Kodu;
                


                if (Fisno.isAssigned()) dal.Fisno=Fisno;
                


                if (Sthar_Gcmik.HasValue) dal.Sthar_Gcmik=Sthar_Gcmik.Value;
                


                if (Sthar_Gcmik2.HasValue) dal.Sthar_Gcmik2=Sthar_Gcmik2.Value;
                


                if (CEVRIM.HasValue) dal.CEVRIM=CEVRIM.Value;
                


                if (Sthar_Gckod.isAssigned()) dal.Sthar_Gckod=Sthar_Gckod;
                

                // Only the date setters are guarded. If dal rejects the value, the catch neither
                // retries nor reports. It overwrites the model's own Sthar_Tarih with new
                // DateTime(0), which is zero ticks, and moves on. After ToCom, the model can
                // therefore differ from what the caller supplied, while dal holds its earlier
                // value or whatever the failed setter left.
                if (Sthar_Tarih.HasValue) {
                    
                    try
                    {
                        dal.Sthar_Tarih=Sthar_Tarih.Value;
                    }
                    catch { Sthar_Tarih = new DateTime(0); }
                }

                if (Sthar_Nf.HasValue) dal.Sthar_Nf=Sthar_Nf.Value;
                


                if (Sthar_Bf.HasValue) dal.Sthar_Bf=Sthar_Bf.Value;
                


                if (Sthar_Iaf.HasValue) dal.Sthar_Iaf=Sthar_Iaf.Value;
                


                if (Sthar_Kdv.HasValue) dal.Sthar_Kdv=Sthar_Kdv.Value;
                


                if (DEPO_KODU.HasValue) dal.DEPO_KODU=DEPO_KODU.Value;
                


                if (Sthar_Aciklama.isAssigned()) dal.Sthar_Aciklama=Sthar_Aciklama;
                


                if (Sthar_Satisk.HasValue) dal.Sthar_Satisk=Sthar_Satisk.Value;
                


                if (Sthar_Malfisk.HasValue) dal.Sthar_Malfisk=Sthar_Malfisk.Value;
                


                if (Sthar_Ftirsip.isAssigned()) dal.Sthar_Ftirsip=Sthar_Ftirsip;
                


                if (Sthar_Satisk2.HasValue) dal.Sthar_Satisk2=Sthar_Satisk2.Value;
                


                if (Liste_Fiat.HasValue) dal.Liste_Fiat=Liste_Fiat.Value;
                


                if (Sthar_Htur.isAssigned()) dal.Sthar_Htur=Sthar_Htur;
                


                if (Sthar_Dovtip.HasValue) dal.Sthar_Dovtip=Sthar_Dovtip.Value;
                


                if (PROMASYON_KODU.HasValue) dal.PROMASYON_KODU=PROMASYON_KODU.Value;
                


                if (Sthar_Dovfiat.HasValue) dal.Sthar_Dovfiat=Sthar_Dovfiat.Value;
                


                if (Sthar_Odegun.HasValue) dal.Sthar_Odegun=Sthar_Odegun.Value;
                


                if (STra_SatIsk3.HasValue) dal.STra_SatIsk3=STra_SatIsk3.Value;
                


                if (STra_SatIsk4.HasValue) dal.STra_SatIsk4=STra_SatIsk4.Value;
                


                if (STra_SatIsk5.HasValue) dal.STra_SatIsk5=STra_SatIsk5.Value;
                


                if (STra_SatIsk6.HasValue) dal.STra_SatIsk6=STra_SatIsk6.Value;
                


                if (Sthar_Bgtip.isAssigned()) dal.Sthar_Bgtip=Sthar_Bgtip;
                


                if (Sthar_Kod1.isAssigned()) dal.Sthar_Kod1=Sthar_Kod1;
                


                if (Sthar_Kod2.isAssigned()) dal.Sthar_Kod2=Sthar_Kod2;
                


                if (Sthar_Sipnum.isAssigned()) dal.Sthar_Sipnum=Sthar_Sipnum;
                


                if (Sthar_Carikod.isAssigned()) dal.Sthar_Carikod=Sthar_Carikod;
                


                if (Sthar_Sip_Turu.isAssigned()) dal.Sthar_Sip_Turu=Sthar_Sip_Turu;
                


                if (Plasiyer_Kodu.isAssigned()) dal.Plasiyer_Kodu=Plasiyer_Kodu;
                


                if (Ekalan_Neden.isAssigned()) dal.Ekalan_Neden=Ekalan_Neden;
                


                if (Ekalan.isAssigned()) dal.Ekalan=Ekalan;
                


                if (Ekalan1.isAssigned()) dal.Ekalan1=Ekalan1;
                


                // Like the other HasValue fields, Redmik and Redneden copy the unwrapped value. A
                // value of zero is still written, since only null is skipped.
                if (Redmik.HasValue) dal.Redmik=Redmik.Value;
                


                if (Redneden.HasValue) dal.Redneden=Redneden.Value;
                


                if (Sira.HasValue) dal.Sira=Sira.Value;
                


                if (STra_SIPKONT.HasValue) dal.STra_SIPKONT=STra_SIPKONT.Value;
                


                if (Ambar_Kabulno.isAssigned()) dal.Ambar_Kabulno=Ambar_Kabulno;
                


                if (Firma_Dovtip.HasValue) dal.Firma_Dovtip=Firma_Dovtip.Value;
                


                if (Firma_Dovtut.HasValue) dal.Firma_Dovtut=Firma_Dovtut.Value;
                


                if (Firma_Dovmal.HasValue) dal.Firma_Dovmal=Firma_Dovmal.Value;
                


                if (Update_Kodu.isAssigned()) dal.Update_Kodu=Update_Kodu;
                


                if (Irsaliye_No.isAssigned()) dal.Irsaliye_No=Irsaliye_No;
                

                // This is the same guarded write as Sthar_Tarih. A rejected Irsaliye_Tarih is
                // replaced in the model by zero ticks, so a caller that inspects the model
                // afterwards sees that value instead of its input.
                if (Irsaliye_Tarih.HasValue) {
                    
                    try
                    {
                        dal.Irsaliye_Tarih=Irsaliye_Tarih.Value;
                    }
                    catch { Irsaliye_Tarih = new DateTime(0); }
                }

                if (KOSULKODU.isAssigned()) dal.KOSULKODU=KOSULKODU;
                


                if (Ecza_fat_tip.HasValue) dal.Ecza_fat_tip=Ecza_fat_tip.Value;
                

                if (Sthar_Testar.HasValue) {
                    
                    try
                    {
                        dal.Sthar_Testar=Sthar_Testar.Value;
                    }
                    catch { Sthar_Testar = new DateTime(0); }
                }

                if (Olcubr.HasValue) dal.Olcubr=Olcubr.Value;
                


                if (IncKeyNo.HasValue) dal.IncKeyNo=IncKeyNo.Value;
                

                if (Vade_Tarihi.HasValue) {
                    
                    try
                    {
                        dal.Vade_Tarihi=Vade_Tarihi.Value;
                    }
                    catch { Vade_Tarihi = new DateTime(0); }
                }

                if (Liste_No.isAssigned()) dal.Liste_No=Liste_No;
                


                if (Baglanti_No.HasValue) dal.Baglanti_No=Baglanti_No.Value;
                


                if (Sube_Kodu.HasValue) dal.Sube_Kodu=Sube_Kodu.Value;
                


                if (Muh_Kodu.isAssigned()) dal.Muh_Kodu=Muh_Kodu;
                


                if (S_Yedek1.isAssigned()) dal.S_Yedek1=S_Yedek1;
                


                if (S_Yedek2.isAssigned()) dal.S_Yedek2=S_Yedek2;
                


                if (F_Yedek3.HasValue) dal.F_Yedek3=F_Yedek3.Value;
                


                if (F_Yedek4.HasValue) dal.F_Yedek4=F_Yedek4.Value;
                


                if (F_Yedek5.HasValue) dal.F_Yedek5=F_Yedek5.Value;
                


                if (C_Yedek6.isAssigned()) dal.C_Yedek6=C_Yedek6;
                


                if (B_Yedek7.HasValue) dal.B_Yedek7=B_Yedek7.Value;
                


                if (I_Yedek8.HasValue) dal.I_Yedek8=I_Yedek8.Value;
                


                if (L_Yedek9.HasValue) dal.L_Yedek9=L_Yedek9.Value;
                

                // D_YEDEK10 keeps the guarded date pattern, while the neighbouring Yedek fields
                // above are written without a guard.
                if (D_YEDEK10.HasValue) {
                    
                    try
                    {
                        dal.D_YEDEK10=D_YEDEK10.Value;
                    }
                    catch { D_YEDEK10 = new DateTime(0); }
                }

                if (Proje_Kodu.isAssigned()) dal.Proje_Kodu=Proje_Kodu;
                

                if (FIYATTARIHI.HasValue) {
                    
                    try
                    {
                        dal.FIYATTARIHI=FIYATTARIHI.Value;
                    }
                    catch { FIYATTARIHI = new DateTime(0); }
                }

                if (KOSULTARIHI.HasValue) {
                    
                    try
                    {
                        dal.KOSULTARIHI=KOSULTARIHI.Value;
                    }
                    catch { KOSULTARIHI = new DateTime(0); }
                }

                if (Satisk1tip.HasValue) dal.Satisk1tip=Satisk1tip.Value;
                


                if (Satisk2tip.HasValue) dal.Satisk2tip=Satisk2tip.Value;
                


                if (Satisk3tip.HasValue) dal.Satisk3tip=Satisk3tip.Value;
                


                if (Satisk4tip.HasValue) dal.Satisk4tip=Satisk4tip.Value;
                


                if (Satisk5tip.HasValue) dal.Satisk5tip=Satisk5tip.Value;
                


                if (Satisk6tip.HasValue) dal.Satisk6tip=Satisk6tip.Value;
                


                if (EXPORTTYPE.HasValue) dal.EXPORTTYPE=EXPORTTYPE.Value;
                


                if (Exportmik.HasValue) dal.Exportmik=Exportmik.Value;
                

                // DuzeltmeTarihi is the last guarded date. After it only plain writes remain, so
                // any exception from here on escapes to the caller.
                if (DuzeltmeTarihi.HasValue) {
                    
                    try
                    {
                        dal.DuzeltmeTarihi=DuzeltmeTarihi.Value;
                    }
                    catch { DuzeltmeTarihi = new DateTime(0); }
                }

                if (OnayTipi.isAssigned()) dal.OnayTipi=OnayTipi;
                


                if (OnayNum.HasValue) dal.OnayNum=OnayNum.Value;
                


                if (KKMalF.HasValue) dal.KKMalF=KKMalF.Value;
                


                if (Stra_IrsKont.HasValue) dal.Stra_IrsKont=Stra_IrsKont.Value;
                


                if (YapKod.isAssigned()) dal.YapKod=YapKod;
                


                // GirisDepoKodu is the last write. Nothing in this method saves or commits dal, so
                // whatever persists the record runs after ToCom returns.
                if (GirisDepoKodu.HasValue) dal.GirisDepoKodu=GirisDepoKodu.Value;
                
        }
    }
}
