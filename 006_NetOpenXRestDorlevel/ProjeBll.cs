/*
 * Exposes project records of the NetOpenX company through list, lookup by code, create, update and
 * delete operations, while patch always answers NotSupported. The list reads rows straight from
 * the database through a connection from GetConnection, with SQL built from the Project type.
 * Every single-record operation instead creates a NetOpenX50.Proje COM object from Auth.NKernel
 * for Auth.NSirket, locates the record whose PROJE_KODU equals Id and releases the object in
 * finally. Exceptions are caught and returned as ServerError results rather than thrown.
 */
using NetOpenX.Rest.Core.BLL;
using static NetOpenX.Rest.Core.Helper.ErrorHelper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Dorlevel
{
    public class ProjeBll : BaseBll<Project>, IBaseBll<Project>
    {
        public ProjeBll(TaskParams prms) : base(prms) { }

        /// <summary>
        /// Sends the count query and the select query as one semicolon-joined batch, so table 0 of
        /// the dataset holds the total and table 1 holds the page rows.
        /// </summary>
        public TSelectData<Project> GetInternal()
        {
            List<Project> records = new List<Project>();
            // Starts as null so the finally block can tell whether GetConnection succeeded before
            // disposing.
            Core.DB.Conn conn = null;
            try
            {
                conn = GetConnection();

                // Query.LastCountQuery and Query.LastQuery are read right after this call, so it
                // must run before the batch is built.
                Query.GenerateSelectQuery(typeof(Project), "", true);
                int totalCount;
                using (var ds = conn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    // A DBNull count makes Convert.ToInt32 throw, which the catch turns into a
                    // ServerError result.
                    totalCount = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    // Without a second result set the method still succeeds, returning an empty
                    // list with the count.
                    if (ds.Tables.Count > 1)
                    {
                        foreach (DataRow row in ds.Tables[1].Rows)
                        {
                            Project record = new Project();
                            record.ToJson(row);
                            // Rows for which the filled record reports isAssigned() as false are
                            // left out of the list, but they are still included in totalCount.
                            if (record.isAssigned())
                            {
                                records.Add(record);
                            }
                        }
                    }
                }
                return new TSelectData<Project>(records, Query.qpm, totalCount);
            }
            catch (Exception ex)
            {
                return new TSelectData<Project>(ErrorCode.ServerError, ex);
            }
            finally
            {
                if (conn.isAssigned()) conn.Dispose();
            }
        }


        /// <summary>
        /// Both reads must return true: otAc opens the filtered set and otIlk moves to its first
        /// record. If no project matches, the result carries null data with IsSuccessful false
        /// instead of an error code.
        /// </summary>
        public TResult<Project> GetInternalById()
        {
            NetOpenX50.Proje proje = null;
            try
            {
                proje = Auth.NKernel.yeniProje(Auth.NSirket);
                Project record = new Project();

                // The Id is quoted after escaping, so "AB'C" becomes the filter
                // PROJE_KODU='AB''C'.
                if (proje.kayitOku(NetOpenX50.TOkumaTipi.otAc, "PROJE_KODU='" + EscapeFilterValue(Id) + "'") && proje.kayitOku(NetOpenX50.TOkumaTipi.otIlk, ""))
                {
                    record.ToJson(proje);
                    return new TResult<Project>(record, Query.qpm);
                }
                else
                {
                    return new TResult<Project>(null, Query.qpm) { IsSuccessful = false };
                }
            }
            catch (Exception ex)
            {
                return new TResult<Project>(ErrorCode.ServerError, ex);
            }
            finally
            {
                DisposeComObject(proje);
            }
        }


        /// <summary>
        /// Creates a project from the request data. The returned record is read back from the COM
        /// object after kayitYeni, so it shows the values as saved.
        /// </summary>
        public TResult<Project> PostInternal()
        {
            NetOpenX50.Proje proje = null;
            try
            {
                proje = Auth.NKernel.yeniProje(Auth.NSirket);
                if (UseTrans)
                {
                    proje.TransactSupport = false;
                }
                // Request fields must be copied into the COM object before kayitYeni stores it.
                Data.ToCom(ref proje);

                proje.kayitYeni();
                Project record = new Project();
                record.ToJson(proje);
                return new TResult<Project>(record, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<Project>(ErrorCode.ServerError, ex);
            }
            finally
            {
                DisposeComObject(proje);
            }
        }


        /// <summary>
        /// Positions on the record for Id, overlays the changed request fields with ToComUpdated,
        /// then saves with kayitDuzelt.
        /// </summary>
        public TResult<Project> PutInternal()
        {
            NetOpenX50.Proje proje = null;
            try
            {
                proje = Auth.NKernel.yeniProje(Auth.NSirket);
                if (UseTrans)
                {
                    proje.TransactSupport = false;
                }
                proje.kayitOku(NetOpenX50.TOkumaTipi.otAc, "PROJE_KODU='" + EscapeFilterValue(Id) + "'");
                proje.kayitOku(NetOpenX50.TOkumaTipi.otIlk, "");
                Data.ToComUpdated(ref proje);
                proje.kayitDuzelt();
                Project record = new Project();
                record.ToJson(proje);
                return new TResult<Project>(record, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<Project>(ErrorCode.ServerError, ex);
            }
            finally
            {
                DisposeComObject(proje);
            }
        }


        /// <summary>
        /// Positions on the record for Id and deletes it. On success the result data is an empty
        /// string.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            NetOpenX50.Proje proje = null;
            try
            {
                proje = Auth.NKernel.yeniProje(Auth.NSirket);
                if (UseTrans)
                {
                    proje.TransactSupport = false;
                }
                proje.kayitOku(NetOpenX50.TOkumaTipi.otAc, "PROJE_KODU='" + EscapeFilterValue(Id) + "'");
                proje.kayitOku(NetOpenX50.TOkumaTipi.otIlk, "");
                proje.kayitSil();
                return new TResult<string>() { Data = "" };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorCode.ServerError, ex);
            }
            finally
            {
                DisposeComObject(proje);
            }
        }


        /// <summary>
        /// Doubles each single quote so the value cannot close the quoted filter literal.
        /// Convert.ToString turns a null value into an empty string.
        /// </summary>
        private static string EscapeFilterValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Patch always reports NotSupported.
        /// </summary>
        public TResult<Project> PatchInternal()
        {
            return new TResult<Project>(ErrorCode.NotSupported);
        }

    }
}
