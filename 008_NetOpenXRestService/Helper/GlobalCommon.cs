namespace NetOpenX.Rest.Service.Helper
{
    public static class GlobalCommon
    {
        /// <summary>
        /// Prefix of the service's routes.
        /// </summary>
        public const string API_URL = "";
    }
}
