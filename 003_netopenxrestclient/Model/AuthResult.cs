/*
 * Holds the outcome of a token request: the access and refresh tokens, the HTTP status and success
 * flag, and any error text. ToString renders it as JSON with null members left out.
 */
using NetOpenX.Rest.Client.Helper;
using System.Net;

namespace NetOpenX.Rest.Client.Model
{
    public class AuthResult
    {
        public string access_token { get; set; }
        public string refresh_token { get; set; }

        public HttpStatusCode StatusCode { get; set; }
        public bool IsSuccessStatusCode { get; set; }

        public string error { get; set; }
        public string error_description { get; set; }

        public override string ToString()
        {
            return JSonSerializer<AuthResult>.Serialize(this);
        }
    }
}
