/*
 * Writes messages to an NLog logger at info, error or trace level. Each level is gated by its own
 * flag, read from ServiceParamManager.Self.Param on every call, so turning a flag off silences
 * that level without changing any caller; exceptions are logged at error level.
 */
using NLog;
using NetOpenX.Rest.Core.BLL;
using System;

namespace NetOpenX.Rest.Core.Helper
{
    public static class LogMe
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public static void Add(string message, LogType _type = LogType.Info)
        {
            switch (_type)
            {
                case LogType.Info:
                    if (ServiceParamManager.Self.Param.LogInfo)
                    {
                        logger.Info(message);
                    }
                    break;

                case LogType.Error:
                    if (ServiceParamManager.Self.Param.LogErrors)
                    {
                        logger.Error(message);
                    }
                    break;

                case LogType.Trace:
                    if (ServiceParamManager.Self.Param.LogTrace)
                    {
                        logger.Trace(message);
                    }
                    break;

                default:
                    break;
            }
        }

        public static void Add(Exception ex, string additionalMessage = "")
        {
            // Produces "prefix > message | source", so with the default empty prefix the text
            // starts with " > ". Only the outer exception is written, and the error flag still
            // applies.
            Add(additionalMessage + " > " + ex.Message + " | " + ex.Source, LogType.Error);
        }
    }
}
