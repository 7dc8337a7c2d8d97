// Stands in for Amib.Threading's work item: runs the callback once; GetResult() waits for it and returns its
// value, or throws its exception, or throws when the item was cancelled or ran past its timeout.
using System;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Amib.Threading
{
    /// <summary>
    /// Runs the callback once, capturing its result or exception and disposing the state when
    /// asked; GetResult blocks until it finishes, then returns the value or rethrows, and throws
    /// the stored cancel exception when Cancel came first or the item outlived
    /// WorkItemInfo.Timeout, counted from its start.
    /// </summary>
    internal class WorkItem : IWorkItemResult
    {
        private readonly WorkItemsGroup _group;
        private readonly WorkItemInfo _info;
        private readonly WorkItemCallback _callback;
        private readonly object _state;
        private readonly ManualResetEvent _started = new ManualResetEvent(false);
        private readonly ManualResetEvent _done = new ManualResetEvent(false);
        private readonly object _lock = new object();
        private DateTime _startTime;
        private Thread _thread;
        private object _result;
        private ExceptionDispatchInfo _error;
        private Exception _cancel;

        public WorkItem(WorkItemsGroup group, WorkItemInfo info, WorkItemCallback callback, object state)
        {
            _group = group;
            _info = info;
            _callback = callback;
            _state = state;
        }

        public bool IsCompleted
        {
            get { return _done.WaitOne(0); }
        }

        public void Execute(bool disposeOfStateObjects)
        {
            lock (_lock)
            {
                if (_cancel == null)
                {
                    _thread = Thread.CurrentThread;
                    _startTime = DateTime.UtcNow;
                }
            }
            if (_thread == null)
            {
                _group.Done(this);
                return;
            }
            _started.Set();
            try
            {
                _result = _callback(_state);
            }
            catch (ThreadAbortException)
            {
                Thread.ResetAbort();
            }
            catch (Exception ex)
            {
                _error = ExceptionDispatchInfo.Capture(ex);
            }
            finally
            {
                lock (_lock)
                    _thread = null;
                if ((disposeOfStateObjects || _info.DisposeOfStateObjects) && _state is IDisposable disposable)
                    disposable.Dispose();
                _done.Set();
                _group.Done(this);
            }
        }

        public void Cancel(bool abortExecution)
        {
            lock (_lock)
            {
                if (_cancel == null)
                    _cancel = new WorkItemCancelException("Work item canceled");
                if (abortExecution && _thread != null)
                    _thread.Abort();
            }
            if (!_started.WaitOne(0))
            {
                _started.Set();
                _done.Set();
            }
        }

        public object GetResult()
        {
            if (_info.Timeout >= 0)
            {
                _started.WaitOne();
                var left = _info.Timeout - (long)(DateTime.UtcNow - _startTime).TotalMilliseconds;
                if (!_done.WaitOne((int)Math.Max(0, Math.Min(int.MaxValue, left))))
                {
                    lock (_lock)
                        if (_cancel == null)
                            _cancel = new WorkItemTimeoutException("Work item timed out after " + _info.Timeout + " ms");
                }
            }
            _done.WaitOne(_cancel != null ? 0 : Timeout.Infinite);
            if (_cancel != null)
                throw _cancel;
            _error?.Throw();
            return _result;
        }
    }
}
