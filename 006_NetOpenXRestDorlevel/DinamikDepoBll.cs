/*
 * Posts a dynamic warehouse slip through a NetOpenX50 DinamikDepo COM object. The object is
 * created with the movement type and document type from Data, receives the header fields, and
 * builds its movements through KalemleriHazirla. The request's cell lines are then attached to
 * those movements by stock code. After HareketleriIsle processes the movements, the response is
 * rebuilt entirely from the object's movements and their cell movements, not from the request.
 */
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using static NetOpenX.Rest.Core.Helper.ErrorHelper;

namespace NetOpenX.Rest.Dorlevel
{
    public class DinamikDepoBll : BaseBll<Model.NetOpenX.DynamicWarehsSlips>, IBaseBll<Model.NetOpenX.DynamicWarehsSlips>
    {
        public DinamikDepoBll(TaskParams prms) : base(prms)
        {
        }

        public TSelectData<Model.NetOpenX.DynamicWarehsSlips> GetInternal()
        {
            throw new NotImplementedException();
        }

        public TResult<Model.NetOpenX.DynamicWarehsSlips> GetInternalById()
        {
            throw new NotImplementedException();
        }

        public TResult<Model.NetOpenX.DynamicWarehsSlips> PostInternal()
        {
            NetOpenX50.DinamikDepo dinamikDepo = null;
            NetOpenX50.DepoHareket depoHareket = null;
            NetOpenX50.HucreHareketKalem hucreHareket = null;

            try
            {
                // HareketTipi and BelgeTipi are cast directly to the COM enums, so their numeric
                // values must match those enums.
                dinamikDepo = Auth.NKernel.yeniDinamikDepo(Auth.NSirket, (NetOpenX50.TDepoIslemTipi)Data.HareketTipi.Value, (NetOpenX50.TDepoBelgeTipi)Data.BelgeTipi.Value);
                Data.ToCom(ref dinamikDepo);
                dinamikDepo.KalemleriHazirla();

                if (Data.Harekets.isAssigned())
                {
                    // Cell lines are pooled across all request movements and matched only by
                    // StokKodu. Each cell line therefore goes to every object movement that has
                    // the same StokKodu, whichever request movement it came from.
                    var cellLines = Data.Harekets.SelectMany(x => x.HucreHareketKalems).ToList();

                    // The loop runs over the movements the object holds after KalemleriHazirla,
                    // not over Data.Harekets.
                    for (int i = 0; i < dinamikDepo.HareketAdedi; i++)
                    {
                        depoHareket = dinamikDepo.get_Hareket(i);

                        var subLines = cellLines.Where(x => x.StokKodu == depoHareket.StokKodu).ToList();

                        foreach (var subLine in subLines)
                        {
                            // The cell is created from its HucreKodu first, and then ToCom copies
                            // the remaining fields onto it.
                            hucreHareket = depoHareket.YeniHucreHareketKalem(subLine.HucreKodu);

                            subLine.ToCom(ref hucreHareket);
                        }

                    }
                }


                // Processing happens only after every cell line has been attached.
                dinamikDepo.HareketleriIsle();

                var result = new DynamicWarehsSlips() { Harekets = new List<DynWarehsSlipLines>() };
                result.ToJson(dinamikDepo);


                for (int i = 0; i < dinamikDepo.HareketAdedi; i++)
                {
                    // Each movement's cell list is created before its cell movements are read back
                    // from the object by index.
                    var hareket = new DynWarehsSlipLines() { HucreHareketKalems = new List<DynWarehsSlipCellLines>() };
                    depoHareket = dinamikDepo.get_Hareket(i);
                    hareket.ToJson(depoHareket);
                    result.Harekets.Add(hareket);


                    for (int j = 0; j < depoHareket.HucreHareketAdedi; j++)
                    {
                        var hucreHareketKalem = new DynWarehsSlipCellLines();
                        hucreHareketKalem.ToJson(depoHareket.get_HucreHareketKalem(j));
                        hareket.HucreHareketKalems.Add(hucreHareketKalem);
                    }

                }

                return new TResult<DynamicWarehsSlips>(result, Query.qpm);

            }
            catch (Exception e)
            {
                return new TResult<DynamicWarehsSlips>(ErrorCode.CustomError, e);
            }
            finally
            {
                // Only the last movement and cell objects are still referenced here, so those are
                // the ones released, along with the DinamikDepo object.
                DisposeComObject(hucreHareket);
                DisposeComObject(depoHareket);
                DisposeComObject(dinamikDepo);
            }
        }

        public TResult<Model.NetOpenX.DynamicWarehsSlips> PutInternal()
        {
            throw new NotImplementedException();
        }

        public TResult<Model.NetOpenX.DynamicWarehsSlips> PatchInternal()
        {
            throw new NotImplementedException();
        }

        public TResult<string> DeleteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
