/*
 * Copies column values from a NetOpenX50.NetRS record set onto the properties of an
 * ItemTransactions instance. ToJson first collects the record set's column names into a Hashtable.
 * It then makes sure the type's property-to-attribute table is built, and walks a fixed list of
 * properties in source order. For each property it takes the JXCLassPropertyAttribute stored under
 * that property's name. Only if that attribute exists and its ColumnName is among the record set's
 * columns does it assign ModelCommon.GetValue(rs, attribute) to the property. Properties with no
 * mapping or no matching column are left as they were, and a few reads are wrapped so that a
 * failure resets the property instead of stopping the method.
 */
using System.Collections;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;
using System.Data;
namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemTransactions : IModel
    {
        /// <summary>
        /// The method fills this object from rs rather than producing JSON text. It returns nothing
        /// and writes only the properties whose mapped column is present. Unmatched properties are
        /// never cleared, so calling it twice on one instance with different record sets can leave
        /// a mix of values from both calls. For example, if the first record set has Fisno's column
        /// and the second does not, Fisno keeps the first value.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            // This variable holds the attribute looked up at each step. Every step overwrites it
            // before reading it, so no attribute carries over from one property's step to the
            // next.
            JXCLassPropertyAttribute jXCLassProperty = null;
            // The column names of rs are gathered once here and checked by every later step, so
            // the record set's columns are inspected once per call rather than once per property.
            // Steps match on the attribute's ColumnName, not on the property name, so a property
            // can read from a column with a different name.
            Hashtable hashtable = ModelCommon.ColumnNames(rs);
            // table belongs to the partial class rather than to this method. It is built from the
            // runtime type only when isNotAssigned reports it missing, so the first call pays for
            // building it and later calls on the same instance reuse it.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());
            // Every step has the same two checks. The ternary gives null when table has no entry
            // under the literal property name. The condition below then requires both an attribute
            // and a matching record-set column before rs is read. Example: if table maps Name to a
            // column that rs lacks, no read happens and Name keeps its earlier value.
            jXCLassProperty = table.ContainsKey("Name") ? table["Name"] : null;
            // isAssigned is tested first, and && short-circuits, so ColumnName is read only from
            // an attribute that was found. For unmapped properties the Hashtable lookup is skipped
            // entirely.
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Name = ModelCommon.GetValue(rs, jXCLassProperty);
            // TransactSupport, MuhasebelesmisBelge, UseLog, SilmeIcinGerekliSahalar and
            // SonKayitNoAl go through the same lookup as every other property. They are filled
            // only if table lists them and rs exposes their mapped columns; otherwise they keep
            // whatever values they already hold.
            jXCLassProperty = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                TransactSupport = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                MuhasebelesmisBelge = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                UseLog = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("SilmeIcinGerekliSahalar") ? table["SilmeIcinGerekliSahalar"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                SilmeIcinGerekliSahalar = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("SonKayitNoAl") ? table["SonKayitNoAl"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                SonKayitNoAl = ModelCommon.GetValue(rs, jXCLassProperty);
            // Steps outside a try block run strictly in source order. An exception from one of
            // them ends the method at that point, so earlier properties stay assigned and later
            // ones are untouched. Moving a step therefore changes which properties survive such a
            // failure.
            jXCLassProperty = table.ContainsKey("Stok_Kodu") ? table["Stok_Kodu"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Stok_Kodu = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Fisno") ? table["Fisno"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Fisno = ModelCommon.GetValue(rs, jXCLassProperty);
            // Sthar_Gcmik and Sthar_Gcmik2 are looked up independently, each by its own key and
            // mapped column. A record set may supply one without the other, and each is filled or
            // left alone on its own.
            jXCLassProperty = table.ContainsKey("Sthar_Gcmik") ? table["Sthar_Gcmik"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Gcmik = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sthar_Gcmik2") ? table["Sthar_Gcmik2"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Gcmik2 = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("CEVRIM") ? table["CEVRIM"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                CEVRIM = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sthar_Gckod") ? table["Sthar_Gckod"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Gckod = ModelCommon.GetValue(rs, jXCLassProperty);
            // This step and seven others further down are the only ones wrapped in try/catch. The
            // others are Irsaliye_Tarih, Sthar_Testar, Vade_Tarihi, D_YEDEK10, FIYATTARIHI,
            // KOSULTARIHI and DuzeltmeTarihi. Any exception from the table lookup or from GetValue
            // for this property is caught, and the remaining steps still run.
            try
            {
                jXCLassProperty = table.ContainsKey("Sthar_Tarih") ? table["Sthar_Tarih"] : null;
                if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                    Sthar_Tarih = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            catch
            {
                // On failure the property is set to its type's default rather than left as before.
                // Afterwards, a failed read looks the same as a stored default value. A property
                // whose column is simply absent from rs keeps its old value instead, so the two
                // cases leave different results.
                Sthar_Tarih = default;
            }
            jXCLassProperty = table.ContainsKey("Sthar_Nf") ? table["Sthar_Nf"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Nf = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sthar_Bf") ? table["Sthar_Bf"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Bf = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sthar_Iaf") ? table["Sthar_Iaf"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Iaf = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sthar_Kdv") ? table["Sthar_Kdv"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Kdv = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("DEPO_KODU") ? table["DEPO_KODU"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                DEPO_KODU = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sthar_Aciklama") ? table["Sthar_Aciklama"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Aciklama = ModelCommon.GetValue(rs, jXCLassProperty);
            // Each key passed to ContainsKey is a literal copy of the property name. Renaming a
            // property means changing both the key string and the assignment target. If only the
            // target changes, table no longer yields an attribute for the old literal and the step
            // silently stops filling the property.
            jXCLassProperty = table.ContainsKey("Sthar_Satisk") ? table["Sthar_Satisk"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Satisk = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sthar_Malfisk") ? table["Sthar_Malfisk"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Malfisk = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sthar_Ftirsip") ? table["Sthar_Ftirsip"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Ftirsip = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sthar_Satisk2") ? table["Sthar_Satisk2"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Satisk2 = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Liste_Fiat") ? table["Liste_Fiat"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Liste_Fiat = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sthar_Htur") ? table["Sthar_Htur"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Htur = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sthar_Dovtip") ? table["Sthar_Dovtip"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Dovtip = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("PROMASYON_KODU") ? table["PROMASYON_KODU"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                PROMASYON_KODU = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sthar_Dovfiat") ? table["Sthar_Dovfiat"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Dovfiat = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sthar_Odegun") ? table["Sthar_Odegun"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Odegun = ModelCommon.GetValue(rs, jXCLassProperty);
            // STra_SatIsk3 through STra_SatIsk6 use a different prefix and casing from
            // Sthar_Satisk and Sthar_Satisk2. ContainsKey is asked for each literal as written, so
            // changing a spelling here without changing the name table stores leaves that property
            // unfilled.
            jXCLassProperty = table.ContainsKey("STra_SatIsk3") ? table["STra_SatIsk3"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                STra_SatIsk3 = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("STra_SatIsk4") ? table["STra_SatIsk4"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                STra_SatIsk4 = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("STra_SatIsk5") ? table["STra_SatIsk5"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                STra_SatIsk5 = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("STra_SatIsk6") ? table["STra_SatIsk6"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                STra_SatIsk6 = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sthar_Bgtip") ? table["Sthar_Bgtip"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Bgtip = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sthar_Kod1") ? table["Sthar_Kod1"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Kod1 = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sthar_Kod2") ? table["Sthar_Kod2"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Kod2 = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sthar_Sipnum") ? table["Sthar_Sipnum"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Sipnum = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sthar_Carikod") ? table["Sthar_Carikod"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Carikod = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sthar_Sip_Turu") ? table["Sthar_Sip_Turu"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sthar_Sip_Turu = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Plasiyer_Kodu") ? table["Plasiyer_Kodu"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Plasiyer_Kodu = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Ekalan_Neden") ? table["Ekalan_Neden"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Ekalan_Neden = ModelCommon.GetValue(rs, jXCLassProperty);
            // Ekalan and Ekalan1 are separate keys with separate attributes. The step for Ekalan1
            // is never satisfied by Ekalan's entry, nor the reverse, even when both map to columns
            // present in rs.
            jXCLassProperty = table.ContainsKey("Ekalan") ? table["Ekalan"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Ekalan = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Ekalan1") ? table["Ekalan1"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Ekalan1 = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Redmik") ? table["Redmik"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Redmik = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Redneden") ? table["Redneden"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Redneden = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sira") ? table["Sira"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sira = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("STra_SIPKONT") ? table["STra_SIPKONT"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                STra_SIPKONT = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Ambar_Kabulno") ? table["Ambar_Kabulno"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Ambar_Kabulno = ModelCommon.GetValue(rs, jXCLassProperty);
            // No value read here depends on another property; GetValue is called with the same rs
            // and a different attribute each time. Source order matters only for the failure case,
            // where an exception in an unwrapped step stops every step below it.
            jXCLassProperty = table.ContainsKey("Firma_Dovtip") ? table["Firma_Dovtip"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Firma_Dovtip = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Firma_Dovtut") ? table["Firma_Dovtut"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Firma_Dovtut = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Firma_Dovmal") ? table["Firma_Dovmal"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Firma_Dovmal = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Update_Kodu") ? table["Update_Kodu"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Update_Kodu = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Irsaliye_No") ? table["Irsaliye_No"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Irsaliye_No = ModelCommon.GetValue(rs, jXCLassProperty);
            // This is the second wrapped step. Irsaliye_No just above is not wrapped, so a failure
            // reading it stops the whole method. A failure here only resets Irsaliye_Tarih, and
            // the method goes on to KOSULKODU.
            try
            {
                jXCLassProperty = table.ContainsKey("Irsaliye_Tarih") ? table["Irsaliye_Tarih"] : null;
                if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                    Irsaliye_Tarih = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            catch
            {
                Irsaliye_Tarih = default;
            }
            jXCLassProperty = table.ContainsKey("KOSULKODU") ? table["KOSULKODU"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                KOSULKODU = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Ecza_fat_tip") ? table["Ecza_fat_tip"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Ecza_fat_tip = ModelCommon.GetValue(rs, jXCLassProperty);
            // Sthar_Testar gets its own try block. A failure here resets only this property and
            // still lets Olcubr, IncKeyNo and the steps after them run.
            try
            {
                jXCLassProperty = table.ContainsKey("Sthar_Testar") ? table["Sthar_Testar"] : null;
                if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                    Sthar_Testar = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            catch
            {
                Sthar_Testar = default;
            }
            jXCLassProperty = table.ContainsKey("Olcubr") ? table["Olcubr"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Olcubr = ModelCommon.GetValue(rs, jXCLassProperty);
            // IncKeyNo is handled like any other property. If its mapped column is in rs it is
            // overwritten from the record set; if not, it keeps the value the instance already had
            // before the call.
            jXCLassProperty = table.ContainsKey("IncKeyNo") ? table["IncKeyNo"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                IncKeyNo = ModelCommon.GetValue(rs, jXCLassProperty);
            // Vade_Tarihi is wrapped the same way. A failure here resets Vade_Tarihi to default
            // and still allows Liste_No and the following steps to be read.
            try
            {
                jXCLassProperty = table.ContainsKey("Vade_Tarihi") ? table["Vade_Tarihi"] : null;
                if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                    Vade_Tarihi = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            catch
            {
                Vade_Tarihi = default;
            }
            jXCLassProperty = table.ContainsKey("Liste_No") ? table["Liste_No"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Liste_No = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Baglanti_No") ? table["Baglanti_No"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Baglanti_No = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Sube_Kodu") ? table["Sube_Kodu"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Sube_Kodu = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Muh_Kodu") ? table["Muh_Kodu"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Muh_Kodu = ModelCommon.GetValue(rs, jXCLassProperty);
            // The S_, F_, C_, B_, I_ and L_ prefixed properties each use their full name as the
            // key and follow the plain, unwrapped pattern. Of this group only D_YEDEK10 below has
            // exception handling, so a failure on any of the others stops the method.
            jXCLassProperty = table.ContainsKey("S_Yedek1") ? table["S_Yedek1"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                S_Yedek1 = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("S_Yedek2") ? table["S_Yedek2"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                S_Yedek2 = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("F_Yedek3") ? table["F_Yedek3"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                F_Yedek3 = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("F_Yedek4") ? table["F_Yedek4"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                F_Yedek4 = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("F_Yedek5") ? table["F_Yedek5"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                F_Yedek5 = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("C_Yedek6") ? table["C_Yedek6"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                C_Yedek6 = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("B_Yedek7") ? table["B_Yedek7"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                B_Yedek7 = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("I_Yedek8") ? table["I_Yedek8"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                I_Yedek8 = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("L_Yedek9") ? table["L_Yedek9"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                L_Yedek9 = ModelCommon.GetValue(rs, jXCLassProperty);
            // D_YEDEK10 is the one property in the prefixed group with a try block. A failure here
            // sets it to default and continues with Proje_Kodu.
            try
            {
                jXCLassProperty = table.ContainsKey("D_YEDEK10") ? table["D_YEDEK10"] : null;
                if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                    D_YEDEK10 = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            catch
            {
                D_YEDEK10 = default;
            }
            jXCLassProperty = table.ContainsKey("Proje_Kodu") ? table["Proje_Kodu"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Proje_Kodu = ModelCommon.GetValue(rs, jXCLassProperty);
            // FIYATTARIHI and KOSULTARIHI sit in separate try blocks. A failure on the first still
            // lets the second be read. If they shared one block, KOSULTARIHI would be skipped,
            // keeping its old value, whenever FIYATTARIHI threw.
            try
            {
                jXCLassProperty = table.ContainsKey("FIYATTARIHI") ? table["FIYATTARIHI"] : null;
                if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                    FIYATTARIHI = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            catch
            {
                FIYATTARIHI = default;
            }
            try
            {
                jXCLassProperty = table.ContainsKey("KOSULTARIHI") ? table["KOSULTARIHI"] : null;
                if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                    KOSULTARIHI = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            catch
            {
                KOSULTARIHI = default;
            }
            // Satisk1tip through Satisk6tip follow the plain pattern without exception handling.
            // Each is filled only when its own mapped column is among the names collected from rs.
            jXCLassProperty = table.ContainsKey("Satisk1tip") ? table["Satisk1tip"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Satisk1tip = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Satisk2tip") ? table["Satisk2tip"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Satisk2tip = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Satisk3tip") ? table["Satisk3tip"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Satisk3tip = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Satisk4tip") ? table["Satisk4tip"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Satisk4tip = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Satisk5tip") ? table["Satisk5tip"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Satisk5tip = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Satisk6tip") ? table["Satisk6tip"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Satisk6tip = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("EXPORTTYPE") ? table["EXPORTTYPE"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                EXPORTTYPE = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("Exportmik") ? table["Exportmik"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Exportmik = ModelCommon.GetValue(rs, jXCLassProperty);
            // DuzeltmeTarihi is the last wrapped step. A failure resets it to default, and the
            // remaining plain steps from OnayTipi to GirisDepoKodu still run.
            try
            {
                jXCLassProperty = table.ContainsKey("DuzeltmeTarihi") ? table["DuzeltmeTarihi"] : null;
                if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                    DuzeltmeTarihi = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            catch
            {
                DuzeltmeTarihi = default;
            }
            jXCLassProperty = table.ContainsKey("OnayTipi") ? table["OnayTipi"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                OnayTipi = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("OnayNum") ? table["OnayNum"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                OnayNum = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("KKMalF") ? table["KKMalF"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                KKMalF = ModelCommon.GetValue(rs, jXCLassProperty);
            // Stra_IrsKont uses the Stra_ prefix, unlike STra_SIPKONT earlier. The literal key as
            // written is what ContainsKey looks for, so the two spellings refer to different
            // entries in table.
            jXCLassProperty = table.ContainsKey("Stra_IrsKont") ? table["Stra_IrsKont"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                Stra_IrsKont = ModelCommon.GetValue(rs, jXCLassProperty);
            jXCLassProperty = table.ContainsKey("YapKod") ? table["YapKod"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                YapKod = ModelCommon.GetValue(rs, jXCLassProperty);
            // After this last step the method returns with no result or flag. A caller can tell
            // which properties were filled only by inspecting them, and unchanged properties may
            // still hold values from before the call.
            jXCLassProperty = table.ContainsKey("GirisDepoKodu") ? table["GirisDepoKodu"] : null;
            if (jXCLassProperty.isAssigned() && hashtable.ContainsKey(jXCLassProperty.ColumnName))
                GirisDepoKodu = ModelCommon.GetValue(rs, jXCLassProperty);
        }
    }
}
