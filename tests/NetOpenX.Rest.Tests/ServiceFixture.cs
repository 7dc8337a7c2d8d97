/*
 * Starts the REST service once, in-process, for a test collection, and gives tests small blocking
 * HTTP helpers against it. The constructor points the kernel data variable at a fresh temp folder,
 * picks a loopback port, writes the service parameters and only then starts the service, so every
 * setting is in place before Start. Tests log in through the token endpoint; Token caches one
 * access token, which Send and Call attach as a Bearer header unless another token is passed.
 * Dispose stops the service after the last test of the collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Service;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NetOpenX.Rest.Tests
{
    /// <summary>
    /// The REST service started in-process on a free 127.0.0.1 port, the kernel's company databases in a temp folder.
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        public const string Company = "TESTSIRKET";
        public string BaseUrl { get; }
        public string DataFolder { get; }
        private string token;

        public ServiceFixture()
        {
            // A new GUID for each fixture keeps each run's company databases apart from those of
            // earlier runs.
            DataFolder = Path.Combine(Path.GetTempPath(), "netopenx-rest-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("NETSIS_KERNEL_DATA", DataFolder);
            // The trailing slash lets helpers append paths such as "api/v2/token" directly.
            BaseUrl = "http://127.0.0.1:" + FreePort() + "/";
            ServiceParamManager.Self.Update(new ServiceParams
            {
                ServiceHttpUrl = BaseUrl, MinThreadCount = 1, MaxThreadCount = 5,
                AccessTokenTimeOut = 20, RefreshTokenTimeOut = 60, LogErrors = true, IsSwaggerActivated = true,
                ConnectionString = new SymmetricAlgorithms<TripleDESCryptoServiceProvider>("<ENCRYPTION_KEY>", "<ENCRYPTION_IV>").Encryption(
                    new ServiceParams.SSODBConnectionParams { ApplicationName = "NetOpenXRest", DbUserName = "NETSIS", DBPassword = "NETSIS" }.Serialize())
            });
            // If the start fails, the fixture cannot be built, so every test of the collection
            // fails instead of meeting a missing service.
            Assert.True(ServiceManager.Self.Start());
        }

        public static int FreePort()
        {
            // Port 0 lets the OS choose a free port; the listener is stopped right away and only
            // its number is kept.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Asserts that an answer is the code's own error result, with the given text in its description.</summary>
        public static void Refused(JToken answer, string error = null)
        {
            // The whole answer is the assertion message, so a wrong result shows what came back.
            Assert.False((bool)answer["IsSuccessful"], answer.ToString());
            if (error != null) Assert.Contains(error, (string)answer["ErrorDesc"]);
        }

        /// <summary>
        /// Form fields of the OAuth password grant; tests change company, user or branchcode to
        /// reach other logins.
        /// </summary>
        public static Dictionary<string, string> LoginForm(string company = Company, string user = "NETSIS") => new Dictionary<string, string>
        {
            ["grant_type"] = "password", ["username"] = user, ["password"] = "net1", ["dbname"] = company,
            ["dbuser"] = "TEMELSET", ["dbpassword"] = "", ["branchcode"] = "0", ["dbtype"] = "2"
        };

        public HttpResponseMessage PostForm(string path, Dictionary<string, string> form)
        {
            using (var client = new HttpClient())
            {
                // .Result blocks until the answer arrives, and the response is returned whatever
                // its status, so callers check it themselves.
                return client.PostAsync(BaseUrl + path, new FormUrlEncodedContent(form)).Result;
            }
        }

        /// <summary>The token answer of a login, as JSON.</summary>
        public JObject Login(Dictionary<string, string> form = null)
        {
            // There is no status check here: a refused login yields the error JSON rather than a
            // token.
            return JObject.Parse(PostForm("api/v2/token", form ?? LoginForm()).Content.ReadAsStringAsync().Result);
        }

        /// <summary>An access token of the test company, logged in once.</summary>
        public string Token => token ?? (token = (string)Login()["access_token"]);

        public HttpResponseMessage Send(HttpMethod method, string path, object body = null, string accessToken = null)
        {
            using (var client = new HttpClient())
            {
                var request = new HttpRequestMessage(method, BaseUrl + path);
                request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", accessToken ?? Token);
                if (body != null)
                {
                    // A string body is sent as it is; any other object is serialized with
                    // Json.NET.
                    request.Content = new StringContent(body as string ?? JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                }
                return client.SendAsync(request).Result;
            }
        }

        /// <summary>The JSON answer of a call with the test company's token.</summary>
        public JToken Call(HttpMethod method, string path, object body = null, string accessToken = null)
        {
            var response = Send(method, path, body, accessToken);
            // The service's own error results still come with status 200, so tests pass Call's
            // answer to Refused, while any other status fails here.
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return JToken.Parse(response.Content.ReadAsStringAsync().Result);
        }

        public JToken Get(string path) => Call(HttpMethod.Get, path);
        public JToken Post(string path, object body) => Call(HttpMethod.Post, path, body);

        public void Dispose()
        {
            ServiceManager.Self.Stop();
        }
    }

    /// <summary>
    /// xUnit shares one ServiceFixture among all classes marked [Collection("service")] and does
    /// not run their tests in parallel.
    /// </summary>
    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }
}
