/*
 * After the rest of the pipeline produces a response, copies any strings stored under the request
 * property "perRequestTrace" into numbered response headers.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Service.Handlers
{
    public class TraceHelperHandler : DelegatingHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
                                                                     CancellationToken cancellationToken)
        {
            var response = await base.SendAsync(request, cancellationToken);

            var responseWithTrace = response;

            object traceList;
            // If the property is absent or is not a List<string>, the response is returned
            // unchanged.
            if (request.Properties.TryGetValue("perRequestTrace", out traceList))
            {
                var traces = traceList as List<string>;
                if (traces != null)
                {
                    for (var i = 0; i < traces.Count; i++)
                    {
                        // D2 pads the index to two digits: index 3 gives Trace03, while index 100
                        // gives Trace100.
                        responseWithTrace.Headers.Add("Trace" + i.ToString("D2"), traces[i]);
                    }
                }
            }

            return responseWithTrace;
        }
    }
}
