/*
 * Reads, lists, creates, updates and deletes IsEmri records. Single-record work goes through a COM
 * object from Auth.NKernel.yeniIsEmri, located by the ProductionOrderNumber that GetParam takes
 * from a "dto" parameter or from the shared Id. Listing instead queries the database directly and,
 * on full expand, swaps each row for the single-record read. Post and Put finish by calling
 * GetInternalById, so Id or dto must name the record before that call. Each COM object is released
 * in finally.
 */
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Dorlevel
{
    public class IsEmriBll : BaseBll<JIsEmri>, IBaseBll<JIsEmri>
    {
        public IsEmriBll(Core.Models.TaskParams prms) : base(prms)
        {
        }

        /// <summary>
        /// Returns success with empty Data even when the COM object is not assigned and nothing is
        /// deleted.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            IsEmri isemri = null;
            try
            {
                isemri = Auth.NKernel.yeniIsEmri(Auth.NSirket);
                if (isemri.isAssigned())
                {
                    var param = GetParam();
                    // Single quotes are doubled to keep the number inside the filter literal, e.g.
                    // O'1 becomes ISEMRINO='O''1'; a null number yields ISEMRINO=''.
                    isemri.kayitOku(TOkumaTipi.tiISEMRINO, $"ISEMRINO='{param.ProductionOrderNumber?.Replace("'", "''")}'");
                    isemri.kayitSil();
                }
                TResult<string> res = new TResult<string> { Data = "", IsSuccessful = true };
                return res;
            }
            catch (Exception ex)
            {
                // Failures are returned as PostProcessError carrying the exception, not rethrown.
                return new TResult<string>(ErrorHelper.ErrorCode.PostProcessError, ex);
            }
            finally
            {
                DisposeComObject(isemri);
            }
        }

        public TSelectData<JIsEmri> GetInternal()
        {
            List<JIsEmri> ret = new List<JIsEmri>();
            Conn conn = null;
            try
            {
                conn = GetConnection();
                Query.GenerateSelectQuery(typeof(JIsEmri), "", true);
                int count = 0;
                // Both queries go in one batch: table 0 holds the total count, and table 1, when
                // present, holds the rows.
                using (var ds = conn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    count = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        var dt = ds.Tables[1];
                        Query.Copy();
                        foreach (DataRow row in dt.Rows)
                        {
                            var item = new JIsEmri();
                            item.ToJson(row);
                            ret.Add(item);
                        }
                        if (Query.qpm.IsExpandLevelFull)
                        {
                            object locker = new object();
                            // Id is instance state that GetParam reads, so setting it and calling
                            // GetInternalById share one lock. Without it, another thread could
                            // overwrite Id before the read, so the detail reads run one at a time.
                            Parallel.ForEach(ret, x =>
                            {
                                TResult<JIsEmri> detail;
                                lock (locker)
                                {
                                    Id = x.IsEmriNo;
                                    detail = GetInternalById();
                                }
                                if (detail.isAssigned() && detail.Data.isAssigned())
                                {
                                    lock (locker)
                                    {
                                        // List writes are not thread-safe, so the replacement is
                                        // also locked; with duplicate IsEmriNo values only the
                                        // first match is replaced.
                                        int index = ret.FindIndex(i => i.IsEmriNo == x.IsEmriNo);
                                        ret[index] = detail.Data;
                                    }
                                }
                            });
                        }
                    }
                }
                return new TSelectData<JIsEmri>(ret, Query.qpm, count);
            }
            catch (Exception ex)
            {
                return new TSelectData<JIsEmri>(ErrorHelper.ErrorCode.PostProcessError, ex);
            }
            finally
            {
                // conn stays null when GetConnection throws, hence the check.
                if (conn.isAssigned())
                {
                    conn.Dispose();
                }
            }
        }

        public TResult<JIsEmri> GetInternalById()
        {
            var param = GetParam();
            IsEmri isemri = null;
            JIsEmri js = new JIsEmri();
            try
            {
                isemri = Auth.NKernel.yeniIsEmri(Auth.NSirket);
                isemri.kayitOku(TOkumaTipi.tiISEMRINO, $"ISEMRINO='{param.ProductionOrderNumber?.Replace("'", "''")}'");
                js.ToJson(isemri);
                return new TResult<JIsEmri>(js, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<JIsEmri>(ErrorHelper.ErrorCode.PostProcessError, ex);
            }
            finally
            {
                DisposeComObject(isemri);
            }
        }

        public TResult<JIsEmri> PostInternal()
        {
            IsEmri isemri = null;
            try
            {
                isemri = Auth.NKernel.yeniIsEmri(Auth.NSirket);
                // Data is copied onto the new COM object before kayitYeni saves it, and Id is then
                // set so the re-read targets the saved number.
                Data.ToCom(ref isemri);
                isemri.kayitYeni();
                Id = Data.IsEmriNo;
                return GetInternalById();
            }
            catch (Exception ex)
            {
                return new TResult<JIsEmri>(ErrorHelper.ErrorCode.PostProcessError, ex);
            }
            finally
            {
                DisposeComObject(isemri);
            }
        }

        public TResult<JIsEmri> PutInternal()
        {
            IsEmri isemri = null;
            try
            {
                var param = GetParam();
                isemri = Auth.NKernel.yeniIsEmri(Auth.NSirket);
                // Only Put switches off TransactSupport, and only when UseTrans is set.
                if (UseTrans)
                    isemri.TransactSupport = false;
                isemri.kayitOku(TOkumaTipi.tiISEMRINO, $"ISEMRINO='{param.ProductionOrderNumber?.Replace("'", "''")}'");
                // Changes are applied onto the already loaded record, so kayitDuzelt writes that
                // record back.
                Data.ToComUpdated(ref isemri);
                isemri.kayitDuzelt();
                return GetInternalById();
            }
            catch (Exception ex)
            {
                return new TResult<JIsEmri>(ErrorHelper.ErrorCode.PostProcessError, ex);
            }
            finally
            {
                DisposeComObject(isemri);
            }
        }

        public TResult<JIsEmri> PatchInternal()
        {
            // Patch is always rejected as NotSupported.
            return new TResult<JIsEmri>(ErrorHelper.ErrorCode.NotSupported);
        }

        /// <summary>
        /// Only a dto whose runtime type is exactly ProductionOrderParam is used, so a subclass
        /// falls through. Otherwise Id is split on ';' and the pieces go to SetParam, e.g. "A;B"
        /// gives ["A","B"]. A null Id throws here.
        /// </summary>
        private ProductionOrderParam GetParam()
        {
            ProductionOrderParam product = new ProductionOrderParam();
            dynamic dto = Params.Get("dto");
            if (dto != null && dto.GetType() == typeof(ProductionOrderParam))
            {
                product = (ProductionOrderParam)dto;
            }
            else
            {
                product.SetParam(Id.Split(';'));
            }
            return product;
        }
    }
}
