/*
 * Maps one TBLBNKHESTRA record between three shapes: this JSON-serializable model, the NetOpenX50
 * BankaHesTra object, and query results read as a NetRS or a DataRow. ToJson(BankaHesTra) pulls
 * every field from the object. ToCom and ToComUpdated push back only the fields the model holds,
 * and ToComUpdated also skips fields whose value already matches. The two row-reading ToJson
 * overloads share the static table dictionary, built by reflection on first use, and look each
 * property up in it by its own name. Only the date fields are wrapped in try/catch, so a failing
 * date ends up null on reads or DateTime.MinValue on writes instead of stopping the whole copy.
 */
using NetOpenX.Rest.Core.Models.Attributes;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX50;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// The attribute pairs the class with the table name TBLBNKHESTRA and with the name OtoSiraNo,
    /// which matches the property mapped to the OTOSIRANO column further down.
    /// </summary>
    [JXCLass("TBLBNKHESTRA", "OtoSiraNo")]
    public class BankAccountTransaction : IModel
    {
        /// <summary>
        /// Maps property names to their JXCLassPropertyAttribute and is shared by every instance
        /// because it is static. Only the two row-reading ToJson overloads fill or read it, each
        /// building it when isNotAssigned() reports it empty. ToJson(BankaHesTra), ToCom and
        /// ToComUpdated never touch it. Lookups use property names written as string literals, so
        /// renaming a property without renaming those literals silently stops that field from
        /// loading from rows.
        /// </summary>
        private static Dictionary<String, JXCLassPropertyAttribute> table;
        /// <summary>
        /// Meta has no column attribute and none of the copy methods read or write it. Like every
        /// other property, it is left out of the JSON output when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// Every mapped property is nullable, so null means "not supplied". JSON output omits it,
        /// and ToCom and ToComUpdated skip it. String properties must also pass isAssigned(). The
        /// attribute argument is the column name that ToJson(NetRS) checks against the result's
        /// columns.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("NETHESKODU")]public String NetHesKodu{get;set;}
        /// <summary>
        /// Int32 fields such as HarTipi are filtered by a null test, not a zero test. A HarTipi of
        /// 0 is therefore still written to the COM object, while null leaves the object's value
        /// alone.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("HARTIPI")]public Nullable<Int32> HarTipi{get;set;}
        /// <summary>
        /// Nullable&lt;DateTime&gt; fields like Tarih are the only ones every copy method wraps in
        /// try/catch. A failed read leaves them null, and a failed write in ToCom or ToComUpdated
        /// replaces the model value with DateTime.MinValue.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("TARIH")]public Nullable<DateTime> Tarih{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("HARTURU")]public Nullable<Int32> HarTuru{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("VADETARIH")]public Nullable<DateTime> VadeTarih{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("EFFEKTIFTARIH")]public Nullable<DateTime> EffektifTarih{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("BA")]public String BA{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("PLASIYERKODU")]public String PlasiyerKodu{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("PROJEKODU")]public String ProjeKodu{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("ENTEGREFKEY")]public String Entegrefkey{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("INCKEYNO")]public Nullable<Int32> IncKeyNo{get;set;}
        /// <summary>
        /// Amounts and rates are Double. ToComUpdated compares them with exact equality, so even a
        /// tiny rounding difference counts as a change.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("TUTAR")]public Nullable<Double> Tutar{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("DOVIZTIPI")]public Nullable<Int32> DovizTipi{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("DOVIZTUTAR")]public Nullable<Double> DovizTutar{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("ACIKLAMA")]public String Aciklama{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("BELGENO")]public String BelgeNo{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("KAYITYAPANKUL")]public String KayitYapanKul{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("KAYITTARIHI")]public Nullable<DateTime> KayitTarihi{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("SUBE_KODU")]public Nullable<Int32> Sube_Kodu{get;set;}
        /// <summary>
        /// OtoInckeyno is a String, whereas IncKeyNo above is an Int32. It therefore goes through
        /// the isAssigned() path in the writers rather than a null check.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("OTOINCKEYNO")]public String OtoInckeyno{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("YEDEK1")]public String Yedek1{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("YEDEK2")]public String Yedek2{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("YEDEK3")]public Nullable<Int32> Yedek3{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("YEDEK4")]public Nullable<Int32> Yedek4{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("YEDEK5")]public Nullable<Int32> Yedek5{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("YEDEK6")]public Nullable<Int32> Yedek6{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("YEDEK7")]public Nullable<Double> Yedek7{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("YEDEK8")]public Nullable<Double> Yedek8{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("YEDEK9")]public Nullable<Double> Yedek9{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("YEDEK10")]public Nullable<Double> Yedek10{get;set;}
        /// <summary>
        /// YEDEK11 is capitalised, unlike its neighbours. The row readers look it up under the
        /// literal "YEDEK11", and the COM property is also YEDEK11, so all three spellings must
        /// stay in step.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("YEDEK11")]public Nullable<DateTime> YEDEK11{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("YEDEK12")]public Nullable<DateTime> Yedek12{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("YEDEK13")]public Nullable<DateTime> Yedek13{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("YEDEK14")]public Nullable<DateTime> Yedek14{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("YEDEK15")]public String Yedek15{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("YEDEK16")]public String Yedek16{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("ONAYTIPI")]public String OnayTipi{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("ONAYNUM")]public Nullable<Int32> OnayNum{get;set;}
        /// <summary>
        /// OtoSiraNo is the name given as the second argument of the class attribute, yet every
        /// method here reads and writes it under the same rules as any other Int32 field.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("OTOSIRANO")]public Nullable<Int32> OtoSiraNo{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("BNKKSTINCKEYNO")]public Nullable<Int32> BnkKstInckeyNo{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("LIBORORAN")]public Nullable<Double> LiborOran{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("SPREADORAN")]public Nullable<Double> SpreadOran{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("IHRACAT")]public String Ihracat{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("TAKSIT")]public Nullable<Int32> Taksit{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("DONEM")]public Nullable<Int32> Donem{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("TAKSITTUTAR")]public Nullable<Double> TaksitTutar{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("TAKSITDOVTUTAR")]public Nullable<Double> TaksitDovTutar{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("KALANTUTAR")]public Nullable<Double> KalanTutar{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("KALANDOVTUTAR")]public Nullable<Double> KalanDovTutar{get;set;}
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("HANGITAKSIT")]public Nullable<Int32> HangiTaksit{get;set;}
        /// <summary>
        /// FaizOran is the last mapped field. A new column needs hand-written lines in all five
        /// methods below, because none of them enumerates the properties.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)][JXCLassPropertyAttribute("FAIZORAN")]public Nullable<Double> FaizOran{get;set;}
        /// <summary>
        /// Copies every field from the COM object into this model unconditionally, replacing
        /// whatever the model held. Only the date getters are guarded: if one throws, that property
        /// becomes null and copying continues. An exception from any other getter propagates,
        /// leaving the fields above it already copied and the ones below unchanged.
        /// </summary>
        public void ToJson(NetOpenX50.BankaHesTra dal)
        {
            NetHesKodu = dal.NetHesKodu;
            HarTipi = dal.HarTipi;
            // Reading inside try turns a throwing date getter into a null Tarih, which JSON output
            // then omits, instead of aborting the remaining fields.
            try{Tarih = dal.Tarih;}catch{Tarih = null;}
            HarTuru = dal.HarTuru;
            try{VadeTarih = dal.VadeTarih;}catch{VadeTarih = null;}
            try{EffektifTarih = dal.EffektifTarih;}catch{EffektifTarih = null;}
            BA = dal.BA;
            PlasiyerKodu = dal.PlasiyerKodu;
            ProjeKodu = dal.ProjeKodu;
            Entegrefkey = dal.Entegrefkey;
            IncKeyNo = dal.IncKeyNo;
            Tutar = dal.Tutar;
            DovizTipi = dal.DovizTipi;
            DovizTutar = dal.DovizTutar;
            Aciklama = dal.Aciklama;
            BelgeNo = dal.BelgeNo;
            KayitYapanKul = dal.KayitYapanKul;
            // KayitTarihi gets the same guard as Tarih. It sits between unguarded string and Int32
            // reads, whose failures would not be caught.
            try{KayitTarihi = dal.KayitTarihi;}catch{KayitTarihi = null;}
            Sube_Kodu = dal.Sube_Kodu;
            OtoInckeyno = dal.OtoInckeyno;
            Yedek1 = dal.Yedek1;
            Yedek2 = dal.Yedek2;
            Yedek3 = dal.Yedek3;
            Yedek4 = dal.Yedek4;
            Yedek5 = dal.Yedek5;
            Yedek6 = dal.Yedek6;
            Yedek7 = dal.Yedek7;
            Yedek8 = dal.Yedek8;
            Yedek9 = dal.Yedek9;
            Yedek10 = dal.Yedek10;
            // Each reserved date field, YEDEK11 through Yedek14, has its own try. A failure on one
            // leaves only that property null and the next read still runs.
            try{YEDEK11 = dal.YEDEK11;}catch{YEDEK11 = null;}
            try{Yedek12 = dal.Yedek12;}catch{Yedek12 = null;}
            try{Yedek13 = dal.Yedek13;}catch{Yedek13 = null;}
            try{Yedek14 = dal.Yedek14;}catch{Yedek14 = null;}
            Yedek15 = dal.Yedek15;
            Yedek16 = dal.Yedek16;
            OnayTipi = dal.OnayTipi;
            OnayNum = dal.OnayNum;
            OtoSiraNo = dal.OtoSiraNo;
            BnkKstInckeyNo = dal.BnkKstInckeyNo;
            LiborOran = dal.LiborOran;
            SpreadOran = dal.SpreadOran;
            Ihracat = dal.Ihracat;
            Taksit = dal.Taksit;
            Donem = dal.Donem;
            TaksitTutar = dal.TaksitTutar;
            TaksitDovTutar = dal.TaksitDovTutar;
            KalanTutar = dal.KalanTutar;
            KalanDovTutar = dal.KalanDovTutar;
            HangiTaksit = dal.HangiTaksit;
            FaizOran = dal.FaizOran;

        }
        /// <summary>
        /// Writes the model into the COM object one field at a time, in declaration order. Null
        /// values and strings rejected by isAssigned() are skipped, so fields the caller left out
        /// keep whatever the object already had. For example, a model with only Tutar = 250 and BA
        /// set changes just dal.Tutar and dal.BA. An exception from a non-date setter ends the
        /// method with the earlier fields already written.
        /// </summary>
        public void ToCom(ref NetOpenX50.BankaHesTra dal)
        {
            // isAssigned() comes from NetOpenX.Rest.Utils. Strings are written only when it
            // returns true, whereas numbers and dates need only be non-null.
            if(NetHesKodu.isAssigned()){dal.NetHesKodu = NetHesKodu;}
            if(HarTipi!=null){dal.HarTipi = HarTipi.Value;}
            // When a date setter throws, the catch does not touch dal. It overwrites this model's
            // Tarih with DateTime.MinValue, so dal keeps its previous date and the model no longer
            // holds the value that was attempted.
            if(Tarih!=null) {try{dal.Tarih = Tarih.Value;}catch{Tarih = DateTime.MinValue;}}
            if(HarTuru!=null){dal.HarTuru = HarTuru.Value;}
            if(VadeTarih!=null) {try{dal.VadeTarih = VadeTarih.Value;}catch{VadeTarih = DateTime.MinValue;}}
            if(EffektifTarih!=null) {try{dal.EffektifTarih = EffektifTarih.Value;}catch{EffektifTarih = DateTime.MinValue;}}
            if(BA.isAssigned()){dal.BA = BA;}
            if(PlasiyerKodu.isAssigned()){dal.PlasiyerKodu = PlasiyerKodu;}
            if(ProjeKodu.isAssigned()){dal.ProjeKodu = ProjeKodu;}
            if(Entegrefkey.isAssigned()){dal.Entegrefkey = Entegrefkey;}
            if(IncKeyNo!=null){dal.IncKeyNo = IncKeyNo.Value;}
            // A zero amount is written: Tutar = 0 passes the null test and sets dal.Tutar to 0.
            if(Tutar!=null){dal.Tutar = Tutar.Value;}
            if(DovizTipi!=null){dal.DovizTipi = DovizTipi.Value;}
            if(DovizTutar!=null){dal.DovizTutar = DovizTutar.Value;}
            if(Aciklama.isAssigned()){dal.Aciklama = Aciklama;}
            if(BelgeNo.isAssigned()){dal.BelgeNo = BelgeNo;}
            if(KayitYapanKul.isAssigned()){dal.KayitYapanKul = KayitYapanKul;}
            if(KayitTarihi!=null) {try{dal.KayitTarihi = KayitTarihi.Value;}catch{KayitTarihi = DateTime.MinValue;}}
            if(Sube_Kodu!=null){dal.Sube_Kodu = Sube_Kodu.Value;}
            if(OtoInckeyno.isAssigned()){dal.OtoInckeyno = OtoInckeyno;}
            if(Yedek1.isAssigned()){dal.Yedek1 = Yedek1;}
            if(Yedek2.isAssigned()){dal.Yedek2 = Yedek2;}
            if(Yedek3!=null){dal.Yedek3 = Yedek3.Value;}
            if(Yedek4!=null){dal.Yedek4 = Yedek4.Value;}
            if(Yedek5!=null){dal.Yedek5 = Yedek5.Value;}
            if(Yedek6!=null){dal.Yedek6 = Yedek6.Value;}
            if(Yedek7!=null){dal.Yedek7 = Yedek7.Value;}
            if(Yedek8!=null){dal.Yedek8 = Yedek8.Value;}
            if(Yedek9!=null){dal.Yedek9 = Yedek9.Value;}
            if(Yedek10!=null){dal.Yedek10 = Yedek10.Value;}
            // YEDEK11 through Yedek14 are each guarded separately. A failed write marks only that
            // one property with DateTime.MinValue and the following fields are still written.
            if(YEDEK11!=null) {try{dal.YEDEK11 = YEDEK11.Value;}catch{YEDEK11 = DateTime.MinValue;}}
            if(Yedek12!=null) {try{dal.Yedek12 = Yedek12.Value;}catch{Yedek12 = DateTime.MinValue;}}
            if(Yedek13!=null) {try{dal.Yedek13 = Yedek13.Value;}catch{Yedek13 = DateTime.MinValue;}}
            if(Yedek14!=null) {try{dal.Yedek14 = Yedek14.Value;}catch{Yedek14 = DateTime.MinValue;}}
            if(Yedek15.isAssigned()){dal.Yedek15 = Yedek15;}
            if(Yedek16.isAssigned()){dal.Yedek16 = Yedek16;}
            if(OnayTipi.isAssigned()){dal.OnayTipi = OnayTipi;}
            if(OnayNum!=null){dal.OnayNum = OnayNum.Value;}
            // OtoSiraNo is pushed into the object whenever the model carries a value, under the
            // same rule as the other Int32 fields.
            if(OtoSiraNo!=null){dal.OtoSiraNo = OtoSiraNo.Value;}
            if(BnkKstInckeyNo!=null){dal.BnkKstInckeyNo = BnkKstInckeyNo.Value;}
            if(LiborOran!=null){dal.LiborOran = LiborOran.Value;}
            if(SpreadOran!=null){dal.SpreadOran = SpreadOran.Value;}
            if(Ihracat.isAssigned()){dal.Ihracat = Ihracat;}
            if(Taksit!=null){dal.Taksit = Taksit.Value;}
            if(Donem!=null){dal.Donem = Donem.Value;}
            if(TaksitTutar!=null){dal.TaksitTutar = TaksitTutar.Value;}
            if(TaksitDovTutar!=null){dal.TaksitDovTutar = TaksitDovTutar.Value;}
            if(KalanTutar!=null){dal.KalanTutar = KalanTutar.Value;}
            if(KalanDovTutar!=null){dal.KalanDovTutar = KalanDovTutar.Value;}
            if(HangiTaksit!=null){dal.HangiTaksit = HangiTaksit.Value;}
            if(FaizOran!=null){dal.FaizOran = FaizOran.Value;}

        }
        /// <summary>
        /// Filters fields the same way as ToCom, but compares each one with the object's current
        /// value and assigns it only when they differ, so setters run only for real changes.
        /// Example: a model HarTipi of 3 with dal.HarTipi already 3 makes no assignment, while a
        /// model HarTipi of 4 assigns 4. Null or unassigned model fields are neither compared nor
        /// written.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.BankaHesTra dal)
        {
            // The && puts the isAssigned() test first, so a null or rejected model string
            // short-circuits before dal.NetHesKodu is read at all.
            if (NetHesKodu.isAssigned() && NetHesKodu != dal.NetHesKodu) { dal.NetHesKodu = NetHesKodu; }
            if (HarTipi != null)
            {
                // The nested if reads dal.HarTipi only after the null test, so the object's getter
                // is never called for a field the model does not carry.
                if (HarTipi.Value != dal.HarTipi) { dal.HarTipi = HarTipi.Value; }
            }

            if(Tarih!=null) 
            {
                // Unlike ToCom, this try also encloses the read of dal.Tarih used for the
                // comparison. A failing getter on the object is caught too and, like a failing
                // setter, replaces the model's Tarih with DateTime.MinValue.
                try
                {
                    if (Tarih.Value != dal.Tarih) { dal.Tarih = Tarih.Value; }
                }
                catch { Tarih = DateTime.MinValue; }
            }

            if (HarTuru != null)
            {
                if (HarTuru.Value != dal.HarTuru) { dal.HarTuru = HarTuru.Value; }
            }

            if(VadeTarih!=null) 
            {
                try
                {
                    if (VadeTarih.Value != dal.VadeTarih) { dal.VadeTarih = VadeTarih.Value; }
                }
                catch { VadeTarih = DateTime.MinValue; }
            }

            if(EffektifTarih!=null) 
            {
                try
                {
                    if (EffektifTarih.Value != dal.EffektifTarih) { dal.EffektifTarih = EffektifTarih.Value; }
                }
                catch { EffektifTarih = DateTime.MinValue; }
            }

            if (BA.isAssigned() && BA != dal.BA) { dal.BA = BA; }
            if (PlasiyerKodu.isAssigned() && PlasiyerKodu != dal.PlasiyerKodu) { dal.PlasiyerKodu = PlasiyerKodu; }
            if (ProjeKodu.isAssigned() && ProjeKodu != dal.ProjeKodu) { dal.ProjeKodu = ProjeKodu; }
            if (Entegrefkey.isAssigned() && Entegrefkey != dal.Entegrefkey) { dal.Entegrefkey = Entegrefkey; }
            if (IncKeyNo != null)
            {
                // Outside the date blocks nothing is caught. A throwing getter or setter for
                // IncKeyNo ends the method, with the fields above already synchronised.
                if (IncKeyNo.Value != dal.IncKeyNo) { dal.IncKeyNo = IncKeyNo.Value; }
            }

            if (Tutar != null)
            {
                // Double comparison is exact: a model Tutar of 150.0 against dal.Tutar 150.0 skips
                // the write, while 150.5 against 150.0 assigns 150.5.
                if (Tutar.Value != dal.Tutar) { dal.Tutar = Tutar.Value; }
            }

            if (DovizTipi != null)
            {
                if (DovizTipi.Value != dal.DovizTipi) { dal.DovizTipi = DovizTipi.Value; }
            }

            if (DovizTutar != null)
            {
                if (DovizTutar.Value != dal.DovizTutar) { dal.DovizTutar = DovizTutar.Value; }
            }

            if (Aciklama.isAssigned() && Aciklama != dal.Aciklama) { dal.Aciklama = Aciklama; }
            if (BelgeNo.isAssigned() && BelgeNo != dal.BelgeNo) { dal.BelgeNo = BelgeNo; }
            if (KayitYapanKul.isAssigned() && KayitYapanKul != dal.KayitYapanKul) { dal.KayitYapanKul = KayitYapanKul; }
            if(KayitTarihi!=null) 
            {
                try
                {
                    // Only a KayitTarihi that differs from the object's value is written. As with
                    // the other dates, any exception in the compare-or-write step replaces the
                    // model's value with DateTime.MinValue.
                    if (KayitTarihi.Value != dal.KayitTarihi) { dal.KayitTarihi = KayitTarihi.Value; }
                }
                catch { KayitTarihi = DateTime.MinValue; }
            }

            if (Sube_Kodu != null)
            {
                if (Sube_Kodu.Value != dal.Sube_Kodu) { dal.Sube_Kodu = Sube_Kodu.Value; }
            }

            // OtoInckeyno follows the string rule: it is compared and written only when
            // isAssigned() accepts the model value.
            if (OtoInckeyno.isAssigned() && OtoInckeyno != dal.OtoInckeyno) { dal.OtoInckeyno = OtoInckeyno; }
            if (Yedek1.isAssigned() && Yedek1 != dal.Yedek1) { dal.Yedek1 = Yedek1; }
            if (Yedek2.isAssigned() && Yedek2 != dal.Yedek2) { dal.Yedek2 = Yedek2; }
            if (Yedek3 != null)
            {
                if (Yedek3.Value != dal.Yedek3) { dal.Yedek3 = Yedek3.Value; }
            }

            if (Yedek4 != null)
            {
                if (Yedek4.Value != dal.Yedek4) { dal.Yedek4 = Yedek4.Value; }
            }

            if (Yedek5 != null)
            {
                if (Yedek5.Value != dal.Yedek5) { dal.Yedek5 = Yedek5.Value; }
            }

            if (Yedek6 != null)
            {
                if (Yedek6.Value != dal.Yedek6) { dal.Yedek6 = Yedek6.Value; }
            }

            if (Yedek7 != null)
            {
                if (Yedek7.Value != dal.Yedek7) { dal.Yedek7 = Yedek7.Value; }
            }

            if (Yedek8 != null)
            {
                if (Yedek8.Value != dal.Yedek8) { dal.Yedek8 = Yedek8.Value; }
            }

            if (Yedek9 != null)
            {
                if (Yedek9.Value != dal.Yedek9) { dal.Yedek9 = Yedek9.Value; }
            }

            if (Yedek10 != null)
            {
                if (Yedek10.Value != dal.Yedek10) { dal.Yedek10 = Yedek10.Value; }
            }

            // Each reserved date field has its own try. A failure on YEDEK11 marks only YEDEK11
            // with DateTime.MinValue, and processing moves on to Yedek12.
            if(YEDEK11!=null) 
            {
                try
                {
                    if (YEDEK11.Value != dal.YEDEK11) { dal.YEDEK11 = YEDEK11.Value; }
                }
                catch { YEDEK11 = DateTime.MinValue; }
            }

            if(Yedek12!=null) 
            {
                try
                {
                    if (Yedek12.Value != dal.Yedek12) { dal.Yedek12 = Yedek12.Value; }
                }
                catch { Yedek12 = DateTime.MinValue; }
            }

            if(Yedek13!=null) 
            {
                try
                {
                    if (Yedek13.Value != dal.Yedek13) { dal.Yedek13 = Yedek13.Value; }
                }
                catch { Yedek13 = DateTime.MinValue; }
            }

            if(Yedek14!=null) 
            {
                try
                {
                    if (Yedek14.Value != dal.Yedek14) { dal.Yedek14 = Yedek14.Value; }
                }
                catch { Yedek14 = DateTime.MinValue; }
            }

            // Yedek15 and Yedek16 are strings despite sitting after the date fields, so they use
            // the isAssigned() and != pattern.
            if (Yedek15.isAssigned() && Yedek15 != dal.Yedek15) { dal.Yedek15 = Yedek15; }
            if (Yedek16.isAssigned() && Yedek16 != dal.Yedek16) { dal.Yedek16 = Yedek16; }
            if (OnayTipi.isAssigned() && OnayTipi != dal.OnayTipi) { dal.OnayTipi = OnayTipi; }
            if (OnayNum != null)
            {
                if (OnayNum.Value != dal.OnayNum) { dal.OnayNum = OnayNum.Value; }
            }

            // OtoSiraNo, the name in the class attribute, is compared and written under the same
            // rule as every other Int32 field.
            if (OtoSiraNo != null)
            {
                if (OtoSiraNo.Value != dal.OtoSiraNo) { dal.OtoSiraNo = OtoSiraNo.Value; }
            }

            if (BnkKstInckeyNo != null)
            {
                if (BnkKstInckeyNo.Value != dal.BnkKstInckeyNo) { dal.BnkKstInckeyNo = BnkKstInckeyNo.Value; }
            }

            // Rates such as LiborOran and SpreadOran use the same exact Double comparison as the
            // amounts.
            if (LiborOran != null)
            {
                if (LiborOran.Value != dal.LiborOran) { dal.LiborOran = LiborOran.Value; }
            }

            if (SpreadOran != null)
            {
                if (SpreadOran.Value != dal.SpreadOran) { dal.SpreadOran = SpreadOran.Value; }
            }

            if (Ihracat.isAssigned() && Ihracat != dal.Ihracat) { dal.Ihracat = Ihracat; }
            if (Taksit != null)
            {
                if (Taksit.Value != dal.Taksit) { dal.Taksit = Taksit.Value; }
            }

            if (Donem != null)
            {
                if (Donem.Value != dal.Donem) { dal.Donem = Donem.Value; }
            }

            if (TaksitTutar != null)
            {
                if (TaksitTutar.Value != dal.TaksitTutar) { dal.TaksitTutar = TaksitTutar.Value; }
            }

            if (TaksitDovTutar != null)
            {
                if (TaksitDovTutar.Value != dal.TaksitDovTutar) { dal.TaksitDovTutar = TaksitDovTutar.Value; }
            }

            if (KalanTutar != null)
            {
                if (KalanTutar.Value != dal.KalanTutar) { dal.KalanTutar = KalanTutar.Value; }
            }

            if (KalanDovTutar != null)
            {
                if (KalanDovTutar.Value != dal.KalanDovTutar) { dal.KalanDovTutar = KalanDovTutar.Value; }
            }

            if (HangiTaksit != null)
            {
                if (HangiTaksit.Value != dal.HangiTaksit) { dal.HangiTaksit = HangiTaksit.Value; }
            }

            // Fields are processed strictly in declaration order. That order only matters for how
            // far an uncaught non-date exception lets the synchronisation get.
            if (FaizOran != null)
            {
                if (FaizOran.Value != dal.FaizOran) { dal.FaizOran = FaizOran.Value; }
            }

        }
        /// <summary>
        /// Loads this model from the current record of a NetRS result. A property is filled only
        /// when the static table has an entry for its name and that entry's ColumnName is among the
        /// result's columns; otherwise it keeps its prior value. For example, a query that does not
        /// select KALANTUTAR leaves KalanTutar untouched, which on a fresh instance means null and
        /// therefore absent from the JSON.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            // Reused for every field. It holds the attribute found for the current property, or
            // null when the table has no entry under that name.
            JXCLassPropertyAttribute jsonProperty = null;
            // The column-name set is gathered from rs once per call and consulted by every field
            // test below.
            Hashtable columns = ModelCommon.ColumnNames(rs);
            // The table is built here only while still unassigned. The result then serves every
            // later call on every instance, including calls to the DataRow overload.
            if(table.isNotAssigned()){table = ModelCommon.GetClassAllProperty(GetType());}
            jsonProperty = table.ContainsKey("NetHesKodu") ? table["NetHesKodu"] : null;
            // Two conditions guard each read: the isAssigned() test covers a property name missing
            // from the table, and the ContainsKey test covers a column the result does not carry.
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                NetHesKodu = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("HarTipi") ? table["HarTipi"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                HarTipi = ModelCommon.GetValue(rs, jsonProperty);
            // The try around a date field spans the lookup and the read. Any exception there sets
            // Tarih to null, even if it held a value before this call.
            try{
            jsonProperty = table.ContainsKey("Tarih") ? table["Tarih"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Tarih = ModelCommon.GetValue(rs, jsonProperty);
            }catch{Tarih = null;}
            jsonProperty = table.ContainsKey("HarTuru") ? table["HarTuru"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                HarTuru = ModelCommon.GetValue(rs, jsonProperty);
            try{
            jsonProperty = table.ContainsKey("VadeTarih") ? table["VadeTarih"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                VadeTarih = ModelCommon.GetValue(rs, jsonProperty);
            }catch{VadeTarih = null;}
            try{
            jsonProperty = table.ContainsKey("EffektifTarih") ? table["EffektifTarih"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                EffektifTarih = ModelCommon.GetValue(rs, jsonProperty);
            }catch{EffektifTarih = null;}
            jsonProperty = table.ContainsKey("BA") ? table["BA"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                BA = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("PlasiyerKodu") ? table["PlasiyerKodu"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                PlasiyerKodu = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("ProjeKodu") ? table["ProjeKodu"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                ProjeKodu = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("Entegrefkey") ? table["Entegrefkey"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Entegrefkey = ModelCommon.GetValue(rs, jsonProperty);
            // Non-date fields have no try. An exception from GetValue here ends the method with
            // the earlier fields loaded and the later ones unchanged.
            jsonProperty = table.ContainsKey("IncKeyNo") ? table["IncKeyNo"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                IncKeyNo = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("Tutar") ? table["Tutar"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Tutar = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("DovizTipi") ? table["DovizTipi"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                DovizTipi = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("DovizTutar") ? table["DovizTutar"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                DovizTutar = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Aciklama = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("BelgeNo") ? table["BelgeNo"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                BelgeNo = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("KayitYapanKul") ? table["KayitYapanKul"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                KayitYapanKul = ModelCommon.GetValue(rs, jsonProperty);
            try{
            jsonProperty = table.ContainsKey("KayitTarihi") ? table["KayitTarihi"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                KayitTarihi = ModelCommon.GetValue(rs, jsonProperty);
            }catch{KayitTarihi = null;}
            jsonProperty = table.ContainsKey("Sube_Kodu") ? table["Sube_Kodu"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Sube_Kodu = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("OtoInckeyno") ? table["OtoInckeyno"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                OtoInckeyno = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("Yedek1") ? table["Yedek1"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Yedek1 = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("Yedek2") ? table["Yedek2"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Yedek2 = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("Yedek3") ? table["Yedek3"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Yedek3 = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("Yedek4") ? table["Yedek4"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Yedek4 = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("Yedek5") ? table["Yedek5"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Yedek5 = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("Yedek6") ? table["Yedek6"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Yedek6 = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("Yedek7") ? table["Yedek7"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Yedek7 = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("Yedek8") ? table["Yedek8"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Yedek8 = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("Yedek9") ? table["Yedek9"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Yedek9 = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("Yedek10") ? table["Yedek10"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Yedek10 = ModelCommon.GetValue(rs, jsonProperty);
            try{
            // The key here is "YEDEK11" in capitals, matching the property name, while the
            // neighbouring keys use the Yedek spelling.
            jsonProperty = table.ContainsKey("YEDEK11") ? table["YEDEK11"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                YEDEK11 = ModelCommon.GetValue(rs, jsonProperty);
            }catch{YEDEK11 = null;}
            try{
            jsonProperty = table.ContainsKey("Yedek12") ? table["Yedek12"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Yedek12 = ModelCommon.GetValue(rs, jsonProperty);
            }catch{Yedek12 = null;}
            try{
            jsonProperty = table.ContainsKey("Yedek13") ? table["Yedek13"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Yedek13 = ModelCommon.GetValue(rs, jsonProperty);
            }catch{Yedek13 = null;}
            try{
            jsonProperty = table.ContainsKey("Yedek14") ? table["Yedek14"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Yedek14 = ModelCommon.GetValue(rs, jsonProperty);
            }catch{Yedek14 = null;}
            jsonProperty = table.ContainsKey("Yedek15") ? table["Yedek15"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Yedek15 = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("Yedek16") ? table["Yedek16"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Yedek16 = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("OnayTipi") ? table["OnayTipi"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                OnayTipi = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("OnayNum") ? table["OnayNum"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                OnayNum = ModelCommon.GetValue(rs, jsonProperty);
            // OtoSiraNo loads only when the OTOSIRANO column is in the result, just like the other
            // fields.
            jsonProperty = table.ContainsKey("OtoSiraNo") ? table["OtoSiraNo"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                OtoSiraNo = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("BnkKstInckeyNo") ? table["BnkKstInckeyNo"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                BnkKstInckeyNo = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("LiborOran") ? table["LiborOran"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                LiborOran = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("SpreadOran") ? table["SpreadOran"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                SpreadOran = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("Ihracat") ? table["Ihracat"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Ihracat = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("Taksit") ? table["Taksit"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Taksit = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("Donem") ? table["Donem"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                Donem = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("TaksitTutar") ? table["TaksitTutar"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                TaksitTutar = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("TaksitDovTutar") ? table["TaksitDovTutar"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                TaksitDovTutar = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("KalanTutar") ? table["KalanTutar"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                KalanTutar = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("KalanDovTutar") ? table["KalanDovTutar"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                KalanDovTutar = ModelCommon.GetValue(rs, jsonProperty);
            jsonProperty = table.ContainsKey("HangiTaksit") ? table["HangiTaksit"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                HangiTaksit = ModelCommon.GetValue(rs, jsonProperty);
            // FaizOran is read last. As with every field, a result lacking its column leaves the
            // model's FaizOran as it was.
            jsonProperty = table.ContainsKey("FaizOran") ? table["FaizOran"] : null;
            if(jsonProperty.isAssigned() && columns.ContainsKey(jsonProperty.ColumnName))
                FaizOran = ModelCommon.GetValue(rs, jsonProperty);

        }
        /// <summary>
        /// Loads this model from a DataRow using the same lazily built table. Unlike the NetRS
        /// overload, it only checks that the table has an entry for each property, never whether
        /// the row has that column, so ModelCommon.GetValue decides what a missing column yields.
        /// Properties without a table entry keep their prior values, and as elsewhere only the date
        /// fields fall back to null on an exception.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Shares the static table with the NetRS overload, so whichever of the two runs first
            // builds it.
            if(table.isNotAssigned()){table = ModelCommon.GetClassAllProperty(GetType());}
            if(table.ContainsKey("NetHesKodu"))
                NetHesKodu = ModelCommon.GetValue(rs, table["NetHesKodu"]);
            if(table.ContainsKey("HarTipi"))
                HarTipi = ModelCommon.GetValue(rs, table["HarTipi"]);
            // The try covers both the ContainsKey test and the read, so a failure converting the
            // Tarih value leaves Tarih null.
            try
            {
                if(table.ContainsKey("Tarih"))
                    Tarih = ModelCommon.GetValue(rs, table["Tarih"]);
            }
            catch { Tarih = null; }
            if(table.ContainsKey("HarTuru"))
                HarTuru = ModelCommon.GetValue(rs, table["HarTuru"]);
            try
            {
                if(table.ContainsKey("VadeTarih"))
                    VadeTarih = ModelCommon.GetValue(rs, table["VadeTarih"]);
            }
            catch { VadeTarih = null; }
            try
            {
                if(table.ContainsKey("EffektifTarih"))
                    EffektifTarih = ModelCommon.GetValue(rs, table["EffektifTarih"]);
            }
            catch { EffektifTarih = null; }
            if(table.ContainsKey("BA"))
                BA = ModelCommon.GetValue(rs, table["BA"]);
            if(table.ContainsKey("PlasiyerKodu"))
                PlasiyerKodu = ModelCommon.GetValue(rs, table["PlasiyerKodu"]);
            if(table.ContainsKey("ProjeKodu"))
                ProjeKodu = ModelCommon.GetValue(rs, table["ProjeKodu"]);
            if(table.ContainsKey("Entegrefkey"))
                Entegrefkey = ModelCommon.GetValue(rs, table["Entegrefkey"]);
            // Without a try, a failing read of an Int32 field like IncKeyNo ends the method here,
            // with the fields above already set.
            if(table.ContainsKey("IncKeyNo"))
                IncKeyNo = ModelCommon.GetValue(rs, table["IncKeyNo"]);
            if(table.ContainsKey("Tutar"))
                Tutar = ModelCommon.GetValue(rs, table["Tutar"]);
            if(table.ContainsKey("DovizTipi"))
                DovizTipi = ModelCommon.GetValue(rs, table["DovizTipi"]);
            if(table.ContainsKey("DovizTutar"))
                DovizTutar = ModelCommon.GetValue(rs, table["DovizTutar"]);
            if(table.ContainsKey("Aciklama"))
                Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
            if(table.ContainsKey("BelgeNo"))
                BelgeNo = ModelCommon.GetValue(rs, table["BelgeNo"]);
            if(table.ContainsKey("KayitYapanKul"))
                KayitYapanKul = ModelCommon.GetValue(rs, table["KayitYapanKul"]);
            try
            {
                if(table.ContainsKey("KayitTarihi"))
                    KayitTarihi = ModelCommon.GetValue(rs, table["KayitTarihi"]);
            }
            catch { KayitTarihi = null; }
            if(table.ContainsKey("Sube_Kodu"))
                Sube_Kodu = ModelCommon.GetValue(rs, table["Sube_Kodu"]);
            if(table.ContainsKey("OtoInckeyno"))
                OtoInckeyno = ModelCommon.GetValue(rs, table["OtoInckeyno"]);
            if(table.ContainsKey("Yedek1"))
                Yedek1 = ModelCommon.GetValue(rs, table["Yedek1"]);
            if(table.ContainsKey("Yedek2"))
                Yedek2 = ModelCommon.GetValue(rs, table["Yedek2"]);
            if(table.ContainsKey("Yedek3"))
                Yedek3 = ModelCommon.GetValue(rs, table["Yedek3"]);
            if(table.ContainsKey("Yedek4"))
                Yedek4 = ModelCommon.GetValue(rs, table["Yedek4"]);
            if(table.ContainsKey("Yedek5"))
                Yedek5 = ModelCommon.GetValue(rs, table["Yedek5"]);
            if(table.ContainsKey("Yedek6"))
                Yedek6 = ModelCommon.GetValue(rs, table["Yedek6"]);
            if(table.ContainsKey("Yedek7"))
                Yedek7 = ModelCommon.GetValue(rs, table["Yedek7"]);
            if(table.ContainsKey("Yedek8"))
                Yedek8 = ModelCommon.GetValue(rs, table["Yedek8"]);
            if(table.ContainsKey("Yedek9"))
                Yedek9 = ModelCommon.GetValue(rs, table["Yedek9"]);
            if(table.ContainsKey("Yedek10"))
                Yedek10 = ModelCommon.GetValue(rs, table["Yedek10"]);
            // The reserved date fields are guarded one by one, so a bad value in one of them nulls
            // only that property and the next field is still read.
            try
            {
                if(table.ContainsKey("YEDEK11"))
                    YEDEK11 = ModelCommon.GetValue(rs, table["YEDEK11"]);
            }
            catch { YEDEK11 = null; }
            try
            {
                if(table.ContainsKey("Yedek12"))
                    Yedek12 = ModelCommon.GetValue(rs, table["Yedek12"]);
            }
            catch { Yedek12 = null; }
            try
            {
                if(table.ContainsKey("Yedek13"))
                    Yedek13 = ModelCommon.GetValue(rs, table["Yedek13"]);
            }
            catch { Yedek13 = null; }
            try
            {
                if(table.ContainsKey("Yedek14"))
                    Yedek14 = ModelCommon.GetValue(rs, table["Yedek14"]);
            }
            catch { Yedek14 = null; }
            if(table.ContainsKey("Yedek15"))
                Yedek15 = ModelCommon.GetValue(rs, table["Yedek15"]);
            if(table.ContainsKey("Yedek16"))
                Yedek16 = ModelCommon.GetValue(rs, table["Yedek16"]);
            if(table.ContainsKey("OnayTipi"))
                OnayTipi = ModelCommon.GetValue(rs, table["OnayTipi"]);
            if(table.ContainsKey("OnayNum"))
                OnayNum = ModelCommon.GetValue(rs, table["OnayNum"]);
            // OtoSiraNo is filled here whenever the table has an entry for it, with no further
            // check against the row.
            if(table.ContainsKey("OtoSiraNo"))
                OtoSiraNo = ModelCommon.GetValue(rs, table["OtoSiraNo"]);
            if(table.ContainsKey("BnkKstInckeyNo"))
                BnkKstInckeyNo = ModelCommon.GetValue(rs, table["BnkKstInckeyNo"]);
            if(table.ContainsKey("LiborOran"))
                LiborOran = ModelCommon.GetValue(rs, table["LiborOran"]);
            if(table.ContainsKey("SpreadOran"))
                SpreadOran = ModelCommon.GetValue(rs, table["SpreadOran"]);
            if(table.ContainsKey("Ihracat"))
                Ihracat = ModelCommon.GetValue(rs, table["Ihracat"]);
            if(table.ContainsKey("Taksit"))
                Taksit = ModelCommon.GetValue(rs, table["Taksit"]);
            if(table.ContainsKey("Donem"))
                Donem = ModelCommon.GetValue(rs, table["Donem"]);
            if(table.ContainsKey("TaksitTutar"))
                TaksitTutar = ModelCommon.GetValue(rs, table["TaksitTutar"]);
            if(table.ContainsKey("TaksitDovTutar"))
                TaksitDovTutar = ModelCommon.GetValue(rs, table["TaksitDovTutar"]);
            if(table.ContainsKey("KalanTutar"))
                KalanTutar = ModelCommon.GetValue(rs, table["KalanTutar"]);
            if(table.ContainsKey("KalanDovTutar"))
                KalanDovTutar = ModelCommon.GetValue(rs, table["KalanDovTutar"]);
            if(table.ContainsKey("HangiTaksit"))
                HangiTaksit = ModelCommon.GetValue(rs, table["HangiTaksit"]);
            if(table.ContainsKey("FaizOran"))
                FaizOran = ModelCommon.GetValue(rs, table["FaizOran"]);

        }
    }
}
