/*
 * Holds the fields of one NetOpenX50.FisAnaDetay line as nullable, JSON-serializable properties
 * and copies them in both directions. The ToJson overloads fill the model from a FisAnaDetay
 * object, a NetRS result set or a DataRow. The result-set and row readers find their columns
 * through the static property-attribute table, which is built on first use and shared by every
 * instance. ToCom and ToComUpdated write the model back onto a FisAnaDetay and skip null or
 * unassigned properties, so a partial payload changes only the fields it carries. ToComUpdated
 * also compares each value against the target and writes only the ones that differ.
 */
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// The column names on the property attributes below are what the NetRS and DataRow readers
    /// look up. KDV, Dovizli and VadeGunu carry an empty name, so the NetRS reader fills them only
    /// if the result set reports a column under that empty name.
    /// </summary>
    [JXCLassAttribute("TBLMUHFIS", "")]
    public class GLSlipLines: IModel
    {
        #region Properties

        /// <summary>
        /// Maps property names to their column attributes. The first ToJson(NetRS) or
        /// ToJson(DataRow) call fills it, and every instance reuses it after that. The lookups
        /// below use the property names as string keys, so renaming a property means changing its
        /// literal too; otherwise ContainsKey fails and that field is quietly never read.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Null is left out of the serialized JSON. None of the copy methods here read or write
        /// Meta.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Additional starts as an empty GLSlipLines2, so callers can set its members without a
        /// null check. No copy method in this class touches it.
        /// </summary>
        public GLSlipLines()
        {
            Additional = new GLSlipLines2();
        }


        #endregion

        #region Column Name Saving

        public GLSlipLines2 Additional { get; set; }


        /// <summary>
        /// Every mapped property is nullable and is left out of JSON when null. Null is the "not
        /// supplied" marker that ToCom and ToComUpdated use to leave the matching field on the
        /// target alone.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("HES_KOD")]
        public string HesapKodu { get; set; }

        /// <summary>
        /// The enum is converted with ToJEnum on every path except the DataRow reader, which parses
        /// a string instead.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("BA")]
        public JTFisAnaDetayType? BorcAlacak { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ACIKLAMA")]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("TUTAR")]
        public double? Tutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("MIKTAR")]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("")]
        public double? KDV { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("REF_KOD")]
        public string RefKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ACIKLAMA2")]
        public string Aciklama2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("")]
        public bool? Dovizli { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("DOVIZTIP")]
        public int? DovizTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("DOVIZTUT")]
        public double? DovizTut { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("FIRMADOVTIP")]
        public int? Firmadovtip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("FIRMADOVTUT")]
        public double? Firmadovtut { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("EVRAKTARIHI")]
        public DateTime? EvrakTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("HESAPISMI")]
        public string HesapIsmi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("YONTEM")]
        public sbyte? Yontem { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("")]
        public int? VadeGunu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("PROJE_KODU")]
        public string ProjeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("SUBELI")]
        public sbyte? Subeli { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KAYITSEKLI")]
        public sbyte? KayitSekli { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("MGECDK")]
        public string MGECDK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ISLEMTIPI")]
        public string IslemTipi { get; set; }
        #endregion

        #region To Json

        #region old
        /// <summary>
        /// Copies every field from dal unconditionally, overwriting whatever this instance held
        /// before. Despite the name, it fills this object and produces no JSON text itself. Only
        /// the enum conversion and the date read are guarded; any other failing getter stops the
        /// copy with the earlier fields already set.
        /// </summary>
        public void ToJson(NetOpenX50.FisAnaDetay dal)
        {
            this.HesapKodu = dal.HesapKodu;
            try
            {
                // The cast through object is an unboxing cast, so whether it works depends on the
                // runtime type ToJEnum returns. If the conversion or the cast throws, BorcAlacak
                // becomes null and the rest of the copy still runs.
                this.BorcAlacak = (JTFisAnaDetayType?)(object)dal.BorcAlacak.ToJEnum();
            }
            catch
            {
                this.BorcAlacak = null;
            }
            this.Aciklama = dal.Aciklama;
            this.Tutar = dal.Tutar;
            this.Miktar = dal.Miktar;
            this.KDV = dal.KDV;
            this.RefKodu = dal.RefKodu;
            this.Aciklama2 = dal.Aciklama2;
            this.Dovizli = dal.Dovizli;
            this.DovizTipi = dal.DovizTipi;
            this.DovizTut = dal.DovizTut;
            this.Firmadovtip = dal.Firmadovtip;
            this.Firmadovtut = dal.Firmadovtut;
            try
            {
                // A throwing date getter leaves EvrakTarihi null instead of aborting the copy.
                this.EvrakTarihi = dal.EvrakTarihi;
            }
            catch
            {
                this.EvrakTarihi = null;
            }
            this.HesapIsmi = dal.HesapIsmi;
            this.Yontem = dal.Yontem;
            this.VadeGunu = dal.VadeGunu;
            this.ProjeKodu = dal.ProjeKodu;
            this.Subeli = dal.Subeli;
            this.KayitSekli = dal.KayitSekli;
            this.MGECDK = dal.MGECDK;
            this.IslemTipi = dal.IslemTipi;
        }
        #endregion

        #endregion

        #region To Com

        #region old
        /// <summary>
        /// Writes onto dal only the properties this model carries. A null nullable, or a string
        /// that isAssigned rejects, leaves dal's field as it was. For example, if Tutar is null and
        /// dal.Tutar is 200, it stays 200; if Tutar is 150, it becomes 150. dal itself is never
        /// reassigned, so ref only passes the caller's variable through.
        /// </summary>
        public void ToCom(ref NetOpenX50.FisAnaDetay dal)
        {
            if (HesapKodu.isAssigned())
            {
                dal.HesapKodu = HesapKodu;
            }
            if (BorcAlacak.HasValue)
            {
                // There is no try here, unlike the reading side. If ToJEnum or the unboxing cast
                // throws, ToCom exits with the fields above already written and the ones below
                // untouched.
                dal.BorcAlacak = (NetOpenX50.TFisAnaDetayType)(object)BorcAlacak.Value.ToJEnum();
            }
            if (Aciklama.isAssigned())
            {
                dal.Aciklama = Aciklama;
            }
            if (Tutar.HasValue)
            {
                dal.Tutar = Tutar.Value;
            }
            if (Miktar.HasValue)
            {
                dal.Miktar = Miktar.Value;
            }
            if (KDV.HasValue)
            {
                dal.KDV = KDV.Value;
            }
            if (RefKodu.isAssigned())
            {
                dal.RefKodu = RefKodu;
            }
            if (Aciklama2.isAssigned())
            {
                dal.Aciklama2 = Aciklama2;
            }
            if (Dovizli.HasValue)
            {
                dal.Dovizli = Dovizli.Value;
            }
            if (DovizTipi.HasValue)
            {
                dal.DovizTipi = DovizTipi.Value;
            }
            if (DovizTut.HasValue)
            {
                dal.DovizTut = DovizTut.Value;
            }
            if (Firmadovtip.HasValue)
            {
                dal.Firmadovtip = Firmadovtip.Value;
            }
            if (Firmadovtut.HasValue)
            {
                dal.Firmadovtut = Firmadovtut.Value;
            }
            if (EvrakTarihi.HasValue)
            {
                // If dal rejects the date, the exception is swallowed and dal keeps its old date.
                // This model's own EvrakTarihi is then overwritten with DateTime.MinValue, so a
                // later read of the model shows MinValue and not the date that failed.
                try
                {
                    dal.EvrakTarihi = EvrakTarihi.Value;
                }
                catch
                {
                    EvrakTarihi = DateTime.MinValue;
                }
            }
            if (HesapIsmi.isAssigned())
            {
                dal.HesapIsmi = HesapIsmi;
            }
            if (Yontem.HasValue)
            {
                dal.Yontem = Yontem.Value;
            }
            if (VadeGunu.HasValue)
            {
                dal.VadeGunu = VadeGunu.Value;
            }
            if (ProjeKodu.isAssigned())
            {
                dal.ProjeKodu = ProjeKodu;
            }
            if (Subeli.HasValue)
            {
                dal.Subeli = Subeli.Value;
            }
            if (KayitSekli.HasValue)
            {
                dal.KayitSekli = KayitSekli.Value;
            }
            if (MGECDK.isAssigned())
            {
                dal.MGECDK = MGECDK;
            }
            if (IslemTipi.isAssigned())
            {
                dal.IslemTipi = IslemTipi;
            }
        }
        #endregion

        #region Upd 
        /// <summary>
        /// Uses the same filtering as ToCom, but each setter also runs only when the new value
        /// differs from dal's current one, so unchanged fields are not reassigned. For example,
        /// Tutar 150.0 against dal.Tutar 150.0 skips the write, while 150.5 writes it. Doubles
        /// compare exactly, and strings use C#'s ordinal !=, so "abc" against "ABC" counts as a
        /// change.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.FisAnaDetay dal)
        {
            if (HesapKodu.isAssigned() && HesapKodu != dal.HesapKodu)
            {
                dal.HesapKodu = HesapKodu;
            }
            // The converted enum is computed twice, once for the comparison and once for the
            // write. Neither is guarded, so a failing conversion propagates as it does in ToCom.
            if (BorcAlacak.HasValue && (NetOpenX50.TFisAnaDetayType)(object)BorcAlacak.Value.ToJEnum() != dal.BorcAlacak)
            {
                dal.BorcAlacak = (NetOpenX50.TFisAnaDetayType)(object)BorcAlacak.Value.ToJEnum();
            }
            if (Aciklama.isAssigned() && Aciklama != dal.Aciklama)
            {
                dal.Aciklama = Aciklama;
            }
            if (Tutar.HasValue && Tutar.Value != dal.Tutar)
            {
                dal.Tutar = Tutar.Value;
            }
            if (Miktar.HasValue && Miktar.Value != dal.Miktar)
            {
                dal.Miktar = Miktar.Value;
            }
            if (KDV.HasValue && KDV.Value != dal.KDV)
            {
                dal.KDV = KDV.Value;
            }
            if (RefKodu.isAssigned() && RefKodu != dal.RefKodu)
            {
                dal.RefKodu = RefKodu;
            }
            if (Aciklama2.isAssigned() && Aciklama2 != dal.Aciklama2)
            {
                dal.Aciklama2 = Aciklama2;
            }
            if (Dovizli.HasValue && Dovizli.Value != dal.Dovizli)
            {
                dal.Dovizli = Dovizli.Value;
            }
            if (DovizTipi.HasValue && DovizTipi.Value != dal.DovizTipi)
            {
                dal.DovizTipi = DovizTipi.Value;
            }
            if (DovizTut.HasValue && DovizTut.Value != dal.DovizTut)
            {
                dal.DovizTut = DovizTut.Value;
            }
            if (Firmadovtip.HasValue && Firmadovtip.Value != dal.Firmadovtip)
            {
                dal.Firmadovtip = Firmadovtip.Value;
            }
            if (Firmadovtut.HasValue && Firmadovtut.Value != dal.Firmadovtut)
            {
                dal.Firmadovtut = Firmadovtut.Value;
            }
            if (EvrakTarihi.HasValue)
            {
                // Reading dal.EvrakTarihi for the comparison and setting it are both inside the
                // try. So a throwing getter and a throwing setter both end with this model's
                // EvrakTarihi set to DateTime.MinValue and dal unchanged.
                try
                {
                    if(EvrakTarihi.Value != dal.EvrakTarihi)
                        dal.EvrakTarihi = EvrakTarihi.Value;
                }
                catch
                {
                    EvrakTarihi = DateTime.MinValue;
                }
            }
            if (HesapIsmi.isAssigned() && HesapIsmi != dal.HesapIsmi)
            {
                dal.HesapIsmi = HesapIsmi;
            }
            if (Yontem.HasValue && Yontem.Value != dal.Yontem)
            {
                dal.Yontem = Yontem.Value;
            }
            if (VadeGunu.HasValue && VadeGunu.Value != dal.VadeGunu)
            {
                dal.VadeGunu = VadeGunu.Value;
            }
            if (ProjeKodu.isAssigned() && ProjeKodu != dal.ProjeKodu)
            {
                dal.ProjeKodu = ProjeKodu;
            }
            if (Subeli.HasValue && Subeli.Value != dal.Subeli)
            {
                dal.Subeli = Subeli.Value;
            }
            if (KayitSekli.HasValue && KayitSekli.Value != dal.KayitSekli)
            {
                dal.KayitSekli = KayitSekli.Value;
            }
            if (MGECDK.isAssigned() && MGECDK != dal.MGECDK)
            {
                dal.MGECDK = MGECDK;
            }
            if (IslemTipi.isAssigned() && IslemTipi != dal.IslemTipi)
            {
                dal.IslemTipi = IslemTipi;
            }
        }

        #endregion

        #endregion

        #region to json

        #region old

        /// <summary>
        /// Fills properties from the result set. Each property's attribute is looked up in table,
        /// and the property is read only when the result set has that attribute's column. A missing
        /// column leaves the property's existing value rather than null, so reusing an instance can
        /// keep values from an earlier fill.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute tem = null;
            // cols is keyed by column name; checking ContainsKey on tem.ColumnName is the
            // per-property guard used below.
            var cols = rs.ColumnNames();

                // Builds the shared map once. After the first call from either reader, this check
                // is false for all instances.
                if (table.isNotAssigned())
                {
                    table = ModelCommon.GetClassAllProperty(GetType());
                }

                // This pattern repeats for each property: find the attribute by property name,
                // require both the attribute and its column, then assign GetValue's result. If an
                // unguarded assignment throws, the method stops with the earlier properties
                // already set.
                tem = table.ContainsKey("HesapKodu") ? table["HesapKodu"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    HesapKodu = rs.GetValue(tem);
                }

                tem = table.ContainsKey("BorcAlacak") ? table["BorcAlacak"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    // Here the result is cast straight to the nullable enum, not through object as
                    // in the FisAnaDetay overload, and nothing catches a failure.
                    BorcAlacak = (JTFisAnaDetayType?)rs.GetValue(tem).ToJEnum();
                }

                tem = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    Aciklama = rs.GetValue(tem);
                }

                tem = table.ContainsKey("Tutar") ? table["Tutar"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    Tutar = rs.GetValue(tem);
                }

                tem = table.ContainsKey("Miktar") ? table["Miktar"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    Miktar = rs.GetValue(tem);
                }

                tem = table.ContainsKey("KDV") ? table["KDV"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    KDV = rs.GetValue(tem);
                }

                tem = table.ContainsKey("RefKodu") ? table["RefKodu"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    RefKodu = rs.GetValue(tem);
                }

                tem = table.ContainsKey("Aciklama2") ? table["Aciklama2"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    Aciklama2 = rs.GetValue(tem);
                }

                tem = table.ContainsKey("Dovizli") ? table["Dovizli"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    Dovizli = rs.GetValue(tem);
                }

                tem = table.ContainsKey("DovizTipi") ? table["DovizTipi"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    DovizTipi = rs.GetValue(tem);
                }

                tem = table.ContainsKey("DovizTut") ? table["DovizTut"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    DovizTut = rs.GetValue(tem);
                }

                tem = table.ContainsKey("Firmadovtip") ? table["Firmadovtip"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    Firmadovtip = rs.GetValue(tem);
                }

                tem = table.ContainsKey("Firmadovtut") ? table["Firmadovtut"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    Firmadovtut = rs.GetValue(tem);
                }

                // Only the date read is guarded. A failure sets EvrakTarihi to null, and the
                // remaining properties are still read.
                try
                {
                    tem = table.ContainsKey("EvrakTarihi") ? table["EvrakTarihi"] : null;
                    if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                    {
                        EvrakTarihi = rs.GetValue(tem);
                    }
                }
                catch
                {
                    EvrakTarihi = null;
                }

                tem = table.ContainsKey("HesapIsmi") ? table["HesapIsmi"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    HesapIsmi = rs.GetValue(tem);
                }

                tem = table.ContainsKey("Yontem") ? table["Yontem"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    Yontem = rs.GetValue(tem);
                }

                tem = table.ContainsKey("VadeGunu") ? table["VadeGunu"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    VadeGunu = rs.GetValue(tem);
                }

                tem = table.ContainsKey("ProjeKodu") ? table["ProjeKodu"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    ProjeKodu = rs.GetValue(tem);
                }

                tem = table.ContainsKey("Subeli") ? table["Subeli"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    Subeli = rs.GetValue(tem);
                }

                tem = table.ContainsKey("KayitSekli") ? table["KayitSekli"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    KayitSekli = rs.GetValue(tem);
                }

                tem = table.ContainsKey("MGECDK") ? table["MGECDK"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    MGECDK = rs.GetValue(tem);
                }

                tem = table.ContainsKey("IslemTipi") ? table["IslemTipi"] : null;
                if (tem.isAssigned() && cols.ContainsKey(tem.ColumnName))
                {
                    IslemTipi = rs.GetValue(tem);
                }
            

        }

        /// <summary>
        /// Does the same fill as the NetRS overload but without the column check. Every property
        /// that has an entry in table is read whatever columns the row has, so what happens for an
        /// absent column is up to the DataRow GetValue extension.
        /// </summary>
        public void ToJson(DataRow rs)
        {

            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }

            if (table.ContainsKey("HesapKodu"))
            {
                HesapKodu = rs.GetValue(table["HesapKodu"]);
            }

            if (table.ContainsKey("BorcAlacak"))
            {
                // BorcAlacak is read as a string and converted by JTFisAnaDetayTypeValue, a
                // different path from the ToJEnum conversions in the other readers. There is no
                // try around the string cast or the conversion.
                BorcAlacak = ((string)rs.GetValue(table["BorcAlacak"])).JTFisAnaDetayTypeValue();
            }

            if (table.ContainsKey("Aciklama"))
            {
                Aciklama = rs.GetValue(table["Aciklama"]);
            }

            if (table.ContainsKey("Tutar"))
            {
                Tutar = rs.GetValue(table["Tutar"]);
            }

            if (table.ContainsKey("Miktar"))
            {
                Miktar = rs.GetValue(table["Miktar"]);
            }

            if (table.ContainsKey("KDV"))
            {
                KDV = rs.GetValue(table["KDV"]);
            }

            if (table.ContainsKey("RefKodu"))
            {
                RefKodu = rs.GetValue(table["RefKodu"]);
            }

            if (table.ContainsKey("Aciklama2"))
            {
                Aciklama2 = rs.GetValue(table["Aciklama2"]);
            }

            if (table.ContainsKey("Dovizli"))
            {
                Dovizli = rs.GetValue(table["Dovizli"]);
            }

            if (table.ContainsKey("DovizTipi"))
            {
                DovizTipi = rs.GetValue(table["DovizTipi"]);
            }

            if (table.ContainsKey("DovizTut"))
            {
                DovizTut = rs.GetValue(table["DovizTut"]);
            }

            if (table.ContainsKey("Firmadovtip"))
            {
                Firmadovtip = rs.GetValue(table["Firmadovtip"]);
            }

            if (table.ContainsKey("Firmadovtut"))
            {
                Firmadovtut = rs.GetValue(table["Firmadovtut"]);
            }

            // As in the NetRS reader, only the date is guarded, so a failure there becomes null
            // instead of aborting the fill.
            try
            {
                if (table.ContainsKey("EvrakTarihi"))
                {
                    EvrakTarihi = rs.GetValue(table["EvrakTarihi"]);
                }
            }
            catch
            {
                EvrakTarihi = null;
            }

            if (table.ContainsKey("HesapIsmi"))
            {
                HesapIsmi = rs.GetValue(table["HesapIsmi"]);
            }

            if (table.ContainsKey("Yontem"))
            {
                Yontem = rs.GetValue(table["Yontem"]);
            }

            if (table.ContainsKey("VadeGunu"))
            {
                VadeGunu = rs.GetValue(table["VadeGunu"]);
            }

            if (table.ContainsKey("ProjeKodu"))
            {
                ProjeKodu = rs.GetValue(table["ProjeKodu"]);
            }

            if (table.ContainsKey("Subeli"))
            {
                Subeli = rs.GetValue(table["Subeli"]);
            }

            if (table.ContainsKey("KayitSekli"))
            {
                KayitSekli = rs.GetValue(table["KayitSekli"]);
            }

            if (table.ContainsKey("MGECDK"))
            {
                MGECDK = rs.GetValue(table["MGECDK"]);
            }

            // IslemTipi is the last mapped property. A new column needs its own attributed
            // property plus a block in both readers, both writers and the FisAnaDetay copy.
            if (table.ContainsKey("IslemTipi"))
            {
                IslemTipi = rs.GetValue(table["IslemTipi"]);
            }

        }


        #endregion

        #endregion
    }
}
