// Stands in for Microsoft.Owin.Security.OAuth: authorization server options, provider and contexts, bearer options.
using System;
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.Owin.Security.DataHandler;
using Microsoft.Owin.Security.Infrastructure;
using Microsoft.Owin.Security.Provider;

namespace Microsoft.Owin.Security.OAuth
{
    public class OAuthAuthorizationServerOptions : AuthenticationOptions
    {
        public OAuthAuthorizationServerOptions() : base("Bearer")
        {
        }

        /// <summary>
        /// AuthorizeEndpointPath is only stored: the stub server here serves only the token
        /// endpoint, whereas Katana's authorization server also serves an authorize endpoint.
        /// </summary>
        public PathString AuthorizeEndpointPath { get; set; }
        public PathString TokenEndpointPath { get; set; }
        public TimeSpan AccessTokenExpireTimeSpan { get; set; } = TimeSpan.FromMinutes(20);
        public bool AllowInsecureHttp { get; set; }
        public OAuthAuthorizationServerProvider Provider { get; set; } = new OAuthAuthorizationServerProvider();
        public ISecureDataFormat<AuthenticationTicket> AccessTokenFormat { get; set; } = new TicketDataFormat("Access_Token");
        public ISecureDataFormat<AuthenticationTicket> RefreshTokenFormat { get; set; } = new TicketDataFormat("Refresh_Token");
        public IAuthenticationTokenProvider AccessTokenProvider { get; set; } = new AuthenticationTokenProvider();
        public IAuthenticationTokenProvider RefreshTokenProvider { get; set; } = new AuthenticationTokenProvider();
    }

    public class OAuthBearerAuthenticationOptions : AuthenticationOptions
    {
        public OAuthBearerAuthenticationOptions() : base("Bearer")
        {
        }

        public ISecureDataFormat<AuthenticationTicket> AccessTokenFormat { get; set; } = new TicketDataFormat("Access_Token");
        public IAuthenticationTokenProvider AccessTokenProvider { get; set; } = new AuthenticationTokenProvider();
    }

    public class TokenEndpointRequest
    {
        public TokenEndpointRequest(IReadableStringCollection parameters)
        {
            Parameters = parameters;
            GrantType = parameters.Get("grant_type");
        }

        public IReadableStringCollection Parameters { get; }
        public string GrantType { get; }
        /// <summary>
        /// Only the password and refresh_token grant types are recognized; Katana's
        /// TokenEndpointRequest also identifies authorization_code, client_credentials and custom
        /// extension grants.
        /// </summary>
        public bool IsResourceOwnerPasswordCredentialsGrantType => GrantType == "password";
        public bool IsRefreshTokenGrantType => GrantType == "refresh_token";
    }

    public class OAuthAuthorizationServerProvider
    {
        public virtual Task ValidateClientAuthentication(OAuthValidateClientAuthenticationContext context) => Task.FromResult<object>(null);

        public virtual Task ValidateTokenRequest(OAuthValidateTokenRequestContext context) => Task.FromResult<object>(null);

        public virtual Task ValidateAuthorizeRequest(OAuthValidateAuthorizeRequestContext context) => Task.FromResult<object>(null);

        public virtual Task GrantResourceOwnerCredentials(OAuthGrantResourceOwnerCredentialsContext context) => Task.FromResult<object>(null);

        public virtual Task GrantRefreshToken(OAuthGrantRefreshTokenContext context)
        {
            context.Validated();
            return Task.FromResult<object>(null);
        }

        public virtual Task TokenEndpoint(OAuthTokenEndpointContext context) => Task.FromResult<object>(null);

        public virtual Task TokenEndpointResponse(OAuthTokenEndpointResponseContext context) => Task.FromResult<object>(null);
    }

    public class OAuthValidateClientAuthenticationContext : BaseValidatingContext<OAuthAuthorizationServerOptions>
    {
        public OAuthValidateClientAuthenticationContext(IOwinContext context, OAuthAuthorizationServerOptions options, IReadableStringCollection parameters)
            : base(context, options)
        {
            Parameters = parameters;
            // ClientId is read from the form when the context is built. In Katana it stays null
            // until TryGetFormCredentials, TryGetBasicCredentials or Validated(clientId) sets it,
            // and this stub has no Try methods.
            ClientId = parameters.Get("client_id");
        }

