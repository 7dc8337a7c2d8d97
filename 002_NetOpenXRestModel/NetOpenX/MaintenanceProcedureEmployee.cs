/*
 * Copies the three fields of a maintenance-order procedure employee between this JSON model and
 * the NetOpenX50 COM object, and fills the model from a NetRS recordset or a DataRow. ToJson
 * copies from the source into the model. ToCom and ToComUpdated write back only the values that
 * are set, and ToComUpdated also skips values that are already equal. A static table of property
 * attributes is built on the first row read and shared by all instances. It maps each property
 * name to its column.
 */
using System;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using static NetOpenX.Rest.Core.Models.ModelCommon;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Models.Attributes;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class MaintenanceProcedureEmployee : IModel
    {
        /// <summary>
        /// Stays null until one of the row-reading ToJson overloads builds it with
        /// GetClassAllProperty.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SIRANO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? PersonelId { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SaatlikBirimUcret { get; set; }

        public void ToJson(NetOpenX50.BakimEmriIslemPersoneli dal)
        {
            SIRANO = dal.SIRANO;
            PersonelId = dal.PersonelId;
            SaatlikBirimUcret = dal.SaatlikBirimUcret;
        }
        /// <summary>
        /// A null or unassigned model value leaves the COM field as it is, so a partial body
        /// changes only the fields it carries.
        /// </summary>
        public void ToCom(ref NetOpenX50.BakimEmriIslemPersoneli dal)
        {
            if (SIRANO.isAssigned())
                dal.SIRANO = SIRANO;


            if (PersonelId != null)
                dal.PersonelId = (Int32)PersonelId;


            if (SaatlikBirimUcret != null)
                dal.SaatlikBirimUcret = (double)SaatlikBirimUcret;
        }

        /// <summary>
        /// Writes a field only when it differs: with PersonelId 5 and dal.PersonelId 5, nothing is
        /// assigned.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.BakimEmriIslemPersoneli dal)
        {
            if (SIRANO.isAssigned() && SIRANO != dal.SIRANO)
                dal.SIRANO = SIRANO;

            if (PersonelId != null)
                if (PersonelId != dal.PersonelId)
                    dal.PersonelId = (Int32)PersonelId;
            if (SaatlikBirimUcret != null)
                if (SaatlikBirimUcret != dal.SaatlikBirimUcret)
                    dal.SaatlikBirimUcret = (double)SaatlikBirimUcret;
        }

        public void ToJson(NetOpenX50.NetRS rs)
        {

            JXCLassPropertyAttribute prop = null;
            // Checking the recordset's columns lets a property whose column is absent keep its
            // current value.
            var columnlist = rs.ColumnNames();
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(GetType());
            prop = table.ContainsKey("SIRANO") ? table["SIRANO"] : null;
            if (prop.isAssigned() && columnlist.ContainsKey(prop.ColumnName))
            {
                SIRANO = rs.GetValue(prop);
            }
            prop = table.ContainsKey("PersonelId") ? table["PersonelId"] : null;
            if (prop.isAssigned() && columnlist.ContainsKey(prop.ColumnName))
            {
                PersonelId = rs.GetValue(prop);
            }
            prop = table.ContainsKey("SaatlikBirimUcret") ? table["SaatlikBirimUcret"] : null;
            if (prop.isAssigned() && columnlist.ContainsKey(prop.ColumnName))
            {
                SaatlikBirimUcret = rs.GetValue(prop);
            }


        }

        /// <summary>
        /// Unlike the NetRS overload, this one does not check the row's columns before reading
        /// every property found in the table.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(GetType());

            if (table.ContainsKey("SIRANO"))
                SIRANO = rs.GetValue(table["SIRANO"]);
            if (table.ContainsKey("PersonelId"))
                PersonelId = rs.GetValue(table["PersonelId"]);
            if (table.ContainsKey("SaatlikBirimUcret"))
                SaatlikBirimUcret = rs.GetValue(table["SaatlikBirimUcret"]);
        }
    }
}
