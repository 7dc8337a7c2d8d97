/*
 * Holds one finished-goods receipt header and its line list, and moves that data between three
 * shapes: the JSON body handled by Newtonsoft.Json, the NetOpenX50 SerbestUSK COM object, and
 * database rows read as NetOpenX50.NetRS or System.Data.DataRow. The ToJson overloads fill this
 * object from a COM object or a row. ToCom and ToComUpdated push its set values back onto a
 * SerbestUSK, and ToComUpdated writes only values that differ. LoadDic must run before ItemExists,
 * GetItem or GetNewItems give useful answers. The static column map table is shared by every
 * instance and is filled lazily by the row-reading overloads.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections;
using System.Collections.Generic;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// The JXCLassProperty attributes on the properties below carry column names. table maps each
    /// property name to its attribute object, and ToJson(NetRS) matches each attribute's ColumnName
    /// against the columns the row set actually contains.
    /// </summary>
    [JXCLassAttribute("TBLSTOKURS", "IncKeyNo")]
    public class FinishedGoodsReceiptWChanges : IModel
    {

        /// <summary>
        /// Fiş satırlarının güncelleneceği hash tablodur
        /// </summary>
        [JsonIgnore]
        private Dictionary<int, Model.NetOpenX.FinishedGoodsReceiptWChangesLines> _updatedItems;

        /// <summary>
        /// Fiş satırlarına yeni eklenecek liste
        /// </summary>
        [JsonIgnore]
        private List<Model.NetOpenX.FinishedGoodsReceiptWChangesLines> _newItems;

        /// <summary>
        /// Property adlarına göre kolon bilgileri
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Fiş satırları
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<Model.NetOpenX.FinishedGoodsReceiptWChangesLines> Kalem { get; set; }

        ///<summary>
        /// Seri bilgileri
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<Model.NetOpenX.ItemSlipLineSeries> Seri { get; set; }

        /// <summary>
        /// Fiş Seri Bilgileri
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FisSeri { get; set; }

        /// <summary>
        /// İncKeyNo değerine göre güncellenecek satırın var olup olmadığını döner.
        /// </summary>
        /// <param name="inckeyNo"></param>
        public bool ItemExists(int inckeyNo)
        {
            // _updatedItems stays null until LoadDic has run, and the short-circuit && means
            // ContainsKey runs only after isAssigned passes. The key must be the same kind LoadDic
            // used: an IncKeyNo when the receipt already existed, otherwise a line Index.
            if (this._updatedItems.isAssigned() && this._updatedItems.ContainsKey(inckeyNo))
            {
                return true;
            }

            // Returned both for a key that was never loaded and when LoadDic has not been called
            // yet, so a false result does not tell the caller which of the two happened.
            return false;
        }

        /// <summary>
        /// Yeni eklenecek liste getir
        /// </summary>
        public List<Model.NetOpenX.FinishedGoodsReceiptWChangesLines> GetNewItems()
        {
            // Returns the list instance LoadDic built, not a copy, so items the caller adds or
            // removes are seen by later calls. Before LoadDic this is null. After LoadDic with no
            // new lines it is an empty list, not null.
            return _newItems;
        }

        /// <summary>
        /// İncKeyNo değerine göre update edilecek nesneyi getirir.
        /// </summary>
        /// <param name="inckeyNo"></param>
        public Model.NetOpenX.FinishedGoodsReceiptWChangesLines GetItem(int inckeyNo)
        {
            // Same guard as ItemExists. A hit returns the stored line object itself, so changes
            // the caller makes to it also change the entry held in _updatedItems.
            if (this._updatedItems.isAssigned() && this._updatedItems.ContainsKey(inckeyNo))
            {
                return this._updatedItems[inckeyNo];
            }

            // null covers both an unknown key and a dictionary that LoadDic has not yet created.
            return null;
        }

        /// <summary>
        /// Update edilecek ve yeni eklenecek listeleri hash tablolara ve bir listeye atar.
        /// </summary>
        public void LoadDic(bool isReceiptExist = true)
        {
            // Both collections are recreated on every call. Calling LoadDic again after Kalem
            // changes therefore replaces the previous split instead of merging into it, and line
            // objects taken earlier from GetItem are no longer tracked.
            _updatedItems = new Dictionary<int, Model.NetOpenX.FinishedGoodsReceiptWChangesLines>();
            _newItems = new List<Model.NetOpenX.FinishedGoodsReceiptWChangesLines>();

            // A null Kalem is treated as an empty list. Both collections then end up empty but
            // non-null, so ItemExists returns false and GetNewItems returns an empty list instead
            // of null.
            foreach (Model.NetOpenX.FinishedGoodsReceiptWChangesLines kalem in Kalem ?? new List<Model.NetOpenX.FinishedGoodsReceiptWChangesLines>())
            {

                // A line with an IncKeyNo is treated as one to update, and any other line as new.
                // Example: a Kalem holding a line with IncKeyNo 12 and a line without one, with
                // isReceiptExist true, gives _updatedItems {12 → first line} and _newItems [second
                // line].
                if (kalem.IncKeyNo.isAssigned())
                {
                    // With isReceiptExist false, the dictionary key is the line's Index instead of
                    // its IncKeyNo. GetValueOrDefault turns a missing value into 0, and
                    // Dictionary.Add throws ArgumentException on a repeated key. So two lines
                    // sharing an IncKeyNo, or two lines both lacking an Index when keyed by Index
                    // (both become key 0), stop the load at the second line.
                    _updatedItems.Add(isReceiptExist ? kalem.IncKeyNo.GetValueOrDefault() : kalem.Index.GetValueOrDefault(), kalem);
                }
                else
                {
                    // New lines keep the order they had in Kalem, because they are appended in the
                    // order of the loop.
                    _newItems.Add(kalem);
                }
            }
        }
        /// <summary>
        /// Önemli durum ve sonuç mesaj bilgilerini içeririr.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Core.Models.DTO.Meta Meta { get; set; }


        /// <summary>
        /// [Otomatik Oluşturulan : TRUE]
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }


        /// <summary>
        /// Union işlemlerinde handle algılansın diye eklendi.
        /// </summary>
        [JsonIgnore]
        public string Name { get; set; }


        [JsonIgnore]
        public JKernel Kernel { get; set; }


        /// <summary>
        /// Transaction işlemi yapmak için gerekli özelliklere sahiptir true ise çünkü true yapılır ama artık false olarak start edilemez normal nesne olur atılan transaksiyonla alakası kalmaz.
        /// GerçektenTransactionSlip özelliği true yapılırsa artık fiş başarılı şekilde gönderilmiş olur.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        /// <summary>
        /// Ticari Nesnesi.
        /// </summary>
        [JsonIgnore]
        public Company Sirket { get; set; }

        /// <summary>
        /// Fiş muhasebeye aktarılabilir nesnelerden olacak mı true ise
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        /// <summary>
        /// [Otomatik Oluşturulan : TRUE]
        /// </summary>
        [JsonIgnore]
        public bool? UseLog { get; set; }

        /// <summary>
        /// Son üretilecen mamülün fiş numarasıdır. 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URETSON_FISNO")]
        public string UretSon_FisNo { get; set; }

        /// <summary>
        /// Son üretilecen mamülün tarih işlemidir. 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URETSON_TARIH")]
        public DateTime? UretSon_Tarih { get; set; }

        /// <summary>
        /// Son üretilecen mamülün sipariş numarası
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URETSON_SIPNO")]
        public string UretSon_SipNo { get; set; }

        /// <summary>
        /// Son üretilecen mamülünü alacağı depo numarası
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URETSON_DEPO")]
        public int? UretSon_Depo { get; set; }

        /// <summary>
        /// Son üretilecen mamülün kodu. 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URETSON_MAMUL")]
        public string UretSon_Mamul { get; set; }

        /// <summary>
        /// Son üretilecen mamülün fiş miktarı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URETSON_MIKTAR")]
        public double? UretSon_Miktar { get; set; }

        /// <summary>
        /// Son üretilecen mamülün yan birim miktarı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URETSON_MALY1")]
        public double? UretSon_MalY1 { get; set; }

        /// <summary>
        /// Son üretilecen mamülün yan 2. birim miktarı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URETSON_MALY2")]
        public double? UretSon_Maly2 { get; set; }

        /// <summary>
        /// Hangi Üretim Şubesinde Oluşturulduğunun değeri.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SUBE_KODU")]
        public int? Sube_Kodu { get; set; }

        /// <summary>
        /// Yeni nesne ekleniyor ise genelde 0 değerini alır, Güncelleme işlemi yapılacak ise [JXMethodUpdate] attribute ityle işaretlenmiş metoda gider sadece o nesneyi günceller.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("INCKEYNO")]
        public int? IncKeyNo { get; set; }

        /// <summary>
        /// Yedek tarih alanı.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("D_YEDEK1")]
        public DateTime? D_Yedek1 { get; set; }

        /// <summary>
        /// Yedek tarih alanı.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("D_YEDEK2")]
        public DateTime? D_Yedek2 { get; set; }

        /// <summary>
        /// Yedek kısa metin alanı.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK1")]
        public string S_Yedek1 { get; set; }

        /// <summary>
        /// Yedek kısa metin alanı.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK2")]
        public string S_Yedek2 { get; set; }

        /// <summary>
        /// Yedek kısa metin alanı.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK3")]
        public string S_Yedek3 { get; set; }

        /// <summary>
        /// Yedek kısa metin alanı.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK4")]
        public string S_Yedek4 { get; set; }

        /// <summary>
        /// Yedek sayı alanı.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK1")]
        public double? F_Yedek1 { get; set; }

        /// <summary>
        /// Yedek sayı alanı.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK2")]
        public double? F_Yedek2 { get; set; }

        /// <summary>
        /// Yedek tamsayı alanı.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("I_YEDEK1")]
        public int? I_Yedek1 { get; set; }

        /// <summary>
        /// Yedek tamsayı alanı.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("I_YEDEK2")]
        public int? I_Yedek2 { get; set; }

        /// <summary>
        /// Yedek mantıksal alanı.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("B_YEDEK1")]
        public sbyte? B_Yedek1 { get; set; }

        /// <summary>
        /// Yedek mantıksal alanı.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("B_YEDEK2")]
        public sbyte? B_Yedek2 { get; set; }

        /// <summary>
        /// Kullanıcı tanımlı 1.sini ifade eder
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK1")]
        public string C_Yedek1 { get; set; }

        /// <summary>
        /// Kullanıcı tanımlı 2.sini ifade eder
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK2")]
        public string C_Yedek2 { get; set; }

        /// <summary>
        /// Proje alanı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PROJE_KODU")]
        public string Proje_Kodu { get; set; }

        /// <summary>
        /// Açıklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ACIKLAMA")]
        public string Aciklama { get; set; }

        /// <summary>
        /// Reçete Tarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("RECETE_TARIHI")]
        public DateTime? Recete_Tarih { get; set; }

        /// <summary>
        /// Set numarası
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SETNO")]
        public string SetNo { get; set; }

        /// <summary>
        /// Öncelik
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONCELIK")]
        public int? Oncelik { get; set; }

        /// <summary>
        /// Kaydı yapan kullanıcı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITYAPANKUL")]
        public string KayitYapanKul { get; set; }

        /// <summary>
        /// Kayıt Tarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITTARIHI")]
        public DateTime? KayitTarihi { get; set; }

        /// <summary>
        /// Düzeltme yapan kullanıcı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DUZELTMEYAPANKUL")]
        public string DuzeltmeYapanKul { get; set; }

        /// <summary>
        /// Düzeltme Tarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DUZELTMETARIHI")]
        public DateTime? DuzeltmeTarihi { get; set; }

        /// <summary>
        /// Varsayılan Ücret Oloşturma Metodu (YMMALIYET_TARIHI, ORTMALIYET_TARIHI, SON_GIRIS_T)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YAPKOD")]
        public string YapKod { get; set; }

        /// <summary>
        /// Ana miktarın olduğu ölçü birimidir
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAMUL_OLCU_BIRIMI")]
        public JTOlcuBr? Mamul_Olcu_Birimi { get; set; }

        /// <summary>
        /// [Otomatik Oluşturulan : FALSE]
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public bool? StokDepoKullan { get; set; }

        /// <summary>
        /// [Otomatik Oluşturulan : FALSE]
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BAKIYE_DEPO")]
        public sbyte? BAKIYE_DEPO { get; set; }

        /// <summary>
        /// [Otomatik Oluşturulan : FALSE]
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public bool? OTO_YMAM_STOK_KULLAN { get; set; }

        /// <summary>
        /// [Otomatik Oluşturulan : FALSE]
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public bool? OTO_YMAM_GIRDI_CIKTI { get; set; }

        /// <summary>
        /// seri sayısını ifade eder
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SeriSayisi { get; set; }

        /// <summary>
        /// [Otomatik Oluşturulan : FALSE]
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public JTBelgeTipi? BelgeTipi { get; set; }

        /// <summary>
        /// [Otomatik Oluşturulan : FALSE]
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public JTDepoOnceligi? DepoOnceligi { get; set; }

        /// <summary>
        /// Hata kodu ifade eder
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("HAT_KODU")]
        public int? HataKodu { get; set; }

        /// <summary>
        /// Hata kodunun Açıklaması
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HataMesaji { get; set; }

        /// <summary>
        /// [Otomatik Oluşturulan : FALSE]
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public bool? SeriVarMi { get; set; }

        /// <summary>
        /// [Otomatik Oluşturulan : FALSE]
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public int? AltRecNo { get; set; }

        /// <summary>
        /// [Otomatik Oluşturulan : FALSE]
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public bool? AltRecKullan { get; set; }

        /// <summary>
        /// Fiş hata kodu ifade eder
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HatKodu { get; set; }

        /// <summary>
        /// [Otomatik Oluşturulan : FALSE]
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KayitlaraGecilsin { get; set; }

        /// <summary>
        /// Dal Restresi Mevcut nesnedeki bilgileri doldurur
        /// </summary>
        public void ToJson(NetOpenX50.SerbestUSK dal)
        {
            // Copies every scalar header value from the COM object in one pass. Kalem, Seri,
            // FisSeri, Meta, Handle, Kernel and Sirket are not touched and keep whatever they held
            // before the call.
            this.Name = dal.Name;
            this.TransactSupport = dal.TransactSupport;
            this.MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            this.UseLog = dal.UseLog;
            this.UretSon_FisNo = dal.UretSon_FisNo;
            // Each date read sits in its own try block. If reading or assigning the date throws,
            // the property becomes null and copying continues with the next field. D_Yedek1,
            // D_Yedek2, Recete_Tarih, KayitTarihi and DuzeltmeTarihi below follow the same
            // pattern.
            try { this.UretSon_Tarih = dal.UretSon_Tarih; } catch { this.UretSon_Tarih = null; }
            this.UretSon_SipNo = dal.UretSon_SipNo;
            this.UretSon_Depo = dal.UretSon_Depo;
            this.UretSon_Mamul = dal.UretSon_Mamul;
            this.UretSon_Miktar = dal.UretSon_Miktar;
            this.UretSon_MalY1 = dal.UretSon_MalY1;
            this.UretSon_Maly2 = dal.UretSon_Maly2;
            this.Sube_Kodu = dal.Sube_Kodu;
            // IncKeyNo is copied in here, but neither ToCom nor ToComUpdated writes it back to the
            // COM object.
            this.IncKeyNo = dal.IncKeyNo;
            try { this.D_Yedek1 = dal.D_Yedek1; } catch { this.D_Yedek1 = null; }
            try { this.D_Yedek2 = dal.D_Yedek2; } catch { this.D_Yedek2 = null; }
            this.S_Yedek1 = dal.S_Yedek1;
            this.S_Yedek2 = dal.S_Yedek2;
            this.S_Yedek3 = dal.S_Yedek3;
            this.S_Yedek4 = dal.S_Yedek4;
            this.F_Yedek1 = dal.F_Yedek1;
            this.F_Yedek2 = dal.F_Yedek2;
            this.I_Yedek1 = dal.I_Yedek1;
            this.I_Yedek2 = dal.I_Yedek2;
            this.B_Yedek1 = dal.B_Yedek1;
            this.B_Yedek2 = dal.B_Yedek2;
            this.C_Yedek1 = dal.C_Yedek1;
            this.C_Yedek2 = dal.C_Yedek2;
            this.Proje_Kodu = dal.Proje_Kodu;
            this.Aciklama = dal.Aciklama;
            try { this.Recete_Tarih = dal.Recete_Tarih; } catch { this.Recete_Tarih = null; }
            this.SetNo = dal.SetNo;
            this.Oncelik = dal.Oncelik;
            this.KayitYapanKul = dal.KayitYapanKul;
            try { this.KayitTarihi = dal.KayitTarihi; } catch { this.KayitTarihi = null; }
            this.DuzeltmeYapanKul = dal.DuzeltmeYapanKul;
            try { this.DuzeltmeTarihi = dal.DuzeltmeTarihi; } catch { this.DuzeltmeTarihi = null; }
            this.YapKod = dal.YapKod;
            // The COM enum value is turned into the model's own enum through ToJEnum and a cast.
            // If that conversion throws, the property is set to null and the copy goes on.
            // BelgeTipi and DepoOnceligi below take the same guarded path.
            try { this.Mamul_Olcu_Birimi = (JTOlcuBr?)dal.Mamul_Olcu_Birimi.ToJEnum(); } catch { this.Mamul_Olcu_Birimi = null; }
            this.StokDepoKullan = dal.StokDepoKullan;
            this.BAKIYE_DEPO = dal.BAKIYE_DEPO;
            this.OTO_YMAM_STOK_KULLAN = dal.OTO_YMAM_STOK_KULLAN;
            this.OTO_YMAM_GIRDI_CIKTI = dal.OTO_YMAM_GIRDI_CIKTI;
            this.SeriSayisi = dal.SeriSayisi;
            try { this.BelgeTipi = (JTBelgeTipi?)dal.BelgeTipi.ToJEnum(); } catch { this.BelgeTipi = null; }
            try { this.DepoOnceligi = (JTDepoOnceligi?)dal.DepoOnceligi.ToJEnum(); } catch { this.DepoOnceligi = null; }
            // HataKodu and HataMesaji are only read from the COM object. ToCom and ToComUpdated
            // have no block for either, so values a client sends in them never reach the COM side.
            this.HataKodu = dal.HataKodu;
            this.HataMesaji = dal.HataMesaji;
            this.SeriVarMi = dal.SeriVarMi;
            this.AltRecNo = dal.AltRecNo;
            this.AltRecKullan = dal.AltRecKullan;
            // HatKodu is a separate string from the numeric HataKodu. Unlike HataKodu, it is also
            // written back by ToCom and ToComUpdated.
            this.HatKodu = dal.HatKodu;
            this.KayitlaraGecilsin = dal.KayitlaraGecilsin;
        }

        /// <summary>
        /// Ref aldığı parametredeki nesneyi, mevcut nesnedeki değerlerle update eder.
        /// Sadece boş olamayan değerlerde update yapar, değer olarak null göndermiş olsakta atlanır.
        /// </summary>
        public void ToCom(ref NetOpenX50.SerbestUSK dal)
        {

            // Each block writes one value only when this object has it: nullable fields need
            // HasValue, and strings must pass isAssigned. Anything the JSON left out keeps
            // whatever the COM object already holds. Name, MuhasebelesmisBelge, UseLog, IncKeyNo,
            // SeriSayisi, HataKodu, HataMesaji and SeriVarMi have no block here and are never
            // written.
            if (this.TransactSupport.HasValue)
            {
                dal.TransactSupport = this.TransactSupport.Value;

            }

            // Strings are tested with isAssigned rather than a plain null check. A string that
            // fails that test cannot be used to clear the matching COM field, because the field is
            // then left untouched.
            if (this.UretSon_FisNo.isAssigned())
            {
                dal.UretSon_FisNo = this.UretSon_FisNo;

            }

            if (this.UretSon_Tarih.HasValue)
            {

                // If the COM setter throws, the exception is swallowed. The COM field keeps its
                // old value, and this object's UretSon_Tarih is set to DateTime.MinValue. Later
                // reads of the model therefore show MinValue rather than the rejected date.
                try
                {
                    dal.UretSon_Tarih = this.UretSon_Tarih.Value;


                }
                catch
                {

                    this.UretSon_Tarih = DateTime.MinValue;
                }

            }

            if (this.UretSon_SipNo.isAssigned())
            {
                dal.UretSon_SipNo = this.UretSon_SipNo;

            }

            if (this.UretSon_Depo.HasValue)
            {
                // The test is HasValue, not a non-zero check, so a depot number of 0 is still
                // written as 0. Only null leaves the COM value alone.
                dal.UretSon_Depo = this.UretSon_Depo.Value;

            }

            if (this.UretSon_Mamul.isAssigned())
            {
                dal.UretSon_Mamul = this.UretSon_Mamul;

            }

            // Quantities are copied exactly as given. No rounding, sign check or range check
            // happens on this side, so a negative or zero UretSon_Miktar reaches the COM object
            // unchanged.
            if (this.UretSon_Miktar.HasValue)
            {
                dal.UretSon_Miktar = this.UretSon_Miktar.Value;

            }

            if (this.UretSon_MalY1.HasValue)
            {
                dal.UretSon_MalY1 = this.UretSon_MalY1.Value;

            }

            if (this.UretSon_Maly2.HasValue)
            {
                dal.UretSon_Maly2 = this.UretSon_Maly2.Value;

            }

            // Sube_Kodu follows the same rule: 0 is written as 0, and only null is skipped.
            if (this.Sube_Kodu.HasValue)
            {
                dal.Sube_Kodu = this.Sube_Kodu.Value;

            }

            // D_Yedek1 uses the same swallow-and-reset handling as UretSon_Tarih. On a failed
            // write, only this object's D_Yedek1 becomes DateTime.MinValue, and the COM field is
            // left as it was.
            if (this.D_Yedek1.HasValue)
            {

                try
                {
                    dal.D_Yedek1 = this.D_Yedek1.Value;


                }
                catch
                {

                    this.D_Yedek1 = DateTime.MinValue;
                }

            }

            if (this.D_Yedek2.HasValue)
            {

                try
                {
                    dal.D_Yedek2 = this.D_Yedek2.Value;


                }
                catch
                {

                    this.D_Yedek2 = DateTime.MinValue;
                }

            }

            if (this.S_Yedek1.isAssigned())
            {
                dal.S_Yedek1 = this.S_Yedek1;

            }

            if (this.S_Yedek2.isAssigned())
            {
                dal.S_Yedek2 = this.S_Yedek2;

            }

            if (this.S_Yedek3.isAssigned())
            {
                dal.S_Yedek3 = this.S_Yedek3;

            }

            if (this.S_Yedek4.isAssigned())
            {
                dal.S_Yedek4 = this.S_Yedek4;

            }

            // F_Yedek values of 0.0 are still written. There is no filter for default values, only
            // the null test.
            if (this.F_Yedek1.HasValue)
            {
                dal.F_Yedek1 = this.F_Yedek1.Value;

            }

            if (this.F_Yedek2.HasValue)
            {
                dal.F_Yedek2 = this.F_Yedek2.Value;

            }

            if (this.I_Yedek1.HasValue)
            {
                dal.I_Yedek1 = this.I_Yedek1.Value;

            }

            if (this.I_Yedek2.HasValue)
            {
                dal.I_Yedek2 = this.I_Yedek2.Value;

            }

            // B_Yedek values are sbyte and are passed to the COM property unchanged. Any value,
            // including 0 and negatives, is written when present.
            if (this.B_Yedek1.HasValue)
            {
                dal.B_Yedek1 = this.B_Yedek1.Value;

            }

            if (this.B_Yedek2.HasValue)
            {
                dal.B_Yedek2 = this.B_Yedek2.Value;

            }

            if (this.C_Yedek1.isAssigned())
            {
                dal.C_Yedek1 = this.C_Yedek1;

            }

            if (this.C_Yedek2.isAssigned())
            {
                dal.C_Yedek2 = this.C_Yedek2;

            }

            if (this.Proje_Kodu.isAssigned())
            {
                dal.Proje_Kodu = this.Proje_Kodu;

            }

            if (this.Aciklama.isAssigned())
            {
                dal.Aciklama = this.Aciklama;

            }

            // Recete_Tarih, KayitTarihi and DuzeltmeTarihi use the same try block. A failure
            // resets only the model field being written to DateTime.MinValue, and the remaining
            // fields are still processed.
            if (this.Recete_Tarih.HasValue)
            {

                try
                {
                    dal.Recete_Tarih = this.Recete_Tarih.Value;


                }
                catch
                {

                    this.Recete_Tarih = DateTime.MinValue;
                }

            }

            if (this.SetNo.isAssigned())
            {
                dal.SetNo = this.SetNo;

            }

            if (this.Oncelik.HasValue)
            {
                dal.Oncelik = this.Oncelik.Value;

            }

            // KayitYapanKul and DuzeltmeYapanKul are written like any other string. A value
            // supplied in the JSON overrides whatever the COM object holds for them.
            if (this.KayitYapanKul.isAssigned())
            {
                dal.KayitYapanKul = this.KayitYapanKul;

            }

            if (this.KayitTarihi.HasValue)
            {

                try
                {
                    dal.KayitTarihi = this.KayitTarihi.Value;


                }
                catch
                {

                    this.KayitTarihi = DateTime.MinValue;
                }

            }

            if (this.DuzeltmeYapanKul.isAssigned())
            {
                dal.DuzeltmeYapanKul = this.DuzeltmeYapanKul;

            }

            if (this.DuzeltmeTarihi.HasValue)
            {

                try
                {
                    dal.DuzeltmeTarihi = this.DuzeltmeTarihi.Value;


                }
                catch
                {

                    this.DuzeltmeTarihi = DateTime.MinValue;
                }

            }

            if (this.YapKod.isAssigned())
            {
                dal.YapKod = this.YapKod;

            }

            // Enums go the other way: through ToJEnum, then a cast to the NetOpenX50 enum. Unlike
            // the dates, these conversions are not wrapped in try, so an exception here leaves
            // every later field in the method unwritten.
            if (this.Mamul_Olcu_Birimi.HasValue)
            {
                dal.Mamul_Olcu_Birimi = (NetOpenX50.TOlcuBr)this.Mamul_Olcu_Birimi.Value.ToJEnum();

            }

            if (this.StokDepoKullan.HasValue)
            {
                dal.StokDepoKullan = this.StokDepoKullan.Value;

            }

            if (this.BAKIYE_DEPO.HasValue)
            {
                dal.BAKIYE_DEPO = this.BAKIYE_DEPO.Value;

            }

            if (this.OTO_YMAM_STOK_KULLAN.HasValue)
            {
                dal.OTO_YMAM_STOK_KULLAN = this.OTO_YMAM_STOK_KULLAN.Value;

            }

            if (this.OTO_YMAM_GIRDI_CIKTI.HasValue)
            {
                dal.OTO_YMAM_GIRDI_CIKTI = this.OTO_YMAM_GIRDI_CIKTI.Value;

            }

            // BelgeTipi and DepoOnceligi use the same unguarded conversion as Mamul_Olcu_Birimi,
            // each with its own NetOpenX50 enum type.
            if (this.BelgeTipi.HasValue)
            {
                dal.BelgeTipi = (NetOpenX50.TBelgeTipi)this.BelgeTipi.Value.ToJEnum();

            }

            if (this.DepoOnceligi.HasValue)
            {
                dal.DepoOnceligi = (NetOpenX50.TDepoOnceligi)this.DepoOnceligi.Value.ToJEnum();

            }

            if (this.AltRecNo.HasValue)
            {
                dal.AltRecNo = this.AltRecNo.Value;

            }

            if (this.AltRecKullan.HasValue)
            {
                dal.AltRecKullan = this.AltRecKullan.Value;

            }

            if (this.HatKodu.isAssigned())
            {
                dal.HatKodu = this.HatKodu;

            }

            // KayitlaraGecilsin is the last value written. An explicit true or false from the JSON
            // always reaches the COM object, since only null is skipped.
            if (this.KayitlaraGecilsin.HasValue)
            {
                dal.KayitlaraGecilsin = this.KayitlaraGecilsin.Value;

            }

        }

        /// <summary>
        /// Gelen nesnedeki güncel olmayan değerEn ile mevcut nesnedeki değerlerden farklı olacak değerleri günceller.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.SerbestUSK dal)
        {

            // Covers the same fields with the same skip rules as ToCom, but each value is written
            // only when it differs from what the COM object currently returns. Example:
            // UretSon_Miktar 5 against a COM value of 5 writes nothing; 6 against 5 writes 6.
            if (this.TransactSupport.HasValue)
            {
                if (this.TransactSupport.Value != dal.TransactSupport) dal.TransactSupport = this.TransactSupport.Value;

            }

            // For strings, != is .NET string value equality, which is ordinal and case-sensitive.
            // "abc" against "ABC" counts as a change and is written, while an identical string is
            // skipped.
            if (this.UretSon_FisNo.isAssigned() && this.UretSon_FisNo != dal.UretSon_FisNo)
            {
                dal.UretSon_FisNo = this.UretSon_FisNo;

            }

            if (this.UretSon_Tarih.HasValue)
            {

                // Here the COM date getter is also called inside the try. An exception while
                // reading the current value, not only while writing, resets this object's
                // UretSon_Tarih to DateTime.MinValue and leaves the COM field untouched.
                try
                {
                    if (this.UretSon_Tarih.Value != dal.UretSon_Tarih) dal.UretSon_Tarih = this.UretSon_Tarih.Value;


                }
                catch
                {

                    this.UretSon_Tarih = DateTime.MinValue;
                }

            }

            if (this.UretSon_SipNo.isAssigned() && this.UretSon_SipNo != dal.UretSon_SipNo)
            {
                dal.UretSon_SipNo = this.UretSon_SipNo;

            }

            if (this.UretSon_Depo.HasValue)
            {
                // Integers compare numerically. UretSon_Depo 3 against a COM value of 3 skips the
                // write; 4 against 3 writes 4.
                if (this.UretSon_Depo.Value != dal.UretSon_Depo) dal.UretSon_Depo = this.UretSon_Depo.Value;

            }

            if (this.UretSon_Mamul.isAssigned() && this.UretSon_Mamul != dal.UretSon_Mamul)
            {
                dal.UretSon_Mamul = this.UretSon_Mamul;

            }

            if (this.UretSon_Miktar.HasValue)
            {
                // Doubles are compared exactly. A value that differs only in its last bits counts
                // as a change and is written; for example, 0.1 + 0.2 computed on one side against
                // 0.3 on the other.
                if (this.UretSon_Miktar.Value != dal.UretSon_Miktar) dal.UretSon_Miktar = this.UretSon_Miktar.Value;

            }

            if (this.UretSon_MalY1.HasValue)
            {
                if (this.UretSon_MalY1.Value != dal.UretSon_MalY1) dal.UretSon_MalY1 = this.UretSon_MalY1.Value;

            }

            if (this.UretSon_Maly2.HasValue)
            {
                if (this.UretSon_Maly2.Value != dal.UretSon_Maly2) dal.UretSon_Maly2 = this.UretSon_Maly2.Value;

            }

            if (this.Sube_Kodu.HasValue)
            {
                if (this.Sube_Kodu.Value != dal.Sube_Kodu) dal.Sube_Kodu = this.Sube_Kodu.Value;

            }

            // D_Yedek1 and D_Yedek2 repeat the read-compare-write inside a try, resetting only
            // their own model field on failure.
            if (this.D_Yedek1.HasValue)
            {

                try
                {
                    if (this.D_Yedek1.Value != dal.D_Yedek1) dal.D_Yedek1 = this.D_Yedek1.Value;


                }
                catch
                {

                    this.D_Yedek1 = DateTime.MinValue;
                }

            }

            if (this.D_Yedek2.HasValue)
            {

                try
                {
                    if (this.D_Yedek2.Value != dal.D_Yedek2) dal.D_Yedek2 = this.D_Yedek2.Value;


                }
                catch
                {

                    this.D_Yedek2 = DateTime.MinValue;
                }

            }

            // Strings that fail isAssigned never clear a COM field here either, because that test
            // runs before the comparison and short-circuits it.
            if (this.S_Yedek1.isAssigned() && this.S_Yedek1 != dal.S_Yedek1)
            {
                dal.S_Yedek1 = this.S_Yedek1;

            }

            if (this.S_Yedek2.isAssigned() && this.S_Yedek2 != dal.S_Yedek2)
            {
                dal.S_Yedek2 = this.S_Yedek2;

            }

            if (this.S_Yedek3.isAssigned() && this.S_Yedek3 != dal.S_Yedek3)
            {
                dal.S_Yedek3 = this.S_Yedek3;

            }

            if (this.S_Yedek4.isAssigned() && this.S_Yedek4 != dal.S_Yedek4)
            {
                dal.S_Yedek4 = this.S_Yedek4;

            }

            if (this.F_Yedek1.HasValue)
            {
                if (this.F_Yedek1.Value != dal.F_Yedek1) dal.F_Yedek1 = this.F_Yedek1.Value;

            }

            if (this.F_Yedek2.HasValue)
            {
                if (this.F_Yedek2.Value != dal.F_Yedek2) dal.F_Yedek2 = this.F_Yedek2.Value;

            }

            if (this.I_Yedek1.HasValue)
            {
                if (this.I_Yedek1.Value != dal.I_Yedek1) dal.I_Yedek1 = this.I_Yedek1.Value;

            }

            if (this.I_Yedek2.HasValue)
            {
                if (this.I_Yedek2.Value != dal.I_Yedek2) dal.I_Yedek2 = this.I_Yedek2.Value;

            }

            // sbyte values compare numerically, so 1 against 1 skips the write.
            if (this.B_Yedek1.HasValue)
            {
                if (this.B_Yedek1.Value != dal.B_Yedek1) dal.B_Yedek1 = this.B_Yedek1.Value;

            }

            if (this.B_Yedek2.HasValue)
            {
                if (this.B_Yedek2.Value != dal.B_Yedek2) dal.B_Yedek2 = this.B_Yedek2.Value;

            }

            if (this.C_Yedek1.isAssigned() && this.C_Yedek1 != dal.C_Yedek1)
            {
                dal.C_Yedek1 = this.C_Yedek1;

            }

            if (this.C_Yedek2.isAssigned() && this.C_Yedek2 != dal.C_Yedek2)
            {
                dal.C_Yedek2 = this.C_Yedek2;

            }

            if (this.Proje_Kodu.isAssigned() && this.Proje_Kodu != dal.Proje_Kodu)
            {
                dal.Proje_Kodu = this.Proje_Kodu;

            }

            if (this.Aciklama.isAssigned() && this.Aciklama != dal.Aciklama)
            {
                dal.Aciklama = this.Aciklama;

            }

            if (this.Recete_Tarih.HasValue)
            {

                try
                {
                    if (this.Recete_Tarih.Value != dal.Recete_Tarih) dal.Recete_Tarih = this.Recete_Tarih.Value;


                }
                catch
                {

                    this.Recete_Tarih = DateTime.MinValue;
                }

            }

            if (this.SetNo.isAssigned() && this.SetNo != dal.SetNo)
            {
                dal.SetNo = this.SetNo;

            }

            // Oncelik follows the same compare-then-write rule. A null Oncelik leaves the COM
            // priority as it is.
            if (this.Oncelik.HasValue)
            {
                if (this.Oncelik.Value != dal.Oncelik) dal.Oncelik = this.Oncelik.Value;

            }

            if (this.KayitYapanKul.isAssigned() && this.KayitYapanKul != dal.KayitYapanKul)
            {
                dal.KayitYapanKul = this.KayitYapanKul;

            }

            if (this.KayitTarihi.HasValue)
            {

                try
                {
                    if (this.KayitTarihi.Value != dal.KayitTarihi) dal.KayitTarihi = this.KayitTarihi.Value;


                }
                catch
                {

                    this.KayitTarihi = DateTime.MinValue;
                }

            }

            if (this.DuzeltmeYapanKul.isAssigned() && this.DuzeltmeYapanKul != dal.DuzeltmeYapanKul)
            {
                dal.DuzeltmeYapanKul = this.DuzeltmeYapanKul;

            }

            if (this.DuzeltmeTarihi.HasValue)
            {

                try
                {
                    if (this.DuzeltmeTarihi.Value != dal.DuzeltmeTarihi) dal.DuzeltmeTarihi = this.DuzeltmeTarihi.Value;


                }
                catch
                {

                    this.DuzeltmeTarihi = DateTime.MinValue;
                }

            }

            if (this.YapKod.isAssigned() && this.YapKod != dal.YapKod)
            {
                dal.YapKod = this.YapKod;

            }

            if (this.Mamul_Olcu_Birimi.HasValue)
            {
                // The model enum is converted through ToJEnum twice: once to compare it with the
                // COM value as a NetOpenX50.TOlcuBr, and once more for the assignment when they
                // differ. The conversion is unguarded, as in ToCom.
                if ((NetOpenX50.TOlcuBr)this.Mamul_Olcu_Birimi.Value.ToJEnum() != dal.Mamul_Olcu_Birimi) dal.Mamul_Olcu_Birimi = (NetOpenX50.TOlcuBr)this.Mamul_Olcu_Birimi.Value.ToJEnum();

            }

            // Bool flags are written only on a real change. false against false leaves the COM
            // value alone, while an explicit false against a COM true is written.
            if (this.StokDepoKullan.HasValue)
            {
                if (this.StokDepoKullan.Value != dal.StokDepoKullan) dal.StokDepoKullan = this.StokDepoKullan.Value;

            }

            if (this.BAKIYE_DEPO.HasValue)
            {
                if (this.BAKIYE_DEPO.Value != dal.BAKIYE_DEPO) dal.BAKIYE_DEPO = this.BAKIYE_DEPO.Value;

            }

            if (this.OTO_YMAM_STOK_KULLAN.HasValue)
            {
                if (this.OTO_YMAM_STOK_KULLAN.Value != dal.OTO_YMAM_STOK_KULLAN) dal.OTO_YMAM_STOK_KULLAN = this.OTO_YMAM_STOK_KULLAN.Value;

            }

            if (this.OTO_YMAM_GIRDI_CIKTI.HasValue)
            {
                if (this.OTO_YMAM_GIRDI_CIKTI.Value != dal.OTO_YMAM_GIRDI_CIKTI) dal.OTO_YMAM_GIRDI_CIKTI = this.OTO_YMAM_GIRDI_CIKTI.Value;

            }

            if (this.BelgeTipi.HasValue)
            {
                // BelgeTipi and DepoOnceligi repeat the same double conversion with their own
                // NetOpenX50 enum types.
                if ((NetOpenX50.TBelgeTipi)this.BelgeTipi.Value.ToJEnum() != dal.BelgeTipi) dal.BelgeTipi = (NetOpenX50.TBelgeTipi)this.BelgeTipi.Value.ToJEnum();

            }

            if (this.DepoOnceligi.HasValue)
            {
                if ((NetOpenX50.TDepoOnceligi)this.DepoOnceligi.Value.ToJEnum() != dal.DepoOnceligi) dal.DepoOnceligi = (NetOpenX50.TDepoOnceligi)this.DepoOnceligi.Value.ToJEnum();

            }

            if (this.AltRecNo.HasValue)
            {
                if (this.AltRecNo.Value != dal.AltRecNo) dal.AltRecNo = this.AltRecNo.Value;

            }

            if (this.AltRecKullan.HasValue)
            {
                if (this.AltRecKullan.Value != dal.AltRecKullan) dal.AltRecKullan = this.AltRecKullan.Value;

            }

            if (this.HatKodu.isAssigned() && this.HatKodu != dal.HatKodu)
            {
                dal.HatKodu = this.HatKodu;

            }

            if (this.KayitlaraGecilsin.HasValue)
            {
                // This is the last field. Any property that ToCom never writes is also absent from
                // this method.
                if (this.KayitlaraGecilsin.Value != dal.KayitlaraGecilsin) dal.KayitlaraGecilsin = this.KayitlaraGecilsin.Value;

            }

        }

        /// <summary>
        /// NetRS içindeki değerlere göre property leri doldurur
        /// </summary>
        /// <param name="rs">[NetOpenX50.NetRS]</param>
        public void ToJson(NetOpenX50.NetRS rs)
        {

            // _property is shared by every block and reassigned before each use. When a name has
            // no entry in table, _property becomes null rather than keeping the previous block's
            // attribute.
            JXCLassPropertyAttribute _property = null;

            // rsColumns holds the row set's column names as keys. A property is filled only when
            // its column is actually present, so a query that selects a subset of columns leaves
            // the other properties with their current values.
            Hashtable rsColumns = ModelCommon.ColumnNames(rs);


            // table is static, so the property-to-column map is built on the first call to either
            // row-reading overload and reused by every instance afterwards.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());


            // Each block has the same two-step gate. The property must have an entry in table, and
            // that entry's ColumnName must be one of the row's columns. Only then is the value
            // from ModelCommon.GetValue assigned to the property.
            _property = table.ContainsKey("Name") ? table["Name"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.Name = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.TransactSupport = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.MuhasebelesmisBelge = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.UseLog = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("UretSon_FisNo") ? table["UretSon_FisNo"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.UretSon_FisNo = ModelCommon.GetValue(rs, _property);
            }

            // The date blocks are wrapped in try, so a failure while reading or assigning
            // UretSon_Tarih leaves it null instead of stopping the fill. Non-date blocks have no
            // such guard, and an exception in one of them ends the method with later properties
            // unset.
            try
            {
                _property = table.ContainsKey("UretSon_Tarih") ? table["UretSon_Tarih"] : null;
                if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
                {
                    this.UretSon_Tarih = ModelCommon.GetValue(rs, _property);
                }
            }
            catch
            {
                this.UretSon_Tarih = null;
            }

            _property = table.ContainsKey("UretSon_SipNo") ? table["UretSon_SipNo"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.UretSon_SipNo = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("UretSon_Depo") ? table["UretSon_Depo"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.UretSon_Depo = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("UretSon_Mamul") ? table["UretSon_Mamul"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.UretSon_Mamul = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("UretSon_Miktar") ? table["UretSon_Miktar"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.UretSon_Miktar = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("UretSon_MalY1") ? table["UretSon_MalY1"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.UretSon_MalY1 = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("UretSon_Maly2") ? table["UretSon_Maly2"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.UretSon_Maly2 = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("Sube_Kodu") ? table["Sube_Kodu"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.Sube_Kodu = ModelCommon.GetValue(rs, _property);
            }

            // IncKeyNo is read like any other column. A row set without that column leaves the
            // current IncKeyNo unchanged.
            _property = table.ContainsKey("IncKeyNo") ? table["IncKeyNo"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.IncKeyNo = ModelCommon.GetValue(rs, _property);
            }

            // D_Yedek1 and D_Yedek2 each have their own try, so a bad value in one does not clear
            // the other.
            try
            {
                _property = table.ContainsKey("D_Yedek1") ? table["D_Yedek1"] : null;
                if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
                {
                    this.D_Yedek1 = ModelCommon.GetValue(rs, _property);
                }
            }
            catch
            {
                this.D_Yedek1 = null;
            }

            try
            {
                _property = table.ContainsKey("D_Yedek2") ? table["D_Yedek2"] : null;
                if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
                {
                    this.D_Yedek2 = ModelCommon.GetValue(rs, _property);
                }
            }
            catch
            {
                this.D_Yedek2 = null;
            }

            _property = table.ContainsKey("S_Yedek1") ? table["S_Yedek1"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.S_Yedek1 = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("S_Yedek2") ? table["S_Yedek2"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.S_Yedek2 = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("S_Yedek3") ? table["S_Yedek3"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.S_Yedek3 = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("S_Yedek4") ? table["S_Yedek4"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.S_Yedek4 = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("F_Yedek1") ? table["F_Yedek1"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.F_Yedek1 = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("F_Yedek2") ? table["F_Yedek2"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.F_Yedek2 = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("I_Yedek1") ? table["I_Yedek1"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.I_Yedek1 = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("I_Yedek2") ? table["I_Yedek2"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.I_Yedek2 = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("B_Yedek1") ? table["B_Yedek1"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.B_Yedek1 = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("B_Yedek2") ? table["B_Yedek2"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.B_Yedek2 = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("C_Yedek1") ? table["C_Yedek1"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.C_Yedek1 = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("C_Yedek2") ? table["C_Yedek2"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.C_Yedek2 = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("Proje_Kodu") ? table["Proje_Kodu"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.Proje_Kodu = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.Aciklama = ModelCommon.GetValue(rs, _property);
            }

            // Recete_Tarih, KayitTarihi and DuzeltmeTarihi below follow the same guarded pattern,
            // each falling back to null on its own.
            try
            {
                _property = table.ContainsKey("Recete_Tarih") ? table["Recete_Tarih"] : null;
                if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
                {
                    this.Recete_Tarih = ModelCommon.GetValue(rs, _property);
                }
            }
            catch
            {
                this.Recete_Tarih = null;
            }

            _property = table.ContainsKey("SetNo") ? table["SetNo"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.SetNo = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("Oncelik") ? table["Oncelik"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.Oncelik = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("KayitYapanKul") ? table["KayitYapanKul"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.KayitYapanKul = ModelCommon.GetValue(rs, _property);
            }

            try
            {
                _property = table.ContainsKey("KayitTarihi") ? table["KayitTarihi"] : null;
                if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
                {
                    this.KayitTarihi = ModelCommon.GetValue(rs, _property);
                }
            }
            catch
            {
                this.KayitTarihi = null;
            }

            _property = table.ContainsKey("DuzeltmeYapanKul") ? table["DuzeltmeYapanKul"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.DuzeltmeYapanKul = ModelCommon.GetValue(rs, _property);
            }

            try
            {
                _property = table.ContainsKey("DuzeltmeTarihi") ? table["DuzeltmeTarihi"] : null;
                if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
                {
                    this.DuzeltmeTarihi = ModelCommon.GetValue(rs, _property);
                }
            }
            catch
            {
                this.DuzeltmeTarihi = null;
            }

            _property = table.ContainsKey("YapKod") ? table["YapKod"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.YapKod = ModelCommon.GetValue(rs, _property);
            }

            // The row value goes through ToJEnum before the cast to JTOlcuBr?. BelgeTipi and
            // DepoOnceligi further down are read the same way, and none of the three is guarded,
            // unlike the dates.
            _property = table.ContainsKey("Mamul_Olcu_Birimi") ? table["Mamul_Olcu_Birimi"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.Mamul_Olcu_Birimi = (JTOlcuBr?)ModelCommon.GetValue(rs, _property).ToJEnum();
            }

            _property = table.ContainsKey("StokDepoKullan") ? table["StokDepoKullan"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.StokDepoKullan = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("BAKIYE_DEPO") ? table["BAKIYE_DEPO"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.BAKIYE_DEPO = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("OTO_YMAM_STOK_KULLAN") ? table["OTO_YMAM_STOK_KULLAN"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.OTO_YMAM_STOK_KULLAN = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("OTO_YMAM_GIRDI_CIKTI") ? table["OTO_YMAM_GIRDI_CIKTI"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.OTO_YMAM_GIRDI_CIKTI = ModelCommon.GetValue(rs, _property);
            }

            // SeriSayisi is read from the row when mapped, although the SerbestUSK writers never
            // send it back.
            _property = table.ContainsKey("SeriSayisi") ? table["SeriSayisi"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.SeriSayisi = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("BelgeTipi") ? table["BelgeTipi"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.BelgeTipi = (JTBelgeTipi?)ModelCommon.GetValue(rs, _property).ToJEnum();
            }

            _property = table.ContainsKey("DepoOnceligi") ? table["DepoOnceligi"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.DepoOnceligi = (JTDepoOnceligi?)ModelCommon.GetValue(rs, _property).ToJEnum();
            }

            // HataKodu and HataMesaji are filled only if table has entries for them and the row
            // set contains their columns.
            _property = table.ContainsKey("HataKodu") ? table["HataKodu"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.HataKodu = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("HataMesaji") ? table["HataMesaji"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.HataMesaji = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("SeriVarMi") ? table["SeriVarMi"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.SeriVarMi = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("AltRecNo") ? table["AltRecNo"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.AltRecNo = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("AltRecKullan") ? table["AltRecKullan"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.AltRecKullan = ModelCommon.GetValue(rs, _property);
            }

            _property = table.ContainsKey("HatKodu") ? table["HatKodu"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.HatKodu = ModelCommon.GetValue(rs, _property);
            }

            // Kalem, Seri, FisSeri and Meta have no block in this method, so reading a header row
            // never fills the line list or the serial data.
            _property = table.ContainsKey("KayitlaraGecilsin") ? table["KayitlaraGecilsin"] : null;
            if (_property.isAssigned() && rsColumns.ContainsKey(_property.ColumnName))
            {
                this.KayitlaraGecilsin = ModelCommon.GetValue(rs, _property);
            }

        }

        /// <summary>
        /// System Resstesi veritabanından dönen DataRow nesnesindeki veriyi mevcut nesnedeki property lere value olarak basar.
        /// </summary>
        /// <param name="rs">[System.Data.DataRow]</param>
        public void ToJson(System.Data.DataRow rs)
        {

            // Shares the static table with ToJson(NetRS). Whichever of the two overloads runs
            // first builds the map, and the other reuses it.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());


            // Unlike the NetRS overload, this one does not check whether the column is present.
            // Only the table entry is tested, and ModelCommon.GetValue receives the DataRow and
            // the attribute for every mapped property, so the handling of a missing column rests
            // on GetValue.
            if (table.ContainsKey("Name"))
            {
                this.Name = ModelCommon.GetValue(rs, table["Name"]);
            }

            if (table.ContainsKey("TransactSupport"))
            {
                this.TransactSupport = ModelCommon.GetValue(rs, table["TransactSupport"]);
            }

            if (table.ContainsKey("MuhasebelesmisBelge"))
            {
                this.MuhasebelesmisBelge = ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);
            }

            if (table.ContainsKey("UseLog"))
            {
                this.UseLog = ModelCommon.GetValue(rs, table["UseLog"]);
            }

            if (table.ContainsKey("UretSon_FisNo"))
            {
                this.UretSon_FisNo = ModelCommon.GetValue(rs, table["UretSon_FisNo"]);
            }

            // Dates are again guarded. On any exception the property is set to an explicit null
            // DateTime?, and the method moves on to the next field.
            try
            {
                if (table.ContainsKey("UretSon_Tarih"))
                {
                    this.UretSon_Tarih = ModelCommon.GetValue(rs, table["UretSon_Tarih"]);
                }
            }
            catch
            {
                this.UretSon_Tarih = (DateTime?)null;
            }

            if (table.ContainsKey("UretSon_SipNo"))
            {
                this.UretSon_SipNo = ModelCommon.GetValue(rs, table["UretSon_SipNo"]);
            }

            if (table.ContainsKey("UretSon_Depo"))
            {
                this.UretSon_Depo = ModelCommon.GetValue(rs, table["UretSon_Depo"]);
            }

            if (table.ContainsKey("UretSon_Mamul"))
            {
                this.UretSon_Mamul = ModelCommon.GetValue(rs, table["UretSon_Mamul"]);
            }

            if (table.ContainsKey("UretSon_Miktar"))
            {
                this.UretSon_Miktar = ModelCommon.GetValue(rs, table["UretSon_Miktar"]);
            }

            if (table.ContainsKey("UretSon_MalY1"))
            {
                this.UretSon_MalY1 = ModelCommon.GetValue(rs, table["UretSon_MalY1"]);
            }

            if (table.ContainsKey("UretSon_Maly2"))
            {
                this.UretSon_Maly2 = ModelCommon.GetValue(rs, table["UretSon_Maly2"]);
            }

            if (table.ContainsKey("Sube_Kodu"))
            {
                this.Sube_Kodu = ModelCommon.GetValue(rs, table["Sube_Kodu"]);
            }

            // IncKeyNo, like the other integers, is assigned straight from GetValue without a
            // guard. A conversion failure here ends the method and leaves every later property
            // unset.
            if (table.ContainsKey("IncKeyNo"))
            {
                this.IncKeyNo = ModelCommon.GetValue(rs, table["IncKeyNo"]);
            }

            // D_Yedek1 and D_Yedek2 are guarded separately, so a failure on one still lets the
            // other be filled.
            try
            {
                if (table.ContainsKey("D_Yedek1"))
                {
                    this.D_Yedek1 = ModelCommon.GetValue(rs, table["D_Yedek1"]);
                }
            }
            catch
            {
                this.D_Yedek1 = (DateTime?)null;
            }

            try
            {
                if (table.ContainsKey("D_Yedek2"))
                {
                    this.D_Yedek2 = ModelCommon.GetValue(rs, table["D_Yedek2"]);
                }
            }
            catch
            {
                this.D_Yedek2 = (DateTime?)null;
            }

            if (table.ContainsKey("S_Yedek1"))
            {
                this.S_Yedek1 = ModelCommon.GetValue(rs, table["S_Yedek1"]);
            }

            if (table.ContainsKey("S_Yedek2"))
            {
                this.S_Yedek2 = ModelCommon.GetValue(rs, table["S_Yedek2"]);
            }

            if (table.ContainsKey("S_Yedek3"))
            {
                this.S_Yedek3 = ModelCommon.GetValue(rs, table["S_Yedek3"]);
            }

            if (table.ContainsKey("S_Yedek4"))
            {
                this.S_Yedek4 = ModelCommon.GetValue(rs, table["S_Yedek4"]);
            }

            if (table.ContainsKey("F_Yedek1"))
            {
                this.F_Yedek1 = ModelCommon.GetValue(rs, table["F_Yedek1"]);
            }

            if (table.ContainsKey("F_Yedek2"))
            {
                this.F_Yedek2 = ModelCommon.GetValue(rs, table["F_Yedek2"]);
            }

            if (table.ContainsKey("I_Yedek1"))
            {
                this.I_Yedek1 = ModelCommon.GetValue(rs, table["I_Yedek1"]);
            }

            if (table.ContainsKey("I_Yedek2"))
            {
                this.I_Yedek2 = ModelCommon.GetValue(rs, table["I_Yedek2"]);
            }

            if (table.ContainsKey("B_Yedek1"))
            {
                this.B_Yedek1 = ModelCommon.GetValue(rs, table["B_Yedek1"]);
            }

            if (table.ContainsKey("B_Yedek2"))
            {
                this.B_Yedek2 = ModelCommon.GetValue(rs, table["B_Yedek2"]);
            }

            if (table.ContainsKey("C_Yedek1"))
            {
                this.C_Yedek1 = ModelCommon.GetValue(rs, table["C_Yedek1"]);
            }

            if (table.ContainsKey("C_Yedek2"))
            {
                this.C_Yedek2 = ModelCommon.GetValue(rs, table["C_Yedek2"]);
            }

            if (table.ContainsKey("Proje_Kodu"))
            {
                this.Proje_Kodu = ModelCommon.GetValue(rs, table["Proje_Kodu"]);
            }

            if (table.ContainsKey("Aciklama"))
            {
                this.Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
            }

            // Recete_Tarih, KayitTarihi and DuzeltmeTarihi use the same guarded assignment, each
            // falling back to null independently.
            try
            {
                if (table.ContainsKey("Recete_Tarih"))
                {
                    this.Recete_Tarih = ModelCommon.GetValue(rs, table["Recete_Tarih"]);
                }
            }
            catch
            {
                this.Recete_Tarih = (DateTime?)null;
            }

            if (table.ContainsKey("SetNo"))
            {
                this.SetNo = ModelCommon.GetValue(rs, table["SetNo"]);
            }

            if (table.ContainsKey("Oncelik"))
            {
                this.Oncelik = ModelCommon.GetValue(rs, table["Oncelik"]);
            }

            if (table.ContainsKey("KayitYapanKul"))
            {
                this.KayitYapanKul = ModelCommon.GetValue(rs, table["KayitYapanKul"]);
            }

            try
            {
                if (table.ContainsKey("KayitTarihi"))
                {
                    this.KayitTarihi = ModelCommon.GetValue(rs, table["KayitTarihi"]);
                }
            }
            catch
            {
                this.KayitTarihi = (DateTime?)null;
            }

            if (table.ContainsKey("DuzeltmeYapanKul"))
            {
                this.DuzeltmeYapanKul = ModelCommon.GetValue(rs, table["DuzeltmeYapanKul"]);
            }

            try
            {
                if (table.ContainsKey("DuzeltmeTarihi"))
                {
                    this.DuzeltmeTarihi = ModelCommon.GetValue(rs, table["DuzeltmeTarihi"]);
                }
            }
            catch
            {
                this.DuzeltmeTarihi = (DateTime?)null;
            }

            if (table.ContainsKey("YapKod"))
            {
                this.YapKod = ModelCommon.GetValue(rs, table["YapKod"]);
            }

            // Enums differ from the NetRS path here. The DataRow value is cast to string and
            // parsed by ModelExtentions.JTOlcuBrValue. A value that is neither a string nor null
            // makes the cast throw, and there is no try around it.
            if (table.ContainsKey("Mamul_Olcu_Birimi"))
            {
                this.Mamul_Olcu_Birimi = ModelExtentions.JTOlcuBrValue((string)ModelCommon.GetValue(rs, table["Mamul_Olcu_Birimi"]));
            }

            if (table.ContainsKey("StokDepoKullan"))
            {
                this.StokDepoKullan = ModelCommon.GetValue(rs, table["StokDepoKullan"]);
            }

            if (table.ContainsKey("BAKIYE_DEPO"))
            {
                this.BAKIYE_DEPO = ModelCommon.GetValue(rs, table["BAKIYE_DEPO"]);
            }

            if (table.ContainsKey("OTO_YMAM_STOK_KULLAN"))
            {
                this.OTO_YMAM_STOK_KULLAN = ModelCommon.GetValue(rs, table["OTO_YMAM_STOK_KULLAN"]);
            }

            if (table.ContainsKey("OTO_YMAM_GIRDI_CIKTI"))
            {
                this.OTO_YMAM_GIRDI_CIKTI = ModelCommon.GetValue(rs, table["OTO_YMAM_GIRDI_CIKTI"]);
            }

            if (table.ContainsKey("SeriSayisi"))
            {
                this.SeriSayisi = ModelCommon.GetValue(rs, table["SeriSayisi"]);
            }

            if (table.ContainsKey("BelgeTipi"))
            {
                // BelgeTipi and DepoOnceligi use the same cast-to-string and parse, through their
                // own ModelExtentions helpers.
                this.BelgeTipi = ModelExtentions.JTBelgeTipiValue((string)ModelCommon.GetValue(rs, table["BelgeTipi"]));
            }

            if (table.ContainsKey("DepoOnceligi"))
            {
                this.DepoOnceligi = ModelExtentions.JTDepoOnceligiValue((string)ModelCommon.GetValue(rs, table["DepoOnceligi"]));
            }

            if (table.ContainsKey("HataKodu"))
            {
                this.HataKodu = ModelCommon.GetValue(rs, table["HataKodu"]);
            }

            if (table.ContainsKey("HataMesaji"))
            {
                this.HataMesaji = ModelCommon.GetValue(rs, table["HataMesaji"]);
            }

            if (table.ContainsKey("SeriVarMi"))
            {
                this.SeriVarMi = ModelCommon.GetValue(rs, table["SeriVarMi"]);
            }

            if (table.ContainsKey("AltRecNo"))
            {
                this.AltRecNo = ModelCommon.GetValue(rs, table["AltRecNo"]);
            }

            if (table.ContainsKey("AltRecKullan"))
            {
                this.AltRecKullan = ModelCommon.GetValue(rs, table["AltRecKullan"]);
            }

            if (table.ContainsKey("HatKodu"))
            {
                this.HatKodu = ModelCommon.GetValue(rs, table["HatKodu"]);
            }

            if (table.ContainsKey("KayitlaraGecilsin"))
            {
                // This is the last mapped property. As in the other ToJson overloads, Kalem, Seri
                // and FisSeri are not touched.
                this.KayitlaraGecilsin = ModelCommon.GetValue(rs, table["KayitlaraGecilsin"]);
            }

        }
    }
}
