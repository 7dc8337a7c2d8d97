/*
 * Defines the numeric error codes that are put into API results, and a short English text for a
 * few of them. Members after EmptyData count up from 101. The many aliases at the end have no
 * values of their own: each equals either Exception or AddedToTransactionList, so casting an alias
 * to int gives that shared number. Describe has its own text only for EmptyData, NotImplemented
 * and AddedToTransactionList, along with their aliases. Every other value, including Exception and
 * its aliases, gets the default text.
 */
namespace NetOpenX.Rest.Core.Helper
{
    public static class ErrorHelper
    {
        public enum ErrorCode
        {
            /// <summary>
            /// 50 is the one value that TResult treats as success.
            /// </summary>
            AddedToTransactionList = 50,
            EmptyData = 101,
            /// <summary>
            /// Implicit numbering continues from 101: Exception is 102, NotImplemented is 103, and
            /// each later member is one higher.
            /// </summary>
            Exception,
            NotImplemented,

            /// <summary>
            /// Inserting or reordering a member from here down shifts the number of every member
            /// after it, and so changes the ErrorCode strings that clients receive.
            /// </summary>
            APP_EXCEPTION,
            ApplicationError,
            BLLGenericError,
            BLL_Custom,
            BLL_Delete,
            BLL_Get,
            BLL_GetById,
            BLL_Patch,
            BLL_Post,
            BLL_Put,
            BilinmeyenHata,
            BllUnhandledError,
            BuseinessError,
            BusinessError,
            CLASS_EXCEPTION,
            CannotWriteBackRecord,
            CatchException,
            CustomError,
            DATABASE_ERROR,
            DBError,
            DB_METHOD_NOT_IMPLEMENTED,
            DLL_EXCEPTION,
            DataValidationError,
            DorlevelError,
            DotNetError,
            ERROR_CODE_EXECUTION_FAILED,
            ERROR_CODE_NOT_IMPLEMENTED,
            ERROR_OCCURED,
            ERR_ORM_CODE,
            EXCEPTION_OCCURED,
            ExceptionError,
            GenelHata,
            GetByIdError,
            GetModuleError,
            HATA_BILINEN,
            INTERNAL,
            InnerError,
            Internal_Server_Error,
            MethodNotAllowed,
            NetopenAPI,
            NotImplementedException,
            NotSupported,
            Not_defined_error,
            PostProcessError,
            REST_SERVIS_GENEL_HATA,
            SERVICE_METHOD_EXCEPTION,
            SQLQueryFail,
            SaveError,
            ServerError,
            SqlError,
            ThisMethodIsUnnecessary,
            UnHandledError,
            UndefinedErrorType,
            UnhandledException,
            Unknown,
            DataMismatch,
            UnknownError,
            /// <summary>
            /// SetError writes the underlying number, so Error_102 and
            /// Error_102_unhandled_exception are both reported as "102".
            /// </summary>
            Error_102 = Exception,
            Error_102_unhandled_exception = Exception,

            // işlem transaction listesine eklendi
            Added = AddedToTransactionList,
            /// <summary>
            /// Every name from here down equals 50, so each one is reported as "50" and counts as
            /// success in TResult.
            /// </summary>
            Done_But_No_Return_Value = AddedToTransactionList,
            ERR_CHANGED = AddedToTransactionList,
            ISLEM_TRANSACTION_DEVAM_EDIYOR = AddedToTransactionList,
            IslemBeklemede = AddedToTransactionList,
            Opearation_Success_But_Not_Executed = AddedToTransactionList,
            POST_VALUE_IS_NOT_SET = AddedToTransactionList,
            PostSuccessButInTransaction = AddedToTransactionList,
            REST_SERVIS_SADECE_ISLEM_KAYDI_ATILDI = AddedToTransactionList,
            Succeed = AddedToTransactionList,
            Success_50_transacion_created = AddedToTransactionList,
            TRANSACTION_BEGIN = AddedToTransactionList,
            TRANSACTION_PROCESS_STARTED = AddedToTransactionList,
            Transaction = AddedToTransactionList,
            TransactionAdded = AddedToTransactionList,
            TransactionCommity = AddedToTransactionList,
            TransactionID = AddedToTransactionList,
            TransactionNotError = AddedToTransactionList,
            TransactionOnProgress = AddedToTransactionList,
            TransactionPending = AddedToTransactionList,
            TransactionStageSuccess = AddedToTransactionList,
            TransactionStaged = AddedToTransactionList,
            TransactionStarted = AddedToTransactionList,
            TransactionSuccess = AddedToTransactionList,
            TransactionWaitForInput = AddedToTransactionList,
            TrasactionItemAdded = AddedToTransactionList,
        }

        /// <summary>
        /// The switch matches on the underlying value, so any alias of AddedToTransactionList also
        /// gets that text, while Exception (102) falls to the default.
        /// </summary>
        public static string Describe(this ErrorCode code)
        {
            switch (code)
            {
                case ErrorCode.EmptyData:
                    return "Data is empty.";
                case ErrorCode.NotImplemented:
                    return "Not Implemented.";
                case ErrorCode.AddedToTransactionList:
                    return "Added Transaction List.";
                default:
                    return "UnDefined Error.";
            }
        }
    }
}
