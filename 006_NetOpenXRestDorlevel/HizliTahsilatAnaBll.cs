/*
 * Reads, creates and deletes a mixed receipt, which is a header with a list of collection lines,
 * by driving a NetOpenX COM object built from the authenticated kernel and company. Reads and
 * deletes find a record by cash code, document number, account code and transaction date. These
 * keys come either from a "dto" parameter or from the semicolon-separated Id. Create copies the
 * posted model onto a new COM header and its lines, saves it, then rebuilds Id and reads the
 * record back through the read path.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using NetOpenX50;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Dorlevel
{
    public class HizliTahsilatAnaBll : BaseBll<Model.NetOpenX.MixedReceiptsMain>, IBaseBll<Model.NetOpenX.MixedReceiptsMain>
    {
        public HizliTahsilatAnaBll(TaskParams prms)
            : base(prms)
        {
        }

        public TSelectData<Model.NetOpenX.MixedReceiptsMain> GetInternal()
        {
            // Listing receipts is not offered, so a caller gets NotSupportedException.
            throw new NotSupportedException();
        }

        public TResult<Model.NetOpenX.MixedReceiptsMain> GetInternalById()
        {
            var prms = new MixedReceiptsMainParam();

            dynamic obj = Params.Get("dto");

            // The dto is used only when its runtime type is exactly MixedReceiptsMainParam.
            // Otherwise Id is split on ';' and the parts go to SetParam, in the order PostInternal
            // writes them: cash code, document number, account code, date.
            if (obj != null && obj.GetType() == typeof(MixedReceiptsMainParam)) prms = (MixedReceiptsMainParam)obj;
            else prms.SetParam(Id.Split(';'));

            var data = new Model.NetOpenX.MixedReceiptsMain();
            HizliTahsilatAna hizliTahsilat = null;
            try
            {
                hizliTahsilat = Auth.NKernel.YeniHizliTahsilatAna(Auth.NSirket);
                // When the COM object is not assigned, an empty model is returned as a normal
                // result rather than as an error.
                if (hizliTahsilat.isAssigned())
                {
                    // The cash code is set as a property before Oku, since Oku itself takes only
                    // the other three keys.
                    hizliTahsilat.KasaKod = prms.KasaKod;
                    hizliTahsilat.Oku(prms.BelgeNo, prms.CariKod, prms.IslemTarihi);
                    data.ToJson(hizliTahsilat);
                    var lines = new List<Model.NetOpenX.MixedReceipts>();
                    Model.NetOpenX.MixedReceipts hizliTahsilatKalem = null;
                    // Lines are fetched by index from 0 to TahsilatKalemAdedi - 1, and each one is
                    // converted into a fresh model, so a header with 3 lines yields a list of 3.
                    for (int i = 0; i < hizliTahsilat.TahsilatKalemAdedi; i++)
                    {
                        hizliTahsilatKalem = new Model.NetOpenX.MixedReceipts();
                        hizliTahsilatKalem.ToJson(hizliTahsilat.get_Tahsilat(i));
                        lines.Add(hizliTahsilatKalem);
                    }

                    data.Tahsilats = lines;
                }
                
                return new TResult<Model.NetOpenX.MixedReceiptsMain>(data, Query.qpm);
            }
            catch (Exception e)
            {
                return new TResult<Model.NetOpenX.MixedReceiptsMain>(ErrorHelper.ErrorCode.BusinessError, e);
            }
            finally
            {
                // The COM header is released here whether the read succeeds or throws.
                DisposeComObject(hizliTahsilat);
            }
        }

        public TResult<Model.NetOpenX.MixedReceiptsMain> PostInternal()
        {
            HizliTahsilatAna hizliTahsilatAna = null;
            HizliTahsilat hizliTahsilat = null;
            try
            {
                hizliTahsilatAna = Auth.NKernel.YeniHizliTahsilatAna(Auth.NSirket);
                // With UseTrans set, TransactSupport is turned off on the COM object.
                if (UseTrans)
                    hizliTahsilatAna.TransactSupport = false;

                Data.ToCom(ref hizliTahsilatAna);

                if (Data.Tahsilats.isAssigned())
                    foreach (var tahsilat in Data.Tahsilats)
                    {
                        // Each tahsilatYeni call adds a new line to the header, and the model then
                        // fills it in.
                        hizliTahsilat = hizliTahsilatAna.tahsilatYeni();
                        tahsilat.ToCom(ref hizliTahsilat);
                    }

                // kayitYeni saves the header together with all the lines added above.
                hizliTahsilatAna.kayitYeni();
                Id = string.Format("{0};{1};{2};{3}", Data.KasaKod, Data.BelgeNo, Data.CariKod, Data.IslemTarihi);
                // The response comes from reading the saved record back, and a failure there is
                // returned as that method's own BusinessError result.
                return GetInternalById();
            }
            catch (Exception e)
            {
                return new TResult<Model.NetOpenX.MixedReceiptsMain>(ErrorHelper.ErrorCode.BusinessError, e);
            }
            finally
            {
                DisposeComObject(hizliTahsilat);
                DisposeComObject(hizliTahsilatAna);
            }
        }

        public TResult<Model.NetOpenX.MixedReceiptsMain> PutInternal()
        {
            throw new NotSupportedException();
        }

        public TResult<Model.NetOpenX.MixedReceiptsMain> PatchInternal()
        {
            throw new NotSupportedException();
        }

        public TResult<string> DeleteInternal()
        {
            var prms = new MixedReceiptsMainParam();

            dynamic obj = Params.Get("dto");

            if (obj != null && obj.GetType() == typeof(MixedReceiptsMainParam)) prms = (MixedReceiptsMainParam)obj;
            else prms.SetParam(Id.Split(';'));

            HizliTahsilatAna hizliTahsilatAna = null;
            try
            {
                hizliTahsilatAna = Auth.NKernel.YeniHizliTahsilatAna(Auth.NSirket);
                if (UseTrans)
                    hizliTahsilatAna.TransactSupport = false;

                hizliTahsilatAna.KasaKod = prms.KasaKod;
                // The record must be located with Oku before kayitSil, which deletes whatever the
                // object currently holds. Success returns an empty string as data.
                hizliTahsilatAna.Oku(prms.BelgeNo, prms.CariKod, prms.IslemTarihi);

                hizliTahsilatAna.kayitSil();
                return new TResult<string>()
                    {Data = ""};
            }
            catch (Exception e)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.BusinessError, e);
            }
            finally
            {
                DisposeComObject(hizliTahsilatAna);
            }
        }
    }
}
