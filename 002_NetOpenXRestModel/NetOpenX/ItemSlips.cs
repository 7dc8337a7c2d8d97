/*
 * Moves a document's option flags between this REST model and three sources: the NetOpenX50 Fatura
 * COM object, a NetRS record set and a DataRow. ToJson(Fatura) copies the object's current
 * settings into the nullable properties. ToCom and ToComUpdated go the other way and use only
 * properties that carry a value, so a JSON body that omits a flag leaves the object's setting as
 * it was. The two record overloads share one static property table, built by ModelCommon on first
 * use, and use it to map each property by name before reading it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using NetOpenX.Rest.Model.Enums;
using NetOpenX50;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Extention;

namespace NetOpenX.Rest.Model.NetOpenX
{
    [JXCLassAttribute("FATUIRS", "FATIRS_NO")]
    public class ItemSlips : IModel
    {
        /// <summary>
        /// Shared by every ItemSlips instance; it maps a property name to its
        /// JXCLassPropertyAttribute, whose ColumnName the NetRS overload checks against the record
        /// set. It starts null, is built by whichever record overload of ToJson runs first, and is
        /// then reused by all later calls.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Seri, FatUst and EIrsEkBilgi have no JsonProperty setting, so Newtonsoft's default null
        /// handling writes them as null when unset. None of the conversion methods in this class
        /// read or write them.
        /// </summary>
        public String Seri { get; set; }

        public ItemSlipsHeader FatUst { get; set; }
        public EWaybillInfo EIrsEkBilgi { get; set; }
        
        /// <summary>
        /// Meta and each nullable option below marked NullValueHandling.Ignore are left out of
        /// serialized JSON while null. A key missing from an incoming body deserializes to null,
        /// which ToCom and ToComUpdated treat as "leave the object unchanged".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Handle, Name, Kernel, Sirket, UseLog and KasayaIslenmesin are JsonIgnore, so they never
        /// appear in the JSON body in either direction. Of these, only Name and UseLog are filled
        /// by the ToJson overloads; the rest are set only from code.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }


        [JsonIgnore]
        public string Name { get; set; }

        [JsonIgnore]
        public JKernel Kernel { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        [JsonIgnore]
        public Company Sirket
        {
            get; set;
        }

        /// <summary>
        /// Read in by every ToJson overload but never written back by ToCom or ToComUpdated, so
        /// changing it in a request body has no effect on the COM object.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        [JsonIgnore]
        public bool? UseLog { get; set; }

        /// <summary>
        /// Like MuhasebelesmisBelge, this count is copied into the model from the object and from
        /// record rows, but neither ToCom method assigns it to dal.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KalemAdedi { get; set; }

        /// <summary>
        /// Held as the JTFaturaTip mirror of the COM TFaturaTip. ToJEnum converts between the two
        /// enum types, and record rows supply it as a string that JTFaturaTipValue parses.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTip? FaturaTip { get; set; }

        /// <summary>
        /// No conversion method in this class touches this flag, and JsonIgnore keeps it out of
        /// JSON, so it only changes when code sets it directly.
        /// </summary>
        [JsonIgnore]
        public bool? KasayaIslenmesin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SonNumaraYazilsin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoIskontoGetir { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KosulluHesapla { get; set; }

        /// <summary>
        /// Copied from the object and from rows for output only; neither ToCom method writes it
        /// back.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? InternalObjectAddress { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SeriliHesapla { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? FiyatSistemineGoreHesapla { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? StokKartinaGoreHesapla { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoVadeGunGetir { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtomatikIslemTipiGetir { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtomatikOdemeKoduGetir { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MaliyetTipineGoreHesapla { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtomatikCevrimYapilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KayitliNumaraOtomatikGuncellensin { get; set; }
        /// <summary>
        /// The only string option. Because it is not a Nullable, both writers test it with the
        /// isAssigned extension instead of HasValue.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Siralama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EPostaGonderilsin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoNakliyeKatSayisiGetir { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoBolgeFarkIskGetir { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? RiskKontrol { get; set; }

        /// <summary>
        /// Read into the model like KalemAdedi, but not written back to dal by either ToCom method.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TahsilatKalemAdedi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TahsilatKayitKullan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? AcikBelgeTahsilat { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? BaglantiKontrol { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? FaturaOtvTevkifatHesaplansin { get; set; }

        /// <summary>
        /// Kalems, YedekKalems and Tahsilats travel only through JSON in this class; the conversion
        /// methods below copy scalar options alone.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLines> Kalems { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLines> YedekKalems { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MixedReceipts> Tahsilats { get; set; }

        /// <summary>
        /// Snapshots the COM object's settings into this model. It assigns each of the 29 scalar
        /// properties unconditionally, so each one ends up with whatever dal reports, replacing any
        /// earlier value. Seri, FatUst, EIrsEkBilgi, the three lists, KasayaIslenmesin, Handle,
        /// Kernel and Sirket are not copied and keep their earlier values.
        /// </summary>
        public void ToJson(Fatura dal)
        {
            // Name and UseLog are JsonIgnore, so copying them serves in-process callers; the other
            // values here are what a serialized response will show.
            this.Name = dal.Name;
            this.TransactSupport = dal.TransactSupport;
            this.MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            this.UseLog = dal.UseLog;
            this.KalemAdedi = dal.KalemAdedi;
            // Any exception from the cast or from ToJEnum is caught and FaturaTip becomes null, so
            // one unmappable type value does not abort the whole copy. That null then drops
            // FaturaTip from the JSON output, and ToCom skips it on the way back.
            try
            {
                this.FaturaTip = (JTFaturaTip)((TFaturaTip)dal.FaturaTip).ToJEnum();
            }
            catch
            {
                this.FaturaTip = null;
            }
            this.SonNumaraYazilsin = dal.SonNumaraYazilsin;
            this.OtoIskontoGetir = dal.OtoIskontoGetir;
            this.KosulluHesapla = dal.KosulluHesapla;
            this.InternalObjectAddress = dal.InternalObjectAddress;
            this.SeriliHesapla = dal.SeriliHesapla;
            this.FiyatSistemineGoreHesapla = dal.FiyatSistemineGoreHesapla;
            this.StokKartinaGoreHesapla = dal.StokKartinaGoreHesapla;
            this.OtoVadeGunGetir = dal.OtoVadeGunGetir;
            this.OtomatikIslemTipiGetir = dal.OtomatikIslemTipiGetir;
            this.OtomatikOdemeKoduGetir = dal.OtomatikOdemeKoduGetir;
            this.MaliyetTipineGoreHesapla = dal.MaliyetTipineGoreHesapla;
            this.OtomatikCevrimYapilsin = dal.OtomatikCevrimYapilsin;
            this.KayitliNumaraOtomatikGuncellensin = dal.KayitliNumaraOtomatikGuncellensin;
            this.Siralama = dal.Siralama;
            this.EPostaGonderilsin = dal.EPostaGonderilsin;
            this.OtoNakliyeKatSayisiGetir = dal.OtoNakliyeKatSayisiGetir;
            this.OtoBolgeFarkIskGetir = dal.OtoBolgeFarkIskGetir;
            this.RiskKontrol = dal.RiskKontrol;
            this.TahsilatKalemAdedi = dal.TahsilatKalemAdedi;
            this.TahsilatKayitKullan = dal.TahsilatKayitKullan;
            this.AcikBelgeTahsilat = dal.AcikBelgeTahsilat;
            this.BaglantiKontrol = dal.BaglantiKontrol;
            this.FaturaOtvTevkifatHesaplansin = dal.FaturaOtvTevkifatHesaplansin;
        }

        /// <summary>
        /// Pushes the model onto the COM object, assigning a property only when it has a value, so
        /// unset options keep the object's current setting. Example: a body that sets only
        /// RiskKontrol=true changes dal.RiskKontrol and nothing else. Name, MuhasebelesmisBelge,
        /// UseLog, KalemAdedi, InternalObjectAddress and TahsilatKalemAdedi are read by the ToJson
        /// overloads but are not written here. dal is passed by ref, but only its members are
        /// assigned.
        /// </summary>
        public void ToCom(ref Fatura dal)
        {
            if (this.TransactSupport.HasValue)
            {
                dal.TransactSupport = this.TransactSupport.Value;
            }
            
            // The JTFaturaTip value is converted with ToJEnum and cast to TFaturaTip, because
            // dal.FaturaTip holds the COM enum type.
            if(this.FaturaTip.HasValue)
            {
                dal.FaturaTip = (TFaturaTip)this.FaturaTip.Value.ToJEnum();
            }

            if(this.SonNumaraYazilsin.HasValue)
            {
                dal.SonNumaraYazilsin = this.SonNumaraYazilsin.Value;
            }

            if(this.OtoIskontoGetir.HasValue)
            {
                dal.OtoIskontoGetir = this.OtoIskontoGetir.Value;
            }

            if(this.KosulluHesapla.HasValue)
            {
                dal.KosulluHesapla = this.KosulluHesapla.Value;
            }

            if(this.SeriliHesapla.HasValue)
            {
                dal.SeriliHesapla = this.SeriliHesapla.Value;
            }

            if(this.FiyatSistemineGoreHesapla.HasValue)
            {
                dal.FiyatSistemineGoreHesapla = this.FiyatSistemineGoreHesapla.Value;
            }

            if(this.StokKartinaGoreHesapla.HasValue)
            {
                dal.StokKartinaGoreHesapla = this.StokKartinaGoreHesapla.Value;
            }

            if(this.OtoVadeGunGetir.HasValue)
            {
                dal.OtoVadeGunGetir = this.OtoVadeGunGetir.Value;
            }

            if(this.OtomatikIslemTipiGetir.HasValue)
            {
                dal.OtomatikIslemTipiGetir = this.OtomatikIslemTipiGetir.Value;
            }

            if(this.OtomatikOdemeKoduGetir.HasValue)
            {
                dal.OtomatikOdemeKoduGetir = this.OtomatikOdemeKoduGetir.Value;
            }

            if(this.MaliyetTipineGoreHesapla.HasValue)
            {
                dal.MaliyetTipineGoreHesapla = this.MaliyetTipineGoreHesapla.Value;
            }

            if(this.OtomatikCevrimYapilsin.HasValue)
            {
                dal.OtomatikCevrimYapilsin = this.OtomatikCevrimYapilsin.Value;
            }

            if(this.KayitliNumaraOtomatikGuncellensin.HasValue)
            {
                dal.KayitliNumaraOtomatikGuncellensin = this.KayitliNumaraOtomatikGuncellensin.Value;
            }

            // Siralama is a string, so whether it is present is decided by isAssigned rather than
            // HasValue.
            if(this.Siralama.isAssigned())
            {
                dal.Siralama = this.Siralama;
            }

            if(this.EPostaGonderilsin.HasValue)
            {
                dal.EPostaGonderilsin = this.EPostaGonderilsin.Value;
            }

            if(this.OtoNakliyeKatSayisiGetir.HasValue)
            {
                dal.OtoNakliyeKatSayisiGetir = this.OtoNakliyeKatSayisiGetir.Value;
            }

            if (this.OtoBolgeFarkIskGetir.HasValue)
            {
                dal.OtoBolgeFarkIskGetir = this.OtoBolgeFarkIskGetir.Value;
            }
            
            if(this.RiskKontrol.HasValue)
            {
                dal.RiskKontrol = this.RiskKontrol.Value;
            }

            // The TahsilatKalemAdedi count sits next to this flag in the model, but only the flag
            // is written back.
            if(this.TahsilatKayitKullan.HasValue)
            {
                dal.TahsilatKayitKullan = this.TahsilatKayitKullan.Value;
            }

            if (this.AcikBelgeTahsilat.HasValue)
            {
                dal.AcikBelgeTahsilat = this.AcikBelgeTahsilat.Value;
            }

            if(this.BaglantiKontrol.HasValue)
            {
                dal.BaglantiKontrol = this.BaglantiKontrol.Value;
            }

            if (this.FaturaOtvTevkifatHesaplansin.HasValue)
            {
                dal.FaturaOtvTevkifatHesaplansin = this.FaturaOtvTevkifatHesaplansin.Value;
            }
        }

        /// <summary>
        /// Follows the same rule as ToCom, using only properties that have a value. It also
        /// compares each value with dal's current one and calls the setter only when the two
        /// differ. Example: if RiskKontrol is true and dal.RiskKontrol is false, that setter runs;
        /// if FaturaTip converts to the value dal already holds, no assignment happens. It writes
        /// exactly the same 23 properties as ToCom.
        /// </summary>
        public void ToComUpdated(ref Fatura dal)
        {
            if (this.TransactSupport.HasValue)
            {
                // The Nullable's Value is compared with the object's plain value; a null on the
                // model side never reaches this comparison.
                if (this.TransactSupport.Value != dal.TransactSupport)
                {
                    dal.TransactSupport = this.TransactSupport.Value;
                }
            }
            
            if(this.FaturaTip.HasValue)
            {
                // The enum is converted and cast before the comparison because dal.FaturaTip is a
                // TFaturaTip. The same conversion runs again for the assignment.
                if ((TFaturaTip)this.FaturaTip.Value.ToJEnum() != dal.FaturaTip)
                {
                    dal.FaturaTip = (TFaturaTip)this.FaturaTip.Value.ToJEnum();
                }
            }

            if(this.SonNumaraYazilsin.HasValue)
            {
                if (this.SonNumaraYazilsin.Value != dal.SonNumaraYazilsin)
                {
                    dal.SonNumaraYazilsin = this.SonNumaraYazilsin.Value;
                }
            }

            if(this.OtoIskontoGetir.HasValue)
            {
                if (this.OtoIskontoGetir.Value != dal.OtoIskontoGetir)
                {
                    dal.OtoIskontoGetir = this.OtoIskontoGetir.Value;
                }
            }

            if(this.KosulluHesapla.HasValue)
            {
                if (this.KosulluHesapla.Value != dal.KosulluHesapla)
                {
                    dal.KosulluHesapla = this.KosulluHesapla.Value;
                }
            }

            if(this.SeriliHesapla.HasValue)
            {
                if (this.SeriliHesapla.Value != dal.SeriliHesapla)
                {
                    dal.SeriliHesapla = this.SeriliHesapla.Value;
                }
            }

            if(this.FiyatSistemineGoreHesapla.HasValue)
            {
                if (this.FiyatSistemineGoreHesapla.Value != dal.FiyatSistemineGoreHesapla)
                {
                    dal.FiyatSistemineGoreHesapla = this.FiyatSistemineGoreHesapla.Value;
                }
            }

            if(this.StokKartinaGoreHesapla.HasValue)
            {
                if (this.StokKartinaGoreHesapla.Value != dal.StokKartinaGoreHesapla)
                {
                    dal.StokKartinaGoreHesapla = this.StokKartinaGoreHesapla.Value;
                }
            }

            if(this.OtoVadeGunGetir.HasValue)
            {
                if (this.OtoVadeGunGetir.Value != dal.OtoVadeGunGetir)
                {
                    dal.OtoVadeGunGetir = this.OtoVadeGunGetir.Value;
                }
            }

            if(this.OtomatikIslemTipiGetir.HasValue)
            {
                if (this.OtomatikIslemTipiGetir.Value != dal.OtomatikIslemTipiGetir)
                {
                    dal.OtomatikIslemTipiGetir = this.OtomatikIslemTipiGetir.Value;
                }
            }

            if(this.OtomatikOdemeKoduGetir.HasValue)
            {
                if (this.OtomatikOdemeKoduGetir.Value != dal.OtomatikOdemeKoduGetir)
                {
                    dal.OtomatikOdemeKoduGetir = this.OtomatikOdemeKoduGetir.Value;
                }
            }

            if(this.MaliyetTipineGoreHesapla.HasValue)
            {
                if (this.MaliyetTipineGoreHesapla.Value != dal.MaliyetTipineGoreHesapla)
                {
                    dal.MaliyetTipineGoreHesapla = this.MaliyetTipineGoreHesapla.Value;
                }
            }

            if(this.OtomatikCevrimYapilsin.HasValue)
            {
                if (this.OtomatikCevrimYapilsin.Value != dal.OtomatikCevrimYapilsin)
                {
                    dal.OtomatikCevrimYapilsin = this.OtomatikCevrimYapilsin.Value;
                }
            }

            if(this.KayitliNumaraOtomatikGuncellensin.HasValue)
            {
                if (this.KayitliNumaraOtomatikGuncellensin.Value != dal.KayitliNumaraOtomatikGuncellensin)
                {
                    dal.KayitliNumaraOtomatikGuncellensin = this.KayitliNumaraOtomatikGuncellensin.Value;
                }
            }

            // Both checks sit in one condition: an unassigned Siralama is skipped before the
            // comparison. The string != operator compares ordinally and case-sensitively, so "abc"
            // against a stored "ABC" counts as a change and is written.
            if(this.Siralama.isAssigned() && this.Siralama != dal.Siralama)
            {
                dal.Siralama = this.Siralama;
            }

            if(this.EPostaGonderilsin.HasValue)
            {
                if (this.EPostaGonderilsin.Value != dal.EPostaGonderilsin)
                {
                    dal.EPostaGonderilsin = this.EPostaGonderilsin.Value;
                }
            }

            if(this.OtoNakliyeKatSayisiGetir.HasValue)
            {
                if (this.OtoNakliyeKatSayisiGetir.Value != dal.OtoNakliyeKatSayisiGetir)
                {
                    dal.OtoNakliyeKatSayisiGetir = this.OtoNakliyeKatSayisiGetir.Value;
                }
            }

            if (this.OtoBolgeFarkIskGetir.HasValue)
            {
                if (this.OtoBolgeFarkIskGetir.Value != dal.OtoBolgeFarkIskGetir)
                {
                    dal.OtoBolgeFarkIskGetir = this.OtoBolgeFarkIskGetir.Value;
                }
            }
            
            if(this.RiskKontrol.HasValue)
            {
                if (this.RiskKontrol.Value != dal.RiskKontrol)
                {
                    dal.RiskKontrol = this.RiskKontrol.Value;
                }
            }

            if(this.TahsilatKayitKullan.HasValue)
            {
                if (this.TahsilatKayitKullan.Value != dal.TahsilatKayitKullan)
                {
                    dal.TahsilatKayitKullan = this.TahsilatKayitKullan.Value;
                }
            }

            if (this.AcikBelgeTahsilat.HasValue)
            {
                if (this.AcikBelgeTahsilat.Value != dal.AcikBelgeTahsilat)
                {
                    dal.AcikBelgeTahsilat = this.AcikBelgeTahsilat.Value;
                }
            }

            if (this.BaglantiKontrol.HasValue)
            {
                if (this.BaglantiKontrol.Value != dal.BaglantiKontrol)
                {
                    dal.BaglantiKontrol = this.BaglantiKontrol.Value;
                }
            }

            // Last compared option; as in ToCom, the count properties and the document state flag
            // are not written.
            if (this.FaturaOtvTevkifatHesaplansin.HasValue)
            {
                if (this.FaturaOtvTevkifatHesaplansin.Value != dal.FaturaOtvTevkifatHesaplansin)
                {
                    dal.FaturaOtvTevkifatHesaplansin = this.FaturaOtvTevkifatHesaplansin.Value;
                }
            }
        }

        /// <summary>
        /// Fills the model from a NetRS record set. For each property it looks up the attribute by
        /// property name in the shared table, then reads the value only when that attribute exists
        /// and the record set reports its ColumnName. Otherwise the property keeps its previous
        /// value. Example: if the table maps RiskKontrol but rs has no such column, RiskKontrol is
        /// left as it was rather than set to null.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute attr = null;
            // Column names are collected once per call, so each guard below is a single
            // ContainsKey on this Hashtable.
            Hashtable colList = ModelCommon.ColumnNames(rs);
            // this.GetType() returns the runtime type, so the type of the first caller decides the
            // table's contents for every later call on any instance.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }

            // The ternary turns a missing key into null, so the isAssigned test can skip the
            // property; indexing the Dictionary directly with an absent key would throw
            // KeyNotFoundException.
            attr = table.ContainsKey("Name") ? table["Name"] : null;
            // Both conditions must hold: the property has a mapping, and the record set carries
            // the mapped column.
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                // GetValue's result is assigned straight to the property, so its runtime value has
                // to fit the property's type (string, bool? or int?) for the assignment to
                // succeed.
                this.Name = ModelCommon.GetValue(rs, attr);
            }

            // Each following block repeats this lookup, guard and read for one property. Because
            // the guard is per property, a record set with only some mapped columns fills only
            // those properties.
            attr = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.TransactSupport = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.MuhasebelesmisBelge = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.UseLog = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("KalemAdedi") ? table["KalemAdedi"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.KalemAdedi = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("FaturaTip") ? table["FaturaTip"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                // FaturaTip is the one value read as a string and parsed with JTFaturaTipValue.
                // There is no try/catch here, unlike ToJson(Fatura), so a failure in the cast or
                // the parse propagates out of this method.
                this.FaturaTip = ((string)ModelCommon.GetValue(rs, attr)).JTFaturaTipValue();
            }

            attr = table.ContainsKey("SonNumaraYazilsin") ? table["SonNumaraYazilsin"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.SonNumaraYazilsin = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("OtoIskontoGetir") ? table["OtoIskontoGetir"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.OtoIskontoGetir = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("KosulluHesapla") ? table["KosulluHesapla"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.KosulluHesapla = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("InternalObjectAddress") ? table["InternalObjectAddress"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.InternalObjectAddress = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("SeriliHesapla") ? table["SeriliHesapla"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.SeriliHesapla = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("FiyatSistemineGoreHesapla") ? table["FiyatSistemineGoreHesapla"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.FiyatSistemineGoreHesapla = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("StokKartinaGoreHesapla") ? table["StokKartinaGoreHesapla"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.StokKartinaGoreHesapla = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("OtoVadeGunGetir") ? table["OtoVadeGunGetir"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.OtoVadeGunGetir = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("OtomatikIslemTipiGetir") ? table["OtomatikIslemTipiGetir"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.OtomatikIslemTipiGetir = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("OtomatikOdemeKoduGetir") ? table["OtomatikOdemeKoduGetir"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.OtomatikOdemeKoduGetir = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("MaliyetTipineGoreHesapla") ? table["MaliyetTipineGoreHesapla"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.MaliyetTipineGoreHesapla = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("OtomatikCevrimYapilsin") ? table["OtomatikCevrimYapilsin"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.OtomatikCevrimYapilsin = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("KayitliNumaraOtomatikGuncellensin") ? table["KayitliNumaraOtomatikGuncellensin"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.KayitliNumaraOtomatikGuncellensin = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("Siralama") ? table["Siralama"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                // The only string target in this overload; the other reads land in bool? or int?
                // properties.
                this.Siralama = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("EPostaGonderilsin") ? table["EPostaGonderilsin"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.EPostaGonderilsin = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("OtoNakliyeKatSayisiGetir") ? table["OtoNakliyeKatSayisiGetir"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.OtoNakliyeKatSayisiGetir = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("OtoBolgeFarkIskGetir") ? table["OtoBolgeFarkIskGetir"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.OtoBolgeFarkIskGetir = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("RiskKontrol") ? table["RiskKontrol"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.RiskKontrol = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("TahsilatKalemAdedi") ? table["TahsilatKalemAdedi"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.TahsilatKalemAdedi = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("TahsilatKayitKullan") ? table["TahsilatKayitKullan"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.TahsilatKayitKullan = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("AcikBelgeTahsilat") ? table["AcikBelgeTahsilat"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.AcikBelgeTahsilat = ModelCommon.GetValue(rs, attr);
            }

            attr = table.ContainsKey("BaglantiKontrol") ? table["BaglantiKontrol"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.BaglantiKontrol = ModelCommon.GetValue(rs, attr);
            }

            // Final mapping. Properties such as Seri, KasayaIslenmesin and the lists have no block
            // here, so a record set never sets them.
            attr = table.ContainsKey("FaturaOtvTevkifatHesaplansin") ? table["FaturaOtvTevkifatHesaplansin"] : null;
            if (attr.isAssigned() && colList.ContainsKey(attr.ColumnName))
            {
                this.FaturaOtvTevkifatHesaplansin = ModelCommon.GetValue(rs, attr);
            }
		}

        /// <summary>
        /// Covers the same 29 properties as the NetRS overload. The only guard is that the shared
        /// table has the property name; the row's columns are not checked first. Every mapped
        /// property is therefore read from the row whether or not a matching column exists. No
        /// null-attribute test is needed, because ContainsKey already proves the entry is there.
        /// </summary>
        public void ToJson(DataRow rs)
        {
			// Shares the lazily built table with ToJson(NetRS), so whichever overload runs first
			// builds it for both.
			if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
				
            if (table.ContainsKey("Name"))
            {
                this.Name = ModelCommon.GetValue(rs, table["Name"]);
            }

            // As in the first block, presence in the table alone decides whether the row is read
            // for this property.
            if (table.ContainsKey("TransactSupport"))
            {
                this.TransactSupport = ModelCommon.GetValue(rs, table["TransactSupport"]);
            }

            if (table.ContainsKey("MuhasebelesmisBelge"))
            {
                this.MuhasebelesmisBelge = ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);
            }

            if (table.ContainsKey("UseLog"))
            {
                this.UseLog = ModelCommon.GetValue(rs, table["UseLog"]);
            }

            if (table.ContainsKey("KalemAdedi"))
            {
                this.KalemAdedi = ModelCommon.GetValue(rs, table["KalemAdedi"]);
            }

            if (table.ContainsKey("FaturaTip"))
            {
                // Same string-to-JTFaturaTip parse as in the NetRS overload, and again without a
                // catch, so a bad value stops the method here.
                this.FaturaTip = ((string)ModelCommon.GetValue(rs, table["FaturaTip"])).JTFaturaTipValue();
            }

            if (table.ContainsKey("SonNumaraYazilsin"))
            {
                this.SonNumaraYazilsin = ModelCommon.GetValue(rs, table["SonNumaraYazilsin"]);
            }

            if (table.ContainsKey("OtoIskontoGetir"))
            {
                this.OtoIskontoGetir = ModelCommon.GetValue(rs, table["OtoIskontoGetir"]);
            }

            if (table.ContainsKey("KosulluHesapla"))
            {
                this.KosulluHesapla = ModelCommon.GetValue(rs, table["KosulluHesapla"]);
            }

            if (table.ContainsKey("InternalObjectAddress"))
            {
                this.InternalObjectAddress = ModelCommon.GetValue(rs, table["InternalObjectAddress"]);
            }

            if (table.ContainsKey("SeriliHesapla"))
            {
                this.SeriliHesapla = ModelCommon.GetValue(rs, table["SeriliHesapla"]);
            }

            if (table.ContainsKey("FiyatSistemineGoreHesapla"))
            {
                this.FiyatSistemineGoreHesapla = ModelCommon.GetValue(rs, table["FiyatSistemineGoreHesapla"]);
            }

            if (table.ContainsKey("StokKartinaGoreHesapla"))
            {
                this.StokKartinaGoreHesapla = ModelCommon.GetValue(rs, table["StokKartinaGoreHesapla"]);
            }

            if (table.ContainsKey("OtoVadeGunGetir"))
            {
                this.OtoVadeGunGetir = ModelCommon.GetValue(rs, table["OtoVadeGunGetir"]);
            }

            if (table.ContainsKey("OtomatikIslemTipiGetir"))
            {
                this.OtomatikIslemTipiGetir = ModelCommon.GetValue(rs, table["OtomatikIslemTipiGetir"]);
            }

            if (table.ContainsKey("OtomatikOdemeKoduGetir"))
            {
                this.OtomatikOdemeKoduGetir = ModelCommon.GetValue(rs, table["OtomatikOdemeKoduGetir"]);
            }

            if (table.ContainsKey("MaliyetTipineGoreHesapla"))
            {
                this.MaliyetTipineGoreHesapla = ModelCommon.GetValue(rs, table["MaliyetTipineGoreHesapla"]);
            }

            if (table.ContainsKey("OtomatikCevrimYapilsin"))
            {
                this.OtomatikCevrimYapilsin = ModelCommon.GetValue(rs, table["OtomatikCevrimYapilsin"]);
            }

            if (table.ContainsKey("KayitliNumaraOtomatikGuncellensin"))
            {
                this.KayitliNumaraOtomatikGuncellensin = ModelCommon.GetValue(rs, table["KayitliNumaraOtomatikGuncellensin"]);
            }

            if (table.ContainsKey("Siralama"))
            {
                this.Siralama = ModelCommon.GetValue(rs, table["Siralama"]);
            }

            if (table.ContainsKey("EPostaGonderilsin"))
            {
                this.EPostaGonderilsin = ModelCommon.GetValue(rs, table["EPostaGonderilsin"]);
            }

            if (table.ContainsKey("OtoNakliyeKatSayisiGetir"))
            {
                this.OtoNakliyeKatSayisiGetir = ModelCommon.GetValue(rs, table["OtoNakliyeKatSayisiGetir"]);
            }

            if (table.ContainsKey("OtoBolgeFarkIskGetir"))
            {
                this.OtoBolgeFarkIskGetir = ModelCommon.GetValue(rs, table["OtoBolgeFarkIskGetir"]);
            }

            if (table.ContainsKey("RiskKontrol"))
            {
                this.RiskKontrol = ModelCommon.GetValue(rs, table["RiskKontrol"]);
            }

            if (table.ContainsKey("TahsilatKalemAdedi"))
            {
                this.TahsilatKalemAdedi = ModelCommon.GetValue(rs, table["TahsilatKalemAdedi"]);
            }

            if (table.ContainsKey("TahsilatKayitKullan"))
            {
                this.TahsilatKayitKullan = ModelCommon.GetValue(rs, table["TahsilatKayitKullan"]);
            }

            if (table.ContainsKey("AcikBelgeTahsilat"))
            {
                this.AcikBelgeTahsilat = ModelCommon.GetValue(rs, table["AcikBelgeTahsilat"]);
            }

            if (table.ContainsKey("BaglantiKontrol"))
            {
                this.BaglantiKontrol = ModelCommon.GetValue(rs, table["BaglantiKontrol"]);
            }

            // Last block, matching the NetRS overload's final mapping; after it, each mapped
            // property has been overwritten from the row.
            if (table.ContainsKey("FaturaOtvTevkifatHesaplansin"))
            {
                this.FaturaOtvTevkifatHesaplansin = ModelCommon.GetValue(rs, table["FaturaOtvTevkifatHesaplansin"]);
            }
        }
    }
}
