/*
 * Runs REST calls for one login using a shared, cached token. Exec looks up the connection in
 * TokenManager, logs in through SafeLogin when none is cached, and runs the caller's action. On a
 * "401" error code it repeats once with a forced re-login. A static LoginLock serializes logins
 * and logouts across all instances, so parallel callers reuse one fresh token.
 */
using NetOpenX.Rest.Client.Model;
using System;
using System.Threading;

namespace NetOpenX.Rest.Client.Token
{
    public class TokenSafeOperation
    {
        public oAuth2 oAuth { get; set; }

        private static readonly ReaderWriterLockSlim LoginLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);

        public TokenSafeOperation(JLogin loginInfo)
        {
            // Settings are read from TokenRestSettings at construction, so later changes there do
            // not affect this instance.
            oAuth = new oAuth2(TokenRestSettings.RestUri, TokenRestSettings.TimeOut, TokenRestSettings.UseProxy);
            oAuth.LoginInfo = loginInfo;
        }

        public T Exec<T>(Func<oAuth2, T> action, bool forceReTakeToken = false)
        {
            try
            {
                oAuth2 con = null;
                con = GetConnection(oAuth.LoginInfo.Key);

                if (con == null || forceReTakeToken)
                    con = Login(forceReTakeToken);

                // From here on, oAuth points at the shared cached instance, so later logins
                // through this object refresh that shared connection.
                oAuth = con;

                T ret = action(con);

                // The retry passes force as true, so a second 401 is returned rather than retried
                // again.
                if (!forceReTakeToken && ret is IErrorResult && ((IErrorResult)ret).ErrorCode == "401")
                    return Exec<T>(action, true);

                return ret;
            }
            catch (Exception ex)
            {
                // On failure, T is created with its parameterless constructor. Result types
                // implementing IErrorResult come back unsuccessful with the exception message;
                // anything else rethrows.
                var r = Activator.CreateInstance(typeof(T));
                if (r is IErrorResult)
                {
                    (r as IErrorResult).IsSuccessful = false;
                    (r as IErrorResult).Message = ex.Message;
                    return (T)r;
                }
                else
                    throw ex;
            }
        }

        protected oAuth2 Login(bool force = false)
        {
            return SafeLogin(() =>
            {
                AuthResult logres = null;

                try
                {
                    // ReLogin resends oAuth.LoginInfo. A failure is rethrown as
                    // MissingFieldException carrying the caught exception's inner exception, not
                    // the caught one itself.
                    logres = oAuth.ReLogin();
                }
                catch (Exception ex)
                {
                    throw new MissingFieldException("Rest login failed.", ex.InnerException);
                }

                // A non-success status or an empty token throws with the server's error text.
                // Otherwise TokenBeginDate is stamped, which IsNew later reads.
                if (!logres.IsSuccessStatusCode || string.IsNullOrEmpty(logres.access_token))
                {
                    throw new MissingFieldException(logres.error);
                }
                else
                    oAuth.TokenBeginDate = DateTime.Now;

                return oAuth;
            },
            oAuth.LoginInfo.Key,
            force);
        }

        protected oAuth2 GetConnection(string key)
        {
            return TokenManager.Self.Get(key);
        }
        protected bool IsConnectionCached(string key)
        {
            return TokenManager.Self.IsCached(key);
        }

        /// <summary>
        /// Double-checked login: a quick cache read first, then a recheck under LoginLock so that
        /// only one thread logs in per key at a time. Returns null when action is null.
        /// </summary>
        protected oAuth2 SafeLogin(Func<oAuth2> action,
            string key,
            bool force = false)
        {
            //for performance issue we first check cached items
            oAuth2 conn = TokenManager.Self.Get(key);

            if (!force)
            {
                if (conn != null)
                {
                    return conn;
                }
            }

            if (action != null)
            {
                //second parallel check inside write locked zone
                LoginLock.EnterWriteLock();

                var reloginState = true;
                try
                {
                    // A forced call reuses a cached connection whose token began under ten seconds
                    // ago, so parallel 401 retries trigger one login. Example: thread A re-logs in
                    // at t, and thread B arriving at t+3 s gets A's connection.
                    if (force)
                    {
                        conn = GetConnection(key);
                        if (conn != null)
                            reloginState = !conn.IsNew();
                    }
                    else if (IsConnectionCached(key))
                    {
                        conn = GetConnection(key);
                        reloginState = false;
                    }

                    if (reloginState)
                    {
                        conn = action();

                        // Only a connection whose stored login result is successful is put into
                        // the cache.
                        if (conn != null && conn.oAuth2loginResult != null && conn.oAuth2loginResult.IsSuccessStatusCode)
                            TokenManager.Self.InsertUpdate(conn);
                    }
                }
                finally
                {
                    LoginLock.ExitWriteLock();
                }

                return conn;
            }

            return null;
        }

        /// <summary>
        /// Dorlevel rest sunucusundan cikis alir gecerli bulunan token gecersizlestirilir
        /// </summary>
        public void LogOut()
        {
            // Does nothing without login info; the cache entry is removed only when the server
            // reports Data as true.
            if (oAuth != null && oAuth.LoginInfo != null)
            {
                LoginLock.EnterWriteLock();
                try
                {
                    //first try to get connection (if not exists not required to logout)
                    oAuth2 conn = GetConnection(oAuth.LoginInfo.Key);

                    if (conn != null)
                    {
                        var result = conn.LogOut();
                        if (result != null && result.Data)
                        {
                            TokenManager.Self.Remove(oAuth.LoginInfo.Key);
                        }
                    }
                }
                finally
                {
                    LoginLock.ExitWriteLock();
                }
            }
        }
    }
}
