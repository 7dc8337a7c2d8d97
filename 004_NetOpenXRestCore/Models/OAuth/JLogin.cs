/*
 * Holds the login details gathered at token request and round-trips them as JSON. These are the
 * database type and credentials, the user credentials, the branch, the hash code and the
 * trusted-session fields.
 */
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Utils.Json;
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Core.Models.OAuth
{
    public class JLogin
    {

        public JNVTTipi DbType { get; set; }
        public string DbName { get; set; }

        public string DbUser { get; set; }
        public string DbPassword { get; set; }

        public string NetsisUser { get; set; }
        public string NetsisPassword { get; set; }

        public int BranchCode { get; set; }

        public string HashCode { get; set; }

        private bool isTrusted = false;
        public bool IsTrusted { get => isTrusted; set => isTrusted = value; }
        public string SessionId { get; set; }
        public string TrustedKey { get; set; }

        /// <summary>
        /// Builds an identity key from database, branch, user, trusted flag and session id. A
        /// trusted login might give DB1_3_user_1_abc, and an untrusted one ends with _0_ followed
        /// by an empty session id.
        /// </summary>
        public string Key => $"{DbName}_{BranchCode}_{NetsisUser}_{(isTrusted ? "1": "0")}_{SessionId}";

        public override string ToString()
        {
            return JSonSerializer<JLogin>.Serialize(this);
        }

        /// <summary>
        /// Serializes a copy that holds only branch, database name and type, trusted flag, user and
        /// session id. Passwords, the database user, the hash code and the trusted key are left
        /// out.
        /// </summary>
        public string GetLimitedData()
        {
            return JSonSerializer<JLogin>.Serialize(new JLogin() { BranchCode = this.BranchCode, DbName = this.DbName, DbType = this.DbType, IsTrusted = this.isTrusted, NetsisUser = this.NetsisUser, SessionId = this.SessionId });
        }

        public void DeSerialize(string txt)
        {
            JLogin jInfo = JSonSerializer<JLogin>.DeSerialize(txt);
            CF.MapTo<JLogin, JLogin>(jInfo, this);
        }
    }
}
