/*
 * Copies the values of one DataRow into the properties of an ItemSlipLines instance, one property
 * at a time and in a fixed order. ToJson first makes sure the table field holds a lookup, built by
 * ModelCommon.GetClassAllProperty from the runtime type. Then, for each property name found in
 * that lookup, it passes the row and the lookup entry to ModelCommon.GetValue and stores the
 * result. Properties whose names are not in the lookup are left as they were. Eight reads fall
 * back to null when they throw, while an exception from any other read ends the method with the
 * earlier assignments already made.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using System.Data;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
	public partial class ItemSlipLines : IModel
	{
		/// <summary>
		/// Reads rs but never writes to it, and changes only this instance's properties and the
		/// table field. Every property is read through ModelCommon.GetValue with its lookup entry,
		/// so GetValue alone decides how the column is located and converted. Only Isk_Flag gets a
		/// further conversion.
		/// </summary>
		public void ToJson(DataRow rs)
		{
			// The lookup is built on the first call and reused by later ones. It has to exist
			// before any guard below runs, because each guard calls ContainsKey on it. It is built
			// from GetType(), so a derived instance gets the lookup of its own runtime type.
			if(table.isNotAssigned())
				table = ModelCommon.GetClassAllProperty(GetType());
			// Each guard skips a property whose key string is not in the lookup, and that property
			// keeps its previous value. So reusing one instance for several rows can carry a
			// skipped value from one row into the next. The key strings match the property names,
			// so renaming a property without changing its string here quietly stops that copy.
			if(table.ContainsKey("StokKodu"))	
				StokKodu = ModelCommon.GetValue(rs, table["StokKodu"]);
			// An exception from an unguarded read like this one leaves ToJson at once. Properties
			// assigned above it already hold the new row's values, and those below keep their old
			// ones. After a failure, the instance can hold a mix of both.
			if(table.ContainsKey("Sira"))	
				Sira = ModelCommon.GetValue(rs, table["Sira"]);
			if(table.ContainsKey("STra_FATIRSNO"))	
				STra_FATIRSNO = ModelCommon.GetValue(rs, table["STra_FATIRSNO"]);
			if(table.ContainsKey("STra_GCMIK"))	
				STra_GCMIK = ModelCommon.GetValue(rs, table["STra_GCMIK"]);
			if(table.ContainsKey("STra_GCMIK2"))	
				STra_GCMIK2 = ModelCommon.GetValue(rs, table["STra_GCMIK2"]);
			if(table.ContainsKey("CEVRIM"))	
				CEVRIM = ModelCommon.GetValue(rs, table["CEVRIM"]);
			// This is the first of eight reads wrapped in try blocks. If either the lookup or the
			// conversion throws, the property becomes null and copying goes on. If the key is
			// simply missing, nothing throws and the old value stays, so null only appears after a
			// failure.
			try {
				if(table.ContainsKey("STra_TAR"))	
					STra_TAR = ModelCommon.GetValue(rs, table["STra_TAR"]);
				} catch {
				// Assigning null here requires STra_TAR to accept null. Changing it to a
				// non-nullable value type would stop this line from compiling.
				STra_TAR = null;
			}
			if(table.ContainsKey("STra_NF"))	
				STra_NF = ModelCommon.GetValue(rs, table["STra_NF"]);
			if(table.ContainsKey("STra_BF"))	
				STra_BF = ModelCommon.GetValue(rs, table["STra_BF"]);
			if(table.ContainsKey("STra_IAF"))	
				STra_IAF = ModelCommon.GetValue(rs, table["STra_IAF"]);
			if(table.ContainsKey("STra_KDV"))	
				STra_KDV = ModelCommon.GetValue(rs, table["STra_KDV"]);
			if(table.ContainsKey("STra_SatIsk"))	
				STra_SatIsk = ModelCommon.GetValue(rs, table["STra_SatIsk"]);
			if(table.ContainsKey("STra_SatIsk2"))	
				STra_SatIsk2 = ModelCommon.GetValue(rs, table["STra_SatIsk2"]);
			if(table.ContainsKey("STra_MALFISK"))	
				STra_MALFISK = ModelCommon.GetValue(rs, table["STra_MALFISK"]);
			// STra_HTUR and the other unguarded reads between the guarded blocks get no null
			// fallback. A throwing read here ends the method before STra_DOVTIP and everything
			// after it are copied.
			if(table.ContainsKey("STra_HTUR"))	
				STra_HTUR = ModelCommon.GetValue(rs, table["STra_HTUR"]);
			if(table.ContainsKey("STra_DOVTIP"))	
				STra_DOVTIP = ModelCommon.GetValue(rs, table["STra_DOVTIP"]);
			if(table.ContainsKey("PROMASYON_KODU"))	
				PROMASYON_KODU = ModelCommon.GetValue(rs, table["PROMASYON_KODU"]);
			if(table.ContainsKey("STra_DOVFIAT"))	
				STra_DOVFIAT = ModelCommon.GetValue(rs, table["STra_DOVFIAT"]);
			if(table.ContainsKey("STra_ODEGUN"))	
				STra_ODEGUN = ModelCommon.GetValue(rs, table["STra_ODEGUN"]);
			if(table.ContainsKey("STra_KOD1"))	
				STra_KOD1 = ModelCommon.GetValue(rs, table["STra_KOD1"]);
			if(table.ContainsKey("STra_KOD2"))	
				STra_KOD2 = ModelCommon.GetValue(rs, table["STra_KOD2"]);
			if(table.ContainsKey("STra_SIPNUM"))	
				STra_SIPNUM = ModelCommon.GetValue(rs, table["STra_SIPNUM"]);
			if(table.ContainsKey("STra_SIP_TURU"))	
				STra_SIP_TURU = ModelCommon.GetValue(rs, table["STra_SIP_TURU"]);
			if(table.ContainsKey("Plasiyer_Kodu"))	
				Plasiyer_Kodu = ModelCommon.GetValue(rs, table["Plasiyer_Kodu"]);
			if(table.ContainsKey("Ekalanneden"))	
				Ekalanneden = ModelCommon.GetValue(rs, table["Ekalanneden"]);
			if(table.ContainsKey("Ekalan"))	
				Ekalan = ModelCommon.GetValue(rs, table["Ekalan"]);
			if(table.ContainsKey("Ekalan1"))	
				Ekalan1 = ModelCommon.GetValue(rs, table["Ekalan1"]);
			if(table.ContainsKey("Stra_Otv"))	
				Stra_Otv = ModelCommon.GetValue(rs, table["Stra_Otv"]);
			if(table.ContainsKey("Redneden"))	
				Redneden = ModelCommon.GetValue(rs, table["Redneden"]);
			if(table.ContainsKey("STra_SIPKONT"))	
				STra_SIPKONT = ModelCommon.GetValue(rs, table["STra_SIPKONT"]);
			if(table.ContainsKey("Ambarkabulno"))	
				Ambarkabulno = ModelCommon.GetValue(rs, table["Ambarkabulno"]);
			if(table.ContainsKey("Firmadovtip"))	
				Firmadovtip = ModelCommon.GetValue(rs, table["Firmadovtip"]);
			if(table.ContainsKey("Firmadovtut"))	
				Firmadovtut = ModelCommon.GetValue(rs, table["Firmadovtut"]);
			if(table.ContainsKey("Firmadovmal"))	
				Firmadovmal = ModelCommon.GetValue(rs, table["Firmadovmal"]);
			if(table.ContainsKey("Update_Kodu"))	
				Update_Kodu = ModelCommon.GetValue(rs, table["Update_Kodu"]);
			if(table.ContainsKey("Irsaliyeno"))	
				Irsaliyeno = ModelCommon.GetValue(rs, table["Irsaliyeno"]);
			// Guarded like STra_TAR, so a failed Irsaliyetar read does not stop Stra_KosulK and
			// the later properties. Irsaliyeno, just above, has no such protection.
			try {
				if(table.ContainsKey("Irsaliyetar"))	
					Irsaliyetar = ModelCommon.GetValue(rs, table["Irsaliyetar"]);
				} catch {
				Irsaliyetar = null;
			}
			if(table.ContainsKey("Stra_KosulK"))	
				Stra_KosulK = ModelCommon.GetValue(rs, table["Stra_KosulK"]);
			if(table.ContainsKey("Ecza_fat_tip"))	
				Ecza_fat_tip = ModelCommon.GetValue(rs, table["Ecza_fat_tip"]);
			// STra_testar follows the same pattern. A failed read sets it to null, and the copy
			// goes on with Olcubr.
			try {
				if(table.ContainsKey("STra_testar"))	
					STra_testar = ModelCommon.GetValue(rs, table["STra_testar"]);
				} catch {
				STra_testar = null;
			}
			if(table.ContainsKey("Olcubr"))	
				Olcubr = ModelCommon.GetValue(rs, table["Olcubr"]);
			// A failed Vadetar read sets it to null. The unguarded Listeno read after it then runs
			// as normal.
			try {
				if(table.ContainsKey("Vadetar"))	
					Vadetar = ModelCommon.GetValue(rs, table["Vadetar"]);
				} catch {
				Vadetar = null;
			}
			if(table.ContainsKey("Listeno"))	
				Listeno = ModelCommon.GetValue(rs, table["Listeno"]);
			if(table.ContainsKey("BaglantiNo"))	
				BaglantiNo = ModelCommon.GetValue(rs, table["BaglantiNo"]);
			// The numbered pairs and series in this file (BrCevrim1 and 2, Fiyatlar1 to 7, OBR1 to
			// 3 and the discount sets) are copied member by member. If one member is missing from
			// the lookup, only that member is skipped.
			if(table.ContainsKey("BrCevrim1"))	
				BrCevrim1 = ModelCommon.GetValue(rs, table["BrCevrim1"]);
			if(table.ContainsKey("BrCevrim2"))	
				BrCevrim2 = ModelCommon.GetValue(rs, table["BrCevrim2"]);
			if(table.ContainsKey("Yed_Bf"))	
				Yed_Bf = ModelCommon.GetValue(rs, table["Yed_Bf"]);
			if(table.ContainsKey("STra_BGTIP"))	
				STra_BGTIP = ModelCommon.GetValue(rs, table["STra_BGTIP"]);
			if(table.ContainsKey("MuhasebeKodu"))	
				MuhasebeKodu = ModelCommon.GetValue(rs, table["MuhasebeKodu"]);
			if(table.ContainsKey("ReferansKodu"))	
				ReferansKodu = ModelCommon.GetValue(rs, table["ReferansKodu"]);
			if(table.ContainsKey("C_Yedek6"))	
				C_Yedek6 = ModelCommon.GetValue(rs, table["C_Yedek6"]);
			if(table.ContainsKey("ProjeKodu"))	
				ProjeKodu = ModelCommon.GetValue(rs, table["ProjeKodu"]);
			if(table.ContainsKey("STra_FTIRSIP"))	
				STra_FTIRSIP = ModelCommon.GetValue(rs, table["STra_FTIRSIP"]);
			if(table.ContainsKey("STra_CARI_KOD"))	
				STra_CARI_KOD = ModelCommon.GetValue(rs, table["STra_CARI_KOD"]);
			if(table.ContainsKey("STra_GC"))	
				STra_GC = ModelCommon.GetValue(rs, table["STra_GC"]);
			if(table.ContainsKey("DEPO_KODU"))	
				DEPO_KODU = ModelCommon.GetValue(rs, table["DEPO_KODU"]);
			if(table.ContainsKey("Gir_Depo_Kodu"))	
				Gir_Depo_Kodu = ModelCommon.GetValue(rs, table["Gir_Depo_Kodu"]);
			if(table.ContainsKey("STra_ACIK"))	
				STra_ACIK = ModelCommon.GetValue(rs, table["STra_ACIK"]);
			if(table.ContainsKey("Stra_OnayTipi"))	
				Stra_OnayTipi = ModelCommon.GetValue(rs, table["Stra_OnayTipi"]);
			if(table.ContainsKey("Stra_OnayNum"))	
				Stra_OnayNum = ModelCommon.GetValue(rs, table["Stra_OnayNum"]);
			if(table.ContainsKey("Stra_SubeKodu"))	
				Stra_SubeKodu = ModelCommon.GetValue(rs, table["Stra_SubeKodu"]);
			if(table.ContainsKey("Stok_IsletmeKod"))	
				Stok_IsletmeKod = ModelCommon.GetValue(rs, table["Stok_IsletmeKod"]);
			if(table.ContainsKey("Stok_SubeKod"))	
				Stok_SubeKod = ModelCommon.GetValue(rs, table["Stok_SubeKod"]);
			if(table.ContainsKey("Stra_Exporttype"))	
				Stra_Exporttype = ModelCommon.GetValue(rs, table["Stra_Exporttype"]);
			if(table.ContainsKey("IncKeyNo"))	
				IncKeyNo = ModelCommon.GetValue(rs, table["IncKeyNo"]);
			if(table.ContainsKey("IncKeyNo2"))	
				IncKeyNo2 = ModelCommon.GetValue(rs, table["IncKeyNo2"]);
			if(table.ContainsKey("TesMik"))	
				TesMik = ModelCommon.GetValue(rs, table["TesMik"]);
			if(table.ContainsKey("TesMFMik"))	
				TesMFMik = ModelCommon.GetValue(rs, table["TesMFMik"]);
			if(table.ContainsKey("MALADI"))	
				MALADI = ModelCommon.GetValue(rs, table["MALADI"]);
			if(table.ContainsKey("SATREF_KOD"))	
				SATREF_KOD = ModelCommon.GetValue(rs, table["SATREF_KOD"]);
			if(table.ContainsKey("STOK_GRKOD"))	
				STOK_GRKOD = ModelCommon.GetValue(rs, table["STOK_GRKOD"]);
			if(table.ContainsKey("STOK_FIYATKODU"))	
				STOK_FIYATKODU = ModelCommon.GetValue(rs, table["STOK_FIYATKODU"]);
			if(table.ContainsKey("STMUHDKOD"))	
				STMUHDKOD = ModelCommon.GetValue(rs, table["STMUHDKOD"]);
			if(table.ContainsKey("SONGIRBFIAT"))	
				SONGIRBFIAT = ModelCommon.GetValue(rs, table["SONGIRBFIAT"]);
			if(table.ContainsKey("OBR1"))	
				OBR1 = ModelCommon.GetValue(rs, table["OBR1"]);
			if(table.ContainsKey("OBR2"))	
				OBR2 = ModelCommon.GetValue(rs, table["OBR2"]);
			if(table.ContainsKey("OBR3"))	
				OBR3 = ModelCommon.GetValue(rs, table["OBR3"]);
			if(table.ContainsKey("SabitDepKod"))	
				SabitDepKod = ModelCommon.GetValue(rs, table["SabitDepKod"]);
			if(table.ContainsKey("DOVTIP"))	
				DOVTIP = ModelCommon.GetValue(rs, table["DOVTIP"]);
			if(table.ContainsKey("DOVIZ_TURU"))	
				DOVIZ_TURU = ModelCommon.GetValue(rs, table["DOVIZ_TURU"]);
			// The seven Fiyatlar properties each take the GetValue result unchanged. No total or
			// derived value is computed from them here.
			if(table.ContainsKey("Fiyatlar1"))	
				Fiyatlar1 = ModelCommon.GetValue(rs, table["Fiyatlar1"]);
			if(table.ContainsKey("Fiyatlar2"))	
				Fiyatlar2 = ModelCommon.GetValue(rs, table["Fiyatlar2"]);
			if(table.ContainsKey("Fiyatlar3"))	
				Fiyatlar3 = ModelCommon.GetValue(rs, table["Fiyatlar3"]);
			if(table.ContainsKey("Fiyatlar4"))	
				Fiyatlar4 = ModelCommon.GetValue(rs, table["Fiyatlar4"]);
			if(table.ContainsKey("Fiyatlar5"))	
				Fiyatlar5 = ModelCommon.GetValue(rs, table["Fiyatlar5"]);
			if(table.ContainsKey("Fiyatlar6"))	
				Fiyatlar6 = ModelCommon.GetValue(rs, table["Fiyatlar6"]);
			if(table.ContainsKey("Fiyatlar7"))	
				Fiyatlar7 = ModelCommon.GetValue(rs, table["Fiyatlar7"]);
			if(table.ContainsKey("Kilit"))	
				Kilit = ModelCommon.GetValue(rs, table["Kilit"]);
			if(table.ContainsKey("SatisKDVOran"))	
				SatisKDVOran = ModelCommon.GetValue(rs, table["SatisKDVOran"]);
			if(table.ContainsKey("AlisKDVOran"))	
				AlisKDVOran = ModelCommon.GetValue(rs, table["AlisKDVOran"]);
			// Isk_Flag is the only property whose value is changed after GetValue. The value is
			// cast to string, and the result of ModelExtentions.JTFatKalemIskTipiValue is stored.
			// If GetValue returns an object that is not a string, such as a boxed number, the cast
			// throws InvalidCastException. This line has no try block, so that ends the method and
			// leaves Isk_Flag and every property after it unchanged.
			if(table.ContainsKey("Isk_Flag"))	
				Isk_Flag = ModelExtentions.JTFatKalemIskTipiValue((string)ModelCommon.GetValue(rs, table["Isk_Flag"]));
			if(table.ContainsKey("SipTesKont"))	
				SipTesKont = ModelCommon.GetValue(rs, table["SipTesKont"]);
			if(table.ContainsKey("Mamulmu"))	
				Mamulmu = ModelCommon.GetValue(rs, table["Mamulmu"]);
			if(table.ContainsKey("SeriTakibi"))	
				SeriTakibi = ModelCommon.GetValue(rs, table["SeriTakibi"]);
			if(table.ContainsKey("Stra_Exportmik"))	
				Stra_Exportmik = ModelCommon.GetValue(rs, table["Stra_Exportmik"]);
			if(table.ContainsKey("STra_SatIsk3"))	
				STra_SatIsk3 = ModelCommon.GetValue(rs, table["STra_SatIsk3"]);
			// Stra_KosTar and Stra_FiyatTar, just below, are guarded separately. A failure in one
			// nulls only that property, and the other is still attempted.
			try {
				if(table.ContainsKey("Stra_KosTar"))	
					Stra_KosTar = ModelCommon.GetValue(rs, table["Stra_KosTar"]);
				} catch {
				Stra_KosTar = null;
			}
			// Stra_FiyatTar becomes null on a failed read. S_Yedek2 and the properties after it
			// are still copied.
			try {
				if(table.ContainsKey("Stra_FiyatTar"))	
					Stra_FiyatTar = ModelCommon.GetValue(rs, table["Stra_FiyatTar"]);
				} catch {
				Stra_FiyatTar = null;
			}
			if(table.ContainsKey("S_Yedek2"))	
				S_Yedek2 = ModelCommon.GetValue(rs, table["S_Yedek2"]);
			if(table.ContainsKey("Kul_Mik"))	
				Kul_Mik = ModelCommon.GetValue(rs, table["Kul_Mik"]);
			if(table.ContainsKey("Fiat_birimi"))	
				Fiat_birimi = ModelCommon.GetValue(rs, table["Fiat_birimi"]);
			if(table.ContainsKey("Satici_Kodu"))	
				Satici_Kodu = ModelCommon.GetValue(rs, table["Satici_Kodu"]);
			// Sat_IskTipleri1 to 3, and 4 to 6 further down, are stored exactly as GetValue
			// returns them. Unlike Isk_Flag, they get no JTFatKalemIskTipiValue conversion.
			if(table.ContainsKey("Sat_IskTipleri1"))	
				Sat_IskTipleri1 = ModelCommon.GetValue(rs, table["Sat_IskTipleri1"]);
			if(table.ContainsKey("Sat_IskTipleri2"))	
				Sat_IskTipleri2 = ModelCommon.GetValue(rs, table["Sat_IskTipleri2"]);
			if(table.ContainsKey("Sat_IskTipleri3"))	
				Sat_IskTipleri3 = ModelCommon.GetValue(rs, table["Sat_IskTipleri3"]);
			if(table.ContainsKey("Koli_Inc"))	
				Koli_Inc = ModelCommon.GetValue(rs, table["Koli_Inc"]);
			if(table.ContainsKey("KoliStok"))	
				KoliStok = ModelCommon.GetValue(rs, table["KoliStok"]);
			if(table.ContainsKey("Tur"))	
				Tur = ModelCommon.GetValue(rs, table["Tur"]);
			// Stra_FiiliTar is guarded the same way, so a failed read sets it to null before
			// BirimPuan and the later properties are read.
			try {
				if(table.ContainsKey("Stra_FiiliTar"))	
					Stra_FiiliTar = ModelCommon.GetValue(rs, table["Stra_FiiliTar"]);
				} catch {
				Stra_FiiliTar = null;
			}
			if(table.ContainsKey("BirimPuan"))	
				BirimPuan = ModelCommon.GetValue(rs, table["BirimPuan"]);
			if(table.ContainsKey("PuanDeger"))	
				PuanDeger = ModelCommon.GetValue(rs, table["PuanDeger"]);
			if(table.ContainsKey("KalemGenIskOran1"))	
				KalemGenIskOran1 = ModelCommon.GetValue(rs, table["KalemGenIskOran1"]);
			if(table.ContainsKey("KalemGenIskOran2"))	
				KalemGenIskOran2 = ModelCommon.GetValue(rs, table["KalemGenIskOran2"]);
			if(table.ContainsKey("KalemGenIskOran3"))	
				KalemGenIskOran3 = ModelCommon.GetValue(rs, table["KalemGenIskOran3"]);
			if(table.ContainsKey("OtvFlag"))	
				OtvFlag = ModelCommon.GetValue(rs, table["OtvFlag"]);
			if(table.ContainsKey("Otvtut"))	
				Otvtut = ModelCommon.GetValue(rs, table["Otvtut"]);
			// The discount rates STra_SatIsk4 to 6 are copied here, separately from STra_SatIsk to
			// STra_SatIsk3 earlier in the method. Each is guarded only by its own key check.
			if(table.ContainsKey("STra_SatIsk4"))	
				STra_SatIsk4 = ModelCommon.GetValue(rs, table["STra_SatIsk4"]);
			if(table.ContainsKey("STra_SatIsk5"))	
				STra_SatIsk5 = ModelCommon.GetValue(rs, table["STra_SatIsk5"]);
			if(table.ContainsKey("STra_SatIsk6"))	
				STra_SatIsk6 = ModelCommon.GetValue(rs, table["STra_SatIsk6"]);
			if(table.ContainsKey("Kull1S"))	
				Kull1S = ModelCommon.GetValue(rs, table["Kull1S"]);
			if(table.ContainsKey("KKMalF"))	
				KKMalF = ModelCommon.GetValue(rs, table["KKMalF"]);
			if(table.ContainsKey("Stra_FiyatBirimi"))	
				Stra_FiyatBirimi = ModelCommon.GetValue(rs, table["Stra_FiyatBirimi"]);
			if(table.ContainsKey("Stra_IrsKont"))	
				Stra_IrsKont = ModelCommon.GetValue(rs, table["Stra_IrsKont"]);
			if(table.ContainsKey("SatisKilit"))	
				SatisKilit = ModelCommon.GetValue(rs, table["SatisKilit"]);
			if(table.ContainsKey("Payda_1"))	
				Payda_1 = ModelCommon.GetValue(rs, table["Payda_1"]);
			// D_YEDEK10 is the last guarded read. If it fails, it becomes null and the remaining
			// Sat_IskTipleri, YapKod and GEKAP properties are still copied.
			try {
				if(table.ContainsKey("D_YEDEK10"))	
					D_YEDEK10 = ModelCommon.GetValue(rs, table["D_YEDEK10"]);
				} catch {
				D_YEDEK10 = null;
			}
			if(table.ContainsKey("Sat_IskTipleri4"))	
				Sat_IskTipleri4 = ModelCommon.GetValue(rs, table["Sat_IskTipleri4"]);
			if(table.ContainsKey("Sat_IskTipleri5"))	
				Sat_IskTipleri5 = ModelCommon.GetValue(rs, table["Sat_IskTipleri5"]);
			if(table.ContainsKey("Sat_IskTipleri6"))	
				Sat_IskTipleri6 = ModelCommon.GetValue(rs, table["Sat_IskTipleri6"]);
			if(table.ContainsKey("YapKod"))	
				YapKod = ModelCommon.GetValue(rs, table["YapKod"]);
			if(table.ContainsKey("EsnekMi"))	
				EsnekMi = ModelCommon.GetValue(rs, table["EsnekMi"]);
			if(table.ContainsKey("SeriSayisi"))	
				SeriSayisi = ModelCommon.GetValue(rs, table["SeriSayisi"]);
			if(table.ContainsKey("Stra_OTVFiat"))	
				Stra_OTVFiat = ModelCommon.GetValue(rs, table["Stra_OTVFiat"]);
			if(table.ContainsKey("BolgeFark"))	
				BolgeFark = ModelCommon.GetValue(rs, table["BolgeFark"]);
			if(table.ContainsKey("KunyeNo"))	
				KunyeNo = ModelCommon.GetValue(rs, table["KunyeNo"]);
			if(table.ContainsKey("MalSahibi"))	
				MalSahibi = ModelCommon.GetValue(rs, table["MalSahibi"]);
			// MalSahibiTCKNO is copied as GetValue returns it, with no formatting or length check
			// here.
			if(table.ContainsKey("MalSahibiTCKNO"))	
				MalSahibiTCKNO = ModelCommon.GetValue(rs, table["MalSahibiTCKNO"]);
			if(table.ContainsKey("GEKAPTutar"))	
				GEKAPTutar = ModelCommon.GetValue(rs, table["GEKAPTutar"]);
			// GEKAPAmbTutar is the last property copied. A new property is only filled from rows
			// if a matching check is added to this method and its name is in the lookup.
			if(table.ContainsKey("GEKAPAmbTutar"))	
				GEKAPAmbTutar = ModelCommon.GetValue(rs, table["GEKAPAmbTutar"]);
		}
	}
}
