/*
 * Calls the public endpoints of the service without attaching any token. Each method creates a
 * short-lived HttpClient rooted at api/v2/public/, sends a GET, blocks on the response and
 * deserializes the body into the requested type.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

 namespace NetOpenX.Rest.Client.BLL {
 
     /// <summary>
     /// Client for accessing Public web api service methods
     /// </summary>
     public class PublicManager 
    {
        /// <summary>
        /// Root address given at construction; every request path is resolved against it.
        /// </summary>
        private string _serviceUri;

        public PublicManager(string serviceUri)
        {
             _serviceUri = serviceUri;
         }

        private HttpClient CreateClient()
        {
            var baseUri = new Uri(_serviceUri);
            // Relative resolution follows System.Uri rules. A service URI whose path is /app/
            // gives /app/api/v2/public/, while /app without the trailing slash drops that segment
            // and gives /api/v2/public/.
            HttpClient httpClient = new HttpClient
            {
                BaseAddress = new Uri(baseUri, "api/v2/public/")
            };

            return httpClient;
        }

        public string Ping() {
            using (var httpClient = CreateClient())
            {
                var response = httpClient.GetAsync(new Uri(httpClient.BaseAddress, $"Ping")).Result;

                // The body is read and deserialized as a string whatever the status code, and
                // .Result blocks the calling thread until it arrives.
                return response.Content.ReadAsAsync<string > ().Result;
              }
        }

        public string Version() {
            using (var httpClient = CreateClient())
            {
                var response = httpClient.GetAsync(new Uri(httpClient.BaseAddress, $"Version")).Result;

                return response.Content.ReadAsAsync<string > ().Result;
              }
        }
        public TSelectData<Model.NetOpenX.BranchsInfo> AuthorizedBranches(string company, string username) {
            using (var httpClient = CreateClient())
            {
                // company and username are appended to the query as given, with no escaping
                // applied.
                var response = httpClient.GetAsync(new Uri(httpClient.BaseAddress, $"AuthorizedBranches/?company="+company+"&username="+username)).Result;

                return response.Content.ReadAsAsync<TSelectData<Model.NetOpenX.BranchsInfo>>().Result;
            }
        }

        public async Task<TSelectData<Model.NetOpenX.BranchsInfo>> AuthorizedBranchesAsync(string company, string username)
        {
            TSelectData<Model.NetOpenX.BranchsInfo> result = new TSelectData<Model.NetOpenX.BranchsInfo>();
            await Task.Run(() => {
                result = AuthorizedBranches(company, username);
            });
            return result;
        }
         

 
     }
 }
