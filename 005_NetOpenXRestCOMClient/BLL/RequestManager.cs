/*
 * Sends one HTTP call built from Method, Path, Input and TransId against the service root in the
 * supplied oAuth2 data, and returns the response body as text.
 */
using NetOpenX.Rest.Client;
using NetOpenX.Rest.Client.BLL;
using NetOpenX.Rest.Client.Helper;
using System;
using System.Net.Http;
using System.Text;

namespace NetOpenX.Rest.COMClient.BLL
{
    /// <summary>
    /// Sends one request (Method on Path, relative to the service root) and returns the raw answer
    /// </summary>
    public class RequestManager : BaseManager
    {
        public string Path { get; set; }
        public string Input { get; set; }
        public string Method { get; set; }
        public string TransId { get; set; }

        public RequestManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }

        public string GetResult()
        {
            using (var client = baseCreateClient(""))
            {
                // TransactionId is assigned before baseTransactionalUri is called.
                TransactionId = TransId;
                var uri = baseTransactionalUri(new Uri(new Uri(_oAuth2.ServiceUri), Path));
                var method = new HttpMethod(Method.isAssigned() ? Method.Trim().ToUpperInvariant() : "GET");
                using (var request = new HttpRequestMessage(method, uri))
                {
                    // A body is attached only when Input has text and the method is not GET.
                    if (Input.isAssigned() && method != HttpMethod.Get)
                        request.Content = new StringContent(Input, Encoding.UTF8, "application/json");
                    // The call blocks on .Result, and the body is returned whatever the status
                    // code.
                    using (var response = client.SendAsync(request).Result)
                        return response.Content.ReadAsStringAsync().Result;
                }
            }
        }
    }
}
