/*
 * Request model for turning a production flow into a finished-goods receipt that carries only a
 * Meta property. Its conversion methods take UakToUsk, NetRS or DataRow arguments but copy no
 * data.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class ProductionFlowToFinishedGoodsReceipt : IModel
    {
        /// <summary>
        /// Built lazily by the row-reading overloads, but no method here reads from it afterwards.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        public void ToJson(UakToUsk dal)
        {
            
        }

        /// <summary>
        /// The body is empty, so dal is left unchanged.
        /// </summary>
        public void ToCom(ref UakToUsk dal)
        {
        }

        public void ToComUpdated(ref UakToUsk dal)
        {
        }

        /// <summary>
        /// Reads the recordset's column names and builds the table, but assigns no property.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            var columNames = ModelCommon.ColumnNames(rs);

            if(UtiliyExtentions.isNotAssigned(table)) table = ModelCommon.GetClassAllProperty(this.GetType());


        }
        public void ToJson(System.Data.DataRow rs)
        {
            if(UtiliyExtentions.isNotAssigned(table)) table = ModelCommon.GetClassAllProperty(this.GetType());

        }


    }
}
