/*
 * Gets tokens from the service's api/v2/token endpoint, either from user and database credentials
 * or from a refresh token. Both paths build a form and pass it to PostToken. PostToken lets
 * ChangeHeader subscribers adjust a new HttpClient, posts the form URL-encoded and blocks for the
 * reply. If the body does not parse into an AuthResult, one is built from the reason phrase and
 * the raw body, and the HTTP status is copied onto the result either way.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using NetOpenX.Rest.Client.Helper;
using NetOpenX.Rest.Client.Model;

namespace NetOpenX.Rest.Client.BLL
{
    /// <summary>
    /// Takes and refreshes tokens from api/v2/token
    /// </summary>
    public class LoginManager
    {
        private string _serviceUri;

        public LoginManager(string serviceUri)
        {
            _serviceUri = serviceUri;
        }

        public delegate void ChangeClientHeader(HttpClient client);
        public event ChangeClientHeader ChangeHeader;

        public AuthResult Login(JLogin login)
        {
            var form = new Dictionary<string, string>
            {
                { "grant_type", "password" },
                { "username", login.DorlevelUser },
                { "password", login.DorlevelPassword },
                { "dbname", login.DbName },
                { "dbuser", login.DbUser },
                { "dbpassword", login.DbPassword },
                { "branchcode", login.BranchCode.ToString() },
                { "dbtype", ((int)login.DbType).ToString() }
            };
            // When the check fails, the hashcode key is left out of the form entirely rather than
            // sent empty.
            if (login.HashCode.isAssigned())
                form.Add("hashcode", login.HashCode);
            return PostToken(form);
        }

        public AuthResult RefreshToken(string refreshToken)
        {
            return PostToken(new Dictionary<string, string>
            {
                { "grant_type", "refresh_token" },
                { "refresh_token", refreshToken }
            });
        }

        private AuthResult PostToken(Dictionary<string, string> form)
        {
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(new Uri(_serviceUri), "api/v2/token");
                if (ChangeHeader.isAssigned())
                    ChangeHeader.Invoke(client);
                using (var response = client.PostAsync(client.BaseAddress, new FormUrlEncodedContent(form)).Result)
                {
                    var body = response.Content.ReadAsStringAsync().Result;
                    AuthResult result = null;
                    try
                    {
                        result = JSonSerializer<AuthResult>.DeSerialize(body);
                    }
                    catch (Newtonsoft.Json.JsonException) { }
                    if (result == null)
                        result = new AuthResult() { error = response.ReasonPhrase, error_description = body };
                    result.StatusCode = response.StatusCode;
                    result.IsSuccessStatusCode = response.IsSuccessStatusCode;
                    return result;
                }
            }
        }
    }
}
