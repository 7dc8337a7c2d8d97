/*
 * Static connection defaults that TokenSafeOperation reads when constructed. Call Init first, or
 * RestUri stays null and TimeOut stays 0.
 */
namespace NetOpenX.Rest.Client.Token
{
    public static class TokenRestSettings
    {
        public static void Init(string restUri, int timeOut = 120, bool useProxy = false)
        {
            RestUri = restUri;
            TimeOut = timeOut;
            UseProxy = useProxy;
        }

        public static string RestUri { get; set; }
        public static int TimeOut { get; set; }
        public static bool UseProxy { get; set; }
    }
}
