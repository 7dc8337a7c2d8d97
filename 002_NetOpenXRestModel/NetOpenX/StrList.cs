/*
 * StrList carries a text value and a count between a NetOpenX50 string-list COM object, a NetRS
 * record set or a DataRow and its JSON form. The ToJson overloads fill the model, while ToCom and
 * ToComUpdated write back only Text. The record set and DataRow overloads read through a static
 * property-to-column map that is built on their first call.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using System.Data;
using System.Collections.Generic;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class StrList : IModel
    {
        /// <summary>
        /// Shared by every instance and built once from this class's properties; each entry holds
        /// the ColumnName used to look up a value.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// 包含JSON返回的描述信息
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta
        {
            get; set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Text { get; set; }



        /// <summary>
        /// 关键字数量
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Count { get; set; }

        /// <summary>
        /// 关键字列表
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List< String> Strings { get; set; }
        #region 标准格式转换方法

        /// <summary>
        /// 将COM对象数据写入JSON
        /// </summary>
        public  void ToJson(NetOpenX50.NetStrList dal)
        {
            this.Text = dal.Text;
            // Count is only read here: neither ToCom nor ToComUpdated writes it back to the COM
            // object.
            this.Count = dal.Count;
        }
        /// <summary>
        /// 将JSON数据赋值到COM对象
        /// </summary>
        public  void ToCom(ref NetOpenX50.NetStrList dal)
        {

            // Text is copied only when isAssigned holds for it, so otherwise dal keeps its current
            // Text.
            if (this.Text.isAssigned()){   dal.Text = this.Text; };
        }
        /// <summary>
        /// 进对已更新的字段进行赋值，。可用于SAVE、APPEND操作。
        /// </summary>
        public  void ToComUpdated(ref NetOpenX50.NetStrList dal)
        {

            // Also skips the write when the value already matches, so the COM field is touched
            // only on a real change.
            if (this.Text.isAssigned() && this.Text != dal.Text){   dal.Text = this.Text; };
        }
        /// <summary>
        /// 将RS数据写入JSON
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute field = null;

            Hashtable columns = rs.ColumnNames();

            if (table.isNotAssigned()) { 
                table = ModelCommon.GetClassAllProperty(this.GetType()); 
            }
            field = table.ContainsKey("Text") ? table["Text"] : null;
            // Properties whose column is absent from the record set keep their previous values.
            if (field.isAssigned() && (columns.ContainsKey(field.ColumnName)))
            {
                this.Text =  rs.GetValue(field);;
            }
            field = table.ContainsKey("Count") ? table["Count"] : null;
            if (field.isAssigned() && (columns.ContainsKey(field.ColumnName)))
            {
                this.Count = rs.GetValue(field);;
            }
        }


        /// <summary>
        /// 将DataRow数据写入JSON
        /// </summary>
        public void ToJson(DataRow rs)
        {

            if (table.isNotAssigned()) { 
                table = ModelCommon.GetClassAllProperty(this.GetType()); 
            }
            // Unlike the NetRS overload, there is no check that the row has the mapped column.
            if (table.ContainsKey("Text")) {
                this.Text =  rs.GetValue(table["Text"]);;
            }
            if (table.ContainsKey("Count")) {
                this.Count = rs.GetValue(table["Count"]);;
            }
        }
        #endregion


    }

}
