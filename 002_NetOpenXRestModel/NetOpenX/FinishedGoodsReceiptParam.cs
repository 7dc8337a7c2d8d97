/*
 * Holds nullable copies of the fields of a NetOpenX50.UretimSonuKayitPrm object and moves them
 * between that object, a NetOpenX50.NetRS record set, a DataRow and JSON. The ToJson overloads
 * fill this model. The UretimSonuKayitPrm overload reads every field directly. The NetRS and
 * DataRow overloads look each property up in a static attribute table and read the mapped value;
 * that table is built by whichever of them runs first and is shared by all instances. ToCom and
 * ToComUpdated go the other way and write only the properties that hold a value; ToComUpdated also
 * skips values the target already has. Date reads are guarded so a failed read leaves null, and
 * enum fields pass through ToJEnum or a ModelExtentions helper to cross between the Enums types
 * and the NetOpenX50 types.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Every property is nullable so that "not supplied" can be told apart from a real zero, false
    /// or first enum member. ToCom and ToComUpdated rely on that difference to decide which fields
    /// of the target they touch.
    /// </summary>
    public class FinishedGoodsReceiptParam : IModel
    {
        /// <summary>
        /// NullValueHandling.Ignore on each property makes Newtonsoft.Json leave unset values out
        /// of the serialized JSON. None of the conversion methods below read or write Meta, so it
        /// only travels through JSON.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Core.Models.DTO.Meta Meta { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IsEmriNoAralikAlt { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IsEmriNoAralikUst { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? TarihAralikAlt { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? TarihAralikUst { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? VardiyaAralikAlt { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? VardiyaAralikUst { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? FislerIsEmriBazindaTekTekOlusturulsun { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FisNoSerisi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Oncelik { get; set; }

        /// <summary>
        /// Enum properties use the Enums.JT types. The methods below convert them with ToJEnum, or,
        /// for DataRow input, with a ModelExtentions helper that takes a string.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Enums.JTUAKDepoOncelik? DepoOnceligi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? GirisDepo { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CikisDepo { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? FislerOtomatikUretilsin { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? OtoYariMamullerdeGirdiCikti { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? OtoYariMamullerdeStoktanKullan { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Enums.JTMamulOlcuBirimi? MamullerOlcuBirimi { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Enums.JTBakiye? Bakiye { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Enums.JTHataliKayitPolitikasi? HataliKayitlarPolitikasi { get; set; }

        
        /// <summary>
        /// Maps property names to their JXCLassPropertyAttribute, whose ColumnName tells the
        /// record-set reader which column to use. Because the field is static, it stays null until
        /// the first NetRS or DataRow ToJson call builds it, and every instance then reuses that
        /// result.
        /// </summary>
        private static Dictionary<string, Core.Models.Attributes.JXCLassPropertyAttribute> table = null;


        /// <summary>
        /// Copies each field of the COM parameter object into this model without any HasValue or
        /// isAssigned filtering. It does not use the static table.
        /// </summary>
        public void ToJson(NetOpenX50.UretimSonuKayitPrm dal)
        {
            // String and numeric fields are copied with no guard, so an exception while reading
            // one of them propagates and stops the remaining copies.
            IsEmriNoAralikAlt = dal.IsEmriNoAralikAlt;
            IsEmriNoAralikUst = dal.IsEmriNoAralikUst;
            // Each date read sits in its own try block. If reading the value from dal throws, the
            // property becomes null and the following fields are still copied.
            try { TarihAralikAlt = dal.TarihAralikAlt; } catch (Exception) { TarihAralikAlt = null; }
            try { TarihAralikUst = dal.TarihAralikUst; } catch (Exception) { TarihAralikUst = null; }
            VardiyaAralikAlt = dal.VardiyaAralikAlt;
            VardiyaAralikUst = dal.VardiyaAralikUst;
            FislerIsEmriBazindaTekTekOlusturulsun = dal.FislerIsEmriBazindaTekTekOlusturulsun;
            FisNoSerisi = dal.FisNoSerisi;
            try { KayitTarihi = dal.KayitTarihi; } catch (Exception) { KayitTarihi = null; }
            Oncelik = dal.Oncelik;
            // ToJEnum converts the COM enum, and the cast through object unboxes the result into
            // the nullable Enums type. If either the conversion or the unboxing throws, the
            // property is set to null instead.
            try { DepoOnceligi = (Enums.JTUAKDepoOncelik?)(object)Core.Extention.EnumExtensions.ToJEnum(dal.DepoOnceligi); } catch (Exception) { DepoOnceligi = null; }
            GirisDepo = dal.GirisDepo;
            CikisDepo = dal.CikisDepo;
            FislerOtomatikUretilsin = dal.FislerOtomatikUretilsin;
            OtoYariMamullerdeGirdiCikti = dal.OtoYariMamullerdeGirdiCikti;
            OtoYariMamullerdeStoktanKullan = dal.OtoYariMamullerdeStoktanKullan;
            try { MamullerOlcuBirimi = (Enums.JTMamulOlcuBirimi?)(object)Core.Extention.EnumExtensions.ToJEnum(dal.MamullerOlcuBirimi); } catch (Exception) { MamullerOlcuBirimi = null; }
            try { Bakiye = (Enums.JTBakiye?)(object)Core.Extention.EnumExtensions.ToJEnum(dal.Bakiye); } catch (Exception) { Bakiye = null; }
            try { HataliKayitlarPolitikasi = (Enums.JTHataliKayitPolitikasi?)(object)Core.Extention.EnumExtensions.ToJEnum(dal.HataliKayitlarPolitikasi); } catch (Exception) { HataliKayitlarPolitikasi = null; }
            
        }

        /// <summary>
        /// Writes this model into the COM parameter object, touching only the fields that are set
        /// here; a null property leaves the matching dal field as it was. For example, with only
        /// Oncelik = 2 and GirisDepo = 1 set, those two dal fields change and all others keep their
        /// existing values.
        /// </summary>
        public void ToCom(ref NetOpenX50.UretimSonuKayitPrm dal)
        {
            // Strings are written only when isAssigned accepts them; every other property is gated
            // by HasValue.
            if (IsEmriNoAralikAlt.isAssigned()) { dal.IsEmriNoAralikAlt = IsEmriNoAralikAlt; }
            if (IsEmriNoAralikUst.isAssigned()) { dal.IsEmriNoAralikUst = IsEmriNoAralikUst; }
            // If assigning the date to dal throws, that dal field keeps its old value and this
            // model's own TarihAralikAlt is set to DateTime.MinValue. The model then no longer
            // holds the value that was sent.
            if (TarihAralikAlt.HasValue) { try { dal.TarihAralikAlt = (DateTime)TarihAralikAlt; } catch (Exception) { TarihAralikAlt = DateTime.MinValue; } }
            if (TarihAralikUst.HasValue) { try { dal.TarihAralikUst = (DateTime)TarihAralikUst; } catch (Exception) { TarihAralikUst = DateTime.MinValue; } }
            // The (int) and (bool) casts cannot meet null here, because each one sits inside its
            // HasValue check.
            if (VardiyaAralikAlt.HasValue) { dal.VardiyaAralikAlt = (int)VardiyaAralikAlt; }
            if (VardiyaAralikUst.HasValue) { dal.VardiyaAralikUst = (int)VardiyaAralikUst; }
            if (FislerIsEmriBazindaTekTekOlusturulsun.HasValue) { dal.FislerIsEmriBazindaTekTekOlusturulsun = (bool)FislerIsEmriBazindaTekTekOlusturulsun; }
            if (FisNoSerisi.isAssigned()) { dal.FisNoSerisi = FisNoSerisi; }
            // KayitTarihi follows the same pattern as the two range dates: a failed write sets the
            // model's property to DateTime.MinValue.
            if (KayitTarihi.HasValue) { try { dal.KayitTarihi = (DateTime)KayitTarihi; } catch (Exception) { KayitTarihi = DateTime.MinValue; } }
            if (Oncelik.HasValue) { dal.Oncelik = (int)Oncelik; }
            // ToJEnum maps the Enums value to its NetOpenX50 counterpart, and the cast through
            // object unboxes it. Enum writes have no try block, so a failing conversion propagates
            // to the caller and leaves the later fields unwritten.
            if (DepoOnceligi.HasValue) { dal.DepoOnceligi = (NetOpenX50.TUAKDepoOncelik)(object)((Enums.JTUAKDepoOncelik)DepoOnceligi).ToJEnum(); }
            if (GirisDepo.HasValue) { dal.GirisDepo = (int)GirisDepo; }
            if (CikisDepo.HasValue) { dal.CikisDepo = (int)CikisDepo; }
            if (FislerOtomatikUretilsin.HasValue) { dal.FislerOtomatikUretilsin = (bool)FislerOtomatikUretilsin; }
            if (OtoYariMamullerdeGirdiCikti.HasValue) { dal.OtoYariMamullerdeGirdiCikti = (bool)OtoYariMamullerdeGirdiCikti; }
            if (OtoYariMamullerdeStoktanKullan.HasValue) { dal.OtoYariMamullerdeStoktanKullan = (bool)OtoYariMamullerdeStoktanKullan; }
            if (MamullerOlcuBirimi.HasValue) { dal.MamullerOlcuBirimi = (NetOpenX50.TMamulOlcuBirimi)(object)((Enums.JTMamulOlcuBirimi)MamullerOlcuBirimi).ToJEnum(); }
            if (Bakiye.HasValue) { dal.Bakiye = (NetOpenX50.TBakiye)(object)((Enums.JTBakiye)Bakiye).ToJEnum(); }
            if (HataliKayitlarPolitikasi.HasValue) { dal.HataliKayitlarPolitikasi = (NetOpenX50.THataliKayitPolitikasi)(object)((Enums.JTHataliKayitPolitikasi)HataliKayitlarPolitikasi).ToJEnum(); }
            
        }

        /// <summary>
        /// Uses the same selection as ToCom, but compares each set property with dal's current
        /// value and assigns only when they differ. For example, Oncelik = 3 with dal.Oncelik
        /// already 3 causes no write; with dal.Oncelik = 5 it writes 3, and a null Oncelik leaves
        /// dal untouched either way.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.UretimSonuKayitPrm dal)
        {
            // The != operator on strings compares their contents, so an equal string held in a
            // different instance is not rewritten.
            if (IsEmriNoAralikAlt.isAssigned() && IsEmriNoAralikAlt != dal.IsEmriNoAralikAlt) { dal.IsEmriNoAralikAlt = IsEmriNoAralikAlt; }
            if (IsEmriNoAralikUst.isAssigned() && IsEmriNoAralikUst != dal.IsEmriNoAralikUst) { dal.IsEmriNoAralikUst = IsEmriNoAralikUst; }
            // Here the read of dal's date used for the comparison is also inside the try. A
            // failure in either the read or the write skips the field and sets the model's value
            // to DateTime.MinValue.
            if (TarihAralikAlt.HasValue) { try { if(TarihAralikAlt != dal.TarihAralikAlt){ dal.TarihAralikAlt = (DateTime)TarihAralikAlt; }  } catch (Exception) {TarihAralikAlt = DateTime.MinValue;} }
            if (TarihAralikUst.HasValue) { try { if(TarihAralikUst != dal.TarihAralikUst){ dal.TarihAralikUst = (DateTime)TarihAralikUst; }  } catch (Exception) {TarihAralikUst = DateTime.MinValue;} }
            // HasValue is tested first, so the != that follows always compares with a non-null
            // left-hand side.
            if (VardiyaAralikAlt.HasValue && VardiyaAralikAlt != dal.VardiyaAralikAlt) { dal.VardiyaAralikAlt = (int)VardiyaAralikAlt; }
            if (VardiyaAralikUst.HasValue && VardiyaAralikUst != dal.VardiyaAralikUst) { dal.VardiyaAralikUst = (int)VardiyaAralikUst; }
            if (FislerIsEmriBazindaTekTekOlusturulsun.HasValue && FislerIsEmriBazindaTekTekOlusturulsun != dal.FislerIsEmriBazindaTekTekOlusturulsun) { dal.FislerIsEmriBazindaTekTekOlusturulsun = (bool)FislerIsEmriBazindaTekTekOlusturulsun; }
            if (FisNoSerisi.isAssigned() && FisNoSerisi != dal.FisNoSerisi) { dal.FisNoSerisi = FisNoSerisi; }
            if (KayitTarihi.HasValue) { try { if(KayitTarihi != dal.KayitTarihi){ dal.KayitTarihi = (DateTime)KayitTarihi; }  } catch (Exception) {KayitTarihi = DateTime.MinValue;} }
            if (Oncelik.HasValue && Oncelik != dal.Oncelik) { dal.Oncelik = (int)Oncelik; }
            // The enum is converted to the NetOpenX50 type twice, once for the comparison and once
            // for the assignment, using the same conversion as ToCom. Neither conversion is
            // guarded.
            if (DepoOnceligi.HasValue && (NetOpenX50.TUAKDepoOncelik)(object)((Enums.JTUAKDepoOncelik)DepoOnceligi).ToJEnum() != dal.DepoOnceligi) { dal.DepoOnceligi = (NetOpenX50.TUAKDepoOncelik)(object)((Enums.JTUAKDepoOncelik)DepoOnceligi).ToJEnum(); }
            if (GirisDepo.HasValue && GirisDepo != dal.GirisDepo) { dal.GirisDepo = (int)GirisDepo; }
            if (CikisDepo.HasValue && CikisDepo != dal.CikisDepo) { dal.CikisDepo = (int)CikisDepo; }
            if (FislerOtomatikUretilsin.HasValue && FislerOtomatikUretilsin != dal.FislerOtomatikUretilsin) { dal.FislerOtomatikUretilsin = (bool)FislerOtomatikUretilsin; }
            if (OtoYariMamullerdeGirdiCikti.HasValue && OtoYariMamullerdeGirdiCikti != dal.OtoYariMamullerdeGirdiCikti) { dal.OtoYariMamullerdeGirdiCikti = (bool)OtoYariMamullerdeGirdiCikti; }
            if (OtoYariMamullerdeStoktanKullan.HasValue && OtoYariMamullerdeStoktanKullan != dal.OtoYariMamullerdeStoktanKullan) { dal.OtoYariMamullerdeStoktanKullan = (bool)OtoYariMamullerdeStoktanKullan; }
            if (MamullerOlcuBirimi.HasValue && (NetOpenX50.TMamulOlcuBirimi)(object)((Enums.JTMamulOlcuBirimi)MamullerOlcuBirimi).ToJEnum() != dal.MamullerOlcuBirimi) { dal.MamullerOlcuBirimi = (NetOpenX50.TMamulOlcuBirimi)(object)((Enums.JTMamulOlcuBirimi)MamullerOlcuBirimi).ToJEnum(); }
            if (Bakiye.HasValue && (NetOpenX50.TBakiye)(object)((Enums.JTBakiye)Bakiye).ToJEnum() != dal.Bakiye) { dal.Bakiye = (NetOpenX50.TBakiye)(object)((Enums.JTBakiye)Bakiye).ToJEnum(); }
            if (HataliKayitlarPolitikasi.HasValue && (NetOpenX50.THataliKayitPolitikasi)(object)((Enums.JTHataliKayitPolitikasi)HataliKayitlarPolitikasi).ToJEnum() != dal.HataliKayitlarPolitikasi) { dal.HataliKayitlarPolitikasi = (NetOpenX50.THataliKayitPolitikasi)(object)((Enums.JTHataliKayitPolitikasi)HataliKayitlarPolitikasi).ToJEnum(); }
            
        }

        /// <summary>
        /// Fills the model from a NetOpenX50 record set. A property is read only when the static
        /// table has an entry for it and the record set has a column with that entry's ColumnName.
        /// Properties without a matching column keep whatever value they held before the call.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            // prm is reused for every property. Each lookup reassigns it, to null when the table
            // has no entry for that name.
            Core.Models.Attributes.JXCLassPropertyAttribute prm = null;
            // Collects the record set's column names once, so each property can be checked with
            // ContainsKey before its value is read.
            Hashtable columns = Core.Models.ModelCommon.ColumnNames(rs);

            // Builds the shared table on the first call from this overload or the DataRow one.
            // Later calls from either overload skip this step.
            if (table.isNotAssigned())
            {
                table = Core.Models.ModelCommon.GetClassAllProperty(this.GetType());
            }

            // The ContainsKey test comes before the indexer because a Dictionary indexer throws
            // for a missing key; a property without an attribute entry simply yields null here.
            prm = table.ContainsKey("IsEmriNoAralikAlt") ? table["IsEmriNoAralikAlt"] : null;
            // Both conditions must hold. For example, if the table has an entry whose ColumnName
            // is absent from columns, the property is left unchanged.
            if (prm.isAssigned() && columns.ContainsKey(prm.ColumnName))
            {
                IsEmriNoAralikAlt = Core.Models.ModelCommon.GetValue(rs, prm);
            }

            prm = table.ContainsKey("IsEmriNoAralikUst") ? table["IsEmriNoAralikUst"] : null;
            if (prm.isAssigned() && columns.ContainsKey(prm.ColumnName))
            {
                IsEmriNoAralikUst = Core.Models.ModelCommon.GetValue(rs, prm);
            }

            // As in the COM copy, only the date properties are guarded. If the lookup or read
            // throws, the property becomes null and the method goes on to the next field.
            try
            {
                prm = table.ContainsKey("TarihAralikAlt") ? table["TarihAralikAlt"] : null;
                if (prm.isAssigned() && columns.ContainsKey(prm.ColumnName))
                {
                    TarihAralikAlt = Core.Models.ModelCommon.GetValue(rs, prm);
                }
            }
            catch { TarihAralikAlt = null; }

            try
            {
                prm = table.ContainsKey("TarihAralikUst") ? table["TarihAralikUst"] : null;
                if (prm.isAssigned() && columns.ContainsKey(prm.ColumnName))
                {
                    TarihAralikUst = Core.Models.ModelCommon.GetValue(rs, prm);
                }
            }
            catch { TarihAralikUst = null; }

            prm = table.ContainsKey("VardiyaAralikAlt") ? table["VardiyaAralikAlt"] : null;
            if (prm.isAssigned() && columns.ContainsKey(prm.ColumnName))
            {
                VardiyaAralikAlt = Core.Models.ModelCommon.GetValue(rs, prm);
            }

            prm = table.ContainsKey("VardiyaAralikUst") ? table["VardiyaAralikUst"] : null;
            if (prm.isAssigned() && columns.ContainsKey(prm.ColumnName))
            {
                VardiyaAralikUst = Core.Models.ModelCommon.GetValue(rs, prm);
            }

            prm = table.ContainsKey("FislerIsEmriBazindaTekTekOlusturulsun") ? table["FislerIsEmriBazindaTekTekOlusturulsun"] : null;
            if (prm.isAssigned() && columns.ContainsKey(prm.ColumnName))
            {
                FislerIsEmriBazindaTekTekOlusturulsun = Core.Models.ModelCommon.GetValue(rs, prm);
            }

            prm = table.ContainsKey("FisNoSerisi") ? table["FisNoSerisi"] : null;
            if (prm.isAssigned() && columns.ContainsKey(prm.ColumnName))
            {
                FisNoSerisi = Core.Models.ModelCommon.GetValue(rs, prm);
            }

            try
            {
                prm = table.ContainsKey("KayitTarihi") ? table["KayitTarihi"] : null;
                if (prm.isAssigned() && columns.ContainsKey(prm.ColumnName))
                {
                    KayitTarihi = Core.Models.ModelCommon.GetValue(rs, prm);
                }
            }
            catch { KayitTarihi = null; }

            prm = table.ContainsKey("Oncelik") ? table["Oncelik"] : null;
            if (prm.isAssigned() && columns.ContainsKey(prm.ColumnName))
            {
                Oncelik = Core.Models.ModelCommon.GetValue(rs, prm);
            }

            // Enum columns pass the value read through ToJEnum and are cast straight to the
            // nullable Enums type. Unlike the dates, this step has no try block, so a failed
            // conversion propagates.
            prm = table.ContainsKey("DepoOnceligi") ? table["DepoOnceligi"] : null;
            if (prm.isAssigned() && columns.ContainsKey(prm.ColumnName))
            {
                DepoOnceligi = (Enums.JTUAKDepoOncelik?)Core.Models.ModelCommon.GetValue(rs, prm).ToJEnum();
            }

            prm = table.ContainsKey("GirisDepo") ? table["GirisDepo"] : null;
            if (prm.isAssigned() && columns.ContainsKey(prm.ColumnName))
            {
                GirisDepo = Core.Models.ModelCommon.GetValue(rs, prm);
            }

            prm = table.ContainsKey("CikisDepo") ? table["CikisDepo"] : null;
            if (prm.isAssigned() && columns.ContainsKey(prm.ColumnName))
            {
                CikisDepo = Core.Models.ModelCommon.GetValue(rs, prm);
            }

            prm = table.ContainsKey("FislerOtomatikUretilsin") ? table["FislerOtomatikUretilsin"] : null;
            if (prm.isAssigned() && columns.ContainsKey(prm.ColumnName))
            {
                FislerOtomatikUretilsin = Core.Models.ModelCommon.GetValue(rs, prm);
            }

            prm = table.ContainsKey("OtoYariMamullerdeGirdiCikti") ? table["OtoYariMamullerdeGirdiCikti"] : null;
            if (prm.isAssigned() && columns.ContainsKey(prm.ColumnName))
            {
                OtoYariMamullerdeGirdiCikti = Core.Models.ModelCommon.GetValue(rs, prm);
            }

            prm = table.ContainsKey("OtoYariMamullerdeStoktanKullan") ? table["OtoYariMamullerdeStoktanKullan"] : null;
            if (prm.isAssigned() && columns.ContainsKey(prm.ColumnName))
            {
                OtoYariMamullerdeStoktanKullan = Core.Models.ModelCommon.GetValue(rs, prm);
            }

            prm = table.ContainsKey("MamullerOlcuBirimi") ? table["MamullerOlcuBirimi"] : null;
            if (prm.isAssigned() && columns.ContainsKey(prm.ColumnName))
            {
                MamullerOlcuBirimi = (Enums.JTMamulOlcuBirimi?)Core.Models.ModelCommon.GetValue(rs, prm).ToJEnum();
            }

            prm = table.ContainsKey("Bakiye") ? table["Bakiye"] : null;
            if (prm.isAssigned() && columns.ContainsKey(prm.ColumnName))
            {
                Bakiye = (Enums.JTBakiye?)Core.Models.ModelCommon.GetValue(rs, prm).ToJEnum();
            }

            prm = table.ContainsKey("HataliKayitlarPolitikasi") ? table["HataliKayitlarPolitikasi"] : null;
            if (prm.isAssigned() && columns.ContainsKey(prm.ColumnName))
            {
                HataliKayitlarPolitikasi = (Enums.JTHataliKayitPolitikasi?)Core.Models.ModelCommon.GetValue(rs, prm).ToJEnum();
            }
        }
        
        /// <summary>
        /// Fills the model from a DataRow, using the same static table as the record-set overload.
        /// The only check is that the property has a table entry; there is no test against the
        /// row's columns, so what a missing column yields is decided by GetValue.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            
            // Shares the lazy build with the NetRS overload, so a first call through either one
            // serves both.
            if (table.isNotAssigned())
            {
                table = Core.Models.ModelCommon.GetClassAllProperty(this.GetType());
            }

            if (table.ContainsKey("IsEmriNoAralikAlt"))
            {
                IsEmriNoAralikAlt = Core.Models.ModelCommon.GetValue(rs, table["IsEmriNoAralikAlt"]);
            }

            if (table.ContainsKey("IsEmriNoAralikUst"))
            {
                IsEmriNoAralikUst = Core.Models.ModelCommon.GetValue(rs, table["IsEmriNoAralikUst"]);
            }

            // Date reads keep the same guard as in the other overloads: an exception sets the
            // property to null and processing continues.
            try
            {
                if (table.ContainsKey("TarihAralikAlt"))
                {
                    TarihAralikAlt = Core.Models.ModelCommon.GetValue(rs, table["TarihAralikAlt"]);
                }
            }
            catch { TarihAralikAlt = null; }

            try
            {
                if (table.ContainsKey("TarihAralikUst"))
                {
                    TarihAralikUst = Core.Models.ModelCommon.GetValue(rs, table["TarihAralikUst"]);
                }
            }
            catch { TarihAralikUst = null; }

            if (table.ContainsKey("VardiyaAralikAlt"))
            {
                VardiyaAralikAlt = Core.Models.ModelCommon.GetValue(rs, table["VardiyaAralikAlt"]);
            }

            if (table.ContainsKey("VardiyaAralikUst"))
            {
                VardiyaAralikUst = Core.Models.ModelCommon.GetValue(rs, table["VardiyaAralikUst"]);
            }

            if (table.ContainsKey("FislerIsEmriBazindaTekTekOlusturulsun"))
            {
                FislerIsEmriBazindaTekTekOlusturulsun = Core.Models.ModelCommon.GetValue(rs, table["FislerIsEmriBazindaTekTekOlusturulsun"]);
            }

            if (table.ContainsKey("FisNoSerisi"))
            {
                FisNoSerisi = Core.Models.ModelCommon.GetValue(rs, table["FisNoSerisi"]);
            }

            try
            {
                if (table.ContainsKey("KayitTarihi"))
                {
                    KayitTarihi = Core.Models.ModelCommon.GetValue(rs, table["KayitTarihi"]);
                }
            }
            catch { KayitTarihi = null; }

            if (table.ContainsKey("Oncelik"))
            {
                Oncelik = Core.Models.ModelCommon.GetValue(rs, table["Oncelik"]);
            }

            // Enum values are cast directly to string and converted by the matching
            // ModelExtentions helper, not by ToJEnum as in the record-set overload. The string
            // cast and the helper call are unguarded, so an exception from either one propagates.
            if (table.ContainsKey("DepoOnceligi"))
            {
                DepoOnceligi = ModelExtentions.JTUAKDepoOncelikValue((string)Core.Models.ModelCommon.GetValue(rs, table["DepoOnceligi"]));
            }

            if (table.ContainsKey("GirisDepo"))
            {
                GirisDepo = Core.Models.ModelCommon.GetValue(rs, table["GirisDepo"]);
            }

            if (table.ContainsKey("CikisDepo"))
            {
                CikisDepo = Core.Models.ModelCommon.GetValue(rs, table["CikisDepo"]);
            }

            if (table.ContainsKey("FislerOtomatikUretilsin"))
            {
                FislerOtomatikUretilsin = Core.Models.ModelCommon.GetValue(rs, table["FislerOtomatikUretilsin"]);
            }

            if (table.ContainsKey("OtoYariMamullerdeGirdiCikti"))
            {
                OtoYariMamullerdeGirdiCikti = Core.Models.ModelCommon.GetValue(rs, table["OtoYariMamullerdeGirdiCikti"]);
            }

            if (table.ContainsKey("OtoYariMamullerdeStoktanKullan"))
            {
                OtoYariMamullerdeStoktanKullan = Core.Models.ModelCommon.GetValue(rs, table["OtoYariMamullerdeStoktanKullan"]);
            }

            // Follows the same string-to-enum path as DepoOnceligi, through the ModelExtentions
            // helper for this enum type.
            if (table.ContainsKey("MamullerOlcuBirimi"))
            {
                MamullerOlcuBirimi = ModelExtentions.JTMamulOlcuBirimiValue((string)Core.Models.ModelCommon.GetValue(rs, table["MamullerOlcuBirimi"]));
            }

            if (table.ContainsKey("Bakiye"))
            {
                Bakiye = ModelExtentions.JTBakiyeValue((string)Core.Models.ModelCommon.GetValue(rs, table["Bakiye"]));
            }

            // This is the last field read, so an exception from this cast or helper call leaves
            // all earlier assignments from this call in place.
            if (table.ContainsKey("HataliKayitlarPolitikasi"))
            {
                HataliKayitlarPolitikasi = ModelExtentions.JTHataliKayitPolitikasiValue((string)Core.Models.ModelCommon.GetValue(rs, table["HataliKayitlarPolitikasi"]));
            }
        }
        
    }
}
