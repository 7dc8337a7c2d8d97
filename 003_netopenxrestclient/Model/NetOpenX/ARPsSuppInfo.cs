/*
 * Carries a second set of fields for a record as public auto-properties that Json.NET reads and
 * writes under their own names, with no behaviour beyond serialization. As in ARPsPrimInfo, every
 * property ignores nulls and every value type is Nullable. Only the members a caller sets are
 * written, and unset members read back as null. Meta, Name and CARI_KOD appear in both classes
 * with the same types.
 */
using System;
using Newtonsoft.Json;
using NetOpenX.Rest.Client;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// For example, new ARPsSuppInfo { CARI_KOD = "A1", Kull1N = 2.5 } serializes to
    /// {"CARI_KOD":"A1","Kull1N":2.5}, and every other member is left out because it is null.
    /// </summary>
    public class ARPsSuppInfo
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String CARI_KOD { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <DateTime> KayitTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String KayitYapanKul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <DateTime> DuzeltmeTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String DuzeltmeYapanKul { get; set; }
        /// <summary>
        /// Kull1N to Kull8N are eight independent double? members, and Kull1S to Kull8S are eight
        /// independent string members. Leaving any one of them unset omits only that member from
        /// the JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> Kull1N { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> Kull2N { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> Kull3N { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> Kull4N { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> Kull5N { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> Kull6N { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> Kull7N { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> Kull8N { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Kull1S { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Kull2S { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Kull3S { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Kull4S { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Kull5S { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Kull6S { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Kull7S { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Kull8S { get; set; }
        /// <summary>
        /// SALES_VOLUME and PRIM are binary floating point, so after arithmetic compare them with a
        /// tolerance rather than with ==.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> SALES_VOLUME { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <double> PRIM { get; set; }
        /// <summary>
        /// CIRO_TARIHI is typed String, unlike the DateTime? members KayitTarihi and
        /// DuzeltmeTarihi, so code reading it gets text and must parse that text itself to use it
        /// as a DateTime.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String CIRO_TARIHI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String ESKI_YENI { get; set; }
        /// <summary>
        /// The numbered S_, F_, C_, B_, I_ and L_ members use the same types as their same-named
        /// counterparts in ARPsPrimInfo.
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
        public String ODEKOD { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String TcKimlikNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String CARIALIAS { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String CariEIrsAlias { get; set; }
        /// <summary>
        /// With Json.NET's default MissingMemberHandling, JSON members not declared in this class
        /// are silently dropped when reading, so round-tripping an instance loses them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable <int> DOVIZ_CEVRIM { get; set; }


    }

}
