/*
 * Exposes NetOpenX50 e-document operations through the REST business-layer base class. Each
 * implemented method asks the kernel for a new EBelge object. That object is bound to the
 * authenticated company and the requested document type. The method makes one call on it, wraps
 * the outcome in a TResult and releases the COM object in a finally block. PostInternal copies the
 * request model into the object and saves a new record. The user-defined methods read a "dto"
 * parameter to show, send or query documents. Exceptions inside the try become failed TResults
 * that carry the error code and the exception.
 */
using System;
using NetOpenX50;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Dorlevel
{
    public class EBelgeBll : BaseBll<EDocument>, IBaseBll<EDocument>
    {
        public EBelgeBll(TaskParams prms) : base(prms)
        {
        }

        #region Methods

        public TSelectData<EDocument> GetInternal()
        {
            throw new NotImplementedException();
        }

        public TResult<EDocument> GetInternalById()
        {
            throw new NotImplementedException();
        }

        public TResult<EDocument> PostInternal()
        {
            // Declared outside the try so the finally block can release it; it is still null there
            // if yeniEBelge throws.
            EBelge internet = null;
            try
            {
                // The document type comes from Data.Tip through .Value, so Tip must be set before
                // posting.
                internet = Auth.NKernel.yeniEBelge(Auth.NSirket, (TEBelgeTip)Data.Tip.Value);
                Data.ToCom(ref internet);
                // The record is created only after ToCom has copied the request fields, so the
                // saved record carries them.
                internet.kayitYeni();
                var result = new EDocument();
                // The response is rebuilt from the COM object after saving, so it shows the values
                // as the kernel holds them.
                result.ToJson(internet);
                return new TResult<EDocument>(result, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<EDocument>(ErrorHelper.ErrorCode.CannotWriteBackRecord, ex);
            }
            finally
            {
                DisposeComObject(internet);
            }
        }

        public TResult<EDocument> PutInternal()
        {
            throw new NotImplementedException();
        }

        public TResult<EDocument> PatchInternal()
        {
            throw new NotImplementedException();
        }

        public TResult<string> DeleteInternal()
        {
            throw new NotImplementedException();
        }

        #endregion Methods

        // User Defined Methods

        public TResult<string> ShowEDocument()
        {
            // The dto is converted at runtime before the try, so a conversion failure reaches the
            // caller rather than becoming a failed TResult.
            dynamic dto = Params.Get("dto");
            EDocumentShowParam param = dto;
            EBelge internet = null;
            try
            {
                internet = Auth.NKernel.yeniEBelge(Auth.NSirket, (TEBelgeTip)param.EDocumentType);
                // The string the kernel returns is passed back unchanged as Data.
                string response = internet.EBelgeGoruntuleme(param.GIBDocumentNumber, param.HtmlPath, (TEBelgeBoxType)param.DocumentBoxType, param.EnvelopeId);
                return new TResult<string>
                {
                    IsSuccessful = true,
                    Data = response
                };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.CannotWriteBackRecord, ex);
            }
            finally
            {
                DisposeComObject(internet);
            }
        }

        public TResult<bool> SendEDocument()
        {
            dynamic dto = Params.Get("dto");
            EDocumentSendParam param = dto;
            EBelge internet = null;
            try
            {
                internet = Auth.NKernel.yeniEBelge(Auth.NSirket, (TEBelgeTip)param.EDocumentType);
                // The export flag is set before EBelgeGonderme so that the send uses it.
                internet.Ihracat = param.IsExport;
                // Data holds the boolean the kernel returns, while IsSuccessful only means no
                // exception was thrown.
                bool response = internet.EBelgeGonderme(param.DocumentNumber, param.CustomerCode, (TFaturaTip)param.DocumentType);
                return new TResult<bool>
                {
                    IsSuccessful = true,
                    Data = response
                };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.CannotWriteBackRecord, ex);
            }
            finally
            {
                DisposeComObject(internet);
            }
        }

        public TResult<string> CheckEDocument()
        {
            dynamic dto = Params.Get("dto");
            EDocumentCheckParam param = dto;
            EBelge internet = null;
            try
            {
                internet = Auth.NKernel.yeniEBelge(Auth.NSirket, (TEBelgeTip)param.EDocumentType);
                // Nothing is read back from the query, so a successful call returns an empty
                // string as Data.
                internet.EBelgeSorgula(param.StartDate, param.EndDate, (TEBelgeBoxType)param.DocumentBoxType, param.AllBranches);
                return new TResult<string>
                {
                    IsSuccessful = true,
                    Data = ""
                };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.CannotWriteBackRecord, ex);
            }
            finally
            {
                DisposeComObject(internet);
            }
        }
    }
}
