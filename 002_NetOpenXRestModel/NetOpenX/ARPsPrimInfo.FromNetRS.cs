/*
 * Copies the current record of a NetOpenX50 NetRS record set into the properties of an
 * ARPsPrimInfo instance. It first collects the column names present in the record set. It then
 * makes sure the shared property table is filled, and walks a fixed list of property names. For
 * each name it finds the descriptor in that table, checks that the descriptor's column exists in
 * the record set, and only then asks ModelCommon.GetValue for the value. Properties whose
 * descriptor or column is absent keep the value they held before the call, and three date-named
 * properties turn read failures into null.
 */
namespace NetOpenX.Rest.Model.NetOpenX
{
    #region Usings

    using global::NetOpenX.Rest.Core.Models;
    using global::NetOpenX.Rest.Core.Models.Attributes;
    using global::NetOpenX.Rest.Core.Interface;
    using global::NetOpenX.Rest.Utils;

    using NetOpenX50;
    using System.Collections;
    using System.Data;

    #endregion

    public partial class ARPsPrimInfo : global::NetOpenX.Rest.Core.Interface.IModel
    {
        /// <summary>
        /// Despite its name, this method reads rather than writes: values flow from rs into this
        /// object and nothing is returned. Each GetValue call reads from rs as it stands, so the
        /// caller must position the record set on the wanted record first. Every property goes
        /// through the same three steps, so one absent column never blocks the others. Outside the
        /// three try regions, an exception from a lookup or GetValue ends the method at that point.
        /// The earlier properties are then already assigned and the later ones are left untouched.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            // Built once per call and used only for membership tests, so a property is copied only
            // when its descriptor's ColumnName appears among the record set's columns. Example: if
            // rs exposes just CARI_KOD and CARI_ISIM, only those two properties change and all
            // others keep their previous values. Columns in rs that no descriptor names are simply
            // never read, so extra columns cause no failure.
            Hashtable hashTable = global::NetOpenX.Rest.Core.Models.ModelCommon.ColumnNames(rs);
            // The property table is filled lazily the first time it is found unassigned, and later
            // calls reuse it while it stays assigned, so GetClassAllProperty is not run again for
            // every record. This check must come before the first lookup below, which indexes
            // table directly.
            if (table.isNotAssigned())
            {
                // Keyed by property name, as the lookups below show. Each entry carries the
                // ColumnName that is matched against the record set, so a property's key and its
                // column name need not be the same string.
                table = global::NetOpenX.Rest.Core.Models.ModelCommon.GetClassAllProperty(GetType());
            }

