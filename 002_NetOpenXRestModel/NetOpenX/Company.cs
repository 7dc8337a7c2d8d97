/*
 * Moves one company record between the NetOpenX50 COM object Sirket, reached through its ISirket
 * interface, and a JSON shape whose nullable properties are left out of the output when null. Data
 * comes in through the ToJson overloads, from the COM object, a NetRS recordset or a DataRow. It
 * goes back out through ToCom or ToComUpdated, which write only five of the fields. The recordset
 * and row readers share the static table of property-to-column attributes, which is built on first
 * use and reused by every instance.
 */
using NetOpenX50;
using Newtonsoft.Json;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Handle, Name and Kernel are marked JsonIgnore, so only Meta and the nullable company fields
    /// below reach the JSON output.
    /// </summary>
    public class Company : Core.Interface.IModel
    {
        /// <summary>
        /// Property metadata keyed by property name, holding JXCLassPropertyAttribute entries whose
        /// ColumnName ties a property to a source column. It is static, so the first ToJson(NetRS)
        /// or ToJson(DataRow) call on any instance fills it and every later call reuses it.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;
        
        /// <summary>
        /// Rest te ihtiyaç duyulan  Meta bilgisi
        /// Bu bilginin dönülmesi netopenx yönetimini artırır.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        
        /// <summary>
        /// Nesnenin sistem üzerinde benzersiz sistem tarafından atanmış bilgisi
        /// ! Dönülemesine rağmen basit restlerde atanan değer kullanıcı tarafından client restlere tekrar gönderilmemeli.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }
        
        /// <summary>
        /// Rest nesnesi ile ilgili bir isim tanımlanmaktadır.
        /// </summary>
        [JsonIgnore]
        public string Name { get; set; }

        /// <summary>
        /// JsonIgnore özelliği cevap değerlerini döndürmeyecek.
        /// Bu nesne eğer methodlar tarafından ihtiyaç duyulan değer ise request sırasında bu nesne backend tarafından doldurulacak
        /// </summary>
        [JsonIgnore]
        public JKernel Kernel { get; set; }
        /// <summary>
        /// Every field from here on is nullable. Null means "not supplied": the serializer omits
        /// it, and ToCom and ToComUpdated leave the matching COM property untouched.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Log { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IntSubeKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IntIsletmeKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SirketYili { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? YTLSirket { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DBConnectionParams { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? AdminNetsisKullanici { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DBSessionId { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ModulIslemTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? NetPos { get; set; }
        /// <summary>
        /// Copies all eleven company fields from the COM object, so each one ends up non-null. The
        /// cast to ISirket is repeated per line, and a Sirket that did not implement ISirket would
        /// make each line throw on a null reference.
        /// </summary>
        public void ToJson(Sirket dal)
        {
            // Name is filled here even though it is JsonIgnore, so it is available to server-side
            // code but never serialized.
            Name= (dal as ISirket).Name;
            Log= (dal as ISirket).Log;
            IntSubeKodu= (dal as ISirket).IntSubeKodu;
            IntIsletmeKodu= (dal as ISirket).IntIsletmeKodu;
            SirketYili= (dal as ISirket).SirketYili;
            YTLSirket= (dal as ISirket).YTLSirket;
            DBConnectionParams= (dal as ISirket).DBConnectionParams;
            AdminNetsisKullanici= (dal as ISirket).AdminNetsisKullanici;
            DBSessionId= (dal as ISirket).DBSessionId;
            ModulIslemTipi= (dal as ISirket).ModulIslemTipi;
            NetPos= (dal as ISirket).NetPos;
        }
        /// <summary>
        /// Writes client-supplied values back into the COM object, but only IntSubeKodu,
        /// IntIsletmeKodu, AdminNetsisKullanici, ModulIslemTipi and NetPos. Log, SirketYili,
        /// YTLSirket, DBConnectionParams, DBSessionId and Name are never written, whatever the
        /// request holds.
        /// </summary>
        public void ToCom(ref Sirket dal)
        {
            if (IntSubeKodu.HasValue)
            {
                 (dal as ISirket).IntSubeKodu = IntSubeKodu.Value;
            }
            if (IntIsletmeKodu.HasValue)
            {
                 (dal as ISirket).IntIsletmeKodu = IntIsletmeKodu.Value;
            }
            if (AdminNetsisKullanici.HasValue)
            {
                 (dal as ISirket).AdminNetsisKullanici = AdminNetsisKullanici.Value;
            }
            // ModulIslemTipi is a string rather than a nullable value, so the isAssigned() helper
            // takes the place of HasValue.
            if (ModulIslemTipi.isAssigned())
            {
                 (dal as ISirket).ModulIslemTipi = ModulIslemTipi;
            }
            if (NetPos.HasValue)
            {
                 (dal as ISirket).NetPos = NetPos.Value;
            }
        }
        /// <summary>
        /// Same five fields as ToCom, but each setter is called only when the value differs from
        /// what the COM object already reports. For example, if IntSubeKodu is 3 and the object
        /// already holds 3, nothing is written; if it holds 0, 3 is assigned.
        /// </summary>
        public void ToComUpdated(ref Sirket dal)
        {
            if (IntSubeKodu.HasValue)
            {
                if (IntSubeKodu.Value != (dal as ISirket).IntSubeKodu)
                {
                     (dal as ISirket).IntSubeKodu = IntSubeKodu.Value;
                }
            }
            if (IntIsletmeKodu.HasValue)
            {
                if (IntIsletmeKodu.Value != (dal as ISirket).IntIsletmeKodu)
                {
                     (dal as ISirket).IntIsletmeKodu = IntIsletmeKodu.Value;
                }
            }
            if (AdminNetsisKullanici.HasValue)
            {
                if (AdminNetsisKullanici.Value != (dal as ISirket).AdminNetsisKullanici)
                {
                     (dal as ISirket).AdminNetsisKullanici = AdminNetsisKullanici.Value;
                }
            }
            // The string test is folded into one condition, but the rule is the same as for the
            // other fields: it must be assigned and differ from the current value.
            if (ModulIslemTipi.isAssigned() && ModulIslemTipi != (dal as ISirket).ModulIslemTipi)
            {
                 (dal as ISirket).ModulIslemTipi = ModulIslemTipi;
            }
            if (NetPos.HasValue)
            {
                if (NetPos.Value != (dal as ISirket).NetPos)
                {
                     (dal as ISirket).NetPos = NetPos.Value;
                }
            }
        }
        /// <summary>
        /// Fills properties from the current row of a NetRS recordset. A property is read only when
        /// the shared table has metadata for it and the recordset actually has its column.
        /// Otherwise the property keeps whatever value it held before.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            Core.Models.Attributes.JXCLassPropertyAttribute item = null;
            // Column names of the recordset, looked up by key so each property can be skipped when
            // its column is absent from this query.
            var columns = Core.Models.ModelCommon.ColumnNames(rs);
            // Lazy build of the shared metadata. It runs once per process, on whichever instance
            // reaches it first.
            if (table.isNotAssigned())
            {
                table = Core.Models.ModelCommon.GetClassAllProperty(GetType());
            }
            item = table.ContainsKey("Name") ? table["Name"] : null;
            // Both checks are needed. item is null when the property has no metadata, and a
            // recordset from a narrower query may not include the mapped column.
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                // The value is produced by ModelCommon.GetValue using the attribute's mapping and
                // is assigned straight to the typed property.
                Name = Core.Models.ModelCommon.GetValue(rs,item);
            }
            item = table.ContainsKey("Log") ? table["Log"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                Log = Core.Models.ModelCommon.GetValue(rs,item);
            }
            item = table.ContainsKey("IntSubeKodu") ? table["IntSubeKodu"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                IntSubeKodu = Core.Models.ModelCommon.GetValue(rs,item);
            }
            item = table.ContainsKey("IntIsletmeKodu") ? table["IntIsletmeKodu"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                IntIsletmeKodu = Core.Models.ModelCommon.GetValue(rs,item);
            }
            item = table.ContainsKey("SirketYili") ? table["SirketYili"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                SirketYili = Core.Models.ModelCommon.GetValue(rs,item);
            }
            item = table.ContainsKey("YTLSirket") ? table["YTLSirket"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                YTLSirket = Core.Models.ModelCommon.GetValue(rs,item);
            }
            item = table.ContainsKey("DBConnectionParams") ? table["DBConnectionParams"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                DBConnectionParams = Core.Models.ModelCommon.GetValue(rs,item);
            }
            item = table.ContainsKey("AdminNetsisKullanici") ? table["AdminNetsisKullanici"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                AdminNetsisKullanici = Core.Models.ModelCommon.GetValue(rs,item);
            }
            item = table.ContainsKey("DBSessionId") ? table["DBSessionId"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                DBSessionId = Core.Models.ModelCommon.GetValue(rs,item);
            }
            item = table.ContainsKey("ModulIslemTipi") ? table["ModulIslemTipi"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                ModulIslemTipi = Core.Models.ModelCommon.GetValue(rs,item);
            }
            item = table.ContainsKey("NetPos") ? table["NetPos"] : null;
            if (item.isAssigned() && columns.ContainsKey(item.ColumnName))
            {
                NetPos = Core.Models.ModelCommon.GetValue(rs,item);
            }
        }
        /// <summary>
        /// Fills properties from a DataRow. Unlike the NetRS overload, this one only checks that
        /// the table has metadata for the property; it never checks the row's columns. What happens
        /// when a mapped column is missing is decided inside ModelCommon.GetValue.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // This uses the same lazily built static table as the recordset overload, so whichever
            // ToJson overload runs first builds it.
            if (table.isNotAssigned())
            {
                table = Core.Models.ModelCommon.GetClassAllProperty(GetType());
            }
            if (table.ContainsKey("Name"))
            {
                Name = Core.Models.ModelCommon.GetValue(rs,table["Name"]);
            }
            if (table.ContainsKey("Log"))
            {
                Log = Core.Models.ModelCommon.GetValue(rs,table["Log"]);
            }
            if (table.ContainsKey("IntSubeKodu"))
            {
                IntSubeKodu = Core.Models.ModelCommon.GetValue(rs,table["IntSubeKodu"]);
            }
            if (table.ContainsKey("IntIsletmeKodu"))
            {
                IntIsletmeKodu = Core.Models.ModelCommon.GetValue(rs,table["IntIsletmeKodu"]);
            }
            if (table.ContainsKey("SirketYili"))
            {
                SirketYili = Core.Models.ModelCommon.GetValue(rs,table["SirketYili"]);
            }
            if (table.ContainsKey("YTLSirket"))
            {
                YTLSirket = Core.Models.ModelCommon.GetValue(rs,table["YTLSirket"]);
            }
            if (table.ContainsKey("DBConnectionParams"))
            {
                DBConnectionParams = Core.Models.ModelCommon.GetValue(rs,table["DBConnectionParams"]);
            }
            if (table.ContainsKey("AdminNetsisKullanici"))
            {
                AdminNetsisKullanici = Core.Models.ModelCommon.GetValue(rs,table["AdminNetsisKullanici"]);
            }
            if (table.ContainsKey("DBSessionId"))
            {
                DBSessionId = Core.Models.ModelCommon.GetValue(rs,table["DBSessionId"]);
            }
            if (table.ContainsKey("ModulIslemTipi"))
            {
                ModulIslemTipi = Core.Models.ModelCommon.GetValue(rs,table["ModulIslemTipi"]);
            }
            if (table.ContainsKey("NetPos"))
            {
                // NetPos is the last mapped field. A new property must be added to every one of
                // the four mapping methods that should carry it.
                NetPos = Core.Models.ModelCommon.GetValue(rs,table["NetPos"]);
            }
        }
    }
}
