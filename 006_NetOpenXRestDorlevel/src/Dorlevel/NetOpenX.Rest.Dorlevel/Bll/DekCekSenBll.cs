using System;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BaseDataAccess;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.Custom;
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
            DekCekSen dekCek = null;
            try
            {
                dekCek = Auth.NKernel.yeniCSDekont(Auth.NSirket, dto.StatementCheckPNoteType);
                dto.CheckAndPNoteStatementData.ToCom(ref dekCek);
                var result = dekCek.CSDOdeme(dto.CheckPNoteType);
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
                dekCek = Auth.NKernel.yeniCSDekont(Auth.NSirket, dto.StatementCheckPNoteType);
                dto.CheckAndPNoteStatementData.ToCom(ref dekCek);
                var result = dekCek.BCSDOdeme(dto.CheckPNoteType);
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
    }
}