            // The ContainsKey guard makes a property with no entry in table resolve to null. The
            // next check treats that null as "skip", so a property left out of the table is
            // quietly passed over instead of raising an error.
            var o = table.ContainsKey("Name") ? table["Name"] : null;
            // Both conditions must hold: a descriptor for the property, and that descriptor's
            // column in this record set. The isAssigned test comes first and the &&
            // short-circuits, so ColumnName is read only from a descriptor that has already passed
            // the test.
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                // Whatever GetValue returns for this descriptor is assigned as is. No default,
                // range check or trimming is applied at this level, and the same holds for every
                // property below.
                this.Name = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            // The blocks are independent of one another and share only the reused variable o.
            // Their order matters only when a later block throws, because it decides which
            // properties are already filled at that point.
            o = table.ContainsKey("Sube_Kodu") ? table["Sube_Kodu"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.Sube_Kodu = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("ISLETME_KODU") ? table["ISLETME_KODU"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.ISLETME_KODU = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("CARI_KOD") ? table["CARI_KOD"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.CARI_KOD = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("CARI_TEL") ? table["CARI_TEL"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.CARI_TEL = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("CARI_IL") ? table["CARI_IL"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.CARI_IL = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("ULKE_KODU") ? table["ULKE_KODU"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.ULKE_KODU = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("CARI_ISIM") ? table["CARI_ISIM"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.CARI_ISIM = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("CARI_TIP") ? table["CARI_TIP"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.CARI_TIP = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("Grup_Kodu") ? table["Grup_Kodu"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.Grup_Kodu = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("RAPOR_KODU1") ? table["RAPOR_KODU1"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.RAPOR_KODU1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            // Keys are written with the same casing as the property they fill, as Rapor_Kodu2
            // shows beside RAPOR_KODU1 and RAPOR_KODU3. A key the table does not contain finds no
            // descriptor, and its property is skipped without any error.
            o = table.ContainsKey("Rapor_Kodu2") ? table["Rapor_Kodu2"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.Rapor_Kodu2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("RAPOR_KODU3") ? table["RAPOR_KODU3"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.RAPOR_KODU3 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("RAPOR_KODU4") ? table["RAPOR_KODU4"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.RAPOR_KODU4 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("RAPOR_KODU5") ? table["RAPOR_KODU5"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.RAPOR_KODU5 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            // Only the names listed in this method are ever copied. Adding a property to the class
            // therefore also needs a matching block here, or the new property is never filled from
            // the record set.
            o = table.ContainsKey("CARI_ADRES") ? table["CARI_ADRES"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.CARI_ADRES = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("CARI_ILCE") ? table["CARI_ILCE"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.CARI_ILCE = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("VERGI_DAIRESI") ? table["VERGI_DAIRESI"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.VERGI_DAIRESI = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("VERGI_NUMARASI") ? table["VERGI_NUMARASI"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.VERGI_NUMARASI = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("FAX") ? table["FAX"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.FAX = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("POSTAKODU") ? table["POSTAKODU"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.POSTAKODU = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("DETAY_KODU") ? table["DETAY_KODU"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.DETAY_KODU = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("NAKLIYE_KATSAYISI") ? table["NAKLIYE_KATSAYISI"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.NAKLIYE_KATSAYISI = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("RISK_SINIRI") ? table["RISK_SINIRI"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.RISK_SINIRI = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("TEMINATI") ? table["TEMINATI"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.TEMINATI = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("CARISK") ? table["CARISK"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.CARISK = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("CCRISK") ? table["CCRISK"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.CCRISK = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("SARISK") ? table["SARISK"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.SARISK = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("SCRISK") ? table["SCRISK"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.SCRISK = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            // CM_BORCT and CM_ALACT, like every block outside the three try regions, are
            // unprotected. If GetValue throws for either of them, CM_RAP_TARIH and everything
            // after it are never reached.
            o = table.ContainsKey("CM_BORCT") ? table["CM_BORCT"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.CM_BORCT = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("CM_ALACT") ? table["CM_ALACT"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.CM_ALACT = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            // Only this block and the KayitTarihi and DuzeltmeTarihi blocks catch exceptions. A
            // failure anywhere inside the try, in the lookup or in GetValue, clears CM_RAP_TARIH
            // to null and lets the method go on with KOSULKODU. The same failure for any other
            // property would propagate to the caller.
            try
            {
                o = table.ContainsKey("CM_RAP_TARIH") ? table["CM_RAP_TARIH"] : null;
                if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
                {
                    this.CM_RAP_TARIH = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
                }
            }
            catch
            {
                // The catch assigns null even when the property held a value before the call, so
                // after a failed read it is null rather than stale. It is set to null only when
                // the attempt throws. A missing descriptor or column leaves the old value in place
                // without raising anything.
                this.CM_RAP_TARIH = null;
            }

            o = table.ContainsKey("KOSULKODU") ? table["KOSULKODU"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.KOSULKODU = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("ISKONTO_ORANI") ? table["ISKONTO_ORANI"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.ISKONTO_ORANI = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("VADE_GUNU") ? table["VADE_GUNU"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.VADE_GUNU = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("LISTE_FIATI") ? table["LISTE_FIATI"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.LISTE_FIATI = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("ACIK1") ? table["ACIK1"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.ACIK1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("ACIK2") ? table["ACIK2"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.ACIK2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("ACIK3") ? table["ACIK3"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.ACIK3 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("M_KOD") ? table["M_KOD"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.M_KOD = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("DOVIZ_TIPI") ? table["DOVIZ_TIPI"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.DOVIZ_TIPI = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("DOVIZ_TURU") ? table["DOVIZ_TURU"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.DOVIZ_TURU = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("HESAPTUTMASEKLI") ? table["HESAPTUTMASEKLI"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.HESAPTUTMASEKLI = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("DOVIZLIMI") ? table["DOVIZLIMI"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.DOVIZLIMI = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("Update_Kodu") ? table["Update_Kodu"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.Update_Kodu = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("Plasiyer_Kodu") ? table["Plasiyer_Kodu"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.Plasiyer_Kodu = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("LOKALDEPO") ? table["LOKALDEPO"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.LOKALDEPO = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("EMAIL") ? table["EMAIL"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.EMAIL = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("WEB") ? table["WEB"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.WEB = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("KURFARKIBORC") ? table["KURFARKIBORC"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.KURFARKIBORC = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("KURFARKIALAC") ? table["KURFARKIALAC"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.KURFARKIALAC = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            // The Yedek properties are read one block each, just like the rest. S_Yedek1 and
            // S_Yedek2 can each be copied or skipped on its own, depending on whether its own
            // descriptor and column are present.
            o = table.ContainsKey("S_Yedek1") ? table["S_Yedek1"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.S_Yedek1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("S_Yedek2") ? table["S_Yedek2"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.S_Yedek2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }
            o = table.ContainsKey("F_Yedek1") ? table["F_Yedek1"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.F_Yedek1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("F_Yedek2") ? table["F_Yedek2"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.F_Yedek2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("C_Yedek1") ? table["C_Yedek1"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.C_Yedek1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("C_Yedek2") ? table["C_Yedek2"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.C_Yedek2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("B_Yedek1") ? table["B_Yedek1"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.B_Yedek1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("I_Yedek1") ? table["I_Yedek1"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.I_Yedek1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("L_Yedek1") ? table["L_Yedek1"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.L_Yedek1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("FIYATGRUBU") ? table["FIYATGRUBU"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.FIYATGRUBU = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            // KayitYapanKul is read without protection, so an exception here ends the method
            // before the guarded KayitTarihi block below is ever tried.
            o = table.ContainsKey("KayitYapanKul") ? table["KayitYapanKul"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.KayitYapanKul = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            // Same guard as the CM_RAP_TARIH block. If either the lookup or GetValue throws,
            // KayitTarihi becomes null and copying continues with DuzeltmeYapanKul.
            try
            {
                o = table.ContainsKey("KayitTarihi") ? table["KayitTarihi"] : null;
                if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
                {
                    this.KayitTarihi = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
                }
            }
            catch
            {
                // Assigned null whatever value the property held before, in the same way as
                // CM_RAP_TARIH.
                this.KayitTarihi = null;
            }

            // DuzeltmeYapanKul sits between two try regions but is not itself protected. A failure
            // here stops the method before DuzeltmeTarihi and the remaining properties are read.
            o = table.ContainsKey("DuzeltmeYapanKul") ? table["DuzeltmeYapanKul"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.DuzeltmeYapanKul = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            // Last of the three guarded reads. A thrown exception sets DuzeltmeTarihi to null, and
            // the method then continues with ODEMETIPI and the blocks that follow.
            try
            {
                o = table.ContainsKey("DuzeltmeTarihi") ? table["DuzeltmeTarihi"] : null;
                if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
                {
                    this.DuzeltmeTarihi = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
                }
            }
            catch
            {
                this.DuzeltmeTarihi = null;
            }

            // From here to the end, every block is again unguarded. One failing column stops the
            // copy with ODEMETIPI through GEKAPHESAPLANMASIN only partly filled, in the order they
            // appear.
            o = table.ContainsKey("ODEMETIPI") ? table["ODEMETIPI"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.ODEMETIPI = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("OnayTipi") ? table["OnayTipi"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.OnayTipi = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("OnayNum") ? table["OnayNum"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.OnayNum = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("MUSTERIBAZIKDV") ? table["MUSTERIBAZIKDV"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.MUSTERIBAZIKDV = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("AGIRLIK_ISK") ? table["AGIRLIK_ISK"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.AGIRLIK_ISK = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("CARI_TEL2") ? table["CARI_TEL2"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.CARI_TEL2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("CARI_TEL3") ? table["CARI_TEL3"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.CARI_TEL3 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("FAX2") ? table["FAX2"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.FAX2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("GSM1") ? table["GSM1"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.GSM1 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            o = table.ContainsKey("GSM2") ? table["GSM2"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.GSM2 = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }

            // This is the final property copied. The method calls rs only through ColumnNames and
            // GetValue, so moving to the next record and calling again is left to the caller,
            // which then reuses the filled table.
            o = table.ContainsKey("GEKAPHESAPLANMASIN") ? table["GEKAPHESAPLANMASIN"] : null;
            if (o.isAssigned() && hashTable.ContainsKey(o.ColumnName))
            {
                this.GEKAPHESAPLANMASIN = global::NetOpenX.Rest.Core.Models.ModelCommon.GetValue(rs, o);
            }
        }
    }
}
