/*
 * Fills an ItemsPrimInfo object from a NetOpenX50 NetRS recordset by going through a fixed list of
 * property names in order. It first collects the recordset's column names into a Hashtable. If the
 * table member is not yet assigned, it builds that table from the class through
 * ModelCommon.GetClassAllProperty. For each name it looks up the JXCLassPropertyAttribute entry
 * and calls ModelCommon.GetValue only when the entry passes isAssigned and its ColumnName is among
 * the recordset columns; otherwise the property keeps the value it had before. D_YEDEK10 is read
 * inside a try that sets it to null on any exception, and StokMevzuat goes through ToJEnum before
 * it is assigned.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Model.Enums;
using NetOpenX50;
using System.Collections;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// JSON Reader NetOpenX.Rest.Model.NetOpenX.ItemsPrimInfo class
    /// </summary>
    public partial class ItemsPrimInfo : global::NetOpenX.Rest.Core.Interface.IModel
    {
        /// <summary>
        /// JSON Reader NetOpenX.Rest.Model.NetOpenX.ItemsPrimInfo class object read method
        /// </summary>
        /// <param name="rs">NetOpenX50 Recordset object return</param>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            // Every block below reuses cp and overwrites it first. A block that finds no entry
            // therefore sets cp to null instead of keeping the previous property's attribute.
            // Without that reset, a missing Kod_3 entry would let the Kod_2 attribute pass the
            // check, and Kod_2's column would be written into Kod_3.
            JXCLassPropertyAttribute cp = null;
            // dct is built once per call from rs and is used here only through ContainsKey. Each
            // block looks up the attribute's ColumnName, not the property name, so a property is
            // matched by the column its attribute names. If the recordset returns only some
            // columns, the properties for the other columns are left as they were.
            Hashtable dct = ModelCommon.ColumnNames(rs);
            // The table is filled lazily from this.GetType() and kept in the table member, so
            // later calls reuse it as long as it stays assigned. It has to be ready before the
            // first block, because every block calls ContainsKey and the indexer on table
            // directly.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());
            // Each block does three things. It finds the property's attribute under its property
            // name, checks that the recordset has the attribute's column, and then copies the
            // value through ModelCommon.GetValue. The ContainsKey test before the indexer stops
            // table from being indexed with a name it does not hold; cp is set to null instead.
            cp = table.ContainsKey("Name") ? table["Name"] : null;
            // Both conditions must hold before the read. If cp fails isAssigned, or its ColumnName
            // is not in dct, the assignment is skipped. There is no else branch, so Name keeps
            // whatever it held before the call: if rs has no column for Name's attribute, a Name
            // set earlier stays as it is and is not cleared.
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Name = ModelCommon.GetValue(rs, cp);
            // Stok_Kodu and Sube_Kodu are looked up separately. Whether one of them is mapped in
            // the recordset says nothing about the other, because each gets its own attribute and
            // its own column check.
            cp = table.ContainsKey("Stok_Kodu") ? table["Stok_Kodu"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Stok_Kodu = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Sube_Kodu") ? table["Sube_Kodu"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Sube_Kodu = ModelCommon.GetValue(rs, cp);
            // The string given to table must match the name under which table stores this
            // property. A spelling mismatch gives a null cp, and ISLETME_KODU is then skipped
            // without any error.
            cp = table.ContainsKey("ISLETME_KODU") ? table["ISLETME_KODU"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                ISLETME_KODU = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Stok_Adi") ? table["Stok_Adi"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Stok_Adi = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Uretici_Kodu") ? table["Uretici_Kodu"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Uretici_Kodu = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Grup_Kodu") ? table["Grup_Kodu"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Grup_Kodu = ModelCommon.GetValue(rs, cp);
            // Kod_1 through Kod_5 are five separate blocks in ascending order. If the recordset
            // has only some of their columns, those properties are filled and the rest are left as
            // they were.
            cp = table.ContainsKey("Kod_1") ? table["Kod_1"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Kod_1 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Kod_2") ? table["Kod_2"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Kod_2 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Kod_3") ? table["Kod_3"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Kod_3 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Kod_4") ? table["Kod_4"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Kod_4 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Kod_5") ? table["Kod_5"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Kod_5 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Satici_Kodu") ? table["Satici_Kodu"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Satici_Kodu = ModelCommon.GetValue(rs, cp);
            // Olcu_Br1, Olcu_Br2 and Olcu_Br3 are mixed in with the Pay and Payda keys in this
            // order. The order matters only for which properties are already filled if a later
            // GetValue call throws.
            cp = table.ContainsKey("Olcu_Br1") ? table["Olcu_Br1"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Olcu_Br1 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Olcu_Br2") ? table["Olcu_Br2"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Olcu_Br2 = ModelCommon.GetValue(rs, cp);
            // The keys Pay_1 and Payda_1 have an underscore, while Pay2 and Payda2 below do not.
            // Each string must match its own entry in table exactly, or that property is skipped.
            cp = table.ContainsKey("Pay_1") ? table["Pay_1"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Pay_1 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Payda_1") ? table["Payda_1"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Payda_1 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Olcu_Br3") ? table["Olcu_Br3"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Olcu_Br3 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Pay2") ? table["Pay2"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Pay2 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Payda2") ? table["Payda2"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Payda2 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Fiat_birimi") ? table["Fiat_birimi"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Fiat_birimi = ModelCommon.GetValue(rs, cp);
            // No block here catches exceptions except the D_YEDEK10 block. If GetValue fails for
            // Azami_Stok or any other property, the method stops: the properties before it are
            // already assigned and the ones after it are not read.
            cp = table.ContainsKey("Azami_Stok") ? table["Azami_Stok"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Azami_Stok = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Asgari_Stok") ? table["Asgari_Stok"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Asgari_Stok = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Temin_Suresi") ? table["Temin_Suresi"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Temin_Suresi = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Kul_Mik") ? table["Kul_Mik"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Kul_Mik = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Risk_Suresi") ? table["Risk_Suresi"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Risk_Suresi = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Zaman_Birimi") ? table["Zaman_Birimi"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Zaman_Birimi = ModelCommon.GetValue(rs, cp);
            // Satis_Fiat1 to Satis_Fiat4 each have their own lookup. If Satis_Fiat1 has a column,
            // that does not mean Satis_Fiat2, 3 or 4 are read as well.
            cp = table.ContainsKey("Satis_Fiat1") ? table["Satis_Fiat1"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Satis_Fiat1 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Satis_Fiat2") ? table["Satis_Fiat2"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Satis_Fiat2 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Satis_Fiat3") ? table["Satis_Fiat3"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Satis_Fiat3 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Satis_Fiat4") ? table["Satis_Fiat4"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Satis_Fiat4 = ModelCommon.GetValue(rs, cp);
            // Sat_Dov_Tip and Alis_Dov_Tip further down are separate keys with separate
            // attributes, even though they are read the same way.
            cp = table.ContainsKey("Sat_Dov_Tip") ? table["Sat_Dov_Tip"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Sat_Dov_Tip = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Dov_Alis_Fiat") ? table["Dov_Alis_Fiat"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Dov_Alis_Fiat = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Dov_Satis_Fiat") ? table["Dov_Satis_Fiat"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Dov_Satis_Fiat = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Dov_Mal_Fiat") ? table["Dov_Mal_Fiat"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Dov_Mal_Fiat = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Muh_DetayKodu") ? table["Muh_DetayKodu"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Muh_DetayKodu = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Birim_Agirlik") ? table["Birim_Agirlik"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Birim_Agirlik = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Nakliyet_Tut") ? table["Nakliyet_Tut"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Nakliyet_Tut = ModelCommon.GetValue(rs, cp);
            // The result of GetValue is assigned to KDV_Orani unchanged, with no conversion here.
            // Whatever GetValue returns must therefore be assignable to this property, as it must
            // be for every other property in this method except StokMevzuat.
            cp = table.ContainsKey("KDV_Orani") ? table["KDV_Orani"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                KDV_Orani = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Alis_Dov_Tip") ? table["Alis_Dov_Tip"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Alis_Dov_Tip = ModelCommon.GetValue(rs, cp);
            // DEPO_KODU and DOV_TUR use upper-case keys among mixed-case ones. Each key string
            // must match the name that table holds for that property.
            cp = table.ContainsKey("DEPO_KODU") ? table["DEPO_KODU"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                DEPO_KODU = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("DOV_TUR") ? table["DOV_TUR"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                DOV_TUR = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Uret_Olcu_Br") ? table["Uret_Olcu_Br"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Uret_Olcu_Br = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Bilesenmi") ? table["Bilesenmi"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Bilesenmi = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Mamulmu") ? table["Mamulmu"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Mamulmu = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Formul_Toplami") ? table["Formul_Toplami"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Formul_Toplami = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Update_Kodu") ? table["Update_Kodu"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Update_Kodu = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Max_Iskonto") ? table["Max_Iskonto"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Max_Iskonto = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Eczaci_Kari") ? table["Eczaci_Kari"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Eczaci_Kari = ModelCommon.GetValue(rs, cp);
            // If Miktar's column is absent, Miktar is not reset. A value set on this object before
            // the call is still there afterwards, so reusing one instance for several reads can
            // carry old values over.
            cp = table.ContainsKey("Miktar") ? table["Miktar"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Miktar = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Mal_Fazlasi") ? table["Mal_Fazlasi"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Mal_Fazlasi = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Kdv_Tenzil_Oran") ? table["Kdv_Tenzil_Oran"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Kdv_Tenzil_Oran = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Kilit") ? table["Kilit"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Kilit = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Onceki_Kod") ? table["Onceki_Kod"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Onceki_Kod = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Sonraki_Kod") ? table["Sonraki_Kod"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Sonraki_Kod = ModelCommon.GetValue(rs, cp);
            // Barkod1, Barkod2 and Barkod3 are read separately. If only Barkod1 has a column,
            // Barkod2 and Barkod3 keep their earlier values.
            cp = table.ContainsKey("Barkod1") ? table["Barkod1"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Barkod1 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Barkod2") ? table["Barkod2"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Barkod2 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Barkod3") ? table["Barkod3"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Barkod3 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Alis_Kdv_Kodu") ? table["Alis_Kdv_Kodu"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Alis_Kdv_Kodu = ModelCommon.GetValue(rs, cp);
            // Alis_Fiat1 to Alis_Fiat4 follow the same pattern as the Satis_Fiat group above, one
            // block each in ascending order.
            cp = table.ContainsKey("Alis_Fiat1") ? table["Alis_Fiat1"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Alis_Fiat1 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Alis_Fiat2") ? table["Alis_Fiat2"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Alis_Fiat2 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Alis_Fiat3") ? table["Alis_Fiat3"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Alis_Fiat3 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Alis_Fiat4") ? table["Alis_Fiat4"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Alis_Fiat4 = ModelCommon.GetValue(rs, cp);
            // Lot_Size and LOT_SIZECUSTOMER further down are different keys, so each is matched to
            // its own attribute and column.
            cp = table.ContainsKey("Lot_Size") ? table["Lot_Size"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Lot_Size = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Min_Sip_Miktar") ? table["Min_Sip_Miktar"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Min_Sip_Miktar = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Sabit_Sip_Aralik") ? table["Sabit_Sip_Aralik"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Sabit_Sip_Aralik = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Sip_Politikasi") ? table["Sip_Politikasi"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Sip_Politikasi = ModelCommon.GetValue(rs, cp);
            // Ozellik_Kodu1 to Ozellik_Kodu5, and the Opsiyon_Kodu1 to Opsiyon_Kodu5 group that
            // follows, are ten separate blocks that do not depend on each other.
            cp = table.ContainsKey("Ozellik_Kodu1") ? table["Ozellik_Kodu1"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Ozellik_Kodu1 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Ozellik_Kodu2") ? table["Ozellik_Kodu2"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Ozellik_Kodu2 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Ozellik_Kodu3") ? table["Ozellik_Kodu3"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Ozellik_Kodu3 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Ozellik_Kodu4") ? table["Ozellik_Kodu4"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Ozellik_Kodu4 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Ozellik_Kodu5") ? table["Ozellik_Kodu5"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Ozellik_Kodu5 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Opsiyon_Kodu1") ? table["Opsiyon_Kodu1"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Opsiyon_Kodu1 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Opsiyon_Kodu2") ? table["Opsiyon_Kodu2"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Opsiyon_Kodu2 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Opsiyon_Kodu3") ? table["Opsiyon_Kodu3"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Opsiyon_Kodu3 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Opsiyon_Kodu4") ? table["Opsiyon_Kodu4"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Opsiyon_Kodu4 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Opsiyon_Kodu5") ? table["Opsiyon_Kodu5"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Opsiyon_Kodu5 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Bilesen_Op_Kodu") ? table["Bilesen_Op_Kodu"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Bilesen_Op_Kodu = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Sip_Ver_Mal") ? table["Sip_Ver_Mal"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Sip_Ver_Mal = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Elde_Bul_Mal") ? table["Elde_Bul_Mal"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Elde_Bul_Mal = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Yil_Tah_Kul_Mik") ? table["Yil_Tah_Kul_Mik"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Yil_Tah_Kul_Mik = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Ekon_Sip_Miktar") ? table["Ekon_Sip_Miktar"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Ekon_Sip_Miktar = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Eski_Recete") ? table["Eski_Recete"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Eski_Recete = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Otomatik_Uretim") ? table["Otomatik_Uretim"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Otomatik_Uretim = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Alfkod") ? table["Alfkod"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Alfkod = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("SafKod") ? table["SafKod"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                SafKod = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Kodturu") ? table["Kodturu"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Kodturu = ModelCommon.GetValue(rs, cp);
            // S_Yedek1 through L_Yedek9 are read in the same way despite their different prefixes;
            // the prefix in each key string must match what table holds. S_Yedek3 is read much
            // further down, so the order here does not follow the numbering.
            cp = table.ContainsKey("S_Yedek1") ? table["S_Yedek1"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                S_Yedek1 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("S_Yedek2") ? table["S_Yedek2"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                S_Yedek2 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("F_Yedek3") ? table["F_Yedek3"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                F_Yedek3 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("F_Yedek4") ? table["F_Yedek4"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                F_Yedek4 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("C_Yedek5") ? table["C_Yedek5"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                C_Yedek5 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("C_Yedek6") ? table["C_Yedek6"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                C_Yedek6 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("B_Yedek7") ? table["B_Yedek7"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                B_Yedek7 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("I_Yedek8") ? table["I_Yedek8"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                I_Yedek8 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("L_Yedek9") ? table["L_Yedek9"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                L_Yedek9 = ModelCommon.GetValue(rs, cp);
            // D_YEDEK10 is the only property read inside a try. Any exception from the lookup, the
            // column check or GetValue is caught, the property is set to null, and the method
            // carries on. Without the try, such a failure would end the method before Giris_Seri
            // and the properties after it are read.
            try
            {
                // If the lookup or the column check simply fails without throwing, D_YEDEK10 keeps
                // its earlier value, whereas the catch path forces it to null. A missing column
                // and a failed read therefore end differently.
                cp = table.ContainsKey("D_YEDEK10") ? table["D_YEDEK10"] : null;
                if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                    D_YEDEK10 = ModelCommon.GetValue(rs, cp);
            }
            catch
            {
                // After the call, a caller cannot tell a read that threw apart from D_YEDEK10
                // being null for any other reason.
                D_YEDEK10 = null;
            }
            // Giris_Seri, Cikis_Seri and the Seri_ keys that follow are read outside any try. A
            // failure in any of them stops the method, unlike the D_YEDEK10 block just above.
            cp = table.ContainsKey("Giris_Seri") ? table["Giris_Seri"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Giris_Seri = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Cikis_Seri") ? table["Cikis_Seri"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Cikis_Seri = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Seri_Bak") ? table["Seri_Bak"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Seri_Bak = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Seri_Mik") ? table["Seri_Mik"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Seri_Mik = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Seri_Gir_Ot") ? table["Seri_Gir_Ot"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Seri_Gir_Ot = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Seri_Cik_Ot") ? table["Seri_Cik_Ot"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Seri_Cik_Ot = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("Seri_Baslangic") ? table["Seri_Baslangic"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                Seri_Baslangic = ModelCommon.GetValue(rs, cp);
            // FiyatKodu and FiyatSirasi are independent lookups. Either one can be filled while
            // the other keeps its earlier value.
            cp = table.ContainsKey("FiyatKodu") ? table["FiyatKodu"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                FiyatKodu = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("FiyatSirasi") ? table["FiyatSirasi"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                FiyatSirasi = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("PLANLANACAK") ? table["PLANLANACAK"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                PLANLANACAK = ModelCommon.GetValue(rs, cp);
            // LOT_SIZECUSTOMER and MIN_SIP_MIKTARCUSTOMER are separate keys from Lot_Size and
            // Min_Sip_Miktar above. Each needs its own column in the recordset to be read.
            cp = table.ContainsKey("LOT_SIZECUSTOMER") ? table["LOT_SIZECUSTOMER"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                LOT_SIZECUSTOMER = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("MIN_SIP_MIKTARCUSTOMER") ? table["MIN_SIP_MIKTARCUSTOMER"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                MIN_SIP_MIKTARCUSTOMER = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("GUMRUKTARIFEKODU") ? table["GUMRUKTARIFEKODU"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                GUMRUKTARIFEKODU = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("ABCKODU") ? table["ABCKODU"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                ABCKODU = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("PERFORMANSKODU") ? table["PERFORMANSKODU"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                PERFORMANSKODU = ModelCommon.GetValue(rs, cp);
            // SATICISIPKILIT, MUSTERISIPKILIT, SATINALMAKILIT and SatisKilit mix casing styles.
            // Each key string is used exactly as written, both in the ContainsKey test and in the
            // indexer.
            cp = table.ContainsKey("SATICISIPKILIT") ? table["SATICISIPKILIT"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                SATICISIPKILIT = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("MUSTERISIPKILIT") ? table["MUSTERISIPKILIT"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                MUSTERISIPKILIT = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("SATINALMAKILIT") ? table["SATINALMAKILIT"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                SATINALMAKILIT = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("SatisKilit") ? table["SatisKilit"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                SatisKilit = ModelCommon.GetValue(rs, cp);
            // EN, BOY and GENISLIK are three separate blocks. A recordset with only some of these
            // columns fills only those properties.
            cp = table.ContainsKey("EN") ? table["EN"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                EN = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("BOY") ? table["BOY"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                BOY = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("GENISLIK") ? table["GENISLIK"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                GENISLIK = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("SIPLIMITVAR") ? table["SIPLIMITVAR"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                SIPLIMITVAR = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("SONSTOKKODU") ? table["SONSTOKKODU"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                SONSTOKKODU = ModelCommon.GetValue(rs, cp);
            // OnayTipi and OnayNum are read one after the other, but neither check depends on the
            // other's result.
            cp = table.ContainsKey("OnayTipi") ? table["OnayTipi"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                OnayTipi = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("OnayNum") ? table["OnayNum"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                OnayNum = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("FIKTIF_MAM") ? table["FIKTIF_MAM"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                FIKTIF_MAM = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("YAPILANDIR") ? table["YAPILANDIR"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                YAPILANDIR = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("SBOMVARMI") ? table["SBOMVARMI"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                SBOMVARMI = ModelCommon.GetValue(rs, cp);
            // BAGLISTOKKOD and YapKod follow the same three-step pattern. If their attribute's
            // ColumnName is absent from dct, they are skipped without any error.
            cp = table.ContainsKey("BAGLISTOKKOD") ? table["BAGLISTOKKOD"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                BAGLISTOKKOD = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("YapKod") ? table["YapKod"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                YapKod = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("ALISTALTEKKILIT") ? table["ALISTALTEKKILIT"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                ALISTALTEKKILIT = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("SATISTALTEKKILIT") ? table["SATISTALTEKKILIT"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                SATISTALTEKKILIT = ModelCommon.GetValue(rs, cp);
            // S_Yedek3 is read here, well after S_Yedek1 and S_Yedek2. Its position affects only
            // whether it is already filled when a later read throws.
            cp = table.ContainsKey("S_Yedek3") ? table["S_Yedek3"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                S_Yedek3 = ModelCommon.GetValue(rs, cp);
            cp = table.ContainsKey("StokMevzuat") ? table["StokMevzuat"] : null;
            // StokMevzuat is the one property that is not assigned straight from GetValue. The
            // result goes through ToJEnum and is cast to the nullable JTStokMevzuatTipi, so a null
            // from ToJEnum becomes a null property. This conversion is not inside a try, so a
            // failure in ToJEnum or in the cast ends the method before OTVTEVKIFAT is read.
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                StokMevzuat = (JTStokMevzuatTipi?)ModelCommon.GetValue(rs, cp).ToJEnum();
            // OTVTEVKIFAT is the last property read. It is skipped whenever any earlier read
            // outside the D_YEDEK10 try throws.
            cp = table.ContainsKey("OTVTEVKIFAT") ? table["OTVTEVKIFAT"] : null;
            if (cp.isAssigned() && dct.ContainsKey(cp.ColumnName))
                OTVTEVKIFAT = ModelCommon.GetValue(rs, cp);
        }
    }
}
