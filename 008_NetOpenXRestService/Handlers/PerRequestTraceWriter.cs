/*
 * Records Web API trace output only for requests whose query string carries trace=true, and passes
 * every trace call on to an optional inner writer. Trace reads the flag through GetQueryString and
 * fills a fresh TraceRecord through the framework's callback. It then hands the record to Log,
 * which joins method, URI, category, operation, message and base-exception text.
 */
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web.Http.Tracing;

namespace NetOpenX.Rest.Service.Handlers
{
    public class PerRequestTraceWriter : ITraceWriter
    {
        private readonly ITraceWriter _innerWriter;

        /// <summary>
        /// Chains a null inner writer, so only the query-flag path runs.
        /// </summary>
        public PerRequestTraceWriter()
            : this(null)
        { }

        public PerRequestTraceWriter(ITraceWriter innerWriter)
        {
            _innerWriter = innerWriter;
        }

        public string GetQueryString(HttpRequestMessage request, string key)
        {
            var queryStrings = request.GetQueryNameValuePairs();
            if (queryStrings == null)
                return null;

            // Keys are matched case-insensitively. With no match, FirstOrDefault returns a default
            // pair whose Value is null, which the check below catches along with an empty value.
            var match = queryStrings.FirstOrDefault(kv => string.Compare(kv.Key, key, true) == 0);
            if (string.IsNullOrEmpty(match.Value))
                return null;

            return match.Value;
        }


        public void Trace(HttpRequestMessage request, string category, TraceLevel level, System.Action<TraceRecord> traceAction)
        {
            if (request != null)
            {
                var trace = GetQueryString(request, "trace");
                bool enabled;

                // bool.TryParse accepts only true or false in any letter case. So trace=True
                // enables tracing, while trace=1 or trace=yes does not.
                if (trace != null && bool.TryParse(trace, out enabled) && enabled)
                {
                    var traceRecord = new TraceRecord(request, category, level);
                    traceAction(traceRecord);
                    Log(traceRecord);
                }
            }

            // The inner writer is called whether or not this request was traced, and it receives
            // the same traceAction.
            if (_innerWriter != null)
                _innerWriter.Trace(request, category, level, traceAction);
        }

        static void Log(TraceRecord record)
        {
            var message = new StringBuilder();

            if (record.Request != null)
            {
                if (record.Request.Method != null)
                    message.Append(record.Request.Method);

                if (record.Request.RequestUri != null)
                    message.Append(" ").Append(record.Request.RequestUri.AbsoluteUri);
            }

            if (!string.IsNullOrWhiteSpace(record.Category))
                message.Append(" ").Append(record.Category);

            if (!string.IsNullOrWhiteSpace(record.Operator))
                message.Append(" ").Append(record.Operator).Append(" ").Append(record.Operation);

            if (!string.IsNullOrWhiteSpace(record.Message))
                message.Append(" ").Append(record.Message);

            // GetBaseException reaches the innermost exception, so a wrapped error shows its root
            // message.
            if (record.Exception != null && !string.IsNullOrWhiteSpace(record.Exception.GetBaseException().Message))
                message.Append(" ").Append(record.Exception.GetBaseException().Message);

        }

    }

}
