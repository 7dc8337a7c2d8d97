/*
 * Moves the fields of one TBLDEKOTRA line between a NetOpenX50.Dekont object, this JSON-serialized
 * model, and rows read through NetRS or DataRow. ToJson(Dekont) copies the object's fields into
 * the model without conditions. ToCom and ToComUpdated push back only the fields the model has
 * set, and ToComUpdated also skips values the object already holds. The two record-set ToJson
 * overloads find each property through the static table of JXCLassProperty attributes, which is
 * built on first use and shared by every instance. Every date field is read and written inside a
 * try block, so a failing date access becomes null or DateTime.MinValue instead of stopping the
 * copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;


namespace NetOpenX.Rest.Model.NetOpenX
{
    using JTDekontTip = Enums.JTDekontTip;

    /// <summary>
    /// The attribute gives the table name TBLDEKOTRA and, as one comma-separated string, the three
    /// property names Seri_No, Dekont_No and Sira_No. Nothing in this class reads that second
    /// argument; the copy methods treat those three like any other field.
    /// </summary>
    [JXCLass("TBLDEKOTRA", "Seri_No,Dekont_No,Sira_No")]
    public class Statements : Core.Interface.IModel
    {
        /// <summary>
        /// Maps names to JXCLassProperty attributes for both record-set ToJson overloads. Because
        /// it is static, ModelCommon.GetClassAllProperty fills it during the first such call on any
        /// instance, and later calls reuse it. ToJson(Dekont), ToCom and ToComUpdated never touch
        /// it. Lookups use C# property names such as "Tarih", while the column name sits in each
        /// attribute's ColumnName.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Typed through the JTDekontTip alias to Enums.JTDekontTip. It has no JsonProperty
        /// attribute, so under default serializer settings it is written to JSON even when null. No
        /// copy method in this class reads or sets it.
        /// </summary>
        public JTDekontTip? DekontTip { get; set; }
        /// <summary>
        /// Left out of JSON output when null. Like DekontTip, no copy method here fills it, so it
        /// stays null unless a caller assigns it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Never serialized to or read from JSON, and not used by any method in this class.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }

        /// <summary>
        /// Excluded from JSON, yet ToJson(Dekont) copies it from the object and the record-set
        /// overloads may fill it. ToCom and ToComUpdated never write it back.
        /// </summary>
        [JsonIgnore]
        public string Name { get; set; }

        /// <summary>
        /// Excluded from JSON and never set in this class, so it is null unless a caller assigns
        /// it.
        /// </summary>
        [JsonIgnore]
        public JKernel Kernel { get; set; }

        /// <summary>
        /// Read from the object by ToJson(Dekont). Both ToCom methods write it back when it has a
        /// value; null leaves the object's own setting alone.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        /// <summary>
        /// Excluded from JSON and not used by any method in this class.
        /// </summary>
        [JsonIgnore]
        public Company Sirket { get; set; }

        /// <summary>
        /// Copied from the object by ToJson(Dekont), but unlike TransactSupport it is never written
        /// back. A value sent in JSON therefore has no effect on the object through this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        /// <summary>
        /// Excluded from JSON. Like Name, it is filled from the object or a record set but never
        /// pushed back by the ToCom methods.
        /// </summary>
        [JsonIgnore]
        public bool? UseLog { get; set; }
        /// <summary>
        /// From here on each property names its column in JXCLassProperty. The NetRS overload
        /// compares that name with the result's column list. The ToJson methods look each property
        /// up by a quoted name, so renaming a property also means changing those strings.
        /// </summary>
        [JXCLassProperty("SUBE_KODU")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public int? Sube_Kodu { get; set; }
        /// <summary>
        /// Every data property is either nullable or a reference type, so null means "not given".
        /// JSON output omits it because of NullValueHandling.Ignore, and the ToCom methods skip it.
        /// </summary>
        [JXCLassProperty("INCKEYNO")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public int? IncKeyNo { get; set; }
        /// <summary>
        /// The one string among the three names on the class attribute. Being a string, it is gated
        /// in the ToCom methods by isAssigned rather than by HasValue.
        /// </summary>
        [JXCLassProperty("SERI_NO")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string Seri_No { get; set; }
        [JXCLassProperty("DEKONT_NO")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public int? Dekont_No { get; set; }
        [JXCLassProperty("SIRA_NO")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public int? Sira_No { get; set; }
        [JXCLassProperty("FISNO")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string Fisno { get; set; }
        /// <summary>
        /// One of five DateTime? fields: Tarih, ValorTrh, Yedek10, KayitTarihi and DuzeltmeTarihi.
        /// Every read and write of these five in this class sits inside a try block.
        /// </summary>
        [JXCLassProperty("TARIH")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public DateTime? Tarih { get; set; }
        [JXCLassProperty("VALORTRH")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public DateTime? ValorTrh { get; set; }
        [JXCLassProperty("VALORGUN")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public int? ValorGun { get; set; }
        [JXCLassProperty("C_M")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string C_M { get; set; }
        [JXCLassProperty("KOD")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string Kod { get; set; }
        [JXCLassProperty("REFERANS")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string Referans { get; set; }
        [JXCLassProperty("CRAPKOD")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string CRapKod { get; set; }
        [JXCLassProperty("PLASIYER")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string Plasiyer { get; set; }
        [JXCLassProperty("ACIKLAMA1")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string Aciklama1 { get; set; }
        [JXCLassProperty("ACIKLAMA2")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string Aciklama2 { get; set; }
        [JXCLassProperty("ACIKLAMA3")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string ACIKLAMA3 { get; set; }
        [JXCLassProperty("ACIKLAMA4")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string Aciklama4 { get; set; }
        [JXCLassProperty("B_A")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string B_A { get; set; }
        /// <summary>
        /// double?, compared in ToComUpdated with a plain != and no tolerance. 250.0 against 250.0
        /// skips the write, while 250.0 against 250.01 assigns it.
        /// </summary>
        [JXCLassProperty("TUTAR")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public double? Tutar { get; set; }
        [JXCLassProperty("KDV_ORAN")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public double? Kdv_Oran { get; set; }
        /// <summary>
        /// Kept as a string rather than a bool, so ToCom passes it through as text and ToComUpdated
        /// compares it as text.
        /// </summary>
        [JXCLassProperty("KDV_DAHIL")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string Kdv_Dahil { get; set; }
        [JXCLassProperty("GENEL_KDV")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string Genel_KDV { get; set; }
        [JXCLassProperty("MIKTAR")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public double? Miktar { get; set; }
        [JXCLassProperty("DOVTL")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string DovTL { get; set; }
        [JXCLassProperty("DOVTIP")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public int? DOVTIP { get; set; }
        [JXCLassProperty("DOVTUT")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public double? DOVTUT { get; set; }
        /// <summary>
        /// The Yedek fields mix types: 1, 2 and 6 are strings, 3 to 5 doubles, 7 to 9 ints and 10 a
        /// date. Each one follows the gating rule of its type in the ToCom methods.
        /// </summary>
        [JXCLassProperty("YEDEK1")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string Yedek1 { get; set; }
        [JXCLassProperty("YEDEK2")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string Yedek2 { get; set; }
        [JXCLassProperty("YEDEK3")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public double? Yedek3 { get; set; }
        [JXCLassProperty("YEDEK4")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public double? Yedek4 { get; set; }
        [JXCLassProperty("YEDEK5")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public double? Yedek5 { get; set; }
        [JXCLassProperty("YEDEK6")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string Yedek6 { get; set; }
        [JXCLassProperty("YEDEK7")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public int? Yedek7 { get; set; }
        [JXCLassProperty("YEDEK8")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public int? Yedek8 { get; set; }
        [JXCLassProperty("YEDEK9")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public int? Yedek9 { get; set; }
        /// <summary>
        /// The only date among the Yedek fields, and so the only one of them wrapped in try blocks.
        /// </summary>
        [JXCLassProperty("YEDEK10")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public DateTime? Yedek10 { get; set; }
        [JXCLassProperty("PROJE_KODU")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string Proje_Kodu { get; set; }
        [JXCLassProperty("EXPORTREFNO")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string EXPORTREFNO { get; set; }
        [JXCLassProperty("EXEXPENSETYPE")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public int? EXEXPENSETYPE { get; set; }
        [JXCLassProperty("CMISLENECEK")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string CMISLENECEK { get; set; }
        [JXCLassProperty("SUBEGIRILECEK")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string SubeGirilecek { get; set; }
        [JXCLassProperty("KDVDOVIZ")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public double? KDVDOVIZ { get; set; }
        [JXCLassProperty("ENTEGREFKEY")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string Entegrefkey { get; set; }
        [JXCLassProperty("RAPOR_KODU2")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string Rapor_Kodu2 { get; set; }
        [JXCLassProperty("")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public bool? OtoVadeGunuGetir { get; set; }
        [JXCLassProperty("KAYITYAPANKUL")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string KayitYapanKul { get; set; }
        /// <summary>
        /// Like DuzeltmeTarihi below, this date is guarded in every read and write in this class.
        /// </summary>
        [JXCLassProperty("KAYITTARIHI")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public DateTime? KayitTarihi { get; set; }
        [JXCLassProperty("DUZELTMEYAPANKUL")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string DuzeltmeYapanKul { get; set; }
        [JXCLassProperty("DUZELTMETARIHI")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public DateTime? DuzeltmeTarihi { get; set; }
        [JXCLassProperty("BFORMCARI_KODU")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string BFORMCARI_KODU { get; set; }
        [JXCLassProperty("DEPO_KODU")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public int? DEPO_KODU { get; set; }
        [JXCLassProperty("ONAYTIPI")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string OnayTipi { get; set; }
        [JXCLassProperty("ONAYNUM")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public int? OnayNum { get; set; }
        [JXCLassProperty("BELGE_TIPI")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string Belge_Tipi { get; set; }
        [JXCLassProperty("ODEME_TURU")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]

        public string Odeme_Turu { get; set; }

        /// <summary>
        /// The last four properties have no JXCLassProperty attribute. The record-set overloads
        /// still look them up by name in table, so whether a record set ever fills them depends on
        /// what GetClassAllProperty stores for properties without the attribute.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StopajKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SsdfKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? StopajOran { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SsdfOran { get; set; }

        /// <summary>
        /// Copies the object's data fields into the model, plus Name, TransactSupport,
        /// MuhasebelesmisBelge and UseLog. It overwrites whatever the model held. It builds no JSON
        /// text itself; it only fills the properties that serialization then reads. DekontTip,
        /// Meta, Handle, Kernel and Sirket are left as they are.
        /// </summary>
        public void ToJson(NetOpenX50.Dekont dal)
        {
            // Name, UseLog and MuhasebelesmisBelge are read here even though neither ToCom method
            // writes them. A round trip through ToJson(Dekont) and ToCom therefore never changes
            // them on the object.
            Name = dal.Name;
            TransactSupport = dal.TransactSupport;
            MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            UseLog = dal.UseLog;
            Sube_Kodu = dal.Sube_Kodu;
            IncKeyNo = dal.IncKeyNo;
            Seri_No = dal.Seri_No;
            Dekont_No = dal.Dekont_No;
            Sira_No = dal.Sira_No;
            Fisno = dal.Fisno;
            // If a date getter throws, the model value becomes null and the copy goes on with the
            // next field. Getters for other types have no guard, so an exception from one of them
            // ends the method, and later fields keep their earlier model values.
            try
            {
                Tarih = dal.Tarih;
            }
            catch
            {
                Tarih = null;
            }
            try
            {
                ValorTrh = dal.ValorTrh;
            }
            catch
            {
                ValorTrh = null;
            }
            ValorGun = dal.ValorGun;
            C_M = dal.C_M;
            Kod = dal.Kod;
            Referans = dal.Referans;
            CRapKod = dal.CRapKod;
            Plasiyer = dal.Plasiyer;
            Aciklama1 = dal.Aciklama1;
            Aciklama2 = dal.Aciklama2;
            ACIKLAMA3 = dal.ACIKLAMA3;
            Aciklama4 = dal.Aciklama4;
            B_A = dal.B_A;
            // Amounts and rates are copied as the object reports them. A zero read from the object
            // is stored as 0, which is not null, so it still appears in the JSON output.
            Tutar = dal.Tutar;
            Kdv_Oran = dal.Kdv_Oran;
            Kdv_Dahil = dal.Kdv_Dahil;
            Genel_KDV = dal.Genel_KDV;
            Miktar = dal.Miktar;
            DovTL = dal.DovTL;
            DOVTIP = dal.DOVTIP;
            DOVTUT = dal.DOVTUT;
            Yedek1 = dal.Yedek1;
            Yedek2 = dal.Yedek2;
            Yedek3 = dal.Yedek3;
            Yedek4 = dal.Yedek4;
            Yedek5 = dal.Yedek5;
            Yedek6 = dal.Yedek6;
            Yedek7 = dal.Yedek7;
            Yedek8 = dal.Yedek8;
            Yedek9 = dal.Yedek9;
            // A throwing getter here leaves Yedek10 null, the same way as for Tarih.
            try
            {
                Yedek10 = dal.Yedek10;
            }
            catch
            {
                Yedek10 = null;
            }
            Proje_Kodu = dal.Proje_Kodu;
            EXPORTREFNO = dal.EXPORTREFNO;
            EXEXPENSETYPE = dal.EXEXPENSETYPE;
            CMISLENECEK = dal.CMISLENECEK;
            SubeGirilecek = dal.SubeGirilecek;
            KDVDOVIZ = dal.KDVDOVIZ;
            Entegrefkey = dal.Entegrefkey;
            Rapor_Kodu2 = dal.Rapor_Kodu2;
            OtoVadeGunuGetir = dal.OtoVadeGunuGetir;
            KayitYapanKul = dal.KayitYapanKul;
            // A throwing KayitTarihi or DuzeltmeTarihi getter leaves the field null. With
            // NullValueHandling.Ignore, that field is then omitted from the serialized JSON rather
            // than failing it.
            try
            {
                KayitTarihi = dal.KayitTarihi;
            }
            catch
            {
                KayitTarihi = null;
            }
            DuzeltmeYapanKul = dal.DuzeltmeYapanKul;
            try
            {
                DuzeltmeTarihi = dal.DuzeltmeTarihi;
            }
            catch
            {
                DuzeltmeTarihi = null;
            }
            BFORMCARI_KODU = dal.BFORMCARI_KODU;
            DEPO_KODU = dal.DEPO_KODU;
            OnayTipi = dal.OnayTipi;
            OnayNum = dal.OnayNum;
            Belge_Tipi = dal.Belge_Tipi;
            Odeme_Turu = dal.Odeme_Turu;
            // The four fields without a column attribute are copied here like the rest, so
            // ToJson(Dekont) and the ToCom pair move them between model and object.
            StopajKodu = dal.StopajKodu;
            SsdfKodu = dal.SsdfKodu;
            StopajOran = dal.StopajOran;
            SsdfOran = dal.SsdfOran;
        }

        /// <summary>
        /// Applies the model to the object as a partial update. A field is written only when set:
        /// HasValue for nullable numbers, dates and bools, isAssigned for strings. If Tutar is the
        /// only non-null property, only dal.Tutar is assigned and every other object value stays.
        /// dal is passed by ref but never reassigned; only its properties change. Name, UseLog and
        /// MuhasebelesmisBelge are never written.
        /// </summary>
        public void ToCom(ref NetOpenX50.Dekont dal)
        {
            // Assignments follow declaration order, starting with TransactSupport. Reordering them
            // changes the order of setter calls on the object.
            if (TransactSupport.HasValue)
                dal.TransactSupport = TransactSupport.Value;
            if (Sube_Kodu.HasValue)
                dal.Sube_Kodu = Sube_Kodu.Value;
            if (IncKeyNo.HasValue)
                dal.IncKeyNo = IncKeyNo.Value;
            // Strings are gated by the isAssigned extension from Utils, so the rule for what
            // counts as a set string is decided there, not here.
            if (Seri_No.isAssigned())
                dal.Seri_No = Seri_No;
            if (Dekont_No.HasValue)
                dal.Dekont_No = Dekont_No.Value;
            if (Sira_No.HasValue)
                dal.Sira_No = Sira_No.Value;
            if (Fisno.isAssigned())
                dal.Fisno = Fisno;
            // If the date setter throws, the catch overwrites the model's own Tarih with
            // DateTime.MinValue and carries on. Nothing is rethrown, so the caller sees the
            // failure only as that value left on the model.
            if (Tarih.HasValue)
                try { dal.Tarih = Tarih.Value; } catch { Tarih = DateTime.MinValue; }
            if (ValorTrh.HasValue)
                try { dal.ValorTrh = ValorTrh.Value; } catch { ValorTrh = DateTime.MinValue; }
            // Setters for types other than dates have no guard. An exception here ends ToCom;
            // fields earlier in the order are already set on the object and later ones are never
            // written.
            if (ValorGun.HasValue)
                dal.ValorGun = ValorGun.Value;
            if (C_M.isAssigned())
                dal.C_M = C_M;
            if (Kod.isAssigned())
                dal.Kod = Kod;
            if (Referans.isAssigned())
                dal.Referans = Referans;
            if (CRapKod.isAssigned())
                dal.CRapKod = CRapKod;
            if (Plasiyer.isAssigned())
                dal.Plasiyer = Plasiyer;
            if (Aciklama1.isAssigned())
                dal.Aciklama1 = Aciklama1;
            if (Aciklama2.isAssigned())
                dal.Aciklama2 = Aciklama2;
            if (ACIKLAMA3.isAssigned())
                dal.ACIKLAMA3 = ACIKLAMA3;
            if (Aciklama4.isAssigned())
                dal.Aciklama4 = Aciklama4;
            if (B_A.isAssigned())
                dal.B_A = B_A;
            // HasValue is tested before .Value because reading Value on an empty nullable throws
            // InvalidOperationException.
            if (Tutar.HasValue)
                dal.Tutar = Tutar.Value;
            if (Kdv_Oran.HasValue)
                dal.Kdv_Oran = Kdv_Oran.Value;
            if (Kdv_Dahil.isAssigned())
                dal.Kdv_Dahil = Kdv_Dahil;
            if (Genel_KDV.isAssigned())
                dal.Genel_KDV = Genel_KDV;
            // The gate is HasValue, not a nonzero test, so an explicit 0 is written: Miktar 0 sets
            // dal.Miktar to 0, while a null Miktar leaves the object's value alone.
            if (Miktar.HasValue)
                dal.Miktar = Miktar.Value;
            if (DovTL.isAssigned())
                dal.DovTL = DovTL;
            if (DOVTIP.HasValue)
                dal.DOVTIP = DOVTIP.Value;
            if (DOVTUT.HasValue)
                dal.DOVTUT = DOVTUT.Value;
            if (Yedek1.isAssigned())
                dal.Yedek1 = Yedek1;
            if (Yedek2.isAssigned())
                dal.Yedek2 = Yedek2;
            if (Yedek3.HasValue)
                dal.Yedek3 = Yedek3.Value;
            if (Yedek4.HasValue)
                dal.Yedek4 = Yedek4.Value;
            if (Yedek5.HasValue)
                dal.Yedek5 = Yedek5.Value;
            if (Yedek6.isAssigned())
                dal.Yedek6 = Yedek6;
            if (Yedek7.HasValue)
                dal.Yedek7 = Yedek7.Value;
            if (Yedek8.HasValue)
                dal.Yedek8 = Yedek8.Value;
            if (Yedek9.HasValue)
                dal.Yedek9 = Yedek9.Value;
            // After a failed write, Yedek10 holds DateTime.MinValue, for which HasValue is true. A
            // second ToCom call on the same model would therefore try to write DateTime.MinValue.
            if (Yedek10.HasValue)
                try { dal.Yedek10 = Yedek10.Value; } catch { Yedek10 = DateTime.MinValue; }
            if (Proje_Kodu.isAssigned())
                dal.Proje_Kodu = Proje_Kodu;
            if (EXPORTREFNO.isAssigned())
                dal.EXPORTREFNO = EXPORTREFNO;
            if (EXEXPENSETYPE.HasValue)
                dal.EXEXPENSETYPE = EXEXPENSETYPE.Value;
            if (CMISLENECEK.isAssigned())
                dal.CMISLENECEK = CMISLENECEK;
            if (SubeGirilecek.isAssigned())
                dal.SubeGirilecek = SubeGirilecek;
            if (KDVDOVIZ.HasValue)
                dal.KDVDOVIZ = KDVDOVIZ.Value;
            if (Entegrefkey.isAssigned())
                dal.Entegrefkey = Entegrefkey;
            if (Rapor_Kodu2.isAssigned())
                dal.Rapor_Kodu2 = Rapor_Kodu2;
            if (OtoVadeGunuGetir.HasValue)
                dal.OtoVadeGunuGetir = OtoVadeGunuGetir.Value;
            if (KayitYapanKul.isAssigned())
                dal.KayitYapanKul = KayitYapanKul;
            // If the object rejects the date, KayitTarihi ends up as DateTime.MinValue on the
            // model, and that is what a later serialization of this model shows.
            if (KayitTarihi.HasValue)
                try { dal.KayitTarihi = KayitTarihi.Value; } catch { KayitTarihi = DateTime.MinValue; }
            if (DuzeltmeYapanKul.isAssigned())
                dal.DuzeltmeYapanKul = DuzeltmeYapanKul;
            if (DuzeltmeTarihi.HasValue)
                try { dal.DuzeltmeTarihi = DuzeltmeTarihi.Value; } catch { DuzeltmeTarihi = DateTime.MinValue; }
            if (BFORMCARI_KODU.isAssigned())
                dal.BFORMCARI_KODU = BFORMCARI_KODU;
            if (DEPO_KODU.HasValue)
                dal.DEPO_KODU = DEPO_KODU.Value;
            if (OnayTipi.isAssigned())
                dal.OnayTipi = OnayTipi;
            if (OnayNum.HasValue)
                dal.OnayNum = OnayNum.Value;
            if (Belge_Tipi.isAssigned())
                dal.Belge_Tipi = Belge_Tipi;
            if (Odeme_Turu.isAssigned())
                dal.Odeme_Turu = Odeme_Turu;
            // The four fields without a column attribute are written last, with the same set-only
            // gating as the rest.
            if (StopajKodu.isAssigned())
                dal.StopajKodu = StopajKodu;
            if (SsdfKodu.isAssigned())
                dal.SsdfKodu = SsdfKodu;
            if (StopajOran.HasValue)
                dal.StopajOran = StopajOran.Value;
            if (SsdfOran.HasValue)
                dal.SsdfOran = SsdfOran.Value;
        }

        /// <summary>
        /// Does the same partial update as ToCom, but first compares each set value with the
        /// object's current value and assigns only when they differ. With Sube_Kodu 1 on the model
        /// and 1 on the object no setter runs; with 2 against 1, dal.Sube_Kodu becomes 2. Each set
        /// field costs one getter call on the object, and each unchanged field saves a setter call.
        /// It covers the same fields in the same order as ToCom.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.Dekont dal)
        {
            if (TransactSupport.HasValue)
            {
                // The nested if means dal.TransactSupport is read only when the model holds a
                // value; a null model value skips both the read and the write.
                if (TransactSupport.Value != dal.TransactSupport)
                    dal.TransactSupport = TransactSupport.Value;
            }

            if (Sube_Kodu.HasValue)
            {
                if (Sube_Kodu.Value != dal.Sube_Kodu)
                    dal.Sube_Kodu = Sube_Kodu.Value;
            }

            if (IncKeyNo.HasValue)
            {
                if (IncKeyNo.Value != dal.IncKeyNo)
                    dal.IncKeyNo = IncKeyNo.Value;
            }

            // String != compares content, so "A" against a different string instance holding "A"
            // counts as equal and the write is skipped.
            if (Seri_No.isAssigned())
                if (Seri_No != dal.Seri_No)
                    dal.Seri_No = Seri_No;

            if (Dekont_No.HasValue)
            {
                if (Dekont_No.Value != dal.Dekont_No)
                    dal.Dekont_No = Dekont_No.Value;
            }

            if (Sira_No.HasValue)
            {
                if (Sira_No.Value != dal.Sira_No)
                    dal.Sira_No = Sira_No.Value;
            }

            if (Fisno.isAssigned())
                if (Fisno != dal.Fisno)
                    dal.Fisno = Fisno;

            // The try covers the comparison as well as the assignment. A throwing getter on the
            // object, not only a throwing setter, therefore sets the model's Tarih to
            // DateTime.MinValue, even when no write was needed.
            if (Tarih.HasValue)
                try
                {
                    if (Tarih.Value != dal.Tarih)
                        dal.Tarih = Tarih.Value;
                }
                catch { Tarih = DateTime.MinValue; }

            if (ValorTrh.HasValue)
                try
                {
                    if (ValorTrh.Value != dal.ValorTrh)
                        dal.ValorTrh = ValorTrh.Value;
                }
                catch { ValorTrh = DateTime.MinValue; }

            if (ValorGun.HasValue)
            {
                if (ValorGun.Value != dal.ValorGun)
                    dal.ValorGun = ValorGun.Value;
            }

            if (C_M.isAssigned())
                if (C_M != dal.C_M)
                    dal.C_M = C_M;

            if (Kod.isAssigned())
                if (Kod != dal.Kod)
                    dal.Kod = Kod;

            if (Referans.isAssigned())
                if (Referans != dal.Referans)
                    dal.Referans = Referans;

            if (CRapKod.isAssigned())
                if (CRapKod != dal.CRapKod)
                    dal.CRapKod = CRapKod;

            if (Plasiyer.isAssigned())
                if (Plasiyer != dal.Plasiyer)
                    dal.Plasiyer = Plasiyer;

            if (Aciklama1.isAssigned())
                if (Aciklama1 != dal.Aciklama1)
                    dal.Aciklama1 = Aciklama1;

            if (Aciklama2.isAssigned())
                if (Aciklama2 != dal.Aciklama2)
                    dal.Aciklama2 = Aciklama2;

            if (ACIKLAMA3.isAssigned())
                if (ACIKLAMA3 != dal.ACIKLAMA3)
                    dal.ACIKLAMA3 = ACIKLAMA3;

            if (Aciklama4.isAssigned())
                if (Aciklama4 != dal.Aciklama4)
                    dal.Aciklama4 = Aciklama4;

            if (B_A.isAssigned())
                if (B_A != dal.B_A)
                    dal.B_A = B_A;

            // Same exact double comparison as described on the property: any difference, however
            // small, causes the assignment.
            if (Tutar.HasValue)
            {
                if (Tutar.Value != dal.Tutar)
                    dal.Tutar = Tutar.Value;
            }

            if (Kdv_Oran.HasValue)
            {
                if (Kdv_Oran.Value != dal.Kdv_Oran)
                    dal.Kdv_Oran = Kdv_Oran.Value;
            }

            if (Kdv_Dahil.isAssigned())
                if (Kdv_Dahil != dal.Kdv_Dahil)
                    dal.Kdv_Dahil = Kdv_Dahil;

            if (Genel_KDV.isAssigned())
                if (Genel_KDV != dal.Genel_KDV)
                    dal.Genel_KDV = Genel_KDV;

            if (Miktar.HasValue)
            {
                if (Miktar.Value != dal.Miktar)
                    dal.Miktar = Miktar.Value;
            }

            if (DovTL.isAssigned())
                if (DovTL != dal.DovTL)
                    dal.DovTL = DovTL;

            if (DOVTIP.HasValue)
            {
                if (DOVTIP.Value != dal.DOVTIP)
                    dal.DOVTIP = DOVTIP.Value;
            }

            if (DOVTUT.HasValue)
            {
                if (DOVTUT.Value != dal.DOVTUT)
                    dal.DOVTUT = DOVTUT.Value;
            }

            if (Yedek1.isAssigned())
                if (Yedek1 != dal.Yedek1)
                    dal.Yedek1 = Yedek1;

            if (Yedek2.isAssigned())
                if (Yedek2 != dal.Yedek2)
                    dal.Yedek2 = Yedek2;

            if (Yedek3.HasValue)
            {
                if (Yedek3.Value != dal.Yedek3)
                    dal.Yedek3 = Yedek3.Value;
            }

            if (Yedek4.HasValue)
            {
                if (Yedek4.Value != dal.Yedek4)
                    dal.Yedek4 = Yedek4.Value;
            }

            if (Yedek5.HasValue)
            {
                if (Yedek5.Value != dal.Yedek5)
                    dal.Yedek5 = Yedek5.Value;
            }

            if (Yedek6.isAssigned())
                if (Yedek6 != dal.Yedek6)
                    dal.Yedek6 = Yedek6;

            if (Yedek7.HasValue)
            {
                if (Yedek7.Value != dal.Yedek7)
                    dal.Yedek7 = Yedek7.Value;
            }

            if (Yedek8.HasValue)
            {
                if (Yedek8.Value != dal.Yedek8)
                    dal.Yedek8 = Yedek8.Value;
            }

            if (Yedek9.HasValue)
            {
                if (Yedek9.Value != dal.Yedek9)
                    dal.Yedek9 = Yedek9.Value;
            }

            // As with the other dates, once a failure sets Yedek10 to DateTime.MinValue, that
            // value stays on the model after the method returns.
            if (Yedek10.HasValue)
                try
                {
                    if (Yedek10.Value != dal.Yedek10)
                        dal.Yedek10 = Yedek10.Value;
                }
                catch { Yedek10 = DateTime.MinValue; }

            if (Proje_Kodu.isAssigned())
                if (Proje_Kodu != dal.Proje_Kodu)
                    dal.Proje_Kodu = Proje_Kodu;

            if (EXPORTREFNO.isAssigned())
                if (EXPORTREFNO != dal.EXPORTREFNO)
                    dal.EXPORTREFNO = EXPORTREFNO;

            if (EXEXPENSETYPE.HasValue)
            {
                if (EXEXPENSETYPE.Value != dal.EXEXPENSETYPE)
                    dal.EXEXPENSETYPE = EXEXPENSETYPE.Value;
            }

            if (CMISLENECEK.isAssigned())
                if (CMISLENECEK != dal.CMISLENECEK)
                    dal.CMISLENECEK = CMISLENECEK;

            if (SubeGirilecek.isAssigned())
                if (SubeGirilecek != dal.SubeGirilecek)
                    dal.SubeGirilecek = SubeGirilecek;

            if (KDVDOVIZ.HasValue)
            {
                if (KDVDOVIZ.Value != dal.KDVDOVIZ)
                    dal.KDVDOVIZ = KDVDOVIZ.Value;
            }

            if (Entegrefkey.isAssigned())
                if (Entegrefkey != dal.Entegrefkey)
                    dal.Entegrefkey = Entegrefkey;

            if (Rapor_Kodu2.isAssigned())
                if (Rapor_Kodu2 != dal.Rapor_Kodu2)
                    dal.Rapor_Kodu2 = Rapor_Kodu2;

            // Nullable bool: a model value of false against an object value of true triggers the
            // write, while null on the model skips the comparison.
            if (OtoVadeGunuGetir.HasValue)
            {
                if (OtoVadeGunuGetir.Value != dal.OtoVadeGunuGetir)
                    dal.OtoVadeGunuGetir = OtoVadeGunuGetir.Value;
            }

            if (KayitYapanKul.isAssigned())
                if (KayitYapanKul != dal.KayitYapanKul)
                    dal.KayitYapanKul = KayitYapanKul;

            // dal.KayitTarihi is read inside the try, so an object that cannot report this date
            // also moves the model to DateTime.MinValue.
            if (KayitTarihi.HasValue)
                try
                {
                    if (KayitTarihi.Value != dal.KayitTarihi)
                        dal.KayitTarihi = KayitTarihi.Value;
                }
                catch { KayitTarihi = DateTime.MinValue; }

            if (DuzeltmeYapanKul.isAssigned())
                if (DuzeltmeYapanKul != dal.DuzeltmeYapanKul)
                    dal.DuzeltmeYapanKul = DuzeltmeYapanKul;

            // DateTime equality compares ticks, so two dates that differ only by milliseconds
            // count as different and cause a write.
            if (DuzeltmeTarihi.HasValue)
                try
                {
                    if (DuzeltmeTarihi.Value != dal.DuzeltmeTarihi)
                        dal.DuzeltmeTarihi = DuzeltmeTarihi.Value;
                }
                catch { DuzeltmeTarihi = DateTime.MinValue; }

            if (BFORMCARI_KODU.isAssigned())
                if (BFORMCARI_KODU != dal.BFORMCARI_KODU)
                    dal.BFORMCARI_KODU = BFORMCARI_KODU;

            if (DEPO_KODU.HasValue)
            {
                if (DEPO_KODU.Value != dal.DEPO_KODU)
                    dal.DEPO_KODU = DEPO_KODU.Value;
            }

            if (OnayTipi.isAssigned())
                if (OnayTipi != dal.OnayTipi)
                    dal.OnayTipi = OnayTipi;

            if (OnayNum.HasValue)
            {
                if (OnayNum.Value != dal.OnayNum)
                    dal.OnayNum = OnayNum.Value;
            }

            if (Belge_Tipi.isAssigned())
                if (Belge_Tipi != dal.Belge_Tipi)
                    dal.Belge_Tipi = Belge_Tipi;

            if (Odeme_Turu.isAssigned())
                if (Odeme_Turu != dal.Odeme_Turu)
                    dal.Odeme_Turu = Odeme_Turu;

            if (StopajKodu.isAssigned())
                if (StopajKodu != dal.StopajKodu)
                    dal.StopajKodu = StopajKodu;

            if (SsdfKodu.isAssigned())
                if (SsdfKodu != dal.SsdfKodu)
                    dal.SsdfKodu = SsdfKodu;

            // The last four fields follow the same compare-then-write pattern, which keeps this
            // method's field list matched with ToCom.
            if (StopajOran.HasValue)
            {
                if (StopajOran.Value != dal.StopajOran)
                    dal.StopajOran = StopajOran.Value;
            }

            if (SsdfOran.HasValue)
            {
                if (SsdfOran.Value != dal.SsdfOran)
                    dal.SsdfOran = SsdfOran.Value;
            }
        }

        /// <summary>
        /// Fills the model from rs, but only for properties whose column appears in the result. For
        /// each name it takes the attribute from table and needs both that the attribute exists and
        /// that its ColumnName is a key in columns. Properties with no match keep their values: a
        /// result holding only TARIH and TUTAR sets Tarih and Tutar and leaves the rest as before.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            // attribute is reassigned before every test, so a leftover attribute from the previous
            // field is never checked against the next one.
            JXCLassPropertyAttribute attribute = null;
            // The column names are collected once and checked for each property, rather than
            // probing rs field by field.
            var columns = ModelCommon.ColumnNames(rs);
            // Builds the shared table on the first record-set read by any instance; after that,
            // this branch is skipped.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(GetType());
            // Name has no JXCLassProperty attribute, so whether table has a key for it is decided
            // by GetClassAllProperty. With no key, attribute is null and Name stays as it was.
            attribute = table.ContainsKey("Name") ? table["Name"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Name = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                TransactSupport = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                MuhasebelesmisBelge = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                UseLog = ModelCommon.GetValue(rs, attribute);

            // Every property from here follows the same three steps: find its attribute, confirm
            // its column is present, then assign GetValue's result without a cast. Any conversion
            // to the property's type happens in that assignment.
            attribute = table.ContainsKey("Sube_Kodu") ? table["Sube_Kodu"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Sube_Kodu = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("IncKeyNo") ? table["IncKeyNo"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                IncKeyNo = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Seri_No") ? table["Seri_No"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Seri_No = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Dekont_No") ? table["Dekont_No"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Dekont_No = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Sira_No") ? table["Sira_No"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Sira_No = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Fisno") ? table["Fisno"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Fisno = ModelCommon.GetValue(rs, attribute);

            // The try covers the lookup, the column check and the assignment. An absent column
            // leaves Tarih untouched, but an exception at any step, including a value that cannot
            // become DateTime?, clears it to null even if it had a value.
            try
            {
                attribute = table.ContainsKey("Tarih") ? table["Tarih"] : null;
                if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                    Tarih = ModelCommon.GetValue(rs, attribute);
            }
            catch { Tarih = null; }

            try
            {
                attribute = table.ContainsKey("ValorTrh") ? table["ValorTrh"] : null;
                if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                    ValorTrh = ModelCommon.GetValue(rs, attribute);
            }
            catch { ValorTrh = null; }

            // Properties other than dates are not guarded, so an exception while reading or
            // converting one of them ends the method and later properties stay as they were.
            attribute = table.ContainsKey("ValorGun") ? table["ValorGun"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                ValorGun = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("C_M") ? table["C_M"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                C_M = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Kod") ? table["Kod"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Kod = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Referans") ? table["Referans"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Referans = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("CRapKod") ? table["CRapKod"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                CRapKod = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Plasiyer") ? table["Plasiyer"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Plasiyer = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Aciklama1") ? table["Aciklama1"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Aciklama1 = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Aciklama2") ? table["Aciklama2"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Aciklama2 = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("ACIKLAMA3") ? table["ACIKLAMA3"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                ACIKLAMA3 = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Aciklama4") ? table["Aciklama4"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Aciklama4 = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("B_A") ? table["B_A"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                B_A = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Tutar") ? table["Tutar"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Tutar = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Kdv_Oran") ? table["Kdv_Oran"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Kdv_Oran = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Kdv_Dahil") ? table["Kdv_Dahil"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Kdv_Dahil = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Genel_KDV") ? table["Genel_KDV"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Genel_KDV = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Miktar") ? table["Miktar"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Miktar = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("DovTL") ? table["DovTL"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                DovTL = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("DOVTIP") ? table["DOVTIP"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                DOVTIP = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("DOVTUT") ? table["DOVTUT"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                DOVTUT = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Yedek1") ? table["Yedek1"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Yedek1 = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Yedek2") ? table["Yedek2"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Yedek2 = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Yedek3") ? table["Yedek3"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Yedek3 = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Yedek4") ? table["Yedek4"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Yedek4 = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Yedek5") ? table["Yedek5"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Yedek5 = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Yedek6") ? table["Yedek6"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Yedek6 = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Yedek7") ? table["Yedek7"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Yedek7 = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Yedek8") ? table["Yedek8"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Yedek8 = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Yedek9") ? table["Yedek9"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Yedek9 = ModelCommon.GetValue(rs, attribute);

            // Same guard as Tarih: an exception clears Yedek10 to null, while an absent column
            // leaves it untouched.
            try
            {
                attribute = table.ContainsKey("Yedek10") ? table["Yedek10"] : null;
                if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                    Yedek10 = ModelCommon.GetValue(rs, attribute);
            }
            catch { Yedek10 = null; }

            attribute = table.ContainsKey("Proje_Kodu") ? table["Proje_Kodu"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Proje_Kodu = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("EXPORTREFNO") ? table["EXPORTREFNO"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                EXPORTREFNO = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("EXEXPENSETYPE") ? table["EXEXPENSETYPE"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                EXEXPENSETYPE = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("CMISLENECEK") ? table["CMISLENECEK"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                CMISLENECEK = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("SubeGirilecek") ? table["SubeGirilecek"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                SubeGirilecek = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("KDVDOVIZ") ? table["KDVDOVIZ"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                KDVDOVIZ = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Entegrefkey") ? table["Entegrefkey"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Entegrefkey = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Rapor_Kodu2") ? table["Rapor_Kodu2"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Rapor_Kodu2 = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("OtoVadeGunuGetir") ? table["OtoVadeGunuGetir"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                OtoVadeGunuGetir = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("KayitYapanKul") ? table["KayitYapanKul"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                KayitYapanKul = ModelCommon.GetValue(rs, attribute);

            try
            {
                attribute = table.ContainsKey("KayitTarihi") ? table["KayitTarihi"] : null;
                if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                    KayitTarihi = ModelCommon.GetValue(rs, attribute);
            }
            catch { KayitTarihi = null; }

            attribute = table.ContainsKey("DuzeltmeYapanKul") ? table["DuzeltmeYapanKul"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                DuzeltmeYapanKul = ModelCommon.GetValue(rs, attribute);

            try
            {
                attribute = table.ContainsKey("DuzeltmeTarihi") ? table["DuzeltmeTarihi"] : null;
                if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                    DuzeltmeTarihi = ModelCommon.GetValue(rs, attribute);
            }
            catch { DuzeltmeTarihi = null; }

            attribute = table.ContainsKey("BFORMCARI_KODU") ? table["BFORMCARI_KODU"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                BFORMCARI_KODU = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("DEPO_KODU") ? table["DEPO_KODU"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                DEPO_KODU = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("OnayTipi") ? table["OnayTipi"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                OnayTipi = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("OnayNum") ? table["OnayNum"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                OnayNum = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Belge_Tipi") ? table["Belge_Tipi"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Belge_Tipi = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("Odeme_Turu") ? table["Odeme_Turu"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                Odeme_Turu = ModelCommon.GetValue(rs, attribute);

            // Like Name, these four have no column attribute and are filled only if table holds
            // entries for them and their ColumnName is among the result's columns.
            attribute = table.ContainsKey("StopajKodu") ? table["StopajKodu"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                StopajKodu = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("SsdfKodu") ? table["SsdfKodu"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                SsdfKodu = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("StopajOran") ? table["StopajOran"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                StopajOran = ModelCommon.GetValue(rs, attribute);

            attribute = table.ContainsKey("SsdfOran") ? table["SsdfOran"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                SsdfOran = ModelCommon.GetValue(rs, attribute);

        }

        /// <summary>
        /// Fills the model from a DataRow without checking which columns the row has; every
        /// property with an entry in table is read through ModelCommon.GetValue. Unlike the NetRS
        /// overload, a property whose column is missing from the row is not skipped. What GetValue
        /// returns or throws in that case decides the result, and only the five date fields are
        /// protected by try blocks.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Uses the same static table as the NetRS overload, so whichever overload runs first
            // builds it.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(GetType());
            // table.ContainsKey is the only gate here, checked before indexing so the dictionary
            // indexer never throws KeyNotFoundException for a property that has no entry.
            if (table.ContainsKey("Name"))
                Name = ModelCommon.GetValue(rs, table["Name"]);
            if (table.ContainsKey("TransactSupport"))
                TransactSupport = ModelCommon.GetValue(rs, table["TransactSupport"]);
            if (table.ContainsKey("MuhasebelesmisBelge"))
                MuhasebelesmisBelge = ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);
            if (table.ContainsKey("UseLog"))
                UseLog = ModelCommon.GetValue(rs, table["UseLog"]);
            if (table.ContainsKey("Sube_Kodu"))
                Sube_Kodu = ModelCommon.GetValue(rs, table["Sube_Kodu"]);
            if (table.ContainsKey("IncKeyNo"))
                IncKeyNo = ModelCommon.GetValue(rs, table["IncKeyNo"]);
            // No try block guards this or any read other than a date, so one failing field ends
            // the fill with later properties unchanged.
            if (table.ContainsKey("Seri_No"))
                Seri_No = ModelCommon.GetValue(rs, table["Seri_No"]);
            if (table.ContainsKey("Dekont_No"))
                Dekont_No = ModelCommon.GetValue(rs, table["Dekont_No"]);
            if (table.ContainsKey("Sira_No"))
                Sira_No = ModelCommon.GetValue(rs, table["Sira_No"]);
            if (table.ContainsKey("Fisno"))
                Fisno = ModelCommon.GetValue(rs, table["Fisno"]);
            // A failed date read resets the value to null, as in the NetRS overload; properties of
            // other types have no such fallback.
            try
            {
                if (table.ContainsKey("Tarih"))
                    Tarih = ModelCommon.GetValue(rs, table["Tarih"]);
            }
            catch { Tarih = null; }
            try
            {
                if (table.ContainsKey("ValorTrh"))
                    ValorTrh = ModelCommon.GetValue(rs, table["ValorTrh"]);
            }
            catch { ValorTrh = null; }
            if (table.ContainsKey("ValorGun"))
                ValorGun = ModelCommon.GetValue(rs, table["ValorGun"]);
            if (table.ContainsKey("C_M"))
                C_M = ModelCommon.GetValue(rs, table["C_M"]);
            if (table.ContainsKey("Kod"))
                Kod = ModelCommon.GetValue(rs, table["Kod"]);
            if (table.ContainsKey("Referans"))
                Referans = ModelCommon.GetValue(rs, table["Referans"]);
            if (table.ContainsKey("CRapKod"))
                CRapKod = ModelCommon.GetValue(rs, table["CRapKod"]);
            if (table.ContainsKey("Plasiyer"))
                Plasiyer = ModelCommon.GetValue(rs, table["Plasiyer"]);
            if (table.ContainsKey("Aciklama1"))
                Aciklama1 = ModelCommon.GetValue(rs, table["Aciklama1"]);
            if (table.ContainsKey("Aciklama2"))
                Aciklama2 = ModelCommon.GetValue(rs, table["Aciklama2"]);
            if (table.ContainsKey("ACIKLAMA3"))
                ACIKLAMA3 = ModelCommon.GetValue(rs, table["ACIKLAMA3"]);
            if (table.ContainsKey("Aciklama4"))
                Aciklama4 = ModelCommon.GetValue(rs, table["Aciklama4"]);
            if (table.ContainsKey("B_A"))
                B_A = ModelCommon.GetValue(rs, table["B_A"]);
            if (table.ContainsKey("Tutar"))
                Tutar = ModelCommon.GetValue(rs, table["Tutar"]);
            if (table.ContainsKey("Kdv_Oran"))
                Kdv_Oran = ModelCommon.GetValue(rs, table["Kdv_Oran"]);
            if (table.ContainsKey("Kdv_Dahil"))
                Kdv_Dahil = ModelCommon.GetValue(rs, table["Kdv_Dahil"]);
            if (table.ContainsKey("Genel_KDV"))
                Genel_KDV = ModelCommon.GetValue(rs, table["Genel_KDV"]);
            if (table.ContainsKey("Miktar"))
                Miktar = ModelCommon.GetValue(rs, table["Miktar"]);
            if (table.ContainsKey("DovTL"))
                DovTL = ModelCommon.GetValue(rs, table["DovTL"]);
            if (table.ContainsKey("DOVTIP"))
                DOVTIP = ModelCommon.GetValue(rs, table["DOVTIP"]);
            if (table.ContainsKey("DOVTUT"))
                DOVTUT = ModelCommon.GetValue(rs, table["DOVTUT"]);
            if (table.ContainsKey("Yedek1"))
                Yedek1 = ModelCommon.GetValue(rs, table["Yedek1"]);
            if (table.ContainsKey("Yedek2"))
                Yedek2 = ModelCommon.GetValue(rs, table["Yedek2"]);
            if (table.ContainsKey("Yedek3"))
                Yedek3 = ModelCommon.GetValue(rs, table["Yedek3"]);
            if (table.ContainsKey("Yedek4"))
                Yedek4 = ModelCommon.GetValue(rs, table["Yedek4"]);
            if (table.ContainsKey("Yedek5"))
                Yedek5 = ModelCommon.GetValue(rs, table["Yedek5"]);
            if (table.ContainsKey("Yedek6"))
                Yedek6 = ModelCommon.GetValue(rs, table["Yedek6"]);
            if (table.ContainsKey("Yedek7"))
                Yedek7 = ModelCommon.GetValue(rs, table["Yedek7"]);
            if (table.ContainsKey("Yedek8"))
                Yedek8 = ModelCommon.GetValue(rs, table["Yedek8"]);
            if (table.ContainsKey("Yedek9"))
                Yedek9 = ModelCommon.GetValue(rs, table["Yedek9"]);
            try
            {
                if (table.ContainsKey("Yedek10"))
                    Yedek10 = ModelCommon.GetValue(rs, table["Yedek10"]);
            }
            catch { Yedek10 = null; }
            if (table.ContainsKey("Proje_Kodu"))
                Proje_Kodu = ModelCommon.GetValue(rs, table["Proje_Kodu"]);
            if (table.ContainsKey("EXPORTREFNO"))
                EXPORTREFNO = ModelCommon.GetValue(rs, table["EXPORTREFNO"]);
            if (table.ContainsKey("EXEXPENSETYPE"))
                EXEXPENSETYPE = ModelCommon.GetValue(rs, table["EXEXPENSETYPE"]);
            if (table.ContainsKey("CMISLENECEK"))
                CMISLENECEK = ModelCommon.GetValue(rs, table["CMISLENECEK"]);
            if (table.ContainsKey("SubeGirilecek"))
                SubeGirilecek = ModelCommon.GetValue(rs, table["SubeGirilecek"]);
            if (table.ContainsKey("KDVDOVIZ"))
                KDVDOVIZ = ModelCommon.GetValue(rs, table["KDVDOVIZ"]);
            if (table.ContainsKey("Entegrefkey"))
                Entegrefkey = ModelCommon.GetValue(rs, table["Entegrefkey"]);
            if (table.ContainsKey("Rapor_Kodu2"))
                Rapor_Kodu2 = ModelCommon.GetValue(rs, table["Rapor_Kodu2"]);
            if (table.ContainsKey("OtoVadeGunuGetir"))
                OtoVadeGunuGetir = ModelCommon.GetValue(rs, table["OtoVadeGunuGetir"]);
            if (table.ContainsKey("KayitYapanKul"))
                KayitYapanKul = ModelCommon.GetValue(rs, table["KayitYapanKul"]);
            try
            {
                if (table.ContainsKey("KayitTarihi"))
                    KayitTarihi = ModelCommon.GetValue(rs, table["KayitTarihi"]);
            }
            catch { KayitTarihi = null; }
            if (table.ContainsKey("DuzeltmeYapanKul"))
                DuzeltmeYapanKul = ModelCommon.GetValue(rs, table["DuzeltmeYapanKul"]);
            try
            {
                if (table.ContainsKey("DuzeltmeTarihi"))
                    DuzeltmeTarihi = ModelCommon.GetValue(rs, table["DuzeltmeTarihi"]);
            }
            catch { DuzeltmeTarihi = null; }
            if (table.ContainsKey("BFORMCARI_KODU"))
                BFORMCARI_KODU = ModelCommon.GetValue(rs, table["BFORMCARI_KODU"]);
            if (table.ContainsKey("DEPO_KODU"))
                DEPO_KODU = ModelCommon.GetValue(rs, table["DEPO_KODU"]);
            if (table.ContainsKey("OnayTipi"))
                OnayTipi = ModelCommon.GetValue(rs, table["OnayTipi"]);
            if (table.ContainsKey("OnayNum"))
                OnayNum = ModelCommon.GetValue(rs, table["OnayNum"]);
            if (table.ContainsKey("Belge_Tipi"))
                Belge_Tipi = ModelCommon.GetValue(rs, table["Belge_Tipi"]);
            if (table.ContainsKey("Odeme_Turu"))
                Odeme_Turu = ModelCommon.GetValue(rs, table["Odeme_Turu"]);
            // The last four properties follow the same rule: without a column attribute, they are
            // read only if GetClassAllProperty put them in table.
            if (table.ContainsKey("StopajKodu"))
                StopajKodu = ModelCommon.GetValue(rs, table["StopajKodu"]);
            if (table.ContainsKey("SsdfKodu"))
                SsdfKodu = ModelCommon.GetValue(rs, table["SsdfKodu"]);
            if (table.ContainsKey("StopajOran"))
                StopajOran = ModelCommon.GetValue(rs, table["StopajOran"]);
            if (table.ContainsKey("SsdfOran"))
                SsdfOran = ModelCommon.GetValue(rs, table["SsdfOran"]);
        }

    }
}
