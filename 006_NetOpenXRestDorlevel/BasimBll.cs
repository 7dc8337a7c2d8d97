/*
 * Renders documents to PDF through the NetOpenX kernel's Basim object and returns the file's
 * bytes. Each print method runs the same sequence: read the request DTO from Params, create a
 * Basim with Auth.NKernel for Auth.NSirket, set PDFPath to PDF_TAG, call one design-number print
 * routine, then treat the resulting PDFPath as a file path and hand it to GetBase64DataFromPdf.
 * Any COM object the method creates is released in a finally block. The standard CRUD entry points
 * all answer MethodNotAllowed.
 */
using System;
using System.IO;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX50;

namespace NetOpenX.Rest.Dorlevel
{
    public class BasimBll : BaseBll<Print>, IBaseBll<Print>
    {
        /// <summary>
        /// Placed in PDFPath before every print call; after the call the same property is read back
        /// and used as the path of a file on disk.
        /// </summary>
        const string PDF_TAG = "Base64";

        public BasimBll(TaskParams prms) : base(prms)
        { }

        /// <summary>
        /// Every standard CRUD entry point answers MethodNotAllowed, so only the named print
        /// methods below produce output.
        /// </summary>
        public TSelectData<Print> GetInternal()
        {
            return new TSelectData<Print>(Core.Helper.ErrorHelper.ErrorCode.MethodNotAllowed);
        }

        public TResult<Print> GetInternalById()
        {
            return new TResult<Print>(Core.Helper.ErrorHelper.ErrorCode.MethodNotAllowed);
        }

        public TResult<Print> PostInternal()
        {
            return new TResult<Print>(Core.Helper.ErrorHelper.ErrorCode.MethodNotAllowed);
        }

        public TResult<Print> PutInternal()
        {
            return new TResult<Print>(Core.Helper.ErrorHelper.ErrorCode.MethodNotAllowed);
        }

        public TResult<Print> PatchInternal()
        {
            return new TResult<Print>(Core.Helper.ErrorHelper.ErrorCode.MethodNotAllowed);
        }

        public TResult<string> DeleteInternal()
        {
            return new TResult<string>(Core.Helper.ErrorHelper.ErrorCode.MethodNotAllowed);
        }

        /// <summary>
        /// DocumentType is cast to TFaturaTip without a range check, so it must match a member of
        /// that enum; the document number, customer code and design number are passed through
        /// unchanged.
        /// </summary>
        public TResult<byte[]> ItemSlipsPrinting()
        {
            ItemSlipsPrintParam dto = Params.Get("dto");
            // Declared outside try so the finally can dispose it; if yeniBasim throws, it is still
            // null when DisposeComObject is called.
            Basim basimBll = null;
            try
            {
                basimBll = Auth.NKernel.yeniBasim(Auth.NSirket);
                basimBll.PDFPath = PDF_TAG;
                basimBll.FaturaBasimDizaynNo((TFaturaTip)dto.DocumentType, dto.DocumentNumber, dto.CustomerCode, dto.DesignNumber);
                // Success is reported only when isAssigned accepts PDFPath after printing;
                // otherwise a failure result with a fixed message is returned instead of an
                // exception.
                if (basimBll.PDFPath.isAssigned())
                {
                    var base64Data = GetBase64DataFromPdf(basimBll.PDFPath);
                    return new TResult<byte[]> { IsSuccessful = true, Data = base64Data};
                }
                return new TResult<byte[]> { IsSuccessful = false, Data = null, ErrorDesc = "Print-Base64 conversion failed." };
            }
            catch (Exception ex)
            {
                // Any exception, including the one thrown for a missing PDF file, is returned as
                // an Internal_Server_Error result instead of being thrown.
                return new TResult<byte[]>(Core.Helper.ErrorHelper.ErrorCode.Internal_Server_Error, ex);
            }
            finally
            {
                DisposeComObject(basimBll);
            }
        }

        public TResult<byte[]> GLSlipsPrinting()
        {
            GLSlipsPrintParam dto = Params.Get("dto");
            Basim basimBll = null;
            try
            {
                basimBll = Auth.NKernel.yeniBasim(Auth.NSirket);
                basimBll.PDFPath = PDF_TAG;
                // Same flow as ItemSlipsPrinting, with the slip id, month and design number passed
                // straight to YevmiyeFisBasimDizaynNo.
                basimBll.YevmiyeFisBasimDizaynNo(dto.GLSlipsId, dto.Month, dto.DesignNumber);
                if (basimBll.PDFPath.isAssigned())
                {
                    var base64Data = GetBase64DataFromPdf(basimBll.PDFPath);
                    return new TResult<byte[]> { IsSuccessful = true, Data = base64Data };
                }
                return new TResult<byte[]> { IsSuccessful = false, Data = null, ErrorDesc = "Print-Base64 conversion failed." };
            }
            catch (Exception ex)
            {
                return new TResult<byte[]>(Core.Helper.ErrorHelper.ErrorCode.Internal_Server_Error, ex);
            }
            finally
            {
                DisposeComObject(basimBll);
            }
        }

