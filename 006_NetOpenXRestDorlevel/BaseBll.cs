/*
 * Base for business-logic classes. The constructor pulls the query, id, auth and an optional typed
 * DTO out of a task parameter bag. ConnectionString is rebuilt on every read from the company's
 * semicolon-separated connection parameters. In that string, the service account's user name
 * replaces any user-id part, and the service account's password is appended. GetConnection pairs
 * that string with the auth's database type.
 */
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.OAuth;
using static NetOpenX.Rest.Core.Models.ServiceParams;
using NetOpenX.Rest.Utils;
using System.Globalization;
using System.Runtime.InteropServices;

namespace NetOpenX.Rest.Dorlevel
{
	public class BaseBll<T>
	{
		public QueryManager Query
		{
			get;
			set;
		}
		public TaskParams Params
		{
			get;
			set;
		}
		public OAuthItem Auth
		{
			get;
			set;
		}
		public string Id
		{
			get;
			set;
		}
		public T Data
		{
			get;
			set;
		}
		public string ConnectionString
		{
			get
			{
				return this.generateDBConn();
			}
		}
		public bool UseTrans
		{
			get;
			set;
		}

		public BaseBll(TaskParams prms)
		{
			this.Params = prms;
			this.Query = this.Params.Get("query");
			this.Id = this.Params.Get("id");
			// The query must already be set here, because UseTrans reads its TransactionId.
			this.UseTrans = UtiliyExtentions.isAssigned(this.Query.qpm.TransactionId);
			this.Auth = this.Params.Get("auth");
			dynamic dto = this.Params.Get("dto");
			// Data is set only when the DTO's runtime type is exactly T, so a derived or different
			// type leaves Data at its default.
			if (dto != null && dto.GetType() == typeof(T))
			{
				this.Data = dto;
			}
		}

		public Conn GetConnection()
		{
			return new Conn(this.ConnectionString, this.Auth.DbType, this.Auth);
		}
		private string generateDBConn()
		{
			string connStr = "";
			bool first = true;
			string dbParams = this.Auth.NSirket.DBConnectionParams;
			string[] parts = dbParams.Split(new char[]
			{
				';'
			});
			SSODBConnectionParams connection = ServiceParamManager.Self.Param.GetConnection();
			foreach (string part in parts)
			{
				if (first)
				{
					first = false;
				}
				else
				{
					connStr += ";";
				}
				// The parts are upper-cased under a fixed culture, so the match ignores case. For
				// example, "Data Source=s;user id=a" becomes "Data Source=s;User ID=" plus the
				// service user, followed by ";Password=" plus the service password.
				if (part.ToUpper(CultureInfo.GetCultureInfo("en")).Contains("USER ID"))
				{
					connStr += string.Format("User ID={0}", connection.DbUserName);
				}
				else
				{
					connStr += part;
				}
			}
			connStr += string.Format(";Password={0}", connection.DBPassword);
			return connStr;
		}
		protected void DisposeComObject(object x)
		{
			if (x.isAssigned())
			{
				// Only COM wrappers are released; other objects are left alone.
				if (Marshal.IsComObject(x)) Marshal.ReleaseComObject(x);
				x = null;
			}
		}
	}
}
