/*
 * Copies the values of one System.Data DataRow into the properties of a BankRemittanceTransfer.
 * The copy happens through ToJson, which returns nothing and only fills this object. On its first
 * call it builds the table field from ModelCommon.GetClassAllProperty for the object's runtime
 * type. Every later statement uses that table twice: to decide whether a property takes part, and
 * to supply the entry handed to ModelCommon.GetValue together with the row. DateTime? properties
 * are read inside their own try/catch and fall back to null on any exception, while a failure on
 * any other property stops the method and reaches the caller.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using System.Data;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class BankRemittanceTransfer : IModel
    {
        /// <summary>
        /// The assignments run top to bottom. A cast failure on any unguarded line ends the method
        /// at that point. Properties above it are already overwritten and those below it still hold
        /// their old values, so a half-filled object is possible when the caller catches the
        /// exception.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Builds table only when isNotAssigned reports it unset. Later calls on the same
            // object reuse the lookup instead of scanning the type again.
            if (table.isNotAssigned())
            {
                // GetType supplies the runtime type rather than a fixed typeof, so the table
                // reflects the object actually being filled. Its keys are the strings tested
                // below. Each entry value is what GetValue receives alongside rs to find that
                // property's value.
                table = Core.Models.ModelCommon.GetClassAllProperty(this.GetType());
            }
            // Each guarded line follows one pattern. ContainsKey skips properties with no table
            // entry, leaving them at whatever value they held, and the cast turns GetValue's
            // object result into the property type. Casting a null result to string or to a
            // nullable type yields null, so a null from GetValue clears the property instead of
            // failing.
            if (table.ContainsKey("BA")) BA = (string)Core.Models.ModelCommon.GetValue(rs, table["BA"]);
            // (int?) is an unboxing cast, so it accepts only null or a boxed int. A boxed 3 sets
            // IslemTipi to 3. A boxed 3L, a boxed short or a boxed decimal throws
            // InvalidCastException instead and ends the method here.
            if (table.ContainsKey("IslemTipi")) IslemTipi = (int?)Core.Models.ModelCommon.GetValue(rs, table["IslemTipi"]);
            if (table.ContainsKey("ReferansNo")) ReferansNo = (string)Core.Models.ModelCommon.GetValue(rs, table["ReferansNo"]);
            if (table.ContainsKey("YerTipi")) YerTipi = (int?)Core.Models.ModelCommon.GetValue(rs, table["YerTipi"]);
            if (table.ContainsKey("TersKayit")) TersKayit = (string)Core.Models.ModelCommon.GetValue(rs, table["TersKayit"]);
            if (table.ContainsKey("TersReferansNo")) TersReferansNo = (string)Core.Models.ModelCommon.GetValue(rs, table["TersReferansNo"]);
            if (table.ContainsKey("NetHesKodu")) NetHesKodu = (string)Core.Models.ModelCommon.GetValue(rs, table["NetHesKodu"]);
            if (table.ContainsKey("KarsiHesKod")) KarsiHesKod = (string)Core.Models.ModelCommon.GetValue(rs, table["KarsiHesKod"]);
            if (table.ContainsKey("KarsiBankaKodu")) KarsiBankaKodu = (string)Core.Models.ModelCommon.GetValue(rs, table["KarsiBankaKodu"]);
            if (table.ContainsKey("KarsiSubeKodu")) KarsiSubeKodu = (string)Core.Models.ModelCommon.GetValue(rs, table["KarsiSubeKodu"]);
            if (table.ContainsKey("KarsiBankaHesNo")) KarsiBankaHesNo = (string)Core.Models.ModelCommon.GetValue(rs, table["KarsiBankaHesNo"]);
            if (table.ContainsKey("DekontNo")) DekontNo = (string)Core.Models.ModelCommon.GetValue(rs, table["DekontNo"]);
            // Amounts use (double?), which likewise needs an exact boxed double. A boxed 150.5
            // sets Tutar to 150.5, but a boxed decimal 150.5m throws, because unboxing never
            // converts between numeric types.
            if (table.ContainsKey("Tutar")) Tutar = (double?)Core.Models.ModelCommon.GetValue(rs, table["Tutar"]);
            if (table.ContainsKey("DovizTipi")) DovizTipi = (int?)Core.Models.ModelCommon.GetValue(rs, table["DovizTipi"]);
            if (table.ContainsKey("DovizTutar")) DovizTutar = (double?)Core.Models.ModelCommon.GetValue(rs, table["DovizTutar"]);
            if (table.ContainsKey("KarsiDovizTipi")) KarsiDovizTipi = (int?)Core.Models.ModelCommon.GetValue(rs, table["KarsiDovizTipi"]);
            if (table.ContainsKey("KarsiDovizTutar")) KarsiDovizTutar = (double?)Core.Models.ModelCommon.GetValue(rs, table["KarsiDovizTutar"]);
            if (table.ContainsKey("GelGidBA")) GelGidBA = (string)Core.Models.ModelCommon.GetValue(rs, table["GelGidBA"]);
            if (table.ContainsKey("GelGidMuhKodu")) GelGidMuhKodu = (string)Core.Models.ModelCommon.GetValue(rs, table["GelGidMuhKodu"]);
            if (table.ContainsKey("GelGidTutar")) GelGidTutar = (double?)Core.Models.ModelCommon.GetValue(rs, table["GelGidTutar"]);
            if (table.ContainsKey("GelGidDovizTipi")) GelGidDovizTipi = (int?)Core.Models.ModelCommon.GetValue(rs, table["GelGidDovizTipi"]);
            if (table.ContainsKey("GelGidDovizTutar")) GelGidDovizTutar = (double?)Core.Models.ModelCommon.GetValue(rs, table["GelGidDovizTutar"]);
            if (table.ContainsKey("GelGidNetHesKodu")) GelGidNetHesKodu = (string)Core.Models.ModelCommon.GetValue(rs, table["GelGidNetHesKodu"]);
            if (table.ContainsKey("GelGidProjeKodu")) GelGidProjeKodu = (string)Core.Models.ModelCommon.GetValue(rs, table["GelGidProjeKodu"]);
            if (table.ContainsKey("GelGidMuhRefKod")) GelGidMuhRefKod = (string)Core.Models.ModelCommon.GetValue(rs, table["GelGidMuhRefKod"]);
            if (table.ContainsKey("VergiBA1")) VergiBA1 = (string)Core.Models.ModelCommon.GetValue(rs, table["VergiBA1"]);
            if (table.ContainsKey("VergiMuhKodu1")) VergiMuhKodu1 = (string)Core.Models.ModelCommon.GetValue(rs, table["VergiMuhKodu1"]);
            if (table.ContainsKey("VergiTutar1")) VergiTutar1 = (double?)Core.Models.ModelCommon.GetValue(rs, table["VergiTutar1"]);
            if (table.ContainsKey("VergiDovizTipi1")) VergiDovizTipi1 = (int?)Core.Models.ModelCommon.GetValue(rs, table["VergiDovizTipi1"]);
            if (table.ContainsKey("VergiDovizTutar1")) VergiDovizTutar1 = (double?)Core.Models.ModelCommon.GetValue(rs, table["VergiDovizTutar1"]);
            if (table.ContainsKey("Sube_Kodu")) Sube_Kodu = (int?)Core.Models.ModelCommon.GetValue(rs, table["Sube_Kodu"]);
            // Date properties are the only ones wrapped in try/catch. Any exception from the
            // lookup, from GetValue or from the DateTime? cast lands in the catch and sets
            // BnkOpTarih to null, and the method carries on with the next property. An unreadable
            // date therefore never aborts the copy, but afterwards it cannot be told apart from an
            // empty one.
            try
            {
                if (table.ContainsKey("BnkOpTarih")) BnkOpTarih = (System.DateTime?)Core.Models.ModelCommon.GetValue(rs, table["BnkOpTarih"]);
            }
            catch { BnkOpTarih = null; }
            // The ContainsKey test sits inside the try, so when the table has no VadeTarih key
            // nothing is thrown and the property keeps its prior value. Null is written only when
            // reading actually fails.
            try
            {
                if (table.ContainsKey("VadeTarih")) VadeTarih = (System.DateTime?)Core.Models.ModelCommon.GetValue(rs, table["VadeTarih"]);
            }
            catch { VadeTarih = null; }
            // Each date has its own try block, so a failure while reading VadeTarih does not stop
            // EffektifTarih from being attempted.
            try
            {
                if (table.ContainsKey("EffektifTarih")) EffektifTarih = (System.DateTime?)Core.Models.ModelCommon.GetValue(rs, table["EffektifTarih"]);
            }
            catch { EffektifTarih = null; }
            // The unguarded pattern resumes here. A type mismatch on FaizOran or any later
            // non-date property propagates to the caller, whereas the three dates above have
            // already been set or nulled.
            if (table.ContainsKey("FaizOran")) FaizOran = (double?)Core.Models.ModelCommon.GetValue(rs, table["FaizOran"]);
            if (table.ContainsKey("Aciklama")) Aciklama = (string)Core.Models.ModelCommon.GetValue(rs, table["Aciklama"]);
            if (table.ContainsKey("KarsiAciklama")) KarsiAciklama = (string)Core.Models.ModelCommon.GetValue(rs, table["KarsiAciklama"]);
            if (table.ContainsKey("YevAciklama")) YevAciklama = (string)Core.Models.ModelCommon.GetValue(rs, table["YevAciklama"]);
            if (table.ContainsKey("ProjeKodu")) ProjeKodu = (string)Core.Models.ModelCommon.GetValue(rs, table["ProjeKodu"]);
            if (table.ContainsKey("PlasiyerKodu")) PlasiyerKodu = (string)Core.Models.ModelCommon.GetValue(rs, table["PlasiyerKodu"]);
            if (table.ContainsKey("MuhRefKod")) MuhRefKod = (string)Core.Models.ModelCommon.GetValue(rs, table["MuhRefKod"]);
            if (table.ContainsKey("HesapTipi")) HesapTipi = (int?)Core.Models.ModelCommon.GetValue(rs, table["HesapTipi"]);
            if (table.ContainsKey("KayitYapanKul")) KayitYapanKul = (string)Core.Models.ModelCommon.GetValue(rs, table["KayitYapanKul"]);
            // KayitTarihi sits between unguarded lines. A failure here is absorbed, while an
            // exception on KayitYapanKul just before it would already have left the method,
            // leaving KayitTarihi untouched.
            try
            {
                if (table.ContainsKey("KayitTarihi")) KayitTarihi = (System.DateTime?)Core.Models.ModelCommon.GetValue(rs, table["KayitTarihi"]);
            }
            catch { KayitTarihi = null; }
            // The cast on each line must match the declared property type. For example, Yedek1 and
            // Yedek2 are strings but Yedek3 is int?. Changing a property's type therefore means
            // changing its cast here as well.
            if (table.ContainsKey("Yedek1")) Yedek1 = (string)Core.Models.ModelCommon.GetValue(rs, table["Yedek1"]);
            if (table.ContainsKey("Yedek2")) Yedek2 = (string)Core.Models.ModelCommon.GetValue(rs, table["Yedek2"]);
            if (table.ContainsKey("Yedek3")) Yedek3 = (int?)Core.Models.ModelCommon.GetValue(rs, table["Yedek3"]);
            if (table.ContainsKey("OnayTipi")) OnayTipi = (string)Core.Models.ModelCommon.GetValue(rs, table["OnayTipi"]);
            if (table.ContainsKey("OnayNum")) OnayNum = (int?)Core.Models.ModelCommon.GetValue(rs, table["OnayNum"]);
            if (table.ContainsKey("KarsiIbanNo")) KarsiIbanNo = (string)Core.Models.ModelCommon.GetValue(rs, table["KarsiIbanNo"]);
            if (table.ContainsKey("Belge_Turu")) Belge_Turu = (string)Core.Models.ModelCommon.GetValue(rs, table["Belge_Turu"]);
            if (table.ContainsKey("VergiNetHesKodu1")) VergiNetHesKodu1 = (string)Core.Models.ModelCommon.GetValue(rs, table["VergiNetHesKodu1"]);
            if (table.ContainsKey("VergiProjeKodu1")) VergiProjeKodu1 = (string)Core.Models.ModelCommon.GetValue(rs, table["VergiProjeKodu1"]);
            if (table.ContainsKey("VergiMuhRefKod1")) VergiMuhRefKod1 = (string)Core.Models.ModelCommon.GetValue(rs, table["VergiMuhRefKod1"]);
            // Every key string is the exact name of the property it assigns, and the method reads
            // only the properties written out here. A property added to the class is not filled
            // from the row until a matching line is added.
            if (table.ContainsKey("Entegrefkey")) Entegrefkey = (string)Core.Models.ModelCommon.GetValue(rs, table["Entegrefkey"]);
            if (table.ContainsKey("VergiBA2")) VergiBA2 = (string)Core.Models.ModelCommon.GetValue(rs, table["VergiBA2"]);
            if (table.ContainsKey("VergiMuhKodu2")) VergiMuhKodu2 = (string)Core.Models.ModelCommon.GetValue(rs, table["VergiMuhKodu2"]);
            if (table.ContainsKey("VergiTutar2")) VergiTutar2 = (double?)Core.Models.ModelCommon.GetValue(rs, table["VergiTutar2"]);
            if (table.ContainsKey("VergiDovizTipi2")) VergiDovizTipi2 = (int?)Core.Models.ModelCommon.GetValue(rs, table["VergiDovizTipi2"]);
            if (table.ContainsKey("VergiDovizTutar2")) VergiDovizTutar2 = (double?)Core.Models.ModelCommon.GetValue(rs, table["VergiDovizTutar2"]);
            if (table.ContainsKey("VergiNetHesKodu2")) VergiNetHesKodu2 = (string)Core.Models.ModelCommon.GetValue(rs, table["VergiNetHesKodu2"]);
            if (table.ContainsKey("VergiProjeKodu2")) VergiProjeKodu2 = (string)Core.Models.ModelCommon.GetValue(rs, table["VergiProjeKodu2"]);
            if (table.ContainsKey("VergiMuhRefKod2")) VergiMuhRefKod2 = (string)Core.Models.ModelCommon.GetValue(rs, table["VergiMuhRefKod2"]);
            // The YedMas groups are read line by line like the Vergi groups above. A key missing
            // from the table for one numbered member leaves only that member unchanged, not the
            // rest of its group.
            if (table.ContainsKey("YedMasBA1")) YedMasBA1 = (string)Core.Models.ModelCommon.GetValue(rs, table["YedMasBA1"]);
            if (table.ContainsKey("YedMasMuhKodu1")) YedMasMuhKodu1 = (string)Core.Models.ModelCommon.GetValue(rs, table["YedMasMuhKodu1"]);
            if (table.ContainsKey("YedMasTutar1")) YedMasTutar1 = (double?)Core.Models.ModelCommon.GetValue(rs, table["YedMasTutar1"]);
            if (table.ContainsKey("YedMasDovizTipi1")) YedMasDovizTipi1 = (int?)Core.Models.ModelCommon.GetValue(rs, table["YedMasDovizTipi1"]);
            if (table.ContainsKey("YedMasDovizTutar1")) YedMasDovizTutar1 = (double?)Core.Models.ModelCommon.GetValue(rs, table["YedMasDovizTutar1"]);
            if (table.ContainsKey("YedMasNetHesKodu1")) YedMasNetHesKodu1 = (string)Core.Models.ModelCommon.GetValue(rs, table["YedMasNetHesKodu1"]);
            if (table.ContainsKey("YedMasProjeKodu1")) YedMasProjeKodu1 = (string)Core.Models.ModelCommon.GetValue(rs, table["YedMasProjeKodu1"]);
            if (table.ContainsKey("YedMasMuhRefKod1")) YedMasMuhRefKod1 = (string)Core.Models.ModelCommon.GetValue(rs, table["YedMasMuhRefKod1"]);
            if (table.ContainsKey("YedMasBA2")) YedMasBA2 = (string)Core.Models.ModelCommon.GetValue(rs, table["YedMasBA2"]);
            if (table.ContainsKey("YedMasMuhKodu2")) YedMasMuhKodu2 = (string)Core.Models.ModelCommon.GetValue(rs, table["YedMasMuhKodu2"]);
            if (table.ContainsKey("YedMasTutar2")) YedMasTutar2 = (double?)Core.Models.ModelCommon.GetValue(rs, table["YedMasTutar2"]);
            if (table.ContainsKey("YedMasDovizTipi2")) YedMasDovizTipi2 = (int?)Core.Models.ModelCommon.GetValue(rs, table["YedMasDovizTipi2"]);
            if (table.ContainsKey("YedMasDovizTutar2")) YedMasDovizTutar2 = (double?)Core.Models.ModelCommon.GetValue(rs, table["YedMasDovizTutar2"]);
            if (table.ContainsKey("YedMasNetHesKodu2")) YedMasNetHesKodu2 = (string)Core.Models.ModelCommon.GetValue(rs, table["YedMasNetHesKodu2"]);
            if (table.ContainsKey("YedMasProjeKodu2")) YedMasProjeKodu2 = (string)Core.Models.ModelCommon.GetValue(rs, table["YedMasProjeKodu2"]);
            if (table.ContainsKey("YedMasMuhRefKod2")) YedMasMuhRefKod2 = (string)Core.Models.ModelCommon.GetValue(rs, table["YedMasMuhRefKod2"]);
            // Yedek4 to Yedek6 unbox to int? and Yedek7 to Yedek10 to double?. The value GetValue
            // returns for each of these numbered fields must be exactly that boxed type or null.
            if (table.ContainsKey("Yedek4")) Yedek4 = (int?)Core.Models.ModelCommon.GetValue(rs, table["Yedek4"]);
            if (table.ContainsKey("Yedek5")) Yedek5 = (int?)Core.Models.ModelCommon.GetValue(rs, table["Yedek5"]);
            if (table.ContainsKey("Yedek6")) Yedek6 = (int?)Core.Models.ModelCommon.GetValue(rs, table["Yedek6"]);
            if (table.ContainsKey("Yedek7")) Yedek7 = (double?)Core.Models.ModelCommon.GetValue(rs, table["Yedek7"]);
            if (table.ContainsKey("Yedek8")) Yedek8 = (double?)Core.Models.ModelCommon.GetValue(rs, table["Yedek8"]);
            if (table.ContainsKey("Yedek9")) Yedek9 = (double?)Core.Models.ModelCommon.GetValue(rs, table["Yedek9"]);
            if (table.ContainsKey("Yedek10")) Yedek10 = (double?)Core.Models.ModelCommon.GetValue(rs, table["Yedek10"]);
            // YEDEK11 is looked up and assigned in capitals, unlike the neighbouring Yedek keys.
            // The string must stay identical to the key stored in table for that property;
            // otherwise ContainsKey is false and the property is silently left unchanged.
            try
            {
                if (table.ContainsKey("YEDEK11")) YEDEK11 = (System.DateTime?)Core.Models.ModelCommon.GetValue(rs, table["YEDEK11"]);
            }
            catch { YEDEK11 = null; }
            // Yedek12, Yedek13 and Yedek14 each have their own try. A bad value in Yedek12 nulls
            // only Yedek12, and the next two are still read.
            try
            {
                if (table.ContainsKey("Yedek12")) Yedek12 = (System.DateTime?)Core.Models.ModelCommon.GetValue(rs, table["Yedek12"]);
            }
            catch { Yedek12 = null; }
            try
            {
                if (table.ContainsKey("Yedek13")) Yedek13 = (System.DateTime?)Core.Models.ModelCommon.GetValue(rs, table["Yedek13"]);
            }
            catch { Yedek13 = null; }
            try
            {
                if (table.ContainsKey("Yedek14")) Yedek14 = (System.DateTime?)Core.Models.ModelCommon.GetValue(rs, table["Yedek14"]);
            }
            catch { Yedek14 = null; }
            // Unguarded reads run from here to the end. An exception on any of them leaves every
            // later property, through StopajMuhRefKod, at its previous value.
            if (table.ContainsKey("Yedek15")) Yedek15 = (string)Core.Models.ModelCommon.GetValue(rs, table["Yedek15"]);
            if (table.ContainsKey("Yedek16")) Yedek16 = (string)Core.Models.ModelCommon.GetValue(rs, table["Yedek16"]);
            if (table.ContainsKey("MasrafTekCok")) MasrafTekCok = (int?)Core.Models.ModelCommon.GetValue(rs, table["MasrafTekCok"]);
            if (table.ContainsKey("Kaynak")) Kaynak = (string)Core.Models.ModelCommon.GetValue(rs, table["Kaynak"]);
            if (table.ContainsKey("LiborOran")) LiborOran = (double?)Core.Models.ModelCommon.GetValue(rs, table["LiborOran"]);
            if (table.ContainsKey("SpreadOran")) SpreadOran = (double?)Core.Models.ModelCommon.GetValue(rs, table["SpreadOran"]);
            if (table.ContainsKey("Ihracat")) Ihracat = (string)Core.Models.ModelCommon.GetValue(rs, table["Ihracat"]);
            // Taksit, Donem and HangiTaksit are int? while the amounts around them are double?.
            // Each value is read on its own; none is computed from another inside this method.
            if (table.ContainsKey("Taksit")) Taksit = (int?)Core.Models.ModelCommon.GetValue(rs, table["Taksit"]);
            if (table.ContainsKey("Donem")) Donem = (int?)Core.Models.ModelCommon.GetValue(rs, table["Donem"]);
            if (table.ContainsKey("TaksitTutar")) TaksitTutar = (double?)Core.Models.ModelCommon.GetValue(rs, table["TaksitTutar"]);
            if (table.ContainsKey("TaksitDovTutar")) TaksitDovTutar = (double?)Core.Models.ModelCommon.GetValue(rs, table["TaksitDovTutar"]);
            if (table.ContainsKey("KalanTutar")) KalanTutar = (double?)Core.Models.ModelCommon.GetValue(rs, table["KalanTutar"]);
            if (table.ContainsKey("KalanDovTutar")) KalanDovTutar = (double?)Core.Models.ModelCommon.GetValue(rs, table["KalanDovTutar"]);
            if (table.ContainsKey("HangiTaksit")) HangiTaksit = (int?)Core.Models.ModelCommon.GetValue(rs, table["HangiTaksit"]);
            if (table.ContainsKey("BasitFaizKullan")) BasitFaizKullan = (string)Core.Models.ModelCommon.GetValue(rs, table["BasitFaizKullan"]);
            if (table.ContainsKey("OdePlan")) OdePlan = (string)Core.Models.ModelCommon.GetValue(rs, table["OdePlan"]);
            if (table.ContainsKey("FaizVergiDahil")) FaizVergiDahil = (string)Core.Models.ModelCommon.GetValue(rs, table["FaizVergiDahil"]);
            // The Ceza fields use the same per-line form. CezaOrani at the end of the group
            // unboxes to double?, like the other rates FaizOran, LiborOran and SpreadOran.
            if (table.ContainsKey("CezaBA")) CezaBA = (string)Core.Models.ModelCommon.GetValue(rs, table["CezaBA"]);
            if (table.ContainsKey("CezaMuhKodu")) CezaMuhKodu = (string)Core.Models.ModelCommon.GetValue(rs, table["CezaMuhKodu"]);
            if (table.ContainsKey("CezaTutar")) CezaTutar = (double?)Core.Models.ModelCommon.GetValue(rs, table["CezaTutar"]);
            if (table.ContainsKey("CezaDovizTipi")) CezaDovizTipi = (int?)Core.Models.ModelCommon.GetValue(rs, table["CezaDovizTipi"]);
            if (table.ContainsKey("CezaDovizTutar")) CezaDovizTutar = (double?)Core.Models.ModelCommon.GetValue(rs, table["CezaDovizTutar"]);
            if (table.ContainsKey("CezaNetHesKodu")) CezaNetHesKodu = (string)Core.Models.ModelCommon.GetValue(rs, table["CezaNetHesKodu"]);
            if (table.ContainsKey("CezaProjeKodu")) CezaProjeKodu = (string)Core.Models.ModelCommon.GetValue(rs, table["CezaProjeKodu"]);
            if (table.ContainsKey("CezaMuhRefKod")) CezaMuhRefKod = (string)Core.Models.ModelCommon.GetValue(rs, table["CezaMuhRefKod"]);
            if (table.ContainsKey("CezaOrani")) CezaOrani = (double?)Core.Models.ModelCommon.GetValue(rs, table["CezaOrani"]);
            // Flags such as ErkenKapatilmis and AraOdeme are plain strings. Whatever string
            // GetValue returns is stored as is, with no check on its content.
            if (table.ContainsKey("ErkenKapatilmis")) ErkenKapatilmis = (string)Core.Models.ModelCommon.GetValue(rs, table["ErkenKapatilmis"]);
            if (table.ContainsKey("AraOdeme")) AraOdeme = (string)Core.Models.ModelCommon.GetValue(rs, table["AraOdeme"]);
            if (table.ContainsKey("Kredi_No")) Kredi_No = (string)Core.Models.ModelCommon.GetValue(rs, table["Kredi_No"]);
            if (table.ContainsKey("StopajBA")) StopajBA = (string)Core.Models.ModelCommon.GetValue(rs, table["StopajBA"]);
            if (table.ContainsKey("StopajMuhKodu")) StopajMuhKodu = (string)Core.Models.ModelCommon.GetValue(rs, table["StopajMuhKodu"]);
            if (table.ContainsKey("StopajTutar")) StopajTutar = (double?)Core.Models.ModelCommon.GetValue(rs, table["StopajTutar"]);
            if (table.ContainsKey("StopajDovizTipi")) StopajDovizTipi = (int?)Core.Models.ModelCommon.GetValue(rs, table["StopajDovizTipi"]);
            if (table.ContainsKey("StopajDovizTutar")) StopajDovizTutar = (double?)Core.Models.ModelCommon.GetValue(rs, table["StopajDovizTutar"]);
            if (table.ContainsKey("StopajNetHesKodu")) StopajNetHesKodu = (string)Core.Models.ModelCommon.GetValue(rs, table["StopajNetHesKodu"]);
            if (table.ContainsKey("StopajProjeKodu")) StopajProjeKodu = (string)Core.Models.ModelCommon.GetValue(rs, table["StopajProjeKodu"]);
            // This is the last assignment. Reaching the closing brace means every property found
            // in table and listed here was read without a type mismatch outside the date blocks.
            if (table.ContainsKey("StopajMuhRefKod")) StopajMuhRefKod = (string)Core.Models.ModelCommon.GetValue(rs, table["StopajMuhRefKod"]);
        }
    }
}
