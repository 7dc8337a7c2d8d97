/*
 * Copies column values from a NetOpenX50 NetRS record set into the matching properties of a
 * CheckAndPNotes instance, one property at a time. ToJson pairs two lookups: a property table
 * keyed by property name, whose entries carry a column name, and a hashtable of the column names
 * present in rs. A property is written only when both lookups succeed, so a column absent from rs
 * leaves that property's existing value untouched. A fixed set of reads is wrapped so that any
 * exception from them sets that property to null instead of stopping the rest of the copy.
 */
namespace NetOpenX.Rest.Model.NetOpenX
{
    using global::NetOpenX.Rest.Core.Interface;
    using global::NetOpenX.Rest.Core.Models;
    using global::NetOpenX.Rest.Core.Models.Attributes;
    using global::NetOpenX.Rest.Utils;
    using System.Collections;

    public partial class CheckAndPNotes : IModel
	{
        /// <summary>
        /// Despite its name, the method produces no JSON; it fills this object from rs and returns
        /// nothing. Each block follows the same three steps: find the attribute entry for a
        /// property name, confirm its ColumnName is among the record set's columns, then assign
        /// ModelCommon.GetValue(rs, prop). An exception from an unguarded block escapes the method,
        /// so the properties assigned before it are already changed and the later ones are not
        /// read. A caller cannot assume the object is filled all at once or not at all.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            // Reused by every block. It is set to null whenever the table has no entry for a name,
            // so an entry left over from the previous block is never tested against the wrong
            // column.
            JXCLassPropertyAttribute prop;
            // Built once per call from rs, so the presence checks below reflect exactly the
            // columns this record set carries. With a narrower set of columns, more properties are
            // simply skipped rather than failing.
            Hashtable colNames = ModelCommon.ColumnNames(rs);
            // The property table is built from the runtime type on first use and kept for later
            // calls. It must be ready before any lookup below, since every block indexes into it.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());

