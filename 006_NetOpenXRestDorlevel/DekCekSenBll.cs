/*
 * Carries out two payment operations on a DekCekSen object that the NetOpenX kernel creates for
 * Auth.NSirket. Each one reads its DTO from Params, creates the object with yeniCSDekont using the
 * request's statement type, copies the statement data in with ToCom, runs CSDOdeme or BCSDOdeme
 * with the cast CheckPNoteType, and releases the object in finally. Exceptions become
 * Internal_Server_Error results, and the standard CRUD entry points answer NotSupported.
 */
using System;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX50;

namespace NetOpenX.Rest.Dorlevel
{
    public class DekCekSenBll : BaseBll<CheckAndPNoteStatements>, IBaseBll<CheckAndPNoteStatements>
    {
        public DekCekSenBll(TaskParams prms) : base(prms)
        {

        }

        #region Statements Payment
        public TResult<bool> CheckPNotesStatementPaymentInternal()
        {
            CheckPNotesStatementPaymentParam dto = Params.Get("dto");
            // Declared outside try so the finally can release it; if yeniCSDekont throws, it is
            // still null there.
            DekCekSen dekCek = null;
            try
            {
                dekCek = Auth.NKernel.yeniCSDekont(Auth.NSirket, (TDekCSTip)dto.StatementCheckPNoteType);
                // ToCom takes dekCek by ref, so it may fill or replace the object; the payment
                // call and the finally both use whatever dekCek refers to afterwards.
                dto.CheckAndPNoteStatementData.ToCom(ref dekCek);
                var result = dekCek.CSDOdeme((TCekSenType)dto.CheckPNoteType);
                // IsSuccessful is true whenever CSDOdeme returns without throwing; a false return
                // reaches the caller only through Data.
                return new TResult<bool> { IsSuccessful = true, Data = result};
            }
            catch (Exception ex)
            {
                return new TResult<bool>(Core.Helper.ErrorHelper.ErrorCode.Internal_Server_Error, ex);
            }
            finally
            {
                DisposeComObject(dekCek);
            }
        }

        public TResult<bool> DebitCheckPNotesStatementPaymentInternal()
        {
            DebitCheckPNotesStatementPaymentParam dto = Params.Get("dto");
            DekCekSen dekCek = null;
            try
            {
                dekCek = Auth.NKernel.yeniCSDekont(Auth.NSirket, (TDekCSTip)dto.StatementCheckPNoteType);
                dto.CheckAndPNoteStatementData.ToCom(ref dekCek);
                // Differs from the method above only in calling BCSDOdeme; the same cast, disposal
                // and result rules apply.
                var result = dekCek.BCSDOdeme((TCekSenType)dto.CheckPNoteType);
                return new TResult<bool> { IsSuccessful = true, Data = result};
            }
            catch (Exception ex)
            {
                return new TResult<bool>(Core.Helper.ErrorHelper.ErrorCode.Internal_Server_Error, ex);
            }
            finally
            {
                DisposeComObject(dekCek);
            }
        }
        #endregion

        /// <summary>
        /// Every standard CRUD entry point answers NotSupported, so this class serves only the two
        /// payment methods above.
        /// </summary>
        public TSelectData<CheckAndPNoteStatements> GetInternal()
        {
            return new TSelectData<CheckAndPNoteStatements>(Core.Helper.ErrorHelper.ErrorCode.NotSupported, null);
        }

        public TResult<CheckAndPNoteStatements> GetInternalById()
        {
            return new TResult<CheckAndPNoteStatements>(Core.Helper.ErrorHelper.ErrorCode.NotSupported);
        }

        public TResult<CheckAndPNoteStatements> PostInternal()
        {
            return new TResult<CheckAndPNoteStatements>(Core.Helper.ErrorHelper.ErrorCode.NotSupported);
        }

        public TResult<CheckAndPNoteStatements> PutInternal()
        {
            return new TResult<CheckAndPNoteStatements>(Core.Helper.ErrorHelper.ErrorCode.NotSupported);
        }

        public TResult<CheckAndPNoteStatements> PatchInternal()
        {
            return new TResult<CheckAndPNoteStatements>(Core.Helper.ErrorHelper.ErrorCode.NotSupported);
        }

        public TResult<string> DeleteInternal()
        {
            return new TResult<string>(Core.Helper.ErrorHelper.ErrorCode.NotSupported);
        }
    }
}
