/*
 * Reads, deletes, creates and updates planning records. Lists are read with SQL through a
 * connection; single records go through a PlanlamaKayitlari object from Auth.NKernel, keyed by
 * CARI_KOD, STOK_KODU, YAPKOD and BASTAR. The key comes from a typed "dto" parameter or from the
 * semicolon-separated Id string, which GetParam turns into a PlanningRecordParam. Which key fields
 * are filled picks the TStokPlanlamaKayitTip used to create the object. Post and Put copy Data
 * into the object, rebuild Id from Data, and return the stored record through GetInternalById.
 */
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using NetOpenX50;

namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Business-logic class for PlanningRecord. Its methods share the inherited Id, Data, Params,
    /// Query and Auth state, so a method that sets Id changes what a later GetInternalById call
    /// looks up.
    /// </summary>
    public class PlanlamaKayitlariBll : BaseBll<Model.NetOpenX.PlanningRecord>, IBaseBll<Model.NetOpenX.PlanningRecord>
    {
        public PlanlamaKayitlariBll(TaskParams prms) : base(prms) { }

        #region Delete
        /// <summary>
        /// Gets the key through GetParam, creates the object with the matching record type, loads
        /// the record and calls kayitSil. On success it returns an empty string as Data. A missing
        /// key or a failed creation becomes a GetModuleError result.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            PlanlamaKayitlari vObject = null;
            Model.NetOpenX.PlanningRecord v_result = new Model.NetOpenX.PlanningRecord();
            try
            {
                PlanningRecordParam pr = GetParam();
                vObject = Auth.NKernel.yeniPlanlamaKayitlari(Auth.NSirket, GetStokPlanlamaKayitTip(pr));

                // If the object is not assigned, the code throws here so that the catch below
                // turns it into an error result.
                if (vObject.isAssigned())
                {
                    vObject.PlanlamaKayitGetir(pr.CARI_KOD, pr.STOK_KODU, pr.YAPKOD, pr.BASTAR);
                    vObject.kayitSil();
                }
                else
                {
                    throw new Exception("Plan kaydını bulma aşamasında hata oluştu");
                }
                return new TResult<string>()
                {
                    Data = "",
                    IsSuccessful = true
                };
            }
            catch (Exception e)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.GetModuleError, e);
            }
            finally
            {
                // Runs on both the success and the error path, so the object is released even
                // after an early return.
                this.DisposeComObject(vObject);
            }
        }
        #endregion

        #region Get
        /// <summary>
        /// Returns one page of records along with the total count. Both come from a single batched
        /// round trip.
        /// </summary>
        public TSelectData<Model.NetOpenX.PlanningRecord> GetInternal()
        {
            List<Model.NetOpenX.PlanningRecord> v_list = new List<Model.NetOpenX.PlanningRecord>();
            Conn vConn = null;
            try
            {
                vConn = this.GetConnection();

                // Builds LastCountQuery and LastQuery for the model type. They are joined with ';'
                // below, so table 0 holds the count and table 1 holds the rows.
                this.Query.GenerateSelectQuery(typeof(Model.NetOpenX.PlanningRecord), "", true);

                int TotalRecordCount = 0;

                using (System.Data.DataSet dsResult = vConn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    // The total is read from the first cell of the count result, not from the
                    // number of rows that come back.
                    TotalRecordCount = Convert.ToInt32(dsResult.Tables[0].Rows[0][0]);

                    // If the batch returns only the count table, the list stays empty but the
                    // total is still reported.
                    if (dsResult.Tables.Count > 1)
                    {
                        var dataTable = dsResult.Tables[1];
                        this.Query.Copy();

                        Model.NetOpenX.PlanningRecord v_record = null;

                        foreach (System.Data.DataRow dataRow in dataTable.Rows)
                        {
                            v_record = new Model.NetOpenX.PlanningRecord();
                            // Fills the record's fields from the columns of this row.
                            v_record.ToJson(dataRow);
                            v_list.Add(v_record);
                        }
                    }
                }

                return new TSelectData<Model.NetOpenX.PlanningRecord>(v_list, Query.qpm, TotalRecordCount);
            }
            catch (Exception e)
            {
                return new TSelectData<Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.GetModuleError, e);
            }
            finally
            {
                // The connection is null if GetConnection threw, so it is disposed only when it
                // was assigned.
                if (UtiliyExtentions.isAssigned(vConn))
                {
                    vConn.Dispose();
                }
            }
        }
        /// <summary>
        /// Shared lookup used by the three typed Get variants and by Post and Put. It loads one
        /// record by the key that GetParam resolves and copies it into the model.
        /// </summary>
        public TResult<Model.NetOpenX.PlanningRecord> GetInternalById()
        {
            PlanlamaKayitlari vObject = null;
            Model.NetOpenX.PlanningRecord v_result = new Model.NetOpenX.PlanningRecord();
            try
            {
                PlanningRecordParam pr = GetParam();
                vObject = Auth.NKernel.yeniPlanlamaKayitlari(Auth.NSirket, GetStokPlanlamaKayitTip(pr));

                if (vObject.isAssigned())
                {
                    vObject.PlanlamaKayitGetir(pr.CARI_KOD, pr.STOK_KODU, pr.YAPKOD, pr.BASTAR);
                    v_result.ToJson(vObject);
                }
                else
                {
                    throw new Exception("Plan kaydını bulma aşamasında hata oluştu");
                }
                return new TResult<Model.NetOpenX.PlanningRecord>(v_result, Query.qpm);
            }
            catch (Exception e)
            {
                return new TResult<Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.GetModuleError, e);
            }
            finally
            {
                this.DisposeComObject(vObject);
            }
        }
        /// <summary>
        /// Item-keyed lookup. A ';' is put in front so the first slot, which Post fills with
        /// CARI_KOD, stays empty. Example: "A" becomes ";A", and padding makes it ";A;;".
        /// </summary>
        public TResult<Model.NetOpenX.PlanningRecord> GetInternalItemPlanningRecordById()
        {
            Id = Params.Get("dto");

            if (Id != null)
            {
                Id = ";" + Id;

                IdValidation();
            }

            return GetInternalById();
        }
        /// <summary>
        /// Account-keyed lookup. The first part is kept and three separators follow. Example:
        /// "C1;X" becomes "C1;;;X", and "C1" becomes "C1;;;".
        /// </summary>
        public TResult<Model.NetOpenX.PlanningRecord> GetInternalCurAccPlanningRecordById()
        {
            Id = Params.Get("dto");

            // Split always yields at least one part, so this condition depends only on Id being
            // non-null.
            if (Id != null && Id.Split(';').Count() > 0)
            {
                string temp_id = Id.Split(';')[0] + ";;;";

                // The second input part goes into the fourth slot, which Post fills with BASTAR.
                // Any parts after the second are dropped.
                if (Id.Split(';').Count() > 1)
                    temp_id += Id.Split(';')[1];

                Id = temp_id;

                IdValidation();
            }

            return GetInternalById();
        }

        /// <summary>
        /// Full-key lookup. The dto value is used as it stands and only padded to four parts.
        /// </summary>
        public TResult<Model.NetOpenX.PlanningRecord> GetInternalCustomerSupplierItemPlanningRecordById()
        {
            Id = Params.Get("dto");

            IdValidation();

            return GetInternalById();

        }

        /// <summary>
        /// Appends ';' until Split gives at least four parts, so GetParam always has all four key
        /// slots. Example: "A;B" becomes "A;B;;". An Id that already has four or more parts is left
        /// unchanged.
        /// </summary>
        private void IdValidation()
        {
            while (Id.Split(';').Count() < 4)
            {
                Id += ";";
            }
        }

        #endregion

        #region Post
        public TResult<Model.NetOpenX.PlanningRecord> PostInternal()
        {
            PlanlamaKayitlari vObject = null;
            try
            {
                // The record type comes from Data's CARI_KOD and Stok_Kodu, using the model
                // overload below.
                vObject = Auth.NKernel.yeniPlanlamaKayitlari(Auth.NSirket, GetStokPlanlamaKayitTip(Data));

                if (vObject.isAssigned())
                {
                    // Data must be copied into the object before kayitYeni, because the object
                    // holds the values that get saved.
                    this.Data.ToCom(ref vObject);
                    vObject.kayitYeni();
                    // Id is rebuilt in CARI_KOD;Stok_Kodu;YapKod;BASTAR order. GetParam then uses
                    // it when dto is not one of the typed parameter classes.
                    Id = Data.CARI_KOD + ";" + Data.Stok_Kodu + ";" + Data.YapKod + ";" + Data.BASTAR;
                    // GetInternalById creates and releases its own object. The one created here is
                    // still released by the finally block below.
                    return this.GetInternalById();
                }
                else
                {
                    throw new Exception("Plan kaydını oluşturma aşamasında hata oluştu");
                }
            }
            catch (Exception e)
            {
                return new TResult<Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.GetModuleError, e);
            }
            finally
            {
                this.DisposeComObject(vObject);
            }
        }
        #endregion

        #region Put
        /// <summary>
        /// Acts as an upsert. It first tries to read the record with Data's key and only updates
        /// when that lookup succeeds.
        /// </summary>
        public TResult<Model.NetOpenX.PlanningRecord> PutInternal()
        {
            Id = Data.CARI_KOD + ";" + Data.Stok_Kodu + ";" + Data.YapKod + ";" + Data.BASTAR;
            // Any failed lookup goes to PostInternal, whether the record is missing or an error
            // occurred.
            if (this.GetInternalById().IsSuccessful)
            {
                PlanlamaKayitlari vObject = null;
                try
                {

                    vObject = Auth.NKernel.yeniPlanlamaKayitlari(Auth.NSirket, GetStokPlanlamaKayitTip(Data));

                    if (vObject.isAssigned())
                    {
                        this.Data.ToCom(ref vObject);
                        // Saves the values copied from Data onto the object as an edit of the
                        // existing record.
                        vObject.kayitDuzelt();
                        Id = Data.CARI_KOD + ";" + Data.Stok_Kodu + ";" + Data.YapKod + ";" + Data.BASTAR;
                        return this.GetInternalById();
                    }
                    else
                    {
                        throw new Exception("Plan kaydını oluşturma aşamasında hata oluştu");
                    }
                }
                catch (Exception e)
                {
                    return new TResult<Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.GetModuleError, e);
                }
                finally
                {
                    this.DisposeComObject(vObject);
                }
            }
            else
            {
                // No existing record was found, so the request is handled as a create.
                return this.PostInternal();
            }
        }
        #endregion

        #region Patch
        /// <summary>
        /// Patch is not supported here and always returns the ThisMethodIsUnnecessary error code.
        /// </summary>
        public TResult<Model.NetOpenX.PlanningRecord> PatchInternal()
        {
            return new TResult<Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.ThisMethodIsUnnecessary);
        }
        #endregion

        #region Helper
        /// <summary>
        /// Turns the "dto" parameter into a full PlanningRecordParam. Typed parameter classes are
        /// copied field by field, and anything else falls back to splitting Id.
        /// </summary>
        private PlanningRecordParam GetParam()
        {
            PlanningRecordParam prms = new PlanningRecordParam();

            dynamic parameter = Params.Get("dto");

            // A string dto becomes Id only when Id is unset, so an Id already set by Post or Put
            // takes precedence.
            if (Id == null && parameter.GetType() == typeof(string))
            {
                Id = parameter;
            }

            if (parameter != null && parameter.GetType() == typeof(PlanningRecordParam))
            {
                prms = parameter;
            }
            else if (parameter != null && parameter.GetType() == typeof(ItemPlanningRecordParam))
            {
                // The item variant copies only the stock key fields and BASTAR, so CARI_KOD is
                // left unset.
                prms.STOK_KODU = ((ItemPlanningRecordParam)parameter).STOK_KODU;
                prms.YAPKOD = ((ItemPlanningRecordParam)parameter).YAPKOD;
                prms.BASTAR = ((ItemPlanningRecordParam)parameter).BASTAR;
            }
            else if (parameter != null && parameter.GetType() == typeof(CurAccPlanningRecordParam))
            {
                // The account variant copies only CARI_KOD and BASTAR, so STOK_KODU and YAPKOD are
                // left unset.
                prms.CARI_KOD = ((CurAccPlanningRecordParam)parameter).CARI_KOD;
                prms.BASTAR = ((CurAccPlanningRecordParam)parameter).BASTAR;
            }
            else if (parameter != null && parameter.GetType() == typeof(CustomerSupplierItemPlanningRecordParam))
            {
                prms.CARI_KOD = ((CustomerSupplierItemPlanningRecordParam)parameter).CARI_KOD;
                prms.STOK_KODU = ((CustomerSupplierItemPlanningRecordParam)parameter).STOK_KODU;
                prms.YAPKOD = ((CustomerSupplierItemPlanningRecordParam)parameter).YAPKOD;
                prms.BASTAR = ((CustomerSupplierItemPlanningRecordParam)parameter).BASTAR;
            }
            else
            {
                // Fallback for string input. Id is split on ';' into its key slots.
                prms.SetParam(Id.Split(';'));
            }

            return prms;
        }

        /// <summary>
        /// Picks the record type from the key. Both codes give StokCariGun, only CARI_KOD gives
        /// CariGun, and only STOK_KODU gives StokGun. If neither is set it throws. An empty string
        /// counts as missing.
        /// </summary>
        private TStokPlanlamaKayitTip GetStokPlanlamaKayitTip(PlanningRecordParam parameter)
        {
            if (parameter.CARI_KOD != null && parameter.CARI_KOD != "")
            {
                if (parameter.STOK_KODU != null && parameter.STOK_KODU != "")
                {
                    return TStokPlanlamaKayitTip.RFPlanKayitTipi_StokCariGun;
                }
                else
                {
                    return TStokPlanlamaKayitTip.RFPlanKayitTipi_CariGun;
                }
            }

            if (parameter.STOK_KODU != null && parameter.STOK_KODU != "")
            {
                return TStokPlanlamaKayitTip.RFPlanKayitTipi_StokGun;
            }
            else
            {
                throw new Exception("Plan kayıtları için parametrede CARI_KOD veya STOK_KODU alanlarından en az birinin girilmesi gerekmektedir.");
            }

        }

        /// <summary>
        /// Applies the same rule as the overload above to the model's CARI_KOD and Stok_Kodu, so
        /// both overloads must be changed together.
        /// </summary>
        private TStokPlanlamaKayitTip GetStokPlanlamaKayitTip(Model.NetOpenX.PlanningRecord parameter)
        {
            if (parameter.CARI_KOD != null && parameter.CARI_KOD != "")
            {
                if (parameter.Stok_Kodu != null && parameter.Stok_Kodu != "")
                {
                    return TStokPlanlamaKayitTip.RFPlanKayitTipi_StokCariGun;
                }
                else
                {
                    return TStokPlanlamaKayitTip.RFPlanKayitTipi_CariGun;
                }
            }

            if (parameter.Stok_Kodu != null && parameter.Stok_Kodu != "")
            {
                return TStokPlanlamaKayitTip.RFPlanKayitTipi_StokGun;
            }
            else
            {
                throw new Exception("Plan kayıtları için parametrede CARI_KOD veya STOK_KODU alanlarından en az birinin girilmesi gerekmektedir.");
            }

        }
        #endregion
    }
}
