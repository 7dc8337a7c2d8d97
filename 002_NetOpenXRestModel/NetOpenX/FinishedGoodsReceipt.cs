/*
 * Holds one record as nullable properties, serializes it to JSON with null values left out, and
 * moves its values between that JSON shape and three sources: the NetOpenX50.Uretim COM object, a
 * NetRS record set and a DataRow. The three ToJson overloads fill the model. ToCom writes back to
 * an Uretim object every value the model has, and ToComUpdated writes only the values that differ
 * from what the object already holds. In both write methods a null or unassigned property leaves
 * the object's field alone, so a partial JSON body touches only the fields it names. The two
 * record-set overloads share a static map from property name to attribute, built by reflection on
 * first use and reused by every instance. Each of the six date properties is read and written
 * inside try/catch, so a failing date yields null or DateTime.MinValue and the rest of the copy
 * still runs.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Extention;

#region

#endregion

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Pairs the name TBLSTOKURS with the IncKeyNo property for the attribute-driven mapping code.
    /// The JXCLassProperty attributes on the properties below are what
    /// ModelCommon.GetClassAllProperty collects into the static map, which the record-set readers
    /// look up by property name.
    /// </summary>
    [JXCLass("TBLSTOKURS", "IncKeyNo")]
    public class FinishedGoodsReceipt : IModel
    {
        /// <summary>
        /// Map from property name to its JXCLassPropertyAttribute. It stays null until the first
        /// call to ToJson(NetRS) or ToJson(DataRow) fills it. Because it is static, it is built
        /// once and shared by every instance. ToJson(Uretim), ToCom and ToComUpdated never consult
        /// it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTUretSonDepo UretSonDepo { get; set; }

        /// <summary>
        /// NullValueHandling cannot omit this property, because a bool is never null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool YariMamuldeStokKullan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool MaliyetlerCarpilsin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// JsonIgnore keeps this property out of JSON in both directions, so a client can neither
        /// read it nor send it.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }

        /// <summary>
        /// ToJson(Uretim) fills this from dal.Name, but it is excluded from JSON, and neither ToCom
        /// nor ToComUpdated writes it back.
        /// </summary>
        [JsonIgnore]
        public string Name { get; set; }

        [JsonIgnore]
        public JKernel Kernel { get; set; }

        /// <summary>
        /// Nullable so the write methods can tell an absent value from an explicit false. Null
        /// leaves the COM object's setting untouched, and false is written as false. It is the
        /// first value both write methods copy.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        [JsonIgnore]
        public Company Sirket { get; set; }

        /// <summary>
        /// Read from the COM object and serialized. ToCom and ToComUpdated do not copy it back, so
        /// a value sent in JSON does not reach the Uretim object.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        /// <summary>
        /// Hidden from JSON, yet ToJson(Uretim) and the record-set readers still fill it. Neither
        /// write method copies it to the COM object.
        /// </summary>
        [JsonIgnore]
        public bool? UseLog { get; set; }

        /// <summary>
        /// Serialized, but like MuhasebelesmisBelge it is only read from the COM object and never
        /// written to it by this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SilmeIcinGerekliSahalar { get; set; }

        /// <summary>
        /// Written by both write methods immediately after TransactSupport, before any of the
        /// attributed record fields.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SonKayitNoAl { get; set; }

        /// <summary>
        /// The attribute gives the column name the record-set readers look for. For the write
        /// methods, a string counts as set only when UtiliyExtentions.isAssigned accepts it.
        /// Otherwise the COM field keeps its current value.
        /// </summary>
        [JXCLassProperty("URETSON_FISNO")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UretSon_FisNo { get; set; }

        [JXCLassProperty("URETSON_TARIH")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? UretSon_Tarih { get; set; }

        [JXCLassProperty("URETSON_SIPNO")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UretSon_SipNo { get; set; }

        [JXCLassProperty("URETSON_DEPO")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? UretSon_Depo { get; set; }

        [JXCLassProperty("URETSON_MAMUL")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UretSon_Mamul { get; set; }

        [JXCLassProperty("URETSON_MIKTAR")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UretSon_Miktar { get; set; }

        [JXCLassProperty("URETSON_MALY1")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UretSon_MalY1 { get; set; }

        [JXCLassProperty("URETSON_MALY2")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UretSon_Maly2 { get; set; }

        [JXCLassProperty("SUBE_KODU")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }

        /// <summary>
        /// This is the property named in the class-level attribute. Apart from that, ToCom and
        /// ToComUpdated copy it to the COM object whenever it is non-null, with no special
        /// handling.
        /// </summary>
        [JXCLassProperty("INCKEYNO")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }

        [JXCLassProperty("D_YEDEK1")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_Yedek1 { get; set; }

        [JXCLassProperty("D_YEDEK2")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_Yedek2 { get; set; }

        [JXCLassProperty("S_YEDEK1")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek1 { get; set; }

        [JXCLassProperty("S_YEDEK2")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek2 { get; set; }

        [JXCLassProperty("S_YEDEK3")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek3 { get; set; }

        [JXCLassProperty("S_YEDEK4")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek4 { get; set; }

        [JXCLassProperty("F_YEDEK1")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek1 { get; set; }

        [JXCLassProperty("F_YEDEK2")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek2 { get; set; }

        [JXCLassProperty("I_YEDEK1")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek1 { get; set; }

        [JXCLassProperty("I_YEDEK2")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek2 { get; set; }

        /// <summary>
        /// Signed byte, so it holds -128 to 127.
        /// </summary>
        [JXCLassProperty("B_YEDEK1")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public sbyte? B_Yedek1 { get; set; }

        [JXCLassProperty("B_YEDEK2")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public sbyte? B_Yedek2 { get; set; }

        [JXCLassProperty("C_YEDEK1")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek1 { get; set; }

        [JXCLassProperty("C_YEDEK2")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek2 { get; set; }

        [JXCLassProperty("PROJE_KODU")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }

        [JXCLassProperty("ACIKLAMA")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        [JXCLassProperty("RECETE_TARIHI")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Recete_Tarih { get; set; }

        [JXCLassProperty("SETNO")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SetNo { get; set; }

        [JXCLassProperty("ONCELIK")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Oncelik { get; set; }

        [JXCLassProperty("KAYITYAPANKUL")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KayitYapanKul { get; set; }

        [JXCLassProperty("KAYITTARIHI")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }

        [JXCLassProperty("DUZELTMEYAPANKUL")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DuzeltmeYapanKul { get; set; }

        [JXCLassProperty("DUZELTMETARIHI")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DuzeltmeTarihi { get; set; }

        [JXCLassProperty("YAPKOD")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }

        /// <summary>
        /// Uses the JSON-side enum JTOlcuBr. ToJson(Uretim), ToCom, ToComUpdated and ToJson(NetRS)
        /// convert it through ToJEnum. ToJson(DataRow) instead parses a string with JTOlcuBrValue.
        /// </summary>
        [JXCLassProperty("MAMUL_OLCU_BIRIMI")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTOlcuBr? Mamul_Olcu_Birimi { get; set; }

        [JXCLassProperty("")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? StokDepoKullan { get; set; }

        /// <summary>
        /// Carries no JXCLassProperty attribute, unlike its neighbours. ToJson(Uretim), ToCom and
        /// ToComUpdated still copy it to and from the Uretim object.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsEmriDepoKullan { get; set; }

        [JXCLassProperty("")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? AltRecNo { get; set; }

        [JXCLassProperty("")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? AltRecKullan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HatKodu { get; set; }

        /// <summary>
        /// Copies the COM object's current values into this model. Each property it touches is
        /// assigned unconditionally, unlike the NetRS overload, which skips columns the record set
        /// lacks. Assignments run top to bottom. An exception from a getter outside the try blocks
        /// stops the copy and leaves the earlier properties already updated.
        /// </summary>
        public void ToJson(NetOpenX50.Uretim dal)
        {
            // None of these first six properties carries a JXCLassProperty attribute. Name and
            // UseLog are then hidden from JSON. TransactSupport, MuhasebelesmisBelge,
            // SilmeIcinGerekliSahalar and SonKayitNoAl are serialized.
            Name = dal.Name;
            TransactSupport = dal.TransactSupport;
            MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            UseLog = dal.UseLog;
            SilmeIcinGerekliSahalar = dal.SilmeIcinGerekliSahalar;
            SonKayitNoAl = dal.SonKayitNoAl;
            UretSon_FisNo = dal.UretSon_FisNo;
            // The date getter is read inside try. If it throws, the catch stores null, so the
            // field is omitted from JSON and the remaining fields are still copied. The same guard
            // wraps each of the other five dates below.
            try
            {
                UretSon_Tarih = dal.UretSon_Tarih;
            }
            catch
            {
                UretSon_Tarih = default(DateTime?);
            }

            UretSon_SipNo = dal.UretSon_SipNo;
            UretSon_Depo = dal.UretSon_Depo;
            UretSon_Mamul = dal.UretSon_Mamul;
            UretSon_Miktar = dal.UretSon_Miktar;
            UretSon_MalY1 = dal.UretSon_MalY1;
            UretSon_Maly2 = dal.UretSon_Maly2;
            Sube_Kodu = dal.Sube_Kodu;
            // After this line the model carries the COM object's key. ToComUpdated later compares
            // it with dal.IncKeyNo and writes it only if it differs.
            IncKeyNo = dal.IncKeyNo;
            try
            {
                D_Yedek1 = dal.D_Yedek1;
            }
            catch
            {
                D_Yedek1 = default(DateTime?);
            }

            try
            {
                D_Yedek2 = dal.D_Yedek2;
            }
            catch
            {
                D_Yedek2 = default(DateTime?);
            }

            S_Yedek1 = dal.S_Yedek1;
            S_Yedek2 = dal.S_Yedek2;

            S_Yedek3 = dal.S_Yedek3;

            S_Yedek4 = dal.S_Yedek4;

            F_Yedek1 = dal.F_Yedek1;

            F_Yedek2 = dal.F_Yedek2;

            I_Yedek1 = dal.I_Yedek1;

            I_Yedek2 = dal.I_Yedek2;

            B_Yedek1 = dal.B_Yedek1;

            B_Yedek2 = dal.B_Yedek2;

            C_Yedek1 = dal.C_Yedek1;

            C_Yedek2 = dal.C_Yedek2;

            Proje_Kodu = dal.Proje_Kodu;
            Aciklama = dal.Aciklama;
            try
            {
                Recete_Tarih = dal.Recete_Tarih;
            }
            catch
            {
                Recete_Tarih = default(DateTime?);
            }

            SetNo = dal.SetNo;

            Oncelik = dal.Oncelik;

            KayitYapanKul = dal.KayitYapanKul;
            try
            {
                KayitTarihi = dal.KayitTarihi;
            }
            catch
            {
                KayitTarihi = default(DateTime?);
            }

            DuzeltmeYapanKul = dal.DuzeltmeYapanKul;
            try
            {
                DuzeltmeTarihi = dal.DuzeltmeTarihi;
            }
            catch
            {
                DuzeltmeTarihi = default(DateTime?);
            }

            YapKod = dal.YapKod;

            // The COM enum is turned into JTOlcuBr by ToJEnum and cast to the nullable enum. If
            // ToJEnum throws, the unit becomes null instead of aborting the copy.
            try
            {
                Mamul_Olcu_Birimi = (JTOlcuBr?)dal.Mamul_Olcu_Birimi.ToJEnum();
            }
            catch
            {
                Mamul_Olcu_Birimi = default(JTOlcuBr?);
            }

            // These last five assignments are unguarded. A throwing getter here propagates after
            // every earlier property has already been set.
            StokDepoKullan = dal.StokDepoKullan;
            IsEmriDepoKullan = dal.IsEmriDepoKullan;
            AltRecNo = dal.AltRecNo;
            AltRecKullan = dal.AltRecKullan;

            HatKodu = dal.HatKodu;
        }

        /// <summary>
        /// Pushes the model onto the COM object. Value-type properties are assigned when non-null,
        /// and string properties when isAssigned accepts them. Anything else leaves dal's current
        /// value in place. Example: for a JSON body carrying only UretSon_Mamul and UretSon_Miktar
        /// = 10, only those two fields and their setters run. dal is passed by ref, but the method
        /// only sets properties on it and never replaces the reference. Name, UseLog,
        /// MuhasebelesmisBelge and SilmeIcinGerekliSahalar are not written.
        /// </summary>
        public void ToCom(ref NetOpenX50.Uretim dal)
        {
            // Only a non-null value reaches dal. This lets a client send false deliberately, while
            // an absent field changes nothing.
            if (TransactSupport != null)
            {
                dal.TransactSupport = TransactSupport.Value;
            }

            if (SonKayitNoAl != null)
            {
                dal.SonKayitNoAl = SonKayitNoAl.Value;
            }

            // Strings are checked with isAssigned instead of a null check. Whatever isAssigned
            // rejects leaves dal.UretSon_FisNo as it was.
            if (UtiliyExtentions.isAssigned(UretSon_FisNo))
            {
                dal.UretSon_FisNo = UretSon_FisNo;
            }

            if (UretSon_Tarih != null)
            {
                try
                {
                    dal.UretSon_Tarih = UretSon_Tarih.Value;
                }
                catch
                {
                    // If the date setter fails, the exception is swallowed and the model's own
                    // UretSon_Tarih, not dal's, is replaced by DateTime.MinValue. The following
                    // fields are still written, and the method returns normally.
                    UretSon_Tarih = DateTime.MinValue;
                }
            }

            if (UtiliyExtentions.isAssigned(UretSon_SipNo))
            {
                dal.UretSon_SipNo = UretSon_SipNo;
            }

            // Value types use a plain null check. For example, UretSon_Depo = 0 is a real value
            // and is written; only null skips it.
            if (UretSon_Depo != null)
            {
                dal.UretSon_Depo = UretSon_Depo.Value;
            }

            if (UtiliyExtentions.isAssigned(UretSon_Mamul))
            {
                dal.UretSon_Mamul = UretSon_Mamul;
            }

            if (UretSon_Miktar != null)
            {
                dal.UretSon_Miktar = UretSon_Miktar.Value;
            }

            if (UretSon_MalY1 != null)
            {
                dal.UretSon_MalY1 = UretSon_MalY1.Value;
            }

            if (UretSon_Maly2 != null)
            {
                dal.UretSon_Maly2 = UretSon_Maly2.Value;
            }

            if (Sube_Kodu != null)
            {
                dal.Sube_Kodu = Sube_Kodu.Value;
            }

            // Written only when non-null, so a JSON body without IncKeyNo keeps whatever key the
            // COM object already has.
            if (IncKeyNo != null)
            {
                dal.IncKeyNo = IncKeyNo.Value;
            }

            if (D_Yedek1 != null)
            {
                try
                {
                    dal.D_Yedek1 = D_Yedek1.Value;
                }
                catch
                {
                    D_Yedek1 = DateTime.MinValue;
                }
            }

            if (D_Yedek2 != null)
            {
                try
                {
                    dal.D_Yedek2 = D_Yedek2.Value;
                }
                catch
                {
                    D_Yedek2 = DateTime.MinValue;
                }
            }

            // The four S_Yedek strings follow the same isAssigned rule as every other string field
            // here.
            if (UtiliyExtentions.isAssigned(S_Yedek1))
            {
                dal.S_Yedek1 = S_Yedek1;
            }

            if (UtiliyExtentions.isAssigned(S_Yedek2))
            {
                dal.S_Yedek2 = S_Yedek2;
            }

            if (UtiliyExtentions.isAssigned(S_Yedek3))
            {
                dal.S_Yedek3 = S_Yedek3;
            }

            if (UtiliyExtentions.isAssigned(S_Yedek4))
            {
                dal.S_Yedek4 = S_Yedek4;
            }

            if (F_Yedek1 != null)
            {
                dal.F_Yedek1 = F_Yedek1.Value;
            }

            if (F_Yedek2 != null)
            {
                dal.F_Yedek2 = F_Yedek2.Value;
            }

            if (I_Yedek1 != null)
            {
                dal.I_Yedek1 = I_Yedek1.Value;
            }

            if (I_Yedek2 != null)
            {
                dal.I_Yedek2 = I_Yedek2.Value;
            }

            if (B_Yedek1 != null)
            {
                dal.B_Yedek1 = B_Yedek1.Value;
            }

            if (B_Yedek2 != null)
            {
                dal.B_Yedek2 = B_Yedek2.Value;
            }

            if (UtiliyExtentions.isAssigned(C_Yedek1))
            {
                dal.C_Yedek1 = C_Yedek1;
            }

            if (UtiliyExtentions.isAssigned(C_Yedek2))
            {
                dal.C_Yedek2 = C_Yedek2;
            }

            if (UtiliyExtentions.isAssigned(Proje_Kodu))
            {
                dal.Proje_Kodu = Proje_Kodu;
            }

            if (UtiliyExtentions.isAssigned(Aciklama))
            {
                dal.Aciklama = Aciklama;
            }

            if (Recete_Tarih != null)
            {
                try
                {
                    dal.Recete_Tarih = Recete_Tarih.Value;
                }
                catch
                {
                    Recete_Tarih = DateTime.MinValue;
                }
            }

            if (UtiliyExtentions.isAssigned(SetNo))
            {
                dal.SetNo = SetNo;
            }

            if (Oncelik != null)
            {
                dal.Oncelik = Oncelik.Value;
            }

            if (UtiliyExtentions.isAssigned(KayitYapanKul))
            {
                dal.KayitYapanKul = KayitYapanKul;
            }

            if (KayitTarihi != null)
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

            if (UtiliyExtentions.isAssigned(DuzeltmeYapanKul))
            {
                dal.DuzeltmeYapanKul = DuzeltmeYapanKul;
            }

            if (DuzeltmeTarihi != null)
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

            if (UtiliyExtentions.isAssigned(YapKod))
            {
                dal.YapKod = YapKod;
            }

            if (Mamul_Olcu_Birimi != null)
            {
                // The JSON enum is mapped back through ToJEnum and cast to TOlcuBr. Unlike the
                // dates, this conversion is not guarded. An exception here ends ToCom before
                // StokDepoKullan, IsEmriDepoKullan, AltRecNo, AltRecKullan and HatKodu are
                // written.
                dal.Mamul_Olcu_Birimi = (TOlcuBr)Mamul_Olcu_Birimi.Value.ToJEnum();
            }

            if (StokDepoKullan != null)
            {
                dal.StokDepoKullan = StokDepoKullan.Value;
            }

            if (IsEmriDepoKullan != null)
            {
                dal.IsEmriDepoKullan = IsEmriDepoKullan.Value;
            }

            if (AltRecNo != null)
            {
                dal.AltRecNo = AltRecNo.Value;
            }

            if (AltRecKullan != null)
            {
                dal.AltRecKullan = AltRecKullan.Value;
            }

            if (UtiliyExtentions.isAssigned(HatKodu))
            {
                dal.HatKodu = HatKodu;
            }
        }

        /// <summary>
        /// Uses the same selection rules as ToCom, but compares each value with dal's current value
        /// first and assigns it only when it differs. Example: a model UretSon_Miktar of 12.5
        /// against 12.5 in dal skips the setter. 12.5 against 10 assigns 12.5. Null skips the field
        /// whatever dal holds. Each comparison reads the COM getter, so a property is read once
        /// and, at most, written once.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.Uretim dal)
        {
            if (TransactSupport != null)
            {
                if (TransactSupport.Value != dal.TransactSupport)
                {
                    dal.TransactSupport = TransactSupport.Value;
                }
            }

            if (SonKayitNoAl != null)
            {
                if (SonKayitNoAl.Value != dal.SonKayitNoAl)
                {
                    dal.SonKayitNoAl = SonKayitNoAl.Value;
                }
            }

            // isAssigned is evaluated first and && short-circuits, so dal.UretSon_FisNo is read
            // only when the model value is assigned. The comparison is C# string equality, which
            // is ordinal and case-sensitive, so a value differing only in letter case is still
            // written.
            if (UtiliyExtentions.isAssigned(UretSon_FisNo) && UretSon_FisNo != dal.UretSon_FisNo)
            {
                dal.UretSon_FisNo = UretSon_FisNo;
            }

            if (UretSon_Tarih != null)
            {
                // The comparison sits inside the try. An exception from reading dal's date, as
                // well as from setting it, lands in the catch, which sets the model's own value to
                // DateTime.MinValue and carries on.
                try
                {
                    if (UretSon_Tarih.Value != dal.UretSon_Tarih)
                    {
                        dal.UretSon_Tarih = UretSon_Tarih.Value;
                    }
                }
                catch
                {
                    UretSon_Tarih = DateTime.MinValue;
                }
            }

            if (UtiliyExtentions.isAssigned(UretSon_SipNo) && UretSon_SipNo != dal.UretSon_SipNo)
            {
                dal.UretSon_SipNo = UretSon_SipNo;
            }

            // With 3 in the model and 3 in dal nothing is assigned. With 4 in the model, the
            // setter runs once with 4.
            if (UretSon_Depo != null)
            {
                if (UretSon_Depo.Value != dal.UretSon_Depo)
                {
                    dal.UretSon_Depo = UretSon_Depo.Value;
                }
            }

            if (UtiliyExtentions.isAssigned(UretSon_Mamul) && UretSon_Mamul != dal.UretSon_Mamul)
            {
                dal.UretSon_Mamul = UretSon_Mamul;
            }

            if (UretSon_Miktar != null)
            {
                // Doubles are compared exactly. A model value of 0.1 + 0.2 against 0.3 in dal
                // counts as different and is written.
                if (UretSon_Miktar.Value != dal.UretSon_Miktar)
                {
                    dal.UretSon_Miktar = UretSon_Miktar.Value;
                }
            }

            if (UretSon_MalY1 != null)
            {
                if (UretSon_MalY1.Value != dal.UretSon_MalY1)
                {
                    dal.UretSon_MalY1 = UretSon_MalY1.Value;
                }
            }

            if (UretSon_Maly2 != null)
            {
                if (UretSon_Maly2.Value != dal.UretSon_Maly2)
                {
                    dal.UretSon_Maly2 = UretSon_Maly2.Value;
                }
            }

            if (Sube_Kodu != null)
            {
                if (Sube_Kodu.Value != dal.Sube_Kodu)
                {
                    dal.Sube_Kodu = Sube_Kodu.Value;
                }
            }

            // A differing non-null key is assigned to dal like any other field; the key gets no
            // special handling here.
            if (IncKeyNo != null)
            {
                if (IncKeyNo.Value != dal.IncKeyNo)
                {
                    dal.IncKeyNo = IncKeyNo.Value;
                }
            }

            if (D_Yedek1 != null)
            {
                try
                {
                    if (D_Yedek1.Value != dal.D_Yedek1)
                    {
                        dal.D_Yedek1 = D_Yedek1.Value;
                    }
                }
                catch
                {
                    D_Yedek1 = DateTime.MinValue;
                }
            }

            if (D_Yedek2 != null)
            {
                try
                {
                    if (D_Yedek2.Value != dal.D_Yedek2)
                    {
                        dal.D_Yedek2 = D_Yedek2.Value;
                    }
                }
                catch
                {
                    D_Yedek2 = DateTime.MinValue;
                }
            }

            // A model string that isAssigned rejects is never compared and never written, even
            // when dal holds something else.
            if (UtiliyExtentions.isAssigned(S_Yedek1) && S_Yedek1 != dal.S_Yedek1)
            {
                dal.S_Yedek1 = S_Yedek1;
            }

            if (UtiliyExtentions.isAssigned(S_Yedek2) && S_Yedek2 != dal.S_Yedek2)
            {
                dal.S_Yedek2 = S_Yedek2;
            }

            if (UtiliyExtentions.isAssigned(S_Yedek3) && S_Yedek3 != dal.S_Yedek3)
            {
                dal.S_Yedek3 = S_Yedek3;
            }

            if (UtiliyExtentions.isAssigned(S_Yedek4) && S_Yedek4 != dal.S_Yedek4)
            {
                dal.S_Yedek4 = S_Yedek4;
            }

            if (F_Yedek1 != null)
            {
                if (F_Yedek1.Value != dal.F_Yedek1)
                {
                    dal.F_Yedek1 = F_Yedek1.Value;
                }
            }

            if (F_Yedek2 != null)
            {
                if (F_Yedek2.Value != dal.F_Yedek2)
                {
                    dal.F_Yedek2 = F_Yedek2.Value;
                }
            }

            if (I_Yedek1 != null)
            {
                if (I_Yedek1.Value != dal.I_Yedek1)
                {
                    dal.I_Yedek1 = I_Yedek1.Value;
                }
            }

            if (I_Yedek2 != null)
            {
                if (I_Yedek2.Value != dal.I_Yedek2)
                {
                    dal.I_Yedek2 = I_Yedek2.Value;
                }
            }

            if (B_Yedek1 != null)
            {
                if (B_Yedek1.Value != dal.B_Yedek1)
                {
                    dal.B_Yedek1 = B_Yedek1.Value;
                }
            }

            if (B_Yedek2 != null)
            {
                if (B_Yedek2.Value != dal.B_Yedek2)
                {
                    dal.B_Yedek2 = B_Yedek2.Value;
                }
            }

            if (UtiliyExtentions.isAssigned(C_Yedek1) && C_Yedek1 != dal.C_Yedek1)
            {
                dal.C_Yedek1 = C_Yedek1;
            }

            if (UtiliyExtentions.isAssigned(C_Yedek2) && C_Yedek2 != dal.C_Yedek2)
            {
                dal.C_Yedek2 = C_Yedek2;
            }

            if (UtiliyExtentions.isAssigned(Proje_Kodu) && Proje_Kodu != dal.Proje_Kodu)
            {
                dal.Proje_Kodu = Proje_Kodu;
            }

            if (UtiliyExtentions.isAssigned(Aciklama) && Aciklama != dal.Aciklama)
            {
                dal.Aciklama = Aciklama;
            }

            if (Recete_Tarih != null)
            {
                try
                {
                    if (Recete_Tarih.Value != dal.Recete_Tarih)
                    {
                        dal.Recete_Tarih = Recete_Tarih.Value;
                    }
                }
                catch
                {
                    Recete_Tarih = DateTime.MinValue;
                }
            }

            if (UtiliyExtentions.isAssigned(SetNo) && SetNo != dal.SetNo)
            {
                dal.SetNo = SetNo;
            }

            if (Oncelik != null)
            {
                if (Oncelik.Value != dal.Oncelik)
                {
                    dal.Oncelik = Oncelik.Value;
                }
            }

            if (UtiliyExtentions.isAssigned(KayitYapanKul) && KayitYapanKul != dal.KayitYapanKul)
            {
                dal.KayitYapanKul = KayitYapanKul;
            }

            if (KayitTarihi != null)
            {
                try
                {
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

            if (UtiliyExtentions.isAssigned(DuzeltmeYapanKul) && DuzeltmeYapanKul != dal.DuzeltmeYapanKul)
            {
                dal.DuzeltmeYapanKul = DuzeltmeYapanKul;
            }

            if (DuzeltmeTarihi != null)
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

            if (UtiliyExtentions.isAssigned(YapKod) && YapKod != dal.YapKod)
            {
                dal.YapKod = YapKod;
            }

            if (Mamul_Olcu_Birimi != null)
            {
                // ToJEnum runs twice, once for the comparison and once for the assignment. Neither
                // call is guarded, so an exception ends the method before the five fields after
                // it.
                if ((TOlcuBr)Mamul_Olcu_Birimi.Value.ToJEnum() != dal.Mamul_Olcu_Birimi)
                {
                    dal.Mamul_Olcu_Birimi = (TOlcuBr)Mamul_Olcu_Birimi.Value.ToJEnum();
                }
            }

            if (StokDepoKullan != null)
            {
                if (StokDepoKullan.Value != dal.StokDepoKullan)
                {
                    dal.StokDepoKullan = StokDepoKullan.Value;
                }
            }

            if (IsEmriDepoKullan != null)
            {
                if (IsEmriDepoKullan.Value != dal.IsEmriDepoKullan)
                {
                    dal.IsEmriDepoKullan = IsEmriDepoKullan.Value;
                }
            }

            if (AltRecNo != null)
            {
                if (AltRecNo.Value != dal.AltRecNo)
                {
                    dal.AltRecNo = AltRecNo.Value;
                }
            }

            if (AltRecKullan != null)
            {
                if (AltRecKullan.Value != dal.AltRecKullan)
                {
                    dal.AltRecKullan = AltRecKullan.Value;
                }
            }

            if (UtiliyExtentions.isAssigned(HatKodu) && HatKodu != dal.HatKodu)
            {
                dal.HatKodu = HatKodu;
            }
        }

        /// <summary>
        /// Fills the model from rs. For each property name, it looks up the attribute in the shared
        /// map and reads a value only when that attribute exists and its ColumnName is one of rs's
        /// columns. Otherwise the property keeps whatever value it already had, so an instance
        /// reused across record sets can keep values for columns the newer one lacks. Example:
        /// IncKeyNo's attribute is declared with INCKEYNO, so IncKeyNo is set only when
        /// ColumnNames(rs) contains that column.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            // Reused for every lookup. The ternary below resets it to null when a name is not in
            // the map, so an attribute left from the previous property never leaks into the next
            // check.
            JXCLassPropertyAttribute valNameName = null;
            // Column names are collected once up front and consulted for every property, instead
            // of probing rs per field.
            var columns = ModelCommon.ColumnNames(rs);
            // One-time lazy build of the shared map. The first call of either record-set overload
            // pays the reflection cost, and later calls on any instance reuse the result.
            if (UtiliyExtentions.isNotAssigned(table))
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }

            // ContainsKey guards the indexer, which would throw KeyNotFoundException for a
            // property the map lacks.
            valNameName = table.ContainsKey("Name") ? table["Name"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    // The result of GetValue is assigned to the typed property without a cast.
                    // Outside the date blocks, any exception from GetValue or from this assignment
                    // propagates and ends the method with earlier properties already set.
                    Name = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    TransactSupport = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    MuhasebelesmisBelge = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    UseLog = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("SilmeIcinGerekliSahalar") ? table["SilmeIcinGerekliSahalar"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    SilmeIcinGerekliSahalar = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("SonKayitNoAl") ? table["SonKayitNoAl"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    SonKayitNoAl = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("UretSon_FisNo") ? table["UretSon_FisNo"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    UretSon_FisNo = ModelCommon.GetValue(rs, valNameName);
                }
            }

            // Unlike the fields around it, the date lookup and read sit inside try. On any
            // exception the date becomes null, which discards a value it may have held before this
            // call.
            try
            {
                valNameName = table.ContainsKey("UretSon_Tarih") ? table["UretSon_Tarih"] : null;
                if (UtiliyExtentions.isAssigned(valNameName))
                {
                    if (columns.ContainsKey(valNameName.ColumnName))
                    {
                        UretSon_Tarih = ModelCommon.GetValue(rs, valNameName);
                    }
                }
            }
            catch
            {
                UretSon_Tarih = default(DateTime?);
            }

            valNameName = table.ContainsKey("UretSon_SipNo") ? table["UretSon_SipNo"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    UretSon_SipNo = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("UretSon_Depo") ? table["UretSon_Depo"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    UretSon_Depo = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("UretSon_Mamul") ? table["UretSon_Mamul"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    UretSon_Mamul = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("UretSon_Miktar") ? table["UretSon_Miktar"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    UretSon_Miktar = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("UretSon_MalY1") ? table["UretSon_MalY1"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    UretSon_MalY1 = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("UretSon_Maly2") ? table["UretSon_Maly2"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    UretSon_Maly2 = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("Sube_Kodu") ? table["Sube_Kodu"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    Sube_Kodu = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("IncKeyNo") ? table["IncKeyNo"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    IncKeyNo = ModelCommon.GetValue(rs, valNameName);
                }
            }

            try
            {
                valNameName = table.ContainsKey("D_Yedek1") ? table["D_Yedek1"] : null;
                if (UtiliyExtentions.isAssigned(valNameName))
                {
                    if (columns.ContainsKey(valNameName.ColumnName))
                    {
                        D_Yedek1 = ModelCommon.GetValue(rs, valNameName);
                    }
                }
            }
            catch
            {
                D_Yedek1 = default(DateTime?);
            }

            try
            {
                valNameName = table.ContainsKey("D_Yedek2") ? table["D_Yedek2"] : null;
                if (UtiliyExtentions.isAssigned(valNameName))
                {
                    if (columns.ContainsKey(valNameName.ColumnName))
                    {
                        D_Yedek2 = ModelCommon.GetValue(rs, valNameName);
                    }
                }
            }
            catch
            {
                D_Yedek2 = default(DateTime?);
            }

            valNameName = table.ContainsKey("S_Yedek1") ? table["S_Yedek1"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    S_Yedek1 = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("S_Yedek2") ? table["S_Yedek2"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    S_Yedek2 = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("S_Yedek3") ? table["S_Yedek3"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    S_Yedek3 = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("S_Yedek4") ? table["S_Yedek4"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    S_Yedek4 = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("F_Yedek1") ? table["F_Yedek1"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    F_Yedek1 = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("F_Yedek2") ? table["F_Yedek2"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    F_Yedek2 = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("I_Yedek1") ? table["I_Yedek1"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    I_Yedek1 = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("I_Yedek2") ? table["I_Yedek2"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    I_Yedek2 = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("B_Yedek1") ? table["B_Yedek1"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    B_Yedek1 = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("B_Yedek2") ? table["B_Yedek2"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    B_Yedek2 = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("C_Yedek1") ? table["C_Yedek1"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    C_Yedek1 = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("C_Yedek2") ? table["C_Yedek2"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    C_Yedek2 = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("Proje_Kodu") ? table["Proje_Kodu"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    Proje_Kodu = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    Aciklama = ModelCommon.GetValue(rs, valNameName);
                }
            }

            try
            {
                valNameName = table.ContainsKey("Recete_Tarih") ? table["Recete_Tarih"] : null;
                if (UtiliyExtentions.isAssigned(valNameName))
                {
                    if (columns.ContainsKey(valNameName.ColumnName))
                    {
                        Recete_Tarih = ModelCommon.GetValue(rs, valNameName);
                    }
                }
            }
            catch
            {
                Recete_Tarih = default(DateTime?);
            }

            valNameName = table.ContainsKey("SetNo") ? table["SetNo"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    SetNo = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("Oncelik") ? table["Oncelik"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    Oncelik = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("KayitYapanKul") ? table["KayitYapanKul"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    KayitYapanKul = ModelCommon.GetValue(rs, valNameName);
                }
            }

            try
            {
                valNameName = table.ContainsKey("KayitTarihi") ? table["KayitTarihi"] : null;
                if (UtiliyExtentions.isAssigned(valNameName))
                {
                    if (columns.ContainsKey(valNameName.ColumnName))
                    {
                        KayitTarihi = ModelCommon.GetValue(rs, valNameName);
                    }
                }
            }
            catch
            {
                KayitTarihi = default(DateTime?);
            }

            valNameName = table.ContainsKey("DuzeltmeYapanKul") ? table["DuzeltmeYapanKul"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    DuzeltmeYapanKul = ModelCommon.GetValue(rs, valNameName);
                }
            }

            try
            {
                valNameName = table.ContainsKey("DuzeltmeTarihi") ? table["DuzeltmeTarihi"] : null;
                if (UtiliyExtentions.isAssigned(valNameName))
                {
                    if (columns.ContainsKey(valNameName.ColumnName))
                    {
                        DuzeltmeTarihi = ModelCommon.GetValue(rs, valNameName);
                    }
                }
            }
            catch
            {
                DuzeltmeTarihi = default(DateTime?);
            }

            valNameName = table.ContainsKey("YapKod") ? table["YapKod"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    YapKod = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("Mamul_Olcu_Birimi") ? table["Mamul_Olcu_Birimi"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    // The raw value is converted with ToJEnum and cast to JTOlcuBr?. This step is
                    // not guarded, so a value ToJEnum cannot handle ends the method before the
                    // last five properties are read.
                    Mamul_Olcu_Birimi = (JTOlcuBr?)ModelCommon.GetValue(rs, valNameName).ToJEnum();
                }
            }

            valNameName = table.ContainsKey("StokDepoKullan") ? table["StokDepoKullan"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    StokDepoKullan = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("IsEmriDepoKullan") ? table["IsEmriDepoKullan"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    IsEmriDepoKullan = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("AltRecNo") ? table["AltRecNo"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    AltRecNo = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("AltRecKullan") ? table["AltRecKullan"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    AltRecKullan = ModelCommon.GetValue(rs, valNameName);
                }
            }

            valNameName = table.ContainsKey("HatKodu") ? table["HatKodu"] : null;
            if (UtiliyExtentions.isAssigned(valNameName))
            {
                if (columns.ContainsKey(valNameName.ColumnName))
                {
                    HatKodu = ModelCommon.GetValue(rs, valNameName);
                }
            }
        }

        /// <summary>
        /// Fills the model from a DataRow using the same shared map, but with no column-name check.
        /// Every property found in the map is read through GetValue(DataRow, attribute), so that
        /// helper decides what happens when the row lacks the column. Unlike the NetRS overload,
        /// the unit of measure is read as a string and parsed with JTOlcuBrValue.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Builds the same static map as the NetRS overload. Whichever overload runs first
            // builds it for both.
            if (UtiliyExtentions.isNotAssigned(table))
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }

            // Only the map is consulted here. A name the map lacks leaves the property unchanged.
            if (table.ContainsKey("Name"))
            {
                Name = ModelCommon.GetValue(rs, table["Name"]);
            }

            if (table.ContainsKey("TransactSupport"))
            {
                TransactSupport = ModelCommon.GetValue(rs, table["TransactSupport"]);
            }

            if (table.ContainsKey("MuhasebelesmisBelge"))
            {
                MuhasebelesmisBelge = ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);
            }

            if (table.ContainsKey("UseLog"))
            {
                UseLog = ModelCommon.GetValue(rs, table["UseLog"]);
            }

            if (table.ContainsKey("SilmeIcinGerekliSahalar"))
            {
                SilmeIcinGerekliSahalar = ModelCommon.GetValue(rs, table["SilmeIcinGerekliSahalar"]);
            }

            if (table.ContainsKey("SonKayitNoAl"))
            {
                SonKayitNoAl = ModelCommon.GetValue(rs, table["SonKayitNoAl"]);
            }

            if (table.ContainsKey("UretSon_FisNo"))
            {
                UretSon_FisNo = ModelCommon.GetValue(rs, table["UretSon_FisNo"]);
            }

            // Same guard as in the NetRS overload: any failure while reading the date, including
            // inside GetValue, sets it to null.
            try
            {
                if (table.ContainsKey("UretSon_Tarih"))
                {
                    UretSon_Tarih = ModelCommon.GetValue(rs, table["UretSon_Tarih"]);
                }
            }
            catch
            {
                UretSon_Tarih = default(DateTime?);
            }

            if (table.ContainsKey("UretSon_SipNo"))
            {
                UretSon_SipNo = ModelCommon.GetValue(rs, table["UretSon_SipNo"]);
            }

            if (table.ContainsKey("UretSon_Depo"))
            {
                UretSon_Depo = ModelCommon.GetValue(rs, table["UretSon_Depo"]);
            }

            if (table.ContainsKey("UretSon_Mamul"))
            {
                UretSon_Mamul = ModelCommon.GetValue(rs, table["UretSon_Mamul"]);
            }

            if (table.ContainsKey("UretSon_Miktar"))
            {
                UretSon_Miktar = ModelCommon.GetValue(rs, table["UretSon_Miktar"]);
            }

            if (table.ContainsKey("UretSon_MalY1"))
            {
                UretSon_MalY1 = ModelCommon.GetValue(rs, table["UretSon_MalY1"]);
            }

            if (table.ContainsKey("UretSon_Maly2"))
            {
                UretSon_Maly2 = ModelCommon.GetValue(rs, table["UretSon_Maly2"]);
            }

            if (table.ContainsKey("Sube_Kodu"))
            {
                Sube_Kodu = ModelCommon.GetValue(rs, table["Sube_Kodu"]);
            }

            if (table.ContainsKey("IncKeyNo"))
            {
                IncKeyNo = ModelCommon.GetValue(rs, table["IncKeyNo"]);
            }

            try
            {
                if (table.ContainsKey("D_Yedek1"))
                {
                    D_Yedek1 = ModelCommon.GetValue(rs, table["D_Yedek1"]);
                }
            }
            catch
            {
                D_Yedek1 = default(DateTime?);
            }

            try
            {
                if (table.ContainsKey("D_Yedek2"))
                {
                    D_Yedek2 = ModelCommon.GetValue(rs, table["D_Yedek2"]);
                }
            }
            catch
            {
                D_Yedek2 = default(DateTime?);
            }

            if (table.ContainsKey("S_Yedek1"))
            {
                S_Yedek1 = ModelCommon.GetValue(rs, table["S_Yedek1"]);
            }

            if (table.ContainsKey("S_Yedek2"))
            {
                S_Yedek2 = ModelCommon.GetValue(rs, table["S_Yedek2"]);
            }

            if (table.ContainsKey("S_Yedek3"))
            {
                S_Yedek3 = ModelCommon.GetValue(rs, table["S_Yedek3"]);
            }

            if (table.ContainsKey("S_Yedek4"))
            {
                S_Yedek4 = ModelCommon.GetValue(rs, table["S_Yedek4"]);
            }

            if (table.ContainsKey("F_Yedek1"))
            {
                F_Yedek1 = ModelCommon.GetValue(rs, table["F_Yedek1"]);
            }

            if (table.ContainsKey("F_Yedek2"))
            {
                F_Yedek2 = ModelCommon.GetValue(rs, table["F_Yedek2"]);
            }

            if (table.ContainsKey("I_Yedek1"))
            {
                I_Yedek1 = ModelCommon.GetValue(rs, table["I_Yedek1"]);
            }

            if (table.ContainsKey("I_Yedek2"))
            {
                I_Yedek2 = ModelCommon.GetValue(rs, table["I_Yedek2"]);
            }

            if (table.ContainsKey("B_Yedek1"))
            {
                B_Yedek1 = ModelCommon.GetValue(rs, table["B_Yedek1"]);
            }

            if (table.ContainsKey("B_Yedek2"))
            {
                B_Yedek2 = ModelCommon.GetValue(rs, table["B_Yedek2"]);
            }

            if (table.ContainsKey("C_Yedek1"))
            {
                C_Yedek1 = ModelCommon.GetValue(rs, table["C_Yedek1"]);
            }

            if (table.ContainsKey("C_Yedek2"))
            {
                C_Yedek2 = ModelCommon.GetValue(rs, table["C_Yedek2"]);
            }

            if (table.ContainsKey("Proje_Kodu"))
            {
                Proje_Kodu = ModelCommon.GetValue(rs, table["Proje_Kodu"]);
            }

            if (table.ContainsKey("Aciklama"))
            {
                Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
            }

            try
            {
                if (table.ContainsKey("Recete_Tarih"))
                {
                    Recete_Tarih = ModelCommon.GetValue(rs, table["Recete_Tarih"]);
                }
            }
            catch
            {
                Recete_Tarih = default(DateTime?);
            }

            if (table.ContainsKey("SetNo"))
            {
                SetNo = ModelCommon.GetValue(rs, table["SetNo"]);
            }

            if (table.ContainsKey("Oncelik"))
            {
                Oncelik = ModelCommon.GetValue(rs, table["Oncelik"]);
            }

            if (table.ContainsKey("KayitYapanKul"))
            {
                KayitYapanKul = ModelCommon.GetValue(rs, table["KayitYapanKul"]);
            }

            try
            {
                if (table.ContainsKey("KayitTarihi"))
                {
                    KayitTarihi = ModelCommon.GetValue(rs, table["KayitTarihi"]);
                }
            }
            catch
            {
                KayitTarihi = default(DateTime?);
            }

            if (table.ContainsKey("DuzeltmeYapanKul"))
            {
                DuzeltmeYapanKul = ModelCommon.GetValue(rs, table["DuzeltmeYapanKul"]);
            }

            try
            {
                if (table.ContainsKey("DuzeltmeTarihi"))
                {
                    DuzeltmeTarihi = ModelCommon.GetValue(rs, table["DuzeltmeTarihi"]);
                }
            }
            catch
            {
                DuzeltmeTarihi = default(DateTime?);
            }

            if (table.ContainsKey("YapKod"))
            {
                YapKod = ModelCommon.GetValue(rs, table["YapKod"]);
            }

            if (table.ContainsKey("Mamul_Olcu_Birimi"))
            {
                // The cell is cast to string before JTOlcuBrValue parses it. If the cell holds a
                // value that cannot be cast to string, the cast throws, and that exception is not
                // caught here.
                Mamul_Olcu_Birimi = ((string)ModelCommon.GetValue(rs, table["Mamul_Olcu_Birimi"])).JTOlcuBrValue();
            }

            if (table.ContainsKey("StokDepoKullan"))
            {
                StokDepoKullan = ModelCommon.GetValue(rs, table["StokDepoKullan"]);
            }

            if (table.ContainsKey("IsEmriDepoKullan"))
            {
                IsEmriDepoKullan = ModelCommon.GetValue(rs, table["IsEmriDepoKullan"]);
            }

            if (table.ContainsKey("AltRecNo"))
            {
                AltRecNo = ModelCommon.GetValue(rs, table["AltRecNo"]);
            }

            if (table.ContainsKey("AltRecKullan"))
            {
                AltRecKullan = ModelCommon.GetValue(rs, table["AltRecKullan"]);
            }

            // HatKodu is the last property read. None of the five conversion methods iterates the
            // map or the properties, so a property added to the class has to be added by hand to
            // each of them.
            if (table.ContainsKey("HatKodu"))
            {
                HatKodu = ModelCommon.GetValue(rs, table["HatKodu"]);
            }
        }
    }
}
