/*
 * Gathers the values of one request into a Newtonsoft.Json data object with no behaviour of its
 * own. Every property except FaturaTip drops out of serialized JSON when null, so a caller sets
 * only the fields it needs. FaturaTip is a non-nullable enum without that attribute, so it always
 * holds a value. Several fields come in Alt/Ust pairs with matching types, and the enum-typed
 * fields use types from the Enums namespace.
 */
using NetOpenX.Rest.Client.Model.Enums;
using NetOpenX.Rest.Client.Model.NetOpenX;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// With the default contract resolver, keys match the property names as declared, such as
    /// "AltCariKodu". The String and Boolean spellings are the same types as string and bool.
    /// </summary>
    public class BatchInvoicing
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String AltCariKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String UstCariKodu { get; set; }
        /// <summary>
        /// Each Alt/Ust pair is two independent properties. The class does not compare them, so
        /// either may be set without the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? AltIrsaliyeTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? UstIrsaliyeTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String AltIrsaliyeNumarasi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String UstIrsaliyeNumarasi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? FaturaTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EntegreTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String FaturaNumarasi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String PlasiyerKodu { get; set; }
        /// <summary>
        /// This property has no JsonProperty attribute and is not nullable. A new instance holds
        /// the enum's default (zero) value, so under default settings it is written even when the
        /// caller never set it.
        /// </summary>
        public JTFaturaTip FaturaTip { get; set; }
        /// <summary>
        /// Unlike FaturaTip, this enum is nullable, so leaving it unset keeps the key out of the
        /// JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTipi? AltIrsaliyeTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTipi? UstIrsaliyeTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String AltKosulkodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String UstKosulKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaKirilim? FaturalastirmaKirilim { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String OzelKod1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String OzelKod2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Aciklama { get; set; }
        /// <summary>
        /// Each of these Boolean? options is sent only when set. An explicit false is written,
        /// while null is omitted.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? MallarBirlessin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? IrsaliyelerBirlessin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String KapaliIrsaliyeIcinKasa { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? BasimYapilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? DovizFiyatlariGuncellensin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? TesCariFarkliIrsBirlessin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? KosKodFarkliIrsBirlessin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String KamyonPlakaNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SqlKisit { get; set; }
        /// <summary>
        /// This nullable enum follows the same rule: it is written only when assigned.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDovizKuru? DovizKuru { get; set; }
        /// <summary>
        /// Its JSON shape is defined by its own type. A null value leaves the key out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public StrList Faturalasanlar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? PlaKodFarkliIrsBirlessin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? ProjeKodFarkliIrsBirlessin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String ResmiFaturaNumarasi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? EFaturaCarileriGetirilsin { get; set; }
        /// <summary>
        /// A null list is omitted, but an empty list is written as [], so "no list" and "empty
        /// list" differ on the wire.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> EkAciklamalars { get; set; }
    }
}
