/*
 * Sits in the Web API handler chain. It writes one info log line with the method, URI and body of
 * each request before passing the request on. Once the rest of the chain has answered, it writes a
 * second line with the status code, URI and body of the response.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using NetOpenX.Rest.Core.Helper;

namespace NetOpenX.Rest.Service.Handlers
{
    /// <summary>
    /// Logs the body of each request and response (LogIn_OutData).
    /// </summary>
    public class MessageLoggingHandler : DelegatingHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
                                                                     CancellationToken cancellationToken)
        {
            string requestBody = request.Content != null ? await request.Content.ReadAsStringAsync() : "";
            LogMe.Add("Request: " + request.Method + " " + request.RequestUri + " " + requestBody, LogType.Info);

            var response = await base.SendAsync(request, cancellationToken);

            string responseBody = response.Content != null ? await response.Content.ReadAsStringAsync() : "";
            LogMe.Add("Response: " + (int)response.StatusCode + " " + request.RequestUri + " " + responseBody, LogType.Info);

            return response;
        }
    }
}
