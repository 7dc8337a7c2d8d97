/*
 * Maps one production-flow record between a JSON-serializable model and three other shapes: the
 * NetOpenX50.UAK COM object, a NetOpenX50.NetRS recordset and a System.Data.DataRow. The three
 * ToJson overloads fill this object's nullable properties from one of those sources. ToCom and
 * ToComUpdated push the set properties back onto a UAK passed by ref and leave unset ones
 * untouched. The recordset and row readers share the static table, a map from property name to
 * column attribute that is built lazily on the first call and then reused by every instance.
 * Failing date reads, and failing unit-of-measure conversions from the COM object, become null
 * instead of stopping the copy, but every other cast can throw to the caller.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Interface;






namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>Üretim Akışı 	TBLUAKMAS</summary>
    [JXCLassAttribute("TBLUAKMAS", "IncKeyNo")]
    public class ProductionFlow : IModel
    {
        /// <summary>
        /// Map from property name to its column attribute. It is static, so whichever recordset or
        /// row reader runs first builds it, and every ProductionFlow instance then shares it. The
        /// UAK-based methods never touch it.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;
      
        /// <summary>
        /// No mapping method here sets Meta. As with every property below, NullValueHandling.Ignore
        /// leaves it out of serialized JSON while it is null, and a JSON null for it is skipped on
        /// deserialization.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
  

       
        /// <summary>İş Emri No 	[ISEMRINO]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ISEMRINO")] public string IsEmriNo { get; set; }

        /// <summary>Oluşturma Numarası 	[CONFSIRANO]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CONFSIRANO")] public string CONFSIRANO { get; set; }

        /// <summary>Kayıt Anahtar Numarası 	[INCKEYNO]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("INCKEYNO")] public int? IncKeyNo { get; set; }

        /// <summary>Stok Kodu 	[STOKKODU]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("STOKKODU")] public string StokKodu { get; set; }

        /// <summary>Operasyon Kodu 	[OPKODU]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("OPKODU")] public string OpKodu { get; set; }

        /// <summary>Operasyon Sıra No 	[OPSIRANO]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("OPSIRANO")] public string OPSIRANO { get; set; }

        /// <summary>İstasyon Kodu 	[ISTASYONKODU]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ISTASYONKODU")] public string IstasyonKodu { get; set; }

        /// <summary>Eşzamanlı Operasyon 	[SIMULTANEOPR]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("SIMULTANEOPR")] public double? SIMULTANEOPR { get; set; }

        /// <summary> 	[MRPMAKINENO]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("MRPMAKINENO")] public int? MRPMAKINENO { get; set; }

        /// <summary> 	[MRPISCINO]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("MRPISCINO")] public int? MRPISCINO { get; set; }

        /// <summary>Üretimin Başladığı Tarih 	[BASLANGICTARIH]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("BASLANGICTARIH")] public DateTime? BASLANGICTARIH { get; set; }

        /// <summary>Başlangıç Vardiyası 	[BASLANGICVARDIYA]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("BASLANGICVARDIYA")] public int? BASLANGICVARDIYA { get; set; }

        /// <summary>Süre 	[SURE]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("SURE")] public double? SURE { get; set; }

        /// <summary>Süre Tipi 	[SURETIPI]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("SURETIPI")] public int? SURETIPI { get; set; }

        /// <summary>Üretimin Bittiği Tarih 	[BITISTARIHSAAT]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("BITISTARIHSAAT")] public DateTime? BITISTARIHSAAT { get; set; }

        /// <summary>Aktivite Kodu 	[AKTIVITEKODU]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("AKTIVITEKODU")] public string AKTIVITEKODU { get; set; }

        /// <summary>Arıza Kodu 	[ARIZAKODU]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ARIZAKODU")] public string ARIZAKODU { get; set; }

        /// <summary>İşlendi Bilgisi 	[ISLENDI]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ISLENDI")] public bool? ISLENDI { get; set; }

        /// <summary>Üretilen Miktar 	[URETILENMIKTAR]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("URETILENMIKTAR")] public double? URETILENMIKTAR { get; set; }

        /// <summary>Fire Miktarı 	[FIREMIKTAR]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("FIREMIKTAR")] public double? FIREMIKTAR { get; set; }

        /// <summary>Proje Kodu 	[PROJEKODU]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("PROJEKODU")] public string ProjeKodu { get; set; }

        /// <summary>Revizyon Numarası 	[REVNO]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("REVNO")] public string RevNo { get; set; }

        /// <summary>Seri/Lot No 	[SERILOTNO]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("SERILOTNO")] public string SERILOTNO { get; set; }

        /// <summary> 	[USKDEPOKODU]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("USKDEPOKODU")] public int? USKDEPOKODU { get; set; }

        /// <summary> 	[ACIK1]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ACIK1")] public string ACIK1 { get; set; }

        /// <summary> 	[ACIK2]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ACIK2")] public string ACIK2 { get; set; }

        /// <summary> 	[ACIK3]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ACIK3")] public string ACIK3 { get; set; }

        /// <summary> 	[ACIK4]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ACIK4")] public string ACIK4 { get; set; }

        /// <summary> 	[STOKURS_INCKEYNO]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("STOKURS_INCKEYNO")] public string STOKURS_INCKEYNO { get; set; }

        /// <summary> 	[YAPKOD]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("YAPKOD")] public string YapKod { get; set; }

        /// <summary> 	[OPR_KAYNAK_VIEW]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("OPR_KAYNAK_VIEW")] public string OPR_KAYNAK_VIEW { get; set; }

        /// <summary> 	[BASLADI_BITMEDI]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("BASLADI_BITMEDI")] public bool? BASLADI_BITMEDI { get; set; }

        /// <summary> 	[SUBISEMRI_NO]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("SUBISEMRI_NO")] public string SUBISEMRI_NO { get; set; }

        /// <summary>Kaynak Count 	[UAKKaynakListCount]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("UAKKaynakListCount")] public int? UAKKaynakListCount { get; set; }

        /// <summary>Miktar Üretim  	[OLCUBRMIKTAR]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("OLCUBRMIKTAR")] public JTOlcuBr? OLCUBRMIKTAR { get; set; }

        /// <summary>Miktar fire  	[OLCUBRFIRE]</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("OLCUBRFIRE")] public JTOlcuBr? OLCUBRFIRE { get; set; }

        /// <summary>
        /// No method in this class fills, reads or writes this list, so it appears in JSON only if
        /// something else assigns it. UAKKaynakListCount is copied separately, so the count can be
        /// present while this list is null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProductionFlowResource> UAKKaynakLists { get; set; }

        /// <summary>
        /// Copies the COM object's fields into this model one by one and leaves Meta and
        /// UAKKaynakLists as they were. IsEmriNo, IncKeyNo, StokKodu, BASLANGICVARDIYA, SURE,
        /// OPR_KAYNAK_VIEW and UAKKaynakListCount are read here, but neither ToCom nor ToComUpdated
        /// writes them back.
        /// </summary>
        public void ToJson(NetOpenX50.UAK dal)
        {
            // Each assignment overwrites the model's current value unconditionally, unlike the
            // set-only writes in ToCom.
            this.IsEmriNo = dal.IsEmriNo;
            this.CONFSIRANO = dal.CONFSIRANO;
            this.IncKeyNo = dal.IncKeyNo;
            this.StokKodu = dal.StokKodu;
            this.OpKodu = dal.OpKodu;
            this.OPSIRANO = dal.OPSIRANO;
            this.IstasyonKodu = dal.IstasyonKodu;
            this.SIMULTANEOPR = dal.SIMULTANEOPR;
            this.MRPMAKINENO = dal.MRPMAKINENO;
            this.MRPISCINO = dal.MRPISCINO;
            // The start-date read is wrapped so that an exception thrown while reading it from the
            // COM object leaves the property null and the copy continues with the remaining
            // fields.
            try {
            this.BASLANGICTARIH = dal.BASLANGICTARIH;
            } catch {
            this.BASLANGICTARIH = null;
            }
            this.BASLANGICVARDIYA = dal.BASLANGICVARDIYA;
            this.SURE = dal.SURE;
            this.SURETIPI = dal.SURETIPI;
            // Same guard for the end date: a read that throws becomes null.
            try {
            this.BITISTARIHSAAT = dal.BITISTARIHSAAT;
            } catch {
            this.BITISTARIHSAAT = null;
            }
            this.AKTIVITEKODU = dal.AKTIVITEKODU;
            this.ARIZAKODU = dal.ARIZAKODU;
            this.ISLENDI = dal.ISLENDI;
            this.URETILENMIKTAR = dal.URETILENMIKTAR;
            this.FIREMIKTAR = dal.FIREMIKTAR;
            this.ProjeKodu = dal.ProjeKodu;
            this.RevNo = dal.RevNo;
            this.SERILOTNO = dal.SERILOTNO;
            this.USKDEPOKODU = dal.USKDEPOKODU;
            this.ACIK1 = dal.ACIK1;
            this.ACIK2 = dal.ACIK2;
            this.ACIK3 = dal.ACIK3;
            this.ACIK4 = dal.ACIK4;
            this.STOKURS_INCKEYNO = dal.STOKURS_INCKEYNO;
            this.YapKod = dal.YapKod;
            this.OPR_KAYNAK_VIEW = dal.OPR_KAYNAK_VIEW;
            this.BASLADI_BITMEDI = dal.BASLADI_BITMEDI;
            this.SUBISEMRI_NO = dal.SUBISEMRI_NO;
            this.UAKKaynakListCount = dal.UAKKaynakListCount;
            // ToJEnum converts the COM enum, and the result is boxed and unboxed into JTOlcuBr?.
            // If either the conversion or the cast throws, OLCUBRMIKTAR is left null and the
            // method still completes.
            try {
            this.OLCUBRMIKTAR = (JTOlcuBr?)(object)EnumExtensions.ToJEnum(dal.OLCUBRMIKTAR);
            } catch {
            this.OLCUBRMIKTAR = null;
            }
            // Same conversion and null fallback for OLCUBRFIRE.
            try {
            this.OLCUBRFIRE = (JTOlcuBr?)(object)EnumExtensions.ToJEnum(dal.OLCUBRFIRE);
            } catch {
            this.OLCUBRFIRE = null;
            }
        }

        /// <summary>
        /// Pushes this model's values onto the caller's UAK, but only for fields that are set:
        /// strings when isAssigned reports them, nullables when they are not null. Unset fields
        /// keep dal's existing value, so a partial JSON body changes only the fields it carries.
        /// IsEmriNo, IncKeyNo, StokKodu, BASLANGICVARDIYA, SURE, OPR_KAYNAK_VIEW and
        /// UAKKaynakListCount are never written.
        /// </summary>
        public void ToCom(ref NetOpenX50.UAK dal)
        {    
              // isAssigned is called as an extension on the string itself, so it runs even when
              // CONFSIRANO is null.
              if(CONFSIRANO.isAssigned())  dal.CONFSIRANO = CONFSIRANO; 
              if(OpKodu.isAssigned())  dal.OpKodu = OpKodu; 
              if(OPSIRANO.isAssigned())  dal.OPSIRANO = OPSIRANO; 
              if(IstasyonKodu.isAssigned())  dal.IstasyonKodu = IstasyonKodu; 
              // The ?? 0 only unwraps the nullable; because of the null check before it, the
              // fallback is never what gets written. Example: SIMULTANEOPR = 2.5 writes 2.5, and
              // SIMULTANEOPR = null writes nothing.
              if(SIMULTANEOPR!=null)  dal.SIMULTANEOPR = SIMULTANEOPR??0; 
              if(MRPMAKINENO!=null)  dal.MRPMAKINENO = MRPMAKINENO??0; 
              if(MRPISCINO!=null)  dal.MRPISCINO = MRPISCINO??0; 
              // If the COM setter throws, the catch changes this model's own BASLANGICTARIH to
              // DateTime.MinValue and dal keeps whatever date it held. No exception leaves this
              // line.
              if(BASLANGICTARIH!=null) { try{dal.BASLANGICTARIH = BASLANGICTARIH??DateTime.MinValue; }catch{ BASLANGICTARIH = DateTime.MinValue;} } 
              if(SURETIPI!=null)  dal.SURETIPI = SURETIPI??0; 
              if(BITISTARIHSAAT!=null) { try{dal.BITISTARIHSAAT = BITISTARIHSAAT??DateTime.MinValue; }catch{ BITISTARIHSAAT = DateTime.MinValue;} } 
              if(AKTIVITEKODU.isAssigned())  dal.AKTIVITEKODU = AKTIVITEKODU; 
              if(ARIZAKODU.isAssigned())  dal.ARIZAKODU = ARIZAKODU; 
              // Booleans follow the same rule: false is written when ISLENDI is false, and nothing
              // is written when it is null.
              if(ISLENDI!=null)  dal.ISLENDI = ISLENDI??false; 
              if(URETILENMIKTAR!=null)  dal.URETILENMIKTAR = URETILENMIKTAR??0; 
              if(FIREMIKTAR!=null)  dal.FIREMIKTAR = FIREMIKTAR??0; 
              if(ProjeKodu.isAssigned())  dal.ProjeKodu = ProjeKodu; 
              if(RevNo.isAssigned())  dal.RevNo = RevNo; 
              if(SERILOTNO.isAssigned())  dal.SERILOTNO = SERILOTNO; 
              if(USKDEPOKODU!=null)  dal.USKDEPOKODU = USKDEPOKODU??0; 
              if(ACIK1.isAssigned())  dal.ACIK1 = ACIK1; 
              if(ACIK2.isAssigned())  dal.ACIK2 = ACIK2; 
              if(ACIK3.isAssigned())  dal.ACIK3 = ACIK3; 
              if(ACIK4.isAssigned())  dal.ACIK4 = ACIK4; 
              if(STOKURS_INCKEYNO.isAssigned())  dal.STOKURS_INCKEYNO = STOKURS_INCKEYNO; 
              if(YapKod.isAssigned())  dal.YapKod = YapKod; 
              if(BASLADI_BITMEDI!=null)  dal.BASLADI_BITMEDI = BASLADI_BITMEDI??false; 
              if(SUBISEMRI_NO.isAssigned())  dal.SUBISEMRI_NO = SUBISEMRI_NO; 
              // The model enum is mapped with ToJEnum and cast through object to the COM TOlcuBr.
              // This is not in a try block, so a failed conversion or cast throws to the caller
              // after the earlier fields have already been written to dal.
              if(OLCUBRMIKTAR!=null)  dal.OLCUBRMIKTAR = (NetOpenX50.TOlcuBr)(object)EnumExtensions.ToJEnum(OLCUBRMIKTAR.Value); 
              if(OLCUBRFIRE!=null)  dal.OLCUBRFIRE = (NetOpenX50.TOlcuBr)(object)EnumExtensions.ToJEnum(OLCUBRFIRE.Value); 
        }

        /// <summary>
        /// Uses the same field set and null rules as ToCom, but writes each field only when the
        /// model's value differs from what dal already holds, so matching values are not set again.
        /// Example: OpKodu "A" against dal.OpKodu "A" skips the write, while "B" against "A" writes
        /// "B".
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.UAK dal)
        {    
            // String != in C# compares contents, so an equal but separate string on dal counts as
            // unchanged.
            if(CONFSIRANO.isAssigned()  && CONFSIRANO!=dal.CONFSIRANO )  dal.CONFSIRANO = CONFSIRANO; 
            if(OpKodu.isAssigned()  && OpKodu!=dal.OpKodu )  dal.OpKodu = OpKodu; 
            if(OPSIRANO.isAssigned()  && OPSIRANO!=dal.OPSIRANO )  dal.OPSIRANO = OPSIRANO; 
            if(IstasyonKodu.isAssigned()  && IstasyonKodu!=dal.IstasyonKodu )  dal.IstasyonKodu = IstasyonKodu; 
            // SIMULTANEOPR is known to be non-null inside the braces, so this is an exact numeric
            // comparison. A value of 1.0 against 0.9999999 still counts as different and is
            // written.
            if(SIMULTANEOPR!=null){  if(SIMULTANEOPR!=dal.SIMULTANEOPR )  dal.SIMULTANEOPR = SIMULTANEOPR??0;} 
            if(MRPMAKINENO!=null){  if(MRPMAKINENO!=dal.MRPMAKINENO )  dal.MRPMAKINENO = MRPMAKINENO??0;} 
            if(MRPISCINO!=null){  if(MRPISCINO!=dal.MRPISCINO )  dal.MRPISCINO = MRPISCINO??0;} 
            // Both the comparison and the write sit inside the try. If either throws, this model's
            // BASLANGICTARIH becomes DateTime.MinValue and dal is left as it was.
            if(BASLANGICTARIH!=null) { try{if(BASLANGICTARIH!=dal.BASLANGICTARIH )  dal.BASLANGICTARIH = BASLANGICTARIH??DateTime.MinValue; }catch{ BASLANGICTARIH = DateTime.MinValue;} } 
            if(SURETIPI!=null){  if(SURETIPI!=dal.SURETIPI )  dal.SURETIPI = SURETIPI??0;} 
            if(BITISTARIHSAAT!=null) { try{if(BITISTARIHSAAT!=dal.BITISTARIHSAAT )  dal.BITISTARIHSAAT = BITISTARIHSAAT??DateTime.MinValue; }catch{ BITISTARIHSAAT = DateTime.MinValue;} } 
            if(AKTIVITEKODU.isAssigned()  && AKTIVITEKODU!=dal.AKTIVITEKODU )  dal.AKTIVITEKODU = AKTIVITEKODU; 
            if(ARIZAKODU.isAssigned()  && ARIZAKODU!=dal.ARIZAKODU )  dal.ARIZAKODU = ARIZAKODU; 
            if(ISLENDI!=null){  if(ISLENDI!=dal.ISLENDI )  dal.ISLENDI = ISLENDI??false;} 
            if(URETILENMIKTAR!=null){  if(URETILENMIKTAR!=dal.URETILENMIKTAR )  dal.URETILENMIKTAR = URETILENMIKTAR??0;} 
            if(FIREMIKTAR!=null){  if(FIREMIKTAR!=dal.FIREMIKTAR )  dal.FIREMIKTAR = FIREMIKTAR??0;} 
            if(ProjeKodu.isAssigned()  && ProjeKodu!=dal.ProjeKodu )  dal.ProjeKodu = ProjeKodu; 
            if(RevNo.isAssigned()  && RevNo!=dal.RevNo )  dal.RevNo = RevNo; 
            if(SERILOTNO.isAssigned()  && SERILOTNO!=dal.SERILOTNO )  dal.SERILOTNO = SERILOTNO; 
            if(USKDEPOKODU!=null){  if(USKDEPOKODU!=dal.USKDEPOKODU )  dal.USKDEPOKODU = USKDEPOKODU??0;} 
            if(ACIK1.isAssigned()  && ACIK1!=dal.ACIK1 )  dal.ACIK1 = ACIK1; 
            if(ACIK2.isAssigned()  && ACIK2!=dal.ACIK2 )  dal.ACIK2 = ACIK2; 
            if(ACIK3.isAssigned()  && ACIK3!=dal.ACIK3 )  dal.ACIK3 = ACIK3; 
            if(ACIK4.isAssigned()  && ACIK4!=dal.ACIK4 )  dal.ACIK4 = ACIK4; 
            if(STOKURS_INCKEYNO.isAssigned()  && STOKURS_INCKEYNO!=dal.STOKURS_INCKEYNO )  dal.STOKURS_INCKEYNO = STOKURS_INCKEYNO; 
            if(YapKod.isAssigned()  && YapKod!=dal.YapKod )  dal.YapKod = YapKod; 
            if(BASLADI_BITMEDI!=null){  if(BASLADI_BITMEDI!=dal.BASLADI_BITMEDI )  dal.BASLADI_BITMEDI = BASLADI_BITMEDI??false;} 
            if(SUBISEMRI_NO.isAssigned()  && SUBISEMRI_NO!=dal.SUBISEMRI_NO )  dal.SUBISEMRI_NO = SUBISEMRI_NO; 
            // The conversion runs twice on the same OLCUBRMIKTAR value, once for the comparison
            // and once for the write. An exception from either is not caught.
            if(OLCUBRMIKTAR!=null){  if((NetOpenX50.TOlcuBr)(object)EnumExtensions.ToJEnum(OLCUBRMIKTAR.Value)!=dal.OLCUBRMIKTAR )  dal.OLCUBRMIKTAR = (NetOpenX50.TOlcuBr)(object)EnumExtensions.ToJEnum(OLCUBRMIKTAR.Value);} 
            if(OLCUBRFIRE!=null){  if((NetOpenX50.TOlcuBr)(object)EnumExtensions.ToJEnum(OLCUBRFIRE.Value)!=dal.OLCUBRFIRE )  dal.OLCUBRFIRE = (NetOpenX50.TOlcuBr)(object)EnumExtensions.ToJEnum(OLCUBRFIRE.Value);} 
        }

        /// <summary>
        /// Reads the current record of a recordset into this model. A property is set only if its
        /// mapped column exists in the recordset, so a query that selects fewer columns leaves the
        /// other properties untouched instead of nulling them.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            // Holds the attribute of the property being read. It is reassigned for each property
            // and is null when table has no entry for that name, which the isAssigned check below
            // then skips.
            JXCLassPropertyAttribute pr=null;
            // ht serves only as a set of the column names present in rs, and it is looked up with
            // each attribute's ColumnName.
            Hashtable ht = ModelCommon.ColumnNames(rs);
            // Builds the shared map on first use; later calls from any instance, through either
            // reader, reuse the same dictionary.
            if (UtiliyExtentions.isNotAssigned(table)) table =ModelCommon.GetClassAllProperty(this.GetType());
            // The lookup strings match the C# property names, not the column names in the
            // attributes. If a key string and the map disagree, that property is skipped without
            // any error.
            pr = table.ContainsKey("IsEmriNo")? table["IsEmriNo"]:null;
            // GetValue's object result is cast directly to the property type. A value of another
            // runtime type throws InvalidCastException, which is not caught here, so properties
            // read before it stay set and the rest stay unchanged.
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.IsEmriNo = (string)ModelCommon.GetValue(rs, pr); 
            pr = table.ContainsKey("CONFSIRANO")? table["CONFSIRANO"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.CONFSIRANO = (string)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("IncKeyNo")? table["IncKeyNo"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.IncKeyNo = (int?)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("StokKodu")? table["StokKodu"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.StokKodu = (string)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("OpKodu")? table["OpKodu"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.OpKodu = (string)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("OPSIRANO")? table["OPSIRANO"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.OPSIRANO = (string)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("IstasyonKodu")? table["IstasyonKodu"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.IstasyonKodu = (string)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("SIMULTANEOPR")? table["SIMULTANEOPR"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.SIMULTANEOPR = (double?)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("MRPMAKINENO")? table["MRPMAKINENO"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.MRPMAKINENO = (int?)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("MRPISCINO")? table["MRPISCINO"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.MRPISCINO = (int?)ModelCommon.GetValue(rs, pr);
            // Only the two date reads are guarded. Any exception in the lookup, in GetValue or in
            // the cast sets BASLANGICTARIH to null, even when the column exists.
            try {
            pr = table.ContainsKey("BASLANGICTARIH")? table["BASLANGICTARIH"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.BASLANGICTARIH = (DateTime?)ModelCommon.GetValue(rs, pr);
            } catch {
            this.BASLANGICTARIH = null;
            }
            pr = table.ContainsKey("BASLANGICVARDIYA")? table["BASLANGICVARDIYA"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.BASLANGICVARDIYA = (int?)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("SURE")? table["SURE"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.SURE = (double?)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("SURETIPI")? table["SURETIPI"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.SURETIPI = (int?)ModelCommon.GetValue(rs, pr);
            try {
            pr = table.ContainsKey("BITISTARIHSAAT")? table["BITISTARIHSAAT"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.BITISTARIHSAAT = (DateTime?)ModelCommon.GetValue(rs, pr);
            } catch {
            this.BITISTARIHSAAT = null;
            }
            pr = table.ContainsKey("AKTIVITEKODU")? table["AKTIVITEKODU"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.AKTIVITEKODU = (string)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("ARIZAKODU")? table["ARIZAKODU"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.ARIZAKODU = (string)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("ISLENDI")? table["ISLENDI"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.ISLENDI = (bool?)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("URETILENMIKTAR")? table["URETILENMIKTAR"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.URETILENMIKTAR = (double?)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("FIREMIKTAR")? table["FIREMIKTAR"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.FIREMIKTAR = (double?)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("ProjeKodu")? table["ProjeKodu"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.ProjeKodu = (string)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("RevNo")? table["RevNo"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.RevNo = (string)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("SERILOTNO")? table["SERILOTNO"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.SERILOTNO = (string)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("USKDEPOKODU")? table["USKDEPOKODU"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.USKDEPOKODU = (int?)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("ACIK1")? table["ACIK1"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.ACIK1 = (string)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("ACIK2")? table["ACIK2"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.ACIK2 = (string)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("ACIK3")? table["ACIK3"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.ACIK3 = (string)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("ACIK4")? table["ACIK4"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.ACIK4 = (string)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("STOKURS_INCKEYNO")? table["STOKURS_INCKEYNO"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.STOKURS_INCKEYNO = (string)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("YapKod")? table["YapKod"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.YapKod = (string)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("OPR_KAYNAK_VIEW")? table["OPR_KAYNAK_VIEW"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.OPR_KAYNAK_VIEW = (string)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("BASLADI_BITMEDI")? table["BASLADI_BITMEDI"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.BASLADI_BITMEDI = (bool?)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("SUBISEMRI_NO")? table["SUBISEMRI_NO"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.SUBISEMRI_NO = (string)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("UAKKaynakListCount")? table["UAKKaynakListCount"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.UAKKaynakListCount = (int?)ModelCommon.GetValue(rs, pr);
            pr = table.ContainsKey("OLCUBRMIKTAR")? table["OLCUBRMIKTAR"]:null;
            // The raw value goes through the ToJEnum extension before the cast to JTOlcuBr?.
            // Unlike the UAK overload, this read has no guard.
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.OLCUBRMIKTAR = (JTOlcuBr?)ModelCommon.GetValue(rs, pr).ToJEnum();
            pr = table.ContainsKey("OLCUBRFIRE")? table["OLCUBRFIRE"]:null;
            if (pr.isAssigned() && ht.ContainsKey(pr.ColumnName)) this.OLCUBRFIRE = (JTOlcuBr?)ModelCommon.GetValue(rs, pr).ToJEnum();
        }

        /// <summary>
        /// Reads a DataRow into this model through the same shared map, but without checking which
        /// columns the row has. Every property in the map is assigned from GetValue, so how an
        /// absent column or DBNull is handled depends on ModelCommon.GetValue.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {
            // Same lazy build as in the recordset reader; whichever of the two readers runs first
            // fills table for both.
            if (UtiliyExtentions.isNotAssigned(table)) table =ModelCommon.GetClassAllProperty(this.GetType());	
            if (table.ContainsKey("IsEmriNo")) this.IsEmriNo = (string)ModelCommon.GetValue(rs, table["IsEmriNo"]); 
            if (table.ContainsKey("CONFSIRANO")) this.CONFSIRANO = (string)ModelCommon.GetValue(rs, table["CONFSIRANO"]);
            if (table.ContainsKey("IncKeyNo")) this.IncKeyNo = (int?)ModelCommon.GetValue(rs, table["IncKeyNo"]);
            if (table.ContainsKey("StokKodu")) this.StokKodu = (string)ModelCommon.GetValue(rs, table["StokKodu"]);
            if (table.ContainsKey("OpKodu")) this.OpKodu = (string)ModelCommon.GetValue(rs, table["OpKodu"]);
            if (table.ContainsKey("OPSIRANO")) this.OPSIRANO = (string)ModelCommon.GetValue(rs, table["OPSIRANO"]);
            if (table.ContainsKey("IstasyonKodu")) this.IstasyonKodu = (string)ModelCommon.GetValue(rs, table["IstasyonKodu"]);
            if (table.ContainsKey("SIMULTANEOPR")) this.SIMULTANEOPR = (double?)ModelCommon.GetValue(rs, table["SIMULTANEOPR"]);
            if (table.ContainsKey("MRPMAKINENO")) this.MRPMAKINENO = (int?)ModelCommon.GetValue(rs, table["MRPMAKINENO"]);
            if (table.ContainsKey("MRPISCINO")) this.MRPISCINO = (int?)ModelCommon.GetValue(rs, table["MRPISCINO"]);
            // As in the other readers, a failing date read becomes null instead of stopping the
            // copy.
            try {
            if (table.ContainsKey("BASLANGICTARIH")) this.BASLANGICTARIH = (DateTime?)ModelCommon.GetValue(rs, table["BASLANGICTARIH"]);
            } catch {
            this.BASLANGICTARIH = null;
            }
            if (table.ContainsKey("BASLANGICVARDIYA")) this.BASLANGICVARDIYA = (int?)ModelCommon.GetValue(rs, table["BASLANGICVARDIYA"]);
            if (table.ContainsKey("SURE")) this.SURE = (double?)ModelCommon.GetValue(rs, table["SURE"]);
            if (table.ContainsKey("SURETIPI")) this.SURETIPI = (int?)ModelCommon.GetValue(rs, table["SURETIPI"]);
            try {
            if (table.ContainsKey("BITISTARIHSAAT")) this.BITISTARIHSAAT = (DateTime?)ModelCommon.GetValue(rs, table["BITISTARIHSAAT"]);
            } catch {
            this.BITISTARIHSAAT = null;
            }
            if (table.ContainsKey("AKTIVITEKODU")) this.AKTIVITEKODU = (string)ModelCommon.GetValue(rs, table["AKTIVITEKODU"]);
            if (table.ContainsKey("ARIZAKODU")) this.ARIZAKODU = (string)ModelCommon.GetValue(rs, table["ARIZAKODU"]);
            if (table.ContainsKey("ISLENDI")) this.ISLENDI = (bool?)ModelCommon.GetValue(rs, table["ISLENDI"]);
            if (table.ContainsKey("URETILENMIKTAR")) this.URETILENMIKTAR = (double?)ModelCommon.GetValue(rs, table["URETILENMIKTAR"]);
            if (table.ContainsKey("FIREMIKTAR")) this.FIREMIKTAR = (double?)ModelCommon.GetValue(rs, table["FIREMIKTAR"]);
            if (table.ContainsKey("ProjeKodu")) this.ProjeKodu = (string)ModelCommon.GetValue(rs, table["ProjeKodu"]);
            if (table.ContainsKey("RevNo")) this.RevNo = (string)ModelCommon.GetValue(rs, table["RevNo"]);
            if (table.ContainsKey("SERILOTNO")) this.SERILOTNO = (string)ModelCommon.GetValue(rs, table["SERILOTNO"]);
            if (table.ContainsKey("USKDEPOKODU")) this.USKDEPOKODU = (int?)ModelCommon.GetValue(rs, table["USKDEPOKODU"]);
            if (table.ContainsKey("ACIK1")) this.ACIK1 = (string)ModelCommon.GetValue(rs, table["ACIK1"]);
            if (table.ContainsKey("ACIK2")) this.ACIK2 = (string)ModelCommon.GetValue(rs, table["ACIK2"]);
            if (table.ContainsKey("ACIK3")) this.ACIK3 = (string)ModelCommon.GetValue(rs, table["ACIK3"]);
            if (table.ContainsKey("ACIK4")) this.ACIK4 = (string)ModelCommon.GetValue(rs, table["ACIK4"]);
            if (table.ContainsKey("STOKURS_INCKEYNO")) this.STOKURS_INCKEYNO = (string)ModelCommon.GetValue(rs, table["STOKURS_INCKEYNO"]);
            if (table.ContainsKey("YapKod")) this.YapKod = (string)ModelCommon.GetValue(rs, table["YapKod"]);
            if (table.ContainsKey("OPR_KAYNAK_VIEW")) this.OPR_KAYNAK_VIEW = (string)ModelCommon.GetValue(rs, table["OPR_KAYNAK_VIEW"]);
            if (table.ContainsKey("BASLADI_BITMEDI")) this.BASLADI_BITMEDI = (bool?)ModelCommon.GetValue(rs, table["BASLADI_BITMEDI"]);
            if (table.ContainsKey("SUBISEMRI_NO")) this.SUBISEMRI_NO = (string)ModelCommon.GetValue(rs, table["SUBISEMRI_NO"]);
            if (table.ContainsKey("UAKKaynakListCount")) this.UAKKaynakListCount = (int?)ModelCommon.GetValue(rs, table["UAKKaynakListCount"]);
            // Unit-of-measure values are cast to string here and mapped by
            // ModelExtentions.JTOlcuBrValue, a different route from the ToJEnum path used for
            // recordsets and the COM object. A non-string value makes the (string) cast throw, and
            // nothing here catches it.
            if (table.ContainsKey("OLCUBRMIKTAR")) this.OLCUBRMIKTAR = ModelExtentions.JTOlcuBrValue((string)ModelCommon.GetValue(rs, table["OLCUBRMIKTAR"]));
            if (table.ContainsKey("OLCUBRFIRE")) this.OLCUBRFIRE = ModelExtentions.JTOlcuBrValue((string)ModelCommon.GetValue(rs, table["OLCUBRFIRE"]));
        }
    }
}
