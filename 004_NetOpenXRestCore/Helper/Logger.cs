/*
 * Log severity levels; Information and Debug are aliases for Info and Trace.
 */
namespace NetOpenX.Rest.Core.Helper
{
    public enum LogType
    {
        Error = 0,
        Info = 1,
        Trace = 2,
        Information = Info,
        Debug = Trace,
    }
}
