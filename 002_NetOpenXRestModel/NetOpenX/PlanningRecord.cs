/*
 * Describes one row of the TBLCARISTOK table as a flat object that Newtonsoft.Json reads and
 * writes, with one auto-property per column tagged by JXCLassProperty. The class-level JXCLass
 * attribute pairs the table name with a comma-separated list of five columns: STOK_KODU, CARI_KOD,
 * YAPKOD, BASTAR and SUBE_KODU. Each of those five has a matching property below. Every column
 * property uses NullValueHandling.Ignore, so a partly filled record serializes only the fields
 * that were set. A few non-column members carry JSON-only or process-only context. The static
 * table field is shared by all instances.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using System;
using System.Collections.Generic;
using System.Web;

namespace NetOpenX.Rest.Model.NetOpenX
{
    [JXCLass("TBLCARISTOK", "STOK_KODU,CARI_KOD,YAPKOD,BASTAR,SUBE_KODU")]
    public partial class PlanningRecord : IModel
    {

        /// <summary>
        /// Meta has no column tag, so it appears in JSON when set but is not tied to any
        /// TBLCARISTOK column.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// JsonIgnore keeps Handle out of JSON in both directions, so a value here never reaches
        /// the other side and an incoming payload cannot set it. The same holds for Name, Kernel,
        /// Sirket and UseLog below.
        /// </summary>
        [JsonIgnore]
        public Nullable<int> Handle { get; set; }

        [JsonIgnore]
        public string Name { get; set; }

        [JsonIgnore]
        public JKernel Kernel { get; set; }

        /// <summary>
        /// A nullable bool has three states on the wire: null omits the key, while false is written
        /// explicitly as false. A receiver can therefore tell "not given" apart from "off".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<bool> TransactSupport { get; set; }

        /// <summary>
        /// Sirket holds a Company object on the instance only; being JsonIgnore, it is neither
        /// serialized nor filled from a payload.
        /// </summary>
        [JsonIgnore]
        public Company Sirket { get; set; }

        /// <summary>
        /// bool? is the same type as Nullable&lt;bool&gt; above, and it follows the same
        /// omit-on-null rule. It has no column tag, so like Meta it is a JSON-only field.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        [JsonIgnore]
        public Nullable<bool> UseLog { get; set; }

        /// <summary>
        /// First of the five columns listed in the class attribute. The JSON key is the C# name
        /// "Stok_Kodu", while the column name is "STOK_KODU". The two differ only in case, and
        /// Newtonsoft's reader falls back to a case-insensitive name match.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("STOK_KODU")]
        public string Stok_Kodu { get; set; }

        /// <summary>
        /// Second listed column. Here the property name and the column name match exactly.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("CARI_KOD")]
        public string CARI_KOD { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("CARISTOK_KODU")]
        public string CARISTOK_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("CARISTOKISMI")]
        public string CARISTOKISMI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("OLCU_BR")]
        public string OLCU_BR { get; set; }

        /// <summary>
        /// For numeric columns, null and zero behave differently. Lot_Size = null leaves the key
        /// out of the JSON entirely, but Lot_Size = 0 writes "Lot_Size":0. A caller that wants to
        /// leave a value untouched must leave it null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("LOT_SIZE")]
        public double? Lot_Size { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("TEDARIK_SURESI")]
        public double? TEDARIK_SURESI { get; set; }

        /// <summary>
        /// MINSIPARISMIKTARI and MAXSIPARISMIKTARI further down are independent auto-properties
        /// with no checks. This class does not enforce any relation between them, such as min not
        /// exceeding max.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("MINSIPARISMIKTARI")]
        public double? MINSIPARISMIKTARI { get; set; }

        /// <summary>
        /// Kilit is typed as a string rather than a bool, so whatever text the caller sets is
        /// passed through as is.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KILIT")]
        public string Kilit { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("YUKLEME_PERIYOD_TIPI")]
        public string YUKLEME_PERIYOD_TIPI { get; set; }

        /// <summary>
        /// YUKLEME_GUNU, NAKLIYE_SURESI and the other int? columns serialize as JSON integers and
        /// are omitted when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("YUKLEME_GUNU")]
        public int? YUKLEME_GUNU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("NAKLIYE_SURESI")]
        public int? NAKLIYE_SURESI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KESINLESME_PERIYOD_TIPI")]
        public string KESINLESME_PERIYOD_TIPI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KESINLESME_SURESI")]
        public int? KESINLESME_SURESI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("HABER_PERIYOD_TIPI")]
        public string HABER_PERIYOD_TIPI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("PLAN_HAFTA_SAYISI")]
        public int? PLAN_HAFTA_SAYISI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("PLAN_AY_SAYISI")]
        public int? PLAN_AY_SAYISI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("DAGITIM_ORANI")]
        public double? DAGITIM_ORANI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SIPARIS_POLITIKA")]
        public string SIPARIS_POLITIKA { get; set; }

        /// <summary>
        /// Yedek1 and Yedek2 are plain string columns with no constraints in this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("YEDEK1")]
        public string Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("YEDEK2")]
        public string Yedek2 { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("FAZTESORAN")]
        public double? FAZTESORAN { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KAYITYAPANKUL")]
        public string KayitYapanKul { get; set; }
        
        /// <summary>
        /// KayitTarihi and DuzeltmeTarihi are DateTime? columns. They are left out when null, so an
        /// unset date never appears as a default date in the output.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KAYITTARIHI")]
        public DateTime? KayitTarihi { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("DUZELTMEYAPANKUL")]
        public string DuzeltmeYapanKul { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("DUZELTMETARIHI")]
        public DateTime? DuzeltmeTarihi { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SATISKDVORANI")]
        public double? SATISKDVORANI { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("ALISKDVORANI")]
        public double? ALISKDVORANI { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("FAZLAURORAN")]
        public double? FAZLAURORAN { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("ABCKODU")]
        public string ABCKODU { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("PERFORMANSKODU")]
        public string PERFORMANSKODU { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("AZAMI_STOK")]
        public double? Azami_Stok { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("ASGARI_STOK")]
        public double? Asgari_Stok { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KUL_MIK")]
        public double? Kul_Mik { get; set; }

        /// <summary>
        /// Third listed column. The JSON key is "YapKod", while the column is "YAPKOD".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("YAPKOD")]
        public string YapKod { get; set; }

        /// <summary>
        /// Fourth listed column and the only int among the five. Because the type is nullable,
        /// branch 0 is sent as "Sube_Kodu":0, while an unset branch is omitted.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SUBE_KODU")]
        public int? Sube_Kodu { get; set; }

        /// <summary>
        /// ISLETME_KODU is also int?, but it is not in the class attribute's column list.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("ISLETME_KODU")]
        public int? ISLETME_KODU { get; set; }
        
        /// <summary>
        /// Kull1N through Kull8N are eight nullable double columns. Each follows the same
        /// omit-on-null rule independently, so setting only Kull3N = 5 writes a single key,
        /// "Kull3N":5.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KULL1N")]
        public double? Kull1N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KULL2N")]
        public double? Kull2N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KULL3N")]
        public double? Kull3N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KULL4N")]
        public double? Kull4N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KULL5N")]
        public double? Kull5N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KULL6N")]
        public double? Kull6N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KULL7N")]
        public double? Kull7N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KULL8N")]
        public double? Kull8N { get; set; }

        /// <summary>
        /// Kull1S through Kull8S are the eight string counterparts of the numeric Kull fields. An
        /// empty string is not null, so it is still written out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KULL1S")]
        public string Kull1S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KULL2S")]
        public string Kull2S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KULL3S")]
        public string Kull3S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KULL4S")]
        public string Kull4S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KULL5S")]
        public string Kull5S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KULL6S")]
        public string Kull6S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KULL7S")]
        public string Kull7S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KULL8S")]
        public string Kull8S { get; set; }

        /// <summary>
        /// EXTRAINFO is a free-form string column with no length or format limit in this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("EXTRAINFO")]
        public string EXTRAINFO { get; set; }

        /// <summary>
        /// Fifth listed column. It is the only DateTime among the five, and like the other four it
        /// is dropped from JSON when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("BASTAR")]
        public DateTime? BASTAR { get; set; }
                
        /// <summary>
        /// Oncelik is a nullable int column; a null value is omitted rather than sent as 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("ONCELIK")]
        public int? Oncelik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SIPARISKARSILAMA")]
        public string SIPARISKARSILAMA { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SIPARISTAKIP")]
        public string SIPARISTAKIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("PLANLAMATIPI")]
        public string PlanlamaTipi { get; set; }

        /// <summary>
        /// MAXSIPARISMIKTARI pairs with MINSIPARISMIKTARI above; see the note there about unchecked
        /// ranges.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("MAXSIPARISMIKTARI")]
        public double? MAXSIPARISMIKTARI { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("ZAMANSKALASI")]
        public double? ZAMANSKALASI { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("TEDARIKCITERCIH")]
        public string TEDARIKCITERCIH { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("AUPSIPARISBAK")]
        public string AUPSIPARISBAK { get; set; }
        
        /// <summary>
        /// MALIYET is a double?. A JSON integer such as 12 reads into it as 12.0, and a fractional
        /// value such as 12.5 is kept.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("MALIYET")]
        public double? MALIYET { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KAPASITEPERYOTTIPI")]
        public string KAPASITEPERYOTTIPI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KAPASITE")]
        public double? KAPASITE { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("TEDARIK_MIKTARI")]
        public double? TEDARIK_MIKTARI { get; set; }

        /// <summary>
        /// FASON and FASON_ISEMRI further down are separate string columns, each set and omitted on
        /// its own.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("FASON")]
        public string FASON { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SAT_SIP_YONTEM")]
        public string SAT_SIP_YONTEM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("ISEMRI_YONTEM")]
        public string ISEMRI_YONTEM { get; set; }

        /// <summary>
        /// ORANLAMA_DONEMI is an int? column, unlike most of the surrounding planning fields, which
        /// are strings or doubles.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("ORANLAMA_DONEMI")]
        public int? ORANLAMA_DONEMI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("FASON_ISEMRI")]
        public string FASON_ISEMRI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KABULYUZDESI")]
        public double? KABULYUZDESI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("REZERV_BAK_TAKIP")]
        public string REZERV_BAK_TAKIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("ONEMSIZ_STOK")]
        public string ONEMSIZ_STOK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KESINLESEN_GUNCELLENMESIN")]
        public string KESINLESEN_GUNCELLENMESIN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SIPARIS_ONAYLI")]
        public string SIPARIS_ONAYLI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("REC_ISEM_OLUS")]
        public string REC_ISEM_OLUS { get; set; }

        /// <summary>
        /// URET_GIRIS_DEPO and URET_CIKIS_DEPO are separate int? columns, so either can be sent
        /// without the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("URET_GIRIS_DEPO")]
        public int? URET_GIRIS_DEPO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("URET_CIKIS_DEPO")]
        public int? URET_CIKIS_DEPO { get; set; }

        /// <summary>
        /// URETIM_TRANSFER_SURESI is a double?, so fractional durations are accepted, whereas
        /// NAKLIYE_SURESI and KESINLESME_SURESI are int?.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("URETIM_TRANSFER_SURESI")]
        public double? URETIM_TRANSFER_SURESI { get; set; }

        /// <summary>
        /// Being static, this single dictionary is shared by every PlanningRecord instance. It maps
        /// string keys to JXCLassPropertyAttribute values, so any entry added through one record is
        /// seen by all.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

    }
}
