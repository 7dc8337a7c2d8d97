/*
 * Process-wide cache of logged-in oAuth2 connections keyed by JLogin.Key, reached through the
 * lazily created Self instance. A reader-writer lock lets lookups run together while inserts,
 * removals and clears run alone. The oAuth2 overloads just forward LoginInfo.Key, so LoginInfo
 * must be set.
 */
using System.Collections.Generic;
using System.Threading;

namespace NetOpenX.Rest.Client.Token
{
    public class TokenManager
    {
        private static TokenManager self;
        private static object lockMe = new object();

        protected Dictionary<string, oAuth2> Cache { get; set; }

        public static TokenManager Self
        {
            get
            {
                // The outer check skips the lock once the instance exists. The inner one stops two
                // threads that both saw null from each creating an instance.
                if (self == null)
                {
                    lock (lockMe)
                    {
                        if (self == null) //double lock check
                        {
                            self = new TokenManager();
                        }
                    }
                }

                return self;
            }
        }

        /// <summary>
        /// Recursion is allowed, so a thread already holding this lock can enter it again.
        /// </summary>
        private readonly ReaderWriterLockSlim _cacheLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);

        public TokenManager()
        {
            Cache = new Dictionary<string, oAuth2>();
        }
        public oAuth2 Get(oAuth2 prm)
        {
            return Get(prm.LoginInfo.Key);
        }
        public oAuth2 Get(string key)
        {
            _cacheLock.EnterReadLock();
            try
            {
                // Returns null for an unknown key rather than throwing.
                return Cache.ContainsKey(key) ? Cache[key] : null;
            }
            finally
            {
                _cacheLock.ExitReadLock();
            }
        }
        public bool IsCached(oAuth2 prm)
        {
            return IsCached(prm.LoginInfo.Key);
        }
        public bool IsCached(string key)
        {
            _cacheLock.EnterReadLock();
            try
            {
                return Cache.ContainsKey(key);
            }
            finally
            {
                _cacheLock.ExitReadLock();
            }
        }
        public void InsertUpdate(oAuth2 prm)
        {
            _cacheLock.EnterWriteLock();
            try
            {
                // Adds a new entry or replaces the one under the same key, so the last inserted
                // connection wins.
                if (Cache.ContainsKey(prm.LoginInfo.Key))
                {
                    Cache[prm.LoginInfo.Key] = prm;
                    return;
                }
                Cache.Add(prm.LoginInfo.Key, prm);
            }
            finally
            {
                _cacheLock.ExitWriteLock();
            }
        }
        public void Clear()
        {
            _cacheLock.EnterWriteLock();
            try
            {
                // Swaps in a fresh dictionary instead of emptying the old one.
                Cache = new Dictionary<string, oAuth2>();
            }
            finally
            {
                _cacheLock.ExitWriteLock();
            }
        }

        public void Remove(oAuth2 prm)
        {
            Remove(prm.LoginInfo.Key);
        }

        public void Remove(string key)
        {
            _cacheLock.EnterWriteLock();
            try
            {
                if (Cache.ContainsKey(key))
                {
                    Cache.Remove(key);
                }
            }
            finally
            {
                _cacheLock.ExitWriteLock();
            }
        }
    }
}
