using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ARPsPrimInfo
    {
        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());
            if (table.ContainsKey("Sube_Kodu"))
                Sube_Kodu = ModelCommon.GetValue(rs, table["Sube_Kodu"]);
            if (table.ContainsKey("ISLETME_KODU"))
                ISLETME_KODU = ModelCommon.GetValue(rs, table["ISLETME_KODU"]);
            if (table.ContainsKey("CARI_KOD"))
                CARI_KOD = ModelCommon.GetValue(rs, table["CARI_KOD"]);
            if (table.ContainsKey("CARI_TEL"))
                CARI_TEL = ModelCommon.GetValue(rs, table["CARI_TEL"]);
            if (table.ContainsKey("CARI_IL"))
                CARI_IL = ModelCommon.GetValue(rs, table["CARI_IL"]);
            if (table.ContainsKey("ULKE_KODU"))
                ULKE_KODU = ModelCommon.GetValue(rs, table["ULKE_KODU"]);
            if (table.ContainsKey("CARI_ISIM"))
                CARI_ISIM = ModelCommon.GetValue(rs, table["CARI_ISIM"]);
            if (table.ContainsKey("CARI_TIP"))
                CARI_TIP = ModelCommon.GetValue(rs, table["CARI_TIP"]);
            if (table.ContainsKey("Grup_Kodu"))
                Grup_Kodu = ModelCommon.GetValue(rs, table["Grup_Kodu"]);
            if (table.ContainsKey("RAPOR_KODU1"))
                RAPOR_KODU1 = ModelCommon.GetValue(rs, table["RAPOR_KODU1"]);
            if (table.ContainsKey("Rapor_Kodu2"))
                Rapor_Kodu2 = ModelCommon.GetValue(rs, table["Rapor_Kodu2"]);
            if (table.ContainsKey("RAPOR_KODU3"))
                RAPOR_KODU3 = ModelCommon.GetValue(rs, table["RAPOR_KODU3"]);
            if (table.ContainsKey("RAPOR_KODU4"))
                RAPOR_KODU4 = ModelCommon.GetValue(rs, table["RAPOR_KODU4"]);
            if (table.ContainsKey("RAPOR_KODU5"))
                RAPOR_KODU5 = ModelCommon.GetValue(rs, table["RAPOR_KODU5"]);
            if (table.ContainsKey("CARI_ADRES"))
                CARI_ADRES = ModelCommon.GetValue(rs, table["CARI_ADRES"]);
            if (table.ContainsKey("CARI_ILCE"))
                CARI_ILCE = ModelCommon.GetValue(rs, table["CARI_ILCE"]);
            if (table.ContainsKey("VERGI_DAIRESI"))
                VERGI_DAIRESI = ModelCommon.GetValue(rs, table["VERGI_DAIRESI"]);
            if (table.ContainsKey("VERGI_NUMARASI"))
                VERGI_NUMARASI = ModelCommon.GetValue(rs, table["VERGI_NUMARASI"]);
            if (table.ContainsKey("FAX"))
                FAX = ModelCommon.GetValue(rs, table["FAX"]);
            if (table.ContainsKey("POSTAKODU"))
                POSTAKODU = ModelCommon.GetValue(rs, table["POSTAKODU"]);
            if (table.ContainsKey("DETAY_KODU"))
                DETAY_KODU = ModelCommon.GetValue(rs, table["DETAY_KODU"]);
            if (table.ContainsKey("NAKLIYE_KATSAYISI"))
                NAKLIYE_KATSAYISI = ModelCommon.GetValue(rs, table["NAKLIYE_KATSAYISI"]);
            if (table.ContainsKey("RISK_SINIRI"))
                RISK_SINIRI = ModelCommon.GetValue(rs, table["RISK_SINIRI"]);
            if (table.ContainsKey("TEMINATI"))
                TEMINATI = ModelCommon.GetValue(rs, table["TEMINATI"]);
            if (table.ContainsKey("CARISK"))
                CARISK = ModelCommon.GetValue(rs, table["CARISK"]);
            if (table.ContainsKey("CCRISK"))
                CCRISK = ModelCommon.GetValue(rs, table["CCRISK"]);
            if (table.ContainsKey("SARISK"))
                SARISK = ModelCommon.GetValue(rs, table["SARISK"]);
            if (table.ContainsKey("SCRISK"))
                SCRISK = ModelCommon.GetValue(rs, table["SCRISK"]);
            if (table.ContainsKey("CM_BORCT"))
                CM_BORCT = ModelCommon.GetValue(rs, table["CM_BORCT"]);
            if (table.ContainsKey("CM_ALACT"))
                CM_ALACT = ModelCommon.GetValue(rs, table["CM_ALACT"]);
            if (table.ContainsKey("CM_RAP_TARIH"))
                CM_RAP_TARIH = ModelCommon.GetValue(rs, table["CM_RAP_TARIH"]);
            if (table.ContainsKey("KOSULKODU"))
                KOSULKODU = ModelCommon.GetValue(rs, table["KOSULKODU"]);
            if (table.ContainsKey("ISKONTO_ORANI"))
                ISKONTO_ORANI = ModelCommon.GetValue(rs, table["ISKONTO_ORANI"]);
            if (table.ContainsKey("VADE_GUNU"))
                VADE_GUNU = ModelCommon.GetValue(rs, table["VADE_GUNU"]);
            if (table.ContainsKey("LISTE_FIATI"))
                LISTE_FIATI = ModelCommon.GetValue(rs, table["LISTE_FIATI"]);
            if (table.ContainsKey("ACIK1"))
                ACIK1 = ModelCommon.GetValue(rs, table["ACIK1"]);
            if (table.ContainsKey("ACIK2"))
                ACIK2 = ModelCommon.GetValue(rs, table["ACIK2"]);
            if (table.ContainsKey("ACIK3"))
                ACIK3 = ModelCommon.GetValue(rs, table["ACIK3"]);
            if (table.ContainsKey("M_KOD"))
                M_KOD = ModelCommon.GetValue(rs, table["M_KOD"]);
            if (table.ContainsKey("DOVIZ_TIPI"))
                DOVIZ_TIPI = ModelCommon.GetValue(rs, table["DOVIZ_TIPI"]);
            if (table.ContainsKey("DOVIZ_TURU"))
                DOVIZ_TURU = ModelCommon.GetValue(rs, table["DOVIZ_TURU"]);
            if (table.ContainsKey("HESAPTUTMASEKLI"))
                HESAPTUTMASEKLI = ModelCommon.GetValue(rs, table["HESAPTUTMASEKLI"]);
            if (table.ContainsKey("DOVIZLIMI"))
                DOVIZLIMI = ModelCommon.GetValue(rs, table["DOVIZLIMI"]);
            if (table.ContainsKey("Update_Kodu"))
                Update_Kodu = ModelCommon.GetValue(rs, table["Update_Kodu"]);
            if (table.ContainsKey("Plasiyer_Kodu"))
                Plasiyer_Kodu = ModelCommon.GetValue(rs, table["Plasiyer_Kodu"]);
            if (table.ContainsKey("LOKALDEPO"))
                LOKALDEPO = ModelCommon.GetValue(rs, table["LOKALDEPO"]);
            if (table.ContainsKey("EMAIL"))
                EMAIL = ModelCommon.GetValue(rs, table["EMAIL"]);
            if (table.ContainsKey("WEB"))
                WEB = ModelCommon.GetValue(rs, table["WEB"]);
            if (table.ContainsKey("KURFARKIBORC"))
                KURFARKIBORC = ModelCommon.GetValue(rs, table["KURFARKIBORC"]);
            if (table.ContainsKey("KURFARKIALAC"))
                KURFARKIALAC = ModelCommon.GetValue(rs, table["KURFARKIALAC"]);
            if (table.ContainsKey("S_Yedek1"))
                S_Yedek1 = ModelCommon.GetValue(rs, table["S_Yedek1"]);
            if (table.ContainsKey("S_Yedek2"))
                S_Yedek2 = ModelCommon.GetValue(rs, table["S_Yedek2"]);
            if (table.ContainsKey("F_Yedek1"))
                F_Yedek1 = ModelCommon.GetValue(rs, table["F_Yedek1"]);
            if (table.ContainsKey("F_Yedek2"))
                F_Yedek2 = ModelCommon.GetValue(rs, table["F_Yedek2"]);
            if (table.ContainsKey("C_Yedek1"))
                C_Yedek1 = ModelCommon.GetValue(rs, table["C_Yedek1"]);
            if (table.ContainsKey("C_Yedek2"))
                C_Yedek2 = ModelCommon.GetValue(rs, table["C_Yedek2"]);
            if (table.ContainsKey("B_Yedek1"))
                B_Yedek1 = ModelCommon.GetValue(rs, table["B_Yedek1"]);
            if (table.ContainsKey("I_Yedek1"))
                I_Yedek1 = ModelCommon.GetValue(rs, table["I_Yedek1"]);
            if (table.ContainsKey("L_Yedek1"))
                L_Yedek1 = ModelCommon.GetValue(rs, table["L_Yedek1"]);
            if (table.ContainsKey("FIYATGRUBU"))
                FIYATGRUBU = ModelCommon.GetValue(rs, table["FIYATGRUBU"]);
            if (table.ContainsKey("KayitYapanKul"))
                KayitYapanKul = ModelCommon.GetValue(rs, table["KayitYapanKul"]);
            if (table.ContainsKey("KayitTarihi"))
                KayitTarihi = ModelCommon.GetValue(rs, table["KayitTarihi"]);
            if (table.ContainsKey("DuzeltmeYapanKul"))
                DuzeltmeYapanKul = ModelCommon.GetValue(rs, table["DuzeltmeYapanKul"]);
            if (table.ContainsKey("DuzeltmeTarihi"))
                DuzeltmeTarihi = ModelCommon.GetValue(rs, table["DuzeltmeTarihi"]);
            if (table.ContainsKey("ODEMETIPI"))
                ODEMETIPI = ModelCommon.GetValue(rs, table["ODEMETIPI"]);
            if (table.ContainsKey("OnayTipi"))
                OnayTipi = ModelCommon.GetValue(rs, table["OnayTipi"]);
            if (table.ContainsKey("OnayNum"))
                OnayNum = ModelCommon.GetValue(rs, table["OnayNum"]);
            if (table.ContainsKey("MUSTERIBAZIKDV"))
                MUSTERIBAZIKDV = ModelCommon.GetValue(rs, table["MUSTERIBAZIKDV"]);
            if (table.ContainsKey("AGIRLIK_ISK"))
                AGIRLIK_ISK = ModelCommon.GetValue(rs, table["AGIRLIK_ISK"]);
            if (table.ContainsKey("CARI_TEL2"))
                CARI_TEL2 = ModelCommon.GetValue(rs, table["CARI_TEL2"]);
            if (table.ContainsKey("CARI_TEL3"))
                CARI_TEL3 = ModelCommon.GetValue(rs, table["CARI_TEL3"]);
            if (table.ContainsKey("FAX2"))
                FAX2 = ModelCommon.GetValue(rs, table["FAX2"]);
            if (table.ContainsKey("GSM1"))
                GSM1 = ModelCommon.GetValue(rs, table["GSM1"]);
            if (table.ContainsKey("GSM2"))
                GSM2 = ModelCommon.GetValue(rs, table["GSM2"]);
            if (table.ContainsKey("GEKAPHESAPLANMASIN"))
                GEKAPHESAPLANMASIN = ModelCommon.GetValue(rs, table["GEKAPHESAPLANMASIN"]);
        }
    }
}
