/*
 * Converts a producer receipt line between a COM object (MustahsilKalem from NetOpenX50), this
 * JSON model, and database rows read either as NetRS record sets or as DataRow objects.
 * ToJson(MustahsilKalem) copies the data properties other than Meta from the COM object, while
 * ToCom and ToComUpdated push model values back into a COM object passed by reference, skipping
 * anything unset on the model. The two row-based ToJson overloads share the static table cache,
 * which maps each property name to its JXCLassPropertyAttribute and is filled on first use from
 * this class's own attributes. Null properties are left out of the JSON output, so a field the
 * client never sent stays null and is treated as unset on the way back to COM.
 */
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Müstahsil Fiş Kalemleri
    /// </summary>
    [JXCLassAttribute("TBLSTHAR", "STra_FATIRSNO")]
    public class ProducerReceiptLines : IModel
    {
        /// <summary>
        /// Shared by every instance and by both row-based ToJson overloads; it stays null until the
        /// first row conversion, which fills it through ModelCommon.GetClassAllProperty(GetType())
        /// keyed by property name, and it is reused for the rest of the process without being
        /// rebuilt.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Core.Models.DTO.Meta Meta { get; set; }

        /// <summary>
        /// Stok Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("STOK_KODU")]
        public string Stra_Kod { get; set; }

        /// <summary>
        /// Fiş Sıra No 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("FISNO")]
        public string STra_FATIRSNO { get; set; }

        /// <summary>
        /// Miktarı 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("STHAR_GCMIK")]
        public double? STra_GCMIK { get; set; }

        /// <summary>
        /// Miktar2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("STHAR_GCMIK2")]
        public double? STra_GCMIK2 { get; set; }

        /// <summary>
        /// Çevrim
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CEVRIM")]
        public double? CEVRIM { get; set; }

        /// <summary>
        /// Giriş Çıkış Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("STHAR_GCKOD")]
        public string STra_GC { get; set; }

        /// <summary>
        /// Tarih 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("STHAR_TARIH")]
        public DateTime? STra_TAR { get; set; }

        /// <summary>
        /// Net  Fiyatı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("STHAR_NF")]
        public double? STra_NF { get; set; }

        /// <summary>
        /// Brüt Fiyat
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("STHAR_BF")]
        public double? STra_BF { get; set; }

        /// <summary>
        /// Toplam İndirim Tutarı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("STHAR_IAF")]
        public double? STra_IAF { get; set; }

        /// <summary>
        /// KDV Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("STHAR_KDV")]
        public int? STra_KDV { get; set; }

        /// <summary>
        /// Depo Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("DEPO_KODU")]
        public int? DEPO_KODU { get; set; }

        /// <summary>
        /// Açıklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("STHAR_ACIKLAMA")]
        public string STra_ACIK { get; set; }

        /// <summary>
        /// Fiyatı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("STHAR_MALFISK")]
        public double? STra_MALFISK { get; set; }

        /// <summary>
        /// Proje Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("PROJE_KODU")]
        public string ProjeKodu { get; set; }

        /// <summary>
        /// Seri Numarları Ekranındaki Aayrı Seriler
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("")]
        public int? SeriSayisi { get; set; }

        /// <summary>
        /// Ek Alan Neden
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("EKALAN_NEDEN")]
        public string Ekalanneden { get; set; }

        /// <summary>
        /// Ek Acıklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("EKALAN")]
        public string Ekalan { get; set; }

        /// <summary>
        /// Ek Acıklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("EKALAN1")]
        public string Ekalan1 { get; set; }

        /// <summary>
        /// Com dan json a Convert eder
        /// </summary>
        /// <param name="dal"></param>
        public void ToJson(MustahsilKalem dal)
        {
            // Plain copies with no checks: whatever the COM object holds overwrites the model's
            // current values, including values the caller may have set earlier on this instance.
            Stra_Kod = dal.Stra_Kod;
            STra_FATIRSNO = dal.STra_FATIRSNO;
            STra_GCMIK = dal.STra_GCMIK;
            STra_GCMIK2 = dal.STra_GCMIK2;
            CEVRIM = dal.CEVRIM;
            STra_GC = dal.STra_GC;
            // Reading the date from the COM object may throw; catching it here keeps the rest of
            // the conversion going.
            try
            {
                STra_TAR = dal.STra_TAR;
            }
            catch
            {
                // A null date is dropped from the JSON output by NullValueHandling.Ignore, so a
                // failed read shows up to the client as a missing field rather than an error.
                STra_TAR = null;
            }

            STra_NF = dal.STra_NF;
            STra_BF = dal.STra_BF;
            STra_IAF = dal.STra_IAF;
            STra_KDV = dal.STra_KDV;
            DEPO_KODU = dal.DEPO_KODU;
            STra_ACIK = dal.STra_ACIK;
            STra_MALFISK = dal.STra_MALFISK;
            ProjeKodu = dal.ProjeKodu;
            // SeriSayisi is copied outward here, but neither ToCom nor ToComUpdated writes it
            // back, so on the COM side it is read-only through this model.
            SeriSayisi = dal.SeriSayisi;
            Ekalanneden = dal.Ekalanneden;
            Ekalan = dal.Ekalan;
            Ekalan1 = dal.Ekalan1;
        }


        /// <summary>
        /// Json Com a Convert eder
        /// </summary>
        /// <param name="dal"></param>
        public void ToCom(ref MustahsilKalem dal)
        {
            // Writes every model property that carries a value into the COM object and leaves the
            // COM object's own value in place for anything unset; strings go through isAssigned,
            // and value types are written only when non-null.
            if (Stra_Kod.isAssigned())
            {
                dal.Stra_Kod = Stra_Kod;
            }

            if (STra_FATIRSNO.isAssigned())
            {
                dal.STra_FATIRSNO = STra_FATIRSNO;
            }

            // Only null counts as unset for numbers, so an explicit zero is still written:
            // STra_GCMIK = 0 sets dal.STra_GCMIK to 0, while an omitted STra_GCMIK leaves the COM
            // quantity untouched. The cast cannot fail because null was ruled out just before.
            if ((this.STra_GCMIK != null))
            {
                dal.STra_GCMIK = (double)STra_GCMIK;
            }

            if ((this.STra_GCMIK2 != null))
            {
                dal.STra_GCMIK2 = (double)STra_GCMIK2;
            }

            if ((this.CEVRIM != null))
            {
                dal.CEVRIM = (double)CEVRIM;
            }

            if (STra_GC.isAssigned())
            {
                dal.STra_GC = STra_GC;
            }

            if ((this.STra_TAR != null))
            {
                // The date is assigned inside a try so a failing COM assignment does not abort the
                // remaining fields.
                try
                {
                    dal.STra_TAR = (DateTime)STra_TAR;
                }
                catch
                {
                    // On failure the model's own STra_TAR becomes DateTime.MinValue and the COM
                    // object's date stays as it was before this call.
                    STra_TAR = System.DateTime.MinValue;
                }
            }

            // The price fields follow the same null-means-unset rule as the quantities above.
            if ((this.STra_NF != null))
            {
                dal.STra_NF = (double)STra_NF;
            }

            if ((this.STra_BF != null))
            {
                dal.STra_BF = (double)STra_BF;
            }

            if ((this.STra_IAF != null))
            {
                dal.STra_IAF = (double)STra_IAF;
            }

            if ((this.STra_KDV != null))
            {
                // KDV and depot codes are int? on the model and are unwrapped to int only after
                // the null check.
                dal.STra_KDV = (int)STra_KDV;
            }

            if ((this.DEPO_KODU != null))
            {
                dal.DEPO_KODU = (int)DEPO_KODU;
            }

            if (STra_ACIK.isAssigned())
            {
                dal.STra_ACIK = STra_ACIK;
            }

            if ((this.STra_MALFISK != null))
            {
                dal.STra_MALFISK = (double)STra_MALFISK;
            }

            // After this field only the two EKALAN texts are left; SeriSayisi is not written here.
            if (ProjeKodu.isAssigned())
            {
                dal.ProjeKodu = ProjeKodu;
            }

            if (Ekalanneden.isAssigned())
            {
                dal.Ekalanneden = Ekalanneden;
            }

            if (Ekalan.isAssigned())
            {
                dal.Ekalan = Ekalan;
            }

            if (Ekalan1.isAssigned())
            {
                dal.Ekalan1 = Ekalan1;
            }
        }
        /// <summary>
        /// Json Com a Only Changing Convert eder
        /// </summary>
        /// <param name="dal"></param>
        public void ToComUpdated(ref MustahsilKalem dal)
        {

            // Same rules as ToCom, with an extra comparison against the COM object's current
            // value, so an assignment reaches the COM object only when the value actually changes.
            if (Stra_Kod.isAssigned() && Stra_Kod != dal.Stra_Kod)
            {
                dal.Stra_Kod = Stra_Kod;
            }

            if (STra_FATIRSNO.isAssigned() && STra_FATIRSNO != dal.STra_FATIRSNO)
            {
                dal.STra_FATIRSNO = STra_FATIRSNO;
            }

            if ((this.STra_GCMIK != null))
            {
                // Doubles are compared exactly: a model value of 1.0 against a COM value of
                // 1.0000001 counts as a change and is written, while an identical value is
                // skipped.
                if ((double)STra_GCMIK != dal.STra_GCMIK)
                {
                    dal.STra_GCMIK = (double)STra_GCMIK;
                }
            }

            if ((this.STra_GCMIK2 != null))
            {
                if ((double)STra_GCMIK2 != dal.STra_GCMIK2)
                {
                    dal.STra_GCMIK2 = (double)STra_GCMIK2;
                }
            }

            if ((this.CEVRIM != null))
            {
                if ((double)CEVRIM != dal.CEVRIM)
                {
                    dal.CEVRIM = (double)CEVRIM;
                }
            }

            // String comparison with != is by value in C#, so an equal but separately built string
            // is not written again.
            if (STra_GC.isAssigned() && STra_GC != dal.STra_GC)
            {
                dal.STra_GC = STra_GC;
            }

            if ((this.STra_TAR != null))
            {
                try
                {
                    // Both the comparison and the assignment sit inside the try, so a failing read
                    // of dal.STra_TAR is caught as well.
                    if ((DateTime)STra_TAR != dal.STra_TAR)
                    {
                        dal.STra_TAR = (DateTime)STra_TAR;
                    }
                }
                catch
                {
                    // As in ToCom, a failure moves DateTime.MinValue into the model rather than
                    // into the COM object.
                    STra_TAR = System.DateTime.MinValue;
                }
            }

            if ((this.STra_NF != null))
            {
                if ((double)STra_NF != dal.STra_NF)
                {
                    dal.STra_NF = (double)STra_NF;
                }
            }

            if ((this.STra_BF != null))
            {
                if ((double)STra_BF != dal.STra_BF)
                {
                    dal.STra_BF = (double)STra_BF;
                }
            }

            if ((this.STra_IAF != null))
            {
                if ((double)STra_IAF != dal.STra_IAF)
                {
                    dal.STra_IAF = (double)STra_IAF;
                }
            }

            if ((this.STra_KDV != null))
            {
                // Integer codes compare exactly after the null check, so 0 versus an existing 5 is
                // a change and is written.
                if ((int)STra_KDV != dal.STra_KDV)
                {
                    dal.STra_KDV = (int)STra_KDV;
                }
            }

            if ((this.DEPO_KODU != null))
            {
                if ((int)DEPO_KODU != dal.DEPO_KODU)
                {
                    dal.DEPO_KODU = (int)DEPO_KODU;
                }
            }

            if (STra_ACIK.isAssigned() && STra_ACIK != dal.STra_ACIK)
            {
                dal.STra_ACIK = STra_ACIK;
            }

            if ((this.STra_MALFISK != null))
            {
                if ((double)STra_MALFISK != dal.STra_MALFISK)
                {
                    dal.STra_MALFISK = (double)STra_MALFISK;
                }
            }

            if (ProjeKodu.isAssigned() && ProjeKodu != dal.ProjeKodu)
            {
                dal.ProjeKodu = ProjeKodu;
            }

            if (Ekalanneden.isAssigned() && Ekalanneden != dal.Ekalanneden)
            {
                dal.Ekalanneden = Ekalanneden;
            }

            if (Ekalan.isAssigned() && Ekalan != dal.Ekalan)
            {
                dal.Ekalan = Ekalan;
            }

            if (Ekalan1.isAssigned() && Ekalan1 != dal.Ekalan1)
            {
                dal.Ekalan1 = Ekalan1;
            }
        }

        /// <summary>
        /// Comdaan json a Convert eder
        /// </summary>
        /// <param name="rs"></param>
        public void ToJson(NetRS rs)
        {
            // Fills the model from the current row of a NetRS record set; a property is read only
            // when it has an entry in table and its attribute's ColumnName appears among the
            // record set's columns, and otherwise it keeps its previous value.
            JXCLassPropertyAttribute at = null;
            // columns is checked with ContainsKey, so it acts as a lookup by column name for the
            // whole method rather than being searched for each property.
            var columns = ModelCommon.ColumnNames(rs);
            // Lazy one-time fill of the shared cache; later calls of either row-based overload
            // skip this branch.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }


            // The pattern repeats per property: fetch the attribute or null, then require both the
            // attribute and a matching column. For example, a record set without the STHAR_GCMIK2
            // column leaves STra_GCMIK2 unchanged instead of clearing it.
            at = table.ContainsKey("Stra_Kod") ? table["Stra_Kod"] : null;
            if (at.isAssigned())
            {
                if (columns.ContainsKey(at.ColumnName))
                {
                    // ModelCommon.GetValue reads the column named by the attribute from the record
                    // set, and the result is assigned directly to the property.
                    Stra_Kod = ModelCommon.GetValue(rs, at);
                }
            }


            at = table.ContainsKey("STra_FATIRSNO") ? table["STra_FATIRSNO"] : null;
            if (at.isAssigned())
            {
                if (columns.ContainsKey(at.ColumnName))
                {
                    STra_FATIRSNO = ModelCommon.GetValue(rs, at);
                }
            }


            at = table.ContainsKey("STra_GCMIK") ? table["STra_GCMIK"] : null;
            if (at.isAssigned())
            {
                if (columns.ContainsKey(at.ColumnName))
                {
                    STra_GCMIK = ModelCommon.GetValue(rs, at);
                }
            }


            at = table.ContainsKey("STra_GCMIK2") ? table["STra_GCMIK2"] : null;
            if (at.isAssigned())
            {
                if (columns.ContainsKey(at.ColumnName))
                {
                    STra_GCMIK2 = ModelCommon.GetValue(rs, at);
                }
            }


            at = table.ContainsKey("CEVRIM") ? table["CEVRIM"] : null;
            if (at.isAssigned())
            {
                if (columns.ContainsKey(at.ColumnName))
                {
                    CEVRIM = ModelCommon.GetValue(rs, at);
                }
            }


            at = table.ContainsKey("STra_GC") ? table["STra_GC"] : null;
            if (at.isAssigned())
            {
                if (columns.ContainsKey(at.ColumnName))
                {
                    STra_GC = ModelCommon.GetValue(rs, at);
                }
            }


            // The try wraps the lookup as well as the read, so any exception while producing the
            // date leaves STra_TAR null and lets the remaining columns still be read.
            try
            {
                at = table.ContainsKey("STra_TAR") ? table["STra_TAR"] : null;
                if (at.isAssigned())
                {
                    if (columns.ContainsKey(at.ColumnName))
                    {
                        STra_TAR = ModelCommon.GetValue(rs, at);
                    }
                }
            }
            catch
            {
                STra_TAR = null;
            }


            at = table.ContainsKey("STra_NF") ? table["STra_NF"] : null;
            if (at.isAssigned())
            {
                if (columns.ContainsKey(at.ColumnName))
                {
                    STra_NF = ModelCommon.GetValue(rs, at);
                }
            }


            at = table.ContainsKey("STra_BF") ? table["STra_BF"] : null;
            if (at.isAssigned())
            {
                if (columns.ContainsKey(at.ColumnName))
                {
                    STra_BF = ModelCommon.GetValue(rs, at);
                }
            }


            at = table.ContainsKey("STra_IAF") ? table["STra_IAF"] : null;
            if (at.isAssigned())
            {
                if (columns.ContainsKey(at.ColumnName))
                {
                    STra_IAF = ModelCommon.GetValue(rs, at);
                }
            }


            // The result of ModelCommon.GetValue goes into the int? property without an explicit
            // cast, as it does for the string, double? and DateTime? properties.
            at = table.ContainsKey("STra_KDV") ? table["STra_KDV"] : null;
            if (at.isAssigned())
            {
                if (columns.ContainsKey(at.ColumnName))
                {
                    STra_KDV = ModelCommon.GetValue(rs, at);
                }
            }


            at = table.ContainsKey("DEPO_KODU") ? table["DEPO_KODU"] : null;
            if (at.isAssigned())
            {
                if (columns.ContainsKey(at.ColumnName))
                {
                    DEPO_KODU = ModelCommon.GetValue(rs, at);
                }
            }


            at = table.ContainsKey("STra_ACIK") ? table["STra_ACIK"] : null;
            if (at.isAssigned())
            {
                if (columns.ContainsKey(at.ColumnName))
                {
                    STra_ACIK = ModelCommon.GetValue(rs, at);
                }
            }


            at = table.ContainsKey("STra_MALFISK") ? table["STra_MALFISK"] : null;
            if (at.isAssigned())
            {
                if (columns.ContainsKey(at.ColumnName))
                {
                    STra_MALFISK = ModelCommon.GetValue(rs, at);
                }
            }


            at = table.ContainsKey("ProjeKodu") ? table["ProjeKodu"] : null;
            if (at.isAssigned())
            {
                if (columns.ContainsKey(at.ColumnName))
                {
                    ProjeKodu = ModelCommon.GetValue(rs, at);
                }
            }


            // SeriSayisi is read here even though ToCom never sends it back, so it travels only
            // from the database toward JSON.
            at = table.ContainsKey("SeriSayisi") ? table["SeriSayisi"] : null;
            if (at.isAssigned())
            {
                if (columns.ContainsKey(at.ColumnName))
                {
                    SeriSayisi = ModelCommon.GetValue(rs, at);
                }
            }


            at = table.ContainsKey("Ekalanneden") ? table["Ekalanneden"] : null;
            if (at.isAssigned())
            {
                if (columns.ContainsKey(at.ColumnName))
                {
                    Ekalanneden = ModelCommon.GetValue(rs, at);
                }
            }


            at = table.ContainsKey("Ekalan") ? table["Ekalan"] : null;
            if (at.isAssigned())
            {
                if (columns.ContainsKey(at.ColumnName))
                {
                    Ekalan = ModelCommon.GetValue(rs, at);
                }
            }


            // The last mapped property; Meta has no mapping and is never filled by this method.
            at = table.ContainsKey("Ekalan1") ? table["Ekalan1"] : null;
            if (at.isAssigned())
            {
                if (columns.ContainsKey(at.ColumnName))
                {
                    Ekalan1 = ModelCommon.GetValue(rs, at);
                }
            }
        }

        /// <summary>
        /// Databen Ciekan tabloya cevirme işlemleridir
        /// </summary>
        /// <param name="rs"></param>
        public void ToJson(DataRow rs)
        {
            // Fills the model from a DataRow. Unlike the NetRS overload there is no
            // column-existence check, so every property found in table is passed to
            // ModelCommon.GetValue, and what happens for a column the row lacks depends on that
            // helper.
            if (table.isNotAssigned())
            {
                // Uses the same lazily built cache as the NetRS overload, so whichever overload
                // runs first builds it.
                table = ModelCommon.GetClassAllProperty(GetType());
            }

            // Only property names present in table are read; any property without an entry keeps
            // its current value.
            if (table.ContainsKey("Stra_Kod"))
            {
                Stra_Kod = ModelCommon.GetValue(rs, table["Stra_Kod"]);
            }


            if (table.ContainsKey("STra_FATIRSNO"))
            {
                STra_FATIRSNO = ModelCommon.GetValue(rs, table["STra_FATIRSNO"]);
            }


            if (table.ContainsKey("STra_GCMIK"))
            {
                STra_GCMIK = ModelCommon.GetValue(rs, table["STra_GCMIK"]);
            }


            if (table.ContainsKey("STra_GCMIK2"))
            {
                STra_GCMIK2 = ModelCommon.GetValue(rs, table["STra_GCMIK2"]);
            }


            if (table.ContainsKey("CEVRIM"))
            {
                CEVRIM = ModelCommon.GetValue(rs, table["CEVRIM"]);
            }


            if (table.ContainsKey("STra_GC"))
            {
                STra_GC = ModelCommon.GetValue(rs, table["STra_GC"]);
            }


            // Only the date read is guarded; an exception from any other GetValue call here leaves
            // the method and stops the conversion at that property.
            try
            {
                if (table.ContainsKey("STra_TAR"))
                {
                    STra_TAR = ModelCommon.GetValue(rs, table["STra_TAR"]);
                }
            }
            catch
            {
                // A failed date read leaves STra_TAR null, so it is omitted when the model is
                // serialized.
                STra_TAR = null;
            }


            if (table.ContainsKey("STra_NF"))
            {
                STra_NF = ModelCommon.GetValue(rs, table["STra_NF"]);
            }


            if (table.ContainsKey("STra_BF"))
            {
                STra_BF = ModelCommon.GetValue(rs, table["STra_BF"]);
            }


            if (table.ContainsKey("STra_IAF"))
            {
                STra_IAF = ModelCommon.GetValue(rs, table["STra_IAF"]);
            }


            if (table.ContainsKey("STra_KDV"))
            {
                STra_KDV = ModelCommon.GetValue(rs, table["STra_KDV"]);
            }


            if (table.ContainsKey("DEPO_KODU"))
            {
                DEPO_KODU = ModelCommon.GetValue(rs, table["DEPO_KODU"]);
            }


            if (table.ContainsKey("STra_ACIK"))
            {
                STra_ACIK = ModelCommon.GetValue(rs, table["STra_ACIK"]);
            }


            if (table.ContainsKey("STra_MALFISK"))
            {
                STra_MALFISK = ModelCommon.GetValue(rs, table["STra_MALFISK"]);
            }


            if (table.ContainsKey("ProjeKodu"))
            {
                ProjeKodu = ModelCommon.GetValue(rs, table["ProjeKodu"]);
            }


            if (table.ContainsKey("SeriSayisi"))
            {
                // SeriSayisi is filled here like the other properties, so DataRow input can supply
                // it even though it never goes back to the COM object.
                SeriSayisi = ModelCommon.GetValue(rs, table["SeriSayisi"]);
            }


            if (table.ContainsKey("Ekalanneden"))
            {
                Ekalanneden = ModelCommon.GetValue(rs, table["Ekalanneden"]);
            }


            if (table.ContainsKey("Ekalan"))
            {
                Ekalan = ModelCommon.GetValue(rs, table["Ekalan"]);
            }


            if (table.ContainsKey("Ekalan1"))
            {
                // Meta is not mapped in this overload either and keeps whatever value it had
                // before.
                Ekalan1 = ModelCommon.GetValue(rs, table["Ekalan1"]);
            }
        }
    }
}
