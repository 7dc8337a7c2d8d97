/*
 * Describes a slip header for JSON exchange: its date, number, descriptions and type, plus the
 * Details list that holds its GLSlipLines. Null header fields are omitted when Newtonsoft.Json
 * writes it.
 */
namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using global::NetOpenX.Rest.Client.Model.Enums;
    using global::NetOpenX.Rest.Client.Helper;

    public class GLSlips
    {
        /// <summary>
        /// Details is not marked to ignore nulls. The constructor makes it an empty list, so
        /// callers can add lines straight away, and a slip with no lines sends an empty array.
        /// </summary>
        public List<GLSlipLines> Details { get; set; }

        public GLSlips()
        {
            Details = new List<GLSlipLines>();
        }

        /// <summary>
        /// Like every header field below, a null value is dropped from the JSON, so only the fields
        /// a caller assigns are sent. FisTip is a nullable enum, so leaving it unset sends nothing
        /// rather than the enum's zero value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }


        //İşlemin Yapıldığı Modülün Kısa Tanımı
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        //Muhasebe Fişinin Ait Olduğu Günün Ayı
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? AyKodu { get; set; }

        //Muhasebe Fişinin Ait Olduğu Gün Sayısı
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GunKodu { get; set; }

        //Fiş Numarası
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Fisno { get; set; }

        //Açıklama Alanı 1
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIK1 { get; set; }

        //Açıklama Alanı 2
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIK2 { get; set; }

        //Fiş Tarihi
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }

        //Fiş Tipi Bilgisi
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFisType? FisTip { get; set; }

        //Entegre Tarihi
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EntegreTarihi { get; set; }
    }
}
