/*
 * Runs queued work on one SmartThreadPool of background STA threads. The pool is created when the
 * double-checked singleton is first used, with thread limits from ServiceParamManager. Ordinary
 * work for a login goes through a work items group cached under the login key and created on first
 * use. Each transactional call gets a new, uncached group with concurrency one. The dispose
 * methods wait for a group to go idle, cancel it and drop it from the cache.
 */
using Amib.Threading;
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace NetOpenX.Rest.Core.BLL
{
    using NetOpenX.Rest.Core.Models.OAuth;
    using NetOpenX.Rest.Core.Helper;
    using Rest.Utils;

    public class ThreadPoolManager
    {
        #region singleton members

        private static ThreadPoolManager tpm;

        public static ThreadPoolManager Self
        {
            get
            {
                if (tpm.isNotAssigned())
                {
                    lock (lockMe)
                    {
                        if (tpm.isNotAssigned())
                        {
                            tpm = new ThreadPoolManager();
                        }
                    }
                }
                return tpm;
            }
        }

        private ConcurrentDictionary<string, IWorkItemsGroup> _threadPoolCache;
        private SmartThreadPool smartThreadPool;

        public SmartThreadPool GetSmartThreadPool
        {
            get { return smartThreadPool; }
        }

        #endregion

        public ThreadPoolManager()
        {
            try
            {
                _threadPoolCache = new ConcurrentDictionary<string, IWorkItemsGroup>();

                STPStartInfo spsi = new STPStartInfo();

                // Threads use STA apartments with StartSTAThreads and 1 MB stacks. The idle
                // timeout is 2 * 1000 * 60 = 120,000 ms, or two minutes. State objects given to
                // work items are not disposed by the pool.
                spsi.ApartmentState = ApartmentState.STA;
                spsi.StartSTAThreads = true;
                spsi.MaxStackSize = 1024 * 1024;
                spsi.MinWorkerThreads = ServiceParamManager.Self.Param.MinThreadCount;
                spsi.MaxWorkerThreads = ServiceParamManager.Self.Param.MaxThreadCount;
                spsi.AreThreadsBackground = true;
                spsi.IdleTimeout = 2 * 1000 * 60;
                spsi.DisposeOfStateObjects = false;

                smartThreadPool = new SmartThreadPool(spsi);
            }
            catch (Exception ex)
            {
                ex.Add("ThreadPoolManager > ");
                // Construction errors are passed to ex.Add and rethrown. Self then propagates
                // them, and tpm stays unset so a later call tries again.
                throw ex;
            }
        }

        public IWorkItemResult QueueWorkItem(Func<object, object> workItemOperation, 
            object workItemParameter, 
            JLogin login,
            bool isTransactionOp = false)
        {
            try
            {
                IWorkItemsGroup workItemGroup = null;

                if (isTransactionOp == false)
                {
                    // The lock makes finding or creating the group a single step. Two concurrent
                    // requests for the same key therefore share one group instead of each making
                    // their own.
                    lock (lockPool)
                    {
                        if (_threadPoolCache.ContainsKey(login.Key))
                        {
                            _threadPoolCache.TryGetValue(login.Key, out workItemGroup);
                        }

                        if (workItemGroup.isNotAssigned())
                        {
                            // Up to MaxThreadCount items of one login can run at the same time in
                            // its group, which starts running immediately.
                            workItemGroup = smartThreadPool.CreateWorkItemsGroup(ServiceParamManager.Self.Param.MaxThreadCount, new WIGStartInfo() { StartSuspended = false });
                            _threadPoolCache.AddOrUpdate(login.Key, workItemGroup, (key, value) => workItemGroup);
                        }
                    }
                }
                else
                {
                    workItemGroup = smartThreadPool.CreateWorkItemsGroup(1, new WIGStartInfo() { StartSuspended = false });
                }

                // Each item gets a timeout of 100 * 1000 = 100,000 ms. The returned
                // IWorkItemResult is how the caller gets the result or error.
                return workItemGroup.QueueWorkItem(new WorkItemInfo() { Timeout = 100 * 1000, DisposeOfStateObjects = false },
                    new WorkItemCallback(workItemOperation),
                    workItemParameter);

            }
            catch (Exception ex)
            {
                ex.Add("ThreadPoolManager > QueueWorkItem > ");
                throw ex;
            }
        }

        #region others

        /// <summary>
        /// An idle group is cancelled at once. A busy group gets up to 30,000 ms to finish and is
        /// then cancelled with true whether or not it went idle. The method returns false only if
        /// this throws, and a login without a group gives true.
        /// </summary>
        public bool DisposeUserThread(JLogin _login)
        {
            //if has a thread for client
            if (_threadPoolCache.ContainsKey(_login.Key))
            {
                try
                {
                    var thread = _threadPoolCache[_login.Key];

                    //wait for idle
                    if (thread.IsIdle )
                    {
                        thread.Cancel(true);
                    }
                    else
                    {
                        thread.WaitForIdle(30000);

                        thread.Cancel(true);
                    }

                    IWorkItemsGroup tempObj = null;
                    _threadPoolCache.TryRemove(_login.Key, out tempObj);
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return true;
        }

        public void DisposeAllThread()
        {
            // Uses the same wait-then-cancel step per group as DisposeUserThread but has no catch,
            // so one failure stops the loop and reaches the caller. Keys is a snapshot, so
            // removing entries during the loop is allowed.
            foreach (var key in _threadPoolCache.Keys)
            {
                IWorkItemsGroup group = _threadPoolCache[key];

                //wait for idle
                if (group.IsIdle)
                {
                    group.Cancel(true);
                }
                else
                {
                    group.WaitForIdle(30000);

                    group.Cancel(true);
                }

                IWorkItemsGroup tempObj = null;
                _threadPoolCache.TryRemove(key, out tempObj);
            }
        }

        #endregion

        private static object lockMe = new object();
        private static object lockPool = new object();
    }
}
