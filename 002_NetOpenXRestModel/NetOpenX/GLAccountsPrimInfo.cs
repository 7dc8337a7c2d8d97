/*
 * Holds one record as a set of nullable properties, each tagged with a column name, and moves
 * values between it, JSON, a NetOpenX50.MuplanTemelBilgi object, a NetOpenX50.NetRS result set and
 * a DataRow. ToJson(MuplanTemelBilgi) pulls every value in. ToCom and ToComUpdated push values
 * back out: they write only the values that are set, and ToComUpdated also skips values that
 * already match. The two row-reading ToJson overloads look properties up by name in a static map
 * that GetClassAllProperty builds once on this type, and every instance shares that map, so the
 * first such call on any instance fills it. Null properties are left out of the JSON output, so a
 * partly filled instance carries only the values it has.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using System.Collections.Generic;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;
using System.Data;


namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Class-level mapping data for the JXCLass attribute; the second argument, Hesap_Kodu, is the
    /// name of a property declared below.
    /// </summary>
    [JXCLass("TBLMUPLAN", "Hesap_Kodu")]//MUHASEBE PLANI
    public class GLAccountsPrimInfo : IModel
    {


        /// <summary>
        /// Property map shared by all instances, keyed by property name (for example "Hs_Adi").
        /// Each entry is the column attribute whose ColumnName the NetRS reader checks. It starts
        /// null and is filled on the first call to ToJson(NetRS) or ToJson(DataRow).
        /// ToJson(MuplanTemelBilgi), ToCom and ToComUpdated never use it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table = null;
        /// <summary>
        /// Left out of the JSON when null; none of the conversion methods here set or read it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Handle, Name and Kernel are never written to JSON. Of the three, only Name is filled by
        /// the readers below, and no method here copies any of them back into a MuplanTemelBilgi.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }
        [JsonIgnore]
        public string Name { get; set; }
        [JsonIgnore]
        public JKernel Kernel { get; set; }
        /// <summary>
        /// Every mapped property below is nullable and skipped in JSON when null. Null therefore
        /// means "no value" both in output and for ToCom, which writes only non-null values back.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SUBE_KODU")]
        public int? Sube_Kodu
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ISLETME_KODU")]
        public int? ISLETME_KODU
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("HESAP_KODU")]
        public string Hesap_Kodu
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("AGM")]
        public string Agm
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("HS_ADI")]
        public string Hs_Adi
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("HS_YD_ADI")]
        public string Hs_Yd_Adi
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("HS_GRKOD")]
        public string Hs_Grkod
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OLCU_BIRIM")]
        public string Olcu_Birim
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("HS_BLKZ")]
        public string Hs_Blkz
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CALIS_TIP")]
        public string Calis_Tip
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CALIS_BAG")]
        public string Calis_Bag
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOVIZLIMI")]
        public string DOVIZLIMI
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOVIZ_TIPI")]
        public int? DOVIZ_TIPI
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("HESAPLAMATURU")]
        public string Hesaplamaturu
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOVIZKONTROL")]
        public string Dovizkontrol
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("UPDATE_KODU")]
        public string Update_Kodu
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("REFKODLU_CALIS")]
        public string RefKodlu_Calis
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK1")]
        public string Yedek1
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK2")]
        public string Yedek2
        { get; set; }
        /// <summary>
        /// Yedek3 and Yedek4 are the only double-valued properties; ToComUpdated compares them with
        /// exact inequality, so any difference, however small, causes a write.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK3")]
        public double? Yedek3
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK4")]
        public double? Yedek4
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK5")]
        public string Yedek5
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK6")]
        public string Yedek6
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK7")]
        public int? Yedek7
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK8")]
        public int? Yedek8
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK9")]
        public int? Yedek9
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITYAPANKUL")]
        public string KayitYapanKul
        { get; set; }
        /// <summary>
        /// KayitTarihi and DuzeltmeTarihi are the only date properties, and every conversion method
        /// below wraps their transfer in try/catch, unlike the other properties.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITTARIHI")]
        public DateTime? KayitTarihi
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DUZELTMEYAPANKUL")]
        public string DuzeltmeYapanKul
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DUZELTMETARIHI")]
        public DateTime? DuzeltmeTarihi
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYTIPI")]
        public string OnayTipi
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYNUM")]
        public int? OnayNum
        { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ENF_FARK_HESKOD")]
        public string Enf_Fark_HesKod
        { get; set; }

        /// <summary>
        /// Copies every mapped value plus Name from dal into this object, replacing whatever was
        /// there. Meta, Handle and Kernel are not touched. A failing read of a date property does
        /// not abort the copy: that date becomes null and the properties after it are still copied.
        /// </summary>
        public void ToJson(NetOpenX50.MuplanTemelBilgi dal)
        {
            // Name comes from dal even though it has no column attribute and is excluded from
            // JSON.
            Name = dal.Name;
            Sube_Kodu = dal.Sube_Kodu;
            ISLETME_KODU = dal.ISLETME_KODU;
            Hesap_Kodu = dal.Hesap_Kodu;
            Agm = dal.Agm;
            Hs_Adi = dal.Hs_Adi;
            Hs_Yd_Adi = dal.Hs_Yd_Adi;
            Hs_Grkod = dal.Hs_Grkod;
            Olcu_Birim = dal.Olcu_Birim;
            Hs_Blkz = dal.Hs_Blkz;
            Calis_Tip = dal.Calis_Tip;
            Calis_Bag = dal.Calis_Bag;
            DOVIZLIMI = dal.DOVIZLIMI;
            DOVIZ_TIPI = dal.DOVIZ_TIPI;
            Hesaplamaturu = dal.Hesaplamaturu;
            Dovizkontrol = dal.Dovizkontrol;
            Update_Kodu = dal.Update_Kodu;
            RefKodlu_Calis = dal.RefKodlu_Calis;
            Yedek1 = dal.Yedek1;
            Yedek2 = dal.Yedek2;
            Yedek3 = dal.Yedek3;
            Yedek4 = dal.Yedek4;
            Yedek5 = dal.Yedek5;
            Yedek6 = dal.Yedek6;
            Yedek7 = dal.Yedek7;
            Yedek8 = dal.Yedek8;
            Yedek9 = dal.Yedek9;
            KayitYapanKul = dal.KayitYapanKul;
            // Any exception from reading the date out of dal is swallowed and KayitTarihi becomes
            // null, so the properties after it are still copied.
            try
            {
                KayitTarihi = dal.KayitTarihi;
            }
            catch
            {
                KayitTarihi = null;
            }
            DuzeltmeYapanKul = dal.DuzeltmeYapanKul;
            // Same guard as KayitTarihi above: a throw leaves DuzeltmeTarihi null.
            try
            {
                DuzeltmeTarihi = dal.DuzeltmeTarihi;
            }
            catch
            {
                DuzeltmeTarihi = null;
            }
            OnayTipi = dal.OnayTipi;
            OnayNum = dal.OnayNum;
            Enf_Fark_HesKod = dal.Enf_Fark_HesKod;
        }

        /// <summary>
        /// Writes into dal only the properties that hold a value: nullable value types when
        /// HasValue is true, and strings when isAssigned() reports them set. Anything unset leaves
        /// dal's current value in place, so an instance with only Hs_Adi set changes just that
        /// field of dal. Name, Meta, Handle and Kernel are not written.
        /// </summary>
        public void ToCom(ref NetOpenX50.MuplanTemelBilgi dal)
        {
            // Example: Sube_Kodu = 3 writes 3 to dal; Sube_Kodu = null skips the write, even if
            // dal holds a different value.
            if (Sube_Kodu.HasValue)
            {
                dal.Sube_Kodu = Sube_Kodu.Value;
            }
            if (ISLETME_KODU.HasValue)
            {
                dal.ISLETME_KODU = ISLETME_KODU.Value;
            }
            // For strings the test is the isAssigned() extension rather than a plain null check;
            // what that extension counts as assigned decides whether dal's value is kept.
            if (Hesap_Kodu.isAssigned())
            {
                dal.Hesap_Kodu = Hesap_Kodu;
            }
            if (Agm.isAssigned())
            {
                dal.Agm = Agm;
            }
            if (Hs_Adi.isAssigned())
            {
                dal.Hs_Adi = Hs_Adi;
            }
            if (Hs_Yd_Adi.isAssigned())
            {
                dal.Hs_Yd_Adi = Hs_Yd_Adi;
            }
            if (Hs_Grkod.isAssigned())
            {
                dal.Hs_Grkod = Hs_Grkod;
            }
            if (Olcu_Birim.isAssigned())
            {
                dal.Olcu_Birim = Olcu_Birim;
            }
            if (Hs_Blkz.isAssigned())
            {
                dal.Hs_Blkz = Hs_Blkz;
            }
            if (Calis_Tip.isAssigned())
            {
                dal.Calis_Tip = Calis_Tip;
            }
            if (Calis_Bag.isAssigned())
            {
                dal.Calis_Bag = Calis_Bag;
            }
            if (DOVIZLIMI.isAssigned())
            {
                dal.DOVIZLIMI = DOVIZLIMI;
            }
            if (DOVIZ_TIPI.HasValue)
            {
                dal.DOVIZ_TIPI = DOVIZ_TIPI.Value;
            }
            if (Hesaplamaturu.isAssigned())
            {
                dal.Hesaplamaturu = Hesaplamaturu;
            }
            if (Dovizkontrol.isAssigned())
            {
                dal.Dovizkontrol = Dovizkontrol;
            }
            if (Update_Kodu.isAssigned())
            {
                dal.Update_Kodu = Update_Kodu;
            }
            if (RefKodlu_Calis.isAssigned())
            {
                dal.RefKodlu_Calis = RefKodlu_Calis;
            }
            if (Yedek1.isAssigned())
            {
                dal.Yedek1 = Yedek1;
            }
            if (Yedek2.isAssigned())
            {
                dal.Yedek2 = Yedek2;
            }
            if (Yedek3.HasValue)
            {
                dal.Yedek3 = Yedek3.Value;
            }
            if (Yedek4.HasValue)
            {
                dal.Yedek4 = Yedek4.Value;
            }
            if (Yedek5.isAssigned())
            {
                dal.Yedek5 = Yedek5;
            }
            if (Yedek6.isAssigned())
            {
                dal.Yedek6 = Yedek6;
            }
            if (Yedek7.HasValue)
            {
                dal.Yedek7 = Yedek7.Value;
            }
            if (Yedek8.HasValue)
            {
                dal.Yedek8 = Yedek8.Value;
            }
            if (Yedek9.HasValue)
            {
                dal.Yedek9 = Yedek9.Value;
            }
            if (KayitYapanKul.isAssigned())
            {
                dal.KayitYapanKul = KayitYapanKul;
            }
            // Only reached when a date is present. If dal rejects the value, the exception is
            // swallowed and the catch sets this object's own KayitTarihi to DateTime.MinValue.
            // Nothing further is written to dal for this property, and the remaining properties
            // are still processed.
            if (KayitTarihi.HasValue)
            {
                try
                {
                    dal.KayitTarihi = KayitTarihi.Value;
                }
                catch
                {
                    KayitTarihi = DateTime.MinValue;
                }
            }
            if (DuzeltmeYapanKul.isAssigned())
            {
                dal.DuzeltmeYapanKul = DuzeltmeYapanKul;
            }
            // Handled the same way as KayitTarihi above, including the fallback to
            // DateTime.MinValue on this object.
            if (DuzeltmeTarihi.HasValue)
            {
                try
                {
                    dal.DuzeltmeTarihi = DuzeltmeTarihi.Value;
                }
                catch
                {
                    DuzeltmeTarihi = DateTime.MinValue;
                }
            }
            if (OnayTipi.isAssigned())
            {
                dal.OnayTipi = OnayTipi;
            }
            if (OnayNum.HasValue)
            {
                dal.OnayNum = OnayNum.Value;
            }
            if (Enf_Fark_HesKod.isAssigned())
            {
                dal.Enf_Fark_HesKod = Enf_Fark_HesKod;
            }
        }

        /// <summary>
        /// Uses the same selection as ToCom, but writes each value only when it differs from what
        /// dal currently holds, so properties that already match get no assignment at all. Each
        /// comparison reads dal's property, so the result depends on dal already being loaded with
        /// the values to compare against.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.MuplanTemelBilgi dal)
        {
            // Example: Sube_Kodu = 5 against dal.Sube_Kodu = 5 writes nothing; against 7 it writes
            // 5. A null Sube_Kodu still never writes.
            if (Sube_Kodu.HasValue && Sube_Kodu.Value != dal.Sube_Kodu)
            {
                dal.Sube_Kodu = Sube_Kodu.Value;
            }
            if (ISLETME_KODU.HasValue && ISLETME_KODU.Value != dal.ISLETME_KODU)
            {
                dal.ISLETME_KODU = ISLETME_KODU.Value;
            }
            // String != is an ordinal, case-sensitive comparison, so "abc" against "ABC" counts as
            // a change and is written.
            if (Hesap_Kodu.isAssigned() && Hesap_Kodu != dal.Hesap_Kodu)
            {
                dal.Hesap_Kodu = Hesap_Kodu;
            }
            if (Agm.isAssigned() && Agm != dal.Agm)
            {
                dal.Agm = Agm;
            }
            if (Hs_Adi.isAssigned() && Hs_Adi != dal.Hs_Adi)
            {
                dal.Hs_Adi = Hs_Adi;
            }
            if (Hs_Yd_Adi.isAssigned() && Hs_Yd_Adi != dal.Hs_Yd_Adi)
            {
                dal.Hs_Yd_Adi = Hs_Yd_Adi;
            }
            if (Hs_Grkod.isAssigned() && Hs_Grkod != dal.Hs_Grkod)
            {
                dal.Hs_Grkod = Hs_Grkod;
            }
            if (Olcu_Birim.isAssigned() && Olcu_Birim != dal.Olcu_Birim)
            {
                dal.Olcu_Birim = Olcu_Birim;
            }
            if (Hs_Blkz.isAssigned() && Hs_Blkz != dal.Hs_Blkz)
            {
                dal.Hs_Blkz = Hs_Blkz;
            }
            if (Calis_Tip.isAssigned() && Calis_Tip != dal.Calis_Tip)
            {
                dal.Calis_Tip = Calis_Tip;
            }
            if (Calis_Bag.isAssigned() && Calis_Bag != dal.Calis_Bag)
            {
                dal.Calis_Bag = Calis_Bag;
            }
            if (DOVIZLIMI.isAssigned() && DOVIZLIMI != dal.DOVIZLIMI)
            {
                dal.DOVIZLIMI = DOVIZLIMI;
            }
            if (DOVIZ_TIPI.HasValue && DOVIZ_TIPI.Value != dal.DOVIZ_TIPI)
            {
                dal.DOVIZ_TIPI = DOVIZ_TIPI.Value;
            }
            if (Hesaplamaturu.isAssigned() && Hesaplamaturu != dal.Hesaplamaturu)
            {
                dal.Hesaplamaturu = Hesaplamaturu;
            }
            if (Dovizkontrol.isAssigned() && Dovizkontrol != dal.Dovizkontrol)
            {
                dal.Dovizkontrol = Dovizkontrol;
            }
            if (Update_Kodu.isAssigned() && Update_Kodu != dal.Update_Kodu)
            {
                dal.Update_Kodu = Update_Kodu;
            }
            if (RefKodlu_Calis.isAssigned() && RefKodlu_Calis != dal.RefKodlu_Calis)
            {
                dal.RefKodlu_Calis = RefKodlu_Calis;
            }
            if (Yedek1.isAssigned() && Yedek1 != dal.Yedek1)
            {
                dal.Yedek1 = Yedek1;
            }
            if (Yedek2.isAssigned() && Yedek2 != dal.Yedek2)
            {
                dal.Yedek2 = Yedek2;
            }
            // Example: 1.5 against dal.Yedek3 = 1.5 skips the write; 1.5000001 writes.
            if (Yedek3.HasValue && Yedek3.Value != dal.Yedek3)
            {
                dal.Yedek3 = Yedek3.Value;
            }
            if (Yedek4.HasValue && Yedek4.Value != dal.Yedek4)
            {
                dal.Yedek4 = Yedek4.Value;
            }
            if (Yedek5.isAssigned() && Yedek5 != dal.Yedek5)
            {
                dal.Yedek5 = Yedek5;
            }
            if (Yedek6.isAssigned() && Yedek6 != dal.Yedek6)
            {
                dal.Yedek6 = Yedek6;
            }
            if (Yedek7.HasValue && Yedek7.Value != dal.Yedek7)
            {
                dal.Yedek7 = Yedek7.Value;
            }
            if (Yedek8.HasValue && Yedek8.Value != dal.Yedek8)
            {
                dal.Yedek8 = Yedek8.Value;
            }
            if (Yedek9.HasValue && Yedek9.Value != dal.Yedek9)
            {
                dal.Yedek9 = Yedek9.Value;
            }
            if (KayitYapanKul.isAssigned() && KayitYapanKul != dal.KayitYapanKul)
            {
                dal.KayitYapanKul = KayitYapanKul;
            }
            // Both the read of dal.KayitTarihi for the comparison and the write sit inside the
            // try, so a throw from either is swallowed. The catch then sets this object's
            // KayitTarihi to DateTime.MinValue and does not write to dal.
            if (KayitTarihi.HasValue)
            {
                try
                {
                    // DateTime equality compares ticks and ignores Kind, so the same tick count in
                    // local and UTC form counts as equal and is not written.
                    if (KayitTarihi.Value != dal.KayitTarihi)
                    {
                        dal.KayitTarihi = KayitTarihi.Value;
                    }
                }
                catch
                {
                    KayitTarihi = DateTime.MinValue;
                }
            }
            if (DuzeltmeYapanKul.isAssigned() && DuzeltmeYapanKul != dal.DuzeltmeYapanKul)
            {
                dal.DuzeltmeYapanKul = DuzeltmeYapanKul;
            }
            // Same guarded compare-and-write as KayitTarihi above.
            if (DuzeltmeTarihi.HasValue)
            {
                try
                {
                    if (DuzeltmeTarihi.Value != dal.DuzeltmeTarihi)
                    {
                        dal.DuzeltmeTarihi = DuzeltmeTarihi.Value;
                    }
                }
                catch
                {
                    DuzeltmeTarihi = DateTime.MinValue;
                }
            }
            if (OnayTipi.isAssigned() && OnayTipi != dal.OnayTipi)
            {
                dal.OnayTipi = OnayTipi;
            }
            if (OnayNum.HasValue && OnayNum.Value != dal.OnayNum)
            {
                dal.OnayNum = OnayNum.Value;
            }
            // Last property. As with the others, a null or unassigned Enf_Fark_HesKod leaves dal
            // unchanged.
            if (Enf_Fark_HesKod.isAssigned() && Enf_Fark_HesKod != dal.Enf_Fark_HesKod)
            {
                dal.Enf_Fark_HesKod = Enf_Fark_HesKod;
            }
        }

        /// <summary>
        /// Fills this object from the current row of a NetRS result set. For each property it looks
        /// up the mapping in table by property name, and it reads the value only when the result
        /// set has a column named by that mapping's ColumnName. Properties whose column is missing
        /// keep whatever value they had, so a query that selects a few columns fills only those.
        /// Name is filled only if table has an entry for it.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute attr = null;
            // Column names are fetched once per call and reused for every presence check below.
            Hashtable colNames = rs.ColumnNames();
            // Built on the first call to either row reader and kept in the static field
            // afterwards.
            if (table.isNotAssigned())
            {
                table = this.GetType().GetClassAllProperty();
            }
            // A missing key yields a null attr, which the isAssigned() test below uses to skip the
            // property before ColumnName is read.
            attr = table.ContainsKey("Name") ? table["Name"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                // Whatever rs.GetValue returns is taken on as this property's type at the
                // assignment. Only the two date reads below are guarded, so a throw on any other
                // property stops the rest of the row from being read.
                Name = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Sube_Kodu") ? table["Sube_Kodu"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Sube_Kodu = rs.GetValue(attr);
            }
            attr = table.ContainsKey("ISLETME_KODU") ? table["ISLETME_KODU"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                ISLETME_KODU = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Hesap_Kodu") ? table["Hesap_Kodu"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Hesap_Kodu = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Agm") ? table["Agm"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Agm = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Hs_Adi") ? table["Hs_Adi"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Hs_Adi = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Hs_Yd_Adi") ? table["Hs_Yd_Adi"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Hs_Yd_Adi = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Hs_Grkod") ? table["Hs_Grkod"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Hs_Grkod = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Olcu_Birim") ? table["Olcu_Birim"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Olcu_Birim = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Hs_Blkz") ? table["Hs_Blkz"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Hs_Blkz = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Calis_Tip") ? table["Calis_Tip"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Calis_Tip = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Calis_Bag") ? table["Calis_Bag"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Calis_Bag = rs.GetValue(attr);
            }
            attr = table.ContainsKey("DOVIZLIMI") ? table["DOVIZLIMI"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                DOVIZLIMI = rs.GetValue(attr);
            }
            attr = table.ContainsKey("DOVIZ_TIPI") ? table["DOVIZ_TIPI"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                // Numeric properties such as DOVIZ_TIPI take the same GetValue call as the string
                // ones. If this assignment throws, nothing after it in the row is read.
                DOVIZ_TIPI = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Hesaplamaturu") ? table["Hesaplamaturu"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Hesaplamaturu = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Dovizkontrol") ? table["Dovizkontrol"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Dovizkontrol = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Update_Kodu") ? table["Update_Kodu"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Update_Kodu = rs.GetValue(attr);
            }
            attr = table.ContainsKey("RefKodlu_Calis") ? table["RefKodlu_Calis"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                RefKodlu_Calis = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Yedek1") ? table["Yedek1"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Yedek1 = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Yedek2") ? table["Yedek2"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Yedek2 = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Yedek3") ? table["Yedek3"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Yedek3 = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Yedek4") ? table["Yedek4"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Yedek4 = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Yedek5") ? table["Yedek5"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Yedek5 = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Yedek6") ? table["Yedek6"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Yedek6 = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Yedek7") ? table["Yedek7"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Yedek7 = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Yedek8") ? table["Yedek8"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Yedek8 = rs.GetValue(attr);
            }
            attr = table.ContainsKey("Yedek9") ? table["Yedek9"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Yedek9 = rs.GetValue(attr);
            }
            attr = table.ContainsKey("KayitYapanKul") ? table["KayitYapanKul"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                KayitYapanKul = rs.GetValue(attr);
            }
            // The lookup and the read are both inside the try, so any exception sets KayitTarihi
            // to null. This replaces a value held earlier, whereas a missing column keeps it.
            try
            {
                attr = table.ContainsKey("KayitTarihi") ? table["KayitTarihi"] : null;
                if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
                {
                    KayitTarihi = rs.GetValue(attr);
                }
            }
            catch
            {
                KayitTarihi = null;
            }
            attr = table.ContainsKey("DuzeltmeYapanKul") ? table["DuzeltmeYapanKul"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                DuzeltmeYapanKul = rs.GetValue(attr);
            }
            // Same guard for DuzeltmeTarihi: a failure clears it to null.
            try
            {
                attr = table.ContainsKey("DuzeltmeTarihi") ? table["DuzeltmeTarihi"] : null;
                if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
                {
                    DuzeltmeTarihi = rs.GetValue(attr);
                }
            }
            catch
            {
                DuzeltmeTarihi = null;
            }
            attr = table.ContainsKey("OnayTipi") ? table["OnayTipi"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                OnayTipi = rs.GetValue(attr);
            }
            attr = table.ContainsKey("OnayNum") ? table["OnayNum"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                OnayNum = rs.GetValue(attr);
            }
            // Last column-checked property; each check is independent of the others, so only this
            // property's own column decides whether it is read.
            attr = table.ContainsKey("Enf_Fark_HesKod") ? table["Enf_Fark_HesKod"] : null;
            if (attr.isAssigned() && colNames.ContainsKey(attr.ColumnName))
            {
                Enf_Fark_HesKod = rs.GetValue(attr);
            }
        }

        /// <summary>
        /// Fills this object from a DataRow using the same shared table. Unlike the NetRS version,
        /// there is no check that the row has each column: every property with an entry in table is
        /// read through rs.GetValue, and what happens for an absent column depends on that call.
        /// Only the date reads are wrapped in try/catch.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Shares the map with ToJson(NetRS); whichever reader runs first builds it.
            if (table.isNotAssigned())
            {
                table = this.GetType().GetClassAllProperty();
            }
            // Each key is checked in table first, so a property without a mapping is skipped
            // instead of throwing KeyNotFoundException from the dictionary indexer.
            if (table.ContainsKey("Name"))
            {
                // Name is read only when table has an entry for it, since it carries no column
                // attribute of its own.
                Name = rs.GetValue(table["Name"]);
            }
            if (table.ContainsKey("Sube_Kodu"))
            {
                Sube_Kodu = rs.GetValue(table["Sube_Kodu"]);
            }
            if (table.ContainsKey("ISLETME_KODU"))
            {
                ISLETME_KODU = rs.GetValue(table["ISLETME_KODU"]);
            }
            if (table.ContainsKey("Hesap_Kodu"))
            {
                Hesap_Kodu = rs.GetValue(table["Hesap_Kodu"]);
            }
            if (table.ContainsKey("Agm"))
            {
                Agm = rs.GetValue(table["Agm"]);
            }
            if (table.ContainsKey("Hs_Adi"))
            {
                Hs_Adi = rs.GetValue(table["Hs_Adi"]);
            }
            if (table.ContainsKey("Hs_Yd_Adi"))
            {
                Hs_Yd_Adi = rs.GetValue(table["Hs_Yd_Adi"]);
            }
            if (table.ContainsKey("Hs_Grkod"))
            {
                Hs_Grkod = rs.GetValue(table["Hs_Grkod"]);
            }
            if (table.ContainsKey("Olcu_Birim"))
            {
                Olcu_Birim = rs.GetValue(table["Olcu_Birim"]);
            }
            if (table.ContainsKey("Hs_Blkz"))
            {
                Hs_Blkz = rs.GetValue(table["Hs_Blkz"]);
            }
            if (table.ContainsKey("Calis_Tip"))
            {
                Calis_Tip = rs.GetValue(table["Calis_Tip"]);
            }
            if (table.ContainsKey("Calis_Bag"))
            {
                Calis_Bag = rs.GetValue(table["Calis_Bag"]);
            }
            if (table.ContainsKey("DOVIZLIMI"))
            {
                DOVIZLIMI = rs.GetValue(table["DOVIZLIMI"]);
            }
            if (table.ContainsKey("DOVIZ_TIPI"))
            {
                DOVIZ_TIPI = rs.GetValue(table["DOVIZ_TIPI"]);
            }
            if (table.ContainsKey("Hesaplamaturu"))
            {
                Hesaplamaturu = rs.GetValue(table["Hesaplamaturu"]);
            }
            if (table.ContainsKey("Dovizkontrol"))
            {
                Dovizkontrol = rs.GetValue(table["Dovizkontrol"]);
            }
            if (table.ContainsKey("Update_Kodu"))
            {
                Update_Kodu = rs.GetValue(table["Update_Kodu"]);
            }
            if (table.ContainsKey("RefKodlu_Calis"))
            {
                RefKodlu_Calis = rs.GetValue(table["RefKodlu_Calis"]);
            }
            if (table.ContainsKey("Yedek1"))
            {
                Yedek1 = rs.GetValue(table["Yedek1"]);
            }
            if (table.ContainsKey("Yedek2"))
            {
                Yedek2 = rs.GetValue(table["Yedek2"]);
            }
            if (table.ContainsKey("Yedek3"))
            {
                Yedek3 = rs.GetValue(table["Yedek3"]);
            }
            if (table.ContainsKey("Yedek4"))
            {
                Yedek4 = rs.GetValue(table["Yedek4"]);
            }
            if (table.ContainsKey("Yedek5"))
            {
                Yedek5 = rs.GetValue(table["Yedek5"]);
            }
            if (table.ContainsKey("Yedek6"))
            {
                Yedek6 = rs.GetValue(table["Yedek6"]);
            }
            if (table.ContainsKey("Yedek7"))
            {
                Yedek7 = rs.GetValue(table["Yedek7"]);
            }
            if (table.ContainsKey("Yedek8"))
            {
                Yedek8 = rs.GetValue(table["Yedek8"]);
            }
            if (table.ContainsKey("Yedek9"))
            {
                Yedek9 = rs.GetValue(table["Yedek9"]);
            }
            if (table.ContainsKey("KayitYapanKul"))
            {
                KayitYapanKul = rs.GetValue(table["KayitYapanKul"]);
            }
            // A throw from reading or assigning the row value sets KayitTarihi to null instead of
            // failing the whole row.
            try
            {
                if (table.ContainsKey("KayitTarihi"))
                {
                    KayitTarihi = rs.GetValue(table["KayitTarihi"]);
                }
            }
            catch
            {
                KayitTarihi = null;
            }
            if (table.ContainsKey("DuzeltmeYapanKul"))
            {
                DuzeltmeYapanKul = rs.GetValue(table["DuzeltmeYapanKul"]);
            }
            // Same guard for DuzeltmeTarihi: a failure leaves it null and the remaining properties
            // are still read.
            try
            {
                if (table.ContainsKey("DuzeltmeTarihi"))
                {
                    DuzeltmeTarihi = rs.GetValue(table["DuzeltmeTarihi"]);
                }
            }
            catch
            {
                DuzeltmeTarihi = null;
            }
            if (table.ContainsKey("OnayTipi"))
            {
                OnayTipi = rs.GetValue(table["OnayTipi"]);
            }
            if (table.ContainsKey("OnayNum"))
            {
                OnayNum = rs.GetValue(table["OnayNum"]);
            }
            // Last property read; an exception here propagates to the caller, and every earlier
            // assignment from this row stays in place.
            if (table.ContainsKey("Enf_Fark_HesKod"))
            {
                Enf_Fark_HesKod = rs.GetValue(table["Enf_Fark_HesKod"]);
            }
        }
    }
}
