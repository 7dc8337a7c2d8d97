/*
 * Gives COM callers a stateful session against a REST service. Init builds the oAuth2 object that
 * every later call uses. LogIn authenticates and caches its access token, Request and QueryRequest
 * send calls through a RequestManager built over that object, and LogOut clears the token. Init
 * must run first, because the other methods use _oAuth2 without checking it. Failures in LogIn,
 * Request and QueryRequest come back as the exception message joined to its source instead of
 * being thrown.
 */
using NetOpenX.Rest.Client;
using System;
using System.Runtime.InteropServices;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.BLL;
using System.Web;

namespace NetOpenX.Rest.COMClient.BLL
{

    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("534D3E54-9365-4EA1-9B80-431D3CBFC2F6")]
    [ProgId("NetOpenX.Rest.COMClient.BLL.ComManager")]
    [ComVisible(true)]
    public class ComManager : IComManager
    {
        /// <summary>
        /// Created by Init and shared by all later calls; LogIn reads the access token from it.
        /// </summary>
        private oAuth2 _oAuth2;
        private string _accessToken;

        [ComVisible(true)]
        public string AccessToken
        {
            get
            {
                return this._accessToken;
            }
        }


        /// <summary>
        /// Last response body stored by Request; QueryRequest leaves it unchanged.
        /// </summary>
        private string json;

        [ComVisible(true)]
        public string Json
        {
            get
            {
                return this.json;
            }
            set
            {
                this.json = value;
            }
        }

        [ComVisible(true)]
        public void Init(string serviceUri)
        {
            this._oAuth2 = new oAuth2(serviceUri, 100, false);
        }

        [ComVisible(true)]
        public string LogIn(string branchCode, string dorlevelUser, string dorlevelPassword, string dbType, string dbName, string dbPassword, string dbUser)
        {
            try
            {
                JNVTTipi jNVTTipi;
                // The parse result is ignored, so an unrecognized dbType leaves jNVTTipi at its
                // default enum value.
                Enum.TryParse(dbType, out jNVTTipi);
                // A non-numeric branchCode makes Convert.ToInt32 throw, and the catch below
                // returns that error as text.
                this._oAuth2.Login(new JLogin
                {
                    BranchCode = Convert.ToInt32(branchCode),
                    DorlevelUser = dorlevelUser,
                    DorlevelPassword = dorlevelPassword,
                    DbType = jNVTTipi,
                    DbName = dbName,
                    DbPassword = dbPassword,
                    DbUser = dbUser
                });
                this._accessToken = this._oAuth2.AccessToken;

                return this._accessToken;

            }
            catch (Exception ex)
            {
                return ex.Message + ex.Source;
            }
        }


        [ComVisible(true)]
        public string Request(string url, string input, string method,string transId)
        {
            RequestManager requestManager = new RequestManager(this._oAuth2) { Path = url ,Input = input,Method = method,TransId = transId};
            try
            {
                // The response is saved before returning so the Json property can expose it later.
                this.json = requestManager.GetResult();
                return this.json;
            }
            catch (Exception ex)
            {
                return ex.Message + ex.Source;
            }
        }


        [ComVisible(true)]
        public string QueryRequest(string query)
        {
            // The T-SQL travels in the query string; UrlEncode turns "SELECT 1" into "SELECT+1",
            // giving the path api/v2/Queries?tsql=SELECT+1.
            RequestManager requestManager = new RequestManager(this._oAuth2) { Path = "api/v2/Queries?tsql=" + HttpUtility.UrlEncode(query), Input = "", Method = "GET",TransId = "" };
            try
            {
                return requestManager.GetResult();                
            }
            catch (Exception ex)
            {
                return ex.Message + ex.Source;
            }
        }


        [ComVisible(true)]
        public bool LogOut()
        {
            // The cached token is cleared before the service call, so it stays empty even if the
            // logout call throws.
            _accessToken = "";
            return this._oAuth2.LogOut().Data;
        }
    }

}
