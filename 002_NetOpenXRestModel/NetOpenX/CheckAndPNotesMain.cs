/*
 * Mirrors the NetOpenX50.CekSenetAna COM object as a JSON model and copies its settings in both
 * directions. The three ToJson overloads fill the model from a live COM object, from a NetRS
 * record set or from a DataRow. ToCom and ToComUpdated write the nullable settings back, skipping
 * any that are null. The record-set and DataRow overloads share one static property map keyed by
 * property name, which is built on first use and then reused by every instance. Properties marked
 * JsonIgnore never reach the JSON output, and those marked NullValueHandling.Ignore are left out
 * when null.
 */
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class CheckAndPNotesMain : IModel
    {
        public List<CheckAndPNotes> Evraklar { get; set; }
        public JTCekSenetEvrakKaydetmeTipi? CekSenEvrakKaydetmeTip { get; set; }
        /// <summary>
        /// Left out of the serialized JSON whenever it is null, so a response without metadata
        /// carries no Meta key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Handle, Name, Kernel, Sirket and UseLog are marked JsonIgnore and stay server-side; Name
        /// and UseLog are still filled by the ToJson overloads.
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
        public Company Sirket { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }
        [JsonIgnore]
        public bool? UseLog { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? EvrakAdedi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public CheckAndPNotes OkunanCS { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTCekSenType? Tip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoNumaraGetir { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? CariMuhKayitYapilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ProgNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BordroNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? kefilSayisi { get; set; }
        #region ToJson ve Com Doldurma
        /// <summary>
        /// Copies the readable state of a live COM object into this model, one property at a time.
        /// Name, MuhasebelesmisBelge, UseLog, EvrakAdedi and kefilSayisi are only read here; ToCom
        /// never writes them back.
        /// </summary>
        public void ToJson(NetOpenX50.CekSenetAna dal)
        {
            this.Name = dal.Name;
            this.TransactSupport = dal.TransactSupport;
            this.MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            this.UseLog = dal.UseLog;
            this.EvrakAdedi = dal.EvrakAdedi;
            (this.OkunanCS ?? (this.OkunanCS = new CheckAndPNotes())).ToJson(dal.OkunanCS);
            // Any exception from converting Tip leaves Tip null instead of aborting the copy, so
            // the fields after it are still filled.
            try
            {
                this.Tip = (JTCekSenType)dal.Tip.ToJEnum();
            }
            catch
            {

                this.Tip = null;
            }
            this.OtoNumaraGetir = dal.OtoNumaraGetir;
            this.CariMuhKayitYapilsin = dal.CariMuhKayitYapilsin;
            this.ProgNo = dal.ProgNo;
            this.BordroNo = dal.BordroNo;
            this.kefilSayisi = dal.kefilSayisi;

        }
        /// <summary>
        /// Writes the model onto the COM object, treating null as "leave the COM value untouched".
        /// For example, if only ProgNo = 7 is set, the COM object gets ProgNo 7 and keeps its own
        /// Tip, BordroNo and flags.
        /// </summary>
        public void ToCom(ref NetOpenX50.CekSenetAna dal)
        {
            if (this.TransactSupport != null)
            {
                dal.TransactSupport = (bool)this.TransactSupport;
            }

            if (this.Tip != null)
            {
                // Converts the model enum through ToJEnum and then casts the result to the COM
                // enum type, the reverse of the conversion in ToJson.
                dal.Tip = (NetOpenX50.TCekSenType)((JTCekSenType)this.Tip).ToJEnum();
            }

            if (this.OtoNumaraGetir != null)
            {
                dal.OtoNumaraGetir = (bool)this.OtoNumaraGetir;
            }

            if (this.CariMuhKayitYapilsin != null)
            {
                dal.CariMuhKayitYapilsin = (bool)this.CariMuhKayitYapilsin;
            }

            if (this.ProgNo != null)
            {
                dal.ProgNo = (int)this.ProgNo;
            }

            // BordroNo is a reference type, so it is gated by isAssigned rather than a null check
            // like the nullable value types above.
            if (this.BordroNo.isAssigned())
            {
                dal.BordroNo = this.BordroNo;
            }

        }
        /// <summary>
        /// Applies the same fields as ToCom but assigns a COM property only when its value differs.
        /// If ProgNo is 5 and dal.ProgNo is already 5, no assignment is made, so properties that
        /// did not change are not touched on the COM side.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.CekSenetAna dal)
        {

            if (this.TransactSupport != null)
            {
                if ((bool)this.TransactSupport != dal.TransactSupport)
                    dal.TransactSupport = (bool)this.TransactSupport;
            }

            if (this.Tip != null)
            {
                // The enum conversion runs twice, once to compare with the current COM value and
                // once to assign it.
                if ((NetOpenX50.TCekSenType)((JTCekSenType)this.Tip).ToJEnum() != dal.Tip)
                    dal.Tip = (NetOpenX50.TCekSenType)((JTCekSenType)this.Tip).ToJEnum();
            }

            if (this.OtoNumaraGetir != null)
            {
                if ((bool)this.OtoNumaraGetir != dal.OtoNumaraGetir)
                    dal.OtoNumaraGetir = (bool)this.OtoNumaraGetir;
            }

            if (this.CariMuhKayitYapilsin != null)
            {
                if ((bool)this.CariMuhKayitYapilsin != dal.CariMuhKayitYapilsin)
                    dal.CariMuhKayitYapilsin = (bool)this.CariMuhKayitYapilsin;
            }

            if (this.ProgNo != null)
            {
                if ((int)this.ProgNo != dal.ProgNo)
                    dal.ProgNo = (int)this.ProgNo;
            }

            if (this.BordroNo.isAssigned() && this.BordroNo != dal.BordroNo)
            {
                dal.BordroNo = this.BordroNo;
            }

        }

        /// <summary>
        /// Reads a NetRS record into the model. A property is assigned only when the map has an
        /// entry for it and the record set has that entry's column, so columns missing from the
        /// query leave the current values in place.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute prop;
            // The column set is built on every call because each record set can return a different
            // selection of columns.
            Hashtable column = ModelCommon.ColumnNames(rs);
            // The property map is static, so the first record-based ToJson call on any instance
            // builds it and every later call reuses it.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            // prop becomes null when the map has no entry for the name, and the isAssigned check
            // on the next line then skips that property.
            prop = table.ContainsKey("Name") ? table["Name"] : null;
            if (prop.isAssigned() && column.ContainsKey(prop.ColumnName))
                this.Name = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (prop.isAssigned() && column.ContainsKey(prop.ColumnName))
                this.TransactSupport = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (prop.isAssigned() && column.ContainsKey(prop.ColumnName))
                this.MuhasebelesmisBelge = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (prop.isAssigned() && column.ContainsKey(prop.ColumnName))
                this.UseLog = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("EvrakAdedi") ? table["EvrakAdedi"] : null;
            if (prop.isAssigned() && column.ContainsKey(prop.ColumnName))
                this.EvrakAdedi = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("Tip") ? table["Tip"] : null;
            // The raw column value goes through ToJEnum and is then cast to the nullable model
            // enum.
            if (prop.isAssigned() && column.ContainsKey(prop.ColumnName))
                this.Tip = (JTCekSenType?)ModelCommon.GetValue(rs, prop).ToJEnum();
            prop = table.ContainsKey("OtoNumaraGetir") ? table["OtoNumaraGetir"] : null;
            if (prop.isAssigned() && column.ContainsKey(prop.ColumnName))
                this.OtoNumaraGetir = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("CariMuhKayitYapilsin") ? table["CariMuhKayitYapilsin"] : null;
            if (prop.isAssigned() && column.ContainsKey(prop.ColumnName))
                this.CariMuhKayitYapilsin = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("ProgNo") ? table["ProgNo"] : null;
            if (prop.isAssigned() && column.ContainsKey(prop.ColumnName))
                this.ProgNo = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("BordroNo") ? table["BordroNo"] : null;
            if (prop.isAssigned() && column.ContainsKey(prop.ColumnName))
                this.BordroNo = ModelCommon.GetValue(rs, prop);
            prop = table.ContainsKey("kefilSayisi") ? table["kefilSayisi"] : null;
            if (prop.isAssigned() && column.ContainsKey(prop.ColumnName))
                this.kefilSayisi = ModelCommon.GetValue(rs, prop);

        }
        /// <summary>
        /// Fills the model from a DataRow. Unlike the NetRS overload, it checks only the property
        /// map and not the row's columns, so every mapped property is passed to GetValue.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            if (table.ContainsKey("Name"))
                this.Name = ModelCommon.GetValue(rs, table["Name"]);
            if (table.ContainsKey("TransactSupport"))
                this.TransactSupport = ModelCommon.GetValue(rs, table["TransactSupport"]);
            if (table.ContainsKey("MuhasebelesmisBelge"))
                this.MuhasebelesmisBelge = ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);
            if (table.ContainsKey("UseLog"))
                this.UseLog = ModelCommon.GetValue(rs, table["UseLog"]);
            if (table.ContainsKey("EvrakAdedi"))
                this.EvrakAdedi = ModelCommon.GetValue(rs, table["EvrakAdedi"]);
            if (table.ContainsKey("Tip"))
                this.Tip = ModelExtentions.JTCekSenTypeValue((string)ModelCommon.GetValue(rs, table["Tip"]));
            if (table.ContainsKey("OtoNumaraGetir"))
                this.OtoNumaraGetir = ModelCommon.GetValue(rs, table["OtoNumaraGetir"]);
            if (table.ContainsKey("CariMuhKayitYapilsin"))
                this.CariMuhKayitYapilsin = ModelCommon.GetValue(rs, table["CariMuhKayitYapilsin"]);
            if (table.ContainsKey("ProgNo"))
                this.ProgNo = ModelCommon.GetValue(rs, table["ProgNo"]);
            if (table.ContainsKey("BordroNo"))
                this.BordroNo = ModelCommon.GetValue(rs, table["BordroNo"]);
            if (table.ContainsKey("kefilSayisi"))
                this.kefilSayisi = ModelCommon.GetValue(rs, table["kefilSayisi"]);

        }
        #endregion ToJson ve Com Doldurma
        /// <summary>
        /// Property-name-to-attribute map taken from this class's properties, holding each
        /// property's ColumnName. It is shared by both record-based ToJson overloads and by all
        /// instances.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;
    }
}
