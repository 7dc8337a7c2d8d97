/*
 * Holds one process control record for Newtonsoft.Json, with a nested list of
 * ProcessControlMeasurement items and a set of scalar values. Every property is nullable and
 * marked NullValueHandling.Ignore, so unset members are omitted when writing and JSON nulls are
 * skipped when reading. There is no logic in the class, so the list and the scalar values are
 * filled and read independently by the caller.
 */
using NetOpenX.Rest.Client.Model;
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
  // Represents a ProcessControl instance.
  public class ProcessControl
  {

    /// <summary>
    /// A null list is omitted from the JSON, but an empty list is not null and is written as [].
    /// Each item is serialized with the rules of ProcessControlMeasurement.
    /// </summary>
    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.Collections.Generic.List<global::NetOpenX.Rest.Client.Model.NetOpenX.ProcessControlMeasurement> ProcessControlMeasurementList { get; set; }

    /// <summary>
    /// Uses global:: for the same reason as in the sibling model classes: a bare NetOpenX inside
    /// this namespace would resolve to the nested NetOpenX namespace.
    /// </summary>
    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public global::NetOpenX.Rest.Client.Model.Meta Meta { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string ProsesKontrolNo { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string GrupKodu { get; set; }

    /// <summary>
    /// short? only holds -32768 through 32767. A larger JSON number makes deserialization fail.
    /// </summary>
    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public short? RevizyonNo { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? PersonelId { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string Aciklama { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.DateTime? Tarih { get; set; }

    /// <summary>
    /// No converter is attached to this property, so Newtonsoft's default writes the enum as its
    /// underlying number. On reading, it accepts either that number or a member name.
    /// </summary>
    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public JTProsesKontrolTanimTipi? TanimTipi { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string TanimKodu { get; set; }

    /// <summary>
    /// OlcumCount is a plain property. Nothing here derives it from ProcessControlMeasurementList,
    /// so the two can differ.
    /// </summary>
    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? OlcumCount { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string C_Yedek1 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string C_Yedek2 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? I_YEDEK3 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int? I_YEDEK4 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public double? F_Yedek5 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public double? F_YEDEK6 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.DateTime? D_YEDEK7 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.DateTime? D_YEDEK8 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string V_YEDEK9 { get; set; }

    [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string V_YEDEK10 { get; set; }

  }

}
