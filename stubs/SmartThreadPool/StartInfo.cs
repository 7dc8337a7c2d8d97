// Stands in for Amib.Threading (SmartThreadPool): the start settings of the pool, of a work-item group and of a work item.
using System.Threading;

namespace Amib.Threading
{
    /// <summary>
    /// Settings and contracts the pool stub uses: pool, group and item start settings, the callback
    /// and result interfaces, and the cancel and timeout exceptions that GetResult throws.
    /// </summary>
    public class STPStartInfo
    {
        public ApartmentState ApartmentState { get; set; } = ApartmentState.Unknown;
        public bool StartSTAThreads { get; set; }
        public int? MaxStackSize { get; set; }
        public int MinWorkerThreads { get; set; } = 0;
        public int MaxWorkerThreads { get; set; } = 25;
        public bool AreThreadsBackground { get; set; } = true;
        public int IdleTimeout { get; set; } = 60 * 1000;
        public bool DisposeOfStateObjects { get; set; }
    }

    public class WIGStartInfo
    {
        public bool StartSuspended { get; set; }
    }

    public class WorkItemInfo
    {
        /// <summary>Milliseconds the item may run before it is cancelled (Timeout.Infinite: no limit).</summary>
        public long Timeout { get; set; } = System.Threading.Timeout.Infinite;
        public bool DisposeOfStateObjects { get; set; }
    }

    public delegate object WorkItemCallback(object state);

    public interface IWorkItemResult<TResult>
    {
        bool IsCompleted { get; }
        TResult GetResult();
    }

    public interface IWorkItemResult : IWorkItemResult<object>
    {
    }

    public interface IWorkItemsGroup
    {
        bool IsIdle { get; }
        IWorkItemResult QueueWorkItem(WorkItemInfo workItemInfo, WorkItemCallback callback, object state);
        void Cancel(bool abortExecution);
        bool WaitForIdle(int millisecondsTimeout);
    }

    public class WorkItemCancelException : System.Exception
    {
        public WorkItemCancelException(string message) : base(message) { }
    }

    public class WorkItemTimeoutException : System.TimeoutException
    {
        public WorkItemTimeoutException(string message) : base(message) { }
    }
}
