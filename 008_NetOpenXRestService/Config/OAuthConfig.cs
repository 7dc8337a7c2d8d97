/*
 * Sets up OAuth for the OWIN pipeline. It first registers an external sign-in cookie, then an
 * authorization server that issues tokens at /api/v2/token using the customized providers, then
 * bearer authentication so that later requests carrying those tokens are authenticated. OWIN runs
 * middleware in the order it is registered.
 */
using System;
using System.Web;
using System.Net.Http.Formatting;
using NetOpenX.Rest.Core.Models;
using System.Web.Http;
using Owin;
using Microsoft.Owin.Extensions;
using Microsoft.Owin.Security.OAuth;
using NetOpenX.Rest.Service.Providers;
using Microsoft.Owin.Cors;
using NetOpenX.Rest.Core;

namespace NetOpenX.Rest.Service.Config
{

    public static class OAuthConfig
    {
        public static void Register(IAppBuilder app)
        {

            app.UseExternalSignInCookie("ExternalCookie");

            // The access-token lifetime comes from Constant.AccessTokenTimeOutMinutes.
            // AllowInsecureHttp lets the token endpoint answer over plain HTTP as well as HTTPS.
            OAuthAuthorizationServerOptions myOAuthServerOptions = new OAuthAuthorizationServerOptions()
            {
                AllowInsecureHttp = true,
                TokenEndpointPath = new Microsoft.Owin.PathString("/api/v2/token"),
                AccessTokenExpireTimeSpan = TimeSpan.FromMinutes(Constant.AccessTokenTimeOutMinutes),

                Provider = new CustomizedAuthorizationServerProvider(),
                RefreshTokenProvider = new CustomizedAuthenticationTokenProvider(),
                AccessTokenProvider = new CustomizedAccessTokenProvider()
            };

            app.UseOAuthAuthorizationServer(myOAuthServerOptions);
            app.UseOAuthBearerAuthentication(new OAuthBearerAuthenticationOptions());
        }

    }
}
