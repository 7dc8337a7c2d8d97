// Stands in for Amib.Threading.SmartThreadPool: worker threads (STA when asked) that grow up to
// MaxWorkerThreads on demand and end after IdleTimeout when more than MinWorkerThreads are alive.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Amib.Threading
{
    public class SmartThreadPool
    {
        private readonly STPStartInfo _info;
        private readonly Queue<WorkItem> _queue = new Queue<WorkItem>();
        private readonly object _lock = new object();
        private int _threads, _idle;

        public SmartThreadPool(STPStartInfo stpStartInfo)
        {
            _info = stpStartInfo ?? new STPStartInfo();
            if (_info.MinWorkerThreads < 0)
                throw new ArgumentOutOfRangeException("MinWorkerThreads", "MinWorkerThreads cannot be negative");
            if (_info.MaxWorkerThreads < 1)
                throw new ArgumentOutOfRangeException("MaxWorkerThreads", "MaxWorkerThreads must be greater than zero");
            if (_info.MinWorkerThreads > _info.MaxWorkerThreads)
                throw new ArgumentOutOfRangeException("MinWorkerThreads", "MinWorkerThreads cannot be greater than MaxWorkerThreads");
            lock (_lock)
                while (_threads < _info.MinWorkerThreads)
                    StartThread();
        }

        public IWorkItemsGroup CreateWorkItemsGroup(int concurrency, WIGStartInfo wigStartInfo)
        {
            // Asking for a suspended group throws in this stub, unlike SmartThreadPool, which can
            // create the group suspended and queue work items that run only once it is started.
            if (wigStartInfo != null && wigStartInfo.StartSuspended)
                throw new NotSupportedException("Suspended work-item groups are not supported");
            return new WorkItemsGroup(this, concurrency);
        }

        internal void Enqueue(WorkItem item)
        {
            lock (_lock)
            {
                _queue.Enqueue(item);
                if (_idle == 0 && _threads < _info.MaxWorkerThreads)
                    StartThread();
                Monitor.Pulse(_lock);
            }
        }

        private void StartThread()
        {
            var t = _info.MaxStackSize.HasValue ? new Thread(Work, _info.MaxStackSize.Value) : new Thread(Work);
            t.IsBackground = _info.AreThreadsBackground;
            if (_info.StartSTAThreads || _info.ApartmentState == ApartmentState.STA)
                t.SetApartmentState(ApartmentState.STA);
            _threads++;
            t.Start();
        }

        private void Work()
        {
            while (true)
            {
                WorkItem item;
                lock (_lock)
                {
                    while (_queue.Count == 0)
                    {
                        _idle++;
                        bool signalled = Monitor.Wait(_lock, _info.IdleTimeout);
                        _idle--;
                        if (!signalled && _queue.Count == 0 && _threads > _info.MinWorkerThreads)
                        {
                            _threads--;
                            return;
                        }
                    }
                    item = _queue.Dequeue();
                }
                try
                {
                    item.Execute(_info.DisposeOfStateObjects);
                }
                catch (ThreadAbortException)
                {
                    Thread.ResetAbort();
                }
            }
        }
    }
}
