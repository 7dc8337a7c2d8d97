/*
 * Copies the columns of a NetRS record into the matching properties of an ItemSlipLines object.
 * ToJson first collects the record's column names and, once per instance, a property-to-attribute
 * table built from the object's runtime type. Each later block looks up one property by its
 * literal name, checks that the attribute's column exists in the record, and only then assigns
 * ModelCommon.GetValue for it. Properties whose entry or column is missing keep whatever value
 * they already had. Eight date properties are read inside try/catch blocks that fall back to an
 * empty nullable DateTime; an exception in any other block stops ToJson part-way, with the earlier
 * properties already set.
 */
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Model.Enums;
using System;
using NetOpenX50;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Interface;
using Microsoft.CSharp.RuntimeBinder;
namespace NetOpenX.Rest.Model.NetOpenX
{
  public partial class ItemSlipLines : global::NetOpenX.Rest.Core.Interface.IModel
  {
    /// <summary>
    /// Despite its name, this method reads rather than writes: it pulls values out of rs into this
    /// instance and returns nothing. Skipped properties are never cleared. So calling it twice on
    /// one object with two different records can leave a mix of values from both whenever the
    /// second record lacks columns the first one had.
    /// </summary>
    public void ToJson(NetRS rs)
    {
      // Scratch variable shared by every block below. Each block overwrites it before reading it,
      // so this initial null is never read.
      global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute jpForJX = (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      // Rebuilt from rs on every call, unlike table, so the column test always reflects the record
      // source passed in now. The membership tests below look up attribute ColumnName values in
      // this Hashtable, not property names.
      System.Collections.Hashtable dbColumnNames = global::NetOpenX.Rest.Core.Models.ModelCommon.ColumnNames(rs);
      // table is cached on the instance. The first call fills it from the runtime type and later
      // calls reuse it, so the property map is built at most once per object, and a derived type
      // gets its own type's map.
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isNotAssigned((object) this.table))
        this.table = global::NetOpenX.Rest.Core.Models.ModelCommon.GetClassAllProperty(this.GetType());
      // Every block uses the same two-step test: find the property's attribute by its literal
      // property name, then require that the attribute's ColumnName is among the record's columns.
      // For example, if table has StokKodu but the record lacks that attribute's column, StokKodu
      // keeps its previous value and GetValue is not called.
      jpForJX = this.table.ContainsKey("StokKodu") ? this.table["StokKodu"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      // The && short-circuit matters here. When the key is missing, jpForJX is null, and the
      // ColumnName access on the right is reached only after isAssigned has passed.
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.StokKodu = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // The literal key must match a key in table exactly. If it ever differs from the key that
      // GetClassAllProperty produced for Sira, this block silently never assigns Sira, and no
      // error points to it.
      jpForJX = this.table.ContainsKey("Sira") ? this.table["Sira"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Sira = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Each block costs two lookups in table (ContainsKey and then the indexer) plus one
      // Hashtable lookup, so every property added in this style adds three lookups to each record
      // load.
      jpForJX = this.table.ContainsKey("STra_FATIRSNO") ? this.table["STra_FATIRSNO"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_FATIRSNO = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // STra_GCMIK and STra_GCMIK2 are mapped independently. A record carrying only one of their
      // columns fills just that one, and the other stays as it was.
      jpForJX = this.table.ContainsKey("STra_GCMIK") ? this.table["STra_GCMIK"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_GCMIK = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("STra_GCMIK2") ? this.table["STra_GCMIK2"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_GCMIK2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // No conversion is written here: GetValue's result is assigned straight to CEVRIM, so any
      // type conversion happens on assignment. A failure there leaves ToJson, because this block
      // has no try/catch.
      jpForJX = this.table.ContainsKey("CEVRIM") ? this.table["CEVRIM"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.CEVRIM = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // STra_TAR is the first of the eight date properties read under try/catch. The catch takes
      // every exception, whether it comes from the lookup, the column test or GetValue, and
      // empties the property instead of stopping the method.
      try
      {
        // Inside the try, the two conditions are nested rather than joined with &&. The effect is
        // the same: ColumnName is read only after jpForJX has passed isAssigned.
        jpForJX = this.table.ContainsKey("STra_TAR") ? this.table["STra_TAR"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
        if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX))
        {
          // If the column is absent, no exception occurs and STra_TAR keeps its old value. Only a
          // thrown failure clears it.
          if (dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
            this.STra_TAR = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
        }
      }
      catch
      {
        // The empty DateTime? overwrites whatever STra_TAR held before. A value in the record that
        // cannot be read or converted therefore replaces a previously loaded date with null
        // instead of leaving it as it was.
        this.STra_TAR = new DateTime?();
      }
      // The unguarded pattern resumes here. From this point, an exception in any block without
      // try/catch ends ToJson and leaves every property after that block untouched for this call.
      jpForJX = this.table.ContainsKey("STra_NF") ? this.table["STra_NF"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_NF = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // STra_NF, STra_BF and STra_IAF each have their own entry and column test. Their relative
      // order matters only if one of them throws, because the ones before it are then already set.
      jpForJX = this.table.ContainsKey("STra_BF") ? this.table["STra_BF"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_BF = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("STra_IAF") ? this.table["STra_IAF"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_IAF = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // STra_KDV is assigned only when its own column is present. Nothing here derives it from the
      // neighbouring values or checks it against them.
      jpForJX = this.table.ContainsKey("STra_KDV") ? this.table["STra_KDV"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_KDV = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // STra_SatIsk and STra_SatIsk2 start a numbered series that continues with STra_SatIsk3 and,
      // near the end, STra_SatIsk4 through STra_SatIsk6. Each member is read alone, so a record
      // can fill any subset of the six.
      jpForJX = this.table.ContainsKey("STra_SatIsk") ? this.table["STra_SatIsk"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_SatIsk = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("STra_SatIsk2") ? this.table["STra_SatIsk2"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_SatIsk2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // STra_MALFISK follows the plain pattern. A missing attribute entry and a missing column
      // have the same effect: the property is left alone.
      jpForJX = this.table.ContainsKey("STra_MALFISK") ? this.table["STra_MALFISK"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_MALFISK = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // STra_HTUR and STra_DOVTIP are plain assignments with no conversion written here, unlike
      // Isk_Flag further down.
      jpForJX = this.table.ContainsKey("STra_HTUR") ? this.table["STra_HTUR"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_HTUR = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("STra_DOVTIP") ? this.table["STra_DOVTIP"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_DOVTIP = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // PROMASYON_KODU is looked up with exactly this spelling, so the block works only while
      // table holds a key written the same way.
      jpForJX = this.table.ContainsKey("PROMASYON_KODU") ? this.table["PROMASYON_KODU"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.PROMASYON_KODU = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // STra_DOVFIAT and STra_ODEGUN are read only when their attribute columns exist in
      // dbColumnNames. Otherwise they keep their prior values.
      jpForJX = this.table.ContainsKey("STra_DOVFIAT") ? this.table["STra_DOVFIAT"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_DOVFIAT = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("STra_ODEGUN") ? this.table["STra_ODEGUN"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_ODEGUN = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // STra_KOD1 and STra_KOD2 are two separate lookups, and nothing in this method links the two
      // values.
      jpForJX = this.table.ContainsKey("STra_KOD1") ? this.table["STra_KOD1"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_KOD1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("STra_KOD2") ? this.table["STra_KOD2"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_KOD2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // STra_SIPNUM and STra_SIP_TURU are read in sequence. If the first throws, the second is
      // never reached in this call.
      jpForJX = this.table.ContainsKey("STra_SIPNUM") ? this.table["STra_SIPNUM"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_SIPNUM = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("STra_SIP_TURU") ? this.table["STra_SIP_TURU"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_SIP_TURU = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Mixed-case keys such as Plasiyer_Kodu are matched against table exactly as written.
      // Whether case differences are tolerated depends on the comparer table was built with, and
      // this method does not choose that comparer.
      jpForJX = this.table.ContainsKey("Plasiyer_Kodu") ? this.table["Plasiyer_Kodu"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Plasiyer_Kodu = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Ekalanneden, Ekalan and Ekalan1 are three distinct properties with three distinct
      // attribute entries. One can be filled while the others keep their earlier values.
      jpForJX = this.table.ContainsKey("Ekalanneden") ? this.table["Ekalanneden"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Ekalanneden = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Ekalan") ? this.table["Ekalan"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Ekalan = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Ekalan1") ? this.table["Ekalan1"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Ekalan1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Stra_Otv here is separate from the OtvFlag, Otvtut and Stra_OTVFiat blocks later on. Each
      // has its own key and its own column test.
      jpForJX = this.table.ContainsKey("Stra_Otv") ? this.table["Stra_Otv"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Stra_Otv = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Redneden") ? this.table["Redneden"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Redneden = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // STra_SIPKONT and Ambarkabulno use the same pattern. The attribute's ColumnName, not the
      // property name, decides whether the column counts as present.
      jpForJX = this.table.ContainsKey("STra_SIPKONT") ? this.table["STra_SIPKONT"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_SIPKONT = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Ambarkabulno") ? this.table["Ambarkabulno"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Ambarkabulno = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // The three Firmadov properties are read one at a time. If the second one throws, the first
      // is already set and the third is not.
      jpForJX = this.table.ContainsKey("Firmadovtip") ? this.table["Firmadovtip"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Firmadovtip = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Firmadovtut") ? this.table["Firmadovtut"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Firmadovtut = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Firmadovmal") ? this.table["Firmadovmal"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Firmadovmal = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Update_Kodu and Irsaliyeno are unguarded plain reads placed just before the guarded
      // Irsaliyetar block.
      jpForJX = this.table.ContainsKey("Update_Kodu") ? this.table["Update_Kodu"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Update_Kodu = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Irsaliyeno") ? this.table["Irsaliyeno"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Irsaliyeno = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Irsaliyetar gets the same guarded treatment as STra_TAR. Any failure inside yields an
      // empty DateTime?, and reading continues with Stra_KosulK.
      try
      {
        jpForJX = this.table.ContainsKey("Irsaliyetar") ? this.table["Irsaliyetar"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
        if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX))
        {
          if (dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
            this.Irsaliyetar = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
        }
      }
      catch
      {
        // Because the catch sits outside both ifs, a failure here empties Irsaliyetar even when
        // the fault was in finding its attribute rather than in reading the record.
        this.Irsaliyetar = new DateTime?();
      }
      // Stra_KosulK and Ecza_fat_tip return to the unguarded form, so an exception in either of
      // them ends the method.
      jpForJX = this.table.ContainsKey("Stra_KosulK") ? this.table["Stra_KosulK"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Stra_KosulK = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Ecza_fat_tip") ? this.table["Ecza_fat_tip"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Ecza_fat_tip = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // STra_testar is the third guarded date property. Its try is separate from the others, so a
      // failure in an earlier guarded block has no effect on it.
      try
      {
        jpForJX = this.table.ContainsKey("STra_testar") ? this.table["STra_testar"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
        if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX))
        {
          if (dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
            this.STra_testar = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
        }
      }
      catch
      {
        // Clearing to null here happens even when the old value came from an earlier successful
        // call on this same instance.
        this.STra_testar = new DateTime?();
      }
      // Olcubr sits between two guarded date blocks but is itself unguarded, so a failure here
      // prevents Vadetar from being read at all.
      jpForJX = this.table.ContainsKey("Olcubr") ? this.table["Olcubr"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Olcubr = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Vadetar is the fourth guarded date property. The method continues after this block
      // whatever happens inside it.
      try
      {
        jpForJX = this.table.ContainsKey("Vadetar") ? this.table["Vadetar"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
        if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX))
        {
          if (dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
            this.Vadetar = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
        }
      }
      catch
      {
        // An empty DateTime? is the only fallback value used in these catches; no other default is
        // substituted.
        this.Vadetar = new DateTime?();
      }
      // Listeno and BaglantiNo are plain reads. A column the record does not carry is skipped
      // rather than reported.
      jpForJX = this.table.ContainsKey("Listeno") ? this.table["Listeno"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Listeno = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("BaglantiNo") ? this.table["BaglantiNo"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.BaglantiNo = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // BrCevrim1 and BrCevrim2 are filled independently of each other and of CEVRIM near the top.
      // Nothing here computes one from another.
      jpForJX = this.table.ContainsKey("BrCevrim1") ? this.table["BrCevrim1"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.BrCevrim1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("BrCevrim2") ? this.table["BrCevrim2"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.BrCevrim2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Yed_Bf and STra_BGTIP follow the plain pattern.
      jpForJX = this.table.ContainsKey("Yed_Bf") ? this.table["Yed_Bf"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Yed_Bf = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("STra_BGTIP") ? this.table["STra_BGTIP"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_BGTIP = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // MuhasebeKodu and ReferansKodu are assigned only when both their attribute entry and their
      // column exist.
      jpForJX = this.table.ContainsKey("MuhasebeKodu") ? this.table["MuhasebeKodu"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.MuhasebeKodu = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("ReferansKodu") ? this.table["ReferansKodu"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.ReferansKodu = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // This method reads exactly three properties of this naming kind: C_Yedek6 here, S_Yedek2
      // later, and D_YEDEK10 under a date guard.
      jpForJX = this.table.ContainsKey("C_Yedek6") ? this.table["C_Yedek6"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.C_Yedek6 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // ProjeKodu and STra_FTIRSIP are unguarded reads in this run of plain blocks.
      jpForJX = this.table.ContainsKey("ProjeKodu") ? this.table["ProjeKodu"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.ProjeKodu = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("STra_FTIRSIP") ? this.table["STra_FTIRSIP"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_FTIRSIP = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // STra_CARI_KOD and STra_GC are read one after the other. A record lacking either column
      // leaves that property unchanged.
      jpForJX = this.table.ContainsKey("STra_CARI_KOD") ? this.table["STra_CARI_KOD"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_CARI_KOD = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("STra_GC") ? this.table["STra_GC"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_GC = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // DEPO_KODU and Gir_Depo_Kodu are separate lookups. Filling one never implies the other is
      // filled.
      jpForJX = this.table.ContainsKey("DEPO_KODU") ? this.table["DEPO_KODU"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.DEPO_KODU = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Gir_Depo_Kodu") ? this.table["Gir_Depo_Kodu"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Gir_Depo_Kodu = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // STra_ACIK, Stra_OnayTipi and Stra_OnayNum each need their own column in the record to be
      // assigned.
      jpForJX = this.table.ContainsKey("STra_ACIK") ? this.table["STra_ACIK"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_ACIK = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Stra_OnayTipi") ? this.table["Stra_OnayTipi"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Stra_OnayTipi = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Stra_OnayNum") ? this.table["Stra_OnayNum"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Stra_OnayNum = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Stra_SubeKodu, Stok_IsletmeKod and Stok_SubeKod differ only in key. Any one of them is
      // skipped if its literal does not match table.
      jpForJX = this.table.ContainsKey("Stra_SubeKodu") ? this.table["Stra_SubeKodu"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Stra_SubeKodu = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Stok_IsletmeKod") ? this.table["Stok_IsletmeKod"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Stok_IsletmeKod = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Stok_SubeKod") ? this.table["Stok_SubeKod"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Stok_SubeKod = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Stra_Exporttype is read here, and Stra_Exportmik much further down. The two are not
      // adjacent, so an exception in between can leave the first set and the second not.
      jpForJX = this.table.ContainsKey("Stra_Exporttype") ? this.table["Stra_Exporttype"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Stra_Exporttype = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // IncKeyNo and IncKeyNo2 are plain reads with no conversion written here.
      jpForJX = this.table.ContainsKey("IncKeyNo") ? this.table["IncKeyNo"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.IncKeyNo = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("IncKeyNo2") ? this.table["IncKeyNo2"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.IncKeyNo2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // TesMik and TesMFMik each depend only on their own attribute entry and column.
      jpForJX = this.table.ContainsKey("TesMik") ? this.table["TesMik"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.TesMik = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("TesMFMik") ? this.table["TesMFMik"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.TesMFMik = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // From MALADI onward the keys follow another naming style, but they go through the same
      // table lookup and column test. Nothing in the code treats them differently.
      jpForJX = this.table.ContainsKey("MALADI") ? this.table["MALADI"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.MALADI = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // SATREF_KOD, STOK_GRKOD and STOK_FIYATKODU are read in this order. The order matters only
      // for how far the method gets if one throws.
      jpForJX = this.table.ContainsKey("SATREF_KOD") ? this.table["SATREF_KOD"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.SATREF_KOD = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("STOK_GRKOD") ? this.table["STOK_GRKOD"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STOK_GRKOD = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("STOK_FIYATKODU") ? this.table["STOK_FIYATKODU"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STOK_FIYATKODU = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // STMUHDKOD and SONGIRBFIAT are unguarded reads, so any failure converting their values is
      // not absorbed here.
      jpForJX = this.table.ContainsKey("STMUHDKOD") ? this.table["STMUHDKOD"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STMUHDKOD = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("SONGIRBFIAT") ? this.table["SONGIRBFIAT"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.SONGIRBFIAT = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // OBR1 to OBR3 are three independent blocks. A record with only the OBR1 column fills OBR1
      // and leaves OBR2 and OBR3 as they were.
      jpForJX = this.table.ContainsKey("OBR1") ? this.table["OBR1"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.OBR1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("OBR2") ? this.table["OBR2"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.OBR2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("OBR3") ? this.table["OBR3"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.OBR3 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // SabitDepKod, DOVTIP and DOVIZ_TURU are separate properties. This DOVTIP is also distinct
      // from STra_DOVTIP and Firmadovtip read earlier.
      jpForJX = this.table.ContainsKey("SabitDepKod") ? this.table["SabitDepKod"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.SabitDepKod = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("DOVTIP") ? this.table["DOVTIP"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.DOVTIP = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("DOVIZ_TURU") ? this.table["DOVIZ_TURU"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.DOVIZ_TURU = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Seven Fiyatlar blocks, numbered 1 through 7, each read only if its own column is present.
      // A record with columns for just Fiyatlar1 to Fiyatlar3 leaves Fiyatlar4 to Fiyatlar7
      // unchanged.
      jpForJX = this.table.ContainsKey("Fiyatlar1") ? this.table["Fiyatlar1"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Fiyatlar1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Fiyatlar2") ? this.table["Fiyatlar2"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Fiyatlar2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Fiyatlar3") ? this.table["Fiyatlar3"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Fiyatlar3 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Fiyatlar4") ? this.table["Fiyatlar4"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Fiyatlar4 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Fiyatlar5") ? this.table["Fiyatlar5"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Fiyatlar5 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Fiyatlar6") ? this.table["Fiyatlar6"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Fiyatlar6 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Fiyatlar7") ? this.table["Fiyatlar7"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Fiyatlar7 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Kilit is read here and SatisKilit later. They are separate keys with separate column
      // tests.
      jpForJX = this.table.ContainsKey("Kilit") ? this.table["Kilit"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Kilit = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // SatisKDVOran and AlisKDVOran are plain reads and are not related in code to STra_KDV.
      jpForJX = this.table.ContainsKey("SatisKDVOran") ? this.table["SatisKDVOran"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.SatisKDVOran = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("AlisKDVOran") ? this.table["AlisKDVOran"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.AlisKDVOran = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Isk_Flag is the only property converted explicitly. GetValue's result goes through ToJEnum
      // and is then cast to JTFatKalemIskTipi?.
      jpForJX = this.table.ContainsKey("Isk_Flag") ? this.table["Isk_Flag"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      // An exception from ToJEnum or from the cast is not caught. It stops ToJson with the
      // remaining properties, from SipTesKont onward, left unread.
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Isk_Flag = (JTFatKalemIskTipi?) global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX).ToJEnum();
      // SipTesKont, Mamulmu and SeriTakibi use the plain pattern with direct assignment of
      // GetValue's result.
      jpForJX = this.table.ContainsKey("SipTesKont") ? this.table["SipTesKont"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.SipTesKont = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Mamulmu") ? this.table["Mamulmu"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Mamulmu = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("SeriTakibi") ? this.table["SeriTakibi"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.SeriTakibi = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Stra_Exportmik and STra_SatIsk3 are the last plain reads before two guarded date blocks in
      // a row.
      jpForJX = this.table.ContainsKey("Stra_Exportmik") ? this.table["Stra_Exportmik"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Stra_Exportmik = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("STra_SatIsk3") ? this.table["STra_SatIsk3"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_SatIsk3 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Stra_KosTar is guarded by its own try, separate from the one for Stra_FiyatTar below, so a
      // failure here does not skip the next date.
      try
      {
        jpForJX = this.table.ContainsKey("Stra_KosTar") ? this.table["Stra_KosTar"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
        if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX))
        {
          if (dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
            this.Stra_KosTar = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
        }
      }
      catch
      {
        // Stra_KosTar is emptied only by an exception. A missing column leaves it untouched.
        this.Stra_KosTar = new DateTime?();
      }
      // Stra_FiyatTar is the sixth guarded date property, with the same fallback to an empty
      // DateTime?.
      try
      {
        jpForJX = this.table.ContainsKey("Stra_FiyatTar") ? this.table["Stra_FiyatTar"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
        if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX))
        {
          if (dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
            this.Stra_FiyatTar = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
        }
      }
      catch
      {
        this.Stra_FiyatTar = new DateTime?();
      }
      // S_Yedek2 and Kul_Mik resume the unguarded form.
      jpForJX = this.table.ContainsKey("S_Yedek2") ? this.table["S_Yedek2"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.S_Yedek2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Kul_Mik") ? this.table["Kul_Mik"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Kul_Mik = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Fiat_birimi here and Stra_FiyatBirimi further down are different keys, each read only when
      // its own column is present.
      jpForJX = this.table.ContainsKey("Fiat_birimi") ? this.table["Fiat_birimi"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Fiat_birimi = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Satici_Kodu") ? this.table["Satici_Kodu"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Satici_Kodu = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Sat_IskTipleri1 to Sat_IskTipleri3 are the first half of a six-member series. Members 4 to
      // 6 are read later, after the D_YEDEK10 date block.
      jpForJX = this.table.ContainsKey("Sat_IskTipleri1") ? this.table["Sat_IskTipleri1"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Sat_IskTipleri1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Sat_IskTipleri2") ? this.table["Sat_IskTipleri2"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Sat_IskTipleri2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Sat_IskTipleri3") ? this.table["Sat_IskTipleri3"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Sat_IskTipleri3 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Koli_Inc and KoliStok are independent blocks, and Tur follows in the same way.
      jpForJX = this.table.ContainsKey("Koli_Inc") ? this.table["Koli_Inc"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Koli_Inc = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("KoliStok") ? this.table["KoliStok"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.KoliStok = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Tur") ? this.table["Tur"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Tur = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Stra_FiiliTar is the seventh guarded date property. Reading continues with BirimPuan
      // whether or not it fails.
      try
      {
        jpForJX = this.table.ContainsKey("Stra_FiiliTar") ? this.table["Stra_FiiliTar"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
        if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX))
        {
          if (dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
            this.Stra_FiiliTar = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
        }
      }
      catch
      {
        // Falling back to an empty DateTime? here also discards a value loaded for Stra_FiiliTar
        // by an earlier call.
        this.Stra_FiiliTar = new DateTime?();
      }
      // BirimPuan and PuanDeger are plain reads. Neither is computed from the other in this
      // method.
      jpForJX = this.table.ContainsKey("BirimPuan") ? this.table["BirimPuan"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.BirimPuan = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("PuanDeger") ? this.table["PuanDeger"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.PuanDeger = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // KalemGenIskOran1 to KalemGenIskOran3 are filled independently, so any subset of them can
      // be present for a given record.
      jpForJX = this.table.ContainsKey("KalemGenIskOran1") ? this.table["KalemGenIskOran1"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.KalemGenIskOran1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("KalemGenIskOran2") ? this.table["KalemGenIskOran2"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.KalemGenIskOran2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("KalemGenIskOran3") ? this.table["KalemGenIskOran3"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.KalemGenIskOran3 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // OtvFlag and Otvtut are unguarded and are separate from Stra_Otv and Stra_OTVFiat.
      jpForJX = this.table.ContainsKey("OtvFlag") ? this.table["OtvFlag"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.OtvFlag = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Otvtut") ? this.table["Otvtut"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Otvtut = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // STra_SatIsk4 to STra_SatIsk6 complete the series begun with STra_SatIsk, STra_SatIsk2 and
      // STra_SatIsk3, each still read alone.
      jpForJX = this.table.ContainsKey("STra_SatIsk4") ? this.table["STra_SatIsk4"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_SatIsk4 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("STra_SatIsk5") ? this.table["STra_SatIsk5"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_SatIsk5 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("STra_SatIsk6") ? this.table["STra_SatIsk6"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.STra_SatIsk6 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Kull1S and KKMalF are plain reads. A missing column for either leaves its property
      // unchanged.
      jpForJX = this.table.ContainsKey("Kull1S") ? this.table["Kull1S"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Kull1S = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("KKMalF") ? this.table["KKMalF"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.KKMalF = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Stra_FiyatBirimi, Stra_IrsKont and SatisKilit follow the same attribute-then-column test.
      jpForJX = this.table.ContainsKey("Stra_FiyatBirimi") ? this.table["Stra_FiyatBirimi"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Stra_FiyatBirimi = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Stra_IrsKont") ? this.table["Stra_IrsKont"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Stra_IrsKont = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("SatisKilit") ? this.table["SatisKilit"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.SatisKilit = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Payda_1 is the last unguarded read before the final guarded date block.
      jpForJX = this.table.ContainsKey("Payda_1") ? this.table["Payda_1"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Payda_1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // D_YEDEK10 is the eighth and last property read under try/catch. The catch assigns an empty
      // DateTime?, so this property must accept a nullable DateTime.
      try
      {
        jpForJX = this.table.ContainsKey("D_YEDEK10") ? this.table["D_YEDEK10"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
        if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX))
        {
          if (dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
            this.D_YEDEK10 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
        }
      }
      catch
      {
        // As with the other guarded blocks, a failure here empties D_YEDEK10 and lets the
        // remaining properties still be read.
        this.D_YEDEK10 = new DateTime?();
      }
      // Sat_IskTipleri4 to Sat_IskTipleri6 complete the series begun with Sat_IskTipleri1 to
      // Sat_IskTipleri3, using the same independent blocks.
      jpForJX = this.table.ContainsKey("Sat_IskTipleri4") ? this.table["Sat_IskTipleri4"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Sat_IskTipleri4 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Sat_IskTipleri5") ? this.table["Sat_IskTipleri5"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Sat_IskTipleri5 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("Sat_IskTipleri6") ? this.table["Sat_IskTipleri6"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Sat_IskTipleri6 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // YapKod, EsnekMi and SeriSayisi are plain reads assigned directly from GetValue.
      jpForJX = this.table.ContainsKey("YapKod") ? this.table["YapKod"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.YapKod = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("EsnekMi") ? this.table["EsnekMi"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.EsnekMi = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("SeriSayisi") ? this.table["SeriSayisi"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.SeriSayisi = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // Stra_OTVFiat and BolgeFark are unguarded, so a failure in either leaves every block after
      // it unread.
      jpForJX = this.table.ContainsKey("Stra_OTVFiat") ? this.table["Stra_OTVFiat"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.Stra_OTVFiat = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("BolgeFark") ? this.table["BolgeFark"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.BolgeFark = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // KunyeNo, MalSahibi and MalSahibiTCKNO are three separate lookups. Each can be filled or
      // left unchanged on its own.
      jpForJX = this.table.ContainsKey("KunyeNo") ? this.table["KunyeNo"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.KunyeNo = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("MalSahibi") ? this.table["MalSahibi"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.MalSahibi = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      jpForJX = this.table.ContainsKey("MalSahibiTCKNO") ? this.table["MalSahibiTCKNO"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.MalSahibiTCKNO = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // GEKAPTutar is the last block written in the common form, before the final one switches to
      // an early return.
      jpForJX = this.table.ContainsKey("GEKAPTutar") ? this.table["GEKAPTutar"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      if (global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) && dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        this.GEKAPTutar = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
      // GEKAPAmbTutar is the final property read by this method.
      jpForJX = this.table.ContainsKey("GEKAPAmbTutar") ? this.table["GEKAPAmbTutar"] : (global::NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute) null;
      // The test is inverted into an early return. This behaves like the other blocks only because
      // it is the last one: any block placed after it would be skipped whenever GEKAPAmbTutar's
      // entry or column is missing.
      if (!global::NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned((object) jpForJX) || !dbColumnNames.ContainsKey((object) jpForJX.ColumnName))
        return;
      // This assignment is reached only when both the attribute entry and its column are present,
      // the same condition the other blocks test positively.
      this.GEKAPAmbTutar = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, jpForJX);
    }
  }
}
