/*
 * Keeps transactions that callers build step by step in process-wide static dictionaries. Open
 * creates an empty item list and an empty result holder under a new key bound to an access token,
 * and AddTransaction queues items. Commit runs the list through OneThreadOperation on its own
 * thread and returns the gathered results. Lookups compare the stored access token with the
 * caller's. Commit ends by calling RollBack, which removes the key from both dictionaries, so a
 * key serves one commit. The timer sweep drops transactions older than ten minutes.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;

namespace NetOpenX.Rest.Core.BLL
{
    public class TransactionManager : System.Timers.Timer
    {
        private static TransactionManager tm;

        /// <summary>
        /// The check is repeated inside lockMe, so two threads that both saw no instance still
        /// create and start only one.
        /// </summary>
        public static TransactionManager Self
        {
            get
            {
                if (tm.isNotAssigned())
                {
                    lock (lockMe)
                    {
                        if (tm.isNotAssigned())
                        {
                            tm = new TransactionManager();
                            tm.Start();
                        }
                    }
                }
                return tm;
            }
        }

        /// <summary>
        /// 30 dk bir çalýþýr
        /// </summary>
        private const int TIMER_RECALL = 1800000;

        //worspace listesi. sanki mongodb collectionu
        static ConcurrentDictionary<String, TransactionItemList> _cacheTrans;
        /// <summary>
        /// Holds result holders under the same keys as _cacheTrans; each Data list collects the
        /// objects returned by the transaction's calls, in run order.
        /// </summary>
        static ConcurrentDictionary<String, TResult<List<Object>>> _cacheResultTrans;

        /// <summary>
        /// The static dictionaries are assigned here, so constructing a second instance would empty
        /// them for every caller; Self constructs only one.
        /// </summary>
        public TransactionManager() : base()
        {
            // cashe pool
            _cacheTrans = new ConcurrentDictionary<string, TransactionItemList>();
            _cacheResultTrans = new ConcurrentDictionary<string, TResult<List<Object>>>();

            // With a 30-minute tick and the 10-minute limit in TimeGuIdInfo, a transaction opened
            // 5 minutes after a tick is 25 minutes old at the next tick and is removed. One opened
            // 25 minutes after a tick is 5 minutes old then, and goes at the following tick, aged
            // 35 minutes.
            Interval = TIMER_RECALL;  // 30 dk 
            this.Elapsed += new ElapsedEventHandler(TransactionManager_Elapsed);
        }

        /// <summary>
        /// Runs on a thread-pool thread while requests continue. Keys is a snapshot, so entries
        /// added during a sweep are checked at the next tick; each expired list is removed together
        /// with its result holder.
        /// </summary>
        private void TransactionManager_Elapsed(object sender, ElapsedEventArgs e)
        {
            foreach (String key in _cacheTrans.Keys)
            {
                if (_cacheTrans.ContainsKey(key) && _cacheTrans[key].Head.TransTimeOutDone())
                {
                    TransactionItemList x = null;
                    _cacheTrans.TryRemove(key, out x);
                    if (x.isAssigned()) x.Dispose();

                    if (_cacheResultTrans.ContainsKey(key))
                    {
                        TResult<List<Object>> result = null;
                        _cacheResultTrans.TryRemove(key, out result);
                    }

                }
            }
        }

        /// <summary>
        /// Transaciton açýnca o transction için de bir result alanýmýz oulucak.
        /// </summary>
        /// <param name="accessToken"></param>
        /// <returns></returns>
        public String Open(String accessToken)
        {
            var guidKey = UniqueKey.RNGDigitMask(6);
            if (!_cacheTrans.ContainsKey(guidKey))
            {
                _cacheTrans.TryAdd(guidKey, new TransactionItemList()
                {
                    Head = new TimeGuIdInfo(guidKey, accessToken),
                    Items = new List<TransactionItem>()
                });
                // Data starts as an empty list so AddResult can append at once. Head stores the
                // owner token and the creation time from which the ten-minute age is counted.
                _cacheResultTrans.TryAdd(guidKey, new TResult<List<Object>>() { Data = new List<Object>() });

            }
            return guidKey;

        }

        /// <summary>
        /// BPELlerde Onerror durumlarýnda geriye dönülme kodu
        /// </summary>
        /// <param name="accessToken"></param>
        /// <param name="guid"></param>
        public void RollBack(String accessToken, String guid)
        {
            // Only the owner may remove a transaction. A key held under another token throws here
            // and leaves both dictionaries untouched, while an unknown key raises nothing and only
            // clears any leftover result holder.
            if (_cacheTrans.ContainsKey(guid))
            {
                TransactionItemList item = new TransactionItemList();
                if (_cacheTrans.TryGetValue(guid, out item) && item.Head.AccessToken == accessToken)
                {
                    TransactionItemList curItem;

                    _cacheTrans.TryRemove(guid, out curItem);
                }
                else
                {
                    throw new Exception("TransID is not valid for your access token. Rollback not run.");
                }

                if (item.isAssigned()) item.Dispose();
            }

            if (_cacheResultTrans.ContainsKey(guid))
            {
                TResult<List<Object>> result = null;
                _cacheResultTrans.TryRemove(guid, out result);
            }
        }

        /// <summary>
        /// Transaciton objesini komit eder.
        /// </summary>
        /// <param name="guid">transaction ac denile handle</param>
        public TResult<List<object>> Commit(String accessToken, String guid)
        {
            // lockMeCommit is static, so commits of all transactions run one at a time across the
            // process, each taking up to the 60-second limit below.
            lock (lockMeCommit)
            {
                if (IsValid(accessToken, guid))
                {
                    TResult<List<Object>> retVal = null;

                    TransactionItemList list = CachedData(guid, accessToken);

                    OneThreadOperation oto = new OneThreadOperation();
                    oto.List = list;

                    try
                    {
                        // Run gets its own thread in a single-threaded apartment, set before Start
                        // as Thread requires. If it has not finished within 60 seconds, the thread
                        // is aborted and the timeout becomes an error result through the catch
                        // below.
                        System.Int32 timeoutInSec = 60;
                        var t = new Thread(oto.Run);
                        t.SetApartmentState(ApartmentState.STA);
                        t.Start();
                        if (!t.Join(TimeSpan.FromSeconds(timeoutInSec)))
                        {
                            t.Abort();
                            throw new Exception("Timeout : More than " + timeoutInSec + " secs.");
                        }

                        // Run does not rethrow failures inside its transaction, so Commit reads
                        // the outcome from the result holder; after a failure, Data holds only the
                        // failing result.
                        if (_cacheResultTrans.ContainsKey(guid))
                        {
                            retVal = _cacheResultTrans[guid];
                            retVal.IsSuccessful = true;
                        }
                        else
                        {
                            retVal = new TResult<List<object>>()
                            {
                                IsSuccessful = false,
                                ErrorDesc = "no result"
                            };
                        }
                    }
                    catch (Exception e)
                    {
                        LogMe.Add(e, "TransactionManager.Commit");

                        retVal = new TResult<List<object>>(ErrorHelper.ErrorCode.Exception, e);
                    }

                    finally
                    {
                        // Runs on every path, including timeout, and removes the key from both
                        // dictionaries. retVal still refers to the result object taken above, so
                        // the caller receives it, but the key can no longer be committed.
                        RollBack(accessToken, guid);
                    }

                    return retVal;
                }
                else
                {
                    throw new Exception("TransID is not valid for your access token. Try to open new transaction. ");
                }
            }
        }

        /// <summary>
        /// Returns the queued list only to its owner; the two messages tell an unknown key apart
        /// from a wrong token.
        /// </summary>
        public TransactionItemList CachedData(string guid, string accessToken)
        {
            if (_cacheTrans.ContainsKey(guid))
            {

                TransactionItemList item = new TransactionItemList();
                if (_cacheTrans.TryGetValue(guid, out item) && item.Head.AccessToken == accessToken)
                {
                    return item;
                }
                else
                {
                    throw new Exception("TransID is not valid for your access token. Try to open new transaction. ");
                }
            }
            else
            {
                throw new Exception("TransID is not valid. Try to open new transaction. ");
            }
        }

        /// <summary>
        /// An unknown key adds nothing and raises nothing, while a wrong token throws from IsValid;
        /// appended items run in this order at Commit.
        /// </summary>
        public void AddTransaction(String accessToken, string guid, TransactionItem item)
        {
            if (IsValid(accessToken, guid))
            {
                _cacheTrans[guid].Items.Add(item);
            }
        }
        /// <summary>
        /// Three outcomes: true for the owner, false for an unknown key, and an exception for a key
        /// held under another token.
        /// </summary>
        public bool IsValid(String accessToken, string guid)
        {
            if (_cacheTrans.ContainsKey(guid))
            {

                TransactionItemList item = new TransactionItemList();
                if (_cacheTrans.TryGetValue(guid, out item) && item.Head.AccessToken == accessToken)
                {
                    return true;
                }
                else
                {
                    throw new Exception("TransID is not valid for your access token. Try to open new transaction.");
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Recreates the holder if it is gone, for example after a sweep, then appends o after
        /// earlier results.
        /// </summary>
        public void AddResult(string guid, Object o)
        {
            if (!_cacheResultTrans.ContainsKey(guid))
            {
                TResult<List<Object>> result = new TResult<List<object>>()
                {
                    Data = new List<Object>()
                };
                _cacheResultTrans.TryAdd(guid, result);
            }
            _cacheResultTrans[guid].Data.Add(o);
        }

        /// <summary>
        /// Drops earlier successful results, so after a failure Data contains only the failing
        /// result o.
        /// </summary>
        public void AddResultException(string guid, Object o)
        {
            if (_cacheResultTrans.ContainsKey(guid))
            {
                _cacheResultTrans[guid].Data = new List<object>();
            }
            AddResult(guid, o);
        }

        /// <summary>
        /// Starts action through the delegate's BeginInvoke, which only .NET Framework supports,
        /// and waits up to timeout milliseconds. The callback's EndInvoke captures any exception
        /// before setting the handle. On timeout the action keeps running, and an exception is
        /// thrown only when throwExeption is true. When the action finishes in time, its exception
        /// is rethrown here.
        /// </summary>
        public void CallWithTimeOut(System.Action action, int timeout, bool throwExeption = false)
        {
            //create an instance of ManualResetEvent EventWaitHandle class.
            EventWaitHandle waitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);

            //Create a Callback for asynchronous call.
            Exception actionError = null;
            AsyncCallback asyncCallback = (ar) =>
            {
                try
                {
                    action.EndInvoke(ar);
                }
                catch (Exception ex)
                {
                    actionError = ex;
                }
                //If the control reaches here without being abort, means the task is completed successfully which in our case is to print a message, set the EventWaitHandle to Ture.
                waitHandle.Set();
            };
            //start the actual execution of the method in a separate thread.
            action.BeginInvoke(asyncCallback, null);
            //Block the main thread untill and unless the task is completed or default timeout period is elapsed.
            if (!waitHandle.WaitOne(timeout))
            {
                if (throwExeption)
                {
                    //if the control reaches here it means default timeout period is completed and the task is still not completed. Right now we are just throwing the exception.
                    throw new Exception("Failed to complete in the timeout specified.");
                }
            }
            else if (actionError != null)
            {
                throw actionError;
            }

        }

        private static object lockMe = new object();
        private static object lockMeCommit = new object();
    }

    /// <summary>
    /// Holds a transaction's queued calls in run order, plus the Head with its key, owner token and
    /// creation time.
    /// </summary>
    public class TransactionItemList : IDisposable
    {
        public List<TransactionItem> Items { get; set; }

        public TimeGuIdInfo Head { get; set; }

        public TransactionItemList()
        {
            Items = new List<TransactionItem>();
            Head = new TimeGuIdInfo();
        }

        /// <summary>
        /// After Dispose, Items and Head are null, so any later use of the list fails.
        /// </summary>
        public void Dispose()
        {
            if (Items.isAssigned())
            {
                Items.Clear();
            }
            Items = null;
            Head = null;
        }
    }


    /// <summary>
    /// Herhangi bir complex nesnede objelere k guid veren bir sistem
    /// 
    /// </summary>
    public class TimeGuIdInfo
    {
        private const double TRANS_TIMEOUT = 10;

        public String GUID { get; set; }

        public String AccessToken { get; set; }

        public DateTime ExecTime { get; set; }

        public TimeGuIdInfo()
        {
            this.ExecTime = DateTime.Now;
        }

        public TimeGuIdInfo(String guid, String accessToken)
        {
            this.AccessToken = accessToken;
            this.GUID = guid;
            this.ExecTime = DateTime.Now;
        }

        /// <summary>
        /// True only when strictly more than 10 minutes have passed since ExecTime. ExecTime is set
        /// once at construction and adding items does not refresh it, so age counts from Open: 10.0
        /// minutes gives false, 10.1 gives true.
        /// </summary>
        public bool TransTimeOutDone()
        {

            var ts = DateTime.Now.Subtract(ExecTime);
            if (ts.TotalMinutes > TRANS_TIMEOUT) return true;
            else return false;
        }
    }
}
