// Stands in for Katana's OAuth authorization server and bearer authentication middleware and their Owin extensions.
using System;
using System.IO;
using System.Linq;
using System.Security.Claims;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Owin;
using Microsoft.Owin.Security;
using Microsoft.Owin.Security.Infrastructure;
using Microsoft.Owin.Security.OAuth;
using Microsoft.Owin.Security.Provider;
using Newtonsoft.Json;

namespace Owin
{
    public static class OAuthAuthorizationServerExtensions
    {
        public static IAppBuilder UseOAuthAuthorizationServer(this IAppBuilder app, OAuthAuthorizationServerOptions options) =>
            app.Use((c, next) => OAuthServer.Invoke(options, c, next));
    }

    public static class OAuthBearerAuthenticationExtensions
    {
        public static IAppBuilder UseOAuthBearerAuthentication(this IAppBuilder app, OAuthBearerAuthenticationOptions options) =>
            app.Use((c, next) => OAuthServer.Bearer(options, c, next));
    }

    internal static class OAuthServer
    {
        public static async Task Invoke(OAuthAuthorizationServerOptions o, IOwinContext c, Func<Task> next)
        {
            // Requests that do not match the token path are passed to the next middleware, and so
            // are plain-HTTP requests unless AllowInsecureHttp is set. Katana's server also
            // handles its authorize endpoint, which this stub never serves.
            if (!o.TokenEndpointPath.HasValue || !c.Request.Path.Equals(o.TokenEndpointPath) || (!o.AllowInsecureHttp && !c.Request.IsSecure))
            {
                await next();
                return;
            }
            if (!string.Equals(c.Request.Method, "POST", StringComparison.OrdinalIgnoreCase)
                || !(c.Request.ContentType ?? "").StartsWith("application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase))
            {
                await SendError(c, "invalid_request", null, null);
                return;
            }
            var form = await c.Request.ReadFormAsync();
            var clientContext = new OAuthValidateClientAuthenticationContext(c, o, form);
            await o.Provider.ValidateClientAuthentication(clientContext);
            if (!clientContext.IsValidated)
            {
                await SendError(c, clientContext.HasError ? clientContext.Error : "invalid_client", clientContext.ErrorDescription, clientContext.ErrorUri);
                return;
            }

            var request = new TokenEndpointRequest(form);
            var validating = new OAuthValidateTokenRequestContext(c, o, request, clientContext);
            var now = DateTimeOffset.UtcNow;
            now = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
            BaseValidatingTicketContext<OAuthAuthorizationServerOptions> grant = null;
            // Grant types other than password and refresh_token end in unsupported_grant_type
            // here. Katana's server also handles authorization_code, client_credentials and custom
            // extension grants through its provider.
            if (request.IsResourceOwnerPasswordCredentialsGrantType)
            {
                validating.Validated();
                await o.Provider.ValidateTokenRequest(validating);
                var scope = (form["scope"] ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                grant = new OAuthGrantResourceOwnerCredentialsContext(c, o, clientContext.ClientId, form["username"], form["password"], scope);
                if (validating.IsValidated) await o.Provider.GrantResourceOwnerCredentials((OAuthGrantResourceOwnerCredentialsContext)grant);
            }
            else if (request.IsRefreshTokenGrantType)
            {
                var receive = new AuthenticationTokenReceiveContext(c, o.RefreshTokenFormat, form["refresh_token"]);
                await o.RefreshTokenProvider.ReceiveAsync(receive);
                var old = receive.Ticket;
                if (old == null || !old.Properties.ExpiresUtc.HasValue || old.Properties.ExpiresUtc < now)
                    validating.SetError("invalid_grant");
                else
                {
                    validating.Validated();
                    await o.Provider.ValidateTokenRequest(validating);
                    grant = new OAuthGrantRefreshTokenContext(c, o, old, clientContext.ClientId);
                    if (validating.IsValidated) await o.Provider.GrantRefreshToken((OAuthGrantRefreshTokenContext)grant);
                }
            }
            else
                validating.SetError("unsupported_grant_type");

            var ticket = grant != null && validating.IsValidated && grant.IsValidated ? grant.Ticket : null;
            if (ticket == null)
            {
                if (grant != null && validating.IsValidated)
                {
                    if (grant.HasError) validating.SetError(grant.Error, grant.ErrorDescription, grant.ErrorUri);
                    else validating.SetError("invalid_grant");
                }
                await SendError(c, validating.HasError ? validating.Error : "invalid_request", validating.ErrorDescription, validating.ErrorUri);
                return;
            }

            ticket.Properties.IssuedUtc = now;
            ticket.Properties.ExpiresUtc = now.Add(o.AccessTokenExpireTimeSpan);
            var endpoint = new OAuthTokenEndpointContext(c, o, ticket, request);
            await o.Provider.TokenEndpoint(endpoint);
            if (!endpoint.TokenIssued)
            {
                await SendError(c, "invalid_grant", null, null);
                return;
            }
            ticket = new AuthenticationTicket(endpoint.Identity, endpoint.Properties);

            var access = new AuthenticationTokenCreateContext(c, o.AccessTokenFormat, ticket);
            await o.AccessTokenProvider.CreateAsync(access);
            string accessToken = string.IsNullOrEmpty(access.Token) ? access.SerializeTicket() : access.Token;
            var accessExpires = ticket.Properties.ExpiresUtc;

            var refresh = new AuthenticationTokenCreateContext(c, o.RefreshTokenFormat, access.Ticket);
            await o.RefreshTokenProvider.CreateAsync(refresh);
            string refreshToken = refresh.Token;

            await o.Provider.TokenEndpointResponse(new OAuthTokenEndpointResponseContext(c, o, ticket, request, accessToken, endpoint.AdditionalResponseParameters));

            var sw = new StringWriter();
            using (var w = new JsonTextWriter(sw))
            {
                w.WriteStartObject();
                w.WritePropertyName("access_token"); w.WriteValue(accessToken);
                w.WritePropertyName("token_type"); w.WriteValue("bearer");
                if (accessExpires.HasValue)
                {
                    w.WritePropertyName("expires_in"); w.WriteValue((long)(accessExpires.Value - now).TotalSeconds);
                }
                if (!string.IsNullOrEmpty(refreshToken))
                {
                    w.WritePropertyName("refresh_token"); w.WriteValue(refreshToken);
                }
                foreach (var kv in endpoint.AdditionalResponseParameters)
                {
                    w.WritePropertyName(kv.Key); w.WriteValue(kv.Value);
                }
                w.WriteEndObject();
            }
            await WriteJson(c, 200, sw.ToString());
        }

        private static Task SendError(IOwinContext c, string error, string description, string uri)
        {
            var sw = new StringWriter();
            using (var w = new JsonTextWriter(sw))
            {
                w.WriteStartObject();
                w.WritePropertyName("error"); w.WriteValue(error);
                if (!string.IsNullOrEmpty(description)) { w.WritePropertyName("error_description"); w.WriteValue(description); }
                if (!string.IsNullOrEmpty(uri)) { w.WritePropertyName("error_uri"); w.WriteValue(uri); }
                w.WriteEndObject();
            }
            return WriteJson(c, 400, sw.ToString());
        }

        private static Task WriteJson(IOwinContext c, int status, string json)
        {
            var body = Encoding.UTF8.GetBytes(json);
            c.Response.StatusCode = status;
            c.Response.ContentType = "application/json;charset=UTF-8";
            c.Response.ContentLength = body.Length;
            c.Response.Headers.Set("Cache-Control", "no-cache");
            c.Response.Headers.Set("Pragma", "no-cache");
            c.Response.Headers.Set("Expires", "-1");
            return c.Response.WriteAsync(body);
        }

        public static async Task Bearer(OAuthBearerAuthenticationOptions o, IOwinContext c, Func<Task> next)
        {
            string auth = c.Request.Headers["Authorization"];
            // Only Active mode authenticates here, and in Passive mode the header is ignored.
            // Katana's handler still authenticates a Passive scheme when asked through
            // Authentication.AuthenticateAsync.
            if (o.AuthenticationMode == AuthenticationMode.Active && auth != null && auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
            {
                var receive = new AuthenticationTokenReceiveContext(c, o.AccessTokenFormat, auth.Substring(7).Trim());
                await o.AccessTokenProvider.ReceiveAsync(receive);
                if (receive.Ticket == null) receive.DeserializeTicket(receive.Token);
                var t = receive.Ticket;
                // A valid, unexpired ticket replaces Request.User outright, whereas Katana adds
                // the identity alongside the identities the current user already has.
                if (t?.Identity != null && !(t.Properties.ExpiresUtc < DateTimeOffset.UtcNow))
                    c.Request.User = new ClaimsPrincipal(t.Identity);
            }
            await next();
        }
    }
}
