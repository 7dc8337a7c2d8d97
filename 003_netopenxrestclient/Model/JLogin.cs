/*
 * Login details for the REST service: database type, name and credentials, user credentials, a
 * hash code and a branch. They serialize to JSON and persist to "lastlogin.txt" in the working
 * directory. Key gives the string TokenManager uses to cache one connection per database, user and
 * branch.
 */
using NetOpenX.Rest.Client.Helper;
using System.IO;
using System.Web;

namespace NetOpenX.Rest.Client.Model
{
    #region REST - OAuth
    public class JLogin
    {
        public JNVTTipi DbType { get; set; }
        public string DbName { get; set; }
        public string DbUser { get; set; }
        public string DbPassword { get; set; }
        public string DorlevelUser { get; set; }
        public string DorlevelPassword { get; set; }
        public string HashCode { get; set; }
        public int BranchCode { get; set; }

        public override string ToString()
        {
            return JSonSerializer<JLogin>.Serialize(this);
        }

        /// <summary>
        /// json formattaki login stringinden okur
        /// </summary>
        /// <param name="json"></param>
        public void DeSerialize(string json)
        {
            // Copies every field from the parsed copy except HashCode, which keeps its current
            // value.
            var tmp = JSonSerializer<JLogin>.DeSerialize(json);
            DbType = tmp.DbType;
            DbName = tmp.DbName;
            DbUser = tmp.DbUser;
            DbPassword = tmp.DbPassword;
            DorlevelUser = tmp.DorlevelUser;
            DorlevelPassword = tmp.DorlevelPassword;
            BranchCode = tmp.BranchCode;
        }

        /// <summary>
        /// oluşturduğu json login doyasını save eder.
        /// </summary>
        public void Save()
        {
            // Any exception from serializing or writing is swallowed, so Save never reports an
            // error.
            try
            {
                File.WriteAllText("lastlogin.txt", this.ToString());
            }
            catch { }
        }

        /// <summary>
        /// loginle ilgili bilgileri cekip set eder.
        /// </summary>
        public void Load()
        {
            // When the file is absent, the current values stay as they are.
            if (File.Exists("lastlogin.txt"))
                this.DeSerialize(File.ReadAllText("lastlogin.txt"));
        }

        public string Key
        {
            get
            {
                // Example: DbName "DB1", DorlevelUser "u" and BranchCode 0 give "DB1_u_0". Logins
                // that differ only in passwords or DbType share a key.
                return string.Format("{0}_{1}_{2}", this.DbName, this.DorlevelUser, this.BranchCode);
            }
        }
    }
    #endregion
}
