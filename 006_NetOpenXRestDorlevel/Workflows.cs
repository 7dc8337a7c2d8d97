/*
 * Supports only two verbs for WorkFlow. GET lists rows from a batched count and page query, and
 * POST runs a NetOpenX50.WFTObject created by yeniIsAkis. Every other verb returns
 * ErrorHelper.ErrorCode.NotSupported, and exceptions become DorlevelError results.
 */
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using System.Data;
using System;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Helper;

namespace NetOpenX.Rest.Dorlevel
{
    public class WFTObjectBll : BaseBll<WorkFlow>, IBaseBll<WorkFlow>
    {
        public WFTObjectBll(TaskParams prms) : base(prms) { }

        /// <summary>
        /// The first table of the batch holds the total count. The second table, when present,
        /// holds the page rows, and each row is mapped through ToJson into a new WorkFlow.
        /// </summary>
        public TSelectData<WorkFlow> GetInternal()
        {
            List<WorkFlow> rt = new List<WorkFlow>();
            Conn c = null;
            try
            {
                c = GetConnection();
                Query.GenerateSelectQuery(typeof(WorkFlow));
                using (DataSet ds = c.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    int count = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        DataTable dt1 = ds.Tables[1];
                        foreach (DataRow row in dt1.Rows)
                        {
                            WorkFlow tmp = new WorkFlow();
                            tmp.ToJson(row);
                            rt.Add(tmp);
                        }
                    }
                    return new TSelectData<WorkFlow>(rt, Query.qpm, count);
                }
            }
            catch (Exception ex)
            {
                return new TSelectData<WorkFlow>(ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                if (c.isAssigned())
                {
                    c.Dispose();
                }
            }
        }

        #region GET
        public TResult<WorkFlow> GetInternalById()
        {
            return new TResult<WorkFlow>(ErrorHelper.ErrorCode.NotSupported);      
        }
        #endregion

        #region POST
        /// <summary>
        /// When UseTrans is set, TransactSupport is switched off first. Data is written into the
        /// object, then Calistir is called and then kayitDuzelt, in that order. The response is
        /// read from the object after both calls into a new WorkFlow.
        /// </summary>
        public TResult<WorkFlow> PostInternal()
        {
            NetOpenX50.WFTObject wfObj = null;
            try
            {      
                wfObj = Auth.NKernel.yeniIsAkis(Auth.NSirket);
                if (UseTrans)
                {
                    wfObj.TransactSupport = false;
                }
                Data.ToCom(ref wfObj);
                wfObj.Calistir();
                wfObj.kayitDuzelt();
                WorkFlow rt = new WorkFlow();                
                rt.ToJson(wfObj);                
                return new TResult<WorkFlow>(rt, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<WorkFlow>(ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                // Runs even when Calistir or kayitDuzelt throws, so the COM object is released on
                // every path.
                DisposeComObject(wfObj);
            }
        }

        #endregion

        #region PUT
        public TResult<WorkFlow> PutInternal()
        {
            return new TResult<WorkFlow>(ErrorHelper.ErrorCode.NotSupported);       
        }
        #endregion

        #region PATCH
        public TResult<WorkFlow> PatchInternal()
        {
            return new TResult<WorkFlow>(ErrorHelper.ErrorCode.NotSupported);
        }
        #endregion

        #region DELETE
        public TResult<string> DeleteInternal()
        {
            return new TResult<string>(ErrorHelper.ErrorCode.NotSupported);
        }


        #endregion
    }
}
