/*
 * Copies one result record field by field between the NetOpenX50.UretimSonuKayitSonuc COM object
 * and this JSON-serializable model, in both directions. ToJson(dal) reads every field from the COM
 * object, ToCom writes back only the fields the caller supplied, and ToComUpdated writes only
 * supplied fields whose value differs from what the COM object already holds. Two more ToJson
 * overloads fill the model from a NetRS recordset or a DataRow, using per-property column metadata
 * from a static table built once by reflection. Date and status conversions sit in try/catch
 * blocks so one failing field does not stop the rest of the copy.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.Attributes;
using System.Xml.Serialization;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Model.Enums;
namespace NetOpenX.Rest.Model.NetOpenX
{
#region  Api Model
/// <summary>
/// Strings are left null and value types are nullable, so each mapping method can tell a field that
/// was not supplied apart from a real value such as 0 or an empty date.
/// </summary>
public class FinishedGoodsReceiptResult : IModel
{
/// <summary>
/// Overwrites every property from the COM object with no isAssigned or null checks, so whatever the
/// COM object holds, empty or default values included, replaces the model's current values.
/// </summary>
public void ToJson(NetOpenX50.UretimSonuKayitSonuc dal)
{
Fisno = dal.Fisno;
IsEmriNo = dal.IsEmriNo;
MamulKodu = dal.MamulKodu;
MamulAdi = dal.MamulAdi;
YapilandirmaKodu = dal.YapilandirmaKodu;
YapilandirmaAciklama = dal.YapilandirmaAciklama;
IsEmriBakiyesi = dal.IsEmriBakiyesi;
UretilecekMiktar = dal.UretilecekMiktar;
FireMiktari = dal.FireMiktari;
DepoKodu = dal.DepoKodu;
try
{
BaslangicTarihi = dal.BaslangicTarihi;
}
catch
{
BaslangicTarihi = null;
}
try
{
BitisTarihi = dal.BitisTarihi;
}
catch
{
BitisTarihi = null;
}
try
{
TeslimTarihi = dal.TeslimTarihi;
}
catch
{
TeslimTarihi = null;
}
SiparisNo = dal.SiparisNo;
SiparisSiraNo = dal.SiparisSiraNo;
ProjeKodu = dal.ProjeKodu;
SERILOTNO = dal.SERILOTNO;
RevizyonNo = dal.RevizyonNo;
try
{
// ToJEnum and the cast map the COM status enum to JTUskSonucDurum; if either throws, DURUM stays
// null and is left out of the JSON.
DURUM = (JTUskSonucDurum)dal.DURUM.ToJEnum();
}
catch
{
DURUM = null;
}
// HataStrList is filled through its own ToJson call rather than being assigned a new value like
// the other properties.
this.HataStrList.ToJson(dal.HataStrList);
}
/// <summary>
/// Writes to the COM object only what the caller supplied: strings when isAssigned is true,
/// nullable values when they are not null; every other COM field keeps its current value.
/// </summary>
public void ToCom(ref NetOpenX50.UretimSonuKayitSonuc dal)
{
if(Fisno.isAssigned())
{
dal.Fisno = Fisno;
}
if(IsEmriNo.isAssigned())
{
dal.IsEmriNo = IsEmriNo;
}
if(MamulKodu.isAssigned())
{
dal.MamulKodu = MamulKodu;
}
if(MamulAdi.isAssigned())
{
dal.MamulAdi = MamulAdi;
}
if(YapilandirmaKodu.isAssigned())
{
dal.YapilandirmaKodu = YapilandirmaKodu;
}
if(YapilandirmaAciklama.isAssigned())
{
dal.YapilandirmaAciklama = YapilandirmaAciklama;
}
// Nullable numbers use a plain null check, so an explicit 0 is still written and only a missing
// value is skipped.
if(IsEmriBakiyesi != null)
{
dal.IsEmriBakiyesi = IsEmriBakiyesi.Value;
}
if(UretilecekMiktar != null)
{
dal.UretilecekMiktar = UretilecekMiktar.Value;
}
if(FireMiktari != null)
{
dal.FireMiktari = FireMiktari.Value;
}
if(DepoKodu != null)
{
dal.DepoKodu = DepoKodu.Value;
}
if(BaslangicTarihi != null)
{
// If the COM setter rejects the date, the COM field keeps its old value and this model's property
// is set to DateTime.MinValue.
try
{
dal.BaslangicTarihi = BaslangicTarihi.Value; 
}
catch
{
BaslangicTarihi = DateTime.MinValue;
}
}
if(BitisTarihi != null)
{
try
{
dal.BitisTarihi = BitisTarihi.Value; 
}
catch
{
BitisTarihi = DateTime.MinValue;
}
}
if(TeslimTarihi != null)
{
try
{
dal.TeslimTarihi = TeslimTarihi.Value; 
}
catch
{
TeslimTarihi = DateTime.MinValue;
}
}
if(SiparisNo.isAssigned())
{
dal.SiparisNo = SiparisNo;
}
if(SiparisSiraNo != null)
{
dal.SiparisSiraNo = SiparisSiraNo.Value;
}
if(ProjeKodu.isAssigned())
{
dal.ProjeKodu = ProjeKodu;
}
if(SERILOTNO.isAssigned())
{
dal.SERILOTNO = SERILOTNO;
}
if(RevizyonNo.isAssigned())
{
dal.RevizyonNo = RevizyonNo;
}
if(DURUM != null)
{
// The model enum is converted back with ToJEnum and cast to the COM enum type before assignment.
dal.DURUM = (NetOpenX50.TUskSonucDurum)DURUM.Value.ToJEnum();
}
}
/// <summary>
/// Follows the same supplied-only rules as ToCom, but also compares each supplied value with the
/// current COM value and assigns only when they differ. Example: with UretilecekMiktar = 5 and
/// dal.UretilecekMiktar already 5, nothing is written; if dal holds 7, it is set to 5.
/// </summary>
public void ToComUpdated(ref NetOpenX50.UretimSonuKayitSonuc dal)
{
if(Fisno.isAssigned() && Fisno != dal.Fisno)
{
dal.Fisno = Fisno;
}
if(IsEmriNo.isAssigned() && IsEmriNo != dal.IsEmriNo)
{
dal.IsEmriNo = IsEmriNo;
}
if(MamulKodu.isAssigned() && MamulKodu != dal.MamulKodu)
{
dal.MamulKodu = MamulKodu;
}
if(MamulAdi.isAssigned() && MamulAdi != dal.MamulAdi)
{
dal.MamulAdi = MamulAdi;
}
if(YapilandirmaKodu.isAssigned() && YapilandirmaKodu != dal.YapilandirmaKodu)
{
dal.YapilandirmaKodu = YapilandirmaKodu;
}
if(YapilandirmaAciklama.isAssigned() && YapilandirmaAciklama != dal.YapilandirmaAciklama)
{
dal.YapilandirmaAciklama = YapilandirmaAciklama;
}
if(IsEmriBakiyesi != null)
{
// The COM double is lifted to double? for the comparison, so after the null check above this is a
// plain value comparison.
if(IsEmriBakiyesi != dal.IsEmriBakiyesi)
{
dal.IsEmriBakiyesi = IsEmriBakiyesi.Value;
}
}
if(UretilecekMiktar != null)
{
if(UretilecekMiktar != dal.UretilecekMiktar)
{
dal.UretilecekMiktar = UretilecekMiktar.Value;
}
}
if(FireMiktari != null)
{
if(FireMiktari != dal.FireMiktari)
{
dal.FireMiktari = FireMiktari.Value;
}
}
if(DepoKodu != null)
{
if(DepoKodu != dal.DepoKodu)
{
dal.DepoKodu = DepoKodu.Value;
}
}
if(BaslangicTarihi != null)
{
try
{
// The comparison runs inside the try, so a throwing COM date getter also lands in the catch and
// this property becomes DateTime.MinValue.
if(BaslangicTarihi != dal.BaslangicTarihi)
{
dal.BaslangicTarihi = BaslangicTarihi.Value; 
}
}
catch
{
BaslangicTarihi = DateTime.MinValue;
}
}
if(BitisTarihi != null)
{
try
{
if(BitisTarihi != dal.BitisTarihi)
{
dal.BitisTarihi = BitisTarihi.Value; 
}
}
catch
{
BitisTarihi = DateTime.MinValue;
}
}
if(TeslimTarihi != null)
{
try
{
if(TeslimTarihi != dal.TeslimTarihi)
{
dal.TeslimTarihi = TeslimTarihi.Value; 
}
}
catch
{
TeslimTarihi = DateTime.MinValue;
}
}
if(SiparisNo.isAssigned() && SiparisNo != dal.SiparisNo)
{
dal.SiparisNo = SiparisNo;
}
if(SiparisSiraNo != null)
{
if(SiparisSiraNo != dal.SiparisSiraNo)
{
dal.SiparisSiraNo = SiparisSiraNo.Value;
}
}
if(ProjeKodu.isAssigned() && ProjeKodu != dal.ProjeKodu)
{
dal.ProjeKodu = ProjeKodu;
}
if(SERILOTNO.isAssigned() && SERILOTNO != dal.SERILOTNO)
{
dal.SERILOTNO = SERILOTNO;
}
if(RevizyonNo.isAssigned() && RevizyonNo != dal.RevizyonNo)
{
dal.RevizyonNo = RevizyonNo;
}
if(DURUM != null)
{
// Both sides are compared as COM enum values, so ToJEnum runs a second time when a write is
// needed.
if((NetOpenX50.TUskSonucDurum)DURUM.Value.ToJEnum() != dal.DURUM)
{
dal.DURUM = (NetOpenX50.TUskSonucDurum)DURUM.Value.ToJEnum();
}
}
}
/// <summary>
/// Shared by all instances and keyed by property name; built on the first ToJson(NetRS) or
/// ToJson(DataRow) call and reused afterwards, so reflection runs once rather than once per row.
/// </summary>
private static Dictionary<string, JXCLassPropertyAttribute> table;
/// <summary>
/// Meta is not read or written by any mapping method here; like every property, it is omitted from
/// JSON when null.
/// </summary>
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public Meta Meta { get; set; }
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public string Fisno { get; set; }
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public string IsEmriNo { get; set; }
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public string MamulKodu { get; set; }
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public string MamulAdi { get; set; }
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public string YapilandirmaKodu { get; set; }
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public string YapilandirmaAciklama { get; set; }
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public double? IsEmriBakiyesi { get; set; }
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public double? UretilecekMiktar { get; set; }
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public double? FireMiktari { get; set; }
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public int? DepoKodu { get; set; }
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public DateTime? BaslangicTarihi { get; set; }
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public DateTime? BitisTarihi { get; set; }
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public DateTime? TeslimTarihi { get; set; }
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public string SiparisNo { get; set; }
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public int? SiparisSiraNo { get; set; }
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public string ProjeKodu { get; set; }
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public string SERILOTNO { get; set; }
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public string RevizyonNo { get; set; }
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public JTUskSonucDurum? DURUM { get; set; }
[JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public StrList HataStrList { get; set; }
/// <summary>
/// Reads the current row of a NetRS recordset. A property is set only when the table has an entry
/// for it and the recordset has that entry's column, so absent columns leave the property at its
/// previous value.
/// </summary>
public void ToJson(NetOpenX50.NetRS rs)
{
JXCLassPropertyAttribute item;
// Column names are gathered once per call, before the per-property lookups.
Hashtable columnNames = ModelCommon.ColumnNames(rs);
if (table.isNotAssigned())
    table = ModelCommon.GetClassAllProperty(this.GetType());
item = table.ContainsKey("Fisno") ? table["Fisno"] : null;
if(item.isAssigned() && columnNames.ContainsKey(item.ColumnName))
Fisno = (string)ModelCommon.GetValue(rs, item);
item = table.ContainsKey("IsEmriNo") ? table["IsEmriNo"] : null;
if(item.isAssigned() && columnNames.ContainsKey(item.ColumnName))
IsEmriNo = (string)ModelCommon.GetValue(rs, item);
item = table.ContainsKey("MamulKodu") ? table["MamulKodu"] : null;
if(item.isAssigned() && columnNames.ContainsKey(item.ColumnName))
MamulKodu = (string)ModelCommon.GetValue(rs, item);
item = table.ContainsKey("MamulAdi") ? table["MamulAdi"] : null;
if(item.isAssigned() && columnNames.ContainsKey(item.ColumnName))
MamulAdi = (string)ModelCommon.GetValue(rs, item);
item = table.ContainsKey("YapilandirmaKodu") ? table["YapilandirmaKodu"] : null;
if(item.isAssigned() && columnNames.ContainsKey(item.ColumnName))
YapilandirmaKodu = (string)ModelCommon.GetValue(rs, item);
item = table.ContainsKey("YapilandirmaAciklama") ? table["YapilandirmaAciklama"] : null;
if(item.isAssigned() && columnNames.ContainsKey(item.ColumnName))
YapilandirmaAciklama = (string)ModelCommon.GetValue(rs, item);
item = table.ContainsKey("IsEmriBakiyesi") ? table["IsEmriBakiyesi"] : null;
// The cast unboxes, so GetValue must return a boxed double or null for this column; a boxed int or
// decimal would throw InvalidCastException.
if(item.isAssigned() && columnNames.ContainsKey(item.ColumnName))
IsEmriBakiyesi = (double?)ModelCommon.GetValue(rs, item);
item = table.ContainsKey("UretilecekMiktar") ? table["UretilecekMiktar"] : null;
if(item.isAssigned() && columnNames.ContainsKey(item.ColumnName))
UretilecekMiktar = (double?)ModelCommon.GetValue(rs, item);
item = table.ContainsKey("FireMiktari") ? table["FireMiktari"] : null;
if(item.isAssigned() && columnNames.ContainsKey(item.ColumnName))
FireMiktari = (double?)ModelCommon.GetValue(rs, item);
item = table.ContainsKey("DepoKodu") ? table["DepoKodu"] : null;
if(item.isAssigned() && columnNames.ContainsKey(item.ColumnName))
DepoKodu = (int?)ModelCommon.GetValue(rs, item);
// Only the three date reads are guarded; a failing lookup or cast sets that date to null and the
// remaining fields are still read.
try{
item = table.ContainsKey("BaslangicTarihi") ? table["BaslangicTarihi"] : null;
if(item.isAssigned() && columnNames.ContainsKey(item.ColumnName))
BaslangicTarihi = (DateTime?)ModelCommon.GetValue(rs, item);
}
catch
{
BaslangicTarihi = null;
}
try{
item = table.ContainsKey("BitisTarihi") ? table["BitisTarihi"] : null;
if(item.isAssigned() && columnNames.ContainsKey(item.ColumnName))
BitisTarihi = (DateTime?)ModelCommon.GetValue(rs, item);
}
catch
{
BitisTarihi = null;
}
try{
item = table.ContainsKey("TeslimTarihi") ? table["TeslimTarihi"] : null;
if(item.isAssigned() && columnNames.ContainsKey(item.ColumnName))
TeslimTarihi = (DateTime?)ModelCommon.GetValue(rs, item);
}
catch
{
TeslimTarihi = null;
}
item = table.ContainsKey("SiparisNo") ? table["SiparisNo"] : null;
if(item.isAssigned() && columnNames.ContainsKey(item.ColumnName))
SiparisNo = (string)ModelCommon.GetValue(rs, item);
item = table.ContainsKey("SiparisSiraNo") ? table["SiparisSiraNo"] : null;
if(item.isAssigned() && columnNames.ContainsKey(item.ColumnName))
SiparisSiraNo = (int?)ModelCommon.GetValue(rs, item);
item = table.ContainsKey("ProjeKodu") ? table["ProjeKodu"] : null;
if(item.isAssigned() && columnNames.ContainsKey(item.ColumnName))
ProjeKodu = (string)ModelCommon.GetValue(rs, item);
item = table.ContainsKey("SERILOTNO") ? table["SERILOTNO"] : null;
if(item.isAssigned() && columnNames.ContainsKey(item.ColumnName))
SERILOTNO = (string)ModelCommon.GetValue(rs, item);
item = table.ContainsKey("RevizyonNo") ? table["RevizyonNo"] : null;
if(item.isAssigned() && columnNames.ContainsKey(item.ColumnName))
RevizyonNo = (string)ModelCommon.GetValue(rs, item);
item = table.ContainsKey("DURUM") ? table["DURUM"] : null;
if(item.isAssigned() && columnNames.ContainsKey(item.ColumnName))
DURUM = (JTUskSonucDurum?)ModelCommon.GetValue(rs, item).ToJEnum();
}
/// <summary>
/// Fills the model from a DataRow. Unlike the NetRS overload, it checks only that the table has an
/// entry for the property and does not check here whether the row has that column.
/// </summary>
public void ToJson(DataRow rs)
{
if (table.isNotAssigned())
    table = ModelCommon.GetClassAllProperty(this.GetType());
if (table.ContainsKey("Fisno"))
Fisno = (string)ModelCommon.GetValue(rs, table["Fisno"]);
if (table.ContainsKey("IsEmriNo"))
IsEmriNo = (string)ModelCommon.GetValue(rs, table["IsEmriNo"]);
if (table.ContainsKey("MamulKodu"))
MamulKodu = (string)ModelCommon.GetValue(rs, table["MamulKodu"]);
if (table.ContainsKey("MamulAdi"))
MamulAdi = (string)ModelCommon.GetValue(rs, table["MamulAdi"]);
if (table.ContainsKey("YapilandirmaKodu"))
YapilandirmaKodu = (string)ModelCommon.GetValue(rs, table["YapilandirmaKodu"]);
if (table.ContainsKey("YapilandirmaAciklama"))
YapilandirmaAciklama = (string)ModelCommon.GetValue(rs, table["YapilandirmaAciklama"]);
if (table.ContainsKey("IsEmriBakiyesi"))
IsEmriBakiyesi = (double?)ModelCommon.GetValue(rs, table["IsEmriBakiyesi"]);
if (table.ContainsKey("UretilecekMiktar"))
UretilecekMiktar = (double?)ModelCommon.GetValue(rs, table["UretilecekMiktar"]);
if (table.ContainsKey("FireMiktari"))
FireMiktari = (double?)ModelCommon.GetValue(rs, table["FireMiktari"]);
if (table.ContainsKey("DepoKodu"))
DepoKodu = (int?)ModelCommon.GetValue(rs, table["DepoKodu"]);
try
{
if (table.ContainsKey("BaslangicTarihi"))
BaslangicTarihi = (DateTime?)ModelCommon.GetValue(rs, table["BaslangicTarihi"]);
}
catch
{
BaslangicTarihi = null;
}
try
{
if (table.ContainsKey("BitisTarihi"))
BitisTarihi = (DateTime?)ModelCommon.GetValue(rs, table["BitisTarihi"]);
}
catch
{
BitisTarihi = null;
}
try
{
if (table.ContainsKey("TeslimTarihi"))
TeslimTarihi = (DateTime?)ModelCommon.GetValue(rs, table["TeslimTarihi"]);
}
catch
{
TeslimTarihi = null;
}
if (table.ContainsKey("SiparisNo"))
SiparisNo = (string)ModelCommon.GetValue(rs, table["SiparisNo"]);
if (table.ContainsKey("SiparisSiraNo"))
SiparisSiraNo = (int?)ModelCommon.GetValue(rs, table["SiparisSiraNo"]);
if (table.ContainsKey("ProjeKodu"))
ProjeKodu = (string)ModelCommon.GetValue(rs, table["ProjeKodu"]);
if (table.ContainsKey("SERILOTNO"))
SERILOTNO = (string)ModelCommon.GetValue(rs, table["SERILOTNO"]);
if (table.ContainsKey("RevizyonNo"))
RevizyonNo = (string)ModelCommon.GetValue(rs, table["RevizyonNo"]);
if (table.ContainsKey("DURUM"))
DURUM = ((JTUskSonucDurum?)ModelExtentions.JTUskSonucDurumValue((string)ModelCommon.GetValue(rs, table["DURUM"])));
}
}
#endregion
}
