/*
 * Exposes cheque and promissory-note batches as a REST resource. Reads run SQL against one of four
 * tables chosen by the note type, while create and delete go through NetOpenX kernel COM objects.
 * A batch is addressed by an Id of the form "type;SC_ALB_NO", which GetParam splits when no typed
 * parameter object is supplied. The list read finds the distinct batch numbers on a page and calls
 * GetInternalById once per number, saving and restoring the shared Query filter and offset around
 * those calls. A successful post re-reads the saved batch through GetInternalById, and put and
 * patch throw NotSupportedException.
 */
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Dorlevel
{
    public class CekSenetAnaBll : BaseBll<CheckAndPNotesMain>, IBaseBll<CheckAndPNotesMain>
    {
        public CekSenetAnaBll(TaskParams prms) : base(prms)
        {
        }

        /// <summary>
        /// Maps each note type to the table it is read from. A type outside these four keys makes
        /// the indexer throw KeyNotFoundException, which the callers' catch blocks turn into a
        /// DATABASE_ERROR result.
        /// </summary>
        private static readonly Dictionary<JTCekSenType, string> EnumToDbDictionary = new Dictionary<JTCekSenType, string>
        {
            { JTCekSenType.csMCEK, "TBLMCEK" },
            { JTCekSenType.csMSEN, "TBLMSEN" },
            { JTCekSenType.csBCEK, "TBLBCEK" },
            { JTCekSenType.csBSEN, "TBLBSEN" }
        };

        #region GET

        public TSelectData<CheckAndPNotesMain> GetInternal()
        {
            List<CheckAndPNotesMain> result = new List<CheckAndPNotesMain>();
            Conn conn = null;

            try
            {
                // In the list flow the dto parameter is the note type itself. It selects the table
                // that the distinct query runs against.
                JTCekSenType tip = Params.Get("dto");

                var colName = "SC_ALB_NO";
                // Builds a distinct-SC_ALB_NO page query and a matching count query. They are sent
                // as one batch, so table 0 of the DataSet holds the count and table 1 holds the
                // page rows.
                Query.GenerateDistinctSelectQuery(typeof(CheckAndPNotes), colName, EnumToDbDictionary[tip]);
                string countQuery = Query.LastCountQuery;
                string fullquery = countQuery + ";" + Query.LastQuery;
                conn = GetConnection();
                int totalCount;
                using (DataSet ds = conn.ReadDataAsDS(fullquery))
                {
                    // The total comes from the count query, so the paging metadata counts every
                    // distinct batch number and not just the rows on this page.
                    totalCount = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        using (DataTable dt = ds.Tables[1])
                        {
                            // GetInternalById overwrites Query.qpm.Filter and each single-batch
                            // read needs offset 0. Both values are therefore saved here and
                            // restored after the loop, so the returned paging still describes the
                            // outer request.
                            var (offset, filter) = (Query.qpm.Offset, Query.qpm.Filter);
                            foreach (DataRow row in dt.Rows)
                            {
                                // The dto here is a type value rather than a
                                // CheckAndPNotesMainParam, so GetParam falls back to splitting
                                // this Id. For example, csMCEK with batch B001 gives
                                // "csMCEK;B001", which is split into two parts for SetParam.
                                Id = $"{tip};{row[colName]}";
                                Query.qpm.Offset = 0;
                                // Each batch read opens its own connection inside GetInternalById,
                                // alongside the one held open here.
                                result.Add(GetInternalById().Data);
                            }
                            (Query.qpm.Offset, Query.qpm.Filter) = (offset, filter);
                        }
                    }
                }
                return new TSelectData<CheckAndPNotesMain>(result, Query.qpm, totalCount);
            }
            catch (Exception ex)
            {
                return new TSelectData<CheckAndPNotesMain>(ErrorHelper.ErrorCode.DATABASE_ERROR, ex);
            }
            finally
            {
                if (conn.isAssigned())
                    conn.Dispose();
            }
        }

        public TResult<CheckAndPNotesMain> GetInternalById()
        {
            CheckAndPNotesMainParam param = GetParam();
            Conn conn = null;
            CheckAndPNotesMain result = new CheckAndPNotesMain();

            try
            {
                conn = GetConnection();
                // The batch number is passed through EscapeSql before it is embedded in the
                // filter, so O'B becomes O''B.
                Query.qpm.Filter = $"SC_ALB_NO='{EscapeSql(param.BordroNo)}'";
                string query = Query.GenerateSelectQuery(typeof(CheckAndPNotes), EnumToDbDictionary[param.Tip.Value], true);
                using (var dataTable = conn.ReadDataAsDT(query))
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        result.Tip = param.Tip;
                        result.BordroNo = param.BordroNo;
                        result.Evraklar = new List<CheckAndPNotes>();

                        foreach (DataRow row in dataTable.Rows)
                        {
                            CheckAndPNotes note = new CheckAndPNotes();
                            note.ToJson(row);
                            result.Evraklar.Add(note);
                        }

                        return new TResult<CheckAndPNotesMain>(result, Query.qpm);
                    }
                    else
                    {
                        // When no rows match, the result carries null data and is flagged
                        // unsuccessful instead of carrying an error code.
                        return new TResult<CheckAndPNotesMain>(null, Query.qpm) { IsSuccessful = false };
                    }
                }
            }
            catch (Exception ex)
            {
                return new TResult<CheckAndPNotesMain>(ErrorHelper.ErrorCode.DATABASE_ERROR, ex);
            }
            finally
            {
                if (conn.isAssigned())
                    conn.Dispose();
            }
        }

        #endregion

        #region POST

        public TResult<CheckAndPNotesMain> PostInternal()
        {
            CekSenetAna cekSenAna = null;
            CekSenet cekSenet = null;
            try
            {
                // The model's type value is cast directly to the kernel enum, so the numeric
                // values of the two enums must match.
                cekSenAna = Auth.NKernel.yeniCekSenAna(Auth.NSirket, (TCekSenType)Data.Tip.Value);
                // When an outer transaction is in use, the object's own transaction support is
                // switched off.
                if (UseTrans) cekSenAna.TransactSupport = false;

                // Auto numbering defaults to on when the client leaves it unset.
                if (Data.OtoNumaraGetir.isNotAssigned())
                    Data.OtoNumaraGetir = true;

                Data.ToCom(ref cekSenAna);

                if (Data.Evraklar.isAssigned())
                {
                    foreach (var _item in Data.Evraklar)
                    {
                        // Each document is created from the batch object. Only the last one stays
                        // in cekSenet, and its SC_ALB_NO becomes the batch number used for the
                        // read-back.
                        cekSenet = cekSenAna.EvrakYeni();
                        _item.ToCom(ref cekSenet);
                    }
                }

                // All documents are saved in one call, using the save mode cast from the request.
                cekSenAna.EvraklariKaydet((TCekSenetEvrakKaydetmeTipi)Data.CekSenEvrakKaydetmeTip.Value);
                // Builds the "type;batchNo" Id so that GetInternalById returns the stored batch as
                // the response.
                Id = $"{Data.Tip}{";"}{cekSenet.SC_ALB_NO}";
                return GetInternalById();
            }
            catch (Exception ex)
            {
                return new TResult<CheckAndPNotesMain>(ErrorHelper.ErrorCode.DATABASE_ERROR, ex);
            }
            finally
            {
                // Both COM objects are released whether the save succeeds or fails, the document
                // first and then its batch.
                DisposeComObject(cekSenet);
                DisposeComObject(cekSenAna);
            }
        }

        #endregion

        #region PUT

        public TResult<CheckAndPNotesMain> PutInternal()
        {
            throw new NotSupportedException();
        }

        #endregion

        #region PATCH

        public TResult<CheckAndPNotesMain> PatchInternal()
        {
            throw new NotSupportedException();
        }

        #endregion

        #region DELETE

        public TResult<string> DeleteInternal()
        {

            CheckAndPNotesMainParam param = GetParam();
            CekSenetAna cekSenAna = null;

            try
            {
                cekSenAna = Auth.NKernel.yeniCekSenAna(Auth.NSirket, (TCekSenType)param.Tip.Value);
                if (UseTrans) cekSenAna.TransactSupport = false;
                // Opens a read over the batch with the escaped number, moves to its first record
                // and deletes it. On success the result data is an empty string.
                cekSenAna.kayitOku(TOkumaTipi.otAc, $"SC_ALB_NO='{EscapeSql(param.BordroNo)}'");
                cekSenAna.kayitOku(TOkumaTipi.otIlk, "");
                cekSenAna.kayitSil();
                return new TResult<string>() { Data = "" };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.DATABASE_ERROR, ex);
            }
            finally
            {
                DisposeComObject(cekSenAna);
            }
        }

        #endregion

        #region PRIVATE

        /// <summary>
        /// A typed CheckAndPNotesMainParam passed as dto is used as is. Any other dto, including
        /// the bare type value from the list flow, falls back to splitting Id on ';'.
        /// </summary>
        private CheckAndPNotesMainParam GetParam()
        {
            CheckAndPNotesMainParam param = new CheckAndPNotesMainParam();
            var data = Params.Get("dto");

            if (data != null && data.GetType() == typeof(CheckAndPNotesMainParam))
                param = data;
            else
                param.SetParam(Id.Split(';'));

            return param;
        }

        /// <summary>
        /// Doubles each single quote so that the value can sit inside a SQL string literal.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value)?.Replace("'", "''");
        }

        #endregion
    }
}
