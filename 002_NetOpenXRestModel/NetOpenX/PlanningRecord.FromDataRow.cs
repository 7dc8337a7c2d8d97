/*
 * Fills a PlanningRecord's properties from one DataRow. ModelCommon.GetClassAllProperty builds a
 * map from the runtime type, and the table member keeps it. Each property is read only when its
 * name is a key in that map, and ModelCommon.GetValue then takes the value out of the row using
 * the entry stored under that key. The properties are copied in a fixed order, one statement each.
 * Only three of those statements are guarded, so a failed read there becomes null instead of an
 * exception.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class PlanningRecord : IModel
    {

        /// <summary>
        /// Copies values out of rs into this instance and returns nothing. Nothing is cleared
        /// first, so a property whose key is not in table keeps whatever value it already had. An
        /// exception from any unguarded read stops the copy partway. The properties above the
        /// failing line are then already updated and those below it are unchanged.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // The map is built only when isNotAssigned reports table unset, so later calls reuse
            // it instead of rebuilding it. Because it comes from this.GetType(), a derived type
            // gets a map of the derived type, and any key below that it lacks is skipped.
            if (table.isNotAssigned()) table = ModelCommon.GetClassAllProperty(this.GetType());
            // Every line follows the same pattern: check the key, fetch table[key] as the lookup
            // entry, and let GetValue read rs with it. The key check only guards the indexer
            // lookup on table, not a missing column in rs. What happens with an absent column or a
            // DBNull value is decided inside GetValue.
            if (table.ContainsKey("Name")) Name = ModelCommon.GetValue(rs, table["Name"]);
            if (table.ContainsKey("TransactSupport")) TransactSupport = ModelCommon.GetValue(rs, table["TransactSupport"]);
            if (table.ContainsKey("MuhasebelesmisBelge")) MuhasebelesmisBelge = ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);
            if (table.ContainsKey("UseLog")) UseLog = ModelCommon.GetValue(rs, table["UseLog"]);
            // The key strings must match the map's keys. If a property is renamed but the string
            // here is not, that property is skipped without any error.
            if (table.ContainsKey("Stok_Kodu")) Stok_Kodu = ModelCommon.GetValue(rs, table["Stok_Kodu"]);
            if (table.ContainsKey("CARI_KOD")) CARI_KOD = ModelCommon.GetValue(rs, table["CARI_KOD"]);
            if (table.ContainsKey("CARISTOK_KODU")) CARISTOK_KODU = ModelCommon.GetValue(rs, table["CARISTOK_KODU"]);
            if (table.ContainsKey("CARISTOKISMI")) CARISTOKISMI = ModelCommon.GetValue(rs, table["CARISTOKISMI"]);
            if (table.ContainsKey("OLCU_BR")) OLCU_BR = ModelCommon.GetValue(rs, table["OLCU_BR"]);
            if (table.ContainsKey("Lot_Size")) Lot_Size = ModelCommon.GetValue(rs, table["Lot_Size"]);
            if (table.ContainsKey("TEDARIK_SURESI")) TEDARIK_SURESI = ModelCommon.GetValue(rs, table["TEDARIK_SURESI"]);
            if (table.ContainsKey("MINSIPARISMIKTARI")) MINSIPARISMIKTARI = ModelCommon.GetValue(rs, table["MINSIPARISMIKTARI"]);
            if (table.ContainsKey("Kilit")) Kilit = ModelCommon.GetValue(rs, table["Kilit"]);
            if (table.ContainsKey("YUKLEME_PERIYOD_TIPI")) YUKLEME_PERIYOD_TIPI = ModelCommon.GetValue(rs, table["YUKLEME_PERIYOD_TIPI"]);
            if (table.ContainsKey("YUKLEME_GUNU")) YUKLEME_GUNU = ModelCommon.GetValue(rs, table["YUKLEME_GUNU"]);
            if (table.ContainsKey("NAKLIYE_SURESI")) NAKLIYE_SURESI = ModelCommon.GetValue(rs, table["NAKLIYE_SURESI"]);
            if (table.ContainsKey("KESINLESME_PERIYOD_TIPI")) KESINLESME_PERIYOD_TIPI = ModelCommon.GetValue(rs, table["KESINLESME_PERIYOD_TIPI"]);
            if (table.ContainsKey("KESINLESME_SURESI")) KESINLESME_SURESI = ModelCommon.GetValue(rs, table["KESINLESME_SURESI"]);
            if (table.ContainsKey("HABER_PERIYOD_TIPI")) HABER_PERIYOD_TIPI = ModelCommon.GetValue(rs, table["HABER_PERIYOD_TIPI"]);
            if (table.ContainsKey("PLAN_HAFTA_SAYISI")) PLAN_HAFTA_SAYISI = ModelCommon.GetValue(rs, table["PLAN_HAFTA_SAYISI"]);
            if (table.ContainsKey("PLAN_AY_SAYISI")) PLAN_AY_SAYISI = ModelCommon.GetValue(rs, table["PLAN_AY_SAYISI"]);
            if (table.ContainsKey("DAGITIM_ORANI")) DAGITIM_ORANI = ModelCommon.GetValue(rs, table["DAGITIM_ORANI"]);
            if (table.ContainsKey("SIPARIS_POLITIKA")) SIPARIS_POLITIKA = ModelCommon.GetValue(rs, table["SIPARIS_POLITIKA"]);
            if (table.ContainsKey("Yedek1")) Yedek1 = ModelCommon.GetValue(rs, table["Yedek1"]);
            if (table.ContainsKey("Yedek2")) Yedek2 = ModelCommon.GetValue(rs, table["Yedek2"]);
            if (table.ContainsKey("FAZTESORAN")) FAZTESORAN = ModelCommon.GetValue(rs, table["FAZTESORAN"]);
            if (table.ContainsKey("KayitYapanKul")) KayitYapanKul = ModelCommon.GetValue(rs, table["KayitYapanKul"]);
            // KayitTarihi is one of only three reads wrapped in try/catch, with DuzeltmeTarihi and
            // BASTAR. Any exception from the lookup, from GetValue or from the assignment is
            // swallowed and the property is set to null, so a bad value here does not stop the
            // rest of the copy. Null is set only on failure. When the key is absent, the property
            // keeps its previous value.
            try { if (table.ContainsKey("KayitTarihi")) KayitTarihi = ModelCommon.GetValue(rs, table["KayitTarihi"]); } catch { KayitTarihi = null; }
            if (table.ContainsKey("DuzeltmeYapanKul")) DuzeltmeYapanKul = ModelCommon.GetValue(rs, table["DuzeltmeYapanKul"]);
            // Same guard as KayitTarihi. A failure here yields null rather than an exception, and
            // the unguarded reads that follow still run.
            try { if (table.ContainsKey("DuzeltmeTarihi")) DuzeltmeTarihi = ModelCommon.GetValue(rs, table["DuzeltmeTarihi"]); } catch { DuzeltmeTarihi = null; }
            if (table.ContainsKey("SATISKDVORANI")) SATISKDVORANI = ModelCommon.GetValue(rs, table["SATISKDVORANI"]);
            if (table.ContainsKey("ALISKDVORANI")) ALISKDVORANI = ModelCommon.GetValue(rs, table["ALISKDVORANI"]);
            if (table.ContainsKey("FAZLAURORAN")) FAZLAURORAN = ModelCommon.GetValue(rs, table["FAZLAURORAN"]);
            if (table.ContainsKey("ABCKODU")) ABCKODU = ModelCommon.GetValue(rs, table["ABCKODU"]);
            if (table.ContainsKey("PERFORMANSKODU")) PERFORMANSKODU = ModelCommon.GetValue(rs, table["PERFORMANSKODU"]);
            if (table.ContainsKey("Azami_Stok")) Azami_Stok = ModelCommon.GetValue(rs, table["Azami_Stok"]);
            if (table.ContainsKey("Asgari_Stok")) Asgari_Stok = ModelCommon.GetValue(rs, table["Asgari_Stok"]);
            if (table.ContainsKey("Kul_Mik")) Kul_Mik = ModelCommon.GetValue(rs, table["Kul_Mik"]);
            if (table.ContainsKey("YapKod")) YapKod = ModelCommon.GetValue(rs, table["YapKod"]);
            if (table.ContainsKey("Sube_Kodu")) Sube_Kodu = ModelCommon.GetValue(rs, table["Sube_Kodu"]);
            if (table.ContainsKey("ISLETME_KODU")) ISLETME_KODU = ModelCommon.GetValue(rs, table["ISLETME_KODU"]);
            // Kull1N to Kull8N and Kull1S to Kull8S are sixteen separate properties, each copied
            // by its own key. Nothing loops over the map, so another such property needs its own
            // line.
            if (table.ContainsKey("Kull1N")) Kull1N = ModelCommon.GetValue(rs, table["Kull1N"]);
            if (table.ContainsKey("Kull2N")) Kull2N = ModelCommon.GetValue(rs, table["Kull2N"]);
            if (table.ContainsKey("Kull3N")) Kull3N = ModelCommon.GetValue(rs, table["Kull3N"]);
            if (table.ContainsKey("Kull4N")) Kull4N = ModelCommon.GetValue(rs, table["Kull4N"]);
            if (table.ContainsKey("Kull5N")) Kull5N = ModelCommon.GetValue(rs, table["Kull5N"]);
            if (table.ContainsKey("Kull6N")) Kull6N = ModelCommon.GetValue(rs, table["Kull6N"]);
            if (table.ContainsKey("Kull7N")) Kull7N = ModelCommon.GetValue(rs, table["Kull7N"]);
            if (table.ContainsKey("Kull8N")) Kull8N = ModelCommon.GetValue(rs, table["Kull8N"]);
            if (table.ContainsKey("Kull1S")) Kull1S = ModelCommon.GetValue(rs, table["Kull1S"]);
            if (table.ContainsKey("Kull2S")) Kull2S = ModelCommon.GetValue(rs, table["Kull2S"]);
            if (table.ContainsKey("Kull3S")) Kull3S = ModelCommon.GetValue(rs, table["Kull3S"]);
            if (table.ContainsKey("Kull4S")) Kull4S = ModelCommon.GetValue(rs, table["Kull4S"]);
            if (table.ContainsKey("Kull5S")) Kull5S = ModelCommon.GetValue(rs, table["Kull5S"]);
            if (table.ContainsKey("Kull6S")) Kull6S = ModelCommon.GetValue(rs, table["Kull6S"]);
            if (table.ContainsKey("Kull7S")) Kull7S = ModelCommon.GetValue(rs, table["Kull7S"]);
            if (table.ContainsKey("Kull8S")) Kull8S = ModelCommon.GetValue(rs, table["Kull8S"]);
            if (table.ContainsKey("EXTRAINFO")) EXTRAINFO = ModelCommon.GetValue(rs, table["EXTRAINFO"]);
            // BASTAR is the last guarded read. Like the other two, it becomes null on any
            // exception, so the property must accept null.
            try { if (table.ContainsKey("BASTAR")) BASTAR = ModelCommon.GetValue(rs, table["BASTAR"]); } catch { BASTAR = null; }
            if (table.ContainsKey("Oncelik")) Oncelik = ModelCommon.GetValue(rs, table["Oncelik"]);
            if (table.ContainsKey("SIPARISKARSILAMA")) SIPARISKARSILAMA = ModelCommon.GetValue(rs, table["SIPARISKARSILAMA"]);
            if (table.ContainsKey("SIPARISTAKIP")) SIPARISTAKIP = ModelCommon.GetValue(rs, table["SIPARISTAKIP"]);
            if (table.ContainsKey("PlanlamaTipi")) PlanlamaTipi = ModelCommon.GetValue(rs, table["PlanlamaTipi"]);
            if (table.ContainsKey("MAXSIPARISMIKTARI")) MAXSIPARISMIKTARI = ModelCommon.GetValue(rs, table["MAXSIPARISMIKTARI"]);
            if (table.ContainsKey("ZAMANSKALASI")) ZAMANSKALASI = ModelCommon.GetValue(rs, table["ZAMANSKALASI"]);
            if (table.ContainsKey("TEDARIKCITERCIH")) TEDARIKCITERCIH = ModelCommon.GetValue(rs, table["TEDARIKCITERCIH"]);
            if (table.ContainsKey("AUPSIPARISBAK")) AUPSIPARISBAK = ModelCommon.GetValue(rs, table["AUPSIPARISBAK"]);
            if (table.ContainsKey("MALIYET")) MALIYET = ModelCommon.GetValue(rs, table["MALIYET"]);
            if (table.ContainsKey("KAPASITEPERYOTTIPI")) KAPASITEPERYOTTIPI = ModelCommon.GetValue(rs, table["KAPASITEPERYOTTIPI"]);
            if (table.ContainsKey("KAPASITE")) KAPASITE = ModelCommon.GetValue(rs, table["KAPASITE"]);
            if (table.ContainsKey("TEDARIK_MIKTARI")) TEDARIK_MIKTARI = ModelCommon.GetValue(rs, table["TEDARIK_MIKTARI"]);
            if (table.ContainsKey("FASON")) FASON = ModelCommon.GetValue(rs, table["FASON"]);
            if (table.ContainsKey("SAT_SIP_YONTEM")) SAT_SIP_YONTEM = ModelCommon.GetValue(rs, table["SAT_SIP_YONTEM"]);
            if (table.ContainsKey("ISEMRI_YONTEM")) ISEMRI_YONTEM = ModelCommon.GetValue(rs, table["ISEMRI_YONTEM"]);
            if (table.ContainsKey("ORANLAMA_DONEMI")) ORANLAMA_DONEMI = ModelCommon.GetValue(rs, table["ORANLAMA_DONEMI"]);
            if (table.ContainsKey("FASON_ISEMRI")) FASON_ISEMRI = ModelCommon.GetValue(rs, table["FASON_ISEMRI"]);
            if (table.ContainsKey("KABULYUZDESI")) KABULYUZDESI = ModelCommon.GetValue(rs, table["KABULYUZDESI"]);
            if (table.ContainsKey("REZERV_BAK_TAKIP")) REZERV_BAK_TAKIP = ModelCommon.GetValue(rs, table["REZERV_BAK_TAKIP"]);
            if (table.ContainsKey("ONEMSIZ_STOK")) ONEMSIZ_STOK = ModelCommon.GetValue(rs, table["ONEMSIZ_STOK"]);
            if (table.ContainsKey("KESINLESEN_GUNCELLENMESIN")) KESINLESEN_GUNCELLENMESIN = ModelCommon.GetValue(rs, table["KESINLESEN_GUNCELLENMESIN"]);
            if (table.ContainsKey("SIPARIS_ONAYLI")) SIPARIS_ONAYLI = ModelCommon.GetValue(rs, table["SIPARIS_ONAYLI"]);
            if (table.ContainsKey("REC_ISEM_OLUS")) REC_ISEM_OLUS = ModelCommon.GetValue(rs, table["REC_ISEM_OLUS"]);
            if (table.ContainsKey("URET_GIRIS_DEPO")) URET_GIRIS_DEPO = ModelCommon.GetValue(rs, table["URET_GIRIS_DEPO"]);
            if (table.ContainsKey("URET_CIKIS_DEPO")) URET_CIKIS_DEPO = ModelCommon.GetValue(rs, table["URET_CIKIS_DEPO"]);
            // This is the last property copied. A property added to the class is read only if a
            // matching line is added here, even when the map already holds its key.
            if (table.ContainsKey("URETIM_TRANSFER_SURESI")) URETIM_TRANSFER_SURESI = ModelCommon.GetValue(rs, table["URETIM_TRANSFER_SURESI"]);
        }
    }
}
