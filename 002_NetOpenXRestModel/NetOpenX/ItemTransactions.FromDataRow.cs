/*
 * Copies values from a System.Data.DataRow into the properties of an ItemTransactions instance,
 * despite the method's ToJson name. A property lookup table is built by
 * ModelCommon.GetClassAllProperty from the object's runtime type and kept in the table field. For
 * each property name, that table supplies the entry passed with the row to ModelCommon.GetValue.
 * Properties are assigned in a fixed order, and only when their name is a key in the table, so a
 * name missing from the table leaves the property as it was. Eight properties, each in its own try
 * block, fall back to null on any exception; a failure anywhere else ends the method with the
 * earlier assignments already made.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;
namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemTransactions:IModel
    {
        #region ToJson

        /// <summary>
        /// Fills this instance from rs and writes straight into its properties. A caller that
        /// reuses one instance for several rows keeps an earlier row's value in any property whose
        /// name the table lacks.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {
            // GetClassAllProperty runs only while table is unassigned; later calls reuse the table
            // already stored in the field.
            if ( table.isNotAssigned() )
            {
                // Keys come from this.GetType(), so the set of names checked below is whatever
                // that call returns for the runtime type. A property is filled only if its name is
                // present in that set.
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
	    		 
			 // This pattern repeats for every property below: the key check keeps the table
			 // indexer from being reached with a name the table does not hold.
			 if (table.ContainsKey("Name"))
                    Name = ModelCommon.GetValue(rs,table["Name"]);
	    		 
			 if (table.ContainsKey("TransactSupport"))
                    TransactSupport = ModelCommon.GetValue(rs,table["TransactSupport"]);
	    		 
			 if (table.ContainsKey("MuhasebelesmisBelge"))
                    MuhasebelesmisBelge = ModelCommon.GetValue(rs,table["MuhasebelesmisBelge"]);
	    		 
			 if (table.ContainsKey("UseLog"))
                    UseLog = ModelCommon.GetValue(rs,table["UseLog"]);
	    		 
			 if (table.ContainsKey("SilmeIcinGerekliSahalar"))
                    SilmeIcinGerekliSahalar = ModelCommon.GetValue(rs,table["SilmeIcinGerekliSahalar"]);
	    		 
			 if (table.ContainsKey("SonKayitNoAl"))
                    SonKayitNoAl = ModelCommon.GetValue(rs,table["SonKayitNoAl"]);
	    		 
			 // These assignments have no exception handling. If GetValue throws for Stok_Kodu,
			 // Name through SonKayitNoAl keep their new values, and every later property, guarded
			 // or not, is left untouched.
			 if (table.ContainsKey("Stok_Kodu"))
                    Stok_Kodu = ModelCommon.GetValue(rs,table["Stok_Kodu"]);
	    		 
			 if (table.ContainsKey("Fisno"))
                    Fisno = ModelCommon.GetValue(rs,table["Fisno"]);
	    		 
			 // Sthar_Gcmik and Sthar_Gcmik2 are separate keys, and each is read only when its own
			 // name is in the table.
			 if (table.ContainsKey("Sthar_Gcmik"))
                    Sthar_Gcmik = ModelCommon.GetValue(rs,table["Sthar_Gcmik"]);
	    		 
			 if (table.ContainsKey("Sthar_Gcmik2"))
                    Sthar_Gcmik2 = ModelCommon.GetValue(rs,table["Sthar_Gcmik2"]);
	    		 
			 if (table.ContainsKey("CEVRIM"))
                    CEVRIM = ModelCommon.GetValue(rs,table["CEVRIM"]);
	    		 
			 if (table.ContainsKey("Sthar_Gckod"))
                    Sthar_Gckod = ModelCommon.GetValue(rs,table["Sthar_Gckod"]);
				 
			// This block catches every exception, whether from the key check, from GetValue or
			// from the assignment, and sets Sthar_Tarih to null instead of letting the exception
			// leave the method. The properties after it are still filled.
			try{
			 if (table.ContainsKey("Sthar_Tarih"))
                    Sthar_Tarih = ModelCommon.GetValue(rs,table["Sthar_Tarih"]);
			 		}catch
			 		{
			 			// Here null replaces any earlier value, while an absent key keeps the
			 			// earlier value. If GetValue throws on this row's entry, Sthar_Tarih
			 			// becomes null even if it held a value from a previous call.
			 			Sthar_Tarih = null;
			 		}
	    		 
			 if (table.ContainsKey("Sthar_Nf"))
                    Sthar_Nf = ModelCommon.GetValue(rs,table["Sthar_Nf"]);
	    		 
			 if (table.ContainsKey("Sthar_Bf"))
                    Sthar_Bf = ModelCommon.GetValue(rs,table["Sthar_Bf"]);
	    		 
			 if (table.ContainsKey("Sthar_Iaf"))
                    Sthar_Iaf = ModelCommon.GetValue(rs,table["Sthar_Iaf"]);
	    		 
			 if (table.ContainsKey("Sthar_Kdv"))
                    Sthar_Kdv = ModelCommon.GetValue(rs,table["Sthar_Kdv"]);
	    		 
			 if (table.ContainsKey("DEPO_KODU"))
                    DEPO_KODU = ModelCommon.GetValue(rs,table["DEPO_KODU"]);
	    		 
			 if (table.ContainsKey("Sthar_Aciklama"))
                    Sthar_Aciklama = ModelCommon.GetValue(rs,table["Sthar_Aciklama"]);
	    		 
			 if (table.ContainsKey("Sthar_Satisk"))
                    Sthar_Satisk = ModelCommon.GetValue(rs,table["Sthar_Satisk"]);
	    		 
			 if (table.ContainsKey("Sthar_Malfisk"))
                    Sthar_Malfisk = ModelCommon.GetValue(rs,table["Sthar_Malfisk"]);
	    		 
			 if (table.ContainsKey("Sthar_Ftirsip"))
                    Sthar_Ftirsip = ModelCommon.GetValue(rs,table["Sthar_Ftirsip"]);
	    		 
			 if (table.ContainsKey("Sthar_Satisk2"))
                    Sthar_Satisk2 = ModelCommon.GetValue(rs,table["Sthar_Satisk2"]);
	    		 
			 if (table.ContainsKey("Liste_Fiat"))
                    Liste_Fiat = ModelCommon.GetValue(rs,table["Liste_Fiat"]);
	    		 
			 if (table.ContainsKey("Sthar_Htur"))
                    Sthar_Htur = ModelCommon.GetValue(rs,table["Sthar_Htur"]);
	    		 
			 if (table.ContainsKey("Sthar_Dovtip"))
                    Sthar_Dovtip = ModelCommon.GetValue(rs,table["Sthar_Dovtip"]);
	    		 
			 if (table.ContainsKey("PROMASYON_KODU"))
                    PROMASYON_KODU = ModelCommon.GetValue(rs,table["PROMASYON_KODU"]);
	    		 
			 if (table.ContainsKey("Sthar_Dovfiat"))
                    Sthar_Dovfiat = ModelCommon.GetValue(rs,table["Sthar_Dovfiat"]);
	    		 
			 if (table.ContainsKey("Sthar_Odegun"))
                    Sthar_Odegun = ModelCommon.GetValue(rs,table["Sthar_Odegun"]);
	    		 
			 // STra_SatIsk3 to STra_SatIsk6 are read from their own keys, independent of
			 // Sthar_Satisk and Sthar_Satisk2 above.
			 if (table.ContainsKey("STra_SatIsk3"))
                    STra_SatIsk3 = ModelCommon.GetValue(rs,table["STra_SatIsk3"]);
	    		 
			 if (table.ContainsKey("STra_SatIsk4"))
                    STra_SatIsk4 = ModelCommon.GetValue(rs,table["STra_SatIsk4"]);
	    		 
			 if (table.ContainsKey("STra_SatIsk5"))
                    STra_SatIsk5 = ModelCommon.GetValue(rs,table["STra_SatIsk5"]);
	    		 
			 if (table.ContainsKey("STra_SatIsk6"))
                    STra_SatIsk6 = ModelCommon.GetValue(rs,table["STra_SatIsk6"]);
	    		 
			 if (table.ContainsKey("Sthar_Bgtip"))
                    Sthar_Bgtip = ModelCommon.GetValue(rs,table["Sthar_Bgtip"]);
	    		 
			 if (table.ContainsKey("Sthar_Kod1"))
                    Sthar_Kod1 = ModelCommon.GetValue(rs,table["Sthar_Kod1"]);
	    		 
			 if (table.ContainsKey("Sthar_Kod2"))
                    Sthar_Kod2 = ModelCommon.GetValue(rs,table["Sthar_Kod2"]);
	    		 
			 if (table.ContainsKey("Sthar_Sipnum"))
                    Sthar_Sipnum = ModelCommon.GetValue(rs,table["Sthar_Sipnum"]);
	    		 
			 if (table.ContainsKey("Sthar_Carikod"))
                    Sthar_Carikod = ModelCommon.GetValue(rs,table["Sthar_Carikod"]);
	    		 
			 if (table.ContainsKey("Sthar_Sip_Turu"))
                    Sthar_Sip_Turu = ModelCommon.GetValue(rs,table["Sthar_Sip_Turu"]);
	    		 
			 if (table.ContainsKey("Plasiyer_Kodu"))
                    Plasiyer_Kodu = ModelCommon.GetValue(rs,table["Plasiyer_Kodu"]);
	    		 
			 if (table.ContainsKey("Ekalan_Neden"))
                    Ekalan_Neden = ModelCommon.GetValue(rs,table["Ekalan_Neden"]);
	    		 
			 if (table.ContainsKey("Ekalan"))
                    Ekalan = ModelCommon.GetValue(rs,table["Ekalan"]);
	    		 
			 if (table.ContainsKey("Ekalan1"))
                    Ekalan1 = ModelCommon.GetValue(rs,table["Ekalan1"]);
	    		 
			 if (table.ContainsKey("Redmik"))
                    Redmik = ModelCommon.GetValue(rs,table["Redmik"]);
	    		 
			 if (table.ContainsKey("Redneden"))
                    Redneden = ModelCommon.GetValue(rs,table["Redneden"]);
	    		 
			 if (table.ContainsKey("Sira"))
                    Sira = ModelCommon.GetValue(rs,table["Sira"]);
	    		 
			 if (table.ContainsKey("STra_SIPKONT"))
                    STra_SIPKONT = ModelCommon.GetValue(rs,table["STra_SIPKONT"]);
	    		 
			 if (table.ContainsKey("Ambar_Kabulno"))
                    Ambar_Kabulno = ModelCommon.GetValue(rs,table["Ambar_Kabulno"]);
	    		 
			 if (table.ContainsKey("Firma_Dovtip"))
                    Firma_Dovtip = ModelCommon.GetValue(rs,table["Firma_Dovtip"]);
	    		 
			 if (table.ContainsKey("Firma_Dovtut"))
                    Firma_Dovtut = ModelCommon.GetValue(rs,table["Firma_Dovtut"]);
	    		 
			 if (table.ContainsKey("Firma_Dovmal"))
                    Firma_Dovmal = ModelCommon.GetValue(rs,table["Firma_Dovmal"]);
	    		 
			 if (table.ContainsKey("Update_Kodu"))
                    Update_Kodu = ModelCommon.GetValue(rs,table["Update_Kodu"]);
	    		 
			 if (table.ContainsKey("Irsaliye_No"))
                    Irsaliye_No = ModelCommon.GetValue(rs,table["Irsaliye_No"]);
				 
			// This block has the same catch-and-null handling as Sthar_Tarih. An exception here
			// leaves Irsaliye_No, assigned just before, with its new value.
			try{
			 if (table.ContainsKey("Irsaliye_Tarih"))
                    Irsaliye_Tarih = ModelCommon.GetValue(rs,table["Irsaliye_Tarih"]);
			 		}catch
			 		{
			 			Irsaliye_Tarih = null;
			 		}
	    		 
			 if (table.ContainsKey("KOSULKODU"))
                    KOSULKODU = ModelCommon.GetValue(rs,table["KOSULKODU"]);
	    		 
			 if (table.ContainsKey("Ecza_fat_tip"))
                    Ecza_fat_tip = ModelCommon.GetValue(rs,table["Ecza_fat_tip"]);
				 
			// Sthar_Testar gets the same null fallback, and Olcubr and IncKeyNo after it still run
			// when this block fails.
			try{
			 if (table.ContainsKey("Sthar_Testar"))
                    Sthar_Testar = ModelCommon.GetValue(rs,table["Sthar_Testar"]);
			 		}catch
			 		{
			 			Sthar_Testar = null;
			 		}
	    		 
			 if (table.ContainsKey("Olcubr"))
                    Olcubr = ModelCommon.GetValue(rs,table["Olcubr"]);
	    		 
			 if (table.ContainsKey("IncKeyNo"))
                    IncKeyNo = ModelCommon.GetValue(rs,table["IncKeyNo"]);
				 
			// Vade_Tarihi follows the same rule: any exception while reading its entry sets it to
			// null, and processing continues with Liste_No.
			try{
			 if (table.ContainsKey("Vade_Tarihi"))
                    Vade_Tarihi = ModelCommon.GetValue(rs,table["Vade_Tarihi"]);
			 		}catch
			 		{
			 			Vade_Tarihi = null;
			 		}
	    		 
			 if (table.ContainsKey("Liste_No"))
                    Liste_No = ModelCommon.GetValue(rs,table["Liste_No"]);
	    		 
			 if (table.ContainsKey("Baglanti_No"))
                    Baglanti_No = ModelCommon.GetValue(rs,table["Baglanti_No"]);
	    		 
			 if (table.ContainsKey("Sube_Kodu"))
                    Sube_Kodu = ModelCommon.GetValue(rs,table["Sube_Kodu"]);
	    		 
			 if (table.ContainsKey("Muh_Kodu"))
                    Muh_Kodu = ModelCommon.GetValue(rs,table["Muh_Kodu"]);
	    		 
			 if (table.ContainsKey("S_Yedek1"))
                    S_Yedek1 = ModelCommon.GetValue(rs,table["S_Yedek1"]);
	    		 
			 if (table.ContainsKey("S_Yedek2"))
                    S_Yedek2 = ModelCommon.GetValue(rs,table["S_Yedek2"]);
	    		 
			 if (table.ContainsKey("F_Yedek3"))
                    F_Yedek3 = ModelCommon.GetValue(rs,table["F_Yedek3"]);
	    		 
			 if (table.ContainsKey("F_Yedek4"))
                    F_Yedek4 = ModelCommon.GetValue(rs,table["F_Yedek4"]);
	    		 
			 if (table.ContainsKey("F_Yedek5"))
                    F_Yedek5 = ModelCommon.GetValue(rs,table["F_Yedek5"]);
	    		 
			 if (table.ContainsKey("C_Yedek6"))
                    C_Yedek6 = ModelCommon.GetValue(rs,table["C_Yedek6"]);
	    		 
			 if (table.ContainsKey("B_Yedek7"))
                    B_Yedek7 = ModelCommon.GetValue(rs,table["B_Yedek7"]);
	    		 
			 if (table.ContainsKey("I_Yedek8"))
                    I_Yedek8 = ModelCommon.GetValue(rs,table["I_Yedek8"]);
	    		 
			 if (table.ContainsKey("L_Yedek9"))
                    L_Yedek9 = ModelCommon.GetValue(rs,table["L_Yedek9"]);
				 
			// D_YEDEK10 is the only Yedek entry wrapped this way. A failure in S_Yedek1 through
			// L_Yedek9 instead propagates out of ToJson.
			try{
			 if (table.ContainsKey("D_YEDEK10"))
                    D_YEDEK10 = ModelCommon.GetValue(rs,table["D_YEDEK10"]);
			 		}catch
			 		{
			 			D_YEDEK10 = null;
			 		}
	    		 
			 if (table.ContainsKey("Proje_Kodu"))
                    Proje_Kodu = ModelCommon.GetValue(rs,table["Proje_Kodu"]);
				 
			// FIYATTARIHI and KOSULTARIHI each have their own try block, so a failure reading one
			// does not set the other to null.
			try{
			 if (table.ContainsKey("FIYATTARIHI"))
                    FIYATTARIHI = ModelCommon.GetValue(rs,table["FIYATTARIHI"]);
			 		}catch
			 		{
			 			FIYATTARIHI = null;
			 		}
				 
			try{
			 if (table.ContainsKey("KOSULTARIHI"))
                    KOSULTARIHI = ModelCommon.GetValue(rs,table["KOSULTARIHI"]);
			 		}catch
			 		{
			 			KOSULTARIHI = null;
			 		}
	    		 
			 // Satisk1tip to Satisk6tip are checked one by one. A table holding only some of them
			 // updates just those and leaves the rest unchanged.
			 if (table.ContainsKey("Satisk1tip"))
                    Satisk1tip = ModelCommon.GetValue(rs,table["Satisk1tip"]);
	    		 
			 if (table.ContainsKey("Satisk2tip"))
                    Satisk2tip = ModelCommon.GetValue(rs,table["Satisk2tip"]);
	    		 
			 if (table.ContainsKey("Satisk3tip"))
                    Satisk3tip = ModelCommon.GetValue(rs,table["Satisk3tip"]);
	    		 
			 if (table.ContainsKey("Satisk4tip"))
                    Satisk4tip = ModelCommon.GetValue(rs,table["Satisk4tip"]);
	    		 
			 if (table.ContainsKey("Satisk5tip"))
                    Satisk5tip = ModelCommon.GetValue(rs,table["Satisk5tip"]);
	    		 
			 if (table.ContainsKey("Satisk6tip"))
                    Satisk6tip = ModelCommon.GetValue(rs,table["Satisk6tip"]);
	    		 
			 if (table.ContainsKey("EXPORTTYPE"))
                    EXPORTTYPE = ModelCommon.GetValue(rs,table["EXPORTTYPE"]);
	    		 
			 if (table.ContainsKey("Exportmik"))
                    Exportmik = ModelCommon.GetValue(rs,table["Exportmik"]);
				 
			// DuzeltmeTarihi is the last entry with the null fallback; OnayTipi through
			// GirisDepoKodu after it are plain assignments.
			try{
			 if (table.ContainsKey("DuzeltmeTarihi"))
                    DuzeltmeTarihi = ModelCommon.GetValue(rs,table["DuzeltmeTarihi"]);
			 		}catch
			 		{
			 			DuzeltmeTarihi = null;
			 		}
	    		 
			 if (table.ContainsKey("OnayTipi"))
                    OnayTipi = ModelCommon.GetValue(rs,table["OnayTipi"]);
	    		 
			 if (table.ContainsKey("OnayNum"))
                    OnayNum = ModelCommon.GetValue(rs,table["OnayNum"]);
	    		 
			 if (table.ContainsKey("KKMalF"))
                    KKMalF = ModelCommon.GetValue(rs,table["KKMalF"]);
	    		 
			 if (table.ContainsKey("Stra_IrsKont"))
                    Stra_IrsKont = ModelCommon.GetValue(rs,table["Stra_IrsKont"]);
	    		 
			 if (table.ContainsKey("YapKod"))
                    YapKod = ModelCommon.GetValue(rs,table["YapKod"]);
	    		 
			 // This is the last assignment. Once it completes, each property listed in this method
			 // whose name the table holds has been set from rs or, for the eight guarded ones,
			 // possibly set to null.
			 if (table.ContainsKey("GirisDepoKodu"))
                    GirisDepoKodu = ModelCommon.GetValue(rs,table["GirisDepoKodu"]);
	    } 
        #endregion
    }
}
