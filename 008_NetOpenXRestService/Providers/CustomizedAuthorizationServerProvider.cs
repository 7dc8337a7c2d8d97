/*
 * Handles the OWIN OAuth authorization server callbacks for the password and refresh-token grants.
 * The password grant turns the posted form into a JLogin and takes a static lock. Under the lock
 * it either reuses the cached login or logs in. When configured, it first discards the cached
 * login so that a fresh one is created. It then issues a ticket whose properties (username,
 * branchcode, dbname, jlogin) are read back later by the refresh token provider, GrantRefreshToken
 * and TokenEndpointResponse. The refresh grant accepts only the refresh token last stored on the
 * cached login. After issuing, the access token is saved on the cached login.
 */
using Microsoft.Owin.Security.OAuth;
using System;
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.Owin.Security;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Utils;
using System.Linq;


namespace NetOpenX.Rest.Service.Providers
{
    public class CustomizedAuthorizationServerProvider : OAuthAuthorizationServerProvider
    {
        /// <summary>
        /// Static, so login work is serialized across all provider instances and requests.
        /// </summary>
        private static object lockObject = new object();

        public override Task ValidateClientAuthentication(OAuthValidateClientAuthenticationContext context)
        {
            // Marks the client validated unconditionally, so processing always continues to the
            // grant handlers.
            context.Validated();
            return Task.FromResult<object>(null);
        }

        public override async Task GrantResourceOwnerCredentials(OAuthGrantResourceOwnerCredentialsContext context)
        {

            // Lets browser callers from any origin read the token response.
            context.OwinContext.Response.Headers.Add("Access-Control-Allow-Origin", new[] { "*" });

            // The form is read once. It is reused below for branchcode and dbname.
            var data = await context.Request.ReadFormAsync();
            var login = data.ConvertToJLogin(context);
            try
            {

                // The lock covers the cache lookup, the optional removal and the login together,
                // so concurrent requests cannot interleave these steps.
                lock (lockObject)
                {

                    LogMe.Add("Access Token Request =>" + login.GetLimitedData(), LogType.Information);

                    //Cache deki Oauth item dataları
                    OAuthItem accessLogin = OAuthManager.Self.CachedData(login, true);


                    // When ExistingLoginCreateNewKernel is set, the cached login is disposed and
                    // removed, which forces the branch below to log in again.
                    if (ServiceParamManager.Self.Param.ExistingLoginCreateNewKernel && accessLogin.isAssigned())
                    {
                        CommonExtention.SafeCall(() =>
                        {
                            accessLogin.Dispose();
                            accessLogin = null;
                            OAuthManager.Self.Remove(login);
                        });


                    }


                    // Null here means either nothing was cached or the item was just removed
                    // above.
                    if (accessLogin.isNotAssigned())
                    {
                        LogMe.Add(string.Format("Login -> {0}", login.GetLimitedData()), LogType.Information);

                        //Login Yapılıyor.
                        var result = OAuthManager.Self.LogIn(login);
                        if (!result.IsSuccessful)
                        {
                            LogMe.Add(string.Format("Error: {0} > Login : {1} ", result.ErrorDesc, login.GetLimitedData()), LogType.Debug);
                            // Returning inside the lock releases it. No identity is validated, so
                            // the client receives invalid_grant with the login's error text.
                            context.SetError("invalid_grant", result.ErrorDesc);
                            return;
                        }
                    }
                    else
                        LogMe.Add(string.Format("Access Token Request => Access Token Exist, Set As Logged In. AccessToken = {0} ", "***"), LogType.Information);

				}




            }
            catch (Exception ex)
            {

                LogMe.Add(ex, string.Format("Login Error on Access Token Request => {0} | Error > {1}", login.GetLimitedData(), ex.Message));
                // Any exception during lookup or login becomes a "login_error" response, and no
                // ticket is issued.
                context.SetError("login_error", ex.Message);
                return;

            }



            // The claims are built after the lock is released. The serialized login is carried
            // both as a claim and as a property.
            var identity = new ClaimsIdentity(context.Options.AuthenticationType);
            identity.AddClaim(new Claim("sub", context.UserName));
            identity.AddClaim(new Claim("role", "user"));
            identity.AddClaim(new Claim("branchcode", data["branchcode"].ToString()));
            identity.AddClaim(new Claim("dbname", data["dbname"].ToString()));
            identity.AddClaim(new Claim("jlogin", login.ToString()));

            context.Validated(identity);
            // "as:client_id" falls back to an empty string when the request has no client id.
            // Every entry here is later echoed into the token response by TokenEndpoint.
            AuthenticationProperties properties = new AuthenticationProperties(new Dictionary<string, string> {
                       { "as:client_id", (context.ClientId == null) ? string.Empty : context.ClientId },
                       { "username", context.UserName },
                       { "branchcode", data["branchcode"].ToString() },
                       { "dbname", data["dbname"].ToString()},
                       { "jlogin", login.ToString()}
                });
            AuthenticationTicket ticket = new AuthenticationTicket(identity, properties);

            // This second Validated call replaces the identity-only ticket with one that carries
            // the properties.
            context.Validated(ticket);

        }

