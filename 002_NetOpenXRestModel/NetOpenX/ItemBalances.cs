/*
 * Maps stock balance data between a NetOpenX50 StokPH object and a model that can be serialized to
 * JSON, and also fills that model from a NetRS recordset or a DataRow. ToJson(StokPH) copies every
 * balance field in. ToCom and ToComUpdated push only the non-null fields back out, and
 * ToComUpdated also skips values the target already holds. The two row-based ToJson overloads
 * share a static property-to-attribute table that is built on first use and then reused by every
 * instance. Nullable properties let a missing value mean "leave the target alone" when writing
 * out, and "omit it" when serializing to JSON.
 */
using System;
using System.Collections.Generic;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using System.Runtime.CompilerServices;
using NetOpenX.Rest.Core.Interface;
using NetOpenX50;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Partner Class or Component That have properties start with JXP and T_.  
    ///<para>Stok Bakiyeleri ile ilgili tüm bilgileri içerir. Bu nesne üzerinden stokların anlık bakiye miktarları, girişleri, çıkışları, dağıtılmışlıkları, sipariş ve teklif durumları, son giriş ve çıkış fiyatları öğrenilebilir.</para> 
    /// </summary>
	public class ItemBalances: IModel
    {
        /// <summary>
        /// Cache from property name to its JXCLassPropertyAttribute, built by
        /// ModelCommon.GetClassAllProperty on the first ToJson(NetRS) or ToJson(DataRow) call.
        /// Because it is static, it belongs to the type rather than to one object, and every
        /// ItemBalances instance reuses it afterwards.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;
        /// <summary>
        /// Null values of this property, and of every other property marked with
        /// NullValueHandling.Ignore, are left out of the JSON output entirely rather than written
        /// as null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// Handle, Name, Kernel, Sirket and UseLog carry JsonIgnore, so they are never written to
        /// or read from JSON, even when ToJson sets them.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }
        [JsonIgnore]
        public string Name { get; set; }
        /// <summary>
        /// None of the copy methods in this class assign Kernel.
        /// </summary>
        [JsonIgnore]
        public JKernel Kernel { get; set; }
        /// <summary>
        /// Copied in by ToJson(StokPH); both outgoing methods write it back to StokPH only when it
        /// is non-null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }
        /// <summary>
        /// Sirket is likewise not touched by any method in this class.
        /// </summary>
        [JsonIgnore]
        public Company Sirket { get; set; }
        /// <summary>
        /// Read from StokPH and from rows, but ToCom and ToComUpdated never write it back.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }
        [JsonIgnore]
        public bool? UseLog { get; set; }
        /// <summary>
        /// In the outgoing methods this string is guarded by the isAssigned() extension rather than
        /// by a plain null check like the other fields.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stok_Kodu { get; set; }
        /// <summary>
        /// Sube_Kodu and DEPO_KODU are cast to Int32 when they are written to StokPH.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DEPO_KODU { get; set; }
        /// <summary>
        /// The quantity, amount and price fields from here on are doubles. ToCom and ToComUpdated
        /// unwrap them with a cast once they are known to be non-null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Top_Giris_Mik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Top_Giris_Tut { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Top_Cikis_Mik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Top_Cikis_Tut { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Son_Gir_Br_Fiat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Son_Gir_Net_Fiat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Stok_Dagitim { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Mus_Top_Siparis { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Mus_Top_Teslim { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sat_Top_Teslim { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sat_Top_Siparis { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? YOLMIK { get; set; }
        
        /// <summary>
        /// Copies each balance field from the StokPH object into this model, overwriting whatever
        /// was here before; Meta, Handle, Kernel and Sirket are left unchanged. Despite its name it
        /// produces no JSON text itself; the model is serialized separately.
        /// </summary>
        public void ToJson(StokPH dal)
        {
			 
            // Name and UseLog are copied in even though JsonIgnore keeps them out of the
            // serialized output.
            Name = dal.Name;
			 
            TransactSupport = dal.TransactSupport;
			 
            MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
			 
            UseLog = dal.UseLog;
			 
            // Each line is an independent assignment from dal, so the order of the lines has no
            // effect on the result.
            Stok_Kodu = dal.Stok_Kodu;
			 
            Sube_Kodu = dal.Sube_Kodu;
			 
            DEPO_KODU = dal.DEPO_KODU;
			 
            Top_Giris_Mik = dal.Top_Giris_Mik;
			 
            Top_Giris_Tut = dal.Top_Giris_Tut;
			 
            Top_Cikis_Mik = dal.Top_Cikis_Mik;
			 
            Top_Cikis_Tut = dal.Top_Cikis_Tut;
			 
            Son_Gir_Br_Fiat = dal.Son_Gir_Br_Fiat;
			 
            Son_Gir_Net_Fiat = dal.Son_Gir_Net_Fiat;
			 
            Stok_Dagitim = dal.Stok_Dagitim;
			 
            Mus_Top_Siparis = dal.Mus_Top_Siparis;
			 
            Mus_Top_Teslim = dal.Mus_Top_Teslim;
			 
            Sat_Top_Teslim = dal.Sat_Top_Teslim;
			 
            Sat_Top_Siparis = dal.Sat_Top_Siparis;
			 
            YOLMIK = dal.YOLMIK;
        }

        /// <summary>
        /// Writes this model's values into the given StokPH and treats null as "not supplied". A
        /// null property leaves the matching dal property as it was, so a partially filled model
        /// updates only the fields it holds. Name, MuhasebelesmisBelge and UseLog are never
        /// written.
        /// </summary>
        public void ToCom(ref StokPH dal)
        {
			 
            // The null test must come before the cast, because casting a null bool? to bool throws
            // InvalidOperationException.
            if ((this.TransactSupport != null))
            {
                 
                dal.TransactSupport = (bool)this.TransactSupport;
            }
			 
            // Unlike the numeric fields, the string goes through the isAssigned() extension, so
            // that call decides what counts as "supplied" for Stok_Kodu.
            if (this.Stok_Kodu.isAssigned())
            {
                 
                dal.Stok_Kodu = this.Stok_Kodu;
            }
			 
            // Example: Sube_Kodu = 2 writes 2 to dal; Sube_Kodu = null writes nothing, and dal
            // keeps its earlier value.
            if ((this.Sube_Kodu != null))
            {
                 
                dal.Sube_Kodu = (System.Int32)this.Sube_Kodu;
            }
			 
            if ((this.DEPO_KODU != null))
            {
                 
                dal.DEPO_KODU = (System.Int32)this.DEPO_KODU;
            }
			 
            // Every double below follows the same pattern: check for null, then unwrap with an
            // explicit cast.
            if ((this.Top_Giris_Mik != null))
            {
                 
                dal.Top_Giris_Mik = (System.Double)this.Top_Giris_Mik;
            }
			 
            if ((this.Top_Giris_Tut != null))
            {
                 
                dal.Top_Giris_Tut = (System.Double)this.Top_Giris_Tut;
            }
			 
            if ((this.Top_Cikis_Mik != null))
            {
                 
                dal.Top_Cikis_Mik = (System.Double)this.Top_Cikis_Mik;
            }
			 
            if ((this.Top_Cikis_Tut != null))
            {
                 
                dal.Top_Cikis_Tut = (System.Double)this.Top_Cikis_Tut;
            }
			 
            if ((this.Son_Gir_Br_Fiat != null))
            {
                 
                dal.Son_Gir_Br_Fiat = (System.Double)this.Son_Gir_Br_Fiat;
            }
			 
            if ((this.Son_Gir_Net_Fiat != null))
            {
                 
                dal.Son_Gir_Net_Fiat = (System.Double)this.Son_Gir_Net_Fiat;
            }
			 
            if ((this.Stok_Dagitim != null))
            {
                 
                dal.Stok_Dagitim = (System.Double)this.Stok_Dagitim;
            }
			 
            if ((this.Mus_Top_Siparis != null))
            {
                 
                dal.Mus_Top_Siparis = (System.Double)this.Mus_Top_Siparis;
            }
			 
            if ((this.Mus_Top_Teslim != null))
            {
                 
                dal.Mus_Top_Teslim = (System.Double)this.Mus_Top_Teslim;
            }
			 
            if ((this.Sat_Top_Teslim != null))
            {
                 
                dal.Sat_Top_Teslim = (System.Double)this.Sat_Top_Teslim;
            }
			 
            if ((this.Sat_Top_Siparis != null))
            {
                 
                dal.Sat_Top_Siparis = (System.Double)this.Sat_Top_Siparis;
            }
			 
            // Last field written. This method only sets properties on dal and calls none of its
            // methods.
            if ((this.YOLMIK != null))
            {
                 
                dal.YOLMIK = (System.Double)this.YOLMIK;
            }
        }

        /// <summary>
        /// Same contract as ToCom, but a non-null value is written only when it differs from what
        /// dal already holds. Fields whose values are unchanged cause no property assignment on the
        /// StokPH object.
        /// </summary>
        public void ToComUpdated(ref StokPH dal)
        {
             
            if ((this.TransactSupport != null))
            {
                // Comparing a bool? with a bool uses the lifted operator. Because TransactSupport
                // is known to be non-null here, the test is true only when the two values actually
                // differ.
                if ((this.TransactSupport != dal.TransactSupport))
                {
                    dal.TransactSupport = ((bool)(this.TransactSupport));
                }
            }
             
            // Both conditions must hold: isAssigned() must report the string as set, and it must
            // differ from dal.Stok_Kodu under ordinal string comparison. The cast to String that
            // follows changes nothing.
            if ((this.Stok_Kodu.isAssigned() 
                        && (this.Stok_Kodu != dal.Stok_Kodu)))
            {
                dal.Stok_Kodu = ((System.String)(this.Stok_Kodu));
            }
             
            if ((this.Sube_Kodu != null))
            {
                // Example: Sube_Kodu = 3 with dal.Sube_Kodu = 3 skips the write; with
                // dal.Sube_Kodu = 5, the value 3 is assigned.
                if ((this.Sube_Kodu != dal.Sube_Kodu))
                {
                    dal.Sube_Kodu = ((System.Int32)(this.Sube_Kodu));
                }
            }
             
            if ((this.DEPO_KODU != null))
            {
                if ((this.DEPO_KODU != dal.DEPO_KODU))
                {
                    dal.DEPO_KODU = ((System.Int32)(this.DEPO_KODU));
                }
            }
             
            if ((this.Top_Giris_Mik != null))
            {
                // Double comparison is exact, so 0.1 + 0.2 and 0.3 count as different and the
                // value is written. NaN never equals anything, so a NaN value is assigned again on
                // every call.
                if ((this.Top_Giris_Mik != dal.Top_Giris_Mik))
                {
                    dal.Top_Giris_Mik = ((System.Double)(this.Top_Giris_Mik));
                }
            }
             
            if ((this.Top_Giris_Tut != null))
            {
                if ((this.Top_Giris_Tut != dal.Top_Giris_Tut))
                {
                    dal.Top_Giris_Tut = ((System.Double)(this.Top_Giris_Tut));
                }
            }
             
            if ((this.Top_Cikis_Mik != null))
            {
                if ((this.Top_Cikis_Mik != dal.Top_Cikis_Mik))
                {
                    dal.Top_Cikis_Mik = ((System.Double)(this.Top_Cikis_Mik));
                }
            }
             
            if ((this.Top_Cikis_Tut != null))
            {
                if ((this.Top_Cikis_Tut != dal.Top_Cikis_Tut))
                {
                    dal.Top_Cikis_Tut = ((System.Double)(this.Top_Cikis_Tut));
                }
            }
             
            if ((this.Son_Gir_Br_Fiat != null))
            {
                if ((this.Son_Gir_Br_Fiat != dal.Son_Gir_Br_Fiat))
                {
                    dal.Son_Gir_Br_Fiat = ((System.Double)(this.Son_Gir_Br_Fiat));
                }
            }
             
            if ((this.Son_Gir_Net_Fiat != null))
            {
                if ((this.Son_Gir_Net_Fiat != dal.Son_Gir_Net_Fiat))
                {
                    dal.Son_Gir_Net_Fiat = ((System.Double)(this.Son_Gir_Net_Fiat));
                }
            }
             
            if ((this.Stok_Dagitim != null))
            {
                if ((this.Stok_Dagitim != dal.Stok_Dagitim))
                {
                    dal.Stok_Dagitim = ((System.Double)(this.Stok_Dagitim));
                }
            }
             
            if ((this.Mus_Top_Siparis != null))
            {
                if ((this.Mus_Top_Siparis != dal.Mus_Top_Siparis))
                {
                    dal.Mus_Top_Siparis = ((System.Double)(this.Mus_Top_Siparis));
                }
            }
             
            if ((this.Mus_Top_Teslim != null))
            {
                if ((this.Mus_Top_Teslim != dal.Mus_Top_Teslim))
                {
                    dal.Mus_Top_Teslim = ((System.Double)(this.Mus_Top_Teslim));
                }
            }
             
            if ((this.Sat_Top_Teslim != null))
            {
                if ((this.Sat_Top_Teslim != dal.Sat_Top_Teslim))
                {
                    dal.Sat_Top_Teslim = ((System.Double)(this.Sat_Top_Teslim));
                }
            }
             
            if ((this.Sat_Top_Siparis != null))
            {
                if ((this.Sat_Top_Siparis != dal.Sat_Top_Siparis))
                {
                    dal.Sat_Top_Siparis = ((System.Double)(this.Sat_Top_Siparis));
                }
            }
             
            // Last field. As in ToCom, Name, MuhasebelesmisBelge and UseLog are neither compared
            // nor written.
            if ((this.YOLMIK != null))
            {
                if ((this.YOLMIK != dal.YOLMIK))
                {
                    dal.YOLMIK = ((System.Double)(this.YOLMIK));
                }
            }
        }

        /// <summary>
        /// Fills this model from the current record of a NetRS recordset. For each property it
        /// looks up the attribute in the shared table. It reads the value only when an attribute
        /// exists and the recordset has a column named by that attribute's ColumnName; otherwise
        /// the property keeps its previous value.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            // Reused for every property below and reassigned before each check, so an attribute
            // from the previous property is never tested.
            JXCLassPropertyAttribute att = null;
            // Column names of the recordset are gathered once, so each property test is a
            // hashtable lookup rather than a query against rs.
            System.Collections.Hashtable columns = ModelCommon.ColumnNames(rs);
            // The first call on any instance builds the attribute table by reflection over this
            // type; later calls reuse it.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
			
			// A property with no entry in the table leaves att null, and the isAssigned() check
			// below then skips it.
			att = table.ContainsKey("Name") ? table["Name"] : null;
			 
            // Example: if the table maps Stok_Kodu to a column this recordset does not return,
            // Stok_Kodu keeps its prior value instead of being cleared.
            if ((att.isAssigned() && columns.ContainsKey(att.ColumnName)))
            {
                 
                this.Name = ModelCommon.GetValue(rs, att);
            }

			att = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
			 
            if ((att.isAssigned() && columns.ContainsKey(att.ColumnName)))
            {
                 
                this.TransactSupport = ModelCommon.GetValue(rs, att);
            }

			att = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
			 
            if ((att.isAssigned() && columns.ContainsKey(att.ColumnName)))
            {
                 
                this.MuhasebelesmisBelge = ModelCommon.GetValue(rs, att);
            }

			att = table.ContainsKey("UseLog") ? table["UseLog"] : null;
			 
            if ((att.isAssigned() && columns.ContainsKey(att.ColumnName)))
            {
                 
                this.UseLog = ModelCommon.GetValue(rs, att);
            }

			att = table.ContainsKey("Stok_Kodu") ? table["Stok_Kodu"] : null;
			 
            if ((att.isAssigned() && columns.ContainsKey(att.ColumnName)))
            {
                 
                this.Stok_Kodu = ModelCommon.GetValue(rs, att);
            }

			att = table.ContainsKey("Sube_Kodu") ? table["Sube_Kodu"] : null;
			 
            if ((att.isAssigned() && columns.ContainsKey(att.ColumnName)))
            {
                 
                this.Sube_Kodu = ModelCommon.GetValue(rs, att);
            }

			att = table.ContainsKey("DEPO_KODU") ? table["DEPO_KODU"] : null;
			 
            if ((att.isAssigned() && columns.ContainsKey(att.ColumnName)))
            {
                 
                this.DEPO_KODU = ModelCommon.GetValue(rs, att);
            }

			// The same lookup and column check repeats for each remaining property, keyed by the
			// literal property name.
			att = table.ContainsKey("Top_Giris_Mik") ? table["Top_Giris_Mik"] : null;
			 
            if ((att.isAssigned() && columns.ContainsKey(att.ColumnName)))
            {
                 
                this.Top_Giris_Mik = ModelCommon.GetValue(rs, att);
            }

			att = table.ContainsKey("Top_Giris_Tut") ? table["Top_Giris_Tut"] : null;
			 
            if ((att.isAssigned() && columns.ContainsKey(att.ColumnName)))
            {
                 
                this.Top_Giris_Tut = ModelCommon.GetValue(rs, att);
            }

			att = table.ContainsKey("Top_Cikis_Mik") ? table["Top_Cikis_Mik"] : null;
			 
            if ((att.isAssigned() && columns.ContainsKey(att.ColumnName)))
            {
                 
                this.Top_Cikis_Mik = ModelCommon.GetValue(rs, att);
            }

			att = table.ContainsKey("Top_Cikis_Tut") ? table["Top_Cikis_Tut"] : null;
			 
            if ((att.isAssigned() && columns.ContainsKey(att.ColumnName)))
            {
                 
                this.Top_Cikis_Tut = ModelCommon.GetValue(rs, att);
            }

			att = table.ContainsKey("Son_Gir_Br_Fiat") ? table["Son_Gir_Br_Fiat"] : null;
			 
            if ((att.isAssigned() && columns.ContainsKey(att.ColumnName)))
            {
                 
                this.Son_Gir_Br_Fiat = ModelCommon.GetValue(rs, att);
            }

			att = table.ContainsKey("Son_Gir_Net_Fiat") ? table["Son_Gir_Net_Fiat"] : null;
			 
            if ((att.isAssigned() && columns.ContainsKey(att.ColumnName)))
            {
                 
                this.Son_Gir_Net_Fiat = ModelCommon.GetValue(rs, att);
            }

			att = table.ContainsKey("Stok_Dagitim") ? table["Stok_Dagitim"] : null;
			 
            if ((att.isAssigned() && columns.ContainsKey(att.ColumnName)))
            {
                 
                this.Stok_Dagitim = ModelCommon.GetValue(rs, att);
            }

			att = table.ContainsKey("Mus_Top_Siparis") ? table["Mus_Top_Siparis"] : null;
			 
            if ((att.isAssigned() && columns.ContainsKey(att.ColumnName)))
            {
                 
                this.Mus_Top_Siparis = ModelCommon.GetValue(rs, att);
            }

			att = table.ContainsKey("Mus_Top_Teslim") ? table["Mus_Top_Teslim"] : null;
			 
            if ((att.isAssigned() && columns.ContainsKey(att.ColumnName)))
            {
                 
                this.Mus_Top_Teslim = ModelCommon.GetValue(rs, att);
            }

			att = table.ContainsKey("Sat_Top_Teslim") ? table["Sat_Top_Teslim"] : null;
			 
            if ((att.isAssigned() && columns.ContainsKey(att.ColumnName)))
            {
                 
                this.Sat_Top_Teslim = ModelCommon.GetValue(rs, att);
            }

			att = table.ContainsKey("Sat_Top_Siparis") ? table["Sat_Top_Siparis"] : null;
			 
            if ((att.isAssigned() && columns.ContainsKey(att.ColumnName)))
            {
                 
                this.Sat_Top_Siparis = ModelCommon.GetValue(rs, att);
            }

			// Last mapped field. Meta, Handle, Kernel and Sirket are never filled from the
			// recordset.
			att = table.ContainsKey("YOLMIK") ? table["YOLMIK"] : null;
			 
            if ((att.isAssigned() && columns.ContainsKey(att.ColumnName)))
            {
                 
                this.YOLMIK = ModelCommon.GetValue(rs, att);
            }
        }

        /// <summary>
        /// Fills this model from a DataRow. Unlike the NetRS overload, it checks only that the
        /// property has an entry in the table, not that the row has a matching column. What happens
        /// for an absent column is therefore up to ModelCommon.GetValue.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {
            // Shares the same lazily built table with ToJson(NetRS); whichever overload is called
            // first builds it.
            if ((table.isNotAssigned()))
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            // The literal key strings here must match the names GetClassAllProperty stores, or the
            // property is silently skipped.
            if ((table.ContainsKey("Name")))
            {
                 
                this.Name = ModelCommon.GetValue(rs, table["Name"]);
            }
            if ((table.ContainsKey("TransactSupport")))
            {
                 
                this.TransactSupport = ModelCommon.GetValue(rs, table["TransactSupport"]);
            }
            if ((table.ContainsKey("MuhasebelesmisBelge")))
            {
                 
                this.MuhasebelesmisBelge = ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);
            }
            if ((table.ContainsKey("UseLog")))
            {
                 
                this.UseLog = ModelCommon.GetValue(rs, table["UseLog"]);
            }
            if ((table.ContainsKey("Stok_Kodu")))
            {
                 
                this.Stok_Kodu = ModelCommon.GetValue(rs, table["Stok_Kodu"]);
            }
            if ((table.ContainsKey("Sube_Kodu")))
            {
                 
                this.Sube_Kodu = ModelCommon.GetValue(rs, table["Sube_Kodu"]);
            }
            if ((table.ContainsKey("DEPO_KODU")))
            {
                 
                this.DEPO_KODU = ModelCommon.GetValue(rs, table["DEPO_KODU"]);
            }
            if ((table.ContainsKey("Top_Giris_Mik")))
            {
                 
                this.Top_Giris_Mik = ModelCommon.GetValue(rs, table["Top_Giris_Mik"]);
            }
            if ((table.ContainsKey("Top_Giris_Tut")))
            {
                 
                this.Top_Giris_Tut = ModelCommon.GetValue(rs, table["Top_Giris_Tut"]);
            }
            if ((table.ContainsKey("Top_Cikis_Mik")))
            {
                 
                this.Top_Cikis_Mik = ModelCommon.GetValue(rs, table["Top_Cikis_Mik"]);
            }
            if ((table.ContainsKey("Top_Cikis_Tut")))
            {
                 
                this.Top_Cikis_Tut = ModelCommon.GetValue(rs, table["Top_Cikis_Tut"]);
            }
            if ((table.ContainsKey("Son_Gir_Br_Fiat")))
            {
                 
                this.Son_Gir_Br_Fiat = ModelCommon.GetValue(rs, table["Son_Gir_Br_Fiat"]);
            }
            if ((table.ContainsKey("Son_Gir_Net_Fiat")))
            {
                 
                this.Son_Gir_Net_Fiat = ModelCommon.GetValue(rs, table["Son_Gir_Net_Fiat"]);
            }
            if ((table.ContainsKey("Stok_Dagitim")))
            {
                 
                this.Stok_Dagitim = ModelCommon.GetValue(rs, table["Stok_Dagitim"]);
            }
            if ((table.ContainsKey("Mus_Top_Siparis")))
            {
                 
                this.Mus_Top_Siparis = ModelCommon.GetValue(rs, table["Mus_Top_Siparis"]);
            }
            if ((table.ContainsKey("Mus_Top_Teslim")))
            {
                 
                this.Mus_Top_Teslim = ModelCommon.GetValue(rs, table["Mus_Top_Teslim"]);
            }
            if ((table.ContainsKey("Sat_Top_Teslim")))
            {
                 
                this.Sat_Top_Teslim = ModelCommon.GetValue(rs, table["Sat_Top_Teslim"]);
            }
            if ((table.ContainsKey("Sat_Top_Siparis")))
            {
                 
                this.Sat_Top_Siparis = ModelCommon.GetValue(rs, table["Sat_Top_Siparis"]);
            }
            // Last mapped field. As in the recordset overload, Meta, Handle, Kernel and Sirket are
            // not read from the row.
            if ((table.ContainsKey("YOLMIK")))
            {
                 
                this.YOLMIK = ModelCommon.GetValue(rs, table["YOLMIK"]);
            }
        }
    }
}