        public IReadableStringCollection Parameters { get; }
        public string ClientId { get; private set; }

        public bool Validated(string clientId)
        {
            ClientId = clientId;
            return Validated();
        }
    }

    public class OAuthValidateTokenRequestContext : BaseValidatingContext<OAuthAuthorizationServerOptions>
    {
        public OAuthValidateTokenRequestContext(IOwinContext context, OAuthAuthorizationServerOptions options, TokenEndpointRequest tokenRequest, OAuthValidateClientAuthenticationContext clientContext)
            : base(context, options)
        {
            TokenRequest = tokenRequest;
            ClientContext = clientContext;
        }

        public TokenEndpointRequest TokenRequest { get; }
        public OAuthValidateClientAuthenticationContext ClientContext { get; }
    }

    public class OAuthValidateAuthorizeRequestContext : BaseValidatingContext<OAuthAuthorizationServerOptions>
    {
        /// <summary>
        /// Katana's constructor also takes the authorize request and the client context; this stub
        /// takes only the context and the options.
        /// </summary>
        public OAuthValidateAuthorizeRequestContext(IOwinContext context, OAuthAuthorizationServerOptions options) : base(context, options)
        {
        }
    }

    public class OAuthGrantResourceOwnerCredentialsContext : BaseValidatingTicketContext<OAuthAuthorizationServerOptions>
    {
        public OAuthGrantResourceOwnerCredentialsContext(IOwinContext context, OAuthAuthorizationServerOptions options, string clientId, string userName, string password, IList<string> scope)
            : base(context, options, null)
        {
            ClientId = clientId;
            UserName = userName;
            Password = password;
            Scope = scope;
        }

        public string ClientId { get; }
        public string UserName { get; }
        public string Password { get; }
        public IList<string> Scope { get; }
    }

    public class OAuthGrantRefreshTokenContext : BaseValidatingTicketContext<OAuthAuthorizationServerOptions>
    {
        public OAuthGrantRefreshTokenContext(IOwinContext context, OAuthAuthorizationServerOptions options, AuthenticationTicket ticket, string clientId)
            : base(context, options, ticket)
        {
            ClientId = clientId;
        }

        public string ClientId { get; }
    }

    public class OAuthTokenEndpointContext : BaseContext<OAuthAuthorizationServerOptions>
    {
        public OAuthTokenEndpointContext(IOwinContext context, OAuthAuthorizationServerOptions options, AuthenticationTicket ticket, TokenEndpointRequest tokenEndpointRequest)
            : base(context, options)
        {
            Identity = ticket.Identity;
            Properties = ticket.Properties;
            TokenEndpointRequest = tokenEndpointRequest;
            TokenIssued = Identity != null;
        }

        public ClaimsIdentity Identity { get; private set; }
        public AuthenticationProperties Properties { get; private set; }
        public TokenEndpointRequest TokenEndpointRequest { get; }
        public bool TokenIssued { get; private set; }
        public IDictionary<string, object> AdditionalResponseParameters { get; } = new Dictionary<string, object>(StringComparer.Ordinal);

        public void Issue(ClaimsIdentity identity, AuthenticationProperties properties)
        {
            Identity = identity;
            Properties = properties;
            TokenIssued = true;
        }
    }

    public class OAuthTokenEndpointResponseContext : BaseContext<OAuthAuthorizationServerOptions>
    {
        public OAuthTokenEndpointResponseContext(IOwinContext context, OAuthAuthorizationServerOptions options, AuthenticationTicket ticket, TokenEndpointRequest tokenEndpointRequest,
            string accessToken, IDictionary<string, object> additionalResponseParameters)
            : base(context, options)
        {
            Identity = ticket.Identity;
            Properties = ticket.Properties;
            TokenEndpointRequest = tokenEndpointRequest;
            AccessToken = accessToken;
            AdditionalResponseParameters = additionalResponseParameters;
        }

        public ClaimsIdentity Identity { get; }
        public AuthenticationProperties Properties { get; }
        public TokenEndpointRequest TokenEndpointRequest { get; }
        public string AccessToken { get; }
        public IDictionary<string, object> AdditionalResponseParameters { get; }
    }
}
