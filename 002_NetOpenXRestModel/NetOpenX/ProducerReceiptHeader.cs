/*
 * Moves one header record between three sources and this JSON-facing model: a
 * NetOpenX50.MustahsilUst object, a NetOpenX50.NetRS result set and an ADO.NET DataRow. The ToJson
 * overloads fill the model's nullable properties, and ToCom and ToComUpdated write them back onto
 * a MustahsilUst. On the way back, a null property (or a string for which isAssigned() is false)
 * leaves the target field as it is, so a partial model only touches the fields it carries. The two
 * row-reading overloads share the static table of property attributes, which is built by
 * reflection on the first call of either one and reused by every instance afterwards. The three
 * date properties are wrapped in try/catch in each method, so a failing read or write of a date
 * does not stop the copying of the remaining fields.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Names TBLMUSTAHSI and FATIRS_NO at class level. FATIRS_NO is also the column name given on
    /// the FATIRS_NO property below, so that property is the one the class attribute refers to.
    /// </summary>
    [JXCLassAttribute("TBLMUSTAHSI", "FATIRS_NO")]
    public class ProducerReceiptHeader : IModel
    {
        /// <summary>
        /// Shared by all instances and filled on first use by
        /// ModelCommon.GetClassAllProperty(GetType()) in either row-reading ToJson overload. Both
        /// overloads look entries up by the C# property name (for example "Cari_Vergi_Daire"), not
        /// by the column text in the attribute ("CARI_VERGI_DAIRE"). After the first fill it is
        /// never rebuilt.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        #region Concrete Properties

        /// <summary>
        /// No method in this class reads or sets Meta, and it has no JXCLassProperty, so the row
        /// readers and the MustahsilUst copies all leave it untouched. Callers must set it
        /// themselves.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Core.Models.DTO.Meta Meta { get; set; }
        
        
        /// <summary>
        /// NullValueHandling.Ignore makes Newtonsoft.Json leave the property out of the output
        /// while it is null. An unset field therefore never appears in the JSON, and the same null
        /// is what ToCom and ToComUpdated read as "do not write this field".
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("SUBE_KODU")]
        public int? Sube_Kodu { get; set; }

        /// <summary>
        /// Its column name matches the key column named on the class attribute. Like the other
        /// strings, it is written back only when isAssigned() holds for it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("FATIRS_NO")]
        public string FATIRS_NO { get; set; }

        /// <summary>
        /// Nullable so that "not given" can be told apart from 0. With TIPI = 0 ToCom writes 0 to
        /// the target, and with TIPI = null it leaves the target's TIPI as it was.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("TIPI")]
        public int? TIPI { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("CARI_ISIM")]
        public string CARI_ISIM { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("CARI_ADRES")]
        public string CARI_ADRES { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("CARI_IL")]
        public string CARI_IL { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("CARI_ILCE")]
        public string CARI_ILCE { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("CARI_VERGI_DAIRE")]
        public string Cari_Vergi_Daire { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("CARI_VERGI_NO")]
        public string Cari_Vergi_No { get; set; }

        /// <summary>
        /// One of three DateTime? properties (with Cek_Tarih and Son_Islem_Tar) whose reads and
        /// writes are wrapped in try/catch in every conversion method. A failed read leaves it
        /// null, and a failed write sets it to DateTime.MinValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("TARIH")]
        public System.DateTime? Tarih { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("CARI_KODU")]
        public string Cari_Kodu { get; set; }

        /// <summary>
        /// Amounts such as this one are doubles. ToComUpdated compares them with an exact !=
        /// against the target, so 10.0 against 10.0 is skipped, while any difference, however
        /// small, causes a write.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("BRUTTUTAR")]
        public double? BRUTTUTAR { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("FON")]
        public double? Fon { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("STOPAJ")]
        public double? Stopaj { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("BORSA")]
        public double? Borsa { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("AVANS")]
        public double? Avans { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("CEK_NO")]
        public string Cek_No { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("BANKA")]
        public string Banka { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("CEK_TARIH")]
        public System.DateTime? Cek_Tarih { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("CEK_TUTAR")]
        public double? Cek_Tutar { get; set; }

        /// <summary>
        /// A double, unlike the string Bagkur further down. It goes through the null-check path in
        /// ToCom, not the isAssigned() path used for strings.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("BAGKURNO")]
        public double? BagkurNo { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("MERA")]
        public double? Mera { get; set; }

        /// <summary>
        /// A short?, copied to and from the target with no range check of its own. The only limit
        /// is the range of short that the property type itself imposes.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("ODEMEGUNU")]
        public short? ODEMEGUNU { get; set; }

        /// <summary>
        /// The third guarded date. Its attribute carries no usable column text of its own, yet both
        /// row readers still look it up under the key "Son_Islem_Tar" in table.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public System.DateTime? Son_Islem_Tar { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("BAGKUR")]
        public string Bagkur { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("BABA_ADI")]
        public string Baba_Adi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("DOGUMYT")]
        public string DogumYT { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("MIKTAR")]
        public double? Miktar { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("URUN_KODU")]
        public string Urun_Kodu { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("URUN_ISMI")]
        public string Urun_Ismi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("URUN_FIATI")]
        public double? Urun_Fiati { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("TESMNO")]
        public string TesmNo { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("KASA_KODU")]
        public string Kasa_Kodu { get; set; }

        /// <summary>
        /// A string like Cek_No or Kasa_Kodu. ToCom writes it only when isAssigned() is true, and
        /// ToComUpdated also requires it to differ from the target's current value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string Update_Kodu { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public double? Genel_Toplam { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public double? Pesinat { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public double? MurFiat { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public int? GirDepo { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public int? CikDepo { get; set; }

        /// <summary>
        /// Nullable so that false is a real value. Pesin_Satis = false is written to the target,
        /// while null skips the field and leaves the target's flag unchanged.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public bool? Pesin_Satis { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("PROJE_KODU")]
        public string Proje_Kodu { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("I_YEDEK8")]
        public int? I_Yedek8 { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("CARI_SOYAD")]
        public string Cari_Soyad { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("TCNO")]
        public string TCNO { get; set; }

        /// <summary>
        /// Follows the same rule as Pesin_Satis: false is written to the target, null is skipped.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("KESINTI_DAHIL")]
        public bool? Kesinti_Dahil { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("GIB_FATIRS_NO")]
        public string GIB_FATIRS_NO { get; set; }

        /// <summary>
        /// The last property handled by every conversion method. New properties need matching steps
        /// in all five methods and an entry reachable through table, or they will be silently left
        /// out.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public bool? EMustahsil { get; set; }
        #endregion
        #region ToJson

        /// <summary>
        /// Reads every property except Meta straight from the MustahsilUst object, with no null or
        /// change checks. Any earlier value in this model is overwritten, even one the caller set.
        /// Each value from the source converts implicitly into the nullable property.
        /// </summary>
        public void ToJson(NetOpenX50.MustahsilUst dal)
        {
            // Plain copies from here on. Only the three date reads below are guarded, so an
            // exception from any other getter leaves the copy unfinished, with the fields before
            // it already filled.
            this.Sube_Kodu = dal.Sube_Kodu;
            this.FATIRS_NO = dal.FATIRS_NO;
            this.TIPI = dal.TIPI;
            this.CARI_ISIM = dal.CARI_ISIM;
            this.CARI_ADRES = dal.CARI_ADRES;
            this.CARI_IL = dal.CARI_IL;
            this.CARI_ILCE = dal.CARI_ILCE;
            this.Cari_Vergi_Daire = dal.Cari_Vergi_Daire;
            this.Cari_Vergi_No = dal.Cari_Vergi_No;
            // If reading the date from the source throws, Tarih becomes null instead of the whole
            // call failing. The fields after it are still copied.
            try
            {
                this.Tarih = dal.Tarih;
            }
            catch
            {
                this.Tarih = null;
            }
            this.Cari_Kodu = dal.Cari_Kodu;
            this.BRUTTUTAR = dal.BRUTTUTAR;
            this.Fon = dal.Fon;
            this.Stopaj = dal.Stopaj;
            this.Borsa = dal.Borsa;
            this.Avans = dal.Avans;
            this.Cek_No = dal.Cek_No;
            this.Banka = dal.Banka;
            // Same guard as for Tarih: a failing read of Cek_Tarih leaves it null and the copy
            // goes on with Cek_Tutar.
            try
            {
                this.Cek_Tarih = dal.Cek_Tarih;
            }
            catch
            {
                this.Cek_Tarih = null;
            }
            this.Cek_Tutar = dal.Cek_Tutar;
            this.BagkurNo = dal.BagkurNo;
            this.Mera = dal.Mera;
            this.ODEMEGUNU = dal.ODEMEGUNU;
            // Same guard again. A failure leaves Son_Islem_Tar null, and the remaining string and
            // numeric fields are still read.
            try
            {
                this.Son_Islem_Tar = dal.Son_Islem_Tar;
            }
            catch
            {
                this.Son_Islem_Tar = null;
            }
            this.Bagkur = dal.Bagkur;
            this.Baba_Adi = dal.Baba_Adi;
            this.DogumYT = dal.DogumYT;
            this.Miktar = dal.Miktar;
            this.Urun_Kodu = dal.Urun_Kodu;
            this.Urun_Ismi = dal.Urun_Ismi;
            this.Urun_Fiati = dal.Urun_Fiati;
            this.TesmNo = dal.TesmNo;
            this.Kasa_Kodu = dal.Kasa_Kodu;
            this.Update_Kodu = dal.Update_Kodu;
            this.Genel_Toplam = dal.Genel_Toplam;
            this.Pesinat = dal.Pesinat;
            this.MurFiat = dal.MurFiat;
            this.GirDepo = dal.GirDepo;
            this.CikDepo = dal.CikDepo;
            this.Pesin_Satis = dal.Pesin_Satis;
            this.Proje_Kodu = dal.Proje_Kodu;
            this.I_Yedek8 = dal.I_Yedek8;
            this.Cari_Soyad = dal.Cari_Soyad;
            this.TCNO = dal.TCNO;
            this.Kesinti_Dahil = dal.Kesinti_Dahil;
            this.GIB_FATIRS_NO = dal.GIB_FATIRS_NO;
            // The order of the copies follows the property declarations and has no bearing on the
            // result, because each line reads one source field and sets one model field.
            this.EMustahsil = dal.EMustahsil;
        }

        #endregion
        #region ToCom

        /// <summary>
        /// Pushes this model onto an existing MustahsilUst, writing only what the model carries.
        /// Null value properties and strings for which isAssigned() is false are skipped, so the
        /// target keeps its current value for those fields. The ref modifier is never used to
        /// replace dal; only its properties are set.
        /// </summary>
        public void ToCom(ref NetOpenX50.MustahsilUst dal)
        {
            // Nullable value fields use a null check. For example, Sube_Kodu = 3 writes 3, and
            // Sube_Kodu = null leaves dal.Sube_Kodu as it was.
            if (this.Sube_Kodu != null)
            {
                dal.Sube_Kodu = this.Sube_Kodu.Value;
            }
            // Strings use isAssigned() instead of a null check, so whether a given string is
            // written depends on what that extension accepts.
            if (FATIRS_NO.isAssigned())
            {
                dal.FATIRS_NO = this.FATIRS_NO;
            }
            if (this.TIPI != null)
            {
                dal.TIPI = this.TIPI.Value;
            }
            if (CARI_ISIM.isAssigned())
            {
                dal.CARI_ISIM = this.CARI_ISIM;
            }
            if (CARI_ADRES.isAssigned())
            {
                dal.CARI_ADRES = this.CARI_ADRES;
            }
            if (CARI_IL.isAssigned())
            {
                dal.CARI_IL = this.CARI_IL;
            }
            if (CARI_ILCE.isAssigned())
            {
                dal.CARI_ILCE = this.CARI_ILCE;
            }
            if (Cari_Vergi_Daire.isAssigned())
            {
                dal.Cari_Vergi_Daire = this.Cari_Vergi_Daire;
            }
            if (Cari_Vergi_No.isAssigned())
            {
                dal.Cari_Vergi_No = this.Cari_Vergi_No;
            }
            // Only the write is guarded here. If the setter throws, dal.Tarih is left unchanged
            // and this model's own Tarih is changed to DateTime.MinValue, so the model no longer
            // holds what the caller passed in.
            if (this.Tarih != null)
            {
                try
                {
                    dal.Tarih = this.Tarih.Value;
                }
                catch
                {
                    // Because this assignment targets the model and not dal, calling ToCom a
                    // second time would try to write DateTime.MinValue to the target.
                    this.Tarih = DateTime.MinValue;
                }
            }
            if (Cari_Kodu.isAssigned())
            {
                dal.Cari_Kodu = this.Cari_Kodu;
            }
            // Numeric example: BRUTTUTAR = 150.5 writes 150.5, and BRUTTUTAR = null keeps the
            // target's existing amount. A 0.0 in the model is still written, because only null is
            // skipped.
            if (this.BRUTTUTAR != null)
            {
                dal.BRUTTUTAR = this.BRUTTUTAR.Value;
            }
            if (this.Fon != null)
            {
                dal.Fon = this.Fon.Value;
            }
            if (this.Stopaj != null)
            {
                dal.Stopaj = this.Stopaj.Value;
            }
            if (this.Borsa != null)
            {
                dal.Borsa = this.Borsa.Value;
            }
            if (this.Avans != null)
            {
                dal.Avans = this.Avans.Value;
            }
            if (Cek_No.isAssigned())
            {
                dal.Cek_No = this.Cek_No;
            }
            if (Banka.isAssigned())
            {
                dal.Banka = this.Banka;
            }
            // Same pattern as Tarih. A failing write keeps dal.Cek_Tarih and resets the model's
            // Cek_Tarih to DateTime.MinValue.
            if (this.Cek_Tarih != null)
            {
                try
                {
                    dal.Cek_Tarih = this.Cek_Tarih.Value;
                }
                catch
                {
                    this.Cek_Tarih = DateTime.MinValue;
                }
            }
            if (this.Cek_Tutar != null)
            {
                dal.Cek_Tutar = this.Cek_Tutar.Value;
            }
            if (this.BagkurNo != null)
            {
                dal.BagkurNo = this.BagkurNo.Value;
            }
            if (this.Mera != null)
            {
                dal.Mera = this.Mera.Value;
            }
            if (this.ODEMEGUNU != null)
            {
                dal.ODEMEGUNU = this.ODEMEGUNU.Value;
            }
            // Same pattern for Son_Islem_Tar. After a caught failure the model holds
            // DateTime.MinValue, not the original value.
            if (this.Son_Islem_Tar != null)
            {
                try
                {
                    dal.Son_Islem_Tar = this.Son_Islem_Tar.Value;
                }
                catch
                {
                    this.Son_Islem_Tar = DateTime.MinValue;
                }
            }
            if (Bagkur.isAssigned())
            {
                dal.Bagkur = this.Bagkur;
            }
            if (Baba_Adi.isAssigned())
            {
                dal.Baba_Adi = this.Baba_Adi;
            }
            if (DogumYT.isAssigned())
            {
                dal.DogumYT = this.DogumYT;
            }
            if (this.Miktar != null)
            {
                dal.Miktar = this.Miktar.Value;
            }
            if (Urun_Kodu.isAssigned())
            {
                dal.Urun_Kodu = this.Urun_Kodu;
            }
            if (Urun_Ismi.isAssigned())
            {
                dal.Urun_Ismi = this.Urun_Ismi;
            }
            if (this.Urun_Fiati != null)
            {
                dal.Urun_Fiati = this.Urun_Fiati.Value;
            }
            if (TesmNo.isAssigned())
            {
                dal.TesmNo = this.TesmNo;
            }
            if (Kasa_Kodu.isAssigned())
            {
                dal.Kasa_Kodu = this.Kasa_Kodu;
            }
            // Written like the other strings, with no special handling, even though it plays no
            // part in any comparison or key here.
            if (Update_Kodu.isAssigned())
            {
                dal.Update_Kodu = this.Update_Kodu;
            }
            if (this.Genel_Toplam != null)
            {
                dal.Genel_Toplam = this.Genel_Toplam.Value;
            }
            if (this.Pesinat != null)
            {
                dal.Pesinat = this.Pesinat.Value;
            }
            if (this.MurFiat != null)
            {
                dal.MurFiat = this.MurFiat.Value;
            }
            if (this.GirDepo != null)
            {
                dal.GirDepo = this.GirDepo.Value;
            }
            if (this.CikDepo != null)
            {
                dal.CikDepo = this.CikDepo.Value;
            }
            // A false value passes the null check and is written, so a caller can clear the flag
            // on the target by sending false explicitly.
            if (this.Pesin_Satis != null)
            {
                dal.Pesin_Satis = this.Pesin_Satis.Value;
            }
            if (Proje_Kodu.isAssigned())
            {
                dal.Proje_Kodu = this.Proje_Kodu;
            }
            if (this.I_Yedek8 != null)
            {
                dal.I_Yedek8 = this.I_Yedek8.Value;
            }
            if (Cari_Soyad.isAssigned())
            {
                dal.Cari_Soyad = this.Cari_Soyad;
            }
            if (TCNO.isAssigned())
            {
                dal.TCNO = this.TCNO;
            }
            // Same as Pesin_Satis: false is written to the target, null is skipped.
            if (this.Kesinti_Dahil != null)
            {
                dal.Kesinti_Dahil = this.Kesinti_Dahil.Value;
            }
            if (GIB_FATIRS_NO.isAssigned())
            {
                dal.GIB_FATIRS_NO = this.GIB_FATIRS_NO;
            }
            // The final field. Once the method returns, every non-null or assigned model field has
            // been pushed, in declaration order.
            if (this.EMustahsil != null)
            {
                dal.EMustahsil = this.EMustahsil.Value;
            }
        }

        #endregion
        #region ToComUpdated

        /// <summary>
        /// Works like ToCom but also skips fields whose value already equals the target's, so
        /// unchanged fields get no setter call. The comparisons read each target field first, which
        /// means every non-null model field costs one read and, on a difference, one write.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.MustahsilUst dal)
        {
            // Nested ifs: first the model must carry a value, then it must differ. Sube_Kodu = 3
            // against dal.Sube_Kodu = 3 does nothing, and 3 against 5 sets 5.
            if (this.Sube_Kodu != null)
                if (this.Sube_Kodu.Value != dal.Sube_Kodu)
                {
                    dal.Sube_Kodu = this.Sube_Kodu.Value;
                }

            // C# string != compares text by value, so "A1" against a target of "A1" is skipped
            // even when the two are different string objects.
            if (FATIRS_NO.isAssigned() && FATIRS_NO != dal.FATIRS_NO)
                dal.FATIRS_NO = this.FATIRS_NO;

            if (this.TIPI != null)
                if (this.TIPI.Value != dal.TIPI)
                {
                    dal.TIPI = this.TIPI.Value;
                }

            if (CARI_ISIM.isAssigned() && CARI_ISIM != dal.CARI_ISIM)
                dal.CARI_ISIM = this.CARI_ISIM;

            if (CARI_ADRES.isAssigned() && CARI_ADRES != dal.CARI_ADRES)
                dal.CARI_ADRES = this.CARI_ADRES;

            if (CARI_IL.isAssigned() && CARI_IL != dal.CARI_IL)
                dal.CARI_IL = this.CARI_IL;

            if (CARI_ILCE.isAssigned() && CARI_ILCE != dal.CARI_ILCE)
                dal.CARI_ILCE = this.CARI_ILCE;

            if (Cari_Vergi_Daire.isAssigned() && Cari_Vergi_Daire != dal.Cari_Vergi_Daire)
                dal.Cari_Vergi_Daire = this.Cari_Vergi_Daire;

            if (Cari_Vergi_No.isAssigned() && Cari_Vergi_No != dal.Cari_Vergi_No)
                dal.Cari_Vergi_No = this.Cari_Vergi_No;

            // Here the try also covers reading dal.Tarih for the comparison. A failing read, as
            // well as a failing write, ends in the catch.
            if (this.Tarih != null)
                try
                {
                    if (this.Tarih.Value != dal.Tarih)
                    {
                        dal.Tarih = this.Tarih.Value;
                    }
                }
                catch
                {
                    // As in ToCom, the fallback changes the model and not dal, so the target keeps
                    // its old date after a failure.
                    this.Tarih = DateTime.MinValue;
                }

            if (Cari_Kodu.isAssigned() && Cari_Kodu != dal.Cari_Kodu)
                dal.Cari_Kodu = this.Cari_Kodu;

            // An exact double comparison. 100.0 against 100.0 is skipped, while 100.0 against
            // 100.00000001 is written. A NaN in the model is never equal, so it is always written.
            if (this.BRUTTUTAR != null)
                if (this.BRUTTUTAR.Value != dal.BRUTTUTAR)
                {
                    dal.BRUTTUTAR = this.BRUTTUTAR.Value;
                }

            if (this.Fon != null)
                if (this.Fon.Value != dal.Fon)
                {
                    dal.Fon = this.Fon.Value;
                }

            if (this.Stopaj != null)
                if (this.Stopaj.Value != dal.Stopaj)
                {
                    dal.Stopaj = this.Stopaj.Value;
                }

            if (this.Borsa != null)
                if (this.Borsa.Value != dal.Borsa)
                {
                    dal.Borsa = this.Borsa.Value;
                }

            if (this.Avans != null)
                if (this.Avans.Value != dal.Avans)
                {
                    dal.Avans = this.Avans.Value;
                }

            if (Cek_No.isAssigned() && Cek_No != dal.Cek_No)
                dal.Cek_No = this.Cek_No;

            if (Banka.isAssigned() && Banka != dal.Banka)
                dal.Banka = this.Banka;

            // Same combined read-and-write guard as Tarih. A caught failure sets the model's
            // Cek_Tarih to DateTime.MinValue.
            if (this.Cek_Tarih != null)
                try
                {
                    if (this.Cek_Tarih.Value != dal.Cek_Tarih)
                    {
                        dal.Cek_Tarih = this.Cek_Tarih.Value;
                    }
                }
                catch
                {
                    this.Cek_Tarih = DateTime.MinValue;
                }

            if (this.Cek_Tutar != null)
                if (this.Cek_Tutar.Value != dal.Cek_Tutar)
                {
                    dal.Cek_Tutar = this.Cek_Tutar.Value;
                }

            if (this.BagkurNo != null)
                if (this.BagkurNo.Value != dal.BagkurNo)
                {
                    dal.BagkurNo = this.BagkurNo.Value;
                }

            if (this.Mera != null)
                if (this.Mera.Value != dal.Mera)
                {
                    dal.Mera = this.Mera.Value;
                }

            if (this.ODEMEGUNU != null)
                if (this.ODEMEGUNU.Value != dal.ODEMEGUNU)
                {
                    dal.ODEMEGUNU = this.ODEMEGUNU.Value;
                }

            // Same guard for Son_Islem_Tar. Either a failing comparison read or a failing write
            // resets the model field to DateTime.MinValue.
            if (this.Son_Islem_Tar != null)
                try
                {
                    if (this.Son_Islem_Tar.Value != dal.Son_Islem_Tar)
                    {
                        dal.Son_Islem_Tar = this.Son_Islem_Tar.Value;
                    }
                }
                catch
                {
                    this.Son_Islem_Tar = DateTime.MinValue;
                }

            if (Bagkur.isAssigned() && Bagkur != dal.Bagkur)
                dal.Bagkur = this.Bagkur;

            if (Baba_Adi.isAssigned() && Baba_Adi != dal.Baba_Adi)
                dal.Baba_Adi = this.Baba_Adi;

            if (DogumYT.isAssigned() && DogumYT != dal.DogumYT)
                dal.DogumYT = this.DogumYT;

            if (this.Miktar != null)
                if (this.Miktar.Value != dal.Miktar)
                {
                    dal.Miktar = this.Miktar.Value;
                }

            if (Urun_Kodu.isAssigned() && Urun_Kodu != dal.Urun_Kodu)
                dal.Urun_Kodu = this.Urun_Kodu;

            if (Urun_Ismi.isAssigned() && Urun_Ismi != dal.Urun_Ismi)
                dal.Urun_Ismi = this.Urun_Ismi;

            if (this.Urun_Fiati != null)
                if (this.Urun_Fiati.Value != dal.Urun_Fiati)
                {
                    dal.Urun_Fiati = this.Urun_Fiati.Value;
                }

            if (TesmNo.isAssigned() && TesmNo != dal.TesmNo)
                dal.TesmNo = this.TesmNo;

            if (Kasa_Kodu.isAssigned() && Kasa_Kodu != dal.Kasa_Kodu)
                dal.Kasa_Kodu = this.Kasa_Kodu;

            if (Update_Kodu.isAssigned() && Update_Kodu != dal.Update_Kodu)
                dal.Update_Kodu = this.Update_Kodu;

            if (this.Genel_Toplam != null)
                if (this.Genel_Toplam.Value != dal.Genel_Toplam)
                {
                    dal.Genel_Toplam = this.Genel_Toplam.Value;
                }

            if (this.Pesinat != null)
                if (this.Pesinat.Value != dal.Pesinat)
                {
                    dal.Pesinat = this.Pesinat.Value;
                }

            if (this.MurFiat != null)
                if (this.MurFiat.Value != dal.MurFiat)
                {
                    dal.MurFiat = this.MurFiat.Value;
                }

            if (this.GirDepo != null)
                if (this.GirDepo.Value != dal.GirDepo)
                {
                    dal.GirDepo = this.GirDepo.Value;
                }

            if (this.CikDepo != null)
                if (this.CikDepo.Value != dal.CikDepo)
                {
                    dal.CikDepo = this.CikDepo.Value;
                }

            // Bool compare: a model value of false against a target value of true writes false,
            // and false against false does nothing.
            if (this.Pesin_Satis != null)
                if (this.Pesin_Satis.Value != dal.Pesin_Satis)
                {
                    dal.Pesin_Satis = this.Pesin_Satis.Value;
                }

            if (Proje_Kodu.isAssigned() && Proje_Kodu != dal.Proje_Kodu)
                dal.Proje_Kodu = this.Proje_Kodu;

            if (this.I_Yedek8 != null)
                if (this.I_Yedek8.Value != dal.I_Yedek8)
                {
                    dal.I_Yedek8 = this.I_Yedek8.Value;
                }

            if (Cari_Soyad.isAssigned() && Cari_Soyad != dal.Cari_Soyad)
                dal.Cari_Soyad = this.Cari_Soyad;

            if (TCNO.isAssigned() && TCNO != dal.TCNO)
                dal.TCNO = this.TCNO;

            if (this.Kesinti_Dahil != null)
                if (this.Kesinti_Dahil.Value != dal.Kesinti_Dahil)
                {
                    dal.Kesinti_Dahil = this.Kesinti_Dahil.Value;
                }

            if (GIB_FATIRS_NO.isAssigned() && GIB_FATIRS_NO != dal.GIB_FATIRS_NO)
                dal.GIB_FATIRS_NO = this.GIB_FATIRS_NO;

            // The last diff step. A model that matches the target field by field leads to no
            // assignments at all.
            if (this.EMustahsil != null)
                if (this.EMustahsil.Value != dal.EMustahsil)
                {
                    dal.EMustahsil = this.EMustahsil.Value;
                }
        }

        #endregion

        #region ToJson RS : NetRs

        /// <summary>
        /// Fills the model from the current record of a NetRS result set, driven by table. A
        /// property is set only when table has an entry under its name and the result set exposes
        /// that entry's column. Properties with no matching column keep whatever value they held
        /// before the call.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute attr = null;

            // The set of column names the result set actually has, used below so that GetValue is
            // only asked for columns that are present.
            var columName = ModelCommon.ColumnNames(rs);

            // First caller of either row reader builds the shared attribute table by reflection on
            // this type, and every later call on any instance reuses it.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());

            // Looks up the property's attribute by property name. A missing key gives null, which
            // the isAssigned() check on the next line then filters out.
            attr = table.ContainsKey("Sube_Kodu") ? table["Sube_Kodu"] : null;
            // Both conditions must hold: a known attribute and a column of that name in the result
            // set. The value returned by GetValue is assigned directly to the typed property, so
            // it must convert to int? here.
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Sube_Kodu = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("FATIRS_NO") ? table["FATIRS_NO"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                FATIRS_NO = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("TIPI") ? table["TIPI"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                TIPI = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("CARI_ISIM") ? table["CARI_ISIM"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                CARI_ISIM = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("CARI_ADRES") ? table["CARI_ADRES"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                CARI_ADRES = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("CARI_IL") ? table["CARI_IL"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                CARI_IL = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("CARI_ILCE") ? table["CARI_ILCE"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                CARI_ILCE = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Cari_Vergi_Daire") ? table["Cari_Vergi_Daire"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Cari_Vergi_Daire = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Cari_Vergi_No") ? table["Cari_Vergi_No"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Cari_Vergi_No = ModelCommon.GetValue(rs, attr);

            // The try covers the lookup, the column check and the read together. Any failure among
            // them leaves Tarih null and moves on to Cari_Kodu.
            try
            {
                attr = table.ContainsKey("Tarih") ? table["Tarih"] : null;
                if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                    Tarih = ModelCommon.GetValue(rs, attr);

            }
            catch
            {
                // Reached only on an exception. A missing column does not land here; it simply
                // skips the assignment and keeps Tarih's earlier value.
                this.Tarih = null;
            }

            attr = table.ContainsKey("Cari_Kodu") ? table["Cari_Kodu"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Cari_Kodu = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("BRUTTUTAR") ? table["BRUTTUTAR"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                BRUTTUTAR = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Fon") ? table["Fon"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Fon = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Stopaj") ? table["Stopaj"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Stopaj = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Borsa") ? table["Borsa"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Borsa = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Avans") ? table["Avans"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Avans = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Cek_No") ? table["Cek_No"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Cek_No = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Banka") ? table["Banka"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Banka = ModelCommon.GetValue(rs, attr);

            // The same guarded pattern for Cek_Tarih, with null as the fallback.
            try
            {
                attr = table.ContainsKey("Cek_Tarih") ? table["Cek_Tarih"] : null;
                if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                    Cek_Tarih = ModelCommon.GetValue(rs, attr);

            }
            catch
            {
                this.Cek_Tarih = null;
            }

            attr = table.ContainsKey("Cek_Tutar") ? table["Cek_Tutar"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Cek_Tutar = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("BagkurNo") ? table["BagkurNo"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                BagkurNo = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Mera") ? table["Mera"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Mera = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("ODEMEGUNU") ? table["ODEMEGUNU"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                ODEMEGUNU = ModelCommon.GetValue(rs, attr);

            // The same guarded pattern for Son_Islem_Tar.
            try
            {
                attr = table.ContainsKey("Son_Islem_Tar") ? table["Son_Islem_Tar"] : null;
                if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                    Son_Islem_Tar = ModelCommon.GetValue(rs, attr);

            }
            catch
            {
                this.Son_Islem_Tar = null;
            }

            attr = table.ContainsKey("Bagkur") ? table["Bagkur"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Bagkur = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Baba_Adi") ? table["Baba_Adi"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Baba_Adi = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("DogumYT") ? table["DogumYT"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                DogumYT = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Miktar") ? table["Miktar"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Miktar = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Urun_Kodu") ? table["Urun_Kodu"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Urun_Kodu = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Urun_Ismi") ? table["Urun_Ismi"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Urun_Ismi = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Urun_Fiati") ? table["Urun_Fiati"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Urun_Fiati = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("TesmNo") ? table["TesmNo"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                TesmNo = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Kasa_Kodu") ? table["Kasa_Kodu"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Kasa_Kodu = ModelCommon.GetValue(rs, attr);

            // Looked up by the property name like every other entry. Whether it is filled depends
            // on the entry's column name being among the result set's columns.
            attr = table.ContainsKey("Update_Kodu") ? table["Update_Kodu"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Update_Kodu = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Genel_Toplam") ? table["Genel_Toplam"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Genel_Toplam = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Pesinat") ? table["Pesinat"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Pesinat = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("MurFiat") ? table["MurFiat"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                MurFiat = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("GirDepo") ? table["GirDepo"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                GirDepo = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("CikDepo") ? table["CikDepo"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                CikDepo = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Pesin_Satis") ? table["Pesin_Satis"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Pesin_Satis = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Proje_Kodu") ? table["Proje_Kodu"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Proje_Kodu = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("I_Yedek8") ? table["I_Yedek8"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                I_Yedek8 = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Cari_Soyad") ? table["Cari_Soyad"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Cari_Soyad = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("TCNO") ? table["TCNO"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                TCNO = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("Kesinti_Dahil") ? table["Kesinti_Dahil"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                Kesinti_Dahil = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("GIB_FATIRS_NO") ? table["GIB_FATIRS_NO"] : null;
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                GIB_FATIRS_NO = ModelCommon.GetValue(rs, attr);

            attr = table.ContainsKey("EMustahsil") ? table["EMustahsil"] : null;
            // The final step. Fields are filled in declaration order, and an unguarded failure in
            // any non-date read stops the method with the earlier fields already set.
            if (attr.isAssigned() && columName.ContainsKey(attr.ColumnName))
                EMustahsil = ModelCommon.GetValue(rs, attr);

        }

        #endregion
        #region ToJson
        /// <summary>
        /// From ADO.NET
        /// </summary>          
        public void ToJson(DataRow rs)
        {

            // Builds the same shared table as the NetRS overload if neither overload has run yet,
            // so the two overloads can be called in either order.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());

            // Unlike the NetRS overload, this one makes no check that the row has the column. Any
            // property with an entry in table is passed to GetValue for this DataRow.
            if (table.ContainsKey("Sube_Kodu"))
                Sube_Kodu = ModelCommon.GetValue(rs, table["Sube_Kodu"]);

            if (table.ContainsKey("FATIRS_NO"))
                FATIRS_NO = ModelCommon.GetValue(rs, table["FATIRS_NO"]);

            if (table.ContainsKey("TIPI"))
                TIPI = ModelCommon.GetValue(rs, table["TIPI"]);

            if (table.ContainsKey("CARI_ISIM"))
                CARI_ISIM = ModelCommon.GetValue(rs, table["CARI_ISIM"]);

            if (table.ContainsKey("CARI_ADRES"))
                CARI_ADRES = ModelCommon.GetValue(rs, table["CARI_ADRES"]);

            if (table.ContainsKey("CARI_IL"))
                CARI_IL = ModelCommon.GetValue(rs, table["CARI_IL"]);

            if (table.ContainsKey("CARI_ILCE"))
                CARI_ILCE = ModelCommon.GetValue(rs, table["CARI_ILCE"]);

            if (table.ContainsKey("Cari_Vergi_Daire"))
                Cari_Vergi_Daire = ModelCommon.GetValue(rs, table["Cari_Vergi_Daire"]);

            if (table.ContainsKey("Cari_Vergi_No"))
                Cari_Vergi_No = ModelCommon.GetValue(rs, table["Cari_Vergi_No"]);

            // A failing read of the date leaves Tarih null and lets the remaining fields load.
            // Failures of the other reads are not caught.
            try
            {
                if (table.ContainsKey("Tarih"))
                    Tarih = ModelCommon.GetValue(rs, table["Tarih"]);

            }
            catch
            {
                this.Tarih = null;
            }

            if (table.ContainsKey("Cari_Kodu"))
                Cari_Kodu = ModelCommon.GetValue(rs, table["Cari_Kodu"]);

            if (table.ContainsKey("BRUTTUTAR"))
                BRUTTUTAR = ModelCommon.GetValue(rs, table["BRUTTUTAR"]);

            if (table.ContainsKey("Fon"))
                Fon = ModelCommon.GetValue(rs, table["Fon"]);

            if (table.ContainsKey("Stopaj"))
                Stopaj = ModelCommon.GetValue(rs, table["Stopaj"]);

            if (table.ContainsKey("Borsa"))
                Borsa = ModelCommon.GetValue(rs, table["Borsa"]);

            if (table.ContainsKey("Avans"))
                Avans = ModelCommon.GetValue(rs, table["Avans"]);

            if (table.ContainsKey("Cek_No"))
                Cek_No = ModelCommon.GetValue(rs, table["Cek_No"]);

            if (table.ContainsKey("Banka"))
                Banka = ModelCommon.GetValue(rs, table["Banka"]);

            // Same null fallback for Cek_Tarih when the read throws.
            try
            {
                if (table.ContainsKey("Cek_Tarih"))
                    Cek_Tarih = ModelCommon.GetValue(rs, table["Cek_Tarih"]);

            }
            catch
            {
                this.Cek_Tarih = null;
            }

            if (table.ContainsKey("Cek_Tutar"))
                Cek_Tutar = ModelCommon.GetValue(rs, table["Cek_Tutar"]);

            if (table.ContainsKey("BagkurNo"))
                BagkurNo = ModelCommon.GetValue(rs, table["BagkurNo"]);

            if (table.ContainsKey("Mera"))
                Mera = ModelCommon.GetValue(rs, table["Mera"]);

            if (table.ContainsKey("ODEMEGUNU"))
                ODEMEGUNU = ModelCommon.GetValue(rs, table["ODEMEGUNU"]);

            // Same null fallback for Son_Islem_Tar when the read throws.
            try
            {
                if (table.ContainsKey("Son_Islem_Tar"))
                    Son_Islem_Tar = ModelCommon.GetValue(rs, table["Son_Islem_Tar"]);

            }
            catch
            {
                this.Son_Islem_Tar = null;
            }

            if (table.ContainsKey("Bagkur"))
                Bagkur = ModelCommon.GetValue(rs, table["Bagkur"]);

            if (table.ContainsKey("Baba_Adi"))
                Baba_Adi = ModelCommon.GetValue(rs, table["Baba_Adi"]);

            if (table.ContainsKey("DogumYT"))
                DogumYT = ModelCommon.GetValue(rs, table["DogumYT"]);

            if (table.ContainsKey("Miktar"))
                Miktar = ModelCommon.GetValue(rs, table["Miktar"]);

            if (table.ContainsKey("Urun_Kodu"))
                Urun_Kodu = ModelCommon.GetValue(rs, table["Urun_Kodu"]);

            if (table.ContainsKey("Urun_Ismi"))
                Urun_Ismi = ModelCommon.GetValue(rs, table["Urun_Ismi"]);

            if (table.ContainsKey("Urun_Fiati"))
                Urun_Fiati = ModelCommon.GetValue(rs, table["Urun_Fiati"]);

            if (table.ContainsKey("TesmNo"))
                TesmNo = ModelCommon.GetValue(rs, table["TesmNo"]);

            if (table.ContainsKey("Kasa_Kodu"))
                Kasa_Kodu = ModelCommon.GetValue(rs, table["Kasa_Kodu"]);

            if (table.ContainsKey("Update_Kodu"))
                Update_Kodu = ModelCommon.GetValue(rs, table["Update_Kodu"]);

            if (table.ContainsKey("Genel_Toplam"))
                Genel_Toplam = ModelCommon.GetValue(rs, table["Genel_Toplam"]);

            if (table.ContainsKey("Pesinat"))
                Pesinat = ModelCommon.GetValue(rs, table["Pesinat"]);

            if (table.ContainsKey("MurFiat"))
                MurFiat = ModelCommon.GetValue(rs, table["MurFiat"]);

            if (table.ContainsKey("GirDepo"))
                GirDepo = ModelCommon.GetValue(rs, table["GirDepo"]);

            if (table.ContainsKey("CikDepo"))
                CikDepo = ModelCommon.GetValue(rs, table["CikDepo"]);

            if (table.ContainsKey("Pesin_Satis"))
                Pesin_Satis = ModelCommon.GetValue(rs, table["Pesin_Satis"]);

            if (table.ContainsKey("Proje_Kodu"))
                Proje_Kodu = ModelCommon.GetValue(rs, table["Proje_Kodu"]);

            if (table.ContainsKey("I_Yedek8"))
                I_Yedek8 = ModelCommon.GetValue(rs, table["I_Yedek8"]);

            if (table.ContainsKey("Cari_Soyad"))
                Cari_Soyad = ModelCommon.GetValue(rs, table["Cari_Soyad"]);

            if (table.ContainsKey("TCNO"))
                TCNO = ModelCommon.GetValue(rs, table["TCNO"]);

            if (table.ContainsKey("Kesinti_Dahil"))
                Kesinti_Dahil = ModelCommon.GetValue(rs, table["Kesinti_Dahil"]);

            if (table.ContainsKey("GIB_FATIRS_NO"))
                GIB_FATIRS_NO = ModelCommon.GetValue(rs, table["GIB_FATIRS_NO"]);

            // The last property read. After this, every property with an entry in table has been
            // assigned from the row, except where a date read failed and was set to null.
            if (table.ContainsKey("EMustahsil"))
                EMustahsil = ModelCommon.GetValue(rs, table["EMustahsil"]);

        }
        #endregion

    }
}
