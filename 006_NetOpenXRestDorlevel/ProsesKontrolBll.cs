/*
 * Exposes process-control documents through the NetOpenX50 COM kernel as read, create, update and
 * delete operations that return `TResult`/`TSelectData` wrappers instead of throwing. Listing uses
 * a SQL query over `ProcessControl`, while single reads, writes and deletes go through a
 * `ProsesKontrol` COM object created per call and released in `finally`. The methods pass
 * information to each other through shared instance state: `Id` and `Query.qpm` are set by one
 * method and read by the next. For example, `PostInternal` sets a filter before calling
 * `GetInternal`, and `GetParam` falls back to splitting `Id`.
 */
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Works on `ProcessControl` headers together with their nested `ProcessControlMeasurement`
    /// list, which maps to the COM document's measurement collection (`Olcum*` members).
    /// </summary>
    public class ProsesKontrolBll : BaseBll<ProcessControl>, IBaseBll<ProcessControl>
    {
        /// <summary>
        /// All request context (`Auth`, `Params`, `Id`, `Data`, `Query`) comes from the base class
        /// through `prms`.
        /// </summary>
        public ProsesKontrolBll(TaskParams prms) : base(prms)
        {
        }

        /// <summary>
        /// An empty `ProcessControlMeasurementOrderNo` deletes the whole document; otherwise only
        /// the matching measurement is deleted.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            ProsesKontrol prosesKontrol = null;
            try
            {
                // The kernel can return an unassigned object. That case is reported as an error
                // rather than used.
                prosesKontrol = Auth.NKernel.yeniProsesKontrol(Auth.NSirket);
                if (prosesKontrol.isAssigned())
                {
                    var fiche = GetParam();
                    prosesKontrol.BelgeGetir(fiche.ProcessControlNumber);
                    if (prosesKontrol != null)
                    {
                        if (string.IsNullOrEmpty(fiche.ProcessControlMeasurementOrderNo))
                        {
                            try
                            {
                                prosesKontrol.BelgeSil();
                                return new TResult<string>() { Data = "Proses kontrol kaydı silindi", IsSuccessful = true };
                            }
                            catch (Exception ex)
                            {
                                throw new Exception("Silme işlemi başarısız.", ex);
                            }
                        }
                        else
                        {
                            // Order numbers are compared as strings, so "3" matches a measurement
                            // with `OlcumSiraNo` 3, but "03" does not. Only the first match is
                            // deleted, and the method returns immediately.
                            for (int i = 0; i < prosesKontrol.OlcumCount; i++)
                            {
                                if (prosesKontrol.OlcumGetir(i).OlcumSiraNo.ToString() == fiche.ProcessControlMeasurementOrderNo)
                                {
                                    try
                                    {
                                        prosesKontrol.OlcumSil(i);
                                        return new TResult<string>() { Data = "Proses kontrol ölçümü silindi", IsSuccessful = true };
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Exception("Silme işlemi başarısız.", ex);
                                    }
                                }
                            }
                        }
                        // Reached when an order number was given but no measurement carried it.
                        throw new Exception("Silme işlemi başarısız.");
                    }
                    else
                    {
                        throw new Exception("Belge bulunamadı");
                    }
                }
                else
                    throw new Exception("Silme işleminde hata: Nesne yaratılamadı.");
            }
            catch (Exception ex)
            {
                // Every failure, including the messages thrown above, is returned as
                // `BLLGenericError` wrapping the exception, so callers never see an exception from
                // this method.
                return new TResult<string>(ErrorHelper.ErrorCode.BLLGenericError, ex);
            }
            finally
            {
                // Runs on success and on failure, so the COM object is released even after the
                // early returns above.
                DisposeComObject(prosesKontrol);
            }
        }

        /// <summary>
        /// Returns one page of records plus the total count, in a single round trip.
        /// </summary>
        public TSelectData<ProcessControl> GetInternal()
        {
            var lst = new List<ProcessControl>();
            Conn _conn = null;
            try
            {
                _conn = GetConnection();
                Query.GenerateSelectQuery(typeof(ProcessControl), "", true);
                int rc = 0;
                // The count query and the data query are sent as one batch. Table 0 therefore
                // holds the count, and table 1, when present, holds the rows.
                using (DataSet ds = _conn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    rc = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        var dt = ds.Tables[1];
                        Query.Copy();
                        ProcessControl tmpItem = null;
                        foreach (DataRow dr in dt.Rows)
                        {
                            tmpItem = new ProcessControl();
                            tmpItem.ToJson(dr);
                            lst.Add(tmpItem);
                        }
                        // With full expansion, each list row is replaced by the complete document
                        // read through the COM object, measurements included.
                        if (Query.qpm.IsExpandLevelFull)
                        {
                            var locker = new object();
                            Parallel.ForEach(lst, x =>
                            {
                                TResult<ProcessControl> td;
                                // `GetInternalById` reads the shared `Id` field. Setting `Id` and
                                // calling the method must happen together under one lock, or
                                // parallel iterations would overwrite each other's `Id` before the
                                // read.
                                lock (locker)
                                {
                                    Id = x.ProsesKontrolNo;
                                    td = GetInternalById();
                                }
                                if (td.isAssigned() && td.Data.isAssigned())
                                {
                                    lock (locker)
                                    {
                                        // The list is shared across iterations, so the index is
                                        // looked up again under the lock before the slot is
                                        // replaced.
                                        var inx = lst.FindIndex(i => i.ProsesKontrolNo == x.ProsesKontrolNo);
                                        lst[inx] = td.Data;
                                    }
                                }
                            });
                        }

                    }
                }

                return new TSelectData<ProcessControl>(lst, Query.qpm, rc);
            }
            catch (Exception ex)
            {
                return new TSelectData<ProcessControl>(ErrorHelper.ErrorCode.BLLGenericError, ex);
            }
            finally
            {
                // `GetConnection` may have thrown before `_conn` was set, so it is only disposed
                // when assigned.
                if (_conn.isAssigned()) _conn.Dispose();
            }
        }

        /// <summary>
        /// The document number comes from `GetParam`, so callers set `Id` first. That setting only
        /// takes effect when no `ProcessControlParam` DTO is present in `Params`.
        /// </summary>
        public TResult<ProcessControl> GetInternalById()
        {
            var param = GetParam();
            ProsesKontrol prosesKontrol = null;
            var result = new ProcessControl();
            try
            {
                prosesKontrol = Auth.NKernel.yeniProsesKontrol(Auth.NSirket);
                prosesKontrol.BelgeGetir(param.ProcessControlNumber);
                result.ToJson(prosesKontrol);
                var ocount = prosesKontrol.OlcumCount;
                // With zero measurements, `ProcessControlMeasurementList` is left at whatever
                // `ProcessControl` initialises it to, rather than set to an empty list.
                if (ocount > 0)
                {
                    result.ProcessControlMeasurementList = new List<ProcessControlMeasurement>();
                    for (int i = 0; i < ocount; i++)
                    {
                        var noxProsesKontrolOlcumu = prosesKontrol.OlcumGetir(i);
                        var pcm = new ProcessControlMeasurement();
                        pcm.ToJson(noxProsesKontrolOlcumu);
                        result.ProcessControlMeasurementList.Add(pcm);
                    }
                }
                return new TResult<ProcessControl>(result, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<ProcessControl>(ErrorHelper.ErrorCode.BLLGenericError, ex);
            }
            finally
            {
                DisposeComObject(prosesKontrol);
            }
        }

        /// <summary>
        /// Acts as an upsert: an existing document number is routed to `PutInternal`, and anything
        /// else creates a new document.
        /// </summary>
        public TResult<ProcessControl> PostInternal()
        {
            ProsesKontrol prosesKontrol = null;
            try
            {
                // Single quotes are doubled for the SQL filter, so `A'B` becomes `BELGENO='A''B'`.
                // A null number becomes an empty-string filter. The filter stays on `Query.qpm`
                // after this call.
                Query.qpm.Filter = $"BELGENO='{(Data.ProsesKontrolNo ?? "").Replace("'", "''")}'";
                var eFich = GetInternal();
                // The returned number is compared again exactly, so a listing that returns some
                // other document does not trigger an update.
                if (eFich.IsSuccessful && eFich.Data.isAssigned() && eFich.Data.Count > 0 && eFich.Data[0].ProsesKontrolNo == Data.ProsesKontrolNo)
                {
                    Id = Data.ProsesKontrolNo;
                    return PutInternal();
                }
                prosesKontrol = Auth.NKernel.yeniProsesKontrol(Auth.NSirket);
                Data.ToCom(ref prosesKontrol);
                foreach (var item in Data.ProcessControlMeasurementList ?? new List<ProcessControlMeasurement>())
                {
                    // Each measurement is created on the document from its `OlcumKodu` first, and
                    // the remaining fields are then copied onto the new COM measurement.
                    NetOpenX50.ProsesKontrolOlcum Wmeasu = prosesKontrol.OlcumYeni(item.OlcumKodu);
                    item.ToCom(ref Wmeasu);
                }


                prosesKontrol.BelgeKaydet();

                // The number is read back after `BelgeKaydet`, so the response reflects the number
                // the document was saved under.
                Id = prosesKontrol.ProsesKontrolNo;
                return GetInternalById();
            }
            catch (Exception ex)
            {
                return new TResult<ProcessControl>(ErrorHelper.ErrorCode.BLLGenericError, ex);
            }
            finally
            {
                DisposeComObject(prosesKontrol);
            }
        }

        public TResult<ProcessControl> PutInternal()
        {
            ProsesKontrol prosesKontrol = null;
            try
            {
                prosesKontrol = Auth.NKernel.yeniProsesKontrol(Auth.NSirket);
                // Loads the document by the raw `Id`, not through `GetParam`. An unset
                // `ProsesKontrolNo` afterwards means no document was found.
                prosesKontrol.BelgeGetir(Id);
                if (prosesKontrol.ProsesKontrolNo.isAssigned())
                {
                    Data.ToComUpdated(ref prosesKontrol);
                    var tmpExistingMeasureOrdeNoList = new List<int>();
                    int ocount = prosesKontrol.OlcumCount;
                    // Existing measurements are matched to incoming ones by `OlcumSiraNo` and
                    // updated in place. Existing measurements with no incoming match are left
                    // unchanged, not deleted.
                    for (int i = 0; i < ocount; i++)
                    {
                        var tmpNoxProsesKontrolOlcumu = prosesKontrol.OlcumGetir(i);
                        tmpExistingMeasureOrdeNoList.Add(tmpNoxProsesKontrolOlcumu.OlcumSiraNo);
                        var tmpPCM = (Data.ProcessControlMeasurementList ?? new List<ProcessControlMeasurement>()).FirstOrDefault(x => x.OlcumSiraNo == tmpNoxProsesKontrolOlcumu.OlcumSiraNo);
                        tmpPCM?.ToComUpdated(ref tmpNoxProsesKontrolOlcumu);
                    }
                    // Incoming items whose order number is not on the document are added as new
                    // measurements, and a null order number counts as -1. Example: existing 1 and
                    // 2, incoming 2, null and 5. Then 2 is updated, null and 5 are added, and 1 is
                    // kept.
                    foreach (var item in (Data.ProcessControlMeasurementList ?? new List<ProcessControlMeasurement>()).Where(x => !tmpExistingMeasureOrdeNoList.Contains(x.OlcumSiraNo ?? -1)).ToList())
                    {
                        var newMeasure = prosesKontrol.OlcumYeni(item.OlcumKodu);
                        item.ToCom(ref newMeasure);
                    }

                    prosesKontrol.BelgeKaydet();
                    // Re-reads under the number sent in `Data` when one was given, otherwise under
                    // the `Id` used for loading.
                    Id = Data.ProsesKontrolNo ?? Id;
                    return GetInternalById();
                }
                else
                    throw new Exception("Belge bulunamadı.");
            }
            catch (Exception ex)
            {
                return new TResult<ProcessControl>(ErrorHelper.ErrorCode.BLLGenericError, ex);
            }
            finally { DisposeComObject(prosesKontrol); }
        }

        /// <summary>
        /// A DTO in `Params` is used only when its runtime type is exactly `ProcessControlParam`.
        /// In every other case the parameters are built from `Id` split on ';'.
        /// </summary>
        private ProcessControlParam GetParam()
        {
            ProcessControlParam param = new ProcessControlParam();
            var _dto = Params.Get("dto");
            if ((dynamic)_dto == null)
                param.SetParam(Id.Split(';'));
            else if (((dynamic)_dto).GetType() == typeof(ProcessControlParam))
                param = (ProcessControlParam)_dto;
            else
                param.SetParam(Id.Split(';'));

            return param;
        }

        /// <summary>
        /// Partial updates are not offered. Callers must use `PutInternal` through a full update.
        /// </summary>
        public TResult<ProcessControl> PatchInternal()
        {
            return new TResult<ProcessControl>(ErrorHelper.ErrorCode.NotSupported);
        }
    }
}
