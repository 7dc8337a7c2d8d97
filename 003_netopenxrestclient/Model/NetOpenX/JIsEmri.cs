/*
 * Describes one record as a flat JSON object made only of optional scalar properties: strings,
 * dates, numbers, flags and two nullable enums, with no nested lists. Nothing in it is tied to
 * sending or receiving, and no member derives one value from another. Properties that look
 * related, such as SeriNo and SeriNo2, DepoKodu and CikisDepoKodu, or SiparisNo and TepeSipNo, are
 * stored independently. A caller setting one never changes another, and nothing here checks that
 * they agree.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Enums;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// With no PropertyName given, each JSON key comes from the C# member name. Renaming a property
    /// therefore changes the wire format as well as the code.
    /// </summary>
    public class JIsEmri
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Name { get; set; }

        /// <summary>
        /// IsEmriNo is a plain string, so an empty string is still written as "". Only null is
        /// omitted.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String IsEmriNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String StokKodu { get; set; }

        /// <summary>
        /// Miktar is a Double? with no converter. Null is omitted, while 0 is written as 0, so
        /// clearing a quantity and zeroing it produce different JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Miktar { get; set; }

        /// <summary>
        /// Olcubr is an int? rather than an enum, so any integer passes through without range
        /// checking.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Olcubr { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? TeslimTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SiparisNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? Kapali { get; set; }

        /// <summary>
        /// Yedek1 through Yedek4 are strings and Yedek5 is a Double?. Each is separate and
        /// optional, and only the type differs among them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Yedek3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Yedek4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Yedek5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String ProjeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String RevNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Oncelik { get; set; }

        /// <summary>
        /// RefIsEmriNo has the same string type as IsEmriNo, but nothing in this class links,
        /// compares or validates the two.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String RefIsEmriNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String YapKod { get; set; }

        /// <summary>
        /// SipKont and TepeSipKont are int?. A value of 0 is serialized, while null leaves the key
        /// out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SipKont { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String TepeMam { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String TepeYapKod { get; set; }

        /// <summary>
        /// TepeTarih and CalismaZamani follow the same DateTime? rule as Tarih and TeslimTarihi: an
        /// unset date is omitted instead of being sent as DateTime.MinValue.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? TepeTarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? CalismaZamani { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String TepeSipNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TepeSipKont { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String OnayTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OnayNum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SubeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DepoKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? CikisDepoKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SeriNo { get; set; }

        /// <summary>
        /// Rework, like Kapali, is a Boolean?, so false is written explicitly and only null is
        /// dropped.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? Rework { get; set; }

        /// <summary>
        /// Both enums are nullable, so an unset status is left out rather than sent as the enum's
        /// default member.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTUskDurumu? UskDurumu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTRezervasyonDurumu? RezervasyonDurumu { get; set; }

        /// <summary>
        /// SeriNo2 is an independent string. Setting it leaves SeriNo unchanged.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SeriNo2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String HatKodu { get; set; }
    }
}