        public override async Task GrantRefreshToken(OAuthGrantRefreshTokenContext context)
        {

            // These properties come from the ticket that the refresh token provider deserialized
            // from the stored record.
            var originalUserName = context.Ticket.Properties.Dictionary["username"];
            var originalBranchCode = context.Ticket.Properties.Dictionary["branchcode"];
            var originalDbName = context.Ticket.Properties.Dictionary["dbname"];
            var jloginJson = context.Ticket.Properties.Dictionary["jlogin"];
            var data = await context.Request.ReadFormAsync();

            LogMe.Add(string.Format("Refresh Token Request => RefreshToken : {0} , UserName : {1} , BranchCode : {2} , DBName : {3}", "***",
                      originalUserName, originalBranchCode,originalDbName), LogType.Debug);

            //Gelen jlogin in refresh tokenini dinliyor
            var jLogin = new JLogin();
            // The rebuilt login locates the cached item. Its stored refresh Id must equal the hash
            // of the posted refresh_token, so any earlier refresh token of the same login is
            // refused.
            jLogin.DeSerialize(jloginJson);

            //Yenilenmiş tokenlar kontrol ediliyor.
            if (OAuthManager.Self.CachedData(jLogin, false).RefreshTokenInfo.Id != CF.GetHash(data["refresh_token"].ToString()))
            {
                LogMe.Add(string.Format("Refresh Token Request => Invalid RefreshToken. RefreshToken : {0} , UserName : {1} , BranchCode : {2} , DBName : {3}", "***",
                      originalUserName, originalBranchCode, originalDbName), LogType.Debug);

                context.SetError("invalid_clientId", "Refresh token is issued to a different clientId.");
                return;
            }

            //Change auth ticket for refresh token requests
            var newIdentity = new ClaimsIdentity(context.Ticket.Identity);

            //Newly added (Varolanı siliyoruz)
            var newClaim = newIdentity.Claims.Where(c => c.Type == "newClaim").FirstOrDefault();
            // The earlier "newClaim" is removed so that repeated refreshes keep exactly one.
            if (newClaim != null)
            {
                newIdentity.RemoveClaim(newClaim);
            }

            newIdentity.AddClaim(new Claim("newClaim", "newValue"));

            // The original properties are kept, so the next refresh and TokenEndpointResponse
            // still find username, branchcode, dbname and jlogin.
            var newTicket = new AuthenticationTicket(newIdentity, context.Ticket.Properties);
            context.Validated(newTicket);

        }

        public override Task ValidateAuthorizeRequest(OAuthValidateAuthorizeRequestContext context)
        {
            return base.ValidateAuthorizeRequest(context);

        }

        public override Task TokenEndpoint(OAuthTokenEndpointContext context)
        {
            // Every ticket property, including the serialized login, is added as an extra field in
            // the token JSON.
            foreach (KeyValuePair<string, string> property in context.Properties.Dictionary)
            {
                context.AdditionalResponseParameters.Add(property.Key, property.Value);
            }

            return Task.FromResult<object>(null);
        }

        public override Task TokenEndpointResponse(OAuthTokenEndpointResponseContext context)
        {
            LogMe.Add(string.Format("Access Token Request => Access Token Created. RefreshToken : {0} , UserName : {1} , BranchCode : {2} , DBName : {3}", "***",
                     context.Properties.Dictionary["username"].ToString(), context.Properties.Dictionary["branchcode"].ToString(), context.Properties.Dictionary["dbname"].ToString()), LogType.Debug);


            var jLogin = new JLogin();
            jLogin.DeSerialize(context.Properties.Dictionary["jlogin"].ToString());
            // Records the newly issued access token on the cached login that matches the
            // deserialized JLogin.
            OAuthManager.Self.UpdateAccessToken(jLogin, context.AccessToken);

            return Task.FromResult<object>(null);
        }
    }
}
