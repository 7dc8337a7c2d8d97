using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using System;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemSlipLines : IModel
    {
         public void ToComUpdated(ref NetOpenX50.FatKalem dal)
        {
			if (StokKodu.isAssigned() && this.StokKodu != dal.StokKodu)
			{
				dal.StokKodu = this.StokKodu;
            }
			if (Sira != null) if ((int)this.Sira != (int)dal.Sira)
			{
				dal.Sira = (int)this.Sira;
            }
			if (STra_FATIRSNO.isAssigned() && this.STra_FATIRSNO != dal.STra_FATIRSNO)
			{
				dal.STra_FATIRSNO = this.STra_FATIRSNO;
            }
			if (STra_GCMIK != null) if ((double)this.STra_GCMIK != (double)dal.STra_GCMIK)
			{
				dal.STra_GCMIK = (double)this.STra_GCMIK;
            }
			if (STra_GCMIK2 != null) if ((double)this.STra_GCMIK2 != (double)dal.STra_GCMIK2)
			{
				dal.STra_GCMIK2 = (double)this.STra_GCMIK2;
            }
			if (CEVRIM != null) if ((double)this.CEVRIM != (double)dal.CEVRIM)
			{
				dal.CEVRIM = (double)this.CEVRIM;
            }
			{
				try
				{
				if (STra_TAR != null) if ((DateTime)this.STra_TAR != (DateTime)dal.STra_TAR)
				{
					dal.STra_TAR = (DateTime)this.STra_TAR;
				}
				}catch
				{
					this.STra_TAR = DateTime.MinValue;
				}	
             }
			if (STra_NF != null) if ((double)this.STra_NF != (double)dal.STra_NF)
			{
				dal.STra_NF = (double)this.STra_NF;
            }
			if (STra_BF != null) if ((double)this.STra_BF != (double)dal.STra_BF)
			{
				dal.STra_BF = (double)this.STra_BF;
            }
			if (STra_IAF != null) if ((double)this.STra_IAF != (double)dal.STra_IAF)
			{
				dal.STra_IAF = (double)this.STra_IAF;
            }
			if (STra_KDV != null) if ((double)this.STra_KDV != (double)dal.STra_KDV)
			{
				dal.STra_KDV = (double)this.STra_KDV;
            }
			if (STra_SatIsk != null) if ((double)this.STra_SatIsk != (double)dal.STra_SatIsk)
			{
				dal.STra_SatIsk = (double)this.STra_SatIsk;
            }
			if (STra_SatIsk2 != null) if ((double)this.STra_SatIsk2 != (double)dal.STra_SatIsk2)
			{
				dal.STra_SatIsk2 = (double)this.STra_SatIsk2;
            }
			if (STra_MALFISK != null) if ((double)this.STra_MALFISK != (double)dal.STra_MALFISK)
			{
				dal.STra_MALFISK = (double)this.STra_MALFISK;
            }
			if (STra_HTUR.isAssigned() && this.STra_HTUR != dal.STra_HTUR)
			{
				dal.STra_HTUR = this.STra_HTUR;
            }
			if (STra_DOVTIP != null) if ((int)this.STra_DOVTIP != (int)dal.STra_DOVTIP)
			{
				dal.STra_DOVTIP = (int)this.STra_DOVTIP;
            }
			if (PROMASYON_KODU != null) if ((int)this.PROMASYON_KODU != (int)dal.PROMASYON_KODU)
			{
				dal.PROMASYON_KODU = (int)this.PROMASYON_KODU;
            }
			if (STra_DOVFIAT != null) if ((double)this.STra_DOVFIAT != (double)dal.STra_DOVFIAT)
			{
				dal.STra_DOVFIAT = (double)this.STra_DOVFIAT;
            }
			if (STra_ODEGUN != null) if ((int)this.STra_ODEGUN != (int)dal.STra_ODEGUN)
			{
				dal.STra_ODEGUN = (int)this.STra_ODEGUN;
            }
			if (STra_KOD1.isAssigned() && this.STra_KOD1 != dal.STra_KOD1)
			{
				dal.STra_KOD1 = this.STra_KOD1;
            }
			if (STra_KOD2.isAssigned() && this.STra_KOD2 != dal.STra_KOD2)
			{
				dal.STra_KOD2 = this.STra_KOD2;
            }
			if (STra_SIPNUM.isAssigned() && this.STra_SIPNUM != dal.STra_SIPNUM)
			{
				dal.STra_SIPNUM = this.STra_SIPNUM;
            }
			if (STra_SIP_TURU.isAssigned() && this.STra_SIP_TURU != dal.STra_SIP_TURU)
			{
				dal.STra_SIP_TURU = this.STra_SIP_TURU;
            }
			if (Plasiyer_Kodu.isAssigned() && this.Plasiyer_Kodu != dal.Plasiyer_Kodu)
			{
				dal.Plasiyer_Kodu = this.Plasiyer_Kodu;
            }
			if (Ekalanneden.isAssigned() && this.Ekalanneden != dal.Ekalanneden)
			{
				dal.Ekalanneden = this.Ekalanneden;
            }
			if (Ekalan.isAssigned() && this.Ekalan != dal.Ekalan)
			{
				dal.Ekalan = this.Ekalan;
            }
			if (Ekalan1.isAssigned() && this.Ekalan1 != dal.Ekalan1)
			{
				dal.Ekalan1 = this.Ekalan1;
            }
			if (Stra_Otv != null) if ((double)this.Stra_Otv != (double)dal.Stra_Otv)
			{
				dal.Stra_Otv = (double)this.Stra_Otv;
            }
			if (Redneden != null) if ((int)this.Redneden != (int)dal.Redneden)
			{
				dal.Redneden = (int)this.Redneden;
            }
			if (STra_SIPKONT != null) if ((int)this.STra_SIPKONT != (int)dal.STra_SIPKONT)
			{
				dal.STra_SIPKONT = (int)this.STra_SIPKONT;
            }
			if (Ambarkabulno.isAssigned() && this.Ambarkabulno != dal.Ambarkabulno)
			{
				dal.Ambarkabulno = this.Ambarkabulno;
            }
			if (Firmadovtip != null) if ((int)this.Firmadovtip != (int)dal.Firmadovtip)
			{
				dal.Firmadovtip = (int)this.Firmadovtip;
            }
			if (Firmadovtut != null) if ((double)this.Firmadovtut != (double)dal.Firmadovtut)
			{
				dal.Firmadovtut = (double)this.Firmadovtut;
            }
			if (Firmadovmal != null) if ((double)this.Firmadovmal != (double)dal.Firmadovmal)
			{
				dal.Firmadovmal = (double)this.Firmadovmal;
            }
			if (Update_Kodu.isAssigned() && this.Update_Kodu != dal.Update_Kodu)
			{
				dal.Update_Kodu = this.Update_Kodu;
            }
			if (Irsaliyeno.isAssigned() && this.Irsaliyeno != dal.Irsaliyeno)
			{
				dal.Irsaliyeno = this.Irsaliyeno;
            }
			{
				try
				{
				if (Irsaliyetar != null) if ((DateTime)this.Irsaliyetar != (DateTime)dal.Irsaliyetar)
				{
					dal.Irsaliyetar = (DateTime)this.Irsaliyetar;
				}
				}catch
				{
					this.Irsaliyetar = DateTime.MinValue;
				}	
             }
			if (Stra_KosulK.isAssigned() && this.Stra_KosulK != dal.Stra_KosulK)
			{
				dal.Stra_KosulK = this.Stra_KosulK;
            }
			if (Ecza_fat_tip != null) if ((int)this.Ecza_fat_tip != (int)dal.Ecza_fat_tip)
			{
				dal.Ecza_fat_tip = (int)this.Ecza_fat_tip;
            }
			{
				try
				{
				if (STra_testar != null) if ((DateTime)this.STra_testar != (DateTime)dal.STra_testar)
				{
					dal.STra_testar = (DateTime)this.STra_testar;
				}
				}catch
				{
					this.STra_testar = DateTime.MinValue;
				}	
             }
			if (Olcubr != null) if ((double)this.Olcubr != (double)dal.Olcubr)
			{
				dal.Olcubr = (int)this.Olcubr;
            }
			{
				try
				{
				if (Vadetar != null) if ((DateTime)this.Vadetar != (DateTime)dal.Vadetar)
				{
					dal.Vadetar = (DateTime)this.Vadetar;
				}
				}catch
				{
					this.Vadetar = DateTime.MinValue;
				}	
             }
			if (Listeno.isAssigned() && this.Listeno != dal.Listeno)
			{
				dal.Listeno = this.Listeno;
            }
			if (BaglantiNo != null) if ((int)this.BaglantiNo != (int)dal.BaglantiNo)
			{
				dal.BaglantiNo = (int)this.BaglantiNo;
            }
			if (BrCevrim1 != null) if ((int)this.BrCevrim1 != (int)dal.BrCevrim1)
			{
				dal.BrCevrim1 = (int)this.BrCevrim1;
            }
			if (BrCevrim2 != null) if ((int)this.BrCevrim2 != (int)dal.BrCevrim2)
			{
				dal.BrCevrim2 = (int)this.BrCevrim2;
            }
			if (Yed_Bf != null) if ((double)this.Yed_Bf != (double)dal.Yed_Bf)
			{
				dal.Yed_Bf = (double)this.Yed_Bf;
            }
			if (STra_BGTIP.isAssigned() && this.STra_BGTIP != dal.STra_BGTIP)
			{
				dal.STra_BGTIP = this.STra_BGTIP;
            }
			if (MuhasebeKodu.isAssigned() && this.MuhasebeKodu != dal.MuhasebeKodu)
			{
				dal.MuhasebeKodu = this.MuhasebeKodu;
            }
			if (ReferansKodu.isAssigned() && this.ReferansKodu != dal.ReferansKodu)
			{
				dal.ReferansKodu = this.ReferansKodu;
            }
			if (C_Yedek6.isAssigned() && this.C_Yedek6 != dal.C_Yedek6)
			{
				dal.C_Yedek6 = this.C_Yedek6;
            }
			if (ProjeKodu.isAssigned() && this.ProjeKodu != dal.ProjeKodu)
			{
				dal.ProjeKodu = this.ProjeKodu;
            }
			if (STra_FTIRSIP.isAssigned() && this.STra_FTIRSIP != dal.STra_FTIRSIP)
			{
				dal.STra_FTIRSIP = this.STra_FTIRSIP;
            }
			if (STra_CARI_KOD.isAssigned() && this.STra_CARI_KOD != dal.STra_CARI_KOD)
			{
				dal.STra_CARI_KOD = this.STra_CARI_KOD;
            }
			if (STra_GC.isAssigned() && this.STra_GC != dal.STra_GC)
			{
				dal.STra_GC = this.STra_GC;
            }
			if (DEPO_KODU != null) if ((int)this.DEPO_KODU != (int)dal.DEPO_KODU)
			{
				dal.DEPO_KODU = (int)this.DEPO_KODU;
            }
			if (Gir_Depo_Kodu != null) if ((int)this.Gir_Depo_Kodu != (int)dal.Gir_Depo_Kodu)
			{
				dal.Gir_Depo_Kodu = (int)this.Gir_Depo_Kodu;
            }
			if (STra_ACIK.isAssigned() && this.STra_ACIK != dal.STra_ACIK)
			{
				dal.STra_ACIK = this.STra_ACIK;
            }
			if (Stra_OnayTipi.isAssigned() && this.Stra_OnayTipi != dal.Stra_OnayTipi)
			{
				dal.Stra_OnayTipi = this.Stra_OnayTipi;
            }
			if (Stra_OnayNum != null) if ((int)this.Stra_OnayNum != (int)dal.Stra_OnayNum)
			{
				dal.Stra_OnayNum = (int)this.Stra_OnayNum;
            }
			if (Stra_SubeKodu != null) if ((int)this.Stra_SubeKodu != (int)dal.Stra_SubeKodu)
			{
				dal.Stra_SubeKodu = (int)this.Stra_SubeKodu;
            }
			if (Stok_IsletmeKod != null) if ((int)this.Stok_IsletmeKod != (int)dal.Stok_IsletmeKod)
			{
				dal.Stok_IsletmeKod = (int)this.Stok_IsletmeKod;
            }
			if (Stok_SubeKod != null) if ((int)this.Stok_SubeKod != (int)dal.Stok_SubeKod)
			{
				dal.Stok_SubeKod = (int)this.Stok_SubeKod;
            }
			if (Stra_Exporttype != null) if ((short)this.Stra_Exporttype != (short)dal.Stra_Exporttype)
			{
				dal.Stra_Exporttype = (short)this.Stra_Exporttype;
            }
			if (IncKeyNo != null) if ((int)this.IncKeyNo != (int)dal.IncKeyNo)
			{
				dal.IncKeyNo = (int)this.IncKeyNo;
            }
			if (IncKeyNo2 != null) if ((int)this.IncKeyNo2 != (int)dal.IncKeyNo2)
			{
				dal.IncKeyNo2 = (int)this.IncKeyNo2;
            }
			if (TesMik != null) if ((double)this.TesMik != (double)dal.TesMik)
			{
				dal.TesMik = (double)this.TesMik;
            }
			if (TesMFMik != null) if ((double)this.TesMFMik != (double)dal.TesMFMik)
			{
				dal.TesMFMik = (double)this.TesMFMik;
            }
			if (MALADI.isAssigned() && this.MALADI != dal.MALADI)
			{
				dal.MALADI = this.MALADI;
            }
			if (SATREF_KOD.isAssigned() && this.SATREF_KOD != dal.SATREF_KOD)
			{
				dal.SATREF_KOD = this.SATREF_KOD;
            }
			if (STOK_GRKOD.isAssigned() && this.STOK_GRKOD != dal.STOK_GRKOD)
			{
				dal.STOK_GRKOD = this.STOK_GRKOD;
            }
			if (STOK_FIYATKODU.isAssigned() && this.STOK_FIYATKODU != dal.STOK_FIYATKODU)
			{
				dal.STOK_FIYATKODU = this.STOK_FIYATKODU;
            }
			if (STMUHDKOD != null) if ((int)this.STMUHDKOD != (int)dal.STMUHDKOD)
			{
				dal.STMUHDKOD = (int)this.STMUHDKOD;
            }
			if (SONGIRBFIAT != null) if ((double)this.SONGIRBFIAT != (double)dal.SONGIRBFIAT)
			{
				dal.SONGIRBFIAT = (double)this.SONGIRBFIAT;
            }
			if (OBR1.isAssigned() && this.OBR1 != dal.OBR1)
			{
				dal.OBR1 = this.OBR1;
            }
			if (OBR2.isAssigned() && this.OBR2 != dal.OBR2)
			{
				dal.OBR2 = this.OBR2;
            }
			if (OBR3.isAssigned() && this.OBR3 != dal.OBR3)
			{
				dal.OBR3 = this.OBR3;
            }
			if (SabitDepKod != null) if ((int)this.SabitDepKod != (int)dal.SabitDepKod)
			{
				dal.SabitDepKod = (int)this.SabitDepKod;
            }
			if (DOVTIP != null) if ((int)this.DOVTIP != (int)dal.DOVTIP)
			{
				dal.DOVTIP = (int)this.DOVTIP;
            }
			if (DOVIZ_TURU != null) if ((int)this.DOVIZ_TURU != (int)dal.DOVIZ_TURU)
			{
				dal.DOVIZ_TURU = (int)this.DOVIZ_TURU;
            }
			if (Fiyatlar1 != null) if ((double)this.Fiyatlar1 != (double)dal.Fiyatlar1)
			{
				dal.Fiyatlar1 = (double)this.Fiyatlar1;
            }
			if (Fiyatlar2 != null) if ((double)this.Fiyatlar2 != (double)dal.Fiyatlar2)
			{
				dal.Fiyatlar2 = (double)this.Fiyatlar2;
            }
			if (Fiyatlar3 != null) if ((double)this.Fiyatlar3 != (double)dal.Fiyatlar3)
			{
				dal.Fiyatlar3 = (double)this.Fiyatlar3;
            }
			if (Fiyatlar4 != null) if ((double)this.Fiyatlar4 != (double)dal.Fiyatlar4)
			{
				dal.Fiyatlar4 = (double)this.Fiyatlar4;
            }
			if (Fiyatlar5 != null) if ((double)this.Fiyatlar5 != (double)dal.Fiyatlar5)
			{
				dal.Fiyatlar5 = (double)this.Fiyatlar5;
            }
			if (Fiyatlar6 != null) if ((double)this.Fiyatlar6 != (double)dal.Fiyatlar6)
			{
				dal.Fiyatlar6 = (double)this.Fiyatlar6;
            }
			if (Fiyatlar7 != null) if ((double)this.Fiyatlar7 != (double)dal.Fiyatlar7)
			{
				dal.Fiyatlar7 = (double)this.Fiyatlar7;
            }
			if (Kilit.isAssigned() && this.Kilit != dal.Kilit)
			{
				dal.Kilit = this.Kilit;
            }
			if (SatisKDVOran != null) if ((double)this.SatisKDVOran != (double)dal.SatisKDVOran)
			{
				dal.SatisKDVOran = (double)this.SatisKDVOran;
            }
			if (AlisKDVOran != null) if ((double)this.AlisKDVOran != (double)dal.AlisKDVOran)
			{
				dal.AlisKDVOran = (double)this.AlisKDVOran;
            }
			if (Isk_Flag != null) if ((NetOpenX50.TFatKalemIskTipi)this.Isk_Flag.Value.ToJEnum() != (NetOpenX50.TFatKalemIskTipi)dal.Isk_Flag)
			{
				dal.Isk_Flag = (NetOpenX50.TFatKalemIskTipi)this.Isk_Flag.Value.ToJEnum();
            }
			if (SipTesKont != null) if ((int)this.SipTesKont != (int)dal.SipTesKont)
			{
				dal.SipTesKont = (int)this.SipTesKont;
            }
			if (Mamulmu.isAssigned() && this.Mamulmu != dal.Mamulmu)
			{
				dal.Mamulmu = this.Mamulmu;
            }
			if (SeriTakibi.isAssigned() && this.SeriTakibi != dal.SeriTakibi)
			{
				dal.SeriTakibi = this.SeriTakibi;
            }
			if (Stra_Exportmik != null) if ((double)this.Stra_Exportmik != (double)dal.Stra_Exportmik)
			{
				dal.Stra_Exportmik = (double)this.Stra_Exportmik;
            }
			if (STra_SatIsk3 != null) if ((double)this.STra_SatIsk3 != (double)dal.STra_SatIsk3)
			{
				dal.STra_SatIsk3 = (double)this.STra_SatIsk3;
            }
			{
				try
				{
				if (Stra_KosTar != null) if ((DateTime)this.Stra_KosTar != (DateTime)dal.Stra_KosTar)
				{
					dal.Stra_KosTar = (DateTime)this.Stra_KosTar;
				}
				}catch
				{
					this.Stra_KosTar = DateTime.MinValue;
				}	
             }
			{
				try
				{
				if (Stra_FiyatTar != null) if ((DateTime)this.Stra_FiyatTar != (DateTime)dal.Stra_FiyatTar)
				{
					dal.Stra_FiyatTar = (DateTime)this.Stra_FiyatTar;
				}
				}catch
				{
					this.Stra_FiyatTar = DateTime.MinValue;
				}	
             }
			if (S_Yedek2.isAssigned() && this.S_Yedek2 != dal.S_Yedek2)
			{
				dal.S_Yedek2 = this.S_Yedek2;
            }
			if (Kul_Mik != null) if ((double)this.Kul_Mik != (double)dal.Kul_Mik)
			{
				dal.Kul_Mik = (double)this.Kul_Mik;
            }
			if (Fiat_birimi != null) if ((int)this.Fiat_birimi != (int)dal.Fiat_birimi)
			{
				dal.Fiat_birimi = (int)this.Fiat_birimi;
            }
			if (Satici_Kodu.isAssigned() && this.Satici_Kodu != dal.Satici_Kodu)
			{
				dal.Satici_Kodu = this.Satici_Kodu;
            }
			if (Sat_IskTipleri1 != null) if ((int)this.Sat_IskTipleri1 != (int)dal.Sat_IskTipleri1)
			{
				dal.Sat_IskTipleri1 = (int)this.Sat_IskTipleri1;
            }
			if (Sat_IskTipleri2 != null) if ((int)this.Sat_IskTipleri2 != (int)dal.Sat_IskTipleri2)
			{
				dal.Sat_IskTipleri2 = (int)this.Sat_IskTipleri2;
            }
			if (Sat_IskTipleri3 != null) if ((int)this.Sat_IskTipleri3 != (int)dal.Sat_IskTipleri3)
			{
				dal.Sat_IskTipleri3 = (int)this.Sat_IskTipleri3;
            }
			if (Koli_Inc != null) if ((int)this.Koli_Inc != (int)dal.Koli_Inc)
			{
				dal.Koli_Inc = (int)this.Koli_Inc;
            }
			if (KoliStok != null) if ((bool)this.KoliStok != dal.KoliStok)
			{
				dal.KoliStok = (bool)this.KoliStok;
            }
			if (Tur.isAssigned() && this.Tur != dal.Tur)
			{
				dal.Tur = this.Tur;
            }
			{
				try
				{
				if (Stra_FiiliTar != null) if ((DateTime)this.Stra_FiiliTar != (DateTime)dal.Stra_FiiliTar)
				{
					dal.Stra_FiiliTar = (DateTime)this.Stra_FiiliTar;
				}
				}catch
				{
					this.Stra_FiiliTar = DateTime.MinValue;
				}	
             }
			if (BirimPuan != null) if ((double)this.BirimPuan != (double)dal.BirimPuan)
			{
				dal.BirimPuan = (int)this.BirimPuan;
            }
			if (PuanDeger != null) if ((double)this.PuanDeger != (double)dal.PuanDeger)
			{
				dal.PuanDeger = (double)this.PuanDeger;
            }
			if (KalemGenIskOran1 != null) if ((double)this.KalemGenIskOran1 != (double)dal.KalemGenIskOran1)
			{
				dal.KalemGenIskOran1 = (double)this.KalemGenIskOran1;
            }
			if (KalemGenIskOran2 != null) if ((double)this.KalemGenIskOran2 != (double)dal.KalemGenIskOran2)
			{
				dal.KalemGenIskOran2 = (double)this.KalemGenIskOran2;
            }
			if (KalemGenIskOran3 != null) if ((double)this.KalemGenIskOran3 != (double)dal.KalemGenIskOran3)
			{
				dal.KalemGenIskOran3 = (double)this.KalemGenIskOran3;
            }
			if (OtvFlag != null) if ((int)this.OtvFlag != (int)dal.OtvFlag)
			{
				dal.OtvFlag = (int)this.OtvFlag;
            }
			if (Otvtut != null) if ((double)this.Otvtut != (double)dal.Otvtut)
			{
				dal.Otvtut = (double)this.Otvtut;
            }
			if (STra_SatIsk4 != null) if ((double)this.STra_SatIsk4 != (double)dal.STra_SatIsk4)
			{
				dal.STra_SatIsk4 = (double)this.STra_SatIsk4;
            }
			if (STra_SatIsk5 != null) if ((double)this.STra_SatIsk5 != (double)dal.STra_SatIsk5)
			{
				dal.STra_SatIsk5 = (double)this.STra_SatIsk5;
            }
			if (STra_SatIsk6 != null) if ((double)this.STra_SatIsk6 != (double)dal.STra_SatIsk6)
			{
				dal.STra_SatIsk6 = (double)this.STra_SatIsk6;
            }
			if (Kull1S.isAssigned() && this.Kull1S != dal.Kull1S)
			{
				dal.Kull1S = this.Kull1S;
            }
			if (KKMalF != null) if ((double)this.KKMalF != (double)dal.KKMalF)
			{
				dal.KKMalF = (double)this.KKMalF;
            }
			if (Stra_FiyatBirimi != null) if ((int)this.Stra_FiyatBirimi != (int)dal.Stra_FiyatBirimi)
			{
				dal.Stra_FiyatBirimi = (int)this.Stra_FiyatBirimi;
            }
			if (Stra_IrsKont != null) if ((double)this.Stra_IrsKont != (double)dal.Stra_IrsKont)
			{
				dal.Stra_IrsKont = (int)this.Stra_IrsKont;
            }
			if (SatisKilit.isAssigned() && this.SatisKilit != dal.SatisKilit)
			{
				dal.SatisKilit = this.SatisKilit;
            }
			if (Payda_1 != null) if ((int)this.Payda_1 != (int)dal.Payda_1)
			{
				dal.Payda_1 = (int)this.Payda_1;
            }
			{
				try
				{
				if (D_YEDEK10 != null) if ((DateTime)this.D_YEDEK10 != (DateTime)dal.D_YEDEK10)
				{
					dal.D_YEDEK10 = (DateTime)this.D_YEDEK10;
				}
				}catch
				{
					this.D_YEDEK10 = DateTime.MinValue;
				}	
             }
			if (Sat_IskTipleri4 != null) if ((int)this.Sat_IskTipleri4 != (int)dal.Sat_IskTipleri4)
			{
				dal.Sat_IskTipleri4 = (int)this.Sat_IskTipleri4;
            }
			if (Sat_IskTipleri5 != null) if ((int)this.Sat_IskTipleri5 != (int)dal.Sat_IskTipleri5)
			{
				dal.Sat_IskTipleri5 = (int)this.Sat_IskTipleri5;
            }
			if (Sat_IskTipleri6 != null) if ((int)this.Sat_IskTipleri6 != (int)dal.Sat_IskTipleri6)
			{
				dal.Sat_IskTipleri6 = (int)this.Sat_IskTipleri6;
            }
			if (YapKod.isAssigned() && this.YapKod != dal.YapKod)
			{
				dal.YapKod = this.YapKod;
            }
			if (Stra_OTVFiat != null) if ((double)this.Stra_OTVFiat != (double)dal.Stra_OTVFiat)
			{
				dal.Stra_OTVFiat = (double)this.Stra_OTVFiat;
            }
			if (BolgeFark != null) if ((double)this.BolgeFark != (double)dal.BolgeFark)
			{
				dal.BolgeFark = (double)this.BolgeFark;
            }
			if (KunyeNo.isAssigned() && this.KunyeNo != dal.KunyeNo)
			{
				dal.KunyeNo = this.KunyeNo;
            }
			if (MalSahibi.isAssigned() && this.MalSahibi != dal.MalSahibi)
			{
				dal.MalSahibi = this.MalSahibi;
            }
			if (MalSahibiTCKNO.isAssigned() && this.MalSahibiTCKNO != dal.MalSahibiTCKNO)
			{
				dal.MalSahibiTCKNO = this.MalSahibiTCKNO;
            }
			if (GEKAPTutar != null) if ((double)this.GEKAPTutar != (double)dal.GEKAPTutar)
			{
				dal.GEKAPTutar = (double)this.GEKAPTutar;
            }
			if (GEKAPAmbTutar != null) if ((double)this.GEKAPAmbTutar != (double)dal.GEKAPAmbTutar)
			{
				dal.GEKAPAmbTutar = (double)this.GEKAPAmbTutar;
            }
        }
    }
}
