/*
 * Holds the service configuration: URLs, thread limits, token lifetimes, logging switches and
 * feature flags. DeSerialize parses JSON into a temporary instance and passes it along with this
 * to CF.MapTo; when parsing yields nothing, the current values stay. GetConnection decrypts
 * ConnectionString with TripleDES and parses the result as SSODBConnectionParams. TransactionItem
 * pairs a TaskParams with class and function names and a return value string.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Utils.Json;
using System;
using System.Resources;

namespace NetOpenX.Rest.Core.Models
{
    public class ServiceParams : ISerializer
    {
        public String ServiceHttpUrl { get; set; }

        public int MaxThreadCount { get; set; }

        public int MinThreadCount { get; set; }

        public int QueueIdleTime { get; set; }

        /// <summary>
        /// Both timeouts are in minutes. Constant replaces a zero or negative value with its 90-day
        /// fallback.
        /// </summary>
        public int AccessTokenTimeOut { get; set; }
        public int RefreshTokenTimeOut { get; set; }
        public bool LogErrors { get; set; }
        public bool LogInfo { get; set; }
        public bool LogTrace { get; set; }
        public bool LogIn_OutData { get; set; }
        public string ConnectionString { get; set; }
        public string LicenseServerUrl { get;  set; }
        public string SsoServiceAddr { get;  set; }
        public bool ExistingLoginCreateNewKernel { get; set; }
        public bool DisposeWhenTokenExpired { get; set; }
        public bool RunExecQuery { get; set; } = false;

        public bool IsSwaggerActivated { get; set; } = false;

        #region Cache
        private SSODBConnectionParams _dbConnection;
        /// <summary>
        /// When _dbConnection is unset, each call decrypts ConnectionString and parses it into a
        /// fresh SSODBConnectionParams object.
        /// </summary>
        public SSODBConnectionParams GetConnection()
        {
            if (_dbConnection.isNotAssigned())
            {
                var enc = new SymmetricAlgorithms<System.Security.Cryptography.TripleDESCryptoServiceProvider>("<ENCRYPTION_KEY>", "<ENCRYPTION_IV>");
                SSODBConnectionParams connection = new SSODBConnectionParams();
                connection.DeSerialize(enc.Dencryption(ConnectionString));
                return connection;
            }
            return _dbConnection;
        }
        #endregion

        #region Serialization

        public string Serialize()
        {
            return JSonSerializer<ServiceParams>.Serialize(this);
        }

        public void DeSerialize(string xml)
        {
            ServiceParams tmpParams = JSonSerializer<ServiceParams>.DeSerialize(xml);
            if (tmpParams.isAssigned())
            {
                CF.MapTo<ServiceParams, ServiceParams>(tmpParams, this);
            }
        }
        #endregion
        
        public class SSODBConnectionParams: ISerializer
        {
            public string ApplicationName { get; set; }
            public string DbUserName { get; set; }
            public string DBPassword { get; set; }

            #region Serialization

            public string Serialize()
            {
                return JSonSerializer<SSODBConnectionParams>.Serialize(this);
            }

            /// <summary>
            /// The three fields are copied only when parsing yields an object; otherwise the
            /// existing values stay.
            /// </summary>
            public void DeSerialize(string xml)
            {
                SSODBConnectionParams tmpParams = JSonSerializer<SSODBConnectionParams>.DeSerialize(xml);
                if (tmpParams.isAssigned())
                {
                    ApplicationName = tmpParams.ApplicationName;
                    DbUserName = tmpParams.DbUserName;
                    DBPassword = tmpParams.DBPassword;
                }
            }
            #endregion
        }
    }


    public class TransactionItem
    {
        public TaskParams Param { get; set; }

        public string ClassName { get; set; }
        public string FunctionName { get; set; }
        public string ReturnValue { get; set; }
    }
}