        public TResult<byte[]> CheckAndPNotesMainPrinting()
        {
            CheckAndPNotesMainPrintParam dto = Params.Get("dto");
            Basim basimBll = null;
            try
            {
                basimBll = Auth.NKernel.yeniBasim(Auth.NSirket);
                basimBll.PDFPath = PDF_TAG;
                // Tip is nullable: if it has no value, .Value throws InvalidOperationException,
                // which the catch turns into Internal_Server_Error.
                basimBll.CekSenetBasimDizaynNo((TCekSenType)dto.Tip.Value, dto.BordroNo, dto.DesignNumber);
                if (basimBll.PDFPath.isAssigned())
                {
                    var base64Data = GetBase64DataFromPdf(basimBll.PDFPath);
                    return new TResult<byte[]> { IsSuccessful = true, Data = base64Data };
                }
                return new TResult<byte[]> { IsSuccessful = false, Data = null, ErrorDesc = "Print-Base64 conversion failed." };
            }
            catch (Exception ex)
            {
                return new TResult<byte[]>(Core.Helper.ErrorHelper.ErrorCode.Internal_Server_Error, ex);
            }
            finally
            {
                DisposeComObject(basimBll);
            }
        }

        public TResult<byte[]> SafeDepositsPrinting()
        {
            SafeDepositPrintParam dto = Params.Get("dto");
            Basim basimBll = null;
            Kasa kasaBll = null;
            try
            {
                basimBll = Auth.NKernel.yeniBasim(Auth.NSirket);
                kasaBll = Auth.NKernel.yeniKasa(Auth.NSirket);
                // The record is chosen with an interpolated filter, e.g. Sira 15 gives "SIRA=15";
                // the second kayitOku call, with type 0 and an empty filter, runs after it, and
                // KasaBasim then receives kasaBll in that state.
                kasaBll.kayitOku((NetOpenX50.TOkumaTipi)4, $"SIRA={dto.Sira}");
                kasaBll.kayitOku((NetOpenX50.TOkumaTipi)0, "");
                basimBll.PDFPath = PDF_TAG;
                basimBll.KasaBasim(kasaBll, dto.DesignNumber, (TKasaBasimTipi)dto.PrintingType);
                if (basimBll.PDFPath.isAssigned())
                {
                    var base64Data = GetBase64DataFromPdf(basimBll.PDFPath);
                    return new TResult<byte[]> { IsSuccessful = true, Data = base64Data };
                }
                return new TResult<byte[]> { IsSuccessful = false, Data = null, ErrorDesc = "Print-Base64 conversion failed." };
            }
            catch (Exception ex)
            {
                return new TResult<byte[]>(Core.Helper.ErrorHelper.ErrorCode.Internal_Server_Error, ex);
            }
            finally
            {
                // Both COM objects are released, kasaBll first; each call runs even when the other
                // object was never created.
                DisposeComObject(kasaBll);
                DisposeComObject(basimBll);
            }
        }

        public TResult<byte[]> StatementsHeaderPrinting()
        {
            StatementsHeaderPrintParam dto = Params.Get("dto");
            Basim basimBll = null;
            try
            {
                basimBll = Auth.NKernel.yeniBasim(Auth.NSirket);
                basimBll.PDFPath = PDF_TAG;
                // The series and statement numbers are passed with the three person fields; result
                // handling matches the other print methods.
                basimBll.DekontBasimDizaynNo(dto.DesignNumber, dto.Seri_No, dto.Dekont_No, dto.PersonPrepared, dto.PersonConfirmed, dto.PersonChecked);
                if (basimBll.PDFPath.isAssigned())
                {
                    var base64Data = GetBase64DataFromPdf(basimBll.PDFPath);
                    return new TResult<byte[]> { IsSuccessful = true, Data = base64Data };
                }
                return new TResult<byte[]> { IsSuccessful = false, Data = null, ErrorDesc = "Print-Base64 conversion failed." };
            }
            catch (Exception ex)
            {
                return new TResult<byte[]>(Core.Helper.ErrorHelper.ErrorCode.Internal_Server_Error, ex);
            }
            finally
            {
                DisposeComObject(basimBll);
            }
        }

        /// <summary>
        /// Reads the file, tries to delete it, and returns the decoded Base64 text; because
        /// encoding and decoding round-trip exactly, the result equals the file's original bytes.
        /// </summary>
        private byte[] GetBase64DataFromPdf(string pDFPath)
        {
            if (File.Exists(pDFPath))
            {
                var base64Data = Convert.ToBase64String(File.ReadAllBytes(pDFPath));
                try
                {
                    File.Delete(pDFPath);
                }
                catch (Exception) { }
                return Convert.FromBase64String(base64Data);
            }
            // Reached when the path names no existing file; every caller catches this and reports
            // Internal_Server_Error.
            throw new Exception("Pdf file not exist - " + pDFPath);
        }
    }
}
