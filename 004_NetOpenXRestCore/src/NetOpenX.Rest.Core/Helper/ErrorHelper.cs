namespace NetOpenX.Rest.Core.Helper
{
    public static class ErrorHelper
    {
        public enum ErrorCode
        {
            AddedToTransactionList = 50,
            EmptyData = 101,
            Exception,
            NotImplemented
        }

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
