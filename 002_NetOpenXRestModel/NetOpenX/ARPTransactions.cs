/*
 * Maps one current-account transaction record between a JSON-serializable model and three sources:
 * the NetOpenX50 CariHareket COM object, a NetRS query result, and an ADO.NET DataRow. The ToJson
 * overloads fill the model's nullable properties from a source. ToCom and ToComUpdated push them
 * back onto a CariHareket and skip any property that is null or an unassigned string, so fields
 * missing from a request leave the COM values as they were. The result-set and DataRow readers
 * share a static dictionary of per-property column attributes, built by reflection on first use
 * and reused by every instance after that. Date properties are the only ones whose reads and
 * writes are wrapped in try/catch, so a bad date turns into null or DateTime.MinValue instead of
 * stopping the whole copy.
 */
namespace NetOpenX.Rest.Model.NetOpenX
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using global::NetOpenX.Rest.Core.Interface;
    using global::NetOpenX.Rest.Core.Models;
    using global::NetOpenX.Rest.Core.Models.Attributes;
    using global::NetOpenX.Rest.Core.Models.DTO;
    using global::NetOpenX.Rest.Utils;
    using Newtonsoft.Json;
    using global::NetOpenX.Rest.Model.NetOpenX;
    using NetOpenX50;

    /// <summary>
    ///  Cari hareket bilgileri 
    /// </summary>
    [JXCLassAttribute("TBLCAHAR", "Inc_Key_Number")]
    public class ARPTransactions : IModel
    {
        /// <summary> 
        /// Sınıfa ilişkin metadasatasını alır
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Core.Models.DTO.Meta Meta { get; set; }

        /// <summary>
        /// Maps each C# property name, such as "Borc" rather than the column "BORC", to the
        /// JXCLassPropertyAttribute that carries its column name. It is static, so one dictionary
        /// serves the whole type. It stays null until ToJson(NetRS) or ToJson(DataRow) first runs,
        /// is then filled once by ModelCommon.GetClassAllProperty and is never rebuilt. The
        /// COM-object methods never read it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Excluded from JSON and not read or written by any mapping method in this class.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }

        /// <summary>
        /// Excluded from JSON, so it never reaches the client. ToJson(CariHareket) fills it from
        /// the COM object, and the readers fill it only when the table holds a "Name" entry. ToCom
        /// never writes it back.
        /// </summary>
        [JsonIgnore]
        public string Name { get; set; }

        /// <summary>
        /// Excluded from JSON and not touched by the mapping methods here.
        /// </summary>
        [JsonIgnore]
        public JKernel Kernel { get; set; }

        /// <summary>
        /// TransactSupport 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        /// <summary>
        /// Excluded from JSON and not touched by the mapping methods here.
        /// </summary>
        [JsonIgnore]
        public Company Sirket { get; set; }

        /// <summary>
        /// Şu anda geçerli belgenin muhasebeleştirmiş belge olup olmadığını gösterir
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        /// <summary>
        /// Log kullanımı. (Default : Kullanılsın)
        /// </summary>
        [JsonIgnore]
        public bool? UseLog { get; set; }

        /// <summary>
        /// Silme işleminde kullanılmak üzere gerekli alanlar "Sube_Kodu|Belge_No" şeklinde atama işlemi yapılmalı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("")]
        public string SilmeIcinGerekliSahalar { get; set; }

        /// <summary>
        /// Dosya içerisindeki son kayıt numarası alınması gerekiyor ise (true)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("")]
        public bool? SonKayitNoAl { get; set; }

        /// <summary>
        /// Sube_Kodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("SUBE_KODU")]
        public int? Sube_Kodu { get; set; }

        /// <summary>
        /// Carinin kaydı ile ilişkilendirme yapmak için 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CARI_KOD")]
        public string CARI_KOD { get; set; }

        /// <summary>
        /// Fiş Tarihi 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("TARIH")]
        public DateTime? Tarih { get; set; }

        /// <summary>
        /// Fatura İrsaliye in Vade tarihi 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("VADE_TARIHI")]
        public DateTime? Vade_Tarihi { get; set; }

        /// <summary>
        /// Fiş No 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("BELGE_NO")]
        public string Belge_No { get; set; }

        /// <summary>
        /// Belge Açıklaması 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ACIKLAMA")]
        public string Aciklama { get; set; }

        /// <summary>
        /// Cari hesaptaki siparişlerin muhasebe GT 861 te konto kodu ile eşleştirilerek muhasebe hesap kodu buradan çağırılacak (Ayrıntı Sistem Belgelerinde Satınalma ve Satış İşlemlerinin Özellikleri) 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("HKA")]
        public string Hka { get; set; }

        /// <summary>
        /// Borçlu yansıyacak tutar 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("BORC")]
        public double? Borc { get; set; }

        /// <summary>
        /// Alacaklı Yansıyacak Tutar 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ALACAK")]
        public double? Alacak { get; set; }

        /// <summary>
        /// İşlem Sonucu Bakiye 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("BAKIYE")]
        public double? Bakiye { get; set; }

        /// <summary>
        /// İşlem dövizinin türü (Fonksiyon Listesi/Döviz Türü Listelemek/CGT.DOVIZ_TURU) 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("DOVIZ_TURU")]
        public int? DOVIZ_TURU { get; set; }

        /// <summary>
        /// Döviz Tutarı 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("DOVIZ_TUTAR")]
        public double? Doviz_Tutar { get; set; }

        /// <summary>
        /// Istenilen Rapor_kodu bu alana girilecek 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("RAPOR_KODU")]
        public string RAPOR_KODU { get; set; }

        /// <summary>
        /// "FONSIPARI" ise Fon siparisi olduğu anlaşılır 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("F9SC")]
        public string F9sc { get; set; }

        /// <summary>
        /// İşlemin ait olduğu kaynak. ("CARI_HESAP","MUSTERI_KART","SATICI_KART" seçeneklerinden biri) 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("HAREKET_TURU")]
        public string Hareket_Turu { get; set; }

        /// <summary>
        /// Miktar 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("MIKTAR")]
        public double? Miktar { get; set; }

        /// <summary>
        /// Ilave_Rapor_Kodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ILAVE_RAPOR_KODU")]
        public string Ilave_Rapor_Kodu { get; set; }

        /// <summary>
        /// Kayıt Son Düzeltme Kodu ("Silindi" , "Eklendi" , "Revator" , "Düzeltildi" ) 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("UPDATE_KODU")]
        public string Update_Kodu { get; set; }

        /// <summary>
        /// Bagli oldugu belgenin (Fatura, Irsaliye vb) esas degerine gore kapatlmis tutari 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KAPATILMIS_TUTAR")]
        public double? Kapatilmis_Tutar { get; set; }

        /// <summary>
        /// Piyasa Acik Hesapları (Fatura Vadesi) "07" 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ODEME_GUNU")]
        public int? Odeme_Gunu { get; set; }

        /// <summary>
        /// Firma dövüzünü alır (Degistirilmez , Fonksiyon Listesi/Döviz Türü Listelemek/CGT.DOVIZ_TURU) 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("FIRMA_DOVIZ_TIPI")]
        public int? Firma_Doviz_Tipi { get; set; }

        /// <summary>
        /// Firma para biriminden tutar 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("FIRMA_DOVIZ_TUTARI")]
        public double? Firma_Doviz_Tutari { get; set; }

        /// <summary>
        /// Plasiyer_Kodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("PLASIYER_KODU")]
        public string Plasiyer_Kodu { get; set; }

        /// <summary>
        /// Ent_Ref_Key 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ENT_REF_KEY")]
        public string Ent_Ref_Key { get; set; }

        /// <summary>
        /// BAP Desktop da takip edebilmek icin ozellikle eklendi. Daha once Stk Kartlarinda vardi. Ayrica ozellikle index acilmis degil 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("INC_KEY_NUMBER")]
        public int? Inc_Key_Number { get; set; }

        /// <summary>
        /// Rapor_Kodu2 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("RAPOR_KODU2")]
        public string Rapor_Kodu2 { get; set; }

        /// <summary>
        /// Kaydın En Son Duzeltme Tarihi 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("DUZELTMETARIHI")]
        public DateTime? DuzeltmeTarihi { get; set; }

        /// <summary>
        /// Özel Alan 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("S_YEDEK1")]
        public string S_Yedek1 { get; set; }

        /// <summary>
        /// Özel Alan 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("S_YEDEK2")]
        public string S_Yedek2 { get; set; }

        /// <summary>
        /// Özel Alan 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("F_YEDEK1")]
        public double? F_Yedek1 { get; set; }

        /// <summary>
        /// Özel Alan 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("F_YEDEK2")]
        public double? F_Yedek2 { get; set; }

        /// <summary>
        /// Özel Alan 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("C_YEDEK1")]
        public string C_Yedek1 { get; set; }

        /// <summary>
        /// Özel Alan 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("C_YEDEK2")]
        public string C_Yedek2 { get; set; }

        /// <summary>
        /// Özel Alan 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("B_YEDEK1")]
        public int? B_Yedek1 { get; set; }

        /// <summary>
        /// Özel Alan 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("I_YEDEK1")]
        public int? I_Yedek1 { get; set; }

        /// <summary>
        /// Özel Alan 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("L_YEDEK1")]
        public int? L_Yedek1 { get; set; }

        /// <summary>
        /// Özel Alan 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("D_YEDEK1")]
        public DateTime? D_Yedek1 { get; set; }

        /// <summary>
        /// Proje_Kodu 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("PROJE_KODU")]
        public string Proje_Kodu { get; set; }

        /// <summary>
        /// Onay_Tipi alanı kayıtdan onaya gönderilirken ya da onay işleminie yapıldığında "İZİNLİ", "ONAYLI", "REDDEDİLDİ" "ERTELENDİ" değerlerini alır. 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ONAYTIPI")]
        public string OnayTipi { get; set; }

        /// <summary>
        /// OnayNum alanı kayıtdan onaya gönderilirken ya da onay işlemi yapıldığında o anki tarih değerini alır.  
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ONAYNUM")]
        public int? OnayNum { get; set; }

        /// <summary>
        /// COM nesnesindeki verileri json nesnesine ceviriyoruz 
        /// </summary>
        /// <remarks>
        /// Public olan alan ya da özellik oluştururken geriye değer döndürecek kadar standart olmalı
        /// </remarks>
        public void ToJson(NetOpenX50.CariHareket dal)
        {
            // Copies every mapped property from the COM object with no filtering, so each call
            // overwrites whatever the model held, including with null, zero or empty values. Meta,
            // Handle, Kernel and Sirket are left alone. Name, MuhasebelesmisBelge, UseLog and
            // SilmeIcinGerekliSahalar are read here, but ToCom does not write them back, so they
            // act as output only in a read-then-write round trip.
            this.Name = dal.Name;
            this.TransactSupport = dal.TransactSupport;
            // Reported by the COM object. Neither ToCom nor ToComUpdated writes it back, so a
            // value sent in JSON for this field has no effect on the COM object.
            this.MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            // Read into the model even though JsonIgnore keeps it out of the serialized output, so
            // callers only see it in code and never in a response.
            this.UseLog = dal.UseLog;
            this.SilmeIcinGerekliSahalar = dal.SilmeIcinGerekliSahalar;
            this.SonKayitNoAl = dal.SonKayitNoAl;
            // Sube_Kodu and CARI_KOD are copied as the COM object reports them, so ToComUpdated
            // can later compare incoming JSON against these exact values.
            this.Sube_Kodu = dal.Sube_Kodu;
            this.CARI_KOD = dal.CARI_KOD;
            // If the COM getter throws, the exception is swallowed and Tarih becomes null. With
            // NullValueHandling.Ignore, the field then drops out of the JSON instead of the whole
            // conversion failing. Non-date getters have no such guard, so an exception from one of
            // them leaves this method with the earlier properties already set.
            try { this.Tarih = dal.Tarih; } catch { this.Tarih = null; };
            // Same guard as Tarih: a failing due-date read yields null, and the copy goes on with
            // the next property.
            try { this.Vade_Tarihi = dal.Vade_Tarihi; } catch { this.Vade_Tarihi = null; };
            this.Belge_No = dal.Belge_No;
            this.Aciklama = dal.Aciklama;
            this.Hka = dal.Hka;
            // Borc, Alacak and Bakiye are copied independently. Bakiye is taken as the COM object
            // reports it and is not computed here from Borc and Alacak.
            this.Borc = dal.Borc;
            this.Alacak = dal.Alacak;
            this.Bakiye = dal.Bakiye;
            // The currency type and the currency amount are copied as separate values, with no
            // check that they belong together.
            this.DOVIZ_TURU = dal.DOVIZ_TURU;
            this.Doviz_Tutar = dal.Doviz_Tutar;
            this.RAPOR_KODU = dal.RAPOR_KODU;
            this.F9sc = dal.F9sc;
            this.Hareket_Turu = dal.Hareket_Turu;
            this.Miktar = dal.Miktar;
            this.Ilave_Rapor_Kodu = dal.Ilave_Rapor_Kodu;
            this.Update_Kodu = dal.Update_Kodu;
            // The closed amount is copied as reported. The model does no arithmetic on it or on
            // the other amounts.
            this.Kapatilmis_Tutar = dal.Kapatilmis_Tutar;
            this.Odeme_Gunu = dal.Odeme_Gunu;
            this.Firma_Doviz_Tipi = dal.Firma_Doviz_Tipi;
            this.Firma_Doviz_Tutari = dal.Firma_Doviz_Tutari;
            this.Plasiyer_Kodu = dal.Plasiyer_Kodu;
            this.Ent_Ref_Key = dal.Ent_Ref_Key;
            // Inc_Key_Number is the key property named in the class-level JXCLassAttribute.
            // Copying it here gives the JSON the identifier a later update or lookup would need.
            this.Inc_Key_Number = dal.Inc_Key_Number;
            this.Rapor_Kodu2 = dal.Rapor_Kodu2;
            // Guarded like the other dates: if the last-correction date cannot be read, it becomes
            // null instead of stopping the copy.
            try { this.DuzeltmeTarihi = dal.DuzeltmeTarihi; } catch { this.DuzeltmeTarihi = null; };
            this.S_Yedek1 = dal.S_Yedek1;
            this.S_Yedek2 = dal.S_Yedek2;
            this.F_Yedek1 = dal.F_Yedek1;
            this.F_Yedek2 = dal.F_Yedek2;
            this.C_Yedek1 = dal.C_Yedek1;
            this.C_Yedek2 = dal.C_Yedek2;
            // The B_, I_ and L_ reserve fields are all int? in this model and are copied
            // unconditionally from the COM object.
            this.B_Yedek1 = dal.B_Yedek1;
            this.I_Yedek1 = dal.I_Yedek1;
            this.L_Yedek1 = dal.L_Yedek1;
            // The only reserve field typed as a date, so it is the only reserve read wrapped in
            // try/catch. On failure it becomes null.
            try { this.D_Yedek1 = dal.D_Yedek1; } catch { this.D_Yedek1 = null; };
            this.Proje_Kodu = dal.Proje_Kodu;
            this.OnayTipi = dal.OnayTipi;
            // Last assignment. After this, the model mirrors the COM object for every mapped
            // property, apart from dates whose reads failed, which are null.
            this.OnayNum = dal.OnayNum;
        }

        /// <summary>
        /// Json dan gelen veriyi COM nesnesine basıyoruz
        /// </summary>
        /// <remarks>
        /// Public olan alan ya da özellik oluştururken geriye değer döndürecek 
        /// kadar standart olmalı
        /// </remarks>
        public void ToCom(ref NetOpenX50.CariHareket dal)
        {
            // Writes only what the caller supplied. A value-type property is written when HasValue
            // is true, and a string when UtiliyExtentions.isAssigned accepts it. For example, JSON
            // {"CARI_KOD":"C1","Borc":0} sets CARI_KOD and sets Borc to 0, because a zero still
            // HasValue, while Alacak and every other field keep their COM values. Name,
            // MuhasebelesmisBelge, UseLog and SilmeIcinGerekliSahalar are never written by this
            // method.
            if (this.TransactSupport.HasValue) dal.TransactSupport = this.TransactSupport.Value;
            // Written only when the JSON supplied it, like every flag and number here. A false
            // value still counts as supplied and is written.
            if (this.SonKayitNoAl.HasValue) dal.SonKayitNoAl = this.SonKayitNoAl.Value;
            if (this.Sube_Kodu.HasValue) dal.Sube_Kodu = this.Sube_Kodu.Value;
            // A string that fails isAssigned, such as a null left by a field missing from the
            // JSON, is skipped, so the COM object keeps its existing account code.
            if (UtiliyExtentions.isAssigned(this.CARI_KOD)) dal.CARI_KOD = this.CARI_KOD;
            // If the COM setter throws, the exception is swallowed. The COM object keeps its
            // previous date, and this model's own Tarih is set to DateTime.MinValue. The method
            // goes on with the next property and reports nothing to its caller, so the only trace
            // left is the changed model value.
            if (this.Tarih.HasValue) { try { dal.Tarih = this.Tarih.Value; } catch { this.Tarih = DateTime.MinValue; } };
            // Same pattern as Tarih: a rejected due date leaves the COM value in place and sets
            // the model's Vade_Tarihi to DateTime.MinValue.
            if (this.Vade_Tarihi.HasValue) { try { dal.Vade_Tarihi = this.Vade_Tarihi.Value; } catch { this.Vade_Tarihi = DateTime.MinValue; } };
            if (UtiliyExtentions.isAssigned(this.Belge_No)) dal.Belge_No = this.Belge_No;
            if (UtiliyExtentions.isAssigned(this.Aciklama)) dal.Aciklama = this.Aciklama;
            if (UtiliyExtentions.isAssigned(this.Hka)) dal.Hka = this.Hka;
            // Borc, Alacak and Bakiye are written independently, so a request can set Bakiye to a
            // value that does not equal Borc minus Alacak. Nothing here reconciles them.
            if (this.Borc.HasValue) dal.Borc = this.Borc.Value;
            if (this.Alacak.HasValue) dal.Alacak = this.Alacak.Value;
            if (this.Bakiye.HasValue) dal.Bakiye = this.Bakiye.Value;
            // The currency type and the currency amount are gated separately, so supplying only
            // one of them changes only that one on the COM object.
            if (this.DOVIZ_TURU.HasValue) dal.DOVIZ_TURU = this.DOVIZ_TURU.Value;
            if (this.Doviz_Tutar.HasValue) dal.Doviz_Tutar = this.Doviz_Tutar.Value;
            if (UtiliyExtentions.isAssigned(this.RAPOR_KODU)) dal.RAPOR_KODU = this.RAPOR_KODU;
            if (UtiliyExtentions.isAssigned(this.F9sc)) dal.F9sc = this.F9sc;
            if (UtiliyExtentions.isAssigned(this.Hareket_Turu)) dal.Hareket_Turu = this.Hareket_Turu;
            if (this.Miktar.HasValue) dal.Miktar = this.Miktar.Value;
            if (UtiliyExtentions.isAssigned(this.Ilave_Rapor_Kodu)) dal.Ilave_Rapor_Kodu = this.Ilave_Rapor_Kodu;
            if (UtiliyExtentions.isAssigned(this.Update_Kodu)) dal.Update_Kodu = this.Update_Kodu;
            if (this.Kapatilmis_Tutar.HasValue) dal.Kapatilmis_Tutar = this.Kapatilmis_Tutar.Value;
            if (this.Odeme_Gunu.HasValue) dal.Odeme_Gunu = this.Odeme_Gunu.Value;
            if (this.Firma_Doviz_Tipi.HasValue) dal.Firma_Doviz_Tipi = this.Firma_Doviz_Tipi.Value;
            if (this.Firma_Doviz_Tutari.HasValue) dal.Firma_Doviz_Tutari = this.Firma_Doviz_Tutari.Value;
            if (UtiliyExtentions.isAssigned(this.Plasiyer_Kodu)) dal.Plasiyer_Kodu = this.Plasiyer_Kodu;
            if (UtiliyExtentions.isAssigned(this.Ent_Ref_Key)) dal.Ent_Ref_Key = this.Ent_Ref_Key;
            // Written when supplied, so a JSON body carrying Inc_Key_Number will overwrite the key
            // property on the COM object.
            if (this.Inc_Key_Number.HasValue) dal.Inc_Key_Number = this.Inc_Key_Number.Value;
            if (UtiliyExtentions.isAssigned(this.Rapor_Kodu2)) dal.Rapor_Kodu2 = this.Rapor_Kodu2;
            // Same guarded write as the other dates. On failure the model's DuzeltmeTarihi becomes
            // DateTime.MinValue and the COM value stays.
            if (this.DuzeltmeTarihi.HasValue) { try { dal.DuzeltmeTarihi = this.DuzeltmeTarihi.Value; } catch { this.DuzeltmeTarihi = DateTime.MinValue; } };
            if (UtiliyExtentions.isAssigned(this.S_Yedek1)) dal.S_Yedek1 = this.S_Yedek1;
            if (UtiliyExtentions.isAssigned(this.S_Yedek2)) dal.S_Yedek2 = this.S_Yedek2;
            if (this.F_Yedek1.HasValue) dal.F_Yedek1 = this.F_Yedek1.Value;
            if (this.F_Yedek2.HasValue) dal.F_Yedek2 = this.F_Yedek2.Value;
            if (UtiliyExtentions.isAssigned(this.C_Yedek1)) dal.C_Yedek1 = this.C_Yedek1;
            if (UtiliyExtentions.isAssigned(this.C_Yedek2)) dal.C_Yedek2 = this.C_Yedek2;
            if (this.B_Yedek1.HasValue) dal.B_Yedek1 = this.B_Yedek1.Value;
            if (this.I_Yedek1.HasValue) dal.I_Yedek1 = this.I_Yedek1.Value;
            if (this.L_Yedek1.HasValue) dal.L_Yedek1 = this.L_Yedek1.Value;
            // The reserve date follows the same guarded pattern, and on a setter failure it
            // becomes DateTime.MinValue in the model.
            if (this.D_Yedek1.HasValue) { try { dal.D_Yedek1 = this.D_Yedek1.Value; } catch { this.D_Yedek1 = DateTime.MinValue; } };
            if (UtiliyExtentions.isAssigned(this.Proje_Kodu)) dal.Proje_Kodu = this.Proje_Kodu;
            if (UtiliyExtentions.isAssigned(this.OnayTipi)) dal.OnayTipi = this.OnayTipi;
            // Last write. Nothing here commits or saves the COM object; it only sets its
            // properties.
            if (this.OnayNum.HasValue) dal.OnayNum = this.OnayNum.Value;
        }

        /// <summary>
        /// Json dan gelen veride var olanları günceliyoruz
        /// </summary>
        /// <remarks>
        /// Public olan alan ya da özellik oluştururken geriye değer döndürecek 
        /// kadar standart olmalı
        /// </remarks>
        public void ToComUpdated(ref CariHareket dal)
        {
            // Uses the same filters as ToCom and also compares with the current COM value, so a
            // setter is called only when the value differs. For example, Borc=150 in JSON with
            // dal.Borc=150 causes no setter call, while dal.Borc=120 is set to 150. Each supplied
            // field costs one COM getter read, plus a setter call only when the values differ.
            if (this.TransactSupport.HasValue) { if (this.TransactSupport.Value != dal.TransactSupport) dal.TransactSupport = this.TransactSupport.Value; };
            // A nullable bool compared through .Value: a supplied false against a COM true counts
            // as a change and is written.
            if (this.SonKayitNoAl.HasValue) { if (this.SonKayitNoAl.Value != dal.SonKayitNoAl) dal.SonKayitNoAl = this.SonKayitNoAl.Value; };
            if (this.Sube_Kodu.HasValue) { if (this.Sube_Kodu.Value != dal.Sube_Kodu) dal.Sube_Kodu = this.Sube_Kodu.Value; };
            // String != in C# is ordinal and case-sensitive, so "c1" against "C1" counts as a
            // change and is written. A string that fails isAssigned is never compared at all.
            if (UtiliyExtentions.isAssigned(this.CARI_KOD) && this.CARI_KOD != dal.CARI_KOD) dal.CARI_KOD = this.CARI_KOD;
            // Here the try also covers the dal.Tarih read used for the comparison, so a failing
            // getter as well as a failing setter lands in the catch. Either way, the model's Tarih
            // is set to DateTime.MinValue and the COM date stays as it was.
            if (this.Tarih.HasValue) { try { if (this.Tarih.Value != dal.Tarih) dal.Tarih = this.Tarih.Value; } catch { this.Tarih = DateTime.MinValue; } };
            // Same combined read-compare-write guard as Tarih, applied to the due date.
            if (this.Vade_Tarihi.HasValue) { try { if (this.Vade_Tarihi.Value != dal.Vade_Tarihi) dal.Vade_Tarihi = this.Vade_Tarihi.Value; } catch { this.Vade_Tarihi = DateTime.MinValue; } };
            if (UtiliyExtentions.isAssigned(this.Belge_No) && this.Belge_No != dal.Belge_No) dal.Belge_No = this.Belge_No;
            if (UtiliyExtentions.isAssigned(this.Aciklama) && this.Aciklama != dal.Aciklama) dal.Aciklama = this.Aciklama;
            if (UtiliyExtentions.isAssigned(this.Hka) && this.Hka != dal.Hka) dal.Hka = this.Hka;
            // Doubles are compared exactly. A value that differs only in the last binary digit,
            // such as 0.1+0.2 against 0.3, counts as different and triggers a write.
            if (this.Borc.HasValue) { if (this.Borc.Value != dal.Borc) dal.Borc = this.Borc.Value; };
            if (this.Alacak.HasValue) { if (this.Alacak.Value != dal.Alacak) dal.Alacak = this.Alacak.Value; };
            if (this.Bakiye.HasValue) { if (this.Bakiye.Value != dal.Bakiye) dal.Bakiye = this.Bakiye.Value; };
            // An int compare: the currency type is written only when the supplied code differs
            // from the current one.
            if (this.DOVIZ_TURU.HasValue) { if (this.DOVIZ_TURU.Value != dal.DOVIZ_TURU) dal.DOVIZ_TURU = this.DOVIZ_TURU.Value; };
            if (this.Doviz_Tutar.HasValue) { if (this.Doviz_Tutar.Value != dal.Doviz_Tutar) dal.Doviz_Tutar = this.Doviz_Tutar.Value; };
            if (UtiliyExtentions.isAssigned(this.RAPOR_KODU) && this.RAPOR_KODU != dal.RAPOR_KODU) dal.RAPOR_KODU = this.RAPOR_KODU;
            if (UtiliyExtentions.isAssigned(this.F9sc) && this.F9sc != dal.F9sc) dal.F9sc = this.F9sc;
            if (UtiliyExtentions.isAssigned(this.Hareket_Turu) && this.Hareket_Turu != dal.Hareket_Turu) dal.Hareket_Turu = this.Hareket_Turu;
            if (this.Miktar.HasValue) { if (this.Miktar.Value != dal.Miktar) dal.Miktar = this.Miktar.Value; };
            if (UtiliyExtentions.isAssigned(this.Ilave_Rapor_Kodu) && this.Ilave_Rapor_Kodu != dal.Ilave_Rapor_Kodu) dal.Ilave_Rapor_Kodu = this.Ilave_Rapor_Kodu;
            if (UtiliyExtentions.isAssigned(this.Update_Kodu) && this.Update_Kodu != dal.Update_Kodu) dal.Update_Kodu = this.Update_Kodu;
            if (this.Kapatilmis_Tutar.HasValue) { if (this.Kapatilmis_Tutar.Value != dal.Kapatilmis_Tutar) dal.Kapatilmis_Tutar = this.Kapatilmis_Tutar.Value; };
            if (this.Odeme_Gunu.HasValue) { if (this.Odeme_Gunu.Value != dal.Odeme_Gunu) dal.Odeme_Gunu = this.Odeme_Gunu.Value; };
            if (this.Firma_Doviz_Tipi.HasValue) { if (this.Firma_Doviz_Tipi.Value != dal.Firma_Doviz_Tipi) dal.Firma_Doviz_Tipi = this.Firma_Doviz_Tipi.Value; };
            if (this.Firma_Doviz_Tutari.HasValue) { if (this.Firma_Doviz_Tutari.Value != dal.Firma_Doviz_Tutari) dal.Firma_Doviz_Tutari = this.Firma_Doviz_Tutari.Value; };
            if (UtiliyExtentions.isAssigned(this.Plasiyer_Kodu) && this.Plasiyer_Kodu != dal.Plasiyer_Kodu) dal.Plasiyer_Kodu = this.Plasiyer_Kodu;
            if (UtiliyExtentions.isAssigned(this.Ent_Ref_Key) && this.Ent_Ref_Key != dal.Ent_Ref_Key) dal.Ent_Ref_Key = this.Ent_Ref_Key;
            // The key property is compared and rewritten like any other field, so an update body
            // can change Inc_Key_Number on the COM object.
            if (this.Inc_Key_Number.HasValue) { if (this.Inc_Key_Number.Value != dal.Inc_Key_Number) dal.Inc_Key_Number = this.Inc_Key_Number.Value; };
            if (UtiliyExtentions.isAssigned(this.Rapor_Kodu2) && this.Rapor_Kodu2 != dal.Rapor_Kodu2) dal.Rapor_Kodu2 = this.Rapor_Kodu2;
            // The try covers both the read and the write of the correction date. Any failure
            // leaves the COM value as it was and marks the model with DateTime.MinValue.
            if (this.DuzeltmeTarihi.HasValue) { try { if (this.DuzeltmeTarihi.Value != dal.DuzeltmeTarihi) dal.DuzeltmeTarihi = this.DuzeltmeTarihi.Value; } catch { this.DuzeltmeTarihi = DateTime.MinValue; } };
            if (UtiliyExtentions.isAssigned(this.S_Yedek1) && this.S_Yedek1 != dal.S_Yedek1) dal.S_Yedek1 = this.S_Yedek1;
            if (UtiliyExtentions.isAssigned(this.S_Yedek2) && this.S_Yedek2 != dal.S_Yedek2) dal.S_Yedek2 = this.S_Yedek2;
            if (this.F_Yedek1.HasValue) { if (this.F_Yedek1.Value != dal.F_Yedek1) dal.F_Yedek1 = this.F_Yedek1.Value; };
            if (this.F_Yedek2.HasValue) { if (this.F_Yedek2.Value != dal.F_Yedek2) dal.F_Yedek2 = this.F_Yedek2.Value; };
            if (UtiliyExtentions.isAssigned(this.C_Yedek1) && this.C_Yedek1 != dal.C_Yedek1) dal.C_Yedek1 = this.C_Yedek1;
            if (UtiliyExtentions.isAssigned(this.C_Yedek2) && this.C_Yedek2 != dal.C_Yedek2) dal.C_Yedek2 = this.C_Yedek2;
            if (this.B_Yedek1.HasValue) { if (this.B_Yedek1.Value != dal.B_Yedek1) dal.B_Yedek1 = this.B_Yedek1.Value; };
            if (this.I_Yedek1.HasValue) { if (this.I_Yedek1.Value != dal.I_Yedek1) dal.I_Yedek1 = this.I_Yedek1.Value; };
            if (this.L_Yedek1.HasValue) { if (this.L_Yedek1.Value != dal.L_Yedek1) dal.L_Yedek1 = this.L_Yedek1.Value; };
            // The reserve date uses the same guarded compare-and-write as the other dates.
            if (this.D_Yedek1.HasValue) { try { if (this.D_Yedek1.Value != dal.D_Yedek1) dal.D_Yedek1 = this.D_Yedek1.Value; } catch { this.D_Yedek1 = DateTime.MinValue; } };
            if (UtiliyExtentions.isAssigned(this.Proje_Kodu) && this.Proje_Kodu != dal.Proje_Kodu) dal.Proje_Kodu = this.Proje_Kodu;
            if (UtiliyExtentions.isAssigned(this.OnayTipi) && this.OnayTipi != dal.OnayTipi) dal.OnayTipi = this.OnayTipi;
            // Last comparison. Fields that were not supplied, or that already match, leave the COM
            // object untouched, and the method returns nothing about what changed.
            if (this.OnayNum.HasValue) { if (this.OnayNum.Value != dal.OnayNum) dal.OnayNum = this.OnayNum.Value; };
        }

        /// <summary>
        /// Sorgu sonucundaki verileri json nesnesine ceviriyoruz
        /// </summary>
        /// <remarks>
        /// Public olan alan ya da özellik oluştururken geriye değer döndürecek kadar 
        /// standart olmalı
        /// </remarks>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            // A column-driven reader. For each property it looks up the attribute in the table,
            // then assigns only if the result set has a column whose name equals the attribute's
            // ColumnName. A property with no attribute or no matching column keeps its previous
            // value, so reusing one instance across rows can carry values over, while a fresh
            // instance leaves such fields null.
            JXCLassPropertyAttribute p;
            Hashtable columnNames;
            // Collects the result set's column names once per call into a Hashtable, so each
            // property check below is a key lookup.
            columnNames = ModelCommon.ColumnNames(rs);
            // Lazy first-use fill of the shared static table. Later calls from any instance skip
            // the reflection.
            if (UtiliyExtentions.isNotAssigned(table)) table = ModelCommon.GetClassAllProperty(this.GetType());

            // p is null when the property has no table entry. Name carries no
            // JXCLassPropertyAttribute in this class, so whether it is ever filled here depends on
            // what GetClassAllProperty puts in the table. The isAssigned guard below handles the
            // null case.
            p = table.ContainsKey("Name") ? table["Name"] : null;
            // A (string) cast on an object passes null through and throws InvalidCastException for
            // any other runtime type. Nothing catches that for string fields.
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Name = (string)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            // Unboxing to bool? turns a null object into null and a boxed bool into its value. Any
            // other boxed type throws, is not caught, and ends the method with the earlier
            // properties already assigned.
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.TransactSupport = (bool?)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.MuhasebelesmisBelge = (bool?)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.UseLog = (bool?)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("SilmeIcinGerekliSahalar") ? table["SilmeIcinGerekliSahalar"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.SilmeIcinGerekliSahalar = (string)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("SonKayitNoAl") ? table["SonKayitNoAl"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.SonKayitNoAl = (bool?)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("Sube_Kodu") ? table["Sube_Kodu"] : null;
            // Unboxing to int? needs a boxed Int32 exactly. A boxed Int16 or Int64 from GetValue
            // would throw InvalidCastException rather than convert.
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Sube_Kodu = (int?)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("CARI_KOD") ? table["CARI_KOD"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.CARI_KOD = (string)ModelCommon.GetValue(rs, p);
            // The try wraps the lookup, the column check, the GetValue call and the DateTime? cast
            // together. Any failure sets Tarih to null and lets the remaining properties load.
            try
            {
                p = table.ContainsKey("Tarih") ? table["Tarih"] : null;
                if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Tarih = (DateTime?)ModelCommon.GetValue(rs, p);
            }
            catch { this.Tarih = null; };
            // Same wrapper for the due date: any failure reading or casting it yields null.
            try
            {
                p = table.ContainsKey("Vade_Tarihi") ? table["Vade_Tarihi"] : null;
                if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Vade_Tarihi = (DateTime?)ModelCommon.GetValue(rs, p);
            }
            catch { this.Vade_Tarihi = null; };
            p = table.ContainsKey("Belge_No") ? table["Belge_No"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Belge_No = (string)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Aciklama = (string)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("Hka") ? table["Hka"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Hka = (string)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("Borc") ? table["Borc"] : null;
            // Unboxing to double? needs a boxed Double. A boxed decimal or float from the result
            // set would throw here, because this is an unboxing and not a numeric conversion.
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Borc = (double?)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("Alacak") ? table["Alacak"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Alacak = (double?)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("Bakiye") ? table["Bakiye"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Bakiye = (double?)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("DOVIZ_TURU") ? table["DOVIZ_TURU"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.DOVIZ_TURU = (int?)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("Doviz_Tutar") ? table["Doviz_Tutar"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Doviz_Tutar = (double?)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("RAPOR_KODU") ? table["RAPOR_KODU"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.RAPOR_KODU = (string)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("F9sc") ? table["F9sc"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.F9sc = (string)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("Hareket_Turu") ? table["Hareket_Turu"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Hareket_Turu = (string)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("Miktar") ? table["Miktar"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Miktar = (double?)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("Ilave_Rapor_Kodu") ? table["Ilave_Rapor_Kodu"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Ilave_Rapor_Kodu = (string)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("Update_Kodu") ? table["Update_Kodu"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Update_Kodu = (string)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("Kapatilmis_Tutar") ? table["Kapatilmis_Tutar"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Kapatilmis_Tutar = (double?)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("Odeme_Gunu") ? table["Odeme_Gunu"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Odeme_Gunu = (int?)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("Firma_Doviz_Tipi") ? table["Firma_Doviz_Tipi"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Firma_Doviz_Tipi = (int?)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("Firma_Doviz_Tutari") ? table["Firma_Doviz_Tutari"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Firma_Doviz_Tutari = (double?)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("Plasiyer_Kodu") ? table["Plasiyer_Kodu"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Plasiyer_Kodu = (string)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("Ent_Ref_Key") ? table["Ent_Ref_Key"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Ent_Ref_Key = (string)ModelCommon.GetValue(rs, p);
            // Fills the key property named in the class attribute, but only when the query
            // actually selected that column.
            p = table.ContainsKey("Inc_Key_Number") ? table["Inc_Key_Number"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Inc_Key_Number = (int?)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("Rapor_Kodu2") ? table["Rapor_Kodu2"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Rapor_Kodu2 = (string)ModelCommon.GetValue(rs, p);
            // Same guarded read for the last-correction date, which falls back to null on any
            // exception.
            try
            {
                p = table.ContainsKey("DuzeltmeTarihi") ? table["DuzeltmeTarihi"] : null;
                if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.DuzeltmeTarihi = (DateTime?)ModelCommon.GetValue(rs, p);
            }
            catch { this.DuzeltmeTarihi = null; };
            p = table.ContainsKey("S_Yedek1") ? table["S_Yedek1"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.S_Yedek1 = (string)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("S_Yedek2") ? table["S_Yedek2"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.S_Yedek2 = (string)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("F_Yedek1") ? table["F_Yedek1"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.F_Yedek1 = (double?)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("F_Yedek2") ? table["F_Yedek2"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.F_Yedek2 = (double?)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("C_Yedek1") ? table["C_Yedek1"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.C_Yedek1 = (string)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("C_Yedek2") ? table["C_Yedek2"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.C_Yedek2 = (string)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("B_Yedek1") ? table["B_Yedek1"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.B_Yedek1 = (int?)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("I_Yedek1") ? table["I_Yedek1"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.I_Yedek1 = (int?)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("L_Yedek1") ? table["L_Yedek1"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.L_Yedek1 = (int?)ModelCommon.GetValue(rs, p);
            // The reserve date gets the same guarded read and falls back to null on failure.
            try
            {
                p = table.ContainsKey("D_Yedek1") ? table["D_Yedek1"] : null;
                if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.D_Yedek1 = (DateTime?)ModelCommon.GetValue(rs, p);
            }
            catch { this.D_Yedek1 = null; };
            p = table.ContainsKey("Proje_Kodu") ? table["Proje_Kodu"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.Proje_Kodu = (string)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("OnayTipi") ? table["OnayTipi"] : null;
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.OnayTipi = (string)ModelCommon.GetValue(rs, p);
            p = table.ContainsKey("OnayNum") ? table["OnayNum"] : null;
            // Last property. The method returns nothing and leaves the model holding a mix of
            // newly read values and untouched ones, depending on which columns the query returned.
            if (UtiliyExtentions.isAssigned(p) && columnNames.ContainsKey(p.ColumnName)) this.OnayNum = (int?)ModelCommon.GetValue(rs, p);
        }

        /// <summary>
        /// Veri satırındaki verileri json nesnesine ceviriyoruz
        /// </summary>
        /// <remarks>
        /// Public olan alan ya da özellik oluştururken geriye değer döndürecek kadar 
        /// standart olmalı
        /// </remarks>
        public void ToJson(DataRow rs)
        {
            // Lazy fill of the same shared table as the NetRS reader, so whichever reader runs
            // first builds it for both.
            if (UtiliyExtentions.isNotAssigned(table)) table = ModelCommon.GetClassAllProperty(this.GetType());

            // Unlike the NetRS overload, there is no column-existence test. Every property that
            // has a table entry is assigned from ModelCommon.GetValue, so a null result overwrites
            // any earlier value. What happens when the row lacks the column is decided inside
            // GetValue.
            if (table.ContainsKey("Name")) this.Name = (string)ModelCommon.GetValue(rs, table["Name"]);
            // Same unboxing rules as the NetRS reader: a null becomes null, a boxed bool is
            // accepted, and any other type throws out of the method.
            if (table.ContainsKey("TransactSupport")) this.TransactSupport = (bool?)ModelCommon.GetValue(rs, table["TransactSupport"]);
            if (table.ContainsKey("MuhasebelesmisBelge")) this.MuhasebelesmisBelge = (bool?)ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);
            if (table.ContainsKey("UseLog")) this.UseLog = (bool?)ModelCommon.GetValue(rs, table["UseLog"]);
            if (table.ContainsKey("SilmeIcinGerekliSahalar")) this.SilmeIcinGerekliSahalar = (string)ModelCommon.GetValue(rs, table["SilmeIcinGerekliSahalar"]);
            if (table.ContainsKey("SonKayitNoAl")) this.SonKayitNoAl = (bool?)ModelCommon.GetValue(rs, table["SonKayitNoAl"]);
            // The int? unboxing again needs a boxed Int32 exactly, so DataRow columns typed as
            // another integer width would throw here.
            if (table.ContainsKey("Sube_Kodu")) this.Sube_Kodu = (int?)ModelCommon.GetValue(rs, table["Sube_Kodu"]);
            if (table.ContainsKey("CARI_KOD")) this.CARI_KOD = (string)ModelCommon.GetValue(rs, table["CARI_KOD"]);
            // The try covers the lookup, GetValue and the cast, so any failure sets Tarih to null
            // and loading continues.
            try { if (table.ContainsKey("Tarih")) this.Tarih = (DateTime?)ModelCommon.GetValue(rs, table["Tarih"]); } catch { this.Tarih = null; };
            // Guarded the same way as Tarih, so a due date that cannot be read or cast becomes
            // null.
            try { if (table.ContainsKey("Vade_Tarihi")) this.Vade_Tarihi = (DateTime?)ModelCommon.GetValue(rs, table["Vade_Tarihi"]); } catch { this.Vade_Tarihi = null; };
            if (table.ContainsKey("Belge_No")) this.Belge_No = (string)ModelCommon.GetValue(rs, table["Belge_No"]);
            if (table.ContainsKey("Aciklama")) this.Aciklama = (string)ModelCommon.GetValue(rs, table["Aciklama"]);
            if (table.ContainsKey("Hka")) this.Hka = (string)ModelCommon.GetValue(rs, table["Hka"]);
            // A double? unboxing needs a DataColumn of type Double. Decimal columns would throw
            // InvalidCastException at this line.
            if (table.ContainsKey("Borc")) this.Borc = (double?)ModelCommon.GetValue(rs, table["Borc"]);
            if (table.ContainsKey("Alacak")) this.Alacak = (double?)ModelCommon.GetValue(rs, table["Alacak"]);
            if (table.ContainsKey("Bakiye")) this.Bakiye = (double?)ModelCommon.GetValue(rs, table["Bakiye"]);
            if (table.ContainsKey("DOVIZ_TURU")) this.DOVIZ_TURU = (int?)ModelCommon.GetValue(rs, table["DOVIZ_TURU"]);
            if (table.ContainsKey("Doviz_Tutar")) this.Doviz_Tutar = (double?)ModelCommon.GetValue(rs, table["Doviz_Tutar"]);
            if (table.ContainsKey("RAPOR_KODU")) this.RAPOR_KODU = (string)ModelCommon.GetValue(rs, table["RAPOR_KODU"]);
            if (table.ContainsKey("F9sc")) this.F9sc = (string)ModelCommon.GetValue(rs, table["F9sc"]);
            if (table.ContainsKey("Hareket_Turu")) this.Hareket_Turu = (string)ModelCommon.GetValue(rs, table["Hareket_Turu"]);
            if (table.ContainsKey("Miktar")) this.Miktar = (double?)ModelCommon.GetValue(rs, table["Miktar"]);
            if (table.ContainsKey("Ilave_Rapor_Kodu")) this.Ilave_Rapor_Kodu = (string)ModelCommon.GetValue(rs, table["Ilave_Rapor_Kodu"]);
            if (table.ContainsKey("Update_Kodu")) this.Update_Kodu = (string)ModelCommon.GetValue(rs, table["Update_Kodu"]);
            if (table.ContainsKey("Kapatilmis_Tutar")) this.Kapatilmis_Tutar = (double?)ModelCommon.GetValue(rs, table["Kapatilmis_Tutar"]);
            if (table.ContainsKey("Odeme_Gunu")) this.Odeme_Gunu = (int?)ModelCommon.GetValue(rs, table["Odeme_Gunu"]);
            if (table.ContainsKey("Firma_Doviz_Tipi")) this.Firma_Doviz_Tipi = (int?)ModelCommon.GetValue(rs, table["Firma_Doviz_Tipi"]);
            if (table.ContainsKey("Firma_Doviz_Tutari")) this.Firma_Doviz_Tutari = (double?)ModelCommon.GetValue(rs, table["Firma_Doviz_Tutari"]);
            if (table.ContainsKey("Plasiyer_Kodu")) this.Plasiyer_Kodu = (string)ModelCommon.GetValue(rs, table["Plasiyer_Kodu"]);
            if (table.ContainsKey("Ent_Ref_Key")) this.Ent_Ref_Key = (string)ModelCommon.GetValue(rs, table["Ent_Ref_Key"]);
            // Fills the key property whenever the table has an entry for it, without checking the
            // row for the column first.
            if (table.ContainsKey("Inc_Key_Number")) this.Inc_Key_Number = (int?)ModelCommon.GetValue(rs, table["Inc_Key_Number"]);
            if (table.ContainsKey("Rapor_Kodu2")) this.Rapor_Kodu2 = (string)ModelCommon.GetValue(rs, table["Rapor_Kodu2"]);
            // A failure reading or casting the last-correction date yields null rather than
            // stopping the row.
            try { if (table.ContainsKey("DuzeltmeTarihi")) this.DuzeltmeTarihi = (DateTime?)ModelCommon.GetValue(rs, table["DuzeltmeTarihi"]); } catch { this.DuzeltmeTarihi = null; };
            if (table.ContainsKey("S_Yedek1")) this.S_Yedek1 = (string)ModelCommon.GetValue(rs, table["S_Yedek1"]);
            if (table.ContainsKey("S_Yedek2")) this.S_Yedek2 = (string)ModelCommon.GetValue(rs, table["S_Yedek2"]);
            if (table.ContainsKey("F_Yedek1")) this.F_Yedek1 = (double?)ModelCommon.GetValue(rs, table["F_Yedek1"]);
            if (table.ContainsKey("F_Yedek2")) this.F_Yedek2 = (double?)ModelCommon.GetValue(rs, table["F_Yedek2"]);
            if (table.ContainsKey("C_Yedek1")) this.C_Yedek1 = (string)ModelCommon.GetValue(rs, table["C_Yedek1"]);
            if (table.ContainsKey("C_Yedek2")) this.C_Yedek2 = (string)ModelCommon.GetValue(rs, table["C_Yedek2"]);
            if (table.ContainsKey("B_Yedek1")) this.B_Yedek1 = (int?)ModelCommon.GetValue(rs, table["B_Yedek1"]);
            if (table.ContainsKey("I_Yedek1")) this.I_Yedek1 = (int?)ModelCommon.GetValue(rs, table["I_Yedek1"]);
            if (table.ContainsKey("L_Yedek1")) this.L_Yedek1 = (int?)ModelCommon.GetValue(rs, table["L_Yedek1"]);
            // A failure reading or casting the reserve date yields null rather than stopping the
            // row.
            try { if (table.ContainsKey("D_Yedek1")) this.D_Yedek1 = (DateTime?)ModelCommon.GetValue(rs, table["D_Yedek1"]); } catch { this.D_Yedek1 = null; };
            if (table.ContainsKey("Proje_Kodu")) this.Proje_Kodu = (string)ModelCommon.GetValue(rs, table["Proje_Kodu"]);
            if (table.ContainsKey("OnayTipi")) this.OnayTipi = (string)ModelCommon.GetValue(rs, table["OnayTipi"]);
            // Final assignment. Unlike ToCom, this reader writes every property in the table, so
            // the model ends up mirroring the row field by field.
            if (table.ContainsKey("OnayNum")) this.OnayNum = (int?)ModelCommon.GetValue(rs, table["OnayNum"]);
        }
    }
}
