/*
 * Maps a quality-control record between three shapes: the NetOpenX50 COM object KaliteKontrol,
 * database rows (NetRS or System.Data.DataRow), and this JSON-serialisable model. One ToJson
 * overload copies every field out of a COM object, and ToCom or ToComUpdated copy fields back into
 * one. The row readers rely on a static table of JXCLassPropertyAttribute entries keyed by
 * property name, which is built on first use and shared by all instances. Nullable properties let
 * every path tell "not supplied" apart from a real value.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX50;
using NetOpenX.Rest.Model.Enums;
using System;
using NetOpenX.Rest.Utils;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Extention;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// The class-level attribute carries the strings TBLKKMAS and KaliteKontrolNo; the second
    /// string equals the name of the KaliteKontrolNo property declared below.
    /// </summary>
    [JXCLassAttribute("TBLKKMAS", "KaliteKontrolNo")]
    public class QualityControl : IModel
    {
        /// <summary>
        /// Property name to column attribute lookup, shared by every instance. Both row readers
        /// fill it lazily from GetClassAllProperty the first time either runs, and reuse it after
        /// that. The KaliteKontrol overloads never read it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// None of the mapping methods in this class read or write this list or Meta, so they only
        /// travel through JSON serialisation.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<QualityControlTransaction> QualityControlTransactionList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// NullValueHandling.Ignore on each property means Json.NET leaves out any property that is
        /// null. A property nobody set is therefore missing from the JSON rather than written as
        /// null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("")]
        public string PersonelSicilNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("")]
        public string Isyeri { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KKDEPKOD")]
        public string DepartmanKodu { get; set; }

        /// <summary>
        /// Stored as the JSON-side enum JTKKBelgeTipi. Every direction converts with ToJEnum and a
        /// cast to or from the COM enum TKKBelgeTipi, or with JTKKBelgeTipiValue when reading a
        /// DataRow.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("")]
        public JTKKBelgeTipi? BelgeTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("IRSALIYENO")]
        public string BelgeNo { get; set; }

        /// <summary>
        /// Nullable like the other value-typed properties, so the ToCom methods can skip any value
        /// that was not supplied.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("")]
        public int? SIRANO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KKNO")]
        public string KaliteKontrolNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KKBITISTARIHI")]
        public DateTime? BitisTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("MYNKOD")]
        public string MuayeneKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("GRPKOD")]
        public string GrupKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("GRPREVNO")]
        public int? GrupRevizyonNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KABULMIKTAR")]
        public double? KabulMiktari { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("REDMIKTAR")]
        public double? RedMiktari { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("HURDAMIK")]
        public double? HurdaMiktari { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("SKABULMIK")]
        public double? SartliKabulMiktari { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KABULMIKTARACIK")]
        public string KabulAciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("REDMIKTARACIK")]
        public string RedAciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("HURDAMIKACIK")]
        public string HurdaAciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("SKABULMIKACIK")]
        public string SartliKabulAciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ACIKLAMA")]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("STHAR_GCMIK")]
        public double? BelgeMiktari { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("STHAR_TARIH")]
        public DateTime? BelgeTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("STHAR_ACIKLAMA")]
        public string SaticiKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("STOKKODU")]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("")]
        public bool? BelgedenGetir { get; set; }

        /// <summary>
        /// Copies every mapped field from the COM object into this model and overwrites what was
        /// here before, including with values the object never set. Only the enum conversion and
        /// the two date reads are guarded: if any of them throws, that property becomes null and
        /// copying goes on. A failure on any other property still escapes to the caller.
        /// </summary>
        public void ToJson(KaliteKontrol dal)
        {
            PersonelSicilNo = dal.PersonelSicilNo;
            Isyeri = dal.Isyeri;
            DepartmanKodu = dal.DepartmanKodu;
            // If the COM enum value cannot be converted by ToJEnum or cast to JTKKBelgeTipi, the
            // document type is left null instead of failing the whole copy.
            try
            {
                BelgeTipi = (JTKKBelgeTipi)dal.BelgeTipi.ToJEnum();
            }
            catch
            {
                BelgeTipi = default(JTKKBelgeTipi?);
            }
            BelgeNo = dal.BelgeNo;
            SIRANO = dal.SIRANO;
            KaliteKontrolNo = dal.KaliteKontrolNo;
            // Reading the end date from the COM object is guarded. If it throws, the property is
            // set to null and the rest of the copy still runs.
            try
            {
                BitisTarihi = dal.BitisTarihi;
            }
            catch
            {
                BitisTarihi = default(DateTime?);
            }
            MuayeneKodu = dal.MuayeneKodu;
            GrupKodu = dal.GrupKodu;
            GrupRevizyonNo = dal.GrupRevizyonNo;
            KabulMiktari = dal.KabulMiktari;
            RedMiktari = dal.RedMiktari;
            HurdaMiktari = dal.HurdaMiktari;
            SartliKabulMiktari = dal.SartliKabulMiktari;
            KabulAciklama = dal.KabulAciklama;
            RedAciklama = dal.RedAciklama;
            HurdaAciklama = dal.HurdaAciklama;
            SartliKabulAciklama = dal.SartliKabulAciklama;
            Aciklama = dal.Aciklama;
            BelgeMiktari = dal.BelgeMiktari;
            // Same guard for the document date: a throwing read leaves BelgeTarihi null.
            try
            {
                BelgeTarihi = dal.BelgeTarihi;
            }
            catch
            {
                BelgeTarihi = default(DateTime?);
            }
            SaticiKodu = dal.SaticiKodu;
            StokKodu = dal.StokKodu;
            BelgedenGetir = dal.BelgedenGetir;
        }

        /// <summary>
        /// Writes into the caller's COM object only the values this model actually carries. Strings
        /// must pass isAssigned, and nullable values must have HasValue. Anything else leaves the
        /// object's current value alone, so a null here can never clear a field on the COM side.
        /// Fields are written in declaration order.
        /// </summary>
        public void ToCom(ref KaliteKontrol dal)
        {
            if (PersonelSicilNo.isAssigned())
            {
                dal.PersonelSicilNo = PersonelSicilNo;
            }
            if (Isyeri.isAssigned())
            {
                dal.Isyeri = Isyeri;
            }
            if (DepartmanKodu.isAssigned())
            {
                dal.DepartmanKodu = DepartmanKodu;
            }
            // The JSON enum is turned back into the COM TKKBelgeTipi with ToJEnum followed by a
            // cast. This is the reverse of the conversion in ToJson(KaliteKontrol).
            if (BelgeTipi.HasValue)
            {
                dal.BelgeTipi = (TKKBelgeTipi)BelgeTipi.Value.ToJEnum();
            }
            if (BelgeNo.isAssigned())
            {
                dal.BelgeNo = BelgeNo;
            }
            // Nullable numbers are unwrapped only when present. For example, SIRANO = null keeps
            // dal.SIRANO unchanged, while SIRANO = 3 writes 3.
            if (SIRANO.HasValue)
            {
                dal.SIRANO = SIRANO.Value;
            }
            if (BitisTarihi.HasValue)
            {
                try
                {
                    dal.BitisTarihi = BitisTarihi.Value;
                }
                catch
                {
                    BitisTarihi = DateTime.MinValue;
                }
            }
            // The remaining strings follow the same rule: a value that isAssigned rejects is not
            // written, and the COM object keeps what it had.
            if (MuayeneKodu.isAssigned())
            {
                dal.MuayeneKodu = MuayeneKodu;
            }
            if (GrupKodu.isAssigned())
            {
                dal.GrupKodu = GrupKodu;
            }
            if (GrupRevizyonNo.HasValue)
            {
                dal.GrupRevizyonNo = GrupRevizyonNo.Value;
            }
            // The four quantities are written on their own and are not checked against each other
            // or against BelgeMiktari.
            if (KabulMiktari.HasValue)
            {
                dal.KabulMiktari = KabulMiktari.Value;
            }
            if (RedMiktari.HasValue)
            {
                dal.RedMiktari = RedMiktari.Value;
            }
            if (HurdaMiktari.HasValue)
            {
                dal.HurdaMiktari = HurdaMiktari.Value;
            }
            if (SartliKabulMiktari.HasValue)
            {
                dal.SartliKabulMiktari = SartliKabulMiktari.Value;
            }
            if (KabulAciklama.isAssigned())
            {
                dal.KabulAciklama = KabulAciklama;
            }
            if (RedAciklama.isAssigned())
            {
                dal.RedAciklama = RedAciklama;
            }
            if (HurdaAciklama.isAssigned())
            {
                dal.HurdaAciklama = HurdaAciklama;
            }
            if (SartliKabulAciklama.isAssigned())
            {
                dal.SartliKabulAciklama = SartliKabulAciklama;
            }
            if (Aciklama.isAssigned())
            {
                dal.Aciklama = Aciklama;
            }
            if (BelgeMiktari.HasValue)
            {
                dal.BelgeMiktari = BelgeMiktari.Value;
            }
            if (BelgeTarihi.HasValue)
            {
                try
                {
                    dal.BelgeTarihi = BelgeTarihi.Value;
                }
                catch
                {
                    BelgeTarihi = DateTime.MinValue;
                }
            }
            if (SaticiKodu.isAssigned())
            {
                dal.SaticiKodu = SaticiKodu;
            }
            if (StokKodu.isAssigned())
            {
                dal.StokKodu = StokKodu;
            }
            // The flag is written only when supplied, so false is sent explicitly, while null
            // leaves the COM value as it was.
            if (BelgedenGetir.HasValue)
            {
                dal.BelgedenGetir = BelgedenGetir.Value;
            }
        }

        /// <summary>
        /// Works like ToCom, but first reads each COM property and writes only when the incoming
        /// value is present and different. The COM object therefore sees assignments only for
        /// fields that really change. This costs one extra property read per supplied field, and
        /// the method depends on those reads succeeding.
        /// </summary>
        public void ToComUpdated(ref KaliteKontrol dal)
        {
            // String comparison uses C# != , which compares by value and is case-sensitive. "abc"
            // against "ABC" counts as a change and is written.
            if (PersonelSicilNo.isAssigned() && PersonelSicilNo != dal.PersonelSicilNo)
            {
                dal.PersonelSicilNo = PersonelSicilNo;
            }
            if (Isyeri.isAssigned() && Isyeri != dal.Isyeri)
            {
                dal.Isyeri = Isyeri;
            }
            if (DepartmanKodu.isAssigned() && DepartmanKodu != dal.DepartmanKodu)
            {
                dal.DepartmanKodu = DepartmanKodu;
            }
            // The converted enum is compared with the current COM value, and the same conversion
            // is repeated only when a write is needed.
            if (BelgeTipi.HasValue)
            {
                if ((TKKBelgeTipi)BelgeTipi.Value.ToJEnum() != dal.BelgeTipi)
                {
                    dal.BelgeTipi = (TKKBelgeTipi)BelgeTipi.Value.ToJEnum();
                }
            }
            if (BelgeNo.isAssigned() && BelgeNo != dal.BelgeNo)
            {
                dal.BelgeNo = BelgeNo;
            }
            if (SIRANO.HasValue)
            {
                if (SIRANO.Value != dal.SIRANO)
                {
                    dal.SIRANO = SIRANO.Value;
                }
            }
            if (BitisTarihi.HasValue)
            {
                try
                {
                    // The comparison and the write sit in one try block, so a failure in either
                    // one skips the write for this date.
                    if (BitisTarihi.Value != dal.BitisTarihi)
                    {
                        dal.BitisTarihi = BitisTarihi.Value;
                    }
                }
                catch
                {
                    BitisTarihi = DateTime.MinValue;
                }
            }
            if (MuayeneKodu.isAssigned() && MuayeneKodu != dal.MuayeneKodu)
            {
                dal.MuayeneKodu = MuayeneKodu;
            }
            if (GrupKodu.isAssigned() && GrupKodu != dal.GrupKodu)
            {
                dal.GrupKodu = GrupKodu;
            }
            if (GrupRevizyonNo.HasValue)
            {
                if (GrupRevizyonNo.Value != dal.GrupRevizyonNo)
                {
                    dal.GrupRevizyonNo = GrupRevizyonNo.Value;
                }
            }
            // Doubles are compared exactly. KabulMiktari = 5.0 against a stored 5.0 skips the
            // write, while 5.0 against 4.9999 writes 5.0.
            if (KabulMiktari.HasValue)
            {
                if (KabulMiktari.Value != dal.KabulMiktari)
                {
                    dal.KabulMiktari = KabulMiktari.Value;
                }
            }
            if (RedMiktari.HasValue)
            {
                if (RedMiktari.Value != dal.RedMiktari)
                {
                    dal.RedMiktari = RedMiktari.Value;
                }
            }
            if (HurdaMiktari.HasValue)
            {
                if (HurdaMiktari.Value != dal.HurdaMiktari)
                {
                    dal.HurdaMiktari = HurdaMiktari.Value;
                }
            }
            if (SartliKabulMiktari.HasValue)
            {
                if (SartliKabulMiktari.Value != dal.SartliKabulMiktari)
                {
                    dal.SartliKabulMiktari = SartliKabulMiktari.Value;
                }
            }
            if (KabulAciklama.isAssigned() && KabulAciklama != dal.KabulAciklama)
            {
                dal.KabulAciklama = KabulAciklama;
            }
            if (RedAciklama.isAssigned() && RedAciklama != dal.RedAciklama)
            {
                dal.RedAciklama = RedAciklama;
            }
            if (HurdaAciklama.isAssigned() && HurdaAciklama != dal.HurdaAciklama)
            {
                dal.HurdaAciklama = HurdaAciklama;
            }
            if (SartliKabulAciklama.isAssigned() && SartliKabulAciklama != dal.SartliKabulAciklama)
            {
                dal.SartliKabulAciklama = SartliKabulAciklama;
            }
            if (Aciklama.isAssigned() && Aciklama != dal.Aciklama)
            {
                dal.Aciklama = Aciklama;
            }
            // BelgeMiktari follows the same exact-compare rule as the other quantities.
            if (BelgeMiktari.HasValue)
            {
                if (BelgeMiktari.Value != dal.BelgeMiktari)
                {
                    dal.BelgeMiktari = BelgeMiktari.Value;
                }
            }
            if (BelgeTarihi.HasValue)
            {
                try
                {
                    if (BelgeTarihi.Value != dal.BelgeTarihi)
                    {
                        dal.BelgeTarihi = BelgeTarihi.Value;
                    }
                }
                catch
                {
                    BelgeTarihi = DateTime.MinValue;
                }
            }
            if (SaticiKodu.isAssigned() && SaticiKodu != dal.SaticiKodu)
            {
                dal.SaticiKodu = SaticiKodu;
            }
            if (StokKodu.isAssigned() && StokKodu != dal.StokKodu)
            {
                dal.StokKodu = StokKodu;
            }
            // A supplied false against a stored true counts as a change and is written. A null
            // flag is never compared.
            if (BelgedenGetir.HasValue)
            {
                if (BelgedenGetir.Value != dal.BelgedenGetir)
                {
                    dal.BelgedenGetir = BelgedenGetir.Value;
                }
            }
        }

        /// <summary>
        /// Fills the model from a NetRS result row. A property is read only when it has an entry in
        /// the static table and the result set has a column with that attribute's ColumnName. So a
        /// query that selects only some columns leaves the other properties exactly as they were.
        /// The value returned by rs.GetValue(attr) is assigned straight to each property's declared
        /// type.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute attr = null;
            // Column names in the current result set. Each property checks this with ContainsKey
            // before reading, so a column the query did not select is never asked for.
            var desc = rs.ColumnNames();
            // The first call on any instance builds the shared table through reflection over this
            // type's properties, and later calls reuse it.
            if (table.isNotAssigned())
            {
                table = GetType().GetClassAllProperty();
            }


            // Same pattern for every property: find the attribute by property name, with null when
            // there is none, then read only if the attribute exists and its column is present.
            attr = table.ContainsKey("PersonelSicilNo") ? table["PersonelSicilNo"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                PersonelSicilNo = rs.GetValue(attr);
            
            attr = table.ContainsKey("Isyeri") ? table["Isyeri"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                Isyeri = rs.GetValue(attr);
            
            attr = table.ContainsKey("DepartmanKodu") ? table["DepartmanKodu"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                DepartmanKodu = rs.GetValue(attr);
            
            // The raw column value goes through ToJEnum and is cast to the nullable JSON enum.
            // This differs from the DataRow reader, which converts from a string.
            attr = table.ContainsKey("BelgeTipi") ? table["BelgeTipi"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                BelgeTipi = (JTKKBelgeTipi?)rs.GetValue(attr).ToJEnum();
            
            attr = table.ContainsKey("BelgeNo") ? table["BelgeNo"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                BelgeNo = rs.GetValue(attr);
            
            attr = table.ContainsKey("SIRANO") ? table["SIRANO"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                SIRANO = rs.GetValue(attr);
            
            attr = table.ContainsKey("KaliteKontrolNo") ? table["KaliteKontrolNo"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                KaliteKontrolNo = rs.GetValue(attr);
            
            // The lookup, the column check and the read of the end date all sit in the try block.
            // Any failure among them sets BitisTarihi to null, even if it held a value before.
            try
            {
                attr = table.ContainsKey("BitisTarihi") ? table["BitisTarihi"] : null;
                if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                    BitisTarihi = rs.GetValue(attr);
            }
            catch
            {
                BitisTarihi = default(DateTime?);
            }
            
            attr = table.ContainsKey("MuayeneKodu") ? table["MuayeneKodu"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                MuayeneKodu = rs.GetValue(attr);
            
            attr = table.ContainsKey("GrupKodu") ? table["GrupKodu"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                GrupKodu = rs.GetValue(attr);
            
            attr = table.ContainsKey("GrupRevizyonNo") ? table["GrupRevizyonNo"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                GrupRevizyonNo = rs.GetValue(attr);
            
            attr = table.ContainsKey("KabulMiktari") ? table["KabulMiktari"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                KabulMiktari = rs.GetValue(attr);
            
            attr = table.ContainsKey("RedMiktari") ? table["RedMiktari"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                RedMiktari = rs.GetValue(attr);
            
            attr = table.ContainsKey("HurdaMiktari") ? table["HurdaMiktari"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                HurdaMiktari = rs.GetValue(attr);
            
            attr = table.ContainsKey("SartliKabulMiktari") ? table["SartliKabulMiktari"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                SartliKabulMiktari = rs.GetValue(attr);
            
            attr = table.ContainsKey("KabulAciklama") ? table["KabulAciklama"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                KabulAciklama = rs.GetValue(attr);
            
            attr = table.ContainsKey("RedAciklama") ? table["RedAciklama"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                RedAciklama = rs.GetValue(attr);
            
            attr = table.ContainsKey("HurdaAciklama") ? table["HurdaAciklama"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                HurdaAciklama = rs.GetValue(attr);
            
            attr = table.ContainsKey("SartliKabulAciklama") ? table["SartliKabulAciklama"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                SartliKabulAciklama = rs.GetValue(attr);
            
            attr = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                Aciklama = rs.GetValue(attr);
            
            attr = table.ContainsKey("BelgeMiktari") ? table["BelgeMiktari"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                BelgeMiktari = rs.GetValue(attr);
            
            // Same guard for the document date: a failed read sets BelgeTarihi to null instead of
            // stopping the remaining properties.
            try
            {
                attr = table.ContainsKey("BelgeTarihi") ? table["BelgeTarihi"] : null;
                if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                    BelgeTarihi = rs.GetValue(attr);
            }
            catch
            {
                BelgeTarihi = default(DateTime?);
            }
            
            attr = table.ContainsKey("SaticiKodu") ? table["SaticiKodu"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                SaticiKodu = rs.GetValue(attr);
            
            attr = table.ContainsKey("StokKodu") ? table["StokKodu"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                StokKodu = rs.GetValue(attr);
            
            // This is the last mapped property. Neither the transaction list nor Meta is filled
            // from the row.
            attr = table.ContainsKey("BelgedenGetir") ? table["BelgedenGetir"] : null;
            if (attr.isAssigned() && desc.ContainsKey(attr.ColumnName))
                BelgedenGetir = rs.GetValue(attr);
            
        }

        /// <summary>
        /// Fills the model from a DataRow. It shares the static table with the NetRS reader, but it
        /// does not check whether the row's table has the matching column before each read.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {
            // This builds the table the same way as the NetRS overload, so whichever reader runs
            // first fills it for both.
            if (table.isNotAssigned())
            {
                table = GetType().GetClassAllProperty();
            }
            // Only the property name is checked against the table. Whatever the DataRow GetValue
            // extension returns for the attribute is assigned directly, with no check on column
            // presence.
            if (table.ContainsKey("PersonelSicilNo"))
                PersonelSicilNo = rs.GetValue(table["PersonelSicilNo"]);
            
            if (table.ContainsKey("Isyeri"))
                Isyeri = rs.GetValue(table["Isyeri"]);
            
            if (table.ContainsKey("DepartmanKodu"))
                DepartmanKodu = rs.GetValue(table["DepartmanKodu"]);
            
            // The value is cast to string first, so this line needs the column to yield a string
            // or null. The JTKKBelgeTipiValue extension then maps that string to the nullable
            // enum.
            if (table.ContainsKey("BelgeTipi"))
                BelgeTipi = ((string)rs.GetValue(table["BelgeTipi"])).JTKKBelgeTipiValue();
            
            if (table.ContainsKey("BelgeNo"))
                BelgeNo = rs.GetValue(table["BelgeNo"]);
            
            if (table.ContainsKey("SIRANO"))
                SIRANO = rs.GetValue(table["SIRANO"]);
            
            if (table.ContainsKey("KaliteKontrolNo"))
                KaliteKontrolNo = rs.GetValue(table["KaliteKontrolNo"]);
            
            // As in the NetRS reader, a failing end-date read leaves BitisTarihi null and the loop
            // over the remaining properties carries on.
            try
            {
                if (table.ContainsKey("BitisTarihi"))
                    BitisTarihi = rs.GetValue(table["BitisTarihi"]);
            }
            catch
            {
                BitisTarihi = default(DateTime?);
            }
            
            if (table.ContainsKey("MuayeneKodu"))
                MuayeneKodu = rs.GetValue(table["MuayeneKodu"]);
            
            if (table.ContainsKey("GrupKodu"))
                GrupKodu = rs.GetValue(table["GrupKodu"]);
            
            if (table.ContainsKey("GrupRevizyonNo"))
                GrupRevizyonNo = rs.GetValue(table["GrupRevizyonNo"]);
            
            if (table.ContainsKey("KabulMiktari"))
                KabulMiktari = rs.GetValue(table["KabulMiktari"]);
            
            if (table.ContainsKey("RedMiktari"))
                RedMiktari = rs.GetValue(table["RedMiktari"]);
            
            if (table.ContainsKey("HurdaMiktari"))
                HurdaMiktari = rs.GetValue(table["HurdaMiktari"]);
            
            if (table.ContainsKey("SartliKabulMiktari"))
                SartliKabulMiktari = rs.GetValue(table["SartliKabulMiktari"]);
            
            if (table.ContainsKey("KabulAciklama"))
                KabulAciklama = rs.GetValue(table["KabulAciklama"]);
            
            if (table.ContainsKey("RedAciklama"))
                RedAciklama = rs.GetValue(table["RedAciklama"]);
            
            if (table.ContainsKey("HurdaAciklama"))
                HurdaAciklama = rs.GetValue(table["HurdaAciklama"]);
            
            if (table.ContainsKey("SartliKabulAciklama"))
                SartliKabulAciklama = rs.GetValue(table["SartliKabulAciklama"]);
            
            if (table.ContainsKey("Aciklama"))
                Aciklama = rs.GetValue(table["Aciklama"]);
            
            if (table.ContainsKey("BelgeMiktari"))
                BelgeMiktari = rs.GetValue(table["BelgeMiktari"]);
            
            // Guarded the same way: a failed document-date read sets BelgeTarihi to null.
            try
            {
                if (table.ContainsKey("BelgeTarihi"))
                    BelgeTarihi = rs.GetValue(table["BelgeTarihi"]);
            }
            catch
            {
                BelgeTarihi = default(DateTime?);
            }
            
            if (table.ContainsKey("SaticiKodu"))
                SaticiKodu = rs.GetValue(table["SaticiKodu"]);
            
            if (table.ContainsKey("StokKodu"))
                StokKodu = rs.GetValue(table["StokKodu"]);
            
            // The flag is read last, with the same name-only check as the other properties.
            if (table.ContainsKey("BelgedenGetir"))
                BelgedenGetir = rs.GetValue(table["BelgedenGetir"]);
            
        }
    }
}
