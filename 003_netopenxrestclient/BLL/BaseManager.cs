/*
 * Wraps a REST service under "api/v2/" in blocking HTTP calls. Request objects are serialized to
 * JSON and responses are deserialized into a type the caller picks. Each GET, POST, PUT or DELETE
 * builds and disposes its own HttpClient from the shared oAuth2 settings, which supply the base
 * address, bearer token, proxy, compression and timeout. When TransactionId is set, PUT, DELETE
 * and POST (unless the caller turns it off) append it as a "transid" query parameter; GET and the
 * describe call never do. Two events let a caller change each new client's headers and watch every
 * request body and response text.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Text;
using NetOpenX.Rest.Client.Helper;
using NetOpenX.Rest.Client.Model;

namespace NetOpenX.Rest.Client.BLL
{
    public  class BaseManager : IManager 
    {
        /// <summary>
        /// Sent with write requests as "transid". It stays on the instance until changed, so every
        /// later POST, PUT and DELETE through this manager carries it.
        /// </summary>
        public string TransactionId { get; set; }
        /// <summary>
        /// Read each time a client is created, so a change such as a new AccessToken applies from
        /// the next call on.
        /// </summary>
        protected oAuth2 _oAuth2;
        public BaseManager(oAuth2 oAuth2Data)
        {
            _oAuth2 = oAuth2Data;
        }

        /// <summary>
        /// Builds a new client whose base address is the service root plus "api/v2/" plus url; the
        /// caller must dispose it.
        /// </summary>
        protected HttpClient baseCreateClient(string url)
        {
            HttpClient client = null;
            // One flag drives both the handler's decompression here and the Accept-Encoding header
            // below, so gzip or deflate responses are unpacked before they are read as text.
            if (_oAuth2.AllowCompress)
                client = new System.Net.Http.HttpClient(new HttpClientHandler() { 
                    AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate , 
                    UseProxy = _oAuth2.UseProxy
                });
            else
                client = new System.Net.Http.HttpClient(new HttpClientHandler() {
                    UseProxy = _oAuth2.UseProxy
                });

            client.BaseAddress = new System.Uri(new System.Uri(_oAuth2.ServiceUri), string.Format("api/v2/{0}", url));
            client.DefaultRequestHeaders.Add("Authorization", "Bearer " + _oAuth2.AccessToken);
            // Runs after Authorization is added, so a handler sees that header, and before
            // Accept-Encoding is added.
            if (ChangeHeader.isAssigned())
                ChangeHeader.Invoke(client);
            if (_oAuth2.AllowCompress)
                client.DefaultRequestHeaders.Add("Accept-Encoding", "gzip, deflate");
            
            // TimeOut is in seconds: 30 gives each request a 30 second limit.
            client.Timeout =  TimeSpan.FromSeconds(_oAuth2.TimeOut);
            return client;
        }

        /// <summary>
        /// With TransactionId "T1", ".../Project/" becomes ".../Project/?transid=T1" and
        /// ".../Queries/?tsql=x" becomes ".../Queries/?tsql=x&amp;transid=T1". PathAndQuery
        /// resolves against the host and keeps the query already there.
        /// </summary>
        protected Uri baseTransactionalUri(Uri uri,bool useTransaction=true)
        {
            if (useTransaction && TransactionId.isAssigned())
            {
                uri = new Uri(uri, (uri.ToString().Contains("?") ? uri.PathAndQuery + "&" : "?") + "transid=" + TransactionId);
            }
            return uri;
        }

        /// <summary>
        /// Blocks on Result for the response. The status code is not checked first, so any body,
        /// error or not, is deserialized into V.
        /// </summary>
        protected V basePostInternal<T, V>(T data, string url, bool useTransaction=true)
        {
            using (var client = baseCreateClient(url))
            {
                Uri uri = baseTransactionalUri(client.BaseAddress,useTransaction);
                var serialed = JSonSerializer<T>.Serialize(data);
                // The first log entry holds the outgoing JSON and a null status; a second "RESULT"
                // entry follows with the response text and status code.
                if (OnClientAction.isAssigned())
                    OnClientAction.Invoke(DateTime.Now, "POST", uri.OriginalString, serialed, null);
                using (var response = client.PostAsync(uri, new StringContent(serialed, Encoding.UTF8, "application/json")).Result)
                {
                    var result = response.Content.ReadAsStringAsync().Result;
                    if (OnClientAction.isAssigned())
                        OnClientAction.Invoke(DateTime.Now, "RESULT", uri.OriginalString, result, response.StatusCode);
                    var deserialized = JSonSerializer<V>.DeSerialize(result);
                    // Marks 401 responses on result types that implement IErrorResult, so callers
                    // can spot a rejected token from ErrorCode alone.
                    if (response.StatusCode == HttpStatusCode.Unauthorized && deserialized is IErrorResult)
                        (deserialized as IErrorResult).ErrorCode = "401";
                    return deserialized;
                }
            }
        }

        protected V basePutInternal<T, V>(T data, string url)
        {
            using (var client = baseCreateClient(url))
            {
                // PUT always asks for the transaction parameter, which is added only when
                // TransactionId is set.
                Uri uri = baseTransactionalUri(client.BaseAddress,true);
                var serialed = JSonSerializer<T>.Serialize(data);
                if (OnClientAction.isAssigned())
                    OnClientAction.Invoke(DateTime.Now, "PUT", uri.OriginalString, serialed, null);
                using (var response = client.PutAsync(uri, new StringContent(serialed, Encoding.UTF8, "application/json")).Result)
                {
                    var result = response.Content.ReadAsStringAsync().Result;
                    if (OnClientAction.isAssigned())
                        OnClientAction.Invoke(DateTime.Now, "RESULT", uri.OriginalString, result, response.StatusCode);
                    var deserialized = JSonSerializer<V>.DeSerialize(result);
                    if (response.StatusCode == HttpStatusCode.Unauthorized && deserialized is IErrorResult)
                        (deserialized as IErrorResult).ErrorCode = "401";
                    return deserialized;
                }
            }
        }

        /// <summary>
        /// Handlers get each new client before any request is sent, so they can add or replace
        /// default headers.
        /// </summary>
        public delegate void ChangeClientHeader(HttpClient client);
        public event ChangeClientHeader ChangeHeader;

        /// <summary>
        /// status is null for the entry logged before the request and holds the HTTP status for the
        /// "RESULT" entry.
        /// </summary>
        public delegate void ClientActionLog(DateTime time, string method, string url, string json, HttpStatusCode? status);
        public event ClientActionLog OnClientAction;

        protected V baseDeleteInternal<V>(string url)
        {
            using (var client = baseCreateClient(url))
            {
                Uri uri = baseTransactionalUri(client.BaseAddress,true);

                if (OnClientAction.isAssigned())
                    OnClientAction.Invoke(DateTime.Now, "DELETE", uri.OriginalString, "", null);
                using (var response = client.DeleteAsync(uri).Result)
                {
                    var result = response.Content.ReadAsStringAsync().Result;
                    if (OnClientAction.isAssigned())
                        OnClientAction.Invoke(DateTime.Now, "RESULT", uri.OriginalString, result, response.StatusCode);
                    var deserialized = JSonSerializer<V>.DeSerialize(result);
                    if (response.StatusCode == HttpStatusCode.Unauthorized && deserialized is IErrorResult)
                        (deserialized as IErrorResult).ErrorCode = "401";
                    return deserialized;
                }
            }
        }

        protected V baseGetInternal<V>(string url, SelectFilter filter=null)
        {
            using (var client = baseCreateClient(url))
            {               
                // The filter's string form is resolved against the base address; reads never get a
                // transid.
                var uri = filter.isAssigned() ? new Uri(client.BaseAddress, filter.ToString()) : client.BaseAddress;
                if (OnClientAction.isAssigned())
                    OnClientAction.Invoke(DateTime.Now, "GET", uri.OriginalString, "", null);
                using (var response = client.GetAsync(uri).Result)
                {
                    var result = response.Content.ReadAsStringAsync().Result;
                    if (OnClientAction.isAssigned())
                        OnClientAction.Invoke(DateTime.Now, "RESULT", uri.OriginalString, result, response.StatusCode);
                    var deserialized = JSonSerializer<V>.DeSerialize(result);
                    if (response.StatusCode == HttpStatusCode.Unauthorized && deserialized is IErrorResult)
                        (deserialized as IErrorResult).ErrorCode = "401";
                    return deserialized;
                }
            }
        }

        /// <summary>
        /// Returns the raw response text with no deserialization, logging or 401 handling.
        /// </summary>
        protected string baseDescription(string url)
        {
            using (var client = baseCreateClient(url))
            {
                using (var response = client.GetAsync(client.BaseAddress).Result)
                {
                    return response.Content.ReadAsStringAsync().Result;
                }
            }
        }

        /// <summary>
        /// Runs the blocking action on a thread-pool thread and returns its value; an exception
        /// from it is rethrown at the await.
        /// </summary>
        public async Task<T> CallAsync<T>(Func<T> action)
        {
            T result = default(T);
            await System.Threading.Tasks.Task.Run(() => { result = action.Invoke(); });
            return result;
        }
    }
    }
