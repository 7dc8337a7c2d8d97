/*
 * Client for the REST service that holds the base URL, timeout, proxy flag, login details and
 * current token. Login sends the JLogin through LoginManager, stores the result and token, and
 * raises OnLoginCalled. ReLogin and RefreshToken build on that stored state, and LogOut clears it.
 * Managers are created with this instance as their constructor argument, and the async methods run
 * the sync ones on the thread pool.
 */
using NetOpenX.Rest.Client.BLL;
using NetOpenX.Rest.Client.Helper;
using NetOpenX.Rest.Client.Model;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client
{
    /// <summary>
    /// Single point of accesing netopenx rest services
    /// you can use this class as mini sdk
    /// </summary>
    public class oAuth2
    {
        /// <summary>
        /// Null until the first Login, replaced by each Login or RefreshToken, and set back to null
        /// by LogOut.
        /// </summary>
        private AuthResult authResult = null;
        private int timeOut = 100;

        public const string Version = "v2";

        private string accessToken = "";
        private string serviceUrl = "";
        private JLogin _loginInfo;
        private readonly bool useProxy;

        public string ServiceUri
        {
            get { return serviceUrl; }
            set { serviceUrl = value; }
        }
        public JLogin LoginInfo
        {
            get { return _loginInfo; }
            set { _loginInfo = value; }
        }
        public string AccessToken
        {
            get { return accessToken; }
            set { accessToken = value; }
        }
        public int TimeOut
        {
            get { return timeOut; }
            set { timeOut = value; }
        }
        public AuthResult oAuth2loginResult
        {
            get { return authResult; }
        }
        public bool UseProxy
        {
            get { return useProxy; }
        }

        /// <summary>
        /// Raised through lm_ChangeHeader, so subscribers receive the HttpClient passed by
        /// LoginManager's own ChangeHeader event.
        /// </summary>
        public delegate void ChangeClientHeader(HttpClient client);
        public event ChangeClientHeader ChangeHeader;

        public delegate void LoginCalled(JLogin login, AuthResult result);
        public event LoginCalled OnLoginCalled;

        public bool AllowCompress { get; set; }

        public DateTime TokenBeginDate { get; set; }
        public DateTime LastCallDate { get; set; }

        /// <summary>
        /// Runs action once. If the result is an IErrorResult with code "401", it re-logs in and
        /// runs action once more, returning that second result as is. A null action gives
        /// default(T).
        /// </summary>
        public T Call<T>(Func<T> action)
        {
            if (action != null)
            {
                try
                {
                    T t = action.Invoke();
                    if (t is IErrorResult && (t as IErrorResult).ErrorCode == "401")
                        ReLogin();
                    else
                        return t;
                    return action.Invoke();
                }
                catch
                {
                    throw;
                }
            }
            return default(T);
        }

        /// <summary>
        /// T needs a public constructor taking an oAuth2; otherwise Activator throws.
        /// </summary>
        public T CreateManager<T>()
                  where T : IManager
        {
            return (T)Activator.CreateInstance(typeof(T), this);
        }

        public bool IsNew()
        {
            // True when TokenBeginDate lies within ten seconds of now on either side. With
            // TokenBeginDate left at its default value, it is false.
            return Math.Abs((TokenBeginDate - DateTime.Now).TotalSeconds) < 10;
        }

        public oAuth2(string serviceUri, int timeOut = 100, bool useProxy = false)
        {
            serviceUrl = serviceUri;
            this.timeOut = timeOut;
            this.useProxy = useProxy;
        }

        public AuthResult Login(JLogin loginInfo)
        {
            _loginInfo = loginInfo;

            LoginManager login = new LoginManager(serviceUrl);

            // The handler forwards LoginManager's header hook to this class's ChangeHeader
            // subscribers.
            login.ChangeHeader += new LoginManager.ChangeClientHeader(lm_ChangeHeader);
            var loginRest = login.Login(loginInfo);
            authResult = loginRest;
            accessToken = loginRest.access_token;

            // isAssigned takes the object overload here, so this is a null check for subscribers.
            if (UtiliyExtentions.isAssigned(OnLoginCalled))
                OnLoginCalled.Invoke(loginInfo, loginRest);

            return loginRest;
        }

        public AuthResult ReLogin()
        {
            // Needs LoginInfo set or a prior Login, since it resends the stored login details.
            return Login(_loginInfo);
        }

        public bool TokenValid()
        {
            OperationsManager om = new OperationsManager(this);
            var resp = om.Ping();

            return resp.IsSuccessful;
        }

        public async Task<AuthResult> LoginAsync(JLogin loginInfo)
        {
            var result = new AuthResult();
            await Task.Run(() =>
            {
                result = Login(loginInfo);
            });

            return result;
        }

        public AuthResult RefreshToken()
        {
            LoginManager login = new LoginManager(serviceUrl);

            // Needs a prior Login, since it reads refresh_token from the stored result.
            var loginRest = login.RefreshToken(authResult.refresh_token);

            authResult = loginRest;
            accessToken = loginRest.access_token;
            return loginRest;
        }

        public async Task<AuthResult> RefreshTokenAsync()
        {
            var result = new AuthResult();
            await Task.Run(() =>
                {
                    result = RefreshToken();
                });

            return result;
        }

        void lm_ChangeHeader(HttpClient client)
        {
            if (UtiliyExtentions.isAssigned(ChangeHeader))
                ChangeHeader.Invoke(client);
        }

        public TResult<bool> LogOut()
        {
            OperationsManager om = new OperationsManager(this);
            var result = om.LogOut();
            // The token and stored result are cleared whatever the logout call returned.
            this.AccessToken = "";
            this.authResult = null;
            return result;
        }

        public async Task<TResult<bool>> LogOutAsync()
        {
            var result = new TResult<bool>();
            await Task.Run(() =>
                {
                    result = LogOut();
                });

            return result;
        }
    }
}
