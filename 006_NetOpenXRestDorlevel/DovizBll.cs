/*
 * Serves REST requests for ForExs currency-rate records. Reads go straight to the database through
 * generated SQL. Creating, updating and deleting records, and refreshing rates, go through a COM
 * currency object created by the kernel for the current company. Each working method catches every
 * exception and returns an error result with a method-specific code. Each also releases its
 * connection or COM object in a finally block, whether it succeeds or fails.
 */
namespace NetOpenX.Rest.Dorlevel
{
    using NetOpenX50;
    using NetOpenX.Rest.Core.Helper;
    using NetOpenX.Rest.Core.Models.DTO;
    using NetOpenX.Rest.Model.NetOpenX;
    using NetOpenX.Rest.Utils;
    using System;
    using System.Collections.Generic;
    using System.Data;

    /// <summary>
    /// Query, Data, Id, Auth, Params and UseTrans used below come from the base class, which is
    /// built from the task parameters given to the constructor.
    /// </summary>
    public class DovizBll : BaseBll<ForExs>, IBaseBll<ForExs>
    {
        public DovizBll(NetOpenX.Rest.Core.Models.TaskParams prms) : base(prms) { }

        #region Main Methods

        /// <summary>
        /// IBaseBL.Get() implementation
        /// </summary>
        public TSelectData<ForExs> GetInternal()
        {
            var res = new List<ForExs>();
            NetOpenX.Rest.Core.DB.Conn conn = null;

            try
            {
                conn = GetConnection();
                Query.GenerateSelectQuery(typeof(ForExs));
                int cnt;
                // The count query and the page query run as one batch, so table 0 holds the total
                // row count and table 1 holds the requested rows.
                using (DataSet ds = conn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    // The total feeds paging metadata even when the page itself is empty.
                    cnt = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    // If only the count table comes back, the list stays empty and a successful
                    // result with that count is still returned.
                    if (ds.Tables.Count > 1)
                    {
                        using (DataTable dt = ds.Tables[1])
                        {
                            if (dt.HasItems())
                            {
                                foreach (DataRow rw in dt.Rows)
                                {
                                    var item = new ForExs();
                                    item.ToJson(rw);
                                    res.Add(item);
                                }
                            }
                        }
                    }
                }
                return new TSelectData<ForExs>(res, Query.qpm, cnt);
            }
            catch (Exception exc)
            {
                return new TSelectData<ForExs>(ErrorHelper.ErrorCode.BLL_Get, exc);
            }
            finally
            {
                // Runs on both paths; the check covers GetConnection throwing before conn was set.
                if (conn.isAssigned()) conn.Dispose();
            }
        }

        /// <summary>
        /// IBaseBL.GetById() implementation
        /// </summary>
        public TResult<ForExs> GetInternalById()
        {
            NetOpenX.Rest.Core.DB.Conn conn = null;
            try
            {
                conn = GetConnection();
                // A missing record leaves res null, which is returned as a successful result with
                // no data.
                string sql = Query.GenerateSingleQuery(typeof(ForExs), Id);

                ForExs res = null;
                using (DataTable dt = conn.ReadDataAsDT(sql))
                {
                    if (dt.HasItems())
                    {
                        res = new ForExs();
                        res.ToJson(dt.Rows[0]);
                    }
                }

                return new TResult<ForExs>(res, Query.qpm);
            }
            catch (Exception exc)
            {
                return new TResult<ForExs>(ErrorHelper.ErrorCode.BLL_GetById, exc);
            }
            finally
            {
                if (conn.isAssigned()) conn.Dispose();
            }
        }

        /// <summary>
        /// IBaseBL.Post() implementation
        /// </summary>
        public TResult<ForExs> PostInternal()
        {
            Doviz doviz = null;
            try
            {
                doviz = Auth.NKernel.yeniDoviz(Auth.NSirket);

                if (this.UseTrans)
                    doviz.TransactSupport = false;

                // Order matters here. Request fields are copied into the COM object first, and
                // kayitYeni saves them as a new record. ToJson then reads the saved object back
                // into Data, so the response carries values set during the save.
                Data.ToCom(ref doviz);
                doviz.kayitYeni();
                Data.ToJson(doviz);
                return new TResult<ForExs>(Data, Query.qpm);
            }
            catch (Exception exc)
            {

                return new TResult<ForExs>(ErrorHelper.ErrorCode.BLL_Post, exc);
            }
            finally
            {
                DisposeComObject(doviz);
            }
        }

