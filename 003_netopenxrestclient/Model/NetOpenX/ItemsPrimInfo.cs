/*
 * Defines a plain data object whose public properties Newtonsoft.Json maps to and from a JSON
 * object, one key per property. No property sets a name, so with the default contract resolver
 * each key is written exactly as the C# property is spelled, including its mixed case and
 * underscores. Every property is a reference type or a nullable value type and carries
 * NullValueHandling.Ignore. A null property is therefore left out of the output, and a JSON null
 * leaves the property untouched on read. The class holds no logic: it keeps no rules between its
 * fields and checks no values, so any consistency is up to the code that fills it or the side that
 * reads it.
 */
using Newtonsoft.Json;
using System;
using System.Diagnostics.CodeAnalysis;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// Newtonsoft builds instances through the implicit parameterless constructor and then sets
    /// each matched property. A JSON key with no matching property is skipped under the default
    /// MissingMemberHandling, and a property whose key is absent stays null. Because every member
    /// is nullable and ignored when null, a freshly created instance serializes to an empty object
    /// {} until something is assigned.
    /// </summary>
    public class ItemsPrimInfo
    {
        /// <summary>
        /// The attribute here, repeated on each property, works in both directions. On write, Meta
        /// = null produces no "Meta" key at all rather than "Meta": null. On read, a "Meta": null
        /// token is not assigned, which matters only when the property already held a value, as
        /// when populating an existing instance.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// String properties follow the same rule only for null: an empty string is not null, so it
        /// is still written as a key with an empty value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Stok_Kodu { get; set; }
        /// <summary>
        /// Integer fields are int? so that unset differs from zero: Sube_Kodu = 0 writes
        /// "Sube_Kodu":0, while null omits the key. On read, a JSON value such as 1.5 or 3000000000
        /// does not fit an int, and Newtonsoft throws instead of rounding or clamping.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ISLETME_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Stok_Adi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Uretici_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Grup_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Kod_1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Kod_2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Kod_3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Kod_4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Kod_5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Satici_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Olcu_Br1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Olcu_Br2 { get; set; }
        /// <summary>
        /// Numeric amounts from here on are mostly double?, a binary floating point type. A decimal
        /// like 0.1 is held as the nearest binary fraction, so sums of such values can differ from
        /// decimal arithmetic in the last digits. Nothing here rejects negative or zero numbers;
        /// they are kept and written as given.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Pay_1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Payda_1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Olcu_Br3 { get; set; }
        /// <summary>
        /// Keys follow the property spelling exactly, so this pair goes out as "Pay2" and "Payda2"
        /// while the earlier pair goes out as "Pay_1" and "Payda_1". Renaming either property to
        /// match the other changes its JSON key and breaks the mapping with the other side.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Pay2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Payda2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Fiat_birimi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Azami_Stok { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Asgari_Stok { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Temin_Suresi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kul_Mik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Risk_Suresi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Zaman_Birimi { get; set; }
        /// <summary>
        /// The four numbered price properties are independent. Setting Satis_Fiat2 neither fills
        /// nor requires Satis_Fiat1, and only the ones holding a value reach the JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Satis_Fiat1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Satis_Fiat2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Satis_Fiat3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Satis_Fiat4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sat_Dov_Tip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Dov_Alis_Fiat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Dov_Satis_Fiat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Dov_Mal_Fiat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Muh_DetayKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Birim_Agirlik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Nakliyet_Tut { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV_Orani { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Alis_Dov_Tip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DEPO_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOV_TUR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Uret_Olcu_Br { get; set; }
        /// <summary>
        /// These properties are typed as String rather than bool, so whatever text the caller or
        /// the JSON supplies is kept unchanged; no set of allowed values is enforced here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Bilesenmi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Mamulmu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Formul_Toplami { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Update_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Max_Iskonto { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Eczaci_Kari { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Mal_Fazlasi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kdv_Tenzil_Oran { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Kilit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Onceki_Kod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Sonraki_Kod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Barkod1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Barkod2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Barkod3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Alis_Kdv_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Alis_Fiat1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Alis_Fiat2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Alis_Fiat3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Alis_Fiat4 { get; set; }
        /// <summary>
        /// Lot_Size and LOT_SIZECUSTOMER further down are distinct properties with distinct keys.
        /// On read, Newtonsoft tries a case-insensitive match only after an exact one fails, and
        /// that does not join these two, since their spellings differ by more than case.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Lot_Size { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Min_Sip_Miktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sabit_Sip_Aralik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Sip_Politikasi { get; set; }
        /// <summary>
        /// The numbered code groups are five separate int? properties rather than an array. Each is
        /// written under its own key, and a gap such as Ozellik_Kodu2 left null simply drops that
        /// one key while the others remain.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Ozellik_Kodu1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Ozellik_Kodu2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Ozellik_Kodu3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Ozellik_Kodu4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Ozellik_Kodu5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Opsiyon_Kodu1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Opsiyon_Kodu2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Opsiyon_Kodu3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Opsiyon_Kodu4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Opsiyon_Kodu5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Bilesen_Op_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sip_Ver_Mal { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Elde_Bul_Mal { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Yil_Tah_Kul_Mik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Ekon_Sip_Miktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Eski_Recete { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Otomatik_Uretim { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Alfkod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SafKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Kodturu { get; set; }
        /// <summary>
        /// The properties in this run have a letter prefix, but the declared C# type is what
        /// governs serialization. S_ and C_ are String, F_ are double?, B_, I_ and L_ are int?, and
        /// D_ is DateTime?. A JSON value that does not suit the declared type fails on read
        /// regardless of the prefix.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String S_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String S_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String C_Yedek5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String C_Yedek6 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? B_Yedek7 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek8 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? L_Yedek9 { get; set; }
        /// <summary>
        /// With Newtonsoft's default settings this DateTime? is written in ISO 8601 form. The
        /// value's DateTimeKind decides whether a Z or an offset is appended, and an unspecified
        /// kind is written with no zone. The key is upper case D_YEDEK10, unlike the mixed-case
        /// keys around it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_YEDEK10 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Giris_Seri { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Cikis_Seri { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Seri_Bak { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Seri_Mik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Seri_Gir_Ot { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Seri_Cik_Ot { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Seri_Baslangic { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String FiyatKodu { get; set; }
        /// <summary>
        /// FiyatKodu is text while FiyatSirasi is int?, so the two are set and omitted
        /// independently; a caller can send one without the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? FiyatSirasi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String PLANLANACAK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? LOT_SIZECUSTOMER { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? MIN_SIP_MIKTARCUSTOMER { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String GUMRUKTARIFEKODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String ABCKODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String PERFORMANSKODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SATICISIPKILIT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String MUSTERISIPKILIT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SATINALMAKILIT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SatisKilit { get; set; }
        /// <summary>
        /// EN, BOY and GENISLIK are separate double? values, with no unit or relation between them
        /// enforced here. Each is omitted on its own when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? EN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BOY { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GENISLIK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SIPLIMITVAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SONSTOKKODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String OnayTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OnayNum { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String FIKTIF_MAM { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String YAPILANDIR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SBOMVARMI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String BAGLISTOKKOD { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String YapKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String ALISTALTEKKILIT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SATISTALTEKKILIT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String S_Yedek3 { get; set; }
        /// <summary>
        /// StokMevzuat is a nullable value of a type from the Enums namespace, and null omits it.
        /// No converter attribute is applied here, so its JSON form depends on the serializer
        /// settings in use; for an enum, the default is its underlying number.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTStokMevzuatTipi? StokMevzuat { get; set; }
        /// <summary>
        /// OTVTEVKIFAT is the last property. A property added after it needs the same JsonProperty
        /// attribute to keep the omit-when-null behaviour. Without it, Newtonsoft falls back to the
        /// serializer's own NullValueHandling, which is Include by default, and writes the key with
        /// a null value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String OTVTEVKIFAT { get; set; }
    }
}
