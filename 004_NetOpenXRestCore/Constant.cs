/*
 * Derives token lifetimes in minutes from the service parameters held by ServiceParamManager and
 * holds shared date format strings. When a configured lifetime is zero or negative, a 90-day
 * lifetime is used in its place. The extension helpers cast JNVTTipi to TVTTipi and build a JLogin
 * from an OAuth password-grant request and its form fields. They also deep-copy objects through a
 * JSON round trip and run an action that logs any exception instead of letting it escape.
 */
using System;
using NetOpenX.Rest.Utils;

using NetOpenX.Rest.Core.Helper;
using System.Net.Mail;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Core.BLL;
using NetOpenX50;
using NetOpenX.Rest.Core.Models.Attributes;
using System.Data;
using Microsoft.Owin;

namespace NetOpenX.Rest.Core
{
    public static class Constant
    {
        /// <summary>
        /// Token son geçerlilik zamanı. Eğer hiç geçerlilik Süresi gelmesin isteniyorsa bu değer aşılmamalı
        /// </summary>
        public const double InfinityDay = 90;

        /// <summary>
        /// A non-positive AccessTokenTimeOut is treated as no practical limit. For example, 0
        /// yields 90 * 24 * 60 = 129600 minutes, while a configured 30 is returned as 30.
        /// </summary>
        public static double AccessTokenTimeOutMinutes
        {
            get
            {
                return Convert.ToDouble(ServiceParamManager.Self.Param.AccessTokenTimeOut <= 0
                    ? Constant.InfinityDay * 24 * 60
                    : ServiceParamManager.Self.Param.AccessTokenTimeOut
                    );
            }
        }

        /// <summary>
        /// Follows the same rule as the access token, reading RefreshTokenTimeOut instead, so 0 or
        /// a negative value also becomes 129600 minutes.
        /// </summary>
        public static double RefreshTokenTimeOutMinutes
        {
            get
            {
                return Convert.ToDouble(ServiceParamManager.Self.Param.RefreshTokenTimeOut <= 0
                    ? Constant.InfinityDay * 24 * 60
                    : ServiceParamManager.Self.Param.RefreshTokenTimeOut
                    );
            }
        }

        /// <summary>
        /// Returns the larger of the two lifetimes. With access set to 30 and refresh set to 0, the
        /// refresh fallback wins and the result is 129600.
        /// </summary>
        public static double TokenTimeOutMinutes
        {
            get
            {
                return Constant.AccessTokenTimeOutMinutes > Constant.RefreshTokenTimeOutMinutes
                    ? Constant.AccessTokenTimeOutMinutes
                    : Constant.RefreshTokenTimeOutMinutes;
            }
        }

        public const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        public const string DateFormat = "yyyy-MM-dd";
    }

    public static class CommonExtention
    {
        /// <summary>
        /// The cast goes by underlying number, so each JNVTTipi member becomes the TVTTipi member
        /// with the same numeric value.
        /// </summary>
        public static TVTTipi ConvertToNVTTipi(this JNVTTipi _type)
        {
            return (TVTTipi)_type;
        }

        /// <summary>
        /// User name and password come from the grant context, and the database and branch details
        /// come from form fields. A missing branchcode or dbtype field becomes 0 through
        /// Convert.ToInt32. dbname, dbpassword and dbuser are read with ToString, so they must be
        /// present. hashcode is optional and becomes an empty string when absent.
        /// </summary>
        public static JLogin ConvertToJLogin(this IFormCollection requestData, Microsoft.Owin.Security.OAuth.OAuthGrantResourceOwnerCredentialsContext context)
        {
            JLogin jInfo = new JLogin()
            {
                NetsisUser = context.UserName,
                NetsisPassword = context.Password,

                BranchCode = Convert.ToInt32(requestData["branchcode"]),
                DbName = requestData["dbname"].ToString(),
                DbPassword = requestData["dbpassword"].ToString(),
                DbUser = requestData["dbuser"].ToString(),
                HashCode = requestData["hashcode"].isAssigned() ? requestData["hashcode"].ToString() : "",

                DbType = (JNVTTipi)Convert.ToInt32(requestData["dbtype"]),
            };

            // The trusted path is switched on only by a trustedkey header. sessionid is read only
            // inside that branch, so only trusted logins carry a session id into JLogin.Key.
            if (context.Request.Headers.ContainsKey("trustedkey"))
            {
                if (context.Request.Headers.ContainsKey("sessionid"))
                    jInfo.SessionId = context.Request.Headers["sessionid"];

                jInfo.TrustedKey = context.Request.Headers["trustedkey"];
                jInfo.IsTrusted = true;
            }

            return jInfo;
        }

        /// <summary>
        /// The copy is a Newtonsoft serialize-then-deserialize round trip, so only state that
        /// JSON.NET serializes survives. A null source returns default(T) without serializing.
        /// </summary>
        public static T Clone<T>(this T source)
        {
            if (source == null)
                return default(T);

            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source));
        }

        /// <summary>
        /// A null or unassigned action is skipped. An exception thrown by the action is logged with
        /// the delegate's method name and swallowed, so the caller always continues.
        /// </summary>
        public static void SafeCall(Action action)
        {
            if (action.isAssigned())
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    LogMe.Add(ex, "SafeCall > " + action.Method.Name);
                }
        }
    }
}
