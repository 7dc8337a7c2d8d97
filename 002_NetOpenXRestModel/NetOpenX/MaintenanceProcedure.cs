/*
 * Converts one maintenance-order operation record between four shapes: the COM object
 * BakimEmriIslemi, this JSON-serializable model, a NetRS recordset row and a DataRow. The ToJson
 * overloads fill the model's properties from a COM object or a row, ToCom copies supplied
 * properties onto a COM object, and ToComUpdated does the same but writes only values that differ.
 * The two row readers share the static property-attribute table, which is built on the first row
 * read and then reused by every instance. Date and status conversions are wrapped so that a
 * failing read leaves the property null instead of aborting the whole conversion.
 */
using System;
using NetOpenX50;
using System.Collections.Generic;
using Newtonsoft.Json;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using System.Data;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class MaintenanceProcedure : IModel
    {
        /// <summary>
        /// Property nin class attributelerini memory de tutmak için kullanılır.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;
        #region Relation Property

        /// <summary>
        /// Every property carries NullValueHandling.Ignore, so null members are left out of the
        /// serialized JSON. Simple values are nullable, which lets the ToCom methods tell a value
        /// that was never supplied (null) from a real one.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MaintenanceProcedureItem> MaintenanceProcedureItemList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MaintenanceProcedureEmployee> MaintenanceProcedureEmployeeList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        #endregion

        #region Simple Properties
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SIRANO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IslemId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BaslangicTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BitisTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBkmEmriIslemDurumu? BakimEmriIslemDurumu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        /// <summary>
        /// The two count properties are filled by the ToJson overloads, but neither ToCom nor
        /// ToComUpdated writes them back to the COM object.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BakimEmriIslemStoguCount { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BakimEmriIslemPersoneliCount { get; set; }
        #endregion

        /// <summary>
        /// Json constructorda COM tipindeki değişkeni JSON'a çevirir
        /// </summary>
        /// <param name="dal">Json'a çevirilecek COM tipindeki değer</param>
        public void ToJson(BakimEmriIslemi dal)
        {
            // SIRANO, IslemId, Aciklama and the counts are copied directly. The date and status
            // reads below are each in their own try block, so one failing read nulls only that
            // property.
            this.SIRANO = dal.SIRANO;
            this.IslemId = dal.IslemId;
            try
            {
                this.BaslangicTarihi = dal.BaslangicTarihi;
            }
            catch
            {
                this.BaslangicTarihi = null;
            }
            try
            {
                this.BitisTarihi = dal.BitisTarihi;
            }
            catch
            {
                this.BitisTarihi = null;
            }
            try
            {
                // The raw COM value is cast to TBkmEmriIslemDurumu and mapped with ToJEnum to the
                // JSON-side enum. Any exception in the read, cast or mapping leaves the status
                // null.
                this.BakimEmriIslemDurumu = (JTBkmEmriIslemDurumu?)((TBkmEmriIslemDurumu)dal.BakimEmriIslemDurumu).ToJEnum();
            }
            catch
            {
                this.BakimEmriIslemDurumu = null;
            }
            this.Aciklama = dal.Aciklama;
            this.BakimEmriIslemStoguCount = dal.BakimEmriIslemStoguCount;
            this.BakimEmriIslemPersoneliCount = dal.BakimEmriIslemPersoneliCount;
        }

        /// <summary>
        /// Com constructorda Json tipindeki değişkeni COM'a çevirir
        /// </summary>
        /// <param name="dal">Com'a çevirilecek değişken</param>
        public void ToCom(ref BakimEmriIslemi dal)
        {
            // Only properties that hold a value are written, so a partially filled model changes
            // just those fields. Strings are tested with isAssigned and nullables with HasValue.
            if (this.SIRANO.isAssigned())
            {
                dal.SIRANO = this.SIRANO;
            }
            if (this.IslemId.HasValue)
            {
                dal.IslemId = this.IslemId.Value;
            }
            if (this.BaslangicTarihi.HasValue)
            {
                // If the COM setter throws, the catch changes this model's own date to
                // DateTime.MinValue. The write to dal is not retried, so the COM object keeps its
                // previous date.
                try
                {
                    dal.BaslangicTarihi = this.BaslangicTarihi.Value;
                }
                catch
                {
                    this.BaslangicTarihi = DateTime.MinValue;
                }
            }
            if (this.BitisTarihi.HasValue)
            {
                try
                {
                    dal.BitisTarihi = this.BitisTarihi.Value;
                }
                catch
                {
                    this.BitisTarihi = DateTime.MinValue;
                }
            }
            if (this.BakimEmriIslemDurumu.HasValue)
            {
                // The JSON-side enum goes back through ToJEnum, the reverse direction of the
                // mapping in ToJson, and is cast to the COM enum type.
                dal.BakimEmriIslemDurumu = (TBkmEmriIslemDurumu)(this.BakimEmriIslemDurumu.Value.ToJEnum());
            }
            if (this.Aciklama.isAssigned())
            {
                dal.Aciklama = this.Aciklama;
            }
        }

        /// <summary>
        /// Alanların Com değişkenin alanları ile aynı mı 
        /// Güncellek için mantıken bakar
        /// </summary>
        /// <param name="dal">Kıyaslanacak Com Değişkeni</param>
        public void ToComUpdated(ref BakimEmriIslemi dal)
        {
            // Unlike ToCom, each property is compared with the COM object's current value before
            // assignment. For example, if SIRANO is "A" here and "A" on dal, no setter is called.
            if (this.SIRANO.isAssigned() && this.SIRANO != dal.SIRANO)
            {
                dal.SIRANO = this.SIRANO;
            }
            if (this.IslemId.HasValue)
            {
                if (this.IslemId.Value != dal.IslemId)
                {
                    dal.IslemId = this.IslemId.Value;
                }
            }
            if (this.BaslangicTarihi.HasValue)
            {
                try
                {
                    // The comparison reads dal.BaslangicTarihi inside the try block. A getter that
                    // throws therefore takes the same catch path as a failing setter, and the
                    // model's date becomes DateTime.MinValue.
                    if (this.BaslangicTarihi.Value != dal.BaslangicTarihi)
                    {
                        dal.BaslangicTarihi = this.BaslangicTarihi.Value;
                    }
                }
                catch
                {
                    this.BaslangicTarihi = DateTime.MinValue;
                }
            }
            if (this.BitisTarihi.HasValue)
            {
                try
                {
                    if (this.BitisTarihi.Value != dal.BitisTarihi)
                    {
                        dal.BitisTarihi = this.BitisTarihi.Value;
                    }
                }
                catch
                {
                    this.BitisTarihi = DateTime.MinValue;
                }
            }
            if (this.BakimEmriIslemDurumu.HasValue)
            {
                // The comparison is done in the COM enum space after the same ToJEnum mapping that
                // ToCom uses, so equal statuses cause no write.
                if ((TBkmEmriIslemDurumu)(this.BakimEmriIslemDurumu.Value.ToJEnum()) != dal.BakimEmriIslemDurumu)
                {
                    dal.BakimEmriIslemDurumu = (TBkmEmriIslemDurumu)(this.BakimEmriIslemDurumu.Value.ToJEnum());
                }
            }
            if (this.Aciklama.isAssigned() && this.Aciklama != dal.Aciklama)
            {
                dal.Aciklama = this.Aciklama;
            }
        }
        /// <summary>
        /// NetRS ise jsona
        /// </summary>
        public void ToJson(NetRS rs)
        {
            // Each property is read only when two things hold: the attribute table has an entry
            // for it, and the recordset has that entry's ColumnName. Otherwise the property keeps
            // its current value.
            JXCLassPropertyAttribute attr = null;
            var columnNames = ModelCommon.ColumnNames(rs);
            // The table is static, so whichever row reader runs first builds it from this type's
            // attributes, and later instances reuse it.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            // A missing table entry gives attr null, and isAssigned then skips the property. For
            // example, a recordset with no column matching Aciklama's attribute leaves Aciklama
            // unchanged.
            attr = table.ContainsKey("SIRANO") ? table["SIRANO"] : null;
            if (attr.isAssigned() && columnNames.ContainsKey(attr.ColumnName))
            {
                this.SIRANO = ModelCommon.GetValue(rs, attr);
            }
            attr = table.ContainsKey("IslemId") ? table["IslemId"] : null;
            if (attr.isAssigned() && columnNames.ContainsKey(attr.ColumnName))
            {
                this.IslemId = ModelCommon.GetValue(rs, attr);
            }
            // Date reads are in try blocks, so a value that fails to convert to DateTime? becomes
            // null instead of throwing.
            try
            {
                attr = table.ContainsKey("BaslangicTarihi") ? table["BaslangicTarihi"] : null;
                if (attr.isAssigned() && columnNames.ContainsKey(attr.ColumnName))
                {
                    this.BaslangicTarihi = ModelCommon.GetValue(rs, attr);
                }
            }
            catch
            {
                this.BaslangicTarihi = null;
            }
            try
            {
                attr = table.ContainsKey("BitisTarihi") ? table["BitisTarihi"] : null;
                if (attr.isAssigned() && columnNames.ContainsKey(attr.ColumnName))
                {
                    this.BitisTarihi = ModelCommon.GetValue(rs, attr);
                }
            }
            catch
            {
                this.BitisTarihi = null;
            }
            attr = table.ContainsKey("BakimEmriIslemDurumu") ? table["BakimEmriIslemDurumu"] : null;
            if (attr.isAssigned() && columnNames.ContainsKey(attr.ColumnName))
            {
                // Here the raw recordset value is mapped with ToJEnum. The DataRow reader instead
                // parses a string.
                this.BakimEmriIslemDurumu = (JTBkmEmriIslemDurumu?)ModelCommon.GetValue(rs, attr).ToJEnum();
            }
            attr = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (attr.isAssigned() && columnNames.ContainsKey(attr.ColumnName))
            {
                this.Aciklama = ModelCommon.GetValue(rs, attr);
            }
            attr = table.ContainsKey("BakimEmriIslemStoguCount") ? table["BakimEmriIslemStoguCount"] : null;
            if (attr.isAssigned() && columnNames.ContainsKey(attr.ColumnName))
            {
                this.BakimEmriIslemStoguCount = ModelCommon.GetValue(rs, attr);
            }
            attr = table.ContainsKey("BakimEmriIslemPersoneliCount") ? table["BakimEmriIslemPersoneliCount"] : null;
            if (attr.isAssigned() && columnNames.ContainsKey(attr.ColumnName))
            {
                this.BakimEmriIslemPersoneliCount = ModelCommon.GetValue(rs, attr);
            }
        }
        /// <summary>
        /// DataRow ise jsona
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // This reader checks only that the attribute table has the property. It does not check
            // for the column's presence as the NetRS reader does, so every mapped property is
            // looked up in the row.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            if (table.ContainsKey("SIRANO"))
            {
                this.SIRANO = ModelCommon.GetValue(rs, table["SIRANO"]);
            }
            if (table.ContainsKey("IslemId"))
            {
                this.IslemId = ModelCommon.GetValue(rs, table["IslemId"]);
            }
            try
            {
                // As in the other readers, a failure while reading or converting a date sets that
                // date to null without affecting the other properties.
                if (table.ContainsKey("BaslangicTarihi"))
                {
                    this.BaslangicTarihi = ModelCommon.GetValue(rs, table["BaslangicTarihi"]);
                }
            }
            catch
            {
                this.BaslangicTarihi = null;
            }
            try
            {
                if (table.ContainsKey("BitisTarihi"))
                {
                    this.BitisTarihi = ModelCommon.GetValue(rs, table["BitisTarihi"]);
                }
            }
            catch
            {
                this.BitisTarihi = null;
            }
            if (table.ContainsKey("BakimEmriIslemDurumu"))
            {
                // The status cell is read as a string and converted with
                // JTBkmEmriIslemDurumuValue, not through ToJEnum as in the NetRS reader. This
                // assignment has no try block, so a failure here propagates to the caller.
                this.BakimEmriIslemDurumu = ((string)ModelCommon.GetValue(rs, table["BakimEmriIslemDurumu"])).JTBkmEmriIslemDurumuValue();
            }
            if (table.ContainsKey("Aciklama"))
            {
                this.Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
            }
            if (table.ContainsKey("BakimEmriIslemStoguCount"))
            {
                this.BakimEmriIslemStoguCount = ModelCommon.GetValue(rs, table["BakimEmriIslemStoguCount"]);
            }
            if (table.ContainsKey("BakimEmriIslemPersoneliCount"))
            {
                this.BakimEmriIslemPersoneliCount = ModelCommon.GetValue(rs, table["BakimEmriIslemPersoneliCount"]);
            }
        }
    }
}
