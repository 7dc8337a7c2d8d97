/*
 * Reads company records. The list method sends a count query and a page query to the database in
 * one batch. It maps each returned row onto a CompaniesInfo. The by-id method loads one record
 * through a NetRS recordset obtained from the kernel for the current company. The write methods
 * return a not-implemented error code and touch no data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX50;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace NetOpenX.Rest.Dorlevel
{
    public class SirketBll : BaseBll<CompaniesInfo>, IBaseBll<CompaniesInfo>
    {
        public SirketBll(TaskParams prms) : base(prms) { }

        /// <summary>
        /// Builds the select query from the CompaniesInfo type. It joins the count query and the
        /// data query with ';', so the DataSet holds the total in table 0 and the rows in table 1.
        /// Any exception becomes an APP_EXCEPTION result instead of propagating.
        /// </summary>
        public TSelectData<CompaniesInfo> GetInternal()
        {
            List<CompaniesInfo> response = new List<CompaniesInfo>();
            Conn dbConn = null;

            try
            {
                dbConn = GetConnection();
                Query.GenerateSelectQuery(typeof(CompaniesInfo),string.Empty,true);
                var totalCount = 0;
                using (var ds = (DataSet)dbConn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    // The count query comes first in the batch, so its single cell is the total.
                    // If no second table comes back, the response list stays empty but the total
                    // is still returned.
                    totalCount = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        var dt = ds.Tables[1];

                        var txt = Query.Copy();

                        CompaniesInfo record = null;
                        foreach (DataRow item in dt.Rows)
                        {
                            record = new CompaniesInfo();
                                record.ToJson(item);
                                response.Add(record);
                        }
                    }
                }


                return new TSelectData<CompaniesInfo>(response, Query.qpm, totalCount);
            }
            catch (Exception exp)
            {
                return new TSelectData<CompaniesInfo>(ErrorHelper.ErrorCode.APP_EXCEPTION,exp);
            }
            finally
            {
                // The connection is released whether or not the query succeeded.
                if (dbConn != null)
                    dbConn.Dispose();
            }
        }

        /// <summary>
        /// Opens a NetRS for the current company and runs the single-record query for Id. If the
        /// recordset is not assigned, Data stays null. Unlike GetInternal, exceptions are rethrown
        /// to the caller rather than wrapped in a result.
        /// </summary>
        public TResult<CompaniesInfo> GetInternalById()
        {
            NetRS dsp = null;
            try
            {
                CompaniesInfo record = null;
               
                    dsp = Auth.NKernel.yeniNetRS(Auth.NSirket);
                if (dsp.isAssigned())
                {
                    dsp.Ac(Query.GenerateSingleQuery(typeof(CompaniesInfo), Id));
                    record = new CompaniesInfo();
                    record.ToJson(dsp);
                }
              

                return new TResult<CompaniesInfo>() { Data = record };
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                // The COM recordset is released even when the query throws.
                DisposeComObject(dsp);
            }
        }

        /// <summary>
        /// Post, Put, Patch and Delete each return DB_METHOD_NOT_IMPLEMENTED without any database
        /// work.
        /// </summary>
        public TResult<CompaniesInfo> PostInternal()
        {
            return new TResult<CompaniesInfo>(ErrorHelper.ErrorCode.DB_METHOD_NOT_IMPLEMENTED, null);
        }

        public TResult<CompaniesInfo> PutInternal()
        {
            return new TResult<CompaniesInfo>(ErrorHelper.ErrorCode.DB_METHOD_NOT_IMPLEMENTED, null);
        }

        public TResult<CompaniesInfo> PatchInternal()
        {
            return new TResult<CompaniesInfo>(ErrorHelper.ErrorCode.DB_METHOD_NOT_IMPLEMENTED, null);
        }

        public TResult<string> DeleteInternal()
        {
            return new TResult<string>(ErrorHelper.ErrorCode.DB_METHOD_NOT_IMPLEMENTED, null);
        }
    }
}
