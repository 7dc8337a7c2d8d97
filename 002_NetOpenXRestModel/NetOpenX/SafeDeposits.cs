/*
 * Moves one record of the NetOpenX50.Kasa COM object between three shapes: the live COM object, a
 * read-side row (NetRS recordset or System.Data.DataRow), and this JSON model, whose nullable
 * properties stand for "value supplied or not". The three ToJson overloads fill the model from a
 * Kasa object, a NetRS or a DataRow. ToCom and ToComUpdated push the model back into a Kasa
 * object, skipping every null or unassigned value, so a partial JSON body leaves the other COM
 * fields as they were. The two row loaders share the static table of property attributes, which
 * whichever of them runs first builds. Each DateTime? property is copied inside its own try/catch
 * in all five methods, so one failing date does not abort the rest of the copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Models.Attributes;
using Newtonsoft.Json;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System.Collections;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Interface;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// The class attribute carries the values TBLKASA and Sira, and Sira is also one of the mapped
    /// properties below. The JXCLassProperty attributes on the properties pair each property with a
    /// column name. Only the two row loaders use those names, through the shared table built by
    /// ModelCommon.GetClassAllProperty.
    /// </summary>
    [JXCLassAttribute("TBLKASA", "Sira")]
    public class SafeDeposits : IModel
    {
        /// <summary>
        /// Cache of attribute metadata keyed by property name. It is static, so every SafeDeposits
        /// instance shares it. It stays null until the first ToJson(NetRS) or ToJson(DataRow) call
        /// fills it, and later calls reuse it without rebuilding. Both row loaders look properties
        /// up by their C# name, such as "ReferansKodu", not by the column text in the attribute.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;
        #region Props




        /// <summary>
        /// Serialised only when non-null, because of NullValueHandling.Ignore. No method in this
        /// class reads or writes it, so it keeps whatever the caller assigns.
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        







        /// <summary>
        /// Excluded from JSON in both directions. None of the copy methods below touches it, so its
        /// value comes only from outside this class.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }

        /// <summary>
        /// Filled from the COM object and from the row loaders, but JsonIgnore keeps it out of the
        /// JSON body. ToCom and ToComUpdated never write it back to the COM object.
        /// </summary>
        [JsonIgnore]
        public string Name { get; set; }

        /// <summary>
        /// Kept out of JSON and not used by any method in this class.
        /// </summary>
        [JsonIgnore]
        public JKernel Kernel { get; set; }

        /// <summary>
        /// Round-trips both ways. When it is null, ToCom and ToComUpdated leave the COM object's
        /// own setting alone. When it is set, it is the first value they write, ahead of every data
        /// field.
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        /// <summary>
        /// Kept out of JSON and not used by any method in this class.
        /// </summary>
        [JsonIgnore]
        public Company Sirket { get; set; }

        /// <summary>
        /// Read from the COM object and serialised when non-null. Neither ToCom nor ToComUpdated
        /// writes it back, so a value sent in JSON has no effect on the COM object.
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge{ get; set; }

        /// <summary>
        /// Read from the COM object by ToJson(Kasa) but kept out of JSON. It is never written back
        /// to the COM object.
        /// </summary>
        [JsonIgnore]
        public bool? UseLog{ get; set; }

        /// <summary>
        /// From here on, most properties carry a JXCLassProperty column name, so the row loaders
        /// can find them. For strings, the push methods write only when UtiliyExtentions.isAssigned
        /// accepts the value. A null KsMas_Kod therefore leaves the COM field unchanged.
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KSMAS_KOD")]
        public string KsMas_Kod{ get; set; }

        /// <summary>
        /// One of six DateTime? properties. Each is read and written inside a try/catch. On a
        /// failed read, the model value becomes null. On a failed write, the COM field keeps its
        /// old value and the model value becomes DateTime.MinValue.
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TARIH")]
        public DateTime? Tarih{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FISNO")]
        public string Fisno{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("IO")]
        public string IO{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ACIKLAMA")]
        public string Aciklama{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TIP")]
        public string Tip{ get; set; }

        /// <summary>
        /// Numeric properties are nullable so that "not supplied" differs from zero. For example, a
        /// JSON body with Tutar 0 writes 0.0 to the COM object, while a body without Tutar writes
        /// nothing.
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TUTAR")]
        public double? Tutar{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CARI_MUH")]
        public string Cari_Muh{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD")]
        public string Kod{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOVIZTUT")]
        public double? DovizTut{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KUR")]
        public double? Kur{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PLASIYER_KODU")]
        public string Plasiyer_Kodu{ get; set; }

        /// <summary>
        /// Integer fields follow the same pattern as the doubles. A null value is skipped when
        /// pushing, and a non-null value is unboxed with an explicit (int) cast before it is
        /// assigned.
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ODEMETURU")]
        public int? OdemeTuru{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("UPDATE_KODU")]
        public string Update_Kodu{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ZAMAN")]
        public string Zaman{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL_ID")]
        public int? Kull_ID{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SUBE_KODU")]
        public int? Sube_Kodu{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KREDI_KART_NO")]
        public string Kredi_Kart_No{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV_ORAN")]
        public double? Kdv_Oran{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV_DAHIL")]
        public string Kdv_Dahil{ get; set; }

        /// <summary>
        /// The Yedek1 to Yedek10 fields mix string, double, int and DateTime types. Each follows
        /// the null/isAssigned rule of its own type in the push methods, and Yedek10 gets the date
        /// try/catch handling.
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK1")]
        public string Yedek1{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK2")]
        public string Yedek2{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK3")]
        public double? Yedek3{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK4")]
        public double? Yedek4{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK5")]
        public double? Yedek5{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK6")]
        public string Yedek6{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK7")]
        public int? Yedek7{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK8")]
        public int? Yedek8{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK9")]
        public int? Yedek9{ get; set; }

        /// <summary>
        /// The only DateTime among the Yedek fields, so unlike Yedek1 to Yedek9 it gets the guarded
        /// read and write.
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK10")]
        public DateTime? Yedek10{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PROJE_KODU")]
        public string Proje_Kodu{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITYAPANKUL")]
        public string KayitYapanKul{ get; set; }

        /// <summary>
        /// KayitTarihi and DuzeltmeTarihi, and their user-name companions, are copied like any
        /// other field. ToCom writes them whenever they are supplied, so a JSON body can overwrite
        /// them on the COM object.
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITTARIHI")]
        public DateTime? KayitTarihi{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DUZELTMEYAPANKUL")]
        public string DuzeltmeYapanKul{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DUZELTMETARIHI")]
        public DateTime? DuzeltmeTarihi{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYTIPI")]
        public string OnayTipi{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYNUM")]
        public int? OnayNum{ get; set; }

        /// <summary>
        /// The property whose name matches the second argument of the class attribute. ToCom writes
        /// it when non-null, the same way it writes every other int field.
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIRA")]
        public int? Sira{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYNAK")]
        public int? Kaynak{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ENTEGREFKEY")]
        public string Entegrefkey{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KRTSOZMASINCKEYNO")]
        public int? KrtSozMasInckeyNo{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TAKSIT")]
        public int? Taksit{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GECERLI")]
        public string Gecerli{ get; set; }

        /// <summary>
        /// The property name and the column text differ here. The row loaders look up
        /// "ReferansKodu" in table, while the NetRS loader matches on the column name stored in the
        /// attribute.
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("REFKOD")]
        public string ReferansKodu { get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public DateTime? BankaEfektifTarih{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string BankaYevmiyeAciklama{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string BankaAciklama{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string CariHareketAciklama{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public DateTime? CariEfektifTarih{ get; set; }

        /// <summary>
        /// Stored as Int16 to match the COM field. The push methods cast with (Int16), and
        /// ToComUpdated compares the lifted short values before it writes.
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public Int16? DovizTipi{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BFORMCARIKODU")]
        public string BFormCariKodu{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public string Rapor_Kodu2{ get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public int? KdvKalemAdedi{ get; set; }

        /// <summary>
        /// Has no JXCLassProperty attribute. Whether the row loaders can fill it depends on table
        /// holding an entry named "BelgeTuru". ToJson(Kasa) and both push methods copy it directly.
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeTuru{ get; set; }

        /// <summary>
        /// Serialised when non-null, but no method in this class fills it or sends it to the COM
        /// object.
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore)]
        public List<JKasaKdv> KdvKalems {get;set;}


        
        #endregion

        #region Methods
        #region MetodsDAL
        /// <summary>
        /// Copies all properties from COM layer to JSON layer
        /// </summary>
        /// <param name="dal">DAL layer object (COM)</param>
        public void ToJson(NetOpenX50.Kasa dal)
        {

            // Reads every exposed COM property into the model, including Name,
            // MuhasebelesmisBelge, UseLog and KdvKalemAdedi, which the push methods never write
            // back. Handle, Meta, Kernel, Sirket and KdvKalems are left untouched. Non-date values
            // are assigned straight across, and value types widen implicitly into their nullable
            // properties.
            this.Name = dal.Name;
            this.TransactSupport = dal.TransactSupport;
            this.MuhasebelesmisBelge= dal.MuhasebelesmisBelge;
            this.UseLog= dal.UseLog;
            this.KsMas_Kod= dal.KsMas_Kod;
            // A COM date getter can throw, for instance on an empty date, so each date read is
            // guarded. On any exception the property becomes null and the copy continues with the
            // next field instead of stopping.
            try{
                this.Tarih= dal.Tarih;
            }
            catch{
                this.Tarih = null;
            }
            this.Fisno= dal.Fisno;
            this.IO= dal.IO;
            this.Aciklama= dal.Aciklama;
            this.Tip= dal.Tip;
            // Numeric COM values arrive as plain doubles or ints, so after this copy these
            // properties are non-null even when the COM field holds zero. A later ToCom will
            // therefore write them all back.
            this.Tutar= dal.Tutar;
            this.Cari_Muh= dal.Cari_Muh;
            this.Kod= dal.Kod;
            this.DovizTut= dal.DovizTut;
            this.Kur= dal.Kur;
            this.Plasiyer_Kodu= dal.Plasiyer_Kodu;
            this.OdemeTuru= dal.OdemeTuru;
            this.Update_Kodu= dal.Update_Kodu;
            this.Zaman= dal.Zaman;
            this.Kull_ID= dal.Kull_ID;
            this.Sube_Kodu= dal.Sube_Kodu;
            this.Kredi_Kart_No= dal.Kredi_Kart_No;
            this.Kdv_Oran= dal.Kdv_Oran;
            this.Kdv_Dahil= dal.Kdv_Dahil;
            this.Yedek1= dal.Yedek1;
            this.Yedek2= dal.Yedek2;
            this.Yedek3= dal.Yedek3;
            this.Yedek4= dal.Yedek4;
            this.Yedek5= dal.Yedek5;
            this.Yedek6= dal.Yedek6;
            this.Yedek7= dal.Yedek7;
            this.Yedek8= dal.Yedek8;
            this.Yedek9= dal.Yedek9;
            // The same guarded read as for Tarih. A throwing getter leaves Yedek10 null, so it is
            // later left out of the JSON output.
            try{
                this.Yedek10= dal.Yedek10;
            }
            catch{
                this.Yedek10 = null;
            }
            this.Proje_Kodu= dal.Proje_Kodu;
            this.KayitYapanKul= dal.KayitYapanKul;
            // Guarded like the other dates. A null result here means the getter threw, not that
            // the COM object had no record date.
            try{
                this.KayitTarihi= dal.KayitTarihi;
            }
            catch{
                this.KayitTarihi = null;
            }
            this.DuzeltmeYapanKul= dal.DuzeltmeYapanKul;
            // Guarded date read. On failure the property is null, which the push methods then
            // treat as "not supplied".
            try{
                this.DuzeltmeTarihi= dal.DuzeltmeTarihi;
            }
            catch{
                this.DuzeltmeTarihi = null;
            }
            this.OnayTipi= dal.OnayTipi;
            this.OnayNum= dal.OnayNum;
            this.Sira= dal.Sira;
            this.Kaynak= dal.Kaynak;
            this.Entegrefkey= dal.Entegrefkey;
            this.KrtSozMasInckeyNo= dal.KrtSozMasInckeyNo;
            this.Taksit= dal.Taksit;
            this.Gecerli= dal.Gecerli;
            this.ReferansKodu                          = dal.ReferansKodu;
            // Guarded date read, with the same null-on-exception rule as the other five dates.
            try{
                this.BankaEfektifTarih                     = dal.BankaEfektifTarih;
            }
            catch{
                this.BankaEfektifTarih = null;
            }
            this.BankaYevmiyeAciklama                  = dal.BankaYevmiyeAciklama;
            this.BankaAciklama                         = dal.BankaAciklama;
            this.CariHareketAciklama                   = dal.CariHareketAciklama;
            // Last of the six guarded date reads. Everything after it is copied without a
            // try/catch, so an exception from those getters reaches the caller.
            try{
                this.CariEfektifTarih                      = dal.CariEfektifTarih;
            }
            catch{
                this.CariEfektifTarih = null;
            }
            // Copied as an Int16 into the nullable property.
            this.DovizTipi                             = dal.DovizTipi;
            this.BFormCariKodu                         = dal.BFormCariKodu;
            this.Rapor_Kodu2                           = dal.Rapor_Kodu2;
            this.KdvKalemAdedi                         = dal.KdvKalemAdedi;
            // Last value read. Nothing in this method touches KdvKalems.
            this.BelgeTuru                             = dal.BelgeTuru;
            
        }

        /// <summary>
        /// Copies all properties from JSON layer to COM layer
        /// </summary>
        /// <param name="dal">DAL layer object (Com)</param>
        public void ToCom(ref NetOpenX50.Kasa dal)
        {
            // Every field write is conditional. A property left null, or a string that fails
            // isAssigned, keeps the COM object's existing value, so a sparse JSON body acts as a
            // partial update. Name, MuhasebelesmisBelge, UseLog and KdvKalemAdedi are never
            // written here. For example, a body with only Fisno and Tutar=250 changes exactly
            // those two COM fields, plus TransactSupport if it was supplied.
            if (TransactSupport != null)
                dal.TransactSupport = (bool)TransactSupport;
            // Strings use UtiliyExtentions.isAssigned instead of a plain null test. Which strings
            // count as assigned is decided by that helper, not here.
            if(UtiliyExtentions.isAssigned(KsMas_Kod))
                dal.KsMas_Kod = KsMas_Kod;
            // The cast to DateTime cannot fail once the null check has passed, so the catch
            // handles only a throwing COM setter. In that case the COM date is unchanged and this
            // model's Tarih becomes DateTime.MinValue, so a later ToJson or serialisation sees
            // that value instead of the one that was sent.
            if(Tarih != null){
                try{
                    dal.Tarih = (System.DateTime)Tarih;
                }
                catch{
                    Tarih = DateTime.MinValue;
                }
            }
            if(UtiliyExtentions.isAssigned(Fisno))
                dal.Fisno = Fisno;
            if(UtiliyExtentions.isAssigned(IO))
                dal.IO = IO;
            if(UtiliyExtentions.isAssigned(Aciklama))
                dal.Aciklama = Aciklama;
            if(UtiliyExtentions.isAssigned(Tip))
                dal.Tip = Tip;
            // Explicit unboxing is safe here because of the null test. For example, Tutar=1250.75
            // writes 1250.75, while Tutar=null skips the line.
            if(Tutar != null)
                dal.Tutar = (double)Tutar;
            if(UtiliyExtentions.isAssigned(Cari_Muh))
                dal.Cari_Muh = Cari_Muh;
            if(UtiliyExtentions.isAssigned(Kod))
                dal.Kod = Kod;
            if(DovizTut != null)
                dal.DovizTut = (double)DovizTut;
            if(Kur != null)
                dal.Kur = (double)Kur;
            if(UtiliyExtentions.isAssigned(Plasiyer_Kodu))
                dal.Plasiyer_Kodu = Plasiyer_Kodu;
            if(OdemeTuru != null)
                dal.OdemeTuru = (int)OdemeTuru;
            if(UtiliyExtentions.isAssigned(Update_Kodu))
                dal.Update_Kodu = Update_Kodu;
            if(UtiliyExtentions.isAssigned(Zaman))
                dal.Zaman = Zaman;
            // Integer fields repeat the double pattern: a null test, then a (int) cast.
            if(Kull_ID != null)
                dal.Kull_ID = (int)Kull_ID;
            if(Sube_Kodu != null)
                dal.Sube_Kodu = (int)Sube_Kodu;
            if(UtiliyExtentions.isAssigned(Kredi_Kart_No))
                dal.Kredi_Kart_No = Kredi_Kart_No;
            if(Kdv_Oran != null)
                dal.Kdv_Oran = (double)Kdv_Oran;
            if(UtiliyExtentions.isAssigned(Kdv_Dahil))
                dal.Kdv_Dahil = Kdv_Dahil;
            if(UtiliyExtentions.isAssigned(Yedek1))
                dal.Yedek1 = Yedek1;
            if(UtiliyExtentions.isAssigned(Yedek2))
                dal.Yedek2 = Yedek2;
            if(Yedek3 != null)
                dal.Yedek3 = (double)Yedek3;
            if(Yedek4 != null)
                dal.Yedek4 = (double)Yedek4;
            if(Yedek5 != null)
                dal.Yedek5 = (double)Yedek5;
            if(UtiliyExtentions.isAssigned(Yedek6))
                dal.Yedek6 = Yedek6;
            if(Yedek7 != null)
                dal.Yedek7 = (int)Yedek7;
            if(Yedek8 != null)
                dal.Yedek8 = (int)Yedek8;
            if(Yedek9 != null)
                dal.Yedek9 = (int)Yedek9;
            // Same guarded write as Tarih. If the COM setter throws, Yedek10 in the model is
            // overwritten with DateTime.MinValue.
            if(Yedek10 != null){
                try{
                    dal.Yedek10 = (System.DateTime)Yedek10;
                }
                catch{
                    Yedek10 = DateTime.MinValue;
                }
            }
            if(UtiliyExtentions.isAssigned(Proje_Kodu))
                dal.Proje_Kodu = Proje_Kodu;
            if(UtiliyExtentions.isAssigned(KayitYapanKul))
                dal.KayitYapanKul = KayitYapanKul;
            // Guarded write. Supplying KayitTarihi in JSON sets the COM field directly, and no
            // other code here refuses it.
            if(KayitTarihi != null){
                try{
                    dal.KayitTarihi = (System.DateTime)KayitTarihi;
                }
                catch{
                    KayitTarihi = DateTime.MinValue;
                }
            }
            if(UtiliyExtentions.isAssigned(DuzeltmeYapanKul))
                dal.DuzeltmeYapanKul = DuzeltmeYapanKul;
            // Guarded write with the same MinValue fallback on the model side.
            if(DuzeltmeTarihi != null){
                try{
                    dal.DuzeltmeTarihi = (System.DateTime)DuzeltmeTarihi;
                }
                catch{
                    DuzeltmeTarihi = DateTime.MinValue;
                }
            }
            if(UtiliyExtentions.isAssigned(OnayTipi))
                dal.OnayTipi = OnayTipi;
            if(OnayNum != null)
                dal.OnayNum = (int)OnayNum;
            if(Sira != null)
                dal.Sira = (int)Sira;
            if(Kaynak != null)
                dal.Kaynak = (int)Kaynak;
            if(UtiliyExtentions.isAssigned(Entegrefkey))
                dal.Entegrefkey = Entegrefkey;
            if(KrtSozMasInckeyNo != null)
                dal.KrtSozMasInckeyNo = (int)KrtSozMasInckeyNo;
            if(Taksit != null)
                dal.Taksit = (int)Taksit;
            if(UtiliyExtentions.isAssigned(Gecerli))
                dal.Gecerli = Gecerli;
            // Written only when isAssigned accepts it, like the other strings.
            if(UtiliyExtentions.isAssigned(ReferansKodu))
                dal.ReferansKodu                          = ReferansKodu;
            // Guarded write of the bank-side date. The COM value stays unchanged if the setter
            // throws.
            if(BankaEfektifTarih != null){
                try{
                    dal.BankaEfektifTarih = (System.DateTime)BankaEfektifTarih;
                }
                catch{
                    BankaEfektifTarih = DateTime.MinValue;
                }
            }
            if(UtiliyExtentions.isAssigned(BankaYevmiyeAciklama))
                dal.BankaYevmiyeAciklama                  = BankaYevmiyeAciklama;
            if(UtiliyExtentions.isAssigned(BankaAciklama))
                dal.BankaAciklama                         = BankaAciklama;
            if(UtiliyExtentions.isAssigned(CariHareketAciklama))
                dal.CariHareketAciklama                   = CariHareketAciklama;
            // Last guarded date write. Writes after this point are unguarded, so a throwing setter
            // ends the method with the earlier fields already applied.
            if(CariEfektifTarih != null){
                try{
                    dal.CariEfektifTarih = (System.DateTime)CariEfektifTarih;
                }
                catch{
                    CariEfektifTarih = DateTime.MinValue;
                }
            }
            // A non-null value is cast to Int16 before it is assigned.
            if(DovizTipi != null)
                dal.DovizTipi                             = (Int16)DovizTipi;
            if(UtiliyExtentions.isAssigned(BFormCariKodu))
                dal.BFormCariKodu = BFormCariKodu;
            if(UtiliyExtentions.isAssigned(Rapor_Kodu2))
                dal.Rapor_Kodu2                           = Rapor_Kodu2;
           

            // Last write. KdvKalemAdedi, which ToJson reads, has no write-back line in this
            // method.
            if(UtiliyExtentions.isAssigned(BelgeTuru))
                dal.BelgeTuru                             = BelgeTuru;
        }
        /// <summary>
        /// Copies only updated properties from JSON layer to COM layer
        /// </summary>
        /// <param name="dal">DAL layer object (Com)</param>
        public void ToComUpdated(ref NetOpenX50.Kasa dal)
        {
            // Same skip rules as ToCom, plus a comparison with the COM object's current value, so
            // a setter runs only when the value really differs. For example, a model Tutar of
            // 100.0 against a COM Tutar of 100.0 makes no call, while 120.0 against 100.0 writes
            // 120.0. Each comparison reads the COM getter once more, which is the price of
            // avoiding redundant setter calls.
            if(TransactSupport != null)
                if (TransactSupport != dal.TransactSupport)
                    dal.TransactSupport = (bool)TransactSupport;
            // For strings, != compares content, so "K01" against "K01" makes no write even when
            // the two are different string instances.
            if(UtiliyExtentions.isAssigned(KsMas_Kod))
                if (KsMas_Kod != dal.KsMas_Kod)
                    dal.KsMas_Kod = KsMas_Kod;
            // Here the try block also covers the read of dal.Tarih inside the comparison. A
            // throwing COM getter or setter both end up in the catch, which sets the model's Tarih
            // to DateTime.MinValue and leaves the COM date alone.
            if(Tarih != null){
                try{
                    if (Tarih != dal.Tarih)
                        dal.Tarih = (System.DateTime)Tarih;
                }
                catch{
                    Tarih = DateTime.MinValue;
                }
            }
            if(UtiliyExtentions.isAssigned(Fisno))
                if (Fisno != dal.Fisno)
                    dal.Fisno = Fisno;
            if(UtiliyExtentions.isAssigned(IO))
                if (IO != dal.IO)
                    dal.IO = IO;
            if(UtiliyExtentions.isAssigned(Aciklama))
                if (Aciklama != dal.Aciklama)
                    dal.Aciklama = Aciklama;
            if(UtiliyExtentions.isAssigned(Tip))
                if (Tip != dal.Tip)
                    dal.Tip = Tip;
            // A double? compared with a double uses lifted equality, so the comparison is exact.
            // For example, 0.1+0.2 against 0.3 counts as different and is written.
            if(Tutar != null)
                if (Tutar != dal.Tutar)
                    dal.Tutar = (double)Tutar;
            if(UtiliyExtentions.isAssigned(Cari_Muh))
                if (Cari_Muh != dal.Cari_Muh)
                    dal.Cari_Muh = Cari_Muh;
            if(UtiliyExtentions.isAssigned(Kod))
                if (Kod != dal.Kod)
                    dal.Kod = Kod;
            if(DovizTut != null)
                if (DovizTut != dal.DovizTut)
                    dal.DovizTut = (double)DovizTut;
            if(Kur != null)
                if (Kur != dal.Kur)
                    dal.Kur = (double)Kur;
            if(UtiliyExtentions.isAssigned(Plasiyer_Kodu))
                if (Plasiyer_Kodu != dal.Plasiyer_Kodu)
                    dal.Plasiyer_Kodu = Plasiyer_Kodu;
            if(OdemeTuru != null)
                if (OdemeTuru != dal.OdemeTuru)
                    dal.OdemeTuru = (int)OdemeTuru;
            if(UtiliyExtentions.isAssigned(Update_Kodu))
                if (Update_Kodu != dal.Update_Kodu)
                    dal.Update_Kodu = Update_Kodu;
            if(UtiliyExtentions.isAssigned(Zaman))
                if (Zaman != dal.Zaman)
                    dal.Zaman = Zaman;
            // The null test already ensures Kull_ID has a value, so the lifted != reduces to a
            // plain int comparison.
            if(Kull_ID != null)
                if (Kull_ID != dal.Kull_ID)
                    dal.Kull_ID = (int)Kull_ID;
            if(Sube_Kodu != null)
                if (Sube_Kodu != dal.Sube_Kodu)
                    dal.Sube_Kodu = (int)Sube_Kodu;
            if(UtiliyExtentions.isAssigned(Kredi_Kart_No))
                if (Kredi_Kart_No != dal.Kredi_Kart_No)
                    dal.Kredi_Kart_No = Kredi_Kart_No;
            if(Kdv_Oran != null)
                if (Kdv_Oran != dal.Kdv_Oran)
                    dal.Kdv_Oran = (double)Kdv_Oran;
            if(UtiliyExtentions.isAssigned(Kdv_Dahil))
                if (Kdv_Dahil != dal.Kdv_Dahil)
                    dal.Kdv_Dahil = Kdv_Dahil;
            if(UtiliyExtentions.isAssigned(Yedek1))
                if (Yedek1 != dal.Yedek1)
                    dal.Yedek1 = Yedek1;
            if(UtiliyExtentions.isAssigned(Yedek2))
                if (Yedek2 != dal.Yedek2)
                    dal.Yedek2 = Yedek2;
            if(Yedek3 != null)
                if (Yedek3 != dal.Yedek3)
                    dal.Yedek3 = (double)Yedek3;
            if(Yedek4 != null)
                if (Yedek4 != dal.Yedek4)
                    dal.Yedek4 = (double)Yedek4;
            if(Yedek5 != null)
                if (Yedek5 != dal.Yedek5)
                    dal.Yedek5 = (double)Yedek5;
            if(UtiliyExtentions.isAssigned(Yedek6))
                if (Yedek6 != dal.Yedek6)
                    dal.Yedek6 = Yedek6;
            if(Yedek7 != null)
                if (Yedek7 != dal.Yedek7)
                    dal.Yedek7 = (int)Yedek7;
            if(Yedek8 != null)
                if (Yedek8 != dal.Yedek8)
                    dal.Yedek8 = (int)Yedek8;
            if(Yedek9 != null)
                if (Yedek9 != dal.Yedek9)
                    dal.Yedek9 = (int)Yedek9;
            // Guarded compare-and-write. A failure in either the getter or the setter replaces the
            // model's Yedek10 with DateTime.MinValue.
            if(Yedek10 != null){
                try{
                    if (Yedek10 != dal.Yedek10)
                        dal.Yedek10 = (System.DateTime)Yedek10;
                }
                catch{
                    Yedek10 = DateTime.MinValue;
                }
            }
            if(UtiliyExtentions.isAssigned(Proje_Kodu))
                if (Proje_Kodu != dal.Proje_Kodu)
                    dal.Proje_Kodu = Proje_Kodu;
            if(UtiliyExtentions.isAssigned(KayitYapanKul))
                if (KayitYapanKul != dal.KayitYapanKul)
                    dal.KayitYapanKul = KayitYapanKul;
            // Guarded like Tarih. The write happens only when the supplied date differs from the
            // COM value down to the tick.
            if(KayitTarihi != null){
                try{
                    if (KayitTarihi != dal.KayitTarihi)
                        dal.KayitTarihi = (System.DateTime)KayitTarihi;
                }
                catch{
                    KayitTarihi = DateTime.MinValue;
                }
            }
            if(UtiliyExtentions.isAssigned(DuzeltmeYapanKul))
                if (DuzeltmeYapanKul != dal.DuzeltmeYapanKul)
                    dal.DuzeltmeYapanKul = DuzeltmeYapanKul;
            // Guarded compare-and-write with the same MinValue fallback in the model.
            if(DuzeltmeTarihi != null){
                try{
                    if (DuzeltmeTarihi != dal.DuzeltmeTarihi)
                        dal.DuzeltmeTarihi = (System.DateTime)DuzeltmeTarihi;
                }
                catch{
                    DuzeltmeTarihi = DateTime.MinValue;
                }
            }
            if(UtiliyExtentions.isAssigned(OnayTipi))
                if (OnayTipi != dal.OnayTipi)
                    dal.OnayTipi = OnayTipi;
            if(OnayNum != null)
                if (OnayNum != dal.OnayNum)
                    dal.OnayNum = (int)OnayNum;
            // The int compare-and-write pattern, applied to Sira as to every other int field.
            if(Sira != null)
                if (Sira != dal.Sira)
                    dal.Sira = (int)Sira;
            if(Kaynak != null)
                if (Kaynak != dal.Kaynak)
                    dal.Kaynak = (int)Kaynak;
            if(UtiliyExtentions.isAssigned(Entegrefkey))
                if (Entegrefkey != dal.Entegrefkey)
                    dal.Entegrefkey = Entegrefkey;
            if(KrtSozMasInckeyNo != null)
                if (KrtSozMasInckeyNo != dal.KrtSozMasInckeyNo)
                    dal.KrtSozMasInckeyNo = (int)KrtSozMasInckeyNo;
            if(Taksit != null)
                if (Taksit != dal.Taksit)
                    dal.Taksit = (int)Taksit;
            if(UtiliyExtentions.isAssigned(Gecerli))
                if (Gecerli != dal.Gecerli)
                    dal.Gecerli = Gecerli;
            // String content comparison. An unchanged ReferansKodu makes no setter call.
            if(UtiliyExtentions.isAssigned(ReferansKodu))
                if (ReferansKodu != dal.ReferansKodu )
                    dal.ReferansKodu                          = ReferansKodu;
            // Guarded compare-and-write for the bank-side date.
            if(BankaEfektifTarih != null){
                try{
                    if (BankaEfektifTarih != dal.BankaEfektifTarih)
                        dal.BankaEfektifTarih = (System.DateTime)BankaEfektifTarih;
                }
                catch{
                    BankaEfektifTarih = DateTime.MinValue;
                }
            }
            if(UtiliyExtentions.isAssigned(BankaYevmiyeAciklama))
                if (BankaYevmiyeAciklama != dal.BankaYevmiyeAciklama)
                    dal.BankaYevmiyeAciklama                  = BankaYevmiyeAciklama;
            if(UtiliyExtentions.isAssigned(BankaAciklama))
                if (BankaAciklama != dal.BankaAciklama)
                    dal.BankaAciklama                         = BankaAciklama;
            if(UtiliyExtentions.isAssigned(CariHareketAciklama))
                if (CariHareketAciklama != dal.CariHareketAciklama)
                    dal.CariHareketAciklama                   = CariHareketAciklama;
            // Last guarded date. A throwing getter or setter is swallowed here, as with the other
            // five dates.
            if(CariEfektifTarih != null){
                try{
                    if (CariEfektifTarih != dal.CariEfektifTarih)
                        dal.CariEfektifTarih = (System.DateTime)CariEfektifTarih;
                }
                catch{
                    CariEfektifTarih = DateTime.MinValue;
                }
            }
            // Compared as lifted Int16 values. For example, 1 against 1 makes no write, while 2
            // against 1 writes (Int16)2.
            if(DovizTipi != null)
                if (DovizTipi != dal.DovizTipi)
                    dal.DovizTipi                             = (Int16)DovizTipi;
            if(UtiliyExtentions.isAssigned(BFormCariKodu))
                if (BFormCariKodu != dal.BFormCariKodu)
                    dal.BFormCariKodu = BFormCariKodu;
            if(UtiliyExtentions.isAssigned(Rapor_Kodu2))
                if (Rapor_Kodu2 != dal.Rapor_Kodu2)
                    dal.Rapor_Kodu2                           = Rapor_Kodu2;
           

            // Final compare-and-write. As in ToCom, KdvKalemAdedi is never pushed.
            if(UtiliyExtentions.isAssigned(BelgeTuru))
                if (BelgeTuru != dal.BelgeTuru)
                    dal.BelgeTuru                             = BelgeTuru;
        }

        /// <summary>
        /// Copies all properties from record set layer to JSON layer
        /// </summary>
        /// <param name="rs">DAL layer object (Rs)</param>
        public void ToJson(NetRS rs)
        {
            // Holds the attribute entry for the property currently being read. It is reset before
            // every field, so a lookup miss gives null and skips that field.
            JXCLassPropertyAttribute jProperty = null;
            // Names of the columns this recordset actually returns. They are compared against each
            // attribute's ColumnName, so a property is filled only when its column appears in the
            // query.
            Hashtable columns = ModelCommon.ColumnNames(rs);;

            // First use builds the shared static table from this type's properties. It is reused
            // by every later call on any instance, including calls from ToJson(DataRow).
            if (UtiliyExtentions.isNotAssigned(table))
                table = ModelCommon.GetClassAllProperty(this.GetType());;
            
            // Lookup by C# property name. If table has no "Name" entry, or the recordset has no
            // column matching that entry's ColumnName, Name keeps its current value.
            jProperty = (table.ContainsKey("Name")) ? table["Name"] : null;
            // Both conditions must hold before GetValue runs. For example, if the query selects
            // only KSMAS_KOD and TUTAR, just those two mapped properties change and every other
            // property keeps what it had.
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Name = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("TransactSupport")) ? table["TransactSupport"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                TransactSupport = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("MuhasebelesmisBelge")) ? table["MuhasebelesmisBelge"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                MuhasebelesmisBelge = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("UseLog")) ? table["UseLog"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                UseLog = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("KsMas_Kod")) ? table["KsMas_Kod"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                KsMas_Kod = ModelCommon.GetValue(rs, jProperty);;
            // The date lookup and read are wrapped together, so an exception from GetValue or from
            // converting its result into DateTime? sets Tarih to null. The rest of the fields are
            // still read.
            try{
            jProperty = (table.ContainsKey("Tarih")) ? table["Tarih"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Tarih = ModelCommon.GetValue(rs, jProperty);;
            }
            catch{
                Tarih = null;
            }
            jProperty = (table.ContainsKey("Fisno")) ? table["Fisno"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Fisno = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("IO")) ? table["IO"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                IO = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Aciklama")) ? table["Aciklama"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Aciklama = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Tip")) ? table["Tip"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Tip = ModelCommon.GetValue(rs, jProperty);;
            // The result of GetValue is assigned to double? with no explicit conversion. How a
            // database null or a non-numeric value is turned into the property's type is handled
            // inside ModelCommon.GetValue.
            jProperty = (table.ContainsKey("Tutar")) ? table["Tutar"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Tutar = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Cari_Muh")) ? table["Cari_Muh"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Cari_Muh = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Kod")) ? table["Kod"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Kod = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("DovizTut")) ? table["DovizTut"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                DovizTut = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Kur")) ? table["Kur"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Kur = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Plasiyer_Kodu")) ? table["Plasiyer_Kodu"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Plasiyer_Kodu = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("OdemeTuru")) ? table["OdemeTuru"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                OdemeTuru = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Update_Kodu")) ? table["Update_Kodu"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Update_Kodu = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Zaman")) ? table["Zaman"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Zaman = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Kull_ID")) ? table["Kull_ID"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Kull_ID = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Sube_Kodu")) ? table["Sube_Kodu"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Sube_Kodu = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Kredi_Kart_No")) ? table["Kredi_Kart_No"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Kredi_Kart_No = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Kdv_Oran")) ? table["Kdv_Oran"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Kdv_Oran = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Kdv_Dahil")) ? table["Kdv_Dahil"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Kdv_Dahil = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Yedek1")) ? table["Yedek1"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Yedek1 = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Yedek2")) ? table["Yedek2"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Yedek2 = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Yedek3")) ? table["Yedek3"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Yedek3 = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Yedek4")) ? table["Yedek4"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Yedek4 = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Yedek5")) ? table["Yedek5"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Yedek5 = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Yedek6")) ? table["Yedek6"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Yedek6 = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Yedek7")) ? table["Yedek7"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Yedek7 = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Yedek8")) ? table["Yedek8"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Yedek8 = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Yedek9")) ? table["Yedek9"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Yedek9 = ModelCommon.GetValue(rs, jProperty);;
            // Guarded date read, null on failure, like Tarih.
            try{
            jProperty = (table.ContainsKey("Yedek10")) ? table["Yedek10"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Yedek10 = ModelCommon.GetValue(rs, jProperty);;
            }
            catch{
                Yedek10 = null;
            }
            jProperty = (table.ContainsKey("Proje_Kodu")) ? table["Proje_Kodu"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Proje_Kodu = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("KayitYapanKul")) ? table["KayitYapanKul"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                KayitYapanKul = ModelCommon.GetValue(rs, jProperty);;
            // Guarded date read. A missing KAYITTARIHI column skips the assignment without an
            // exception, so the old value stays.
            try{
            jProperty = (table.ContainsKey("KayitTarihi")) ? table["KayitTarihi"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                KayitTarihi = ModelCommon.GetValue(rs, jProperty);;
            }
            catch{
                KayitTarihi = null;
            }
            jProperty = (table.ContainsKey("DuzeltmeYapanKul")) ? table["DuzeltmeYapanKul"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                DuzeltmeYapanKul = ModelCommon.GetValue(rs, jProperty);;
            // Guarded date read with the same null-on-exception rule.
            try{
            jProperty = (table.ContainsKey("DuzeltmeTarihi")) ? table["DuzeltmeTarihi"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                DuzeltmeTarihi = ModelCommon.GetValue(rs, jProperty);;
            }
            catch{
                DuzeltmeTarihi = null;
            }
            jProperty = (table.ContainsKey("OnayTipi")) ? table["OnayTipi"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                OnayTipi = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("OnayNum")) ? table["OnayNum"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                OnayNum = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Sira")) ? table["Sira"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Sira = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Kaynak")) ? table["Kaynak"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Kaynak = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Entegrefkey")) ? table["Entegrefkey"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Entegrefkey = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("KrtSozMasInckeyNo")) ? table["KrtSozMasInckeyNo"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                KrtSozMasInckeyNo = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Taksit")) ? table["Taksit"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Taksit = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Gecerli")) ? table["Gecerli"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Gecerli = ModelCommon.GetValue(rs, jProperty);;
            // Found under its property name. The recordset check then uses the column name stored
            // in the attribute.
            jProperty = (table.ContainsKey("ReferansKodu")) ? table["ReferansKodu"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                ReferansKodu = ModelCommon.GetValue(rs, jProperty);;
            // Guarded date read for the bank-side date.
            try{
            jProperty = (table.ContainsKey("BankaEfektifTarih")) ? table["BankaEfektifTarih"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                BankaEfektifTarih = ModelCommon.GetValue(rs, jProperty);;
            }
            catch{
                BankaEfektifTarih = null;
            }
            jProperty = (table.ContainsKey("BankaYevmiyeAciklama")) ? table["BankaYevmiyeAciklama"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                BankaYevmiyeAciklama = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("BankaAciklama")) ? table["BankaAciklama"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                BankaAciklama = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("CariHareketAciklama")) ? table["CariHareketAciklama"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                CariHareketAciklama = ModelCommon.GetValue(rs, jProperty);;
            // Last guarded date read. Reads after this point have no try/catch, so an exception
            // from GetValue reaches the caller.
            try{
            jProperty = (table.ContainsKey("CariEfektifTarih")) ? table["CariEfektifTarih"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                CariEfektifTarih = ModelCommon.GetValue(rs, jProperty);;
            }
            catch{
                CariEfektifTarih = null;
            }
            // Filled through the same lookup-and-column test, with the result assigned to Int16?.
            jProperty = (table.ContainsKey("DovizTipi")) ? table["DovizTipi"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                DovizTipi = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("BFormCariKodu")) ? table["BFormCariKodu"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                BFormCariKodu = ModelCommon.GetValue(rs, jProperty);;
            jProperty = (table.ContainsKey("Rapor_Kodu2")) ? table["Rapor_Kodu2"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                Rapor_Kodu2 = ModelCommon.GetValue(rs, jProperty);;
            // Read only when table holds an entry for it and the recordset has the matching
            // column.
            jProperty = (table.ContainsKey("KdvKalemAdedi")) ? table["KdvKalemAdedi"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                KdvKalemAdedi = ModelCommon.GetValue(rs, jProperty);;
            // Last field. Whether it can ever be filled here depends on table holding an entry for
            // BelgeTuru, which has no JXCLassProperty attribute.
            jProperty = (table.ContainsKey("BelgeTuru")) ? table["BelgeTuru"] : null;
            if ((UtiliyExtentions.isAssigned(jProperty)) && (columns.ContainsKey(((JXCLassPropertyAttribute)jProperty).ColumnName)))
                BelgeTuru = ModelCommon.GetValue(rs, jProperty);;
        }
        /// <summary>
        /// Copies all properties from DataRow layer to JSON layer
        /// </summary>
        /// <param name="rs">DAL layer object (DataRow)</param>
        public void ToJson(System.Data.DataRow rs)
        {
            // Shares the static table with the NetRS loader, so whichever of them runs first
            // builds it.
            if (UtiliyExtentions.isNotAssigned(table))
                table = ModelCommon.GetClassAllProperty(this.GetType());;
            // Unlike the NetRS version, this loader does not check that the row has a column
            // before reading it. Every property with a table entry is passed to
            // ModelCommon.GetValue, and a row without that column is handled however GetValue
            // handles it.
            if (table.ContainsKey("Name"))
                Name = ModelCommon.GetValue(rs, table["Name"]);;
            if (table.ContainsKey("TransactSupport"))
                TransactSupport = ModelCommon.GetValue(rs, table["TransactSupport"]);;
            if (table.ContainsKey("MuhasebelesmisBelge"))
                MuhasebelesmisBelge = ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);;
            if (table.ContainsKey("UseLog"))
                UseLog = ModelCommon.GetValue(rs, table["UseLog"]);;
            if (table.ContainsKey("KsMas_Kod"))
                KsMas_Kod = ModelCommon.GetValue(rs, table["KsMas_Kod"]);;
            // Guarded date read. Any exception from GetValue or the conversion leaves Tarih null.
            try{
            if (table.ContainsKey("Tarih"))
                Tarih = ModelCommon.GetValue(rs, table["Tarih"]);;
            }
            catch{
                Tarih = null;
            }
            if (table.ContainsKey("Fisno"))
                Fisno = ModelCommon.GetValue(rs, table["Fisno"]);;
            if (table.ContainsKey("IO"))
                IO = ModelCommon.GetValue(rs, table["IO"]);;
            if (table.ContainsKey("Aciklama"))
                Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);;
            if (table.ContainsKey("Tip"))
                Tip = ModelCommon.GetValue(rs, table["Tip"]);;
            // No column test precedes this read, so the value assigned to Tutar is whatever
            // GetValue returns for this row.
            if (table.ContainsKey("Tutar"))
                Tutar = ModelCommon.GetValue(rs, table["Tutar"]);;
            if (table.ContainsKey("Cari_Muh"))
                Cari_Muh = ModelCommon.GetValue(rs, table["Cari_Muh"]);;
            if (table.ContainsKey("Kod"))
                Kod = ModelCommon.GetValue(rs, table["Kod"]);;
            if (table.ContainsKey("DovizTut"))
                DovizTut = ModelCommon.GetValue(rs, table["DovizTut"]);;
            if (table.ContainsKey("Kur"))
                Kur = ModelCommon.GetValue(rs, table["Kur"]);;
            if (table.ContainsKey("Plasiyer_Kodu"))
                Plasiyer_Kodu = ModelCommon.GetValue(rs, table["Plasiyer_Kodu"]);;
            if (table.ContainsKey("OdemeTuru"))
                OdemeTuru = ModelCommon.GetValue(rs, table["OdemeTuru"]);;
            if (table.ContainsKey("Update_Kodu"))
                Update_Kodu = ModelCommon.GetValue(rs, table["Update_Kodu"]);;
            if (table.ContainsKey("Zaman"))
                Zaman = ModelCommon.GetValue(rs, table["Zaman"]);;
            if (table.ContainsKey("Kull_ID"))
                Kull_ID = ModelCommon.GetValue(rs, table["Kull_ID"]);;
            if (table.ContainsKey("Sube_Kodu"))
                Sube_Kodu = ModelCommon.GetValue(rs, table["Sube_Kodu"]);;
            if (table.ContainsKey("Kredi_Kart_No"))
                Kredi_Kart_No = ModelCommon.GetValue(rs, table["Kredi_Kart_No"]);;
            if (table.ContainsKey("Kdv_Oran"))
                Kdv_Oran = ModelCommon.GetValue(rs, table["Kdv_Oran"]);;
            if (table.ContainsKey("Kdv_Dahil"))
                Kdv_Dahil = ModelCommon.GetValue(rs, table["Kdv_Dahil"]);;
            if (table.ContainsKey("Yedek1"))
                Yedek1 = ModelCommon.GetValue(rs, table["Yedek1"]);;
            if (table.ContainsKey("Yedek2"))
                Yedek2 = ModelCommon.GetValue(rs, table["Yedek2"]);;
            if (table.ContainsKey("Yedek3"))
                Yedek3 = ModelCommon.GetValue(rs, table["Yedek3"]);;
            if (table.ContainsKey("Yedek4"))
                Yedek4 = ModelCommon.GetValue(rs, table["Yedek4"]);;
            if (table.ContainsKey("Yedek5"))
                Yedek5 = ModelCommon.GetValue(rs, table["Yedek5"]);;
            if (table.ContainsKey("Yedek6"))
                Yedek6 = ModelCommon.GetValue(rs, table["Yedek6"]);;
            if (table.ContainsKey("Yedek7"))
                Yedek7 = ModelCommon.GetValue(rs, table["Yedek7"]);;
            if (table.ContainsKey("Yedek8"))
                Yedek8 = ModelCommon.GetValue(rs, table["Yedek8"]);;
            if (table.ContainsKey("Yedek9"))
                Yedek9 = ModelCommon.GetValue(rs, table["Yedek9"]);;
            // Guarded date read with null on failure.
            try{
            if (table.ContainsKey("Yedek10"))
                Yedek10 = ModelCommon.GetValue(rs, table["Yedek10"]);;
            }
            catch{
                Yedek10 = null;
            }
            if (table.ContainsKey("Proje_Kodu"))
                Proje_Kodu = ModelCommon.GetValue(rs, table["Proje_Kodu"]);;
            if (table.ContainsKey("KayitYapanKul"))
                KayitYapanKul = ModelCommon.GetValue(rs, table["KayitYapanKul"]);;
            // Guarded date read. The non-date reads around it are unguarded, so only the six dates
            // are protected against exceptions.
            try{
            if (table.ContainsKey("KayitTarihi"))
                KayitTarihi = ModelCommon.GetValue(rs, table["KayitTarihi"]);;
            }
            catch{
                KayitTarihi = null;
            }
            if (table.ContainsKey("DuzeltmeYapanKul"))
                DuzeltmeYapanKul = ModelCommon.GetValue(rs, table["DuzeltmeYapanKul"]);;
            // Guarded date read with null on failure.
            try{
            if (table.ContainsKey("DuzeltmeTarihi"))
                DuzeltmeTarihi = ModelCommon.GetValue(rs, table["DuzeltmeTarihi"]);;
            }
            catch{
                DuzeltmeTarihi = null;
            }
            if (table.ContainsKey("OnayTipi"))
                OnayTipi = ModelCommon.GetValue(rs, table["OnayTipi"]);;
            if (table.ContainsKey("OnayNum"))
                OnayNum = ModelCommon.GetValue(rs, table["OnayNum"]);;
            // Filled whenever table holds a Sira entry, with no check for the column.
            if (table.ContainsKey("Sira"))
                Sira = ModelCommon.GetValue(rs, table["Sira"]);;
            if (table.ContainsKey("Kaynak"))
                Kaynak = ModelCommon.GetValue(rs, table["Kaynak"]);;
            if (table.ContainsKey("Entegrefkey"))
                Entegrefkey = ModelCommon.GetValue(rs, table["Entegrefkey"]);;
            if (table.ContainsKey("KrtSozMasInckeyNo"))
                KrtSozMasInckeyNo = ModelCommon.GetValue(rs, table["KrtSozMasInckeyNo"]);;
            if (table.ContainsKey("Taksit"))
                Taksit = ModelCommon.GetValue(rs, table["Taksit"]);;
            if (table.ContainsKey("Gecerli"))
                Gecerli = ModelCommon.GetValue(rs, table["Gecerli"]);;
            // Looked up in table under the property name, which differs from the column text in
            // its attribute.
            if (table.ContainsKey("ReferansKodu"))
                ReferansKodu = ModelCommon.GetValue(rs, table["ReferansKodu"]);;
            // Guarded read of the bank-side date.
            try{
            if (table.ContainsKey("BankaEfektifTarih"))
                BankaEfektifTarih = ModelCommon.GetValue(rs, table["BankaEfektifTarih"]);;
            }
            catch{
                BankaEfektifTarih = null;
            }
            if (table.ContainsKey("BankaYevmiyeAciklama"))
                BankaYevmiyeAciklama = ModelCommon.GetValue(rs, table["BankaYevmiyeAciklama"]);;
            if (table.ContainsKey("BankaAciklama"))
                BankaAciklama = ModelCommon.GetValue(rs, table["BankaAciklama"]);;
            if (table.ContainsKey("CariHareketAciklama"))
                CariHareketAciklama = ModelCommon.GetValue(rs, table["CariHareketAciklama"]);;
            // Last guarded date read in this loader.
            try{
            if (table.ContainsKey("CariEfektifTarih"))
                CariEfektifTarih = ModelCommon.GetValue(rs, table["CariEfektifTarih"]);;
            }
            catch{
                CariEfektifTarih = null;
            }
            // Assigned into Int16?, through whatever conversion GetValue returns.
            if (table.ContainsKey("DovizTipi"))
                DovizTipi = ModelCommon.GetValue(rs, table["DovizTipi"]);;
            if (table.ContainsKey("BFormCariKodu"))
                BFormCariKodu = ModelCommon.GetValue(rs, table["BFormCariKodu"]);;
            if (table.ContainsKey("Rapor_Kodu2"))
                Rapor_Kodu2 = ModelCommon.GetValue(rs, table["Rapor_Kodu2"]);;
            if (table.ContainsKey("KdvKalemAdedi"))
                KdvKalemAdedi = ModelCommon.GetValue(rs, table["KdvKalemAdedi"]);;
            // Final field. After this call, properties with no table entry keep their earlier
            // values, and KdvKalems is never touched.
            if (table.ContainsKey("BelgeTuru"))
                BelgeTuru = ModelCommon.GetValue(rs, table["BelgeTuru"]);;
        }
        #endregion
        #endregion
    }
}