            // The lookup is by property name, but the presence test uses prop.ColumnName, so an
            // entry can map a property to a differently named column. For example, if the Name
            // entry carries a column name that rs lacks, colNames.ContainsKey fails and Name keeps
            // whatever value it already had.
            prop = table.ContainsKey("Name") ? table["Name"] : null;
            // isAssigned is tested first so that the && short-circuits, and ColumnName is read
            // only after the entry is known to be assigned.
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.Name = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("Sube_Kodu") ? table["Sube_Kodu"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.Sube_Kodu = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("SC_NO") ? table["SC_NO"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.SC_NO = ModelCommon.GetValue(rs, prop);
            // The guarded blocks differ from the rest only in their catch. Any exception from the
            // lookup or from GetValue sets the property to null, and the method moves on to the
            // next column, so one value that cannot be read does not stop the rest of the copy.
            try
            {
                prop = table.ContainsKey("SC_GIRTRH") ? table["SC_GIRTRH"] : null;
                if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                    this.SC_GIRTRH = ModelCommon.GetValue(rs, prop);
            }
            catch
            {
                // Null is assigned even if the property held a value before this call. After a
                // failed read the earlier value is lost, unlike the skipped case where the column
                // is absent and the value survives.
                this.SC_GIRTRH = null;
            }
            try
            {
                prop = table.ContainsKey("VADETRH") ? table["VADETRH"] : null;
                if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                    this.VADETRH = ModelCommon.GetValue(rs, prop);
            }
            catch
            {
                this.VADETRH = null;
            }
            try
            {
                prop = table.ContainsKey("SC_CIKTRH") ? table["SC_CIKTRH"] : null;
                if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                    this.SC_CIKTRH = ModelCommon.GetValue(rs, prop);
            }
            catch
            {
                this.SC_CIKTRH = null;
            }
            try
            {
                prop = table.ContainsKey("SC_ODETRH") ? table["SC_ODETRH"] : null;
                if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                    this.SC_ODETRH = ModelCommon.GetValue(rs, prop);
            }
            catch
            {
                this.SC_ODETRH = null;
            }
            // Back to unguarded reads. An exception here leaves ToJson with SC_GIRTRH through
            // SC_ODETRH already handled and everything from SC_VERENK onward not updated.
            prop = table.ContainsKey("SC_VERENK") ? table["SC_VERENK"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.SC_VERENK = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("SC_ABORCLU") ? table["SC_ABORCLU"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.SC_ABORCLU = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("AS_C") ? table["AS_C"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.AS_C = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("SC_VERILENK") ? table["SC_VERILENK"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.SC_VERILENK = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("SC_VERYCM") ? table["SC_VERYCM"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.SC_VERYCM = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("SC_BANKNO") ? table["SC_BANKNO"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.SC_BANKNO = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("SC_SONDUR") ? table["SC_SONDUR"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.SC_SONDUR = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("SC_YERI") ? table["SC_YERI"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.SC_YERI = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("RAPOR_KODU") ? table["RAPOR_KODU"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.RAPOR_KODU = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("Tutar") ? table["Tutar"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.Tutar = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("KURFARKI") ? table["KURFARKI"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.KURFARKI = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("SC_ALB_NO") ? table["SC_ALB_NO"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.SC_ALB_NO = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("SC_VERB_NO") ? table["SC_VERB_NO"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.SC_VERB_NO = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("YERI") ? table["YERI"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.YERI = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("C_NUMARA") ? table["C_NUMARA"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.C_NUMARA = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("Update_Kodu") ? table["Update_Kodu"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.Update_Kodu = ModelCommon.GetValue(rs, prop);
            // DOVTIP and DOVTUT, like Firmadovtip and Firmadovtut below, are read independently.
            // Nothing checks that both members of a pair are present, so when only one of the two
            // columns is in rs, one property is updated and the other keeps its old value.
            prop = table.ContainsKey("DOVTIP") ? table["DOVTIP"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.DOVTIP = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("DOVTUT") ? table["DOVTUT"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.DOVTUT = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("GIRILDIGIYER") ? table["GIRILDIGIYER"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.GIRILDIGIYER = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("Firmadovtut") ? table["Firmadovtut"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.Firmadovtut = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("Firmadovtip") ? table["Firmadovtip"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.Firmadovtip = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("CEKSERI") ? table["CEKSERI"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.CEKSERI = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("Plasiyer_Kodu") ? table["Plasiyer_Kodu"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.Plasiyer_Kodu = ModelCommon.GetValue(rs, prop);
            // PLASIYER_TARIH is the only guarded read between Plasiyer_Kodu and Yedek10. Making
            // another read tolerant of failure means copying the full try/catch along with its own
            // null reset.
            try
            {
                prop = table.ContainsKey("PLASIYER_TARIH") ? table["PLASIYER_TARIH"] : null;
                if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                    this.PLASIYER_TARIH = ModelCommon.GetValue(rs, prop);
            }
            catch
            {
                this.PLASIYER_TARIH = null;
            }
            prop = table.ContainsKey("RAP_KOD") ? table["RAP_KOD"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.RAP_KOD = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("GIRIS_BORDRO") ? table["GIRIS_BORDRO"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.GIRIS_BORDRO = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("CIKIS_BORDRO") ? table["CIKIS_BORDRO"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.CIKIS_BORDRO = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("Yedek1") ? table["Yedek1"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.Yedek1 = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("Yedek2") ? table["Yedek2"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.Yedek2 = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("Yedek3") ? table["Yedek3"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.Yedek3 = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("Yedek4") ? table["Yedek4"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.Yedek4 = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("Yedek5") ? table["Yedek5"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.Yedek5 = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("Yedek6") ? table["Yedek6"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.Yedek6 = ModelCommon.GetValue(rs, prop);
            // Yedek8 is read before Yedek7. The order of the blocks decides which properties have
            // already been assigned when a later unguarded read throws.
            prop = table.ContainsKey("Yedek8") ? table["Yedek8"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.Yedek8 = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("Yedek7") ? table["Yedek7"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.Yedek7 = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("Yedek9") ? table["Yedek9"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.Yedek9 = ModelCommon.GetValue(rs, prop);
            // Among the numbered Yedek reads, only Yedek10 is guarded. A failure while reading
            // Yedek1 through Yedek9 ends the method instead of nulling that property.
            try
            {
                prop = table.ContainsKey("Yedek10") ? table["Yedek10"] : null;
                if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                    this.Yedek10 = ModelCommon.GetValue(rs, prop);
            }
            catch
            {
                this.Yedek10 = null;
            }
            prop = table.ContainsKey("Proje_Kodu") ? table["Proje_Kodu"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.Proje_Kodu = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("KayitYapanKul") ? table["KayitYapanKul"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.KayitYapanKul = ModelCommon.GetValue(rs, prop);
            // KayitTarihi and DuzeltmeTarihi are guarded, but the KayitYapanKul and
            // DuzeltmeYapanKul reads next to them are not. A bad value in one of those unguarded
            // columns ends the copy, while a bad value in a guarded column only nulls that one
            // property.
            try
            {
                prop = table.ContainsKey("KayitTarihi") ? table["KayitTarihi"] : null;
                if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                    this.KayitTarihi = ModelCommon.GetValue(rs, prop);
            }
            catch
            {
                this.KayitTarihi = null;
            }
            prop = table.ContainsKey("DuzeltmeYapanKul") ? table["DuzeltmeYapanKul"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.DuzeltmeYapanKul = ModelCommon.GetValue(rs, prop);
            try
            {
                prop = table.ContainsKey("DuzeltmeTarihi") ? table["DuzeltmeTarihi"] : null;
                if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                    this.DuzeltmeTarihi = ModelCommon.GetValue(rs, prop);
            }
            catch
            {
                this.DuzeltmeTarihi = null;
            }
            prop = table.ContainsKey("OnayTipi") ? table["OnayTipi"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.OnayTipi = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("OnayNum") ? table["OnayNum"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.OnayNum = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("VONAYNUM") ? table["VONAYNUM"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.VONAYNUM = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("VONAYTIPI") ? table["VONAYTIPI"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.VONAYTIPI = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("KasaKodu") ? table["KasaKodu"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.KasaKodu = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("CEK_SUBE") ? table["CEK_SUBE"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.CEK_SUBE = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("CEK_IL") ? table["CEK_IL"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.CEK_IL = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("CEK_ILCE") ? table["CEK_ILCE"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.CEK_ILCE = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("IBANNO") ? table["IBANNO"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.IBANNO = ModelCommon.GetValue(rs, prop);
            // YEDEK11 is written in capitals, unlike the Yedek keys above, and ACIKLAMA3 below
            // differs in the same way from Aciklama1 and Aciklama2. Each block has to use the key
            // under which its own property appears in the table. A key the table does not contain
            // makes ContainsKey fail, and the read is skipped without any error.
            try
            {
                prop = table.ContainsKey("YEDEK11") ? table["YEDEK11"] : null;
                if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                    this.YEDEK11 = ModelCommon.GetValue(rs, prop);
            }
            catch
            {
                this.YEDEK11 = null;
            }
            prop = table.ContainsKey("Aciklama1") ? table["Aciklama1"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.Aciklama1 = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("Aciklama2") ? table["Aciklama2"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.Aciklama2 = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("ACIKLAMA3") ? table["ACIKLAMA3"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.ACIKLAMA3 = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("TAHSILODENENTUT") ? table["TAHSILODENENTUT"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.TAHSILODENENTUT = ModelCommon.GetValue(rs, prop);
            // The last two reads follow the plain pattern, and nothing runs after them. The method
            // returns with every present, readable column copied and every absent column's
            // property left as it was.
            prop = table.ContainsKey("ASILBORCLUTCKIMLIKNO") ? table["ASILBORCLUTCKIMLIKNO"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.ASILBORCLUTCKIMLIKNO = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("ASILBORCLUVERGI_NUMARASI") ? table["ASILBORCLUVERGI_NUMARASI"] : null;
            if (prop.isAssigned() && colNames.ContainsKey(prop.ColumnName))
                this.ASILBORCLUVERGI_NUMARASI = ModelCommon.GetValue(rs, prop);

        }
	}
}