        /// <summary>
        /// IBaseBL.Put() implementation
        /// </summary>
        public TResult<ForExs> PutInternal()
        {
            Doviz doviz = null;
            try
            {
                long sira;
                // Id is embedded in the record filter, so it must parse as a whole number. For
                // example, "12" filters on SIRA=12, while "abc" returns an error before any COM
                // object is created.
                if (!long.TryParse(Id, out sira))
                    return new TResult<ForExs>(ErrorHelper.ErrorCode.BLL_Put, new ArgumentException("Invalid id."));

                doviz = Auth.NKernel.yeniDoviz(Auth.NSirket);
                if (this.UseTrans)
                    doviz.TransactSupport = false;

                // otAc opens the rows matching the filter, and otIlk moves to the first one, which
                // is the record that gets updated. If opening fails, Data is returned as received
                // and nothing is changed.
                bool isOK = doviz.kayitOku(TOkumaTipi.otAc, $"NETSIS..KUR.SIRA={sira}");
                if (isOK)
                {
                    doviz.kayitOku(TOkumaTipi.otIlk, "");
                    // Changed fields are copied onto the loaded record before kayitDuzelt saves
                    // it; ToJson then refreshes Data from the saved object.
                    Data.ToComUpdated(ref doviz);
                    doviz.kayitDuzelt();
                    Data.ToJson(doviz);
                }

                return new TResult<ForExs>(Data);
            }
            catch (Exception exc)
            {

                return new TResult<ForExs>(ErrorHelper.ErrorCode.BLL_Put, exc);
            }
            finally
            {
                DisposeComObject(doviz);
            }
        }

        /// <summary>
        /// IBaseBL.Patch() implementation
        /// </summary>
        public TResult<ForExs> PatchInternal()
        {
            // Patch is not implemented; the result carries the Patch error code and no exception.
            return new TResult<ForExs>(ErrorHelper.ErrorCode.BLL_Patch, null);
        }

        /// <summary>
        /// IBaseBL.Delete() implementation
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            Doviz doviz = null;
            try
            {
                long sira;
                if (!long.TryParse(Id, out sira))
                    return new TResult<string>(ErrorHelper.ErrorCode.BLL_Delete, new ArgumentException("Invalid id."));

                doviz = Auth.NKernel.yeniDoviz(Auth.NSirket);
                if (this.UseTrans)
                    doviz.TransactSupport = false;
                // Uses the same open-then-first sequence as Put, so the deleted record is the
                // first match for the SIRA filter.
                doviz.kayitOku(TOkumaTipi.otAc, $"NETSIS..KUR.SIRA={sira}");
                doviz.kayitOku(TOkumaTipi.otIlk, "");
                doviz.kayitSil();
                return new TResult<string>() { Data = "", IsSuccessful = true };
            }
            catch (Exception exc)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.BLL_Delete, exc); 
            }
            finally
            {
                DisposeComObject(doviz);
            }

        }

        public TResult<string> RefreshExRates()
        {
            // The dto parameter is expected as date text in yyyy-MM-dd form. If parsing fails,
            // date stays default(DateTime), and that value is what gets passed to
            // DovizKurGuncelle.
            dynamic prms = Params.Get("dto");
            DateTime date = default(DateTime);
            DateTime.TryParseExact(prms, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out date);

            Doviz doviz = null;
            try
            {
                doviz = Auth.NKernel.yeniDoviz(Auth.NSirket);

                if (this.UseTrans)
                    doviz.TransactSupport = false;

                doviz.DovizKurGuncelle(date);
                return new TResult<string>() { Data = "", IsSuccessful = true };
            }
            catch (Exception exc)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.BLL_Custom, exc);
            }
            finally
            {
                DisposeComObject(doviz);
            }
        }
        #endregion
    }
}
