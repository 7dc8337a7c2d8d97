/*
 * Issues and redeems refresh tokens. Creation reads the username, branch code, database name and
 * serialized login from the ticket properties. It then builds a RefreshToken keyed by the hash of
 * a fresh random value, stamps the ticket with the refresh lifetime and stores it on the cached
 * login through OAuthManager. Only the unhashed value goes back to the client. Receiving hashes
 * the presented token, finds the stored record and restores its protected ticket. The sync and
 * async variants repeat the same steps, and the async ones contain no await.
 */
using Microsoft.Owin.Security;
using Microsoft.Owin.Security.Infrastructure;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Service.Providers
{
    public class CustomizedAuthenticationTokenProvider : IAuthenticationTokenProvider
    {
        public async Task CreateAsync(AuthenticationTokenCreateContext context)
        {
            // The indexer throws KeyNotFoundException if a key is absent.
            // CustomizedAuthorizationServerProvider puts these four keys into the ticket
            // properties.
            var username = context.Ticket.Properties.Dictionary["username"];
            var firmaNo = context.Ticket.Properties.Dictionary["branchcode"];
            var dbName = context.Ticket.Properties.Dictionary["dbname"];
            var jlogin= context.Ticket.Properties.Dictionary["jlogin"];
            
            //Önce boşsa çık, daha sonra refresh token oluştur
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(firmaNo))
            {

                LogMe.Add(
                    string.Format("Refresh Token Create => UserName or Firma No is empty. UserName : {0}  , BranchCode : {1}", username, firmaNo),
                    LogType.Debug);
                // Returning without SetToken leaves the token response without a refresh token.
                return;

            }


            //Refresh bilgileri ayarlanıyor
            var jLogin = new JLogin();
            jLogin.DeSerialize(jlogin);
            
            // The "n" format gives 32 hex digits with no hyphens. This raw value is what the
            // client receives.
            var refreshTokenValue = Guid.NewGuid().ToString("n");
            // Only the hash is kept as Id, so ReceiveAsync and GrantRefreshToken must hash the
            // incoming token the same way to match it. ClientId joins the parts with underscores,
            // for example dbName "DB", branch "1" and user "u" give "DB_1_u".
            RefreshToken refreshToken = new RefreshToken()
            {
                Id = CF.GetHash(refreshTokenValue),
                ClientId = dbName + "_" + firmaNo + "_" + username,
                Subject = context.Ticket.Identity.Name,
                IssuedUtc = DateTime.UtcNow,
                ExpiresUtc = DateTime.UtcNow.AddMinutes(Constant.RefreshTokenTimeOutMinutes)
            };

            //Refresh Ticket Zaman Aralığı
            context.Ticket.Properties.IssuedUtc = refreshToken.IssuedUtc;
            // The times must be set before SerializeTicket so that the stored ticket carries the
            // refresh lifetime.
            context.Ticket.Properties.ExpiresUtc = refreshToken.ExpiresUtc;
            refreshToken.ProtectedTicket = context.SerializeTicket();


            //Cache deki Oauth item dataları
            if (UtiliyExtentions.isAssigned(OAuthManager.Self.CachedData(jLogin, false)))
            {
                LogMe.Add(string.Format("Refresh Token Create => Refresh Token Update. Token:{0} , UserName:{1} , BranchCode:{2}, DbName:{3}",
                      refreshToken, username, firmaNo, dbName), LogType.Debug);

                // Replaces the refresh token on the cached login. A later refresh grant compares
                // the presented token's hash against this Id.
                OAuthManager.Self.UpdateToken(jLogin, refreshToken);
            }
            else
            {
                LogMe.Add(string.Format("Cache de ilgili veri bulunamadigi icin Yenileme YAPILAMIYACAK..{0}", jLogin.ToString()), LogType.Debug);
                // With no cached login nothing is stored and SetToken is skipped, so no refresh
                // token is issued.
                return;
            }

            // The token is set only after it has been stored, so a client never gets a value that
            // has no record.
            context.SetToken(refreshTokenValue);

        }

        public async Task ReceiveAsync(AuthenticationTokenReceiveContext context)
        {
            var allowedOrigin = context.OwinContext.Get<string>("as:clientAllowedOrigin");
            // The hash of the presented token is the lookup key, matching the Id stored at
            // creation.
            string hashedTokenId = CF.GetHash(context.Token);
            var _refreshToken = OAuthManager.Self.GetRefreshToken(hashedTokenId);
            // If no record is found, no ticket is deserialized and the refresh grant fails.
            if (_refreshToken != null)
            {
                //Get protectedTicket from refreshToken class
                context.DeserializeTicket(_refreshToken.RefreshTokenInfo.ProtectedTicket);
            }
        }

        /// <summary>
        /// Same steps as CreateAsync, except that nothing is logged when the username or branch
        /// code is empty and nothing is logged on update.
        /// </summary>
        public void Create(AuthenticationTokenCreateContext context)
        {
            var username = context.Ticket.Properties.Dictionary["username"];
            var firmaNo = context.Ticket.Properties.Dictionary["branchcode"];
            var dbName = context.Ticket.Properties.Dictionary["dbname"];
            var jlogin = context.Ticket.Properties.Dictionary["jlogin"];
            //Önce boşsa çık, daha sonra refresh token oluştur
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(firmaNo))
            {
                return;
            }

            //Refresh bilgileri ayarlanıyor
            var refreshTokenValue = Guid.NewGuid().ToString("n");
            var jLogin = new JLogin();
            jLogin.DeSerialize(jlogin);
            RefreshToken refreshToken = new RefreshToken()
            {
                Id = CF.GetHash(refreshTokenValue),
                ClientId = dbName + "_" + firmaNo + "_" + username,
                Subject = context.Ticket.Identity.Name,
                IssuedUtc = DateTime.UtcNow,
                ExpiresUtc = DateTime.UtcNow.AddMinutes(Constant.RefreshTokenTimeOutMinutes)
            };


            //Refresh Ticket Zaman Aralığı
            context.Ticket.Properties.IssuedUtc = refreshToken.IssuedUtc;
            context.Ticket.Properties.ExpiresUtc = refreshToken.ExpiresUtc;
            refreshToken.ProtectedTicket = context.SerializeTicket();


            //Cache deki Oauth item dataları
            if (UtiliyExtentions.isAssigned(OAuthManager.Self.CachedData(jLogin, false)))
            {
                OAuthManager.Self.UpdateToken(jLogin, refreshToken);
            }
            else
            {
                LogMe.Add(string.Format("Cache de ilgili veri bulunamadigi icin Yenileme YAPILAMIYACAK..{0}", jLogin.ToString()), LogType.Debug);
                return;
            }


            context.SetToken(refreshTokenValue);

        }

        /// <summary>
        /// Same lookup as ReceiveAsync, but uses isAssigned instead of a null comparison.
        /// </summary>
        public void Receive(AuthenticationTokenReceiveContext context)
        {
            var allowedOrigin = context.OwinContext.Get<string>("as:clientAllowedOrigin");
            string hashedTokenId = CF.GetHash(context.Token);
            var _refreshToken= OAuthManager.Self.GetRefreshToken(hashedTokenId);
            if(UtiliyExtentions.isAssigned(_refreshToken))
            {
                //Get protectedTicket from refreshToken class
                context.DeserializeTicket(_refreshToken.RefreshTokenInfo.ProtectedTicket);
            }
        }
    }
}
