/*
 * Exposes maintenance orders, with their procedures and each procedure's item and employee lines,
 * through the base business-layer class, working on BakimEmri COM objects from Auth.NKernel. Reads
 * either run one SQL batch for a paged list or load a single document by number and copy it into
 * the MaintenanceOrder model. Writes create or load a BakimEmri, copy model fields onto it and its
 * child objects, call Kaydet, then reload through GetInternalById. GetParam turns the request's
 * dto or the shared Id string into one key object that the delete and read-by-id paths use. Every
 * COM object these methods create is handed to DisposeComObject in a finally block.
 */
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Implements the CRUD entry points for MaintenanceOrder; each method catches its own
    /// exceptions and returns them as an ERROR_OCCURED result instead of throwing.
    /// </summary>
    public class BakimEmriBll : BaseBll<MaintenanceOrder>, IBaseBll<MaintenanceOrder>
    {
        /// <summary>
        /// All request state (Auth, Params, Id, Data, Query) comes from the TaskParams given to the
        /// base class.
        /// </summary>
        public BakimEmriBll(TaskParams prms) : base(prms)
        {
        }

        /// <summary>
        /// Deletes one level of the hierarchy, chosen by which order numbers in the key are filled:
        /// only the order number removes the whole order; adding a procedure number removes that
        /// procedure; adding an item number removes that item line; adding an employee number (with
        /// no item number) removes that employee line.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            BakimEmri tmpObj = null;

            try
            {
                tmpObj = Auth.NKernel.yeniBakimEmri(Auth.NSirket);

                // If the kernel could not produce the object, the method fails with an exception
                // rather than touching a null reference.
                if(tmpObj.isAssigned())
                {
                    var param = GetParam();

                    // The document must load by its order number before any child collection can
                    // be searched.
                    if(tmpObj.BelgeYukle(param.MaintenanceOrderNumber))
                    {
                        // With no procedure number the whole order is the target.
                        if(string.IsNullOrEmpty(param.MaintenanceProcedureOrderNo))
                        {
                            if(tmpObj.Sil())
                            {
                                return new TResult<string> { Data = "Bakım emri silindi", IsSuccessful = true };
                            }
                            else
                            {
                                throw new Exception("Silme işlemi başarısız.");
                            }
                        }
                        else
                        {
                            // Procedures are matched by their SIRANO against the requested
                            // procedure number; with a count of zero the loop is skipped and the
                            // not-found exception below is thrown.
                            for (int i = 0; i <= tmpObj.BakimEmriIslemiCount - 1; i++)
                            {
                                var tmpNoxBakimIslemi = tmpObj.GetBakimIslemi(i);

                                if(tmpNoxBakimIslemi.SIRANO == param.MaintenanceProcedureOrderNo)
                                {
                                    // Example: procedure "2" with item and employee numbers both
                                    // empty deletes procedure "2" itself.
                                    if(string.IsNullOrEmpty(param.MaintenanceProcedureItemOrderNo) && string.IsNullOrEmpty(param.MaintenanceProcedureEmployeeOrderNo))
                                    {
                                        if (tmpNoxBakimIslemi.Sil())
                                        {
                                            return new TResult<string> { Data = "Bakım işlemi silindi", IsSuccessful = true };
                                        }
                                        else
                                        {
                                            throw new Exception("Silme işlemi başarısız.");
                                        }
                                    }
                                    else if(string.IsNullOrEmpty(param.MaintenanceProcedureEmployeeOrderNo))
                                    {
                                        for (int j = 0; j <= tmpNoxBakimIslemi.BakimEmriIslemStoguCount - 1; j++)
                                        {
                                            var tmpNoxIslemStogu = tmpNoxBakimIslemi.GetBakimEmriIslemStogu(j);

                                            if(tmpNoxIslemStogu.SIRANO == param.MaintenanceProcedureItemOrderNo)
                                            {
                                                if (tmpNoxIslemStogu.Sil())
                                                {
                                                    return new TResult<string> { Data = "Bakım işlem stoğu silindi", IsSuccessful = true };
                                                }
                                                else
                                                {
                                                    throw new Exception("Silme işlemi başarısız.");
                                                }
                                            }
                                        }

                                        // Reached only when no stock line of the matched procedure
                                        // has the requested SIRANO.
                                        throw new Exception("Silme işlemi başarısız: Stok Sıra No bulunamadı");
                                    }
                                    else
                                    {
                                        // When both item and employee numbers are set, break
                                        // leaves the procedure loop, so the request ends in the
                                        // procedure-not-found exception after it.
                                        if(!string.IsNullOrEmpty(param.MaintenanceProcedureItemOrderNo))
                                        {
                                            break;
                                        }

                                        // Example: procedure "2" and employee "1" with no item
                                        // number deletes the employee line whose SIRANO is "1"
                                        // under procedure "2".
                                        for (int j = 0; j <= tmpNoxBakimIslemi.BakimEmriIslemPersoneliCount - 1; j++)
                                        {
                                            var tmpNoxIslemPersoneli = tmpNoxBakimIslemi.GetBakimEmriIslemPersoneli(j);

                                            if(tmpNoxIslemPersoneli.SIRANO == param.MaintenanceProcedureEmployeeOrderNo)
                                            {
                                                if (tmpNoxIslemPersoneli.Sil())
                                                {
                                                    return new TResult<string> { Data = "Bakım işlem personeli silindi", IsSuccessful = true };
                                                }
                                                else
                                                {
                                                    throw new Exception("Silme işlemi başarısız.");
                                                }
                                            }
                                        }

                                        throw new Exception("Silme işlemi başarısız: Personel Sıra No bulunamadı");
                                    }
                                }
                            }

                            // Reached when no procedure matches, or after the break above.
                            throw new Exception("Silme işlemi başarısız: İşlem Sıra No bulunamadı");
                        }
                    }
                    else
                    {
                        throw new Exception("Belge bulunamadı");
                    }    
                }
                else
                {
                    throw new Exception("Silme işleminde hata: Nesne yaratılamadı.");
                }
            }
            catch(Exception ex)
            {
                // Any failure, including the explicit throws above, becomes an error result
                // carrying the exception.
                return new TResult<string> (ErrorHelper.ErrorCode.ERROR_OCCURED, ex);
            }
            finally
            {
                // Runs after the return value is built, so the COM object is released on success
                // and failure alike.
                DisposeComObject(tmpObj);
            }
        }

        /// <summary>
        /// Returns a page of orders plus the total row count; when the query asks for full
        /// expansion, each row is replaced by the complete document from GetInternalById.
        /// </summary>
        public TSelectData<MaintenanceOrder> GetInternal()
        {
            List<MaintenanceOrder> list = new List<MaintenanceOrder>();
            Conn cn = null;

            try
            {
                cn = GetConnection();

                // Builds the select and count queries for MaintenanceOrder from the request's
                // query parameters, leaving them in LastQuery and LastCountQuery.
                Query.GenerateSelectQuery(typeof(MaintenanceOrder), "", false);

                int total = 0;

                // The count query and the select query are sent as one batch joined by ";", so
                // table 0 holds the total and table 1, when present, holds the rows.
                using (DataSet ds = cn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    // The first cell of the count result is the total used for paging, independent
                    // of how many rows this page returns.
                    total = Convert.ToInt32(ds.Tables[0].Rows[0][0]);

                    if (ds.Tables.Count > 1)
                    {
                        DataTable dt = ds.Tables[1];

                        Query.Copy();

                        MaintenanceOrder data = null;

                        foreach (DataRow dr in dt.Rows)
                        {
                            data = new MaintenanceOrder();

                            // Each row is copied into a fresh model instance, so the list holds
                            // one object per row.
                            data.ToJson(dr);

                            list.Add(data);
                        }

                        if(Query.qpm.IsExpandLevelFull)
                        {
                            // Id is instance state that GetParam reads inside GetInternalById, so
                            // setting it and loading the document are done under one lock to keep
                            // parallel iterations from loading each other's order.
                            object locker = new object();

                            Parallel.ForEach(list, (x) =>
                            {
                                TResult<MaintenanceOrder> item;

                                lock (locker)
                                {
                                    Id = x.BakimEmriNo;

                                    item = GetInternalById();
                                }

                                // Rows whose full load failed or returned no data keep the flat
                                // row values.
                                if(item.isAssigned() && item.Data.isAssigned())
                                {
                                    lock (locker)
                                    {
                                        // Replacement is looked up by order number under the lock
                                        // because other iterations write into the same list; with
                                        // duplicate numbers only the first match is replaced.
                                        var index = list.FindIndex(i => i.BakimEmriNo == x.BakimEmriNo);

                                        list[index] = item.Data;
                                    }
                                }
                            });
                        }
                    }
                }

                // The query parameters are returned with the data so the caller can report the
                // paging that was applied.
                return new TSelectData<MaintenanceOrder>(list, Query.qpm, total);
            }
            catch (Exception ex)
            {
                // Errors, including a failed connection, come back as an error result rather than
                // an exception.
                return new TSelectData<MaintenanceOrder>(ErrorHelper.ErrorCode.ERROR_OCCURED, ex);
            }
            finally
            {
                if (cn.isAssigned())
                    cn.Dispose();
            }
        }

        /// <summary>
        /// Loads one order by the number resolved through GetParam and builds the nested model: the
        /// header, then each procedure with its stock lines and employee lines in COM index order.
        /// </summary>
        public TResult<MaintenanceOrder> GetInternalById()
        {
            var param = GetParam();

            BakimEmri tmpObj = null;
            MaintenanceOrder data = new MaintenanceOrder();

            try
            {
                tmpObj = Auth.NKernel.yeniBakimEmri(Auth.NSirket);
                // A document that does not load is reported as an error result via the catch
                // block.
                if (!tmpObj.BelgeYukle(param.MaintenanceOrderNumber))
                {
                    throw new Exception("Belge bulunamadı.");
                }

                data.ToJson(tmpObj);

                if (tmpObj.BakimEmriIslemiCount > 0)
                {
                    // Child lists are created only when there are children, so a procedure-less
                    // order leaves MaintenanceProcedureList unset rather than empty.
                    data.MaintenanceProcedureList = new List<MaintenanceProcedure>();

                    for (int i = 0; i <= tmpObj.BakimEmriIslemiCount - 1; i++)
                    {
                        var bakimik = tmpObj.GetBakimIslemi(i);
                        var bakimikx = new MaintenanceProcedure();

                        bakimikx.ToJson(bakimik);

                        // The procedure model is added before its children are filled; that works
                        // because the list holds the same instance the loops below fill.
                        data.MaintenanceProcedureList.Add(bakimikx);

                        if (bakimik.BakimEmriIslemStoguCount > 0)
                        {
                            bakimikx.MaintenanceProcedureItemList = new List<MaintenanceProcedureItem>();

                            for (int j = 0; j <= bakimik.BakimEmriIslemStoguCount - 1; j++)
                            {
                                var bakimstk = bakimik.GetBakimEmriIslemStogu(j);
                                var bakimstkx  = new MaintenanceProcedureItem();

                                bakimstkx.ToJson(bakimstk);

                                bakimikx.MaintenanceProcedureItemList.Add(bakimstkx);
                            }
                        }

                        if (bakimik.BakimEmriIslemPersoneliCount > 0)
                        {
                            bakimikx.MaintenanceProcedureEmployeeList = new List<MaintenanceProcedureEmployee>();

                            for (int k = 0; k <= bakimik.BakimEmriIslemPersoneliCount - 1; k++)
                            {
                                var bakimpers = bakimik.GetBakimEmriIslemPersoneli(k);
                                var bakimpersx = new MaintenanceProcedureEmployee();

                                bakimpersx.ToJson(bakimpers);

                                bakimikx.MaintenanceProcedureEmployeeList.Add(bakimpersx);
                            }
                        }
                    }
                }

                // Returned with the current query parameters, matching what GetInternal sends
                // back.
                return new TResult<MaintenanceOrder> (data, Query.qpm);
            }
            catch(Exception ex)
            {
                return new TResult<MaintenanceOrder> (ErrorHelper.ErrorCode.ERROR_OCCURED, ex);
            }
            finally
            {
                DisposeComObject(tmpObj );
            }
        }

        /// <summary>
        /// Creates a new order from Data: the header is saved first, then each procedure is created
        /// under it and saved before its stock and employee lines are created and saved.
        /// </summary>
        public TResult<MaintenanceOrder> PostInternal()
        {
            BakimEmri tmpObj = null;

            try
            {
                tmpObj = Auth.NKernel.yeniBakimEmri(Auth.NSirket);

                Data.ToCom(ref tmpObj);

                // The header must be saved before child procedures are created from it.
                tmpObj.Kaydet();

                // A null list is treated as empty so an order with no procedures is still created;
                // the same holds for the item and employee lists below.
                foreach (var bakimik in Data.MaintenanceProcedureList ?? new List<MaintenanceProcedure>())
                {
                    var tmpBakimIslemi = tmpObj.YeniBakimEmriIslemi();

                    bakimik.ToCom(ref tmpBakimIslemi);

                    // Each procedure is saved before its own child lines are created under it.
                    tmpBakimIslemi.Kaydet();

                    foreach (var bakimstk in bakimik.MaintenanceProcedureItemList ?? new List<MaintenanceProcedureItem>())
                    {
                        var tmpIslemStogu = tmpBakimIslemi.YeniBakimEmriIslemStogu();

                        bakimstk.ToCom(ref tmpIslemStogu);

                        tmpIslemStogu.Kaydet();
                    }

                    foreach (var bakimpers in bakimik.MaintenanceProcedureEmployeeList ?? new List<MaintenanceProcedureEmployee>())
                    {
                        var tmpIslemPersoneli = tmpBakimIslemi.YeniBakimEmriIslemPersoneli();

                        bakimpers.ToCom(ref tmpIslemPersoneli);

                        tmpIslemPersoneli.Kaydet();
                    }
                }

                // The saved order is reloaded by the number in Data so the caller gets what was
                // stored, including values filled in on save; the new object is released in
                // finally only after this reload.
                Id = Data.BakimEmriNo;

                return GetInternalById();
            }
            catch(Exception ex)
            {
                return new TResult<MaintenanceOrder> (ErrorHelper.ErrorCode.ERROR_OCCURED, ex);
            }
            finally
            {
                DisposeComObject(tmpObj );
            }
        }

        /// <summary>
        /// Updates an existing order found by Id: header fields are written and saved, then only
        /// the existing procedures, stock lines and employee lines whose SIRANO matches an entry in
        /// Data are updated.
        /// </summary>
        public TResult<MaintenanceOrder> PutInternal()
        {
            BakimEmri tmpObj = null;

            try
            {
                tmpObj = Auth.NKernel.yeniBakimEmri(Auth.NSirket);

                // Id is passed to BelgeYukle directly here, not through GetParam.
                if (tmpObj.BelgeYukle(Id))
                {
                    Data.ToComUpdated(ref tmpObj);

                    tmpObj.Kaydet();

                    // Iteration runs over the stored children, not over Data, so entries in Data
                    // with no matching SIRANO are ignored and stored children missing from Data
                    // stay unchanged; nothing is added or removed.
                    for (var k = 0; k < tmpObj.BakimEmriIslemiCount; k++)
                    {
                        var tmpNoxBakimIslemi = tmpObj.GetBakimIslemi(k);

                        // Example: a stored procedure with SIRANO "3" is updated only if Data
                        // contains a procedure whose SIRANO is "3"; the first such entry wins.
                        var bakimikx = (Data.MaintenanceProcedureList ?? new List<MaintenanceProcedure>()).FirstOrDefault(x => x.SIRANO == tmpNoxBakimIslemi.SIRANO);

                        if (bakimikx != null)
                        {
                            bakimikx.ToComUpdated(ref tmpNoxBakimIslemi);

                            // The procedure is saved before its stock and employee lines are
                            // updated.
                            tmpNoxBakimIslemi.Kaydet();

                            for (int l = 0; l < tmpNoxBakimIslemi.BakimEmriIslemStoguCount; l++)
                            {
                                var tmpNoxIslemStogu = tmpNoxBakimIslemi.GetBakimEmriIslemStogu(l);

                                var bakimstkx = (bakimikx.MaintenanceProcedureItemList ?? new List<MaintenanceProcedureItem>()).FirstOrDefault(x => x.SIRANO == tmpNoxIslemStogu.SIRANO);

                                if (bakimstkx != null)
                                {
                                    bakimstkx.ToComUpdated(ref tmpNoxIslemStogu);

                                    tmpNoxIslemStogu.Kaydet();
                                }
                            }


                            for(int m = 0; m < tmpNoxBakimIslemi.BakimEmriIslemPersoneliCount; m++)
                            {
                                var tmpNoxIslemPersoneli = tmpNoxBakimIslemi.GetBakimEmriIslemPersoneli(m);

                                var bakimpersx = (bakimikx.MaintenanceProcedureEmployeeList ?? new List<MaintenanceProcedureEmployee>()).FirstOrDefault(x => x.SIRANO == tmpNoxIslemPersoneli.SIRANO);

                                if (bakimpersx != null)
                                {
                                    bakimpersx.ToComUpdated(ref tmpNoxIslemPersoneli);

                                    tmpNoxIslemPersoneli.Kaydet();
                                }
                            }
                        }
                    }

                    // Reloads under the order number from Data when given, otherwise under the
                    // original Id.
                    Id = Data.BakimEmriNo ?? Id;

                    return GetInternalById();
                }
                else
                {
                    // A missing document surfaces as an error result through the catch block.
                    throw new Exception("Belge bulunamadı.");
                }
            }
            catch(Exception ex)
            {
                return new TResult<MaintenanceOrder> (ErrorHelper.ErrorCode.ERROR_OCCURED, ex);
            }
            finally
            {
                DisposeComObject(tmpObj);
            }
        }

        /// <summary>
        /// Resolves the key for the current request: a dto of one of the four known param types
        /// supplies the numbers directly, and anything else falls back to splitting Id.
        /// </summary>
        private MaintenanceOrderParam GetParam()
        {
            MaintenanceOrderParam param = new MaintenanceOrderParam();

            dynamic dto = Params.Get("dto");

            if (dto != null)
            {
                // Exact type checks are used, so a subclass of these param types takes the
                // Id-splitting path.
                if (dto.GetType() == typeof(MaintenanceOrderParam))
                {
                    param = dto;
                }
                else if (dto.GetType() == typeof(MaintenanceProcedureParam))
                {
                    // A procedure key carries only the order and procedure numbers, which
                    // DeleteInternal treats as deleting that procedure.
                    param.MaintenanceOrderNumber = ((MaintenanceProcedureParam)dto).MaintenanceOrderNumber;
                    param.MaintenanceProcedureOrderNo = ((MaintenanceProcedureParam)dto).MaintenanceProcedureOrderNo;
                }
                else if (dto.GetType() == typeof(MaintenanceProcedureItemParam))
                {
                    // Item keys leave the employee number empty, which steers DeleteInternal to
                    // the stock-line branch.
                    param.MaintenanceOrderNumber = ((MaintenanceProcedureItemParam)dto).MaintenanceOrderNumber;
                    param.MaintenanceProcedureOrderNo = ((MaintenanceProcedureItemParam)dto).MaintenanceProcedureOrderNo;
                    param.MaintenanceProcedureItemOrderNo = ((MaintenanceProcedureItemParam)dto).MaintenanceProcedureItemOrderNo;
                }
                else if (dto.GetType() == typeof(MaintenanceProcedureEmployeeParam))
                {
                    // Employee keys leave the item number empty, which DeleteInternal requires
                    // before it searches employee lines.
                    param.MaintenanceOrderNumber = ((MaintenanceProcedureEmployeeParam)dto).MaintenanceOrderNumber;
                    param.MaintenanceProcedureOrderNo = ((MaintenanceProcedureEmployeeParam)dto).MaintenanceProcedureOrderNo;
                    param.MaintenanceProcedureEmployeeOrderNo = ((MaintenanceProcedureEmployeeParam)dto).MaintenanceProcedureEmployeeOrderNo;
                }
                else
                {
                    // Id is split on ';', so an Id of "A;B" reaches SetParam as the array ["A",
                    // "B"].
                    param.SetParam(Id.Split(';'));
                }
            }
            else
            {
                param.SetParam(Id.Split(';'));
            }

            return param;
        }

        /// <summary>
        /// PATCH is not implemented for this resource; the result carries the NotSupported code
        /// without touching any document.
        /// </summary>
        public TResult<MaintenanceOrder> PatchInternal()
        {
            return new TResult<MaintenanceOrder>(ErrorHelper.ErrorCode.NotSupported);
        }
    }
}
