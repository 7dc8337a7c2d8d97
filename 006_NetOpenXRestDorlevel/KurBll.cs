/*
 * Reads exchange rates through SQL generated from the ExRates type, and creates, updates and
 * deletes them through a NetOpenX Kur COM object built from Auth.NKernel. A rate is addressed by a
 * composite Id "date;number", which HandleId builds from an ExRatesParam dto or checks before
 * by-id reads, updates and deletes. Every failure is caught and returned as an UnhandledException
 * result. Connections and COM objects are released in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Newtonsoft.Json.Linq;

using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Model.Custom;

using StaticUtils = NetOpenX.Rest.Utils.UtiliyExtentions;
using Helper = NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System.Runtime.InteropServices;

namespace NetOpenX.Rest.Dorlevel
{
	public class KurBll : BaseBll<ExRates>, IBaseBll<ExRates>
	{
		public KurBll(TaskParams prms) : base(prms)
		{
		}

		#region GET

		public TSelectData<ExRates> GetInternal()
		{
			List<ExRates> datas = new List<ExRates>();
			Conn cn = null;
			int totalCount = 0;
			try
			{
				cn = GetConnection();
				Query.GenerateSelectQuery(typeof(ExRates), "", true);
				// The count query and the page query go as one batch, so table 0 holds the total
				// and table 1, when present, holds the rows.
				using (DataSet lst = cn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
				{
					totalCount = Convert.ToInt32(lst.Tables[0].Rows[0][0]);
					if (lst.Tables.Count > 1)
					{
						var firstTable = lst.Tables[1];
						if (firstTable.HasItems())
						{
							foreach (DataRow row in firstTable.Rows)
							{
								var item = new ExRates();
								item.ToJson(row);
								datas.Add(item);
							}
						}
					}
				}
			}
			catch (Exception exc)
			{
				return new TSelectData<ExRates>(Helper.ErrorHelper.ErrorCode.UnhandledException, exc);
			}
			finally
			{
				// cn is still null if GetConnection threw, so disposal is guarded.
				if (cn.isAssigned()) cn.Dispose();
			}
			return new TSelectData<ExRates>(datas, Query.qpm, totalCount);
		}

		public TResult<ExRates> GetInternalById()
		{
			HandleId();
			Conn cn = null;
			try
			{
				cn = GetConnection();
				var spController = Query.GenerateSingleQuery(typeof(ExRates), Id);
				ExRates o = null;
				using (DataTable lst = cn.ReadDataAsDT(spController))
				{
					if (lst.HasItems())
					{
						o = new ExRates();
						o.ToJson(lst.Rows[0]);
					}
				}
				// When no row matches, o stays null and a result with null data is still returned.
				return new TResult<ExRates>(o, Query.qpm);
			}
			catch (Exception exc)
			{
				return new TResult<ExRates>(Helper.ErrorHelper.ErrorCode.UnhandledException, exc);
			}
			finally
			{
				if (cn.isAssigned()) cn.Dispose();
			}
		}

		#endregion

		#region POST

		public TResult<ExRates> PostInternal()
		{
			Kur nKur = null;
			try
			{
				nKur = Auth.NKernel.yeniKur(Auth.NSirket);
				// When UseTrans is true, the COM object's own transaction support is switched off.
				if (UseTrans == true)
					nKur.TransactSupport = false;

				// Request data is copied into the COM object and saved with kayitYeni. Data is
				// then refilled from nKur, so the response reflects the stored record.
				Data.ToCom(ref nKur);

				nKur.kayitYeni();
				Data.ToJson(nKur);
				return new TResult<ExRates>(Data, Query.qpm);
			}
			catch (Exception exc)
			{
				return new TResult<ExRates>(Helper.ErrorHelper.ErrorCode.UnhandledException, exc);
			}
			finally
			{
				// nKur is null if yeniKur threw, so it is released only when assigned and actually
				// a COM object.
				if (nKur.isAssigned() && Marshal.IsComObject(nKur)) Marshal.ReleaseComObject(nKur);
			}
		}

		#endregion

		#region PUT

		public TResult<ExRates> PutInternal()
		{
			HandleId();
			Kur nKur = null;
			try
			{
				nKur = Auth.NKernel.yeniKur(Auth.NSirket);
				if (UseTrans == true)
					nKur.TransactSupport = false;

				var spl = Id.Split(';');
				// For an Id "date;3", this filters on DOVIZ.TARIH='date' AND DOVIZ.SIRA=3. Quotes
				// in the date part are doubled, and a non-numeric second part makes int.Parse
				// throw, which the catch below turns into an error result.
				if (nKur.kayitOku(TOkumaTipi.noLock, $"DOVIZ.TARIH='{spl[0].Replace("'", "''")}' AND DOVIZ.SIRA={int.Parse(spl[1])}"))
				{
					// After the no-lock lookup finds the record, it is read again in normal mode
					// before the update.
					nKur.kayitOku(TOkumaTipi.normal, "");

					Data.ToComUpdated(ref nKur);

					nKur.kayitDuzelt();
					Data.ToJson(nKur);
				}
				// If no record matched, Data is returned unchanged and still counts as success.
				return new TResult<ExRates>(Data);
			}
			catch (Exception exc)
			{
				return new TResult<ExRates>(Helper.ErrorHelper.ErrorCode.UnhandledException, exc);
			}
			finally
			{
				DisposeComObject(nKur);
			}
		}

		#endregion

		#region PATCH

		public TResult<ExRates> PatchInternal()
		{
			return new TResult<ExRates>(Helper.ErrorHelper.ErrorCode.NotImplementedException, null);
		}

		#endregion

		#region DELETE

		public TResult<string> DeleteInternal()
		{
			HandleId();
			Kur nKur = null;
			try
			{
				nKur = Auth.NKernel.yeniKur(Auth.NSirket);
				if (UseTrans == true)
					nKur.TransactSupport = false;

				var spl = Id.Split(';');
				// A missing record yields IsSuccessful false with empty data rather than an error
				// code.
				if (!nKur.kayitOku(TOkumaTipi.noLock, $"DOVIZ.TARIH='{spl[0].Replace("'", "''")}' AND DOVIZ.SIRA={int.Parse(spl[1])}"))
					return new TResult<string> { Data = "", IsSuccessful = false };
				nKur.kayitOku(TOkumaTipi.normal, "");
				nKur.kayitSil();

				return new TResult<string> { Data = "", IsSuccessful = true };
			}
			catch (Exception exc)
			{
				return new TResult<string>(Helper.ErrorHelper.ErrorCode.UnhandledException, exc);
			}
			finally
			{
				DisposeComObject(nKur);
			}
		}

		#endregion

		#region Utility

		private void HandleId()
		{
			ExRatesParam dovData = new ExRatesParam();
			object dto = Params.Get("dto");

			// Only a dto whose exact type is ExRatesParam counts. Its Date, formatted as
			// yyyy-MM-dd, and its ForExsId replace any incoming Id.
			if (dto != null && dto.GetType() == typeof(ExRatesParam))
			{
				dovData = (ExRatesParam)dto;
				Id = dovData.Date.ToString("yyyy-MM-dd") + ";" + dovData.ForExsId;
				return;
			}

			// Otherwise Id must contain at least one ';'. Callers read only the first two
			// segments.
			if (Id.Split(';').Length < 2)
				throw new Exception($"Id format is invalid => {Id}");
		}

		#endregion


	}
}
