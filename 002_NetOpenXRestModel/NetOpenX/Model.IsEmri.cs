/*
 * Moves one TBLISEMRI record between four places: JSON (through the Newtonsoft attributes), the
 * NetOpenX50.IsEmri COM object, a NetRS result set and a DataRow. ToJson(IsEmri) copies the COM
 * object's values into the nullable properties. ToCom and ToComUpdated push them back, writing
 * only properties that hold a value, so anything left unset keeps the COM object's current value.
 * The two row-reading ToJson overloads share a static map from property name to JXCLassProperty
 * attribute, which is built by reflection on first use, and read the column that attribute names.
 * Date reads, and enum reads from the COM object, are wrapped so a failure gives null and the copy
 * goes on.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// The table name TBLISEMRI and the unique column IsEmriNo are declared here for code that
    /// reads this attribute; none of the methods in this class read it.
    /// </summary>
    [JXCLassAttribute(_TableName: "TBLISEMRI", _UniqueColumn: "IsEmriNo")]
    public class JIsEmri : IModel
    {
        /// <summary>
        /// Cache from property name to its JXCLassProperty attribute. It is static, so one map
        /// serves every instance. It starts null and is filled by GetClassAllProperty on the first
        /// call to either row-reading ToJson overload. ToJson(IsEmri), ToCom and ToComUpdated never
        /// use it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table = null;

        /// <summary>
        /// Meta appears in JSON only when set, and no method in this class reads or writes it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Handle, Name, Kernel, Sirket and UseLog never reach JSON. Of these, only Name and UseLog
        /// are filled, by the ToJson overloads. ToCom and ToComUpdated write none of them back to
        /// the COM object.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }
        [JsonIgnore]
        public string Name { get; set; }
        [JsonIgnore]
        public JKernel Kernel { get; set; }
        /// <summary>
        /// TransactSupport is serialized when non-null. Among the header flags it is the only one
        /// that ToCom and ToComUpdated copy back to the COM object.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }
        [JsonIgnore]
        public Company Sirket { get; set; }
        /// <summary>
        /// MuhasebelesmisBelge is read from the COM object and sent in JSON, but ToCom and
        /// ToComUpdated never write it back.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }
        [JsonIgnore]
        public bool? UseLog { get; set; }

        /// <summary>
        /// Each mapped property pairs a column name for the row readers with a nullable type. Null
        /// stands for "not supplied": JSON output omits the property, and ToCom skips the COM
        /// field.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ISEMRINO")]
        public string IsEmriNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TARIH")]
        public DateTime? Tarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOK_KODU")]
        public string StokKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MIKTAR")]
        public double? Miktar { get; set; }
        /// <summary>
        /// Olcubr's attribute has an empty column name, and the row readers look up that name as it
        /// stands. ToJson(IsEmri), ToCom and ToComUpdated still copy Olcubr directly.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public int? Olcubr { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ACIKLAMA")]
        public string Aciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TESLIM_TARIHI")]
        public DateTime? TeslimTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIPARIS_NO")]
        public string SiparisNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAPALI")]
        public bool? Kapali { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK1")]
        public string Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK2")]
        public string Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK3")]
        public string Yedek3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK4")]
        public string Yedek4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK5")]
        public double? Yedek5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PROJE_KODU")]
        public string ProjeKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("REVNO")]
        public string RevNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONCELIK")]
        public int? Oncelik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("REFISEMRINO")]
        public string RefIsEmriNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YAPKOD")]
        public string YapKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIPKONT")]
        public int? SipKont { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TEPEMAM")]
        public string TepeMam { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TEPEYAPKOD")]
        public string TepeYapKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TEPETARIH")]
        public DateTime? TepeTarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CALISMAZAMANI")]
        public DateTime? CalismaZamani { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TEPESIPNO")]
        public string TepeSipNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TEPESIPKONT")]
        public int? TepeSipKont { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYTIPI")]
        public string OnayTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYNUM")]
        public int? OnayNum { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SUBEKODU")]
        public int? SubeKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DEPO_KODU")]
        public int? DepoKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CIKIS_DEPO_KODU")]
        public int? CikisDepoKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SERINO")]
        public string SeriNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("REWORK")]
        public bool? Rework { get; set; }
        /// <summary>
        /// The two enum properties use the JSON-side enum types. The code converts in both
        /// directions with the same ToJEnum call, followed by a cast to the target enum type.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("USK_STATUS")]
        public Enums.JTUskDurumu? UskDurumu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("REZERVASYON_STATUS")]
        public Enums.JTRezervasyonDurumu? RezervasyonDurumu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SERINO2")]
        public string SeriNo2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("HAT_KODU")]
        public string HatKodu { get; set; }

        /// <summary>
        /// Overwrites this model with the COM object's state: every property except Meta, Handle,
        /// Kernel and Sirket. Plain reads are unguarded, so an exception from one getter leaves the
        /// method and the later properties keep their old values. The four dates and two enums are
        /// each wrapped, so a failed read or conversion sets only that property to null.
        /// </summary>
        public void ToJson(NetOpenX50.IsEmri dal)
        {
            // The header fields come straight from the COM object, with no null or error handling.
            Name = dal.Name;
            TransactSupport = dal.TransactSupport;
            MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            UseLog = dal.UseLog;
            IsEmriNo = dal.IsEmriNo;

            // If the COM getter or the conversion to DateTime? throws, Tarih becomes null, and
            // JSON output then omits it.
            try { Tarih = dal.Tarih; } catch { Tarih = null; }

            StokKodu = dal.StokKodu;
            Miktar = dal.Miktar;
            Olcubr = dal.Olcubr;
            Aciklama = dal.Aciklama;

            // Same guarded read as Tarih: if it fails, TeslimTarihi is null rather than a default
            // date.
            try { TeslimTarihi = dal.TeslimTarihi; } catch { TeslimTarihi = null; }

            SiparisNo = dal.SiparisNo;
            Kapali = dal.Kapali;
            Yedek1 = dal.Yedek1;
            Yedek2 = dal.Yedek2;
            Yedek3 = dal.Yedek3;
            Yedek4 = dal.Yedek4;
            Yedek5 = dal.Yedek5;
            ProjeKodu = dal.ProjeKodu;
            RevNo = dal.RevNo;
            Oncelik = dal.Oncelik;
            RefIsEmriNo = dal.RefIsEmriNo;
            YapKod = dal.YapKod;
            SipKont = dal.SipKont;
            TepeMam = dal.TepeMam;
            TepeYapKod = dal.TepeYapKod;

            // TepeTarih and CalismaZamani each get their own try, so one failing date does not
            // stop the other from being read.
            try { TepeTarih = dal.TepeTarih; } catch { TepeTarih = null; }
            try { CalismaZamani = dal.CalismaZamani; } catch { CalismaZamani = null; }

            TepeSipNo = dal.TepeSipNo;
            TepeSipKont = dal.TepeSipKont;
            OnayTipi = dal.OnayTipi;
            OnayNum = dal.OnayNum;
            SubeKodu = dal.SubeKodu;
            DepoKodu = dal.DepoKodu;
            CikisDepoKodu = dal.CikisDepoKodu;
            SeriNo = dal.SeriNo;
            Rework = dal.Rework;

            // dal.UskDurumu is cast to the NetOpenX50 enum, mapped by ToJEnum, then cast to the
            // JSON enum. A failure at any step leaves UskDurumu null instead of a default member.
            try { UskDurumu = (Enums.JTUskDurumu)((NetOpenX50.TUskDurumu)dal.UskDurumu).ToJEnum(); } catch { UskDurumu = null; }
            try { RezervasyonDurumu = (Enums.JTRezervasyonDurumu)((NetOpenX50.TRezervasyonDurumu)dal.RezervasyonDurumu).ToJEnum(); } catch { RezervasyonDurumu = null; }

            SeriNo2 = dal.SeriNo2;
            HatKodu = dal.HatKodu;
        }
        /// <summary>
        /// Writes this model onto an existing COM object, only where the model holds a value:
        /// non-null for value types, isAssigned() for strings. A model with only Miktar and
        /// Aciklama set changes just those two COM fields. Name, MuhasebelesmisBelge, UseLog and
        /// the JSON-ignored properties are never written. dal changes only through its setters; the
        /// reference passed by ref is never replaced.
        /// </summary>
        public void ToCom(ref NetOpenX50.IsEmri dal)
        {
            // The null check must come first, because casting a null bool? to bool throws
            // InvalidOperationException.
            if (TransactSupport != null) { dal.TransactSupport = (bool)TransactSupport; }
            if (IsEmriNo.isAssigned()) { dal.IsEmriNo = IsEmriNo; }

            // If the COM setter throws, the exception is swallowed and the model's own Tarih, not
            // dal's, is set to DateTime.MinValue. The remaining fields are still written.
            if (Tarih != null)
            {
                try { dal.Tarih = (System.DateTime)Tarih; }
                catch { Tarih = DateTime.MinValue; }
            }
            if (StokKodu.isAssigned()) { dal.StokKodu = StokKodu; }
            // A value of zero is non-null and is written, so Miktar = 0 sets the COM quantity to 0
            // while Miktar = null leaves it untouched.
            if (Miktar != null) { dal.Miktar = (double)Miktar; }
            if (Olcubr != null) { dal.Olcubr = (int)Olcubr; }
            if (Aciklama.isAssigned()) { dal.Aciklama = Aciklama; }

            // Same guarded write as Tarih, with the same DateTime.MinValue reset of the model
            // field on failure.
            if (TeslimTarihi != null)
            {
                try { dal.TeslimTarihi = (System.DateTime)TeslimTarihi; }
                catch { TeslimTarihi = DateTime.MinValue; }
            }

            if (SiparisNo.isAssigned()) { dal.SiparisNo = SiparisNo; }
            if (Kapali != null) { dal.Kapali = (bool)Kapali; }
            if (Yedek1.isAssigned()) { dal.Yedek1 = Yedek1; }
            if (Yedek2.isAssigned()) { dal.Yedek2 = Yedek2; }
            if (Yedek3.isAssigned()) { dal.Yedek3 = Yedek3; }
            if (Yedek4.isAssigned()) { dal.Yedek4 = Yedek4; }
            if (Yedek5 != null) { dal.Yedek5 = (double)Yedek5; }
            if (ProjeKodu.isAssigned()) { dal.ProjeKodu = ProjeKodu; }
            if (RevNo.isAssigned()) { dal.RevNo = RevNo; }
            if (Oncelik != null) { dal.Oncelik = (int)Oncelik; }
            if (RefIsEmriNo.isAssigned()) { dal.RefIsEmriNo = RefIsEmriNo; }
            if (YapKod.isAssigned()) { dal.YapKod = YapKod; }
            if (SipKont != null) { dal.SipKont = (int)SipKont; }
            if (TepeMam.isAssigned()) { dal.TepeMam = TepeMam; }
            if (TepeYapKod.isAssigned()) { dal.TepeYapKod = TepeYapKod; }

            // TepeTarih and CalismaZamani follow the date pattern, each in its own try, so a
            // failure in one still lets the other be written.
            if (TepeTarih != null)
            {
                try { dal.TepeTarih = (System.DateTime)TepeTarih; }
                catch { TepeTarih = DateTime.MinValue; }
            }
            if (CalismaZamani != null)
            {
                try { dal.CalismaZamani = (System.DateTime)CalismaZamani; }
                catch { CalismaZamani = DateTime.MinValue; }
            }

            if (TepeSipNo.isAssigned()) { dal.TepeSipNo = TepeSipNo; }
            if (TepeSipKont != null) { dal.TepeSipKont = (int)TepeSipKont; }
            if (OnayTipi.isAssigned()) { dal.OnayTipi = OnayTipi; }
            if (OnayNum != null) { dal.OnayNum = (int)OnayNum; }
            if (SubeKodu != null) { dal.SubeKodu = (int)SubeKodu; }
            if (DepoKodu != null) { dal.DepoKodu = (int)DepoKodu; }
            if (CikisDepoKodu != null) { dal.CikisDepoKodu = (int)CikisDepoKodu; }
            if (SeriNo.isAssigned()) { dal.SeriNo = SeriNo; }
            if (Rework != null) { dal.Rework = (bool)Rework; }
            // The enum writes map the JSON enum back through ToJEnum and cast it to the NetOpenX50
            // type. Unlike the date writes they are not in a try, so a failing conversion or
            // setter here leaves the method before SeriNo2 and HatKodu are written.
            if (UskDurumu != null) { dal.UskDurumu = (NetOpenX50.TUskDurumu)((Enums.JTUskDurumu)UskDurumu).ToJEnum(); }
            if (RezervasyonDurumu != null) { dal.RezervasyonDurumu = (NetOpenX50.TRezervasyonDurumu)((Enums.JTRezervasyonDurumu)RezervasyonDurumu).ToJEnum(); }
            if (SeriNo2.isAssigned()) { dal.SeriNo2 = SeriNo2; }
            if (HatKodu.isAssigned()) { dal.HatKodu = HatKodu; }
        }
        /// <summary>
        /// Uses the same filter as ToCom, and also writes a field only when it differs from dal's
        /// current value, so unchanged COM properties are never assigned. For example, Miktar = 5.0
        /// with dal.Miktar already 5.0 skips the setter; Miktar = 7.5 writes 7.5; Miktar = null
        /// skips it whatever dal holds. Each supplied field costs one getter call on dal for the
        /// comparison.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.IsEmri dal)
        {
            // && short-circuits, so the cast to bool runs only after the null check passes.
            if (TransactSupport != null && (bool)TransactSupport != dal.TransactSupport) { dal.TransactSupport = (bool)TransactSupport; }
            if (IsEmriNo.isAssigned() && IsEmriNo != dal.IsEmriNo) { dal.IsEmriNo = IsEmriNo; }

            if (Tarih != null)
            {
                // Both the read of dal.Tarih for the comparison and the write sit inside the try,
                // so a throw from either sets the model's Tarih to DateTime.MinValue.
                try { if ((System.DateTime)Tarih != dal.Tarih) { dal.Tarih = (System.DateTime)Tarih; } }
                catch { Tarih = DateTime.MinValue; }
            }
            if (StokKodu.isAssigned() && StokKodu != dal.StokKodu) { dal.StokKodu = StokKodu; }
            // The double comparison is exact, so 5.0 against 5.0000001 counts as a change and is
            // written.
            if (Miktar != null && (double)Miktar != dal.Miktar) { dal.Miktar = (double)Miktar; }
            if (Olcubr != null && (int)Olcubr != dal.Olcubr) { dal.Olcubr = (int)Olcubr; }
            if (Aciklama.isAssigned() && Aciklama != dal.Aciklama) { dal.Aciklama = Aciklama; }

            if (TeslimTarihi != null)
            {
                try { if ((System.DateTime)TeslimTarihi != dal.TeslimTarihi) { dal.TeslimTarihi = (System.DateTime)TeslimTarihi; } }
                catch { TeslimTarihi = DateTime.MinValue; }
            }

            if (SiparisNo.isAssigned() && SiparisNo != dal.SiparisNo) { dal.SiparisNo = SiparisNo; }
            if (Kapali != null && (bool)Kapali != dal.Kapali) { dal.Kapali = (bool)Kapali; }
            if (Yedek1.isAssigned() && Yedek1 != dal.Yedek1) { dal.Yedek1 = Yedek1; }
            if (Yedek2.isAssigned() && Yedek2 != dal.Yedek2) { dal.Yedek2 = Yedek2; }
            if (Yedek3.isAssigned() && Yedek3 != dal.Yedek3) { dal.Yedek3 = Yedek3; }
            if (Yedek4.isAssigned() && Yedek4 != dal.Yedek4) { dal.Yedek4 = Yedek4; }
            if (Yedek5 != null && (double)Yedek5 != dal.Yedek5) { dal.Yedek5 = (double)Yedek5; }
            if (ProjeKodu.isAssigned() && ProjeKodu != dal.ProjeKodu) { dal.ProjeKodu = ProjeKodu; }
            if (RevNo.isAssigned() && RevNo != dal.RevNo) { dal.RevNo = RevNo; }
            if (Oncelik != null && (int)Oncelik != dal.Oncelik) { dal.Oncelik = (int)Oncelik; }
            if (RefIsEmriNo.isAssigned() && RefIsEmriNo != dal.RefIsEmriNo) { dal.RefIsEmriNo = RefIsEmriNo; }
            if (YapKod.isAssigned() && YapKod != dal.YapKod) { dal.YapKod = YapKod; }
            if (SipKont != null && (int)SipKont != dal.SipKont) { dal.SipKont = (int)SipKont; }
            if (TepeMam.isAssigned() && TepeMam != dal.TepeMam) { dal.TepeMam = TepeMam; }
            if (TepeYapKod.isAssigned() && TepeYapKod != dal.TepeYapKod) { dal.TepeYapKod = TepeYapKod; }

            if (TepeTarih != null)
            {
                // The read and the write are guarded together here too, so a failing COM getter
                // alone is enough to reset TepeTarih to DateTime.MinValue.
                try { if ((System.DateTime)TepeTarih != dal.TepeTarih) { dal.TepeTarih = (System.DateTime)TepeTarih; } }
                catch { TepeTarih = DateTime.MinValue; }
            }
            if (CalismaZamani != null)
            {
                try { if ((System.DateTime)CalismaZamani != dal.CalismaZamani) { dal.CalismaZamani = (System.DateTime)CalismaZamani; } }
                catch { CalismaZamani = DateTime.MinValue; }
            }

            if (TepeSipNo.isAssigned() && TepeSipNo != dal.TepeSipNo) { dal.TepeSipNo = TepeSipNo; }
            if (TepeSipKont != null && (int)TepeSipKont != dal.TepeSipKont) { dal.TepeSipKont = (int)TepeSipKont; }
            if (OnayTipi.isAssigned() && OnayTipi != dal.OnayTipi) { dal.OnayTipi = OnayTipi; }
            if (OnayNum != null && (int)OnayNum != dal.OnayNum) { dal.OnayNum = (int)OnayNum; }
            if (SubeKodu != null && (int)SubeKodu != dal.SubeKodu) { dal.SubeKodu = (int)SubeKodu; }
            if (DepoKodu != null && (int)DepoKodu != dal.DepoKodu) { dal.DepoKodu = (int)DepoKodu; }
            if (CikisDepoKodu != null && (int)CikisDepoKodu != dal.CikisDepoKodu) { dal.CikisDepoKodu = (int)CikisDepoKodu; }
            if (SeriNo.isAssigned() && SeriNo != dal.SeriNo) { dal.SeriNo = SeriNo; }
            if (Rework != null && (bool)Rework != dal.Rework) { dal.Rework = (bool)Rework; }
            // The enum is converted twice, once to compare on the NetOpenX50 type and once to
            // write. There is no try, so a failed conversion ends the method before the remaining
            // fields.
            if (UskDurumu != null && (NetOpenX50.TUskDurumu)((Enums.JTUskDurumu)UskDurumu).ToJEnum() != dal.UskDurumu) { dal.UskDurumu = (NetOpenX50.TUskDurumu)((Enums.JTUskDurumu)UskDurumu).ToJEnum(); }
            if (RezervasyonDurumu != null && (NetOpenX50.TRezervasyonDurumu)((Enums.JTRezervasyonDurumu)RezervasyonDurumu).ToJEnum() != dal.RezervasyonDurumu) { dal.RezervasyonDurumu = (NetOpenX50.TRezervasyonDurumu)((Enums.JTRezervasyonDurumu)RezervasyonDurumu).ToJEnum(); }
            if (SeriNo2.isAssigned() && SeriNo2 != dal.SeriNo2) { dal.SeriNo2 = SeriNo2; }
            if (HatKodu.isAssigned() && HatKodu != dal.HatKodu) { dal.HatKodu = HatKodu; }
        }
        /// <summary>
        /// Fills this model from rs, using the shared cache and the set of columns rs reports. A
        /// property is set only when the cache has an attribute under its name and that attribute's
        /// ColumnName is a key in the column Hashtable; otherwise it keeps whatever it held before.
        /// For example, with a result set whose only columns are ISEMRINO and TARIH, only IsEmriNo
        /// and Tarih change.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute attr = null;
            // The column names are fetched once and reused for every membership check below.
            Hashtable ht = rs.ColumnNames();

            // The shared cache is filled lazily here. This must run before the lookups below,
            // because ContainsKey on a null dictionary throws NullReferenceException.
            if (table.isNotAssigned()) { table = this.GetType().GetClassAllProperty(); }

            // attr is reused for every property. A name with no cache entry yields null here, and
            // the isAssigned() check then decides whether the column is consulted.
            attr = table.ContainsKey("Name") ? table["Name"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    Name = rs.GetValue(attr);
                }
            }

            // The header properties carry no JXCLassProperty attribute, so whether they are ever
            // set depends on what GetClassAllProperty puts in the cache under these names.
            attr = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    TransactSupport = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    MuhasebelesmisBelge = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    UseLog = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("IsEmriNo") ? table["IsEmriNo"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    IsEmriNo = rs.GetValue(attr);
                }
            }
            // The date lookup and read are wrapped together, so a throw anywhere in the block sets
            // Tarih to null, replacing any value it held before.
            try
            {
                attr = table.ContainsKey("Tarih") ? table["Tarih"] : null;
                if (attr.isAssigned())
                {
                    if (ht.ContainsKey(attr.ColumnName))
                    {
                        Tarih = rs.GetValue(attr);
                    }
                }
            }
            catch { Tarih = null; }
            // Plain properties are not wrapped: an exception from GetValue or from the assignment
            // leaves the method, and the properties after it stay unread.
            attr = table.ContainsKey("StokKodu") ? table["StokKodu"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    StokKodu = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("Miktar") ? table["Miktar"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    Miktar = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("Olcubr") ? table["Olcubr"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    Olcubr = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    Aciklama = rs.GetValue(attr);
                }
            }
            // TeslimTarihi uses the same guarded read as Tarih, with null on any failure.
            try
            {
                attr = table.ContainsKey("TeslimTarihi") ? table["TeslimTarihi"] : null;
                if (attr.isAssigned())
                {
                    if (ht.ContainsKey(attr.ColumnName))
                    {
                        TeslimTarihi = rs.GetValue(attr);
                    }
                }
            }
            catch { TeslimTarihi = null; }
            attr = table.ContainsKey("SiparisNo") ? table["SiparisNo"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    SiparisNo = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("Kapali") ? table["Kapali"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    Kapali = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("Yedek1") ? table["Yedek1"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    Yedek1 = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("Yedek2") ? table["Yedek2"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    Yedek2 = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("Yedek3") ? table["Yedek3"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    Yedek3 = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("Yedek4") ? table["Yedek4"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    Yedek4 = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("Yedek5") ? table["Yedek5"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    Yedek5 = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("ProjeKodu") ? table["ProjeKodu"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    ProjeKodu = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("RevNo") ? table["RevNo"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    RevNo = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("Oncelik") ? table["Oncelik"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    Oncelik = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("RefIsEmriNo") ? table["RefIsEmriNo"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    RefIsEmriNo = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("YapKod") ? table["YapKod"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    YapKod = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("SipKont") ? table["SipKont"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    SipKont = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("TepeMam") ? table["TepeMam"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    TepeMam = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("TepeYapKod") ? table["TepeYapKod"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    TepeYapKod = rs.GetValue(attr);
                }
            }
            // TepeTarih and CalismaZamani are guarded separately, so one bad date column does not
            // stop the other from being read.
            try
            {
                attr = table.ContainsKey("TepeTarih") ? table["TepeTarih"] : null;
                if (attr.isAssigned())
                {
                    if (ht.ContainsKey(attr.ColumnName))
                    {
                        TepeTarih = rs.GetValue(attr);
                    }
                }
            }
            catch { TepeTarih = null; }
            try
            {
                attr = table.ContainsKey("CalismaZamani") ? table["CalismaZamani"] : null;
                if (attr.isAssigned())
                {
                    if (ht.ContainsKey(attr.ColumnName))
                    {
                        CalismaZamani = rs.GetValue(attr);
                    }
                }
            }
            catch { CalismaZamani = null; }
            attr = table.ContainsKey("TepeSipNo") ? table["TepeSipNo"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    TepeSipNo = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("TepeSipKont") ? table["TepeSipKont"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    TepeSipKont = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("OnayTipi") ? table["OnayTipi"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    OnayTipi = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("OnayNum") ? table["OnayNum"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    OnayNum = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("SubeKodu") ? table["SubeKodu"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    SubeKodu = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("DepoKodu") ? table["DepoKodu"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    DepoKodu = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("CikisDepoKodu") ? table["CikisDepoKodu"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    CikisDepoKodu = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("SeriNo") ? table["SeriNo"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    SeriNo = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("Rework") ? table["Rework"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    Rework = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("UskDurumu") ? table["UskDurumu"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    // The result-set value goes through ToJEnum and a cast to the nullable JSON
                    // enum. Unlike the dates, this path has no try, so a conversion failure
                    // propagates out of ToJson.
                    UskDurumu = (Enums.JTUskDurumu?)rs.GetValue(attr).ToJEnum();
                }
            }

            attr = table.ContainsKey("RezervasyonDurumu") ? table["RezervasyonDurumu"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    // The same conversion as UskDurumu, also unguarded.
                    RezervasyonDurumu = (Enums.JTRezervasyonDurumu?)rs.GetValue(attr).ToJEnum();
                }
            }

            attr = table.ContainsKey("SeriNo2") ? table["SeriNo2"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    SeriNo2 = rs.GetValue(attr);
                }
            }

            attr = table.ContainsKey("HatKodu") ? table["HatKodu"] : null;
            if (attr.isAssigned())
            {
                if (ht.ContainsKey(attr.ColumnName))
                {
                    HatKodu = rs.GetValue(attr);
                }
            }

        }
        /// <summary>
        /// Fills this model from a DataRow using only the cache. A property is read whenever the
        /// cache has its name, with no check that the row has the matching column, so what happens
        /// for an absent column is up to GetValue. The dates keep the try-and-null pattern. The
        /// enums are read as strings and parsed by ModelExtentions helpers instead of ToJEnum.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Same lazy fill as the NetRS overload; whichever row reader runs first builds the
            // cache for both.
            if (table.isNotAssigned()) { table = this.GetType().GetClassAllProperty(); }

            if (table.ContainsKey("Name")) { Name = rs.GetValue(table["Name"]); }
            if (table.ContainsKey("TransactSupport")) { TransactSupport = rs.GetValue(table["TransactSupport"]); }
            if (table.ContainsKey("MuhasebelesmisBelge")) { MuhasebelesmisBelge = rs.GetValue(table["MuhasebelesmisBelge"]); }
            if (table.ContainsKey("UseLog")) { UseLog = rs.GetValue(table["UseLog"]); }
            if (table.ContainsKey("IsEmriNo")) { IsEmriNo = rs.GetValue(table["IsEmriNo"]); }

            // Only the read itself is guarded; a date that fails to read or convert leaves Tarih
            // null.
            try
            {
                if (table.ContainsKey("Tarih")) { Tarih = rs.GetValue(table["Tarih"]); }
            }
            catch { Tarih = null; }

            if (table.ContainsKey("StokKodu")) { StokKodu = rs.GetValue(table["StokKodu"]); }
            if (table.ContainsKey("Miktar")) { Miktar = rs.GetValue(table["Miktar"]); }
            if (table.ContainsKey("Olcubr")) { Olcubr = rs.GetValue(table["Olcubr"]); }
            if (table.ContainsKey("Aciklama")) { Aciklama = rs.GetValue(table["Aciklama"]); }

            try
            {
                if (table.ContainsKey("TeslimTarihi")) { TeslimTarihi = rs.GetValue(table["TeslimTarihi"]); }
            }
            catch { TeslimTarihi = null; }

            if (table.ContainsKey("SiparisNo")) { SiparisNo = rs.GetValue(table["SiparisNo"]); }
            if (table.ContainsKey("Kapali")) { Kapali = rs.GetValue(table["Kapali"]); }
            if (table.ContainsKey("Yedek1")) { Yedek1 = rs.GetValue(table["Yedek1"]); }
            if (table.ContainsKey("Yedek2")) { Yedek2 = rs.GetValue(table["Yedek2"]); }
            if (table.ContainsKey("Yedek3")) { Yedek3 = rs.GetValue(table["Yedek3"]); }
            if (table.ContainsKey("Yedek4")) { Yedek4 = rs.GetValue(table["Yedek4"]); }
            if (table.ContainsKey("Yedek5")) { Yedek5 = rs.GetValue(table["Yedek5"]); }
            if (table.ContainsKey("ProjeKodu")) { ProjeKodu = rs.GetValue(table["ProjeKodu"]); }
            if (table.ContainsKey("RevNo")) { RevNo = rs.GetValue(table["RevNo"]); }
            if (table.ContainsKey("Oncelik")) { Oncelik = rs.GetValue(table["Oncelik"]); }
            if (table.ContainsKey("RefIsEmriNo")) { RefIsEmriNo = rs.GetValue(table["RefIsEmriNo"]); }
            if (table.ContainsKey("YapKod")) { YapKod = rs.GetValue(table["YapKod"]); }
            if (table.ContainsKey("SipKont")) { SipKont = rs.GetValue(table["SipKont"]); }
            if (table.ContainsKey("TepeMam")) { TepeMam = rs.GetValue(table["TepeMam"]); }
            if (table.ContainsKey("TepeYapKod")) { TepeYapKod = rs.GetValue(table["TepeYapKod"]); }

            try
            {
                if (table.ContainsKey("TepeTarih")) { TepeTarih = rs.GetValue(table["TepeTarih"]); }
            }
            catch { TepeTarih = null; }

            try
            {
                if (table.ContainsKey("CalismaZamani")) { CalismaZamani = rs.GetValue(table["CalismaZamani"]); }
            }
            catch { CalismaZamani = null; }

            if (table.ContainsKey("TepeSipNo")) { TepeSipNo = rs.GetValue(table["TepeSipNo"]); }
            if (table.ContainsKey("TepeSipKont")) { TepeSipKont = rs.GetValue(table["TepeSipKont"]); }
            if (table.ContainsKey("OnayTipi")) { OnayTipi = rs.GetValue(table["OnayTipi"]); }
            if (table.ContainsKey("OnayNum")) { OnayNum = rs.GetValue(table["OnayNum"]); }
            if (table.ContainsKey("SubeKodu")) { SubeKodu = rs.GetValue(table["SubeKodu"]); }
            if (table.ContainsKey("DepoKodu")) { DepoKodu = rs.GetValue(table["DepoKodu"]); }
            if (table.ContainsKey("CikisDepoKodu")) { CikisDepoKodu = rs.GetValue(table["CikisDepoKodu"]); }
            if (table.ContainsKey("SeriNo")) { SeriNo = rs.GetValue(table["SeriNo"]); }
            if (table.ContainsKey("Rework")) { Rework = rs.GetValue(table["Rework"]); }
            // The cast to string means the row value must be a string or null; any other type
            // throws here. With no try, that ends the method before RezervasyonDurumu, SeriNo2 and
            // HatKodu are read.
            if (table.ContainsKey("UskDurumu")) { UskDurumu = ModelExtentions.JTUskDurumuValue((string)rs.GetValue(table["UskDurumu"])); }
            // RezervasyonDurumu is parsed the same way, through its own ModelExtentions helper,
            // and has the same string requirement.
            if (table.ContainsKey("RezervasyonDurumu")) { RezervasyonDurumu = ModelExtentions.JTRezervasyonDurumuValue((string)rs.GetValue(table["RezervasyonDurumu"])); }
            if (table.ContainsKey("SeriNo2")) { SeriNo2 = rs.GetValue(table["SeriNo2"]); }
            if (table.ContainsKey("HatKodu")) { HatKodu = rs.GetValue(table["HatKodu"]); }
        }
    }
}
