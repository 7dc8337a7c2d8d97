#pragma warning disable IDE1006 // Naming Styles
using System;
using NetOpenX.Rest.Core.Models.Attributes;

namespace NetOpenX.Rest.Model.NetOpenX
{
    using NetOpenX = global::NetOpenX;
    public partial class BankRemittanceTransfer : NetOpenX.Rest.Core.Interface.IModel
    {
        #region Properties

        /// <summary>
        /// NullValueHandling.Ignore on a nullable property leaves a null value out of the JSON
        /// entirely instead of writing it as null. For example, LiborOran left null produces no
        /// LiborOran key, while 2.5 produces "LiborOran":2.5 under the property's own name, since
        /// the attribute sets no name of its own.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("LIBORORAN")]
        public double? LiborOran { get; set; }
        /// <summary>
        /// Being double? rather than double matters here: a plain double would default to 0 and
        /// always be written, so an unset value could not be told apart from a real zero.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("SPREADORAN")]
        public double? SpreadOran { get; set; }
        /// <summary>
        /// String properties are already nullable, so the same Ignore setting drops them only when
        /// null; an empty string is still written as "".
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("IHRACAT")]
        public string Ihracat { get; set; }
        /// <summary>
        /// int? follows the same pattern as the double? properties: a value of 0 is serialized, and
        /// only null is skipped.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("TAKSIT")]
        public int? Taksit { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("DONEM")]
        public int? Donem { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("TAKSITTUTAR")]
        public double? TaksitTutar { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("TAKSITDOVTUTAR")]
        public double? TaksitDovTutar { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("KALANTUTAR")]
        public double? KalanTutar { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("KALANDOVTUTAR")]
        public double? KalanDovTutar { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("HANGITAKSIT")]
        public int? HangiTaksit { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("BASITFAIZKULLAN")]
        public string BasitFaizKullan { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("ODEPLAN")]
        public string OdePlan { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("FAIZVERGIDAHIL")]
        public string FaizVergiDahil { get; set; }
        /// <summary>
        /// The Ceza-prefixed properties through CezaOrani repeat the suffix pattern BA, MuhKodu,
        /// Tutar, DovizTipi, DovizTutar, NetHesKodu, ProjeKodu, MuhRefKod. The Stopaj group below
        /// uses the same pattern, as do the Vergi, YedMas and GelGid assignments in ToJson.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("CEZABA")]
        public string CezaBA { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("CEZAMUHKODU")]
        public string CezaMuhKodu { get; set; }
        /// <summary>
        /// Amounts are double?, so they carry binary floating-point values; nothing in this file
        /// applies decimal rounding to what is copied or serialized.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("CEZATUTAR")]
        public double? CezaTutar { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("CEZADOVIZTIPI")]
        public int? CezaDovizTipi { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("CEZADOVIZTUTAR")]
        public double? CezaDovizTutar { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("CEZANETHESKODU")]
        public string CezaNetHesKodu { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("CEZAPROJEKODU")]
        public string CezaProjeKodu { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("CEZAMUHREFKOD")]
        public string CezaMuhRefKod { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("CEZAORANI")]
        public double? CezaOrani { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("ERKENKAPATILMIS")]
        public string ErkenKapatilmis { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("ARAODEME")]
        public string AraOdeme { get; set; }
        /// <summary>
        /// Kredi_No keeps its underscore to match dal.Kredi_No and the JXCLassProperty name
        /// KREDI_NO. Renaming it means changing the ToJson assignment too, and the JSON key would
        /// change with it, since the key comes from the property name.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("KREDI_NO")]
        public string Kredi_No { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("STOPAJBA")]
        public string StopajBA { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("STOPAJMUHKODU")]
        public string StopajMuhKodu { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("STOPAJTUTAR")]
        public double? StopajTutar { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("STOPAJDOVIZTIPI")]
        public int? StopajDovizTipi { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("STOPAJDOVIZTUTAR")]
        public double? StopajDovizTutar { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("STOPAJNETHESKODU")]
        public string StopajNetHesKodu { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("STOPAJPROJEKODU")]
        public string StopajProjeKodu { get; set; }
        /// <summary>
        /// This is the last declared property. ToJson assigns the properties of this region in the
        /// same order they are declared here, ending with this one.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [NetOpenX.Rest.Core.Models.Attributes.JXCLassProperty("STOPAJMUHREFKOD")]
        public string StopajMuhRefKod { get; set; }
        #endregion

