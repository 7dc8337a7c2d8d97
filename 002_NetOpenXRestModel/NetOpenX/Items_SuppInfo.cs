/*
 * Moves one stock record's supplementary fields between three places: a StokEkBilgi object, this
 * JSON-facing model, and query results held in a NetRS recordset or a DataRow. Reading goes
 * through the ToJson overloads, which fill the model's nullable properties. Writing goes through
 * ToCom, which pushes every set value onto the object, or ToComUpdated, which pushes only set
 * values that differ from what the object already holds. Properties left null are skipped by both
 * writers and omitted from JSON, so a caller can send a partial record and the object's other
 * fields stay as they were. The two row-based readers share one lazily built static map from
 * property name to column attribute, and date fields are read and written inside try blocks so a
 * failing date accessor does not stop the whole copy.
 */
using NetOpenX50;
using NetOpenX.Rest.Core.Interface;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    ///Stok Kaydının Ek Bilgilerini İçerir.
    ///</summary> 
    [JXCLass("STSABITEK", "Stok_Kodu")]
    public class ItemsSuppInfo : IModel
    {
        /// <summary>
        /// Map from property name to its column attribute, built by ModelCommon.GetClassAllProperty
        /// on the first call of either row-based ToJson and then reused by every instance, since
        /// the field is static. Keys are property names such as "Stok_Kodu", not column names.
        /// Every lookup first checks ContainsKey, so a property missing from the map is simply not
        /// read.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        ///Meta
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        ///Dış program ile An-Satır kontrolü yapmak için.
        ///</summary> 
        [JsonIgnore]
        public int? Handle { get; set; }

        /// <summary>
        ///Name
        ///</summary>
        [JsonIgnore]
        public string Name { get; set; }

        /// <summary>
        ///Kernel
        ///</summary>
        [JsonIgnore]
        public JKernel Kernel { get; set; }

        #region Properties
        /// <summary>
        ///(LENGTH 20 N) - Stok Kodu
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOK_KODU")]
        public string Stok_Kodu { get; set; }

        /// <summary>
        ///(LENGTH 12) - SB.TUR
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TUR")]
        public string Tur { get; set; }

        /// <summary>
        ///(LENGTH 12) - SB.MGRUP
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MGRUP")]
        public string Mgrup { get; set; }

        /// <summary>
        ///(DATETIME RO 8) - SB.KAYITTARIHI
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITTARIHI")]
        public DateTime? KayitTarihi { get; set; }

        /// <summary>
        ///(LENGTH 12 RO) - SB.KAYITYAPANKUL
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITYAPANKUL")]
        public string KayitYapanKul { get; set; }

        /// <summary>
        ///(LENGTH 19 RO) - SB.DUZELTMETARIHI
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DUZELTMETARIHI")]
        public DateTime? DuzeltmeTarihi { get; set; }

        /// <summary>
        ///(LENGTH 12 RO) - SB.DUZELTMEYAPANKUL
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DUZELTMEYAPANKUL")]
        public string DuzeltmeYapanKul { get; set; }

        /// <summary>
        ///(LENGTH 24) - SB.INGISIM
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("INGISIM")]
        public string Ingisim { get; set; }

        /// <summary>
        ///(MONEY) - SB.BIRIM_MALIYET
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BIRIM_MALIYET")]
        public double? Birim_Maliyet { get; set; }

        /// <summary>
        ///(DECIMAL 16 4) - SB.KULL1N
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL1N")]
        public double? Kull1N { get; set; }

        /// <summary>
        ///(DECIMAL 16 4) - SB.KULL2N
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL2N")]
        public double? Kull2N { get; set; }

        /// <summary>
        ///(DECIMAL 16 4) - SB.KULL3N
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL3N")]
        public double? Kull3N { get; set; }

        /// <summary>
        ///(DECIMAL 16 4) - SB.KULL4N
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL4N")]
        public double? Kull4N { get; set; }

        /// <summary>
        ///(DECIMAL 16 4) - SB.KULL5N
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL5N")]
        public double? Kull5N { get; set; }

        /// <summary>
        ///(DECIMAL 16 4) - SB.KULL6N
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL6N")]
        public double? Kull6N { get; set; }

        /// <summary>
        ///(DECIMAL 16 4) - SB.KULL7N
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL7N")]
        public double? Kull7N { get; set; }

        /// <summary>
        ///(DECIMAL 16 4) - SB.KULL8N
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL8N")]
        public double? Kull8N { get; set; }

        /// <summary>
        ///(LENGTH 20) - SB.KULL1S
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL1S")]
        public string Kull1S { get; set; }

        /// <summary>
        ///(LENGTH 20) - SB.KULL2S
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL2S")]
        public string Kull2S { get; set; }

        /// <summary>
        ///(LENGTH 20) - SB.KULL3S
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL3S")]
        public string Kull3S { get; set; }

        /// <summary>
        ///(LENGTH 20) - SB.KULL4S
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL4S")]
        public string Kull4S { get; set; }

        /// <summary>
        ///(LENGTH 20) - SB.KULL5S
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL5S")]
        public string Kull5S { get; set; }

        /// <summary>
        ///(LENGTH 20) - SB.KULL6S
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL6S")]
        public string Kull6S { get; set; }

        /// <summary>
        ///(LENGTH 20) - SB.KULL7S
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL7S")]
        public string Kull7S { get; set; }

        /// <summary>
        ///(LENGTH 20) - SB.KULL8S
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL8S")]
        public string Kull8S { get; set; }

        /// <summary>
        ///(MONEY) - SB.SON_SATAL_FIAT
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SON_SATAL_FIAT")]
        public double? Son_Satal_Fiat { get; set; }

        /// <summary>
        ///(DATETIME) - SB.SON_SATAL_TAR
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SON_SATAL_TAR")]
        public DateTime? Son_Satal_Tar { get; set; }

        /// <summary>
        ///(LENGTH 12) - SB.S_YEDEK1
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK1")]
        public string S_Yedek1 { get; set; }

        /// <summary>
        ///(LENGTH 12) - SB.S_YEDEK2
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK2")]
        public string S_Yedek2 { get; set; }

        /// <summary>
        ///(DECIMAL 16 4) - SB.F_YEDEK1
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK1")]
        public double? F_Yedek1 { get; set; }

        /// <summary>
        ///(DECIMAL 16 4) - SB.F_YEDEK2
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK2")]
        public double? F_Yedek2 { get; set; }

        /// <summary>
        ///(LENGTH 9) - SB.C_YEDEK1
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK1")]
        public string C_Yedek1 { get; set; }

        /// <summary>
        ///(LENGTH 9) - SB.C_YEDEK2
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK2")]
        public string C_Yedek2 { get; set; }

        /// <summary>
        ///(LONG) - SB.B_YEDEK1
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("B_YEDEK1")]
        public int? B_Yedek1 { get; set; }

        /// <summary>
        ///(INTEGER) - SB.I_YEDEK1
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("I_YEDEK1")]
        public int? I_Yedek1 { get; set; }

        /// <summary>
        ///(INTEGER) - SB.L_YEDEK1
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("L_YEDEK1")]
        public int? L_Yedek1 { get; set; }

        /// <summary>
        ///(DATETIME) - SB.SONSATTAR
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SONSATTAR")]
        public DateTime? Sonsattar { get; set; }

        /// <summary>
        ///(LENGTH 20 N) - SB.DAGITICI_KODU
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DAGITICI_KODU")]
        public string Dagitici_Kodu { get; set; }

        /// <summary>
        ///(MONEY) - SB.CURBIRIM_MALIYET
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CURBIRIM_MALIYET")]
        public double? CURBIRIM_MALIYET { get; set; }

        /// <summary>
        ///(LENGTH 3) - SB.AMBARMASRAF
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("AMBARMASRAF")]
        public string AmbarMasraf { get; set; }

        /// <summary>
        ///(LENGTH 3) - SB.AMBARCIKISYERI
        ///</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("AMBARCIKISYERI")]
        public string AmbarCikisyeri { get; set; }
        #endregion

        ///<summary>
        /// Mikro yapısından json yapısına çevirme
        ///</summary>
        public void ToJson(StokEkBilgi dal)
        {
            // Copies every listed field from the object with no null check, including null
            // strings. Any value this model held before is overwritten. Handle, Kernel and Meta
            // are not touched here, so they keep whatever the caller set.
            Name = dal.Name;
            Stok_Kodu = dal.Stok_Kodu;
            Tur = dal.Tur;
            Mgrup = dal.Mgrup;
            // If the date getter throws, the property becomes null and the remaining fields are
            // still copied. Because the serializer ignores nulls, the field then does not appear
            // in the JSON output at all.
            try { KayitTarihi = dal.KayitTarihi; } catch { KayitTarihi = null; }
            KayitYapanKul = dal.KayitYapanKul;
            // Same guard as KayitTarihi: a throwing getter yields null instead of stopping the
            // copy.
            try { DuzeltmeTarihi = dal.DuzeltmeTarihi; } catch { DuzeltmeTarihi = null; }
            DuzeltmeYapanKul = dal.DuzeltmeYapanKul;
            Ingisim = dal.Ingisim;
            // Numeric and string fields have no guard. An exception from any of these getters
            // propagates out of ToJson, and the fields assigned before it keep their new values.
            Birim_Maliyet = dal.Birim_Maliyet;
            Kull1N = dal.Kull1N;
            Kull2N = dal.Kull2N;
            Kull3N = dal.Kull3N;
            Kull4N = dal.Kull4N;
            Kull5N = dal.Kull5N;
            Kull6N = dal.Kull6N;
            Kull7N = dal.Kull7N;
            Kull8N = dal.Kull8N;
            Kull1S = dal.Kull1S;
            Kull2S = dal.Kull2S;
            Kull3S = dal.Kull3S;
            Kull4S = dal.Kull4S;
            Kull5S = dal.Kull5S;
            Kull6S = dal.Kull6S;
            Kull7S = dal.Kull7S;
            Kull8S = dal.Kull8S;
            Son_Satal_Fiat = dal.Son_Satal_Fiat;
            // Son_Satal_Tar gets the same null-on-failure guard as the other dates; Son_Satal_Fiat
            // on the line above does not.
            try { Son_Satal_Tar = dal.Son_Satal_Tar; } catch { Son_Satal_Tar = null; }
            S_Yedek1 = dal.S_Yedek1;
            S_Yedek2 = dal.S_Yedek2;
            F_Yedek1 = dal.F_Yedek1;
            F_Yedek2 = dal.F_Yedek2;
            C_Yedek1 = dal.C_Yedek1;
            C_Yedek2 = dal.C_Yedek2;
            B_Yedek1 = dal.B_Yedek1;
            I_Yedek1 = dal.I_Yedek1;
            L_Yedek1 = dal.L_Yedek1;
            // Sonsattar is the last guarded date. The four guarded reads are exactly the four
            // DateTime? properties of the model.
            try { Sonsattar = dal.Sonsattar; } catch { Sonsattar = null; }
            Dagitici_Kodu = dal.Dagitici_Kodu;
            CURBIRIM_MALIYET = dal.CURBIRIM_MALIYET;
            AmbarMasraf = dal.AmbarMasraf;
            AmbarCikisyeri = dal.AmbarCikisyeri;
        }

        ///<summary>
        /// Json yapısından mikro yapısına çevirme
        ///</summary>
        public void ToCom(ref StokEkBilgi dal)
        {
            #region Init
            // Each field is written only when the model carries a value: strings must pass
            // isAssigned, and nullable numbers and dates must have HasValue. A property left null
            // keeps whatever the object already held, so a model with only Tur set changes only
            // Tur on the object. The dal reference itself is never reassigned; only its members
            // are set.
            if (Stok_Kodu.isAssigned())
                dal.Stok_Kodu = Stok_Kodu;
            if (Tur.isAssigned())
                dal.Tur = Tur;
            if (Mgrup.isAssigned())
                dal.Mgrup = Mgrup;
            // If the date setter throws, the exception is swallowed and it is this model's
            // KayitTarihi, not the object's, that becomes DateTime.MinValue. The object's date is
            // not written by this step, and the remaining fields are still processed.
            if (KayitTarihi.HasValue)
                try { dal.KayitTarihi = KayitTarihi.Value; } catch { KayitTarihi = DateTime.MinValue; }
            if (KayitYapanKul.isAssigned())
                dal.KayitYapanKul = KayitYapanKul;
            // Same pattern as KayitTarihi: on a failed write, the model's DuzeltmeTarihi becomes
            // DateTime.MinValue and no exception leaves the method.
            if (DuzeltmeTarihi.HasValue)
                try { dal.DuzeltmeTarihi = DuzeltmeTarihi.Value; } catch { DuzeltmeTarihi = DateTime.MinValue; }
            if (DuzeltmeYapanKul.isAssigned())
                dal.DuzeltmeYapanKul = DuzeltmeYapanKul;
            if (Ingisim.isAssigned())
                dal.Ingisim = Ingisim;
            // Birim_Maliyet is written whenever it has a value, including 0; there is no check
            // against the object's current value here.
            if (Birim_Maliyet.HasValue)
                dal.Birim_Maliyet = Birim_Maliyet.Value;
            // Kull1N to Kull8N are passed through .Value with no range or scale check. A value
            // such as 12.34567 is handed over as given, even though the property comment lists
            // four decimals. A value of 0 counts as set and is written.
            if (Kull1N.HasValue)
                dal.Kull1N = Kull1N.Value;
            if (Kull2N.HasValue)
                dal.Kull2N = Kull2N.Value;
            if (Kull3N.HasValue)
                dal.Kull3N = Kull3N.Value;
            if (Kull4N.HasValue)
                dal.Kull4N = Kull4N.Value;
            if (Kull5N.HasValue)
                dal.Kull5N = Kull5N.Value;
            if (Kull6N.HasValue)
                dal.Kull6N = Kull6N.Value;
            if (Kull7N.HasValue)
                dal.Kull7N = Kull7N.Value;
            if (Kull8N.HasValue)
                dal.Kull8N = Kull8N.Value;
            // Kull1S to Kull8S follow the string rule: only values passing isAssigned reach the
            // object, so a null string never clears an existing value there.
            if (Kull1S.isAssigned())
                dal.Kull1S = Kull1S;
            if (Kull2S.isAssigned())
                dal.Kull2S = Kull2S;
            if (Kull3S.isAssigned())
                dal.Kull3S = Kull3S;
            if (Kull4S.isAssigned())
                dal.Kull4S = Kull4S;
            if (Kull5S.isAssigned())
                dal.Kull5S = Kull5S;
            if (Kull6S.isAssigned())
                dal.Kull6S = Kull6S;
            if (Kull7S.isAssigned())
                dal.Kull7S = Kull7S;
            if (Kull8S.isAssigned())
                dal.Kull8S = Kull8S;
            // Son_Satal_Fiat is written whenever it has a value, including zero.
            if (Son_Satal_Fiat.HasValue)
                dal.Son_Satal_Fiat = Son_Satal_Fiat.Value;
            // Failure handling is the same as for KayitTarihi: a throwing setter sets this model's
            // Son_Satal_Tar to DateTime.MinValue and the method carries on.
            if (Son_Satal_Tar.HasValue)
                try { dal.Son_Satal_Tar = Son_Satal_Tar.Value; } catch { Son_Satal_Tar = DateTime.MinValue; }
            if (S_Yedek1.isAssigned())
                dal.S_Yedek1 = S_Yedek1;
            if (S_Yedek2.isAssigned())
                dal.S_Yedek2 = S_Yedek2;
            if (F_Yedek1.HasValue)
                dal.F_Yedek1 = F_Yedek1.Value;
            if (F_Yedek2.HasValue)
                dal.F_Yedek2 = F_Yedek2.Value;
            if (C_Yedek1.isAssigned())
                dal.C_Yedek1 = C_Yedek1;
            if (C_Yedek2.isAssigned())
                dal.C_Yedek2 = C_Yedek2;
            // B_Yedek1, I_Yedek1 and L_Yedek1 are int? and go through .Value unchanged, with no
            // range check.
            if (B_Yedek1.HasValue)
                dal.B_Yedek1 = B_Yedek1.Value;
            if (I_Yedek1.HasValue)
                dal.I_Yedek1 = I_Yedek1.Value;
            if (L_Yedek1.HasValue)
                dal.L_Yedek1 = L_Yedek1.Value;
            // Last guarded date write. If the setter throws, this model's Sonsattar becomes
            // DateTime.MinValue. Because that value is not null, a later serialization of this
            // model would show it instead of the date that was sent.
            if (Sonsattar.HasValue)
                try { dal.Sonsattar = Sonsattar.Value; } catch { Sonsattar = DateTime.MinValue; }
            if (Dagitici_Kodu.isAssigned())
                dal.Dagitici_Kodu = Dagitici_Kodu;
            if (CURBIRIM_MALIYET.HasValue)
                dal.CURBIRIM_MALIYET = CURBIRIM_MALIYET.Value;
            if (AmbarMasraf.isAssigned())
                dal.AmbarMasraf = AmbarMasraf;
            // Final write. After the method returns, the object still holds its old values for
            // every field this model left null or unassigned.
            if (AmbarCikisyeri.isAssigned())
                dal.AmbarCikisyeri = AmbarCikisyeri;
            #endregion
        }

        ///<summary>
        /// Diff
        ///</summary>
        public void ToComUpdated(ref StokEkBilgi dal)
        {
            // Diff variant of ToCom: a field is written only when the model has a value and that
            // value differs from the object's current one. Strings compare by value with !=, so
            // "A" against a stored "A" skips the write, while "A" against "B" writes it. A null or
            // unassigned model string is rejected by isAssigned, and && short-circuits before the
            // object's field is read.
            if (Stok_Kodu.isAssigned() && Stok_Kodu != dal.Stok_Kodu)
                dal.Stok_Kodu = Stok_Kodu;
            if (Tur.isAssigned() && Tur != dal.Tur)
                dal.Tur = Tur;
            if (Mgrup.isAssigned() && Mgrup != dal.Mgrup)
                dal.Mgrup = Mgrup;
            // The object's date is read inside the try for the comparison. A throwing getter or
            // setter both land in the catch, which sets this model's KayitTarihi to
            // DateTime.MinValue and swallows the exception.
            if (KayitTarihi.HasValue)
                try { if (KayitTarihi.Value != dal.KayitTarihi) dal.KayitTarihi = KayitTarihi.Value; } catch { KayitTarihi = DateTime.MinValue; }
            if (KayitYapanKul.isAssigned() && KayitYapanKul != dal.KayitYapanKul)
                dal.KayitYapanKul = KayitYapanKul;
            // Same guard for DuzeltmeTarihi: the comparison and the write share one try, with the
            // same DateTime.MinValue fallback on this model.
            if (DuzeltmeTarihi.HasValue)
                try { if (DuzeltmeTarihi.Value != dal.DuzeltmeTarihi) dal.DuzeltmeTarihi = DuzeltmeTarihi.Value; } catch { DuzeltmeTarihi = DateTime.MinValue; }
            if (DuzeltmeYapanKul.isAssigned() && DuzeltmeYapanKul != dal.DuzeltmeYapanKul)
                dal.DuzeltmeYapanKul = DuzeltmeYapanKul;
            if (Ingisim.isAssigned() && Ingisim != dal.Ingisim)
                dal.Ingisim = Ingisim;
            // Numbers are compared with exact !=. With Birim_Maliyet 10.5 and the object holding
            // 10.5, nothing is written; 10.50001 is written. The nested ifs mean a null model
            // value skips both the read of the object's field and the write.
            if (Birim_Maliyet.HasValue)
                if (Birim_Maliyet.Value != dal.Birim_Maliyet)
                    dal.Birim_Maliyet = Birim_Maliyet.Value;
            // Kull1N to Kull8N repeat the exact-comparison rule: 0 against a stored 0 is skipped,
            // and 0 against a stored 5 is written.
            if (Kull1N.HasValue)
                if (Kull1N.Value != dal.Kull1N)
                    dal.Kull1N = Kull1N.Value;
            if (Kull2N.HasValue)
                if (Kull2N.Value != dal.Kull2N)
                    dal.Kull2N = Kull2N.Value;
            if (Kull3N.HasValue)
                if (Kull3N.Value != dal.Kull3N)
                    dal.Kull3N = Kull3N.Value;
            if (Kull4N.HasValue)
                if (Kull4N.Value != dal.Kull4N)
                    dal.Kull4N = Kull4N.Value;
            if (Kull5N.HasValue)
                if (Kull5N.Value != dal.Kull5N)
                    dal.Kull5N = Kull5N.Value;
            if (Kull6N.HasValue)
                if (Kull6N.Value != dal.Kull6N)
                    dal.Kull6N = Kull6N.Value;
            if (Kull7N.HasValue)
                if (Kull7N.Value != dal.Kull7N)
                    dal.Kull7N = Kull7N.Value;
            if (Kull8N.HasValue)
                if (Kull8N.Value != dal.Kull8N)
                    dal.Kull8N = Kull8N.Value;
            // The string rule from Stok_Kodu applies to Kull1S to Kull8S: the field must be
            // assigned and differ by value before it is written.
            if (Kull1S.isAssigned() && Kull1S != dal.Kull1S)
                dal.Kull1S = Kull1S;
            if (Kull2S.isAssigned() && Kull2S != dal.Kull2S)
                dal.Kull2S = Kull2S;
            if (Kull3S.isAssigned() && Kull3S != dal.Kull3S)
                dal.Kull3S = Kull3S;
            if (Kull4S.isAssigned() && Kull4S != dal.Kull4S)
                dal.Kull4S = Kull4S;
            if (Kull5S.isAssigned() && Kull5S != dal.Kull5S)
                dal.Kull5S = Kull5S;
            if (Kull6S.isAssigned() && Kull6S != dal.Kull6S)
                dal.Kull6S = Kull6S;
            if (Kull7S.isAssigned() && Kull7S != dal.Kull7S)
                dal.Kull7S = Kull7S;
            if (Kull8S.isAssigned() && Kull8S != dal.Kull8S)
                dal.Kull8S = Kull8S;
            // Son_Satal_Fiat uses the same exact comparison as the other numbers.
            if (Son_Satal_Fiat.HasValue)
                if (Son_Satal_Fiat.Value != dal.Son_Satal_Fiat)
                    dal.Son_Satal_Fiat = Son_Satal_Fiat.Value;
            // Son_Satal_Tar: the comparison and the write share one try, and any failure sets this
            // model's Son_Satal_Tar to DateTime.MinValue.
            if (Son_Satal_Tar.HasValue)
                try { if (Son_Satal_Tar.Value != dal.Son_Satal_Tar) dal.Son_Satal_Tar = Son_Satal_Tar.Value; } catch { Son_Satal_Tar = DateTime.MinValue; }
            if (S_Yedek1.isAssigned() && S_Yedek1 != dal.S_Yedek1)
                dal.S_Yedek1 = S_Yedek1;
            if (S_Yedek2.isAssigned() && S_Yedek2 != dal.S_Yedek2)
                dal.S_Yedek2 = S_Yedek2;
            // F_Yedek1 and F_Yedek2 compare exactly, like the other double? fields.
            if (F_Yedek1.HasValue)
                if (F_Yedek1.Value != dal.F_Yedek1)
                    dal.F_Yedek1 = F_Yedek1.Value;
            if (F_Yedek2.HasValue)
                if (F_Yedek2.Value != dal.F_Yedek2)
                    dal.F_Yedek2 = F_Yedek2.Value;
            if (C_Yedek1.isAssigned() && C_Yedek1 != dal.C_Yedek1)
                dal.C_Yedek1 = C_Yedek1;
            if (C_Yedek2.isAssigned() && C_Yedek2 != dal.C_Yedek2)
                dal.C_Yedek2 = C_Yedek2;
            // The int? fields compare exactly: I_Yedek1 7 against a stored 7 writes nothing, while
            // 8 writes 8.
            if (B_Yedek1.HasValue)
                if (B_Yedek1.Value != dal.B_Yedek1)
                    dal.B_Yedek1 = B_Yedek1.Value;
            if (I_Yedek1.HasValue)
                if (I_Yedek1.Value != dal.I_Yedek1)
                    dal.I_Yedek1 = I_Yedek1.Value;
            if (L_Yedek1.HasValue)
                if (L_Yedek1.Value != dal.L_Yedek1)
                    dal.L_Yedek1 = L_Yedek1.Value;
            // Sonsattar has the same combined comparison-and-write guard as the other dates.
            if (Sonsattar.HasValue)
                try { if (Sonsattar.Value != dal.Sonsattar) dal.Sonsattar = Sonsattar.Value; } catch { Sonsattar = DateTime.MinValue; }
            if (Dagitici_Kodu.isAssigned() && Dagitici_Kodu != dal.Dagitici_Kodu)
                dal.Dagitici_Kodu = Dagitici_Kodu;
            if (CURBIRIM_MALIYET.HasValue)
                if (CURBIRIM_MALIYET.Value != dal.CURBIRIM_MALIYET)
                    dal.CURBIRIM_MALIYET = CURBIRIM_MALIYET.Value;
            // AmbarMasraf and AmbarCikisyeri are the last fields. After the method returns, only
            // fields whose value was set and changed have been assigned on the object.
            if (AmbarMasraf.isAssigned() && AmbarMasraf != dal.AmbarMasraf)
                dal.AmbarMasraf = AmbarMasraf;
            if (AmbarCikisyeri.isAssigned() && AmbarCikisyeri != dal.AmbarCikisyeri)
                dal.AmbarCikisyeri = AmbarCikisyeri;
        }

        #region Overrides
        ///<summary>
        /// Mikro yapısından json yapısına çevirme
        ///</summary>
        public void ToJson(NetRS rs)
        {
            // Reads the current row of a NetRS into this model. The property variable is reused
            // for each field and reset to null when the map lacks that name, so isAssigned on it
            // decides whether the field is read at all.
            JXCLassPropertyAttribute property = null;
            // The recordset's column names are gathered once up front. A field is read only when
            // its mapped column appears in this set, so a query that returns a subset of columns
            // fills only those properties and leaves the rest as they were. For example, if the
            // query does not return the column mapped for Kull1N, Kull1N keeps its previous value.
            Hashtable columns = ModelCommon.ColumnNames((NetRS)rs);
            // The static map is built on the first call only; later calls and other instances
            // reuse it.
            if (table.isNotAssigned()) table = ModelCommon.GetClassAllProperty(this.GetType());
            // Name has no JXCLassProperty attribute. It is read only when the map built from the
            // class holds an entry for it and the recordset has the matching column.
            property = table.ContainsKey("Name") ? table["Name"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Name = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("Stok_Kodu") ? table["Stok_Kodu"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Stok_Kodu = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("Tur") ? table["Tur"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Tur = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("Mgrup") ? table["Mgrup"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Mgrup = ModelCommon.GetValue(rs, property);
            // The lookup and read sit together inside the try, so any exception from them sets
            // KayitTarihi to null instead of stopping the rest of the row.
            try { property = table.ContainsKey("KayitTarihi") ? table["KayitTarihi"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) KayitTarihi = ModelCommon.GetValue(rs, property); } catch { KayitTarihi = null; }
            property = table.ContainsKey("KayitYapanKul") ? table["KayitYapanKul"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) KayitYapanKul = ModelCommon.GetValue(rs, property);
            // Same guard for DuzeltmeTarihi: a failed read leaves it null.
            try { property = table.ContainsKey("DuzeltmeTarihi") ? table["DuzeltmeTarihi"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) DuzeltmeTarihi = ModelCommon.GetValue(rs, property); } catch { DuzeltmeTarihi = null; }
            property = table.ContainsKey("DuzeltmeYapanKul") ? table["DuzeltmeYapanKul"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) DuzeltmeYapanKul = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("Ingisim") ? table["Ingisim"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Ingisim = ModelCommon.GetValue(rs, property);
            // Numeric fields have no try. An exception from GetValue here propagates, leaving the
            // fields after it unread and the fields before it already set.
            property = table.ContainsKey("Birim_Maliyet") ? table["Birim_Maliyet"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Birim_Maliyet = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("Kull1N") ? table["Kull1N"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Kull1N = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("Kull2N") ? table["Kull2N"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Kull2N = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("Kull3N") ? table["Kull3N"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Kull3N = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("Kull4N") ? table["Kull4N"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Kull4N = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("Kull5N") ? table["Kull5N"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Kull5N = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("Kull6N") ? table["Kull6N"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Kull6N = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("Kull7N") ? table["Kull7N"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Kull7N = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("Kull8N") ? table["Kull8N"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Kull8N = ModelCommon.GetValue(rs, property);
            // String fields follow the same column-present check and are assigned whatever
            // GetValue returns for them.
            property = table.ContainsKey("Kull1S") ? table["Kull1S"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Kull1S = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("Kull2S") ? table["Kull2S"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Kull2S = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("Kull3S") ? table["Kull3S"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Kull3S = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("Kull4S") ? table["Kull4S"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Kull4S = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("Kull5S") ? table["Kull5S"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Kull5S = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("Kull6S") ? table["Kull6S"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Kull6S = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("Kull7S") ? table["Kull7S"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Kull7S = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("Kull8S") ? table["Kull8S"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Kull8S = ModelCommon.GetValue(rs, property);
            // Son_Satal_Fiat is unguarded like the other numbers, while the date right after it is
            // guarded.
            property = table.ContainsKey("Son_Satal_Fiat") ? table["Son_Satal_Fiat"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Son_Satal_Fiat = ModelCommon.GetValue(rs, property);
            // A failed Son_Satal_Tar read becomes null, matching the other guarded dates.
            try { property = table.ContainsKey("Son_Satal_Tar") ? table["Son_Satal_Tar"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Son_Satal_Tar = ModelCommon.GetValue(rs, property); } catch { Son_Satal_Tar = null; }
            property = table.ContainsKey("S_Yedek1") ? table["S_Yedek1"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) S_Yedek1 = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("S_Yedek2") ? table["S_Yedek2"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) S_Yedek2 = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("F_Yedek1") ? table["F_Yedek1"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) F_Yedek1 = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("F_Yedek2") ? table["F_Yedek2"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) F_Yedek2 = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("C_Yedek1") ? table["C_Yedek1"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) C_Yedek1 = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("C_Yedek2") ? table["C_Yedek2"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) C_Yedek2 = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("B_Yedek1") ? table["B_Yedek1"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) B_Yedek1 = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("I_Yedek1") ? table["I_Yedek1"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) I_Yedek1 = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("L_Yedek1") ? table["L_Yedek1"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) L_Yedek1 = ModelCommon.GetValue(rs, property);
            // Sonsattar is the last guarded date read in this overload.
            try { property = table.ContainsKey("Sonsattar") ? table["Sonsattar"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Sonsattar = ModelCommon.GetValue(rs, property); } catch { Sonsattar = null; }
            property = table.ContainsKey("Dagitici_Kodu") ? table["Dagitici_Kodu"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) Dagitici_Kodu = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("CURBIRIM_MALIYET") ? table["CURBIRIM_MALIYET"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) CURBIRIM_MALIYET = ModelCommon.GetValue(rs, property);
            property = table.ContainsKey("AmbarMasraf") ? table["AmbarMasraf"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) AmbarMasraf = ModelCommon.GetValue(rs, property);
            // Last field. Properties whose column was absent from the recordset are left exactly
            // as they were before the call.
            property = table.ContainsKey("AmbarCikisyeri") ? table["AmbarCikisyeri"] : null; if (property.isAssigned() && columns.ContainsKey(property.ColumnName)) AmbarCikisyeri = ModelCommon.GetValue(rs, property);
        }

        ///<summary>
        /// Mikro yapısından json yapısına çevirme
        ///</summary>
        public void ToJson(DataRow rs)
        {
            // DataRow variant: it uses the same static map but builds no column list. Every mapped
            // property is read from the row, and only the presence of the name in the map is
            // checked, not whether the row has that column. What happens for a column the row
            // lacks depends on ModelCommon.GetValue.
            if (table.isNotAssigned()) table = ModelCommon.GetClassAllProperty(this.GetType());
            // As in the NetRS overload, Name is read only if the map has an entry for it.
            if (table.ContainsKey("Name")) Name = ModelCommon.GetValue(rs, table["Name"]);
            if (table.ContainsKey("Stok_Kodu")) Stok_Kodu = ModelCommon.GetValue(rs, table["Stok_Kodu"]);
            if (table.ContainsKey("Tur")) Tur = ModelCommon.GetValue(rs, table["Tur"]);
            if (table.ContainsKey("Mgrup")) Mgrup = ModelCommon.GetValue(rs, table["Mgrup"]);
            // Date reads keep the null-on-failure guard. Here the ContainsKey check is inside the
            // try, so an exception from the lookup also sets KayitTarihi to null.
            try { if (table.ContainsKey("KayitTarihi")) KayitTarihi = ModelCommon.GetValue(rs, table["KayitTarihi"]); } catch { KayitTarihi = null; }
            if (table.ContainsKey("KayitYapanKul")) KayitYapanKul = ModelCommon.GetValue(rs, table["KayitYapanKul"]);
            // DuzeltmeTarihi uses the same guard: a failed read leaves it null and the row
            // continues.
            try { if (table.ContainsKey("DuzeltmeTarihi")) DuzeltmeTarihi = ModelCommon.GetValue(rs, table["DuzeltmeTarihi"]); } catch { DuzeltmeTarihi = null; }
            if (table.ContainsKey("DuzeltmeYapanKul")) DuzeltmeYapanKul = ModelCommon.GetValue(rs, table["DuzeltmeYapanKul"]);
            if (table.ContainsKey("Ingisim")) Ingisim = ModelCommon.GetValue(rs, table["Ingisim"]);
            // Numeric and string fields below have no guard. An exception stops the method partway
            // through, and earlier fields keep their new values.
            if (table.ContainsKey("Birim_Maliyet")) Birim_Maliyet = ModelCommon.GetValue(rs, table["Birim_Maliyet"]);
            if (table.ContainsKey("Kull1N")) Kull1N = ModelCommon.GetValue(rs, table["Kull1N"]);
            if (table.ContainsKey("Kull2N")) Kull2N = ModelCommon.GetValue(rs, table["Kull2N"]);
            if (table.ContainsKey("Kull3N")) Kull3N = ModelCommon.GetValue(rs, table["Kull3N"]);
            if (table.ContainsKey("Kull4N")) Kull4N = ModelCommon.GetValue(rs, table["Kull4N"]);
            if (table.ContainsKey("Kull5N")) Kull5N = ModelCommon.GetValue(rs, table["Kull5N"]);
            if (table.ContainsKey("Kull6N")) Kull6N = ModelCommon.GetValue(rs, table["Kull6N"]);
            if (table.ContainsKey("Kull7N")) Kull7N = ModelCommon.GetValue(rs, table["Kull7N"]);
            if (table.ContainsKey("Kull8N")) Kull8N = ModelCommon.GetValue(rs, table["Kull8N"]);
            if (table.ContainsKey("Kull1S")) Kull1S = ModelCommon.GetValue(rs, table["Kull1S"]);
            if (table.ContainsKey("Kull2S")) Kull2S = ModelCommon.GetValue(rs, table["Kull2S"]);
            if (table.ContainsKey("Kull3S")) Kull3S = ModelCommon.GetValue(rs, table["Kull3S"]);
            if (table.ContainsKey("Kull4S")) Kull4S = ModelCommon.GetValue(rs, table["Kull4S"]);
            if (table.ContainsKey("Kull5S")) Kull5S = ModelCommon.GetValue(rs, table["Kull5S"]);
            if (table.ContainsKey("Kull6S")) Kull6S = ModelCommon.GetValue(rs, table["Kull6S"]);
            if (table.ContainsKey("Kull7S")) Kull7S = ModelCommon.GetValue(rs, table["Kull7S"]);
            if (table.ContainsKey("Kull8S")) Kull8S = ModelCommon.GetValue(rs, table["Kull8S"]);
            if (table.ContainsKey("Son_Satal_Fiat")) Son_Satal_Fiat = ModelCommon.GetValue(rs, table["Son_Satal_Fiat"]);
            // Son_Satal_Tar falls back to null on any failure.
            try { if (table.ContainsKey("Son_Satal_Tar")) Son_Satal_Tar = ModelCommon.GetValue(rs, table["Son_Satal_Tar"]); } catch { Son_Satal_Tar = null; }
            if (table.ContainsKey("S_Yedek1")) S_Yedek1 = ModelCommon.GetValue(rs, table["S_Yedek1"]);
            if (table.ContainsKey("S_Yedek2")) S_Yedek2 = ModelCommon.GetValue(rs, table["S_Yedek2"]);
            if (table.ContainsKey("F_Yedek1")) F_Yedek1 = ModelCommon.GetValue(rs, table["F_Yedek1"]);
            if (table.ContainsKey("F_Yedek2")) F_Yedek2 = ModelCommon.GetValue(rs, table["F_Yedek2"]);
            if (table.ContainsKey("C_Yedek1")) C_Yedek1 = ModelCommon.GetValue(rs, table["C_Yedek1"]);
            if (table.ContainsKey("C_Yedek2")) C_Yedek2 = ModelCommon.GetValue(rs, table["C_Yedek2"]);
            if (table.ContainsKey("B_Yedek1")) B_Yedek1 = ModelCommon.GetValue(rs, table["B_Yedek1"]);
            if (table.ContainsKey("I_Yedek1")) I_Yedek1 = ModelCommon.GetValue(rs, table["I_Yedek1"]);
            if (table.ContainsKey("L_Yedek1")) L_Yedek1 = ModelCommon.GetValue(rs, table["L_Yedek1"]);
            // Sonsattar is the last guarded date; the other remaining fields read without a try.
            try { if (table.ContainsKey("Sonsattar")) Sonsattar = ModelCommon.GetValue(rs, table["Sonsattar"]); } catch { Sonsattar = null; }
            if (table.ContainsKey("Dagitici_Kodu")) Dagitici_Kodu = ModelCommon.GetValue(rs, table["Dagitici_Kodu"]);
            if (table.ContainsKey("CURBIRIM_MALIYET")) CURBIRIM_MALIYET = ModelCommon.GetValue(rs, table["CURBIRIM_MALIYET"]);
            if (table.ContainsKey("AmbarMasraf")) AmbarMasraf = ModelCommon.GetValue(rs, table["AmbarMasraf"]);
            // Last field. Unlike the NetRS overload, no field is skipped because of a missing
            // column; only absence from the map skips it.
            if (table.ContainsKey("AmbarCikisyeri")) AmbarCikisyeri = ModelCommon.GetValue(rs, table["AmbarCikisyeri"]);
        }
        #endregion
    }
}
