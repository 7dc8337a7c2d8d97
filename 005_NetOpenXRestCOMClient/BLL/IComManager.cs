/*
 * Declares ComManager's COM-visible contract: session setup, login, generic and query requests and
 * logout, plus the cached token and the last response text.
 */
using System.Runtime.InteropServices;

namespace NetOpenX.Rest.COMClient.BLL
{
    [Guid("9BFC777D-C095-44D5-B023-2BEED98CF6BC")]
    [ComVisible(true)]
    public interface IComManager
    {
        [ComVisible(true)]
        string AccessToken { get; }

        /// <summary>
        /// Settable, so a caller can overwrite the stored response text.
        /// </summary>
        [ComVisible(true)]
        string Json { get; set; }

        [ComVisible(true)]
        void Init(string serviceUri);

        [ComVisible(true)]
        string LogIn(string branchCode, string dorlevelUser, string dorlevelPassword, string dbType, string dbName, string dbPassword, string dbUser);

        [ComVisible(true)]
        string Request(string url, string input, string method, string transId);

        [ComVisible(true)]
        string QueryRequest(string query);

        [ComVisible(true)]
        bool LogOut();
    }
}
