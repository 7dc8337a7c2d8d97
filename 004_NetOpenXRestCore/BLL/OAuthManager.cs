/*
 * Keeps one cache of logged-in sessions, keyed by the login key, behind a double-checked singleton
 * that is also a System.Timers.Timer. LogIn builds an OAuthItem and lets it open its kernel. It
 * stores the item only when that succeeds. Later requests find the item again by login, with an
 * optional credential check, or by access or refresh token, and the update methods write new
 * tokens into the stored item. LogOff, LogOffAllClient and the timer's Elapsed handler dispose
 * items and take them out of the cache, while Remove only takes them out. The constructor reads
 * ServiceParamManager.Self.Param, so those parameters must be in place before Self is first used.
 */
using Amib.Threading;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace NetOpenX.Rest.Core.BLL
{
    using Models.OAuth;
    using Models.DTO;
    using NetOpenX.Rest.Core.Helper;
    using Utils;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Threading;

    public class OAuthManager : System.Timers.Timer
    {
        #region static members

        #region oAuth manager default

        private static OAuthManager oam;
        /// <summary>
        /// Singleton pattern with dual lock mechanizm.
        /// </summary>
        public static OAuthManager Self
        {
            get
            {
                if (oam.isNotAssigned())
                {
                    lock (lockMe)
                    {
                        // Checked again inside the lock because another thread may have created
                        // the instance between the first check and taking the lock.
                        if (oam.isNotAssigned())
                        {
                            oam = new OAuthManager();
                        }
                    }
                }
                return oam;
            }
        }

        #endregion

        private readonly ConcurrentDictionary<string, OAuthItem> _cache;

        public ConcurrentDictionary<string, OAuthItem> Cache
        {
            get { return _cache; }
        }

        private static object lockMe = new object();

        #endregion

        public OAuthManager()
        {
            _cache = new ConcurrentDictionary<string, OAuthItem>();

            // Elapsed gets its handler only when the token timeout parameter is positive. The
            // interval comes from Constant.TokenTimeOutMinutes converted to milliseconds, so a
            // value of 20 would give 20 * 60 * 1000 = 1,200,000 ms.
            if (ServiceParamManager.Self.Param.AccessTokenTimeOut > 0)
            {
                this.Interval = Constant.TokenTimeOutMinutes * 60 * 1000;
                this.Elapsed += OAuthManager_Elapsed;
            }

            // The timer runs only when DisposeWhenTokenExpired is set. Elapsed then fires on a
            // thread-pool thread once per Interval.
            if (ServiceParamManager.Self.Param.DisposeWhenTokenExpired)
            {
                this.Start();
            }
        }

        #region elapsed events

        /// <summary>
        /// Sweeps the cache, removing and disposing each item whose IsCacheTimeOut returns true.
        /// ConcurrentDictionary's Keys is a snapshot, so removing entries during the loop does not
        /// break the enumeration. A failure on one key is handed to ex.Add, and the sweep goes on
        /// with the next key.
        /// </summary>
        private void OAuthManager_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (_cache.isAssigned() && _cache.Keys.Count > 0)
            {
                foreach (string key in _cache.Keys)
                {
                    if (_cache[key].IsCacheTimeOut())
                    {
                        try
                        {
                            OAuthItem oai;
                            _cache.TryRemove(key, out oai);
                            oai.Dispose();
                        }
                        catch (Exception ex)
                        {
                            ex.Add("OAuthManager_Elapsed > ");
                        }
                    }
                }
            }
        }

        #endregion

        #region get/set methods

        /// <summary>
        /// Login to Netsis
        /// </summary>
        /// <param name="login"></param>
        /// <returns></returns>
        public TResult<OAuthItem> LogIn(JLogin login)
        {
            //create new item for cache
            OAuthItem item = new OAuthItem(login);

            //initialize kernel
            var kernel = item.LogIn(false);

            if (kernel.IsSuccessful)
            {
                // A repeat login with the same key replaces the stored item with the new one.
                _cache.AddOrUpdate(login.Key, item, (key, value) => item);
                return new TResult<OAuthItem>()
                {
                    Data = item,
                    IsSuccessful = true
                };
            }
            else
            {
                return new TResult<OAuthItem>()
                {
                    IsSuccessful = false,
                    ErrorDesc = kernel.ErrorDesc
                };
            }
        }

        /// <summary>
        /// Destroy given client with dispose kernel objects.
        /// </summary>
        /// <param name="login"></param>
        public void LogOff(JLogin login)
        {
            OAuthItem oai = CachedData(login);

            // The item is disposed before it is removed. Nothing happens when the key is not
            // cached.
            if (oai.isAssigned())
            {
                oai.Dispose();
                _cache.TryRemove(login.Key, out oai);
            }
        }

        /// <summary>
        /// Destroy all clients
        /// </summary>
        public void LogOffAllClient()
        {
            foreach (var key in _cache.Keys)
            {
                try
                {
                    OAuthItem obj = null;
                    _cache[key].Dispose();
                    _cache.TryRemove(key, out obj);
                }
                catch (Exception ex)
                {
                    ex.Add("LogOffAllClient > " + _cache[key].ToString());
                }
            }
        }

        /// <summary>
        ///  We are using (userCode,license) as a key. So,kernel objects are specific to the user and langauge.
        /// </summary>
        /// <param name="login"></param>
        /// <returns></returns>
        public bool IsExists(JLogin login)
        {
            return _cache.ContainsKey(login.Key);
        }

        /// <summary>
        /// Returns oauth item
        /// </summary>
        /// <param name="login"></param>
        /// <returns></returns>
        public OAuthItem CachedData(JLogin login, bool passwordControl = false)
        {
            OAuthItem result = null;

            if (IsExists(login))
            {
                _cache.TryGetValue(login.Key, out result);
            }

            // With passwordControl on and an untrusted login, the cached item is returned only
            // when NetsisPassword, DbUser and DbPassword all match, and only then is LastCallTime
            // refreshed; a mismatch gives null. Trusted logins, and calls without passwordControl,
            // get the item or null unchecked.
            if (passwordControl && !login.IsTrusted && result.isAssigned())
            {
                if (result.NetsisPassword == login.NetsisPassword &&
                    result.DbUser == login.DbUser &&
                    result.DbPassword == login.DbPassword)
                {
                    result.LastCallTime = DateTime.Now;
                    return result;
                }
                else
                {
                    return null;
                }
            }
            return result;
        }

        /// <summary>
        /// Unlike LogOff, removes the entry without disposing it.
        /// </summary>
        public void Remove(JLogin login)
        {
            if (IsExists(login))
            {
                OAuthItem item;
                _cache.TryRemove(login.Key, out item);
            }
        }

        /// <summary>
        /// Returns oauth item with access token
        /// </summary>
        /// <param name="accessToken"></param>
        /// <returns></returns>
        public OAuthItem CachedData(string accessToken)
        {
            // Scans every cached item for a matching token. If several match, the one returned
            // depends on the dictionary's enumeration order. A hit refreshes LastCallTime.
            var cachedData = _cache.Values.Where(x => x.AccessToken == accessToken).Take(1).FirstOrDefault();

            if (cachedData.isAssigned())
            {
                cachedData.LastCallTime = DateTime.Now;
            }
            return cachedData;
        }

        /// <summary>
        /// Returns oauth item with refresh token id
        /// </summary>
        /// <param name="refreshTokenId"></param>
        /// <returns></returns>
        public OAuthItem GetRefreshToken(string refreshTokenId)
        {
            var cachedData = _cache.Values.Where(x => x.RefreshTokenInfo.Id == refreshTokenId).Take(1).FirstOrDefault();

            return cachedData;
        }

        /// <summary>
        /// Update access token
        /// </summary>
        /// <param name="login"></param>
        /// <param name="token"></param>
        public void UpdateAccessToken(JLogin login, string token)
        {
            // Writes into the stored item only if the key is cached; an unknown login is ignored.
            if (IsExists(login))
            {
                _cache[login.Key].AccessToken = token;
            }
        }

        public void UpdateToken(JLogin login, RefreshToken token)
        {
            if (IsExists(login))
            {
                _cache[login.Key].RefreshTokenInfo = token;
            }
        }

        #endregion
    }
}
