/*
 * Fills a JSON-ready model of stock-card fields from a NetOpenX50.StokTemelBilgi object passed in
 * as dal. Every property declared here carries a JXCLassProperty attribute naming its STSABIT
 * field and ignores nulls when serialized with Newtonsoft.Json, so a value left null is simply
 * absent from the output. ToJson reads dal property by property into the same-named properties of
 * this model in one straight pass. Only D_YEDEK10 and StokMevzuat are guarded, falling back to
 * null when reading or converting fails; an exception from any other read escapes and leaves the
 * model holding whatever was copied before it.
 */
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// NetOpenX.STSABIT 
    /// </summary>
    public partial class ItemsPrimInfo : IModel
    {
        #region Properties

        /// <summary>
        /// NetOpenX.STSABIT#B_YEDEK7
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("B_YEDEK7")]
        public int? B_Yedek7 { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#I_YEDEK8
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("I_YEDEK8")]
        public int? I_Yedek8 { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#L_YEDEK9
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("L_YEDEK9")]
        public int? L_Yedek9 { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#D_YEDEK10
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("D_YEDEK10")]
        public System.DateTime? D_YEDEK10 { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#GIRIS_SERI 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GIRIS_SERI")]
        public string Giris_Seri { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#CIKIS_SERI 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CIKIS_SERI")]
        public string Cikis_Seri { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#SERI_BAK 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SERI_BAK")]
        public string Seri_Bak { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#SERI_MIK 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SERI_MIK")]
        public string Seri_Mik { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#SERI_GIR_OT 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SERI_GIR_OT")]
        public string Seri_Gir_Ot { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#SERI_CIK_OT 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SERI_CIK_OT")]
        public string Seri_Cik_Ot { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#SERI_BASLANGIC 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SERI_BASLANGIC")]
        public string Seri_Baslangic { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#FIYATKODU 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIYATKODU")]
        public string FiyatKodu { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#FIYATSIRASI 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIYATSIRASI")]
        public int? FiyatSirasi { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#PLANLANACAK 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PLANLANACAK")]
        public string PLANLANACAK { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#LOT_SIZECUSTOMER 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("LOT_SIZECUSTOMER")]
        public double? LOT_SIZECUSTOMER { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#MIN_SIP_MIKTARCUSTOMER 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MIN_SIP_MIKTARCUSTOMER")]
        public double? MIN_SIP_MIKTARCUSTOMER { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#GUMRUKTARIFEKODU 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GUMRUKTARIFEKODU")]
        public string GUMRUKTARIFEKODU { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#ABCKODU 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ABCKODU")]
        public string ABCKODU { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#PERFORMANSKODU 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PERFORMANSKODU")]
        public string PERFORMANSKODU { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#SATICISIPKILIT 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATICISIPKILIT")]
        public string SATICISIPKILIT { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#MUSTERISIPKILIT 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MUSTERISIPKILIT")]
        public string MUSTERISIPKILIT { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#SATINALMAKILIT 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATINALMAKILIT")]
        public string SATINALMAKILIT { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#SATISKILIT 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISKILIT")]
        public string SatisKilit { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#EN 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EN")]
        public double? EN { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#BOY 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BOY")]
        public double? BOY { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#GENISLIK 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GENISLIK")]
        public double? GENISLIK { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#SIPLIMITVAR 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIPLIMITVAR")]
        public string SIPLIMITVAR { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#SONSTOKKODU 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SONSTOKKODU")]
        public string SONSTOKKODU { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#ONAYTIPI 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYTIPI")]
        public string OnayTipi { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#ONAYNUM 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYNUM")]
        public int? OnayNum { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#FIKTIF_MAM 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIKTIF_MAM")]
        public string FIKTIF_MAM { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#YAPILANDIR 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YAPILANDIR")]
        public string YAPILANDIR { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#SBOMVARMI 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SBOMVARMI")]
        public string SBOMVARMI { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#BAGLISTOKKOD 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BAGLISTOKKOD")]
        public string BAGLISTOKKOD { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#YAPKOD 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YAPKOD")]
        public string YapKod { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#ALISTALTEKKILIT 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ALISTALTEKKILIT")]
        public string ALISTALTEKKILIT { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#SATISTALTEKKILIT 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISTALTEKKILIT")]
        public string SATISTALTEKKILIT { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#S_YEDEK3 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK3")]
        public string S_Yedek3 { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#STOKMEVZUAT 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOKMEVZUAT")]
        public Enums.JTStokMevzuatTipi? StokMevzuat { get; set; }

        /// <summary>
        /// NetOpenX.STSABIT#OTVTEVKIFAT 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OTVTEVKIFAT")]
        public string OTVTEVKIFAT { get; set; }

        #endregion

        #region Functions

        ///<inheritdoc/>
		public void ToJson(NetOpenX50.StokTemelBilgi dal)
        {
            // Copying starts with Name and then the key Stok_Kodu. Every line assigns
            // unconditionally, so calling ToJson again on the same instance replaces all earlier
            // values, including replacing a value with null, rather than merging the two.
            this.Name = dal.Name;
            //Key Property
            this.Stok_Kodu = dal.Stok_Kodu;
            // Each of these lines is a direct assignment with no check or conversion beyond what
            // the compiler applies implicitly, so whatever dal returns is stored as is, null
            // reference values included.
            this.Sube_Kodu = dal.Sube_Kodu;
            this.ISLETME_KODU = dal.ISLETME_KODU;
            this.Stok_Adi = dal.Stok_Adi;
            this.Uretici_Kodu = dal.Uretici_Kodu;
            this.Grup_Kodu = dal.Grup_Kodu;
            this.Kod_1 = dal.Kod_1;
            this.Kod_2 = dal.Kod_2;
            this.Kod_3 = dal.Kod_3;
            this.Kod_4 = dal.Kod_4;
            this.Kod_5 = dal.Kod_5;
            this.Satici_Kodu = dal.Satici_Kodu;
            this.Olcu_Br1 = dal.Olcu_Br1;
            this.Olcu_Br2 = dal.Olcu_Br2;
            this.Pay_1 = dal.Pay_1;
            this.Payda_1 = dal.Payda_1;
            this.Olcu_Br3 = dal.Olcu_Br3;
            this.Pay2 = dal.Pay2;
            this.Payda2 = dal.Payda2;
            this.Fiat_birimi = dal.Fiat_birimi;
            this.Azami_Stok = dal.Azami_Stok;
            this.Asgari_Stok = dal.Asgari_Stok;
            this.Temin_Suresi = dal.Temin_Suresi;
            this.Kul_Mik = dal.Kul_Mik;
            this.Risk_Suresi = dal.Risk_Suresi;
            this.Zaman_Birimi = dal.Zaman_Birimi;
            // Each value is taken from dal independently: no field in this method is computed from
            // or checked against another, so the sales prices, currency types and rates arrive
            // exactly as consistent or inconsistent as dal holds them.
            this.Satis_Fiat1 = dal.Satis_Fiat1;
            this.Satis_Fiat2 = dal.Satis_Fiat2;
            this.Satis_Fiat3 = dal.Satis_Fiat3;
            this.Satis_Fiat4 = dal.Satis_Fiat4;
            this.Sat_Dov_Tip = dal.Sat_Dov_Tip;
            this.Dov_Alis_Fiat = dal.Dov_Alis_Fiat;
            this.Dov_Satis_Fiat = dal.Dov_Satis_Fiat;
            this.Dov_Mal_Fiat = dal.Dov_Mal_Fiat;
            this.Muh_DetayKodu = dal.Muh_DetayKodu;
            this.Birim_Agirlik = dal.Birim_Agirlik;
            this.Nakliyet_Tut = dal.Nakliyet_Tut;
            this.KDV_Orani = dal.KDV_Orani;
            this.Alis_Dov_Tip = dal.Alis_Dov_Tip;
            this.DEPO_KODU = dal.DEPO_KODU;
            this.DOV_TUR = dal.DOV_TUR;
            this.Uret_Olcu_Br = dal.Uret_Olcu_Br;
            this.Bilesenmi = dal.Bilesenmi;
            this.Mamulmu = dal.Mamulmu;
            this.Formul_Toplami = dal.Formul_Toplami;
            this.Update_Kodu = dal.Update_Kodu;
            this.Max_Iskonto = dal.Max_Iskonto;
            this.Eczaci_Kari = dal.Eczaci_Kari;
            this.Miktar = dal.Miktar;
            this.Mal_Fazlasi = dal.Mal_Fazlasi;
            this.Kdv_Tenzil_Oran = dal.Kdv_Tenzil_Oran;
            this.Kilit = dal.Kilit;
            this.Onceki_Kod = dal.Onceki_Kod;
            this.Sonraki_Kod = dal.Sonraki_Kod;
            this.Barkod1 = dal.Barkod1;
            this.Barkod2 = dal.Barkod2;
            this.Barkod3 = dal.Barkod3;
            this.Alis_Kdv_Kodu = dal.Alis_Kdv_Kodu;
            // The purchase prices follow the same one-value-per-slot pattern as Satis_Fiat1 to
            // Satis_Fiat4. Alis_Kdv_Kodu is copied alongside them as its own value and is not
            // derived from KDV_Orani.
            this.Alis_Fiat1 = dal.Alis_Fiat1;
            this.Alis_Fiat2 = dal.Alis_Fiat2;
            this.Alis_Fiat3 = dal.Alis_Fiat3;
            this.Alis_Fiat4 = dal.Alis_Fiat4;
            this.Lot_Size = dal.Lot_Size;
            this.Min_Sip_Miktar = dal.Min_Sip_Miktar;
            this.Sabit_Sip_Aralik = dal.Sabit_Sip_Aralik;
            this.Sip_Politikasi = dal.Sip_Politikasi;
            this.Ozellik_Kodu1 = dal.Ozellik_Kodu1;
            this.Ozellik_Kodu2 = dal.Ozellik_Kodu2;
            this.Ozellik_Kodu3 = dal.Ozellik_Kodu3;
            this.Ozellik_Kodu4 = dal.Ozellik_Kodu4;
            this.Ozellik_Kodu5 = dal.Ozellik_Kodu5;
            this.Opsiyon_Kodu1 = dal.Opsiyon_Kodu1;
            this.Opsiyon_Kodu2 = dal.Opsiyon_Kodu2;
            this.Opsiyon_Kodu3 = dal.Opsiyon_Kodu3;
            this.Opsiyon_Kodu4 = dal.Opsiyon_Kodu4;
            this.Opsiyon_Kodu5 = dal.Opsiyon_Kodu5;
            this.Bilesen_Op_Kodu = dal.Bilesen_Op_Kodu;
            this.Sip_Ver_Mal = dal.Sip_Ver_Mal;
            this.Elde_Bul_Mal = dal.Elde_Bul_Mal;
            this.Yil_Tah_Kul_Mik = dal.Yil_Tah_Kul_Mik;
            this.Ekon_Sip_Miktar = dal.Ekon_Sip_Miktar;
            this.Eski_Recete = dal.Eski_Recete;
            this.Otomatik_Uretim = dal.Otomatik_Uretim;
            this.Alfkod = dal.Alfkod;
            this.SafKod = dal.SafKod;
            this.Kodturu = dal.Kodturu;
            // The reserve fields S_Yedek1 to C_Yedek6 are copied before the typed B, I, L and D
            // reserves that this class declares with explicit nullable types.
            this.S_Yedek1 = dal.S_Yedek1;
            this.S_Yedek2 = dal.S_Yedek2;
            this.F_Yedek3 = dal.F_Yedek3;
            this.F_Yedek4 = dal.F_Yedek4;
            this.C_Yedek5 = dal.C_Yedek5;
            this.C_Yedek6 = dal.C_Yedek6;
            // B_Yedek7, I_Yedek8 and L_Yedek9 are int? here, so dal's values must convert
            // implicitly to int?. When dal supplies a plain int the result is never null, and the
            // field is always serialized, even when its value is 0.
            this.B_Yedek7 = dal.B_Yedek7;
            this.I_Yedek8 = dal.I_Yedek8;
            this.L_Yedek9 = dal.L_Yedek9;
            // Unlike the reads before it, this one is wrapped. The bare catch swallows any
            // exception thrown while reading or assigning dal.D_YEDEK10, so a single unreadable
            // date cannot abort the rest of the copy.
            try
            {
                this.D_YEDEK10 = dal.D_YEDEK10;
            }
            catch
            {
                // Setting null explicitly matters when an instance is reused, because it clears a
                // date left by an earlier call. With NullValueHandling.Ignore the D_YEDEK10 key is
                // then left out of the JSON instead of being written as null.
                this.D_YEDEK10 = null;
            }
            // Copying resumes unguarded after the date. The strings from Giris_Seri to
            // Seri_Baslangic are stored unchanged; a null one stays out of the serialized output,
            // while an empty string is still written.
            this.Giris_Seri = dal.Giris_Seri;
            this.Cikis_Seri = dal.Cikis_Seri;
            this.Seri_Bak = dal.Seri_Bak;
            this.Seri_Mik = dal.Seri_Mik;
            this.Seri_Gir_Ot = dal.Seri_Gir_Ot;
            this.Seri_Cik_Ot = dal.Seri_Cik_Ot;
            this.Seri_Baslangic = dal.Seri_Baslangic;
            this.FiyatKodu = dal.FiyatKodu;
            // FiyatSirasi and OnayNum are int?, while LOT_SIZECUSTOMER, MIN_SIP_MIKTARCUSTOMER,
            // EN, BOY and GENISLIK are double?. Each relies on an implicit conversion from dal's
            // property, and a zero is kept and serialized as 0 rather than dropped.
            this.FiyatSirasi = dal.FiyatSirasi;
            this.PLANLANACAK = dal.PLANLANACAK;
            this.LOT_SIZECUSTOMER = dal.LOT_SIZECUSTOMER;
            this.MIN_SIP_MIKTARCUSTOMER = dal.MIN_SIP_MIKTARCUSTOMER;
            this.GUMRUKTARIFEKODU = dal.GUMRUKTARIFEKODU;
            this.ABCKODU = dal.ABCKODU;
            this.PERFORMANSKODU = dal.PERFORMANSKODU;
            // These four KILIT values are kept as strings exactly as dal returns them. Nothing
            // here parses or normalizes them, so consumers of the JSON see the raw text.
            this.SATICISIPKILIT = dal.SATICISIPKILIT;
            this.MUSTERISIPKILIT = dal.MUSTERISIPKILIT;
            this.SATINALMAKILIT = dal.SATINALMAKILIT;
            this.SatisKilit = dal.SatisKilit;
            // EN, BOY and GENISLIK are copied separately; no size or volume is computed from them
            // here.
            this.EN = dal.EN;
            this.BOY = dal.BOY;
            this.GENISLIK = dal.GENISLIK;
            this.SIPLIMITVAR = dal.SIPLIMITVAR;
            this.SONSTOKKODU = dal.SONSTOKKODU;
            this.OnayTipi = dal.OnayTipi;
            this.OnayNum = dal.OnayNum;
            // FIKTIF_MAM, YAPILANDIR and SBOMVARMI are string properties and follow the same rule:
            // a null from dal is omitted from the output, and any other value, empty included, is
            // written unchanged.
            this.FIKTIF_MAM = dal.FIKTIF_MAM;
            this.YAPILANDIR = dal.YAPILANDIR;
            this.SBOMVARMI = dal.SBOMVARMI;
            this.BAGLISTOKKOD = dal.BAGLISTOKKOD;
            this.YapKod = dal.YapKod;
            this.ALISTALTEKKILIT = dal.ALISTALTEKKILIT;
            this.SATISTALTEKKILIT = dal.SATISTALTEKKILIT;
            // S_Yedek3 is copied in the same unguarded way as S_Yedek1 and S_Yedek2, even though
            // it sits among the later fields. Its position only decides the point at which a
            // failing read would stop the copy.
            this.S_Yedek3 = dal.S_Yedek3;
            // The enum is converted rather than copied. dal.StokMevzuat is boxed as System.Enum
            // and passed to the ToJEnum extension. The cast through object then unboxes the
            // returned value into Enums.JTStokMevzuatTipi?, which succeeds only when the boxed
            // value is compatible with that enum type; a null result gives null.
            try
            {
                this.StokMevzuat = (Enums.JTStokMevzuatTipi?)(object)((System.Enum)dal.StokMevzuat).ToJEnum();
            }
            catch
            {
                // Any failure in that chain, such as an incompatible runtime type at the unboxing
                // cast or an exception from ToJEnum, leaves StokMevzuat null. As with D_YEDEK10,
                // the field is then omitted from the JSON and the copy carries on.
                this.StokMevzuat = null;
            }
            // OTVTEVKIFAT is read last and outside any guard, so it is still copied when the
            // StokMevzuat conversion fails. An exception from this read, however, escapes ToJson
            // after every other field has already been set.
            this.OTVTEVKIFAT = dal.OTVTEVKIFAT;
        }

        #endregion
    }
}
