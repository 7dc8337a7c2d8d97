// Stands in for Amib.Threading's work-item group: runs at most `concurrency` of its items at once on the pool.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Amib.Threading
{
    /// <summary>
    /// Keeps pending and running lists under one lock and passes at most concurrency items to the
    /// pool at a time; each finishing item calls Done, which starts the next pending ones and sets
    /// the idle event once both lists are empty.
    /// </summary>
    internal class WorkItemsGroup : IWorkItemsGroup
    {
        private readonly SmartThreadPool _pool;
        private readonly int _concurrency;
        private readonly Queue<WorkItem> _pending = new Queue<WorkItem>();
        private readonly List<WorkItem> _running = new List<WorkItem>();
        private readonly ManualResetEvent _idle = new ManualResetEvent(true);
        private readonly object _lock = new object();

        public WorkItemsGroup(SmartThreadPool pool, int concurrency)
        {
            if (concurrency <= 0)
                throw new ArgumentOutOfRangeException("concurrency", "concurrency must be greater than zero");
            _pool = pool;
            _concurrency = concurrency;
        }

        public bool IsIdle
        {
            get { lock (_lock) return _pending.Count == 0 && _running.Count == 0; }
        }

        public IWorkItemResult QueueWorkItem(WorkItemInfo workItemInfo, WorkItemCallback callback, object state)
        {
            var item = new WorkItem(this, workItemInfo ?? new WorkItemInfo(), callback, state);
            lock (_lock)
            {
                _idle.Reset();
                _pending.Enqueue(item);
                Dispatch();
            }
            return item;
        }

        public void Cancel(bool abortExecution)
        {
            List<WorkItem> cancelled;
            lock (_lock)
            {
                cancelled = new List<WorkItem>(_pending);
                _pending.Clear();
                if (abortExecution)
                    cancelled.AddRange(_running);
            }
            foreach (var item in cancelled)
                item.Cancel(abortExecution);
            lock (_lock)
                if (_running.Count == 0)
                    _idle.Set();
        }

        public bool WaitForIdle(int millisecondsTimeout)
        {
            return _idle.WaitOne(millisecondsTimeout);
        }

        internal void Done(WorkItem item)
        {
            lock (_lock)
            {
                _running.Remove(item);
                Dispatch();
                if (_pending.Count == 0 && _running.Count == 0)
                    _idle.Set();
            }
        }

        private void Dispatch()
        {
            while (_running.Count < _concurrency && _pending.Count > 0)
            {
                var item = _pending.Dequeue();
                _running.Add(item);
                _pool.Enqueue(item);
            }
        }
    }
}
