/*
 * Answers each GET, POST, PUT, PATCH and DELETE entry point for Statements with a result that
 * carries only the NotImplementedException error code and a null payload. No connection, query or
 * COM object is used, so no statement data is read or written.
 */
using System;

using Newtonsoft.Json.Linq;

using NetOpenX.Rest.Core;
using NetOpenX.Rest.Model.NetOpenX;

using StaticUtils = NetOpenX.Rest.Utils.UtiliyExtentions;
using Helper = NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Dorlevel
{
	public class DekontBll : BaseBll<Statements>, IBaseBll<Statements>
	{
		/// <summary>
		/// Only passes the task parameters on to BaseBll.
		/// </summary>
		public DekontBll(TaskParams prms) : base(prms)
		{
		}

		#region GET

		/// <summary>
		/// The list handler returns TSelectData, so callers get the same shape as a paged list,
		/// just error-coded.
		/// </summary>
		public TSelectData<Statements> GetInternal()
		{
			return new TSelectData<Statements>(
				Helper.ErrorHelper.ErrorCode.NotImplementedException,
				null
			);
		}

		public TResult<Statements> GetInternalById()
		{
			return new TResult<Statements>(
				Helper.ErrorHelper.ErrorCode.NotImplementedException,
				null
			);
		}

		#endregion

		#region POST

		public TResult<Statements> PostInternal()
		{
			return new TResult<Statements>(
				Helper.ErrorHelper.ErrorCode.NotImplementedException,
				null
			);
		}

		#endregion

		#region PUT

		public TResult<Statements> PutInternal()
		{
			return new TResult<Statements>(
				Helper.ErrorHelper.ErrorCode.NotImplementedException,
				null
			);
		}

		#endregion

		#region PATCH

		public TResult<Statements> PatchInternal()
		{
			return new TResult<Statements>(
				Helper.ErrorHelper.ErrorCode.NotImplementedException,
				null
			);
		}

		#endregion

		#region DELETE

		/// <summary>
		/// As in KurBll, the delete result is typed as string rather than Statements.
		/// </summary>
		public TResult<string> DeleteInternal()
		{
			return new TResult<string>(
				Helper.ErrorHelper.ErrorCode.NotImplementedException,
				null
			);
		}

		#endregion
	}
}