        /// <summary>
        /// Copies each value from dal onto this instance and returns nothing. dal is dereferenced
        /// in the first statement without a null check, so a null argument throws
        /// NullReferenceException before any property is set.
        /// </summary>
        public void ToJson(NetOpenX50.BankaLogTra dal)
        {
            // Plain assignments like this one let any exception from reading dal propagate. When
            // that happens, the properties already assigned keep their new values and the rest
            // stay unchanged; only the wrapped reads below are guarded.
            this.BA = dal.BA;
            this.IslemTipi = dal.IslemTipi;
            this.ReferansNo = dal.ReferansNo;
            this.YerTipi = dal.YerTipi;
            this.TersKayit = dal.TersKayit;
            this.TersReferansNo = dal.TersReferansNo;
            this.NetHesKodu = dal.NetHesKodu;
            this.KarsiHesKod = dal.KarsiHesKod;
            this.KarsiBankaKodu = dal.KarsiBankaKodu;
            this.KarsiSubeKodu = dal.KarsiSubeKodu;
            this.KarsiBankaHesNo = dal.KarsiBankaHesNo;
            this.DekontNo = dal.DekontNo;
            this.Tutar = dal.Tutar;
            this.DovizTipi = dal.DovizTipi;
            this.DovizTutar = dal.DovizTutar;
            this.KarsiDovizTipi = dal.KarsiDovizTipi;
            this.KarsiDovizTutar = dal.KarsiDovizTutar;
            this.GelGidBA = dal.GelGidBA;
            this.GelGidMuhKodu = dal.GelGidMuhKodu;
            this.GelGidTutar = dal.GelGidTutar;
            this.GelGidDovizTipi = dal.GelGidDovizTipi;
            this.GelGidDovizTutar = dal.GelGidDovizTutar;
            this.GelGidNetHesKodu = dal.GelGidNetHesKodu;
            this.GelGidProjeKodu = dal.GelGidProjeKodu;
            this.GelGidMuhRefKod = dal.GelGidMuhRefKod;
            this.VergiBA1 = dal.VergiBA1;
            this.VergiMuhKodu1 = dal.VergiMuhKodu1;
            this.VergiTutar1 = dal.VergiTutar1;
            this.VergiDovizTipi1 = dal.VergiDovizTipi1;
            this.VergiDovizTutar1 = dal.VergiDovizTutar1;
            this.Sube_Kodu = dal.Sube_Kodu;
            // If reading BnkOpTarih from dal throws, the catch swallows the exception of any type,
            // stores null and lets the copy continue with the next line. Without the wrapper, one
            // unreadable date would stop the method with the model only partly filled.
            try { this.BnkOpTarih = dal.BnkOpTarih; } catch { this.BnkOpTarih = null; }
            // VadeTarih, and EffektifTarih on the next line, get the same guard; each read is
            // isolated, so one failing does not null the others.
            try { this.VadeTarih = dal.VadeTarih; } catch { this.VadeTarih = null; }
            try { this.EffektifTarih = dal.EffektifTarih; } catch { this.EffektifTarih = null; }
            this.FaizOran = dal.FaizOran;
            this.Aciklama = dal.Aciklama;
            this.KarsiAciklama = dal.KarsiAciklama;
            this.YevAciklama = dal.YevAciklama;
            this.ProjeKodu = dal.ProjeKodu;
            this.PlasiyerKodu = dal.PlasiyerKodu;
            this.MuhRefKod = dal.MuhRefKod;
            this.HesapTipi = dal.HesapTipi;
            this.KayitYapanKul = dal.KayitYapanKul;
            // KayitTarihi is guarded the same way although it sits among unguarded fields. A null
            // here after the call may come from a read that threw, since the exception itself is
            // discarded.
            try { this.KayitTarihi = dal.KayitTarihi; } catch { this.KayitTarihi = null; }
            this.Yedek1 = dal.Yedek1;
            this.Yedek2 = dal.Yedek2;
            this.Yedek3 = dal.Yedek3;
            this.OnayTipi = dal.OnayTipi;
            this.OnayNum = dal.OnayNum;
            this.KarsiIbanNo = dal.KarsiIbanNo;
            this.Belge_Turu = dal.Belge_Turu;
            this.VergiNetHesKodu1 = dal.VergiNetHesKodu1;
            this.VergiProjeKodu1 = dal.VergiProjeKodu1;
            this.VergiMuhRefKod1 = dal.VergiMuhRefKod1;
            this.Entegrefkey = dal.Entegrefkey;
            this.VergiBA2 = dal.VergiBA2;
            this.VergiMuhKodu2 = dal.VergiMuhKodu2;
            this.VergiTutar2 = dal.VergiTutar2;
            this.VergiDovizTipi2 = dal.VergiDovizTipi2;
            this.VergiDovizTutar2 = dal.VergiDovizTutar2;
            this.VergiNetHesKodu2 = dal.VergiNetHesKodu2;
            this.VergiProjeKodu2 = dal.VergiProjeKodu2;
            this.VergiMuhRefKod2 = dal.VergiMuhRefKod2;
            this.YedMasBA1 = dal.YedMasBA1;
            this.YedMasMuhKodu1 = dal.YedMasMuhKodu1;
            this.YedMasTutar1 = dal.YedMasTutar1;
            this.YedMasDovizTipi1 = dal.YedMasDovizTipi1;
            this.YedMasDovizTutar1 = dal.YedMasDovizTutar1;
            this.YedMasNetHesKodu1 = dal.YedMasNetHesKodu1;
            this.YedMasProjeKodu1 = dal.YedMasProjeKodu1;
            this.YedMasMuhRefKod1 = dal.YedMasMuhRefKod1;
            this.YedMasBA2 = dal.YedMasBA2;
            this.YedMasMuhKodu2 = dal.YedMasMuhKodu2;
            this.YedMasTutar2 = dal.YedMasTutar2;
            this.YedMasDovizTipi2 = dal.YedMasDovizTipi2;
            this.YedMasDovizTutar2 = dal.YedMasDovizTutar2;
            this.YedMasNetHesKodu2 = dal.YedMasNetHesKodu2;
            this.YedMasProjeKodu2 = dal.YedMasProjeKodu2;
            this.YedMasMuhRefKod2 = dal.YedMasMuhRefKod2;
            this.Yedek4 = dal.Yedek4;
            this.Yedek5 = dal.Yedek5;
            this.Yedek6 = dal.Yedek6;
            this.Yedek7 = dal.Yedek7;
            this.Yedek8 = dal.Yedek8;
            this.Yedek9 = dal.Yedek9;
            this.Yedek10 = dal.Yedek10;
            // YEDEK11 is the only uppercase name among the Yedek fields and must be written
            // exactly so, matching dal.YEDEK11. It and Yedek12 to Yedek14 are guarded, while
            // Yedek1 to Yedek10, Yedek15 and Yedek16 are copied unguarded.
            try { this.YEDEK11 = dal.YEDEK11; } catch { this.YEDEK11 = null; }
            try { this.Yedek12 = dal.Yedek12; } catch { this.Yedek12 = null; }
            try { this.Yedek13 = dal.Yedek13; } catch { this.Yedek13 = null; }
            try { this.Yedek14 = dal.Yedek14; } catch { this.Yedek14 = null; }
            // Yedek15 and Yedek16 go back to unguarded reads, so an exception here ends the method
            // with Yedek11 to Yedek14 already set.
            this.Yedek15 = dal.Yedek15;
            this.Yedek16 = dal.Yedek16;
            this.MasrafTekCok = dal.MasrafTekCok;
            this.Kaynak = dal.Kaynak;
            // From here to the end, the assignments cover exactly the properties declared in the
            // region above, in the same order. Each is copied as-is, with no arithmetic or
            // rounding in this method.
            this.LiborOran = dal.LiborOran;
            this.SpreadOran = dal.SpreadOran;
            this.Ihracat = dal.Ihracat;
            this.Taksit = dal.Taksit;
            this.Donem = dal.Donem;
            this.TaksitTutar = dal.TaksitTutar;
            this.TaksitDovTutar = dal.TaksitDovTutar;
            this.KalanTutar = dal.KalanTutar;
            this.KalanDovTutar = dal.KalanDovTutar;
            // No check ties HangiTaksit, Taksit and Donem together; whatever combination dal holds
            // is copied unchanged, including nulls.
            this.HangiTaksit = dal.HangiTaksit;
            this.BasitFaizKullan = dal.BasitFaizKullan;
            this.OdePlan = dal.OdePlan;
            this.FaizVergiDahil = dal.FaizVergiDahil;
            // The Ceza-prefixed block is copied as one contiguous group, mirroring the Stopaj
            // block below and the Vergi, YedMas and GelGid blocks above.
            this.CezaBA = dal.CezaBA;
            this.CezaMuhKodu = dal.CezaMuhKodu;
            this.CezaTutar = dal.CezaTutar;
            this.CezaDovizTipi = dal.CezaDovizTipi;
            this.CezaDovizTutar = dal.CezaDovizTutar;
            this.CezaNetHesKodu = dal.CezaNetHesKodu;
            this.CezaProjeKodu = dal.CezaProjeKodu;
            this.CezaMuhRefKod = dal.CezaMuhRefKod;
            this.CezaOrani = dal.CezaOrani;
            this.ErkenKapatilmis = dal.ErkenKapatilmis;
            this.AraOdeme = dal.AraOdeme;
            // Kredi_No is copied between the Ceza and Stopaj blocks, following its declaration
            // position rather than any grouping.
            this.Kredi_No = dal.Kredi_No;
            // Stopaj values are copied unguarded like the Ceza ones. If a read from dal throws
            // here, the earlier properties keep their new values, and StopajBA onward keep
            // whatever they held before the call.
            this.StopajBA = dal.StopajBA;
            this.StopajMuhKodu = dal.StopajMuhKodu;
            this.StopajTutar = dal.StopajTutar;
            this.StopajDovizTipi = dal.StopajDovizTipi;
            this.StopajDovizTutar = dal.StopajDovizTutar;
            this.StopajNetHesKodu = dal.StopajNetHesKodu;
            this.StopajProjeKodu = dal.StopajProjeKodu;
            // After this last assignment, the instance mirrors dal for every copied property, with
            // the guarded ones possibly null. A second call with another dal overwrites them all.
            this.StopajMuhRefKod = dal.StopajMuhRefKod;
        }
    }
}
