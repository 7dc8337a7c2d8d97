/*
 * Holds one measurement entry, used as an item of ProcessControl.ProcessControlMeasurementList, as
 * nullable properties mapped by Newtonsoft.Json. Every property is marked
 * NullValueHandling.Ignore, so null members are left out when writing and JSON nulls are skipped
 * when reading. The class has no logic, and each value is set or read on its own.
 */
using NetOpenX.Rest.Client.Model;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
  // Represents a ProcessControlMeasurement instance.
  public class ProcessControlMeasurement
  {

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public global::NetOpenX.Rest.Client.Model.Meta Meta { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string OlcumKodu { get; set; }

    /// <summary>
    /// OlcumDegeri is typed as string, not as a number, so whatever text is given is carried as-is
    /// with no numeric check.
    /// </summary>
    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string OlcumDegeri { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string Aciklama { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string C_Yedek1 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string C_Yedek2 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? I_YEDEK3 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? I_YEDEK4 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? I_YEDEK5 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? I_YEDEK6 { get; set; }

    /// <summary>
    /// On reading, Newtonsoft first looks for an exact name match and then falls back to a
    /// case-insensitive one. F_Yedek5 therefore also accepts a key such as "F_YEDEK5". No two
    /// properties here differ only by case, so the fallback never has to choose between them.
    /// </summary>
    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public double? F_Yedek5 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public double? F_YEDEK7 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public double? F_YEDEK8 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public double? F_YEDEK6 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.DateTime? D_YEDEK8 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.DateTime? D_YEDEK9 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.DateTime? D_YEDEK10 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string V_YEDEK10 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string V_YEDEK11 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.DateTime? D_YEDEK7 { get; set; }

    /// <summary>
    /// int? holds the value as a whole number. A null value omits the key, so the output JSON
    /// carries no value for it.
    /// </summary>
    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? OlcumSiraNo { get; set; }

  }

}
