/*
 * Supports only POST, which runs IrsaliyeleriFaturalastir on a NetOpenX50.TopluFatura filled from
 * Data. Every other verb returns ErrorHelper.ErrorCode.NotSupported.
 */
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using System;
using NetOpenX.Rest.Core.Helper;

namespace NetOpenX.Rest.Dorlevel
{
    public class TopluFaturaBll : BaseBll<BatchInvoicing>, IBaseBll<BatchInvoicing>
    {        
        public TopluFaturaBll(TaskParams prms) : base(prms) { }

        #region GET
        public TSelectData<BatchInvoicing> GetInternal()
        {
            return new TSelectData<BatchInvoicing>(ErrorHelper.ErrorCode.NotSupported, null);
        }

        public TResult<BatchInvoicing> GetInternalById()
        {
            return new TResult<BatchInvoicing>(ErrorHelper.ErrorCode.NotSupported);
        }
        #endregion

        #region POST        
        /// <summary>
        /// The TopluFatura is created for Data.FaturaTip, cast to TFaturaTip with no range check,
        /// so its numeric value is passed on as it is. Failures from creation, ToCom or the batch
        /// call become DorlevelError results.
        /// </summary>
        public TResult<BatchInvoicing> PostInternal()
        {
            NetOpenX50.TopluFatura topluFatura = null;
            try
            {
                topluFatura = Auth.NKernel.yeniTopluFatura(Auth.NSirket,(NetOpenX50.TFaturaTip)Data.FaturaTip);
                Data.ToCom(ref topluFatura);
                topluFatura.IrsaliyeleriFaturalastir();

                // The Faturalasanlar list is copied into a new StrList, and the other values are
                // read into a fresh BatchInvoicing instead of into Data.
                BatchInvoicing rt = new BatchInvoicing() { Faturalasanlar = new StrList() };
                rt.Faturalasanlar.ToJson(topluFatura.Faturalasanlar);
                rt.ToJson(topluFatura);
                return new TResult<BatchInvoicing>(rt, Query.qpm);

            }
            catch (Exception ex)
            {
                return new TResult<BatchInvoicing>(ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                DisposeComObject(topluFatura);
            }
        }
        #endregion

        #region PUT
        public TResult<BatchInvoicing> PutInternal()
        {
            return new TResult<BatchInvoicing>(ErrorHelper.ErrorCode.NotSupported);
        }
        #endregion

        #region PATCH
        public TResult<BatchInvoicing> PatchInternal()
        {
            return new TResult<BatchInvoicing>(ErrorHelper.ErrorCode.NotSupported);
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
