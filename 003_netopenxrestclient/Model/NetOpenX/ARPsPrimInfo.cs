/*
 * Holds one record as a flat set of public auto-properties that Json.NET maps to and from JSON
 * members with the same names, with no logic of its own. Every property carries
 * NullValueHandling.Ignore, and every value-type property is Nullable. A new instance therefore
 * starts with all members null, and only the members a caller sets appear in the serialized JSON.
 * When reading, a JSON null or an absent member leaves the property null on a fresh instance,
 * which keeps "not sent" apart from zero or empty values.
 */
using System;
using Newtonsoft.Json;
using NetOpenX.Rest.Client;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// There is no constructor and no validation, so any mix of set and unset properties is
    /// accepted. A freshly built instance serializes to {}, and new ARPsPrimInfo { CARI_KOD = "A1",
    /// VADE_GUNU = 30 } serializes to {"CARI_KOD":"A1","VADE_GUNU":30}.
    /// </summary>
    public class ARPsPrimInfo
    {
        /// <summary>
        /// The attribute sets no PropertyName, so the JSON member name is the C# property name
        /// exactly as cased here, and renaming a property changes the wire name unless a contract
        /// resolver in the serializer settings rewrites names.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// The NullValueHandling set on a property overrides the serializer's global setting, so
        /// nulls stay out of the output even if the caller's settings include them. When reading, a
        /// JSON null is skipped rather than assigned, so JsonConvert.PopulateObject on an existing
        /// instance keeps that property's earlier value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Name { get; set; }
        /// <summary>
        /// The integer members are int? rather than int because a plain int would serialize as 0
        /// when unset, and that 0 could not be told apart from a real zero.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <int> Sube_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <int> ISLETME_KODU { get; set; }
        /// <summary>
        /// CARI_KOD is also declared on ARPsSuppInfo with the same string type and JSON name.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String CARI_KOD { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String CARI_TEL { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String CARI_IL { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String ULKE_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String CARI_ISIM { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String CARI_TIP { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Grup_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String RAPOR_KODU1 { get; set; }
        /// <summary>
        /// The mixed casing of Rapor_Kodu2 against RAPOR_KODU1, RAPOR_KODU3, RAPOR_KODU4 and
        /// RAPOR_KODU5 is carried verbatim into the JSON member names.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Rapor_Kodu2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String RAPOR_KODU3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String RAPOR_KODU4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String RAPOR_KODU5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String CARI_ADRES { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String CARI_ILCE { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String VERGI_DAIRESI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String VERGI_NUMARASI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String FAX { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String POSTAKODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <int> DETAY_KODU { get; set; }
        /// <summary>
        /// The double? members hold binary floating-point values, so a value such as 0.1 is stored
        /// approximately, and sums or equality checks over these members can show rounding error.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> NAKLIYE_KATSAYISI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> RISK_SINIRI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> TEMINATI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> CARISK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> CCRISK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> SARISK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> SCRISK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> CM_BORCT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> CM_ALACT { get; set; }
        /// <summary>
        /// Json.NET parses incoming date strings into the DateTime? members CM_RAP_TARIH,
        /// KayitTarihi and DuzeltmeTarihi. The resulting Kind and offset handling follow the
        /// serializer's DateTimeZoneHandling and DateParseHandling settings, not anything in this
        /// class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <DateTime> CM_RAP_TARIH { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String KOSULKODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> ISKONTO_ORANI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <int> VADE_GUNU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <int> LISTE_FIATI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String ACIK1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String ACIK2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String ACIK3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String M_KOD { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <int> DOVIZ_TIPI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <int> DOVIZ_TURU { get; set; }
        /// <summary>
        /// HESAPTUTMASEKLI and DOVIZLIMI are plain strings, so the client applies no length or
        /// allowed-value check, and whatever text is set is sent unchanged.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String HESAPTUTMASEKLI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String DOVIZLIMI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Update_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Plasiyer_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <int> LOKALDEPO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String EMAIL { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String WEB { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String KURFARKIBORC { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String KURFARKIALAC { get; set; }
        /// <summary>
        /// The numbered S_, F_, C_, B_, I_ and L_ members are typed string, double?, string, int?,
        /// int? and int? respectively. These types match the same-named members of ARPsSuppInfo.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String S_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String S_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> F_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> F_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String C_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String C_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <int> B_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <int> I_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <int> L_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String FIYATGRUBU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String KayitYapanKul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <DateTime> KayitTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String DuzeltmeYapanKul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <DateTime> DuzeltmeTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <int> ODEMETIPI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String OnayTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <int> OnayNum { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String MUSTERIBAZIKDV { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> AGIRLIK_ISK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String CARI_TEL2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String CARI_TEL3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String FAX2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String GSM1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String GSM2 { get; set; }
        /// <summary>
        /// With Json.NET's default MissingMemberHandling, any JSON member not declared in this
        /// class is dropped on deserialization, so it cannot be sent back from an instance read
        /// from JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String GEKAPHESAPLANMASIN { get; set; }
        

    }

}
