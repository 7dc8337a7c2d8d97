/*
 * Handles account transaction records (ARPTransactions). Paged lists come from one batched SQL
 * read, while single read, create, update and delete go through a NetOpenX50 CariHareket COM
 * object. Single-record operations locate the row by INC_KEY_NUMBER, built from Id by
 * IncKeyFilter, and perform the indexed read followed by the oktSonrakiIlk read before acting.
 * Exceptions become execution-failed results, and the COM object or connection is released in
 * finally.
 */
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace NetOpenX.Rest.Dorlevel
{
    public class CariHareketBll : BaseBll<ARPTransactions>, IBaseBll<ARPTransactions>
    {
        public CariHareketBll(Core.Models.TaskParams prms) : base(prms) { }

        /// <summary>
        /// Runs the count and page queries in one batch. The first cell of the first set is the
        /// total, and the second set, when present, is mapped row by row with ToJson.
        /// </summary>
        public TSelectData<ARPTransactions> GetInternal()
        {
            List<ARPTransactions> returble = new List<ARPTransactions>();

            Conn conn = null;
            try
            {
                conn = GetConnection();

                string querystr = Query.GenerateSelectQuery(typeof(ARPTransactions), "", true);

                int TotalRecords;
                using (DataSet ds = conn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    TotalRecords = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        using (DataTable dt = ds.Tables[1])
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                var cari = new ARPTransactions();
                                cari.ToJson(dr);
                                returble.Add(cari);
                            }
                        }
                    }
                }

                return new TSelectData<ARPTransactions>(returble, Query.qpm, TotalRecords);
            }
            catch (Exception e)
            {
                return new TSelectData<ARPTransactions>(ErrorHelper.ErrorCode.ERROR_CODE_EXECUTION_FAILED, e);
            }
            finally
            {
                if (UtiliyExtentions.isAssigned(conn))
                    conn.Dispose();
            }
        }

        /// <summary>
        /// A missing record produces no error code: it returns null data with IsSuccessful false.
        /// Exceptions, including a non-integer Id rejected by IncKeyFilter, return
        /// execution-failed.
        /// </summary>
        public TResult<ARPTransactions> GetInternalById()
        {
            NetOpenX50.CariHareket cariHareket = null;
            var returble = new ARPTransactions();
            try
            {
                var kernel = Auth.NKernel;
                var com = Auth.NSirket;

                cariHareket = kernel.yeniCariHareket(com);
                if (cariHareket.kayitOku(NetOpenX50.TOkumaTipi.oktIndeks1, IncKeyFilter()))
                {
                    cariHareket.kayitOku(NetOpenX50.TOkumaTipi.oktSonrakiIlk);
                    returble.ToJson(cariHareket);

                    return new TResult<ARPTransactions>(returble, Query.qpm);
                }

                return new TResult<ARPTransactions>(null, Query.qpm) { IsSuccessful = false };
            }
            catch (Exception e)
            {
                return new TResult<ARPTransactions>(ErrorHelper.ErrorCode.ERROR_CODE_EXECUTION_FAILED, e);
            }
            finally
            {
                DisposeComObject(cariHareket);
            }
        }

        /// <summary>
        /// The response is read back from the COM object after kayitYeni rather than echoing Data.
        /// </summary>
        public TResult<ARPTransactions> PostInternal()
        {
            NetOpenX50.CariHareket cariHareket = null;
            var returble = new ARPTransactions();
            try
            {
                var kernel = Auth.NKernel;
                var com = Auth.NSirket;

                // CariHareket kaydı oluştur
                cariHareket = kernel.yeniCariHareket(com);
                // UseTrans turns the COM object's own TransactSupport off.
                if (UseTrans)
                    cariHareket.TransactSupport = false;

                Data.ToCom(ref cariHareket);

                cariHareket.kayitYeni();
                returble.ToJson(cariHareket);

                return new TResult<ARPTransactions>(returble, Query.qpm);
            }
            catch (Exception e)
            {
                return new TResult<ARPTransactions>(ErrorHelper.ErrorCode.ERROR_CODE_EXECUTION_FAILED, e);
            }
            finally
            {
                DisposeComObject(cariHareket);
            }
        }

        /// <summary>
        /// Uses the same lookup as GetInternalById. Fields from Data are applied with ToComUpdated
        /// and saved with kayitDuzelt, and the result is read back from the COM object. When
        /// nothing matches, it returns null data with IsSuccessful false.
        /// </summary>
        public TResult<ARPTransactions> PutInternal()
        {
            NetOpenX50.CariHareket cariHareket = null;
            var returble = new ARPTransactions();
            try
            {
                var kernel = Auth.NKernel;
                var com = Auth.NSirket;

                cariHareket = kernel.yeniCariHareket(com);
                if (UseTrans)
                    cariHareket.TransactSupport = false;
                // CariHareket kaydını oku
                if (cariHareket.kayitOku(NetOpenX50.TOkumaTipi.oktIndeks1, IncKeyFilter()))
                {
                    cariHareket.kayitOku(NetOpenX50.TOkumaTipi.oktSonrakiIlk);

                    Data.ToComUpdated(ref cariHareket);
                    cariHareket.kayitDuzelt();

                    returble.ToJson(cariHareket);

                    return new TResult<ARPTransactions>(returble, Query.qpm);
                }
                return new TResult<ARPTransactions>(null, Query.qpm) { IsSuccessful = false };
            }
            catch (Exception e)
            {
                return new TResult<ARPTransactions>(ErrorHelper.ErrorCode.ERROR_CODE_EXECUTION_FAILED, e);
            }
            finally
            {
                DisposeComObject(cariHareket);
            }
        }

        /// <summary>
        /// Deletes the matched record. Success returns an empty string; no match returns null with
        /// IsSuccessful false.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            NetOpenX50.CariHareket cariHareket = null;

            try
            {
                var kernel = Auth.NKernel;
                var com = Auth.NSirket;

                cariHareket = kernel.yeniCariHareket(com);
                if (UseTrans)
                    cariHareket.TransactSupport = false;
                // CariHareket kaydını oku
                if (cariHareket.kayitOku(NetOpenX50.TOkumaTipi.oktIndeks1, IncKeyFilter()))
                {
                    cariHareket.kayitOku(NetOpenX50.TOkumaTipi.oktSonrakiIlk);
                    cariHareket.kayitSil();

                    return new TResult<string>("", Query.qpm);
                }
                return new TResult<string>(null, Query.qpm) { IsSuccessful = false };
            }
            catch (Exception e)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.ERROR_CODE_EXECUTION_FAILED, e);
            }
            finally
            {
                DisposeComObject(cariHareket);
            }
        }

        /// <summary>
        /// Id is parsed as a long with invariant culture and printed back, so the filter holds only
        /// an integer. For example, " 42" gives INC_KEY_NUMBER=42 and "-5" gives INC_KEY_NUMBER=-5.
        /// Text that is not an integer throws FormatException, and a value beyond the long range
        /// throws OverflowException; the calling method's catch handles both.
        /// </summary>
        private string IncKeyFilter()
        {
            long key = long.Parse($"{Id}", NumberStyles.Integer, CultureInfo.InvariantCulture);
            return "INC_KEY_NUMBER=" + key.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reports NotSupported without touching any record.
        /// </summary>
        public TResult<ARPTransactions> PatchInternal()
        {
            return new TResult<ARPTransactions>(ErrorHelper.ErrorCode.NotSupported);
        }
    }
}
