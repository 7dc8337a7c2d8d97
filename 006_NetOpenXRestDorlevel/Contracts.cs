/*
 * Serves the REST operations for a contract header and its lines through the NetOpenX kernel; only
 * a read by id is implemented. GetInternalById creates a header object for the company, reads it
 * by Id and maps it, then maps each line by index into Baglantis. Any exception becomes a
 * GetByIdError result. The finally block releases the COM objects on both paths. The remaining
 * operations return NotSupported.
 */
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections.Generic;

namespace NetOpenX.Rest.Dorlevel
{
	public class BaglantiAnaBll : BaseBll<ContractsMain>, IBaseBll<ContractsMain>
	{
		public BaglantiAnaBll(TaskParams prms) : base(prms)
		{
		}

		public TResult<ContractsMain> GetInternalById()
		{
			BaglantiAna baglantiAna = null;
			Baglanti baglanti = null;
			ContractsMain contractsMain = new ContractsMain
			{
				Baglantis = new List<Contracts>()
			};
			try
			{
				baglantiAna = base.Auth.NKernel.yeniBaglantiAna(base.Auth.NSirket);
				baglantiAna.Oku(base.Id);
				contractsMain.ToJson(baglantiAna);
				Contracts contracts = null;
				// BaglantiAdedi gives the number of lines; when it is zero, Baglantis stays an
				// empty list.
				for (int index = 0; index < baglantiAna.BaglantiAdedi; index++)
				{
					contracts = new Contracts();
					baglanti = baglantiAna.get_Baglanti(index);
					contracts.ToJson(baglanti);
					if (UtiliyExtentions.isAssigned(contracts))
					{
						contractsMain.Baglantis.Add(contracts);
					}
				}
				return new TResult<ContractsMain>(contractsMain, base.Query.qpm);
			}
			catch (Exception ex)
			{
				return new TResult<ContractsMain>(ErrorHelper.ErrorCode.GetByIdError, ex);
			}
			finally
			{
				// The line object is released before its header.
				base.DisposeComObject(baglanti);
				base.DisposeComObject(baglantiAna);
			}
		}

		public TSelectData<ContractsMain> GetInternal()
		{
			// Listing is not offered, so the result carries NotSupported with null data.
			return new TSelectData<ContractsMain>(ErrorHelper.ErrorCode.NotSupported, null);
		}

		public TResult<ContractsMain> PostInternal()
		{
			return new TResult<ContractsMain>(ErrorHelper.ErrorCode.NotSupported);
		}

		public TResult<ContractsMain> PutInternal()
		{
			return new TResult<ContractsMain>(ErrorHelper.ErrorCode.NotSupported);
		}

		public TResult<ContractsMain> PatchInternal()
		{
			return new TResult<ContractsMain>(ErrorHelper.ErrorCode.NotSupported);
		}

		public TResult<string> DeleteInternal()
		{
			return new TResult<string>(ErrorHelper.ErrorCode.NotSupported);
		}
	}
}
