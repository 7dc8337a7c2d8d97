/*
 * Serves REST reads and writes for MuPlan account records, using two paths. The list read runs SQL
 * over a pooled connection, and it can add a second lookup for each row. The single read, create,
 * update and delete go through the NetOpenX MuPlan COM object instead. Each of those COM paths
 * creates the object and its TemelBilgi and EkBilgi parts, loads or fills them, calls the kayit
 * method that commits, and converts the parts back with CreateGlAccounts. It releases all three
 * COM objects in finally, whatever the outcome.
 */
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Dorlevel
{
    public class MuPlanBll : BaseBll<GLAccounts>, IBaseBll<GLAccounts>
    {
        public MuPlanBll(TaskParams prms) : base(prms)
        {

        }
        /// <summary>
        /// Returns one page of accounts along with the total count. Both come from a single round
        /// trip in which the count query and the row query are joined with ';'.
        /// </summary>
        public TSelectData<GLAccounts> GetInternal()
        {
            var dl = new List<GLAccounts>();
            Conn conn = null;
            try
            {
                conn = GetConnection();
                // Builds LastCountQuery and LastQuery on the shared Query, and those two are then
                // read back on the next lines.
                Query.GenerateSelectQuery(typeof(GLAccountsPrimInfo), "", true);
                int totalcount;

                using (var ds = conn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    // The first result set holds the count as a single scalar. If the batch yields
                    // only that table, the page is empty but totalcount is still reported.
                    totalcount = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                        foreach (DataRow row in ds.Tables[1].Rows)
                        {
                            var p = new GLAccounts();
                            p.MuPlanTemelBilgi = new GLAccountsPrimInfo();
                            p.MuPlanTemelBilgi.ToJson(row);


                            // When full expansion is requested, each row costs one extra query. A
                            // page of 50 rows therefore means 51 reads on the same connection.
                            if (Query.qpm.IsExpandLevelFull)
                            {


                                // The extra query is built on a reset copy of Query rather than on
                                // Query itself, whose qpm is returned at the end.
                                var qm = Query.Copy();
                                qm.Reset();

                                using (var suppds = conn.ReadDataAsDT(qm.GenerateSingleQuery(typeof(GLAccountsSuppInfo), p.MuPlanTemelBilgi.Hesap_Kodu)))
                                {
                                    // When no supplementary row exists, MuPlanEkBilgi is not set
                                    // here, and the account goes out with only its base data.
                                    if (suppds.Rows.Count > 0)
                                    {
                                        p.MuPlanEkBilgi = new GLAccountsSuppInfo();
                                        p.MuPlanEkBilgi.ToJson(suppds.Rows[0]);
                                    }
                                }
                            }

                            dl.Add(p);
                        }

                }
                return new TSelectData<GLAccounts>(dl, Query.qpm, totalcount);
            }
            catch (Exception ex)
            {
                return new TSelectData<GLAccounts>(ErrorHelper.ErrorCode.GenelHata, ex);
            }
            finally
            {
                // conn stays null if GetConnection threw, so the dispose is guarded.
                if (conn.isAssigned())
                    conn.Dispose();
            }
        }

        /// <summary>
        /// Looks up one account by Id against HESAP_KODU. A missing account is reported as
        /// IsSuccessful = false with null data, not as an error code.
        /// </summary>
        public TResult<GLAccounts> GetInternalById()
        {
            MuPlan muPlan = null;
            MuplanTemelBilgi temelBilgi = null;
            MuplanEkBilgi ekBilgi = null;
            try
            {
                muPlan = Auth.NKernel.YeniMuPlan(Auth.NSirket);
                temelBilgi = muPlan.TemelBilgi();
                ekBilgi = muPlan.EkBilgi();

                // The filter is built as SQL text, so Id passes through EscapeSqlValue to double
                // any single quotes.
                bool found = muPlan.kayitOku(
                    TOkumaTipi.oku_TemelEkSubeDonemAyrik,
                    $"HESAP_KODU = '{EscapeSqlValue(Id)}'");

                if (found)
                {
                    // This second read, with oku_Ilk, runs after the filtered read succeeds and
                    // before the fields are converted.
                    muPlan.kayitOku(TOkumaTipi.oku_Ilk);
                    return new TResult<GLAccounts>(
                        CreateGlAccounts(ref temelBilgi, ref ekBilgi),
                        Query.qpm);
                }
                else
                {
                    return new TResult<GLAccounts>(null, Query.qpm) { IsSuccessful = false };
                }
            }
            catch (Exception ex)
            {
                return new TResult<GLAccounts>(ErrorHelper.ErrorCode.GenelHata, ex);
            }
            finally
            {
                // Release runs in the reverse order of creation, children before muPlan.
                // DisposeComObject is also reached with nulls when the failure came earlier.
                DisposeComObject(ekBilgi);
                DisposeComObject(temelBilgi);
                DisposeComObject(muPlan);
            }
        }

        /// <summary>
        /// Creates an account from Data. Each of the two parts is copied only if it is assigned in
        /// the request, so an absent part leaves the fresh COM part unchanged before kayitYeni.
        /// </summary>
        public TResult<GLAccounts> PostInternal()
        {
            MuPlan muPlan = null;
            MuplanTemelBilgi temelBilgi = null;
            MuplanEkBilgi ekBilgi = null;
            try
            {
                muPlan = Auth.NKernel.YeniMuPlan(Auth.NSirket);
                // When UseTrans is set, TransactSupport is switched off before any data is
                // written.
                if (UseTrans)
                    muPlan.TransactSupport = false;

                temelBilgi = muPlan.TemelBilgi();
                ekBilgi = muPlan.EkBilgi();

                Data.ToCom(ref muPlan);
                if (Data.MuPlanTemelBilgi.isAssigned())
                    Data.MuPlanTemelBilgi.ToCom(ref temelBilgi);
                if (Data.MuPlanEkBilgi.isAssigned())
                    Data.MuPlanEkBilgi.ToCom(ref ekBilgi);

                // The response is rebuilt from the COM parts after kayitYeni, so it shows the
                // values as they stand after the call rather than the request body.
                muPlan.kayitYeni();
                return new TResult<GLAccounts>(
                    CreateGlAccounts(ref temelBilgi, ref ekBilgi),
                    Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<GLAccounts>(
                    ErrorHelper.ErrorCode.GenelHata, ex);
            }
            finally
            {
                DisposeComObject(ekBilgi);
                DisposeComObject(temelBilgi);
                DisposeComObject(muPlan);
            }
        }

        /// <summary>
        /// Updates the account whose HESAP_KODU equals Id. It reads the existing record first, so
        /// only the parts the request supplies are overwritten.
        /// </summary>
        public TResult<GLAccounts> PutInternal()
        {
            MuPlan muPlan = null;
            MuplanTemelBilgi temelBilgi = null;
            MuplanEkBilgi ekBilgi = null;
            try
            {
                muPlan = Auth.NKernel.YeniMuPlan(Auth.NSirket);
                if (UseTrans)
                    muPlan.TransactSupport = false;
                temelBilgi = muPlan.TemelBilgi();
                ekBilgi = muPlan.EkBilgi();

                bool found = muPlan.kayitOku(
                    TOkumaTipi.oku_TemelEkSubeDonemAyrik,
                    $"HESAP_KODU = '{EscapeSqlValue(Id)}'");

                if (found)
                {
                    muPlan.kayitOku(TOkumaTipi.oku_Ilk);
                    // ToComUpdated is used here rather than ToCom. A part left null in the request
                    // keeps the values that were just read.
                    if (Data.MuPlanTemelBilgi.isAssigned())
                        Data.MuPlanTemelBilgi.ToComUpdated(ref temelBilgi);
                    if (Data.MuPlanEkBilgi.isAssigned())
                        Data.MuPlanEkBilgi.ToComUpdated(ref ekBilgi);

                    // kayitDuzelt is called only after the record has been found and positioned. A
                    // missing Id returns IsSuccessful = false and writes nothing.
                    muPlan.kayitDuzelt();
                    return new TResult<GLAccounts>(
                        CreateGlAccounts(ref temelBilgi, ref ekBilgi),
                        Query.qpm);
                }
                else
                {
                    return new TResult<GLAccounts>(null, Query.qpm) { IsSuccessful = false };
                }
            }
            catch (Exception ex)
            {
                return new TResult<GLAccounts>(
                    ErrorHelper.ErrorCode.GenelHata, ex);
            }
            finally
            {
                DisposeComObject(ekBilgi);
                DisposeComObject(temelBilgi);
                DisposeComObject(muPlan);
            }
        }

        /// <summary>
        /// Deletes by Id with the same two-step read as the other paths. On success it returns an
        /// empty string.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            MuPlan muPlan = null;
            MuplanTemelBilgi temelBilgi = null;
            MuplanEkBilgi ekBilgi = null;
            try
            {
                muPlan = Auth.NKernel.YeniMuPlan(Auth.NSirket);
                if (UseTrans)
                    muPlan.TransactSupport = false;
                // temelBilgi and ekBilgi are not read or written in this method. They are still
                // taken from muPlan, so they go through the same release in finally.
                temelBilgi = muPlan.TemelBilgi();
                ekBilgi = muPlan.EkBilgi();

                bool found = muPlan.kayitOku(
                    TOkumaTipi.oku_TemelEkSubeDonemAyrik,
                    $"HESAP_KODU = '{EscapeSqlValue(Id)}'");

                if (found)
                {
                    muPlan.kayitOku(TOkumaTipi.oku_Ilk);
                    muPlan.kayitSil();
                    return new TResult<string>(
                        "", Query.qpm);
                }
                else
                {
                    return new TResult<string>(null, Query.qpm) { IsSuccessful = false };
                }
            }
            catch (Exception ex)
            {
                return new TResult<string>(
                    ErrorHelper.ErrorCode.GenelHata, ex);
            }
            finally
            {
                DisposeComObject(ekBilgi);
                DisposeComObject(temelBilgi);
                DisposeComObject(muPlan);
            }
        }
        /// <summary>
        /// Converts the live COM parts into fresh DTOs. Both parts are always filled here, unlike
        /// in the list read, where EkBilgi may be left unset.
        /// </summary>
        private GLAccounts CreateGlAccounts(
            ref MuplanTemelBilgi temel,
            ref MuplanEkBilgi ek)
        {
            var temelModel = new GLAccountsPrimInfo();
            temelModel.ToJson(temel);

            var ekModel = new GLAccountsSuppInfo();
            ekModel.ToJson(ek);

            return new GLAccounts
            {
                MuPlanTemelBilgi = temelModel,
                MuPlanEkBilgi = ekModel
            };
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. A null value becomes an empty string through Convert.ToString.
        /// </summary>
        private static string EscapeSqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Partial update is not offered and always returns NotSupported.
        /// </summary>
        public TResult<GLAccounts> PatchInternal()
        {
            return new TResult<GLAccounts>(ErrorHelper.ErrorCode.NotSupported);
        }
    }
}
