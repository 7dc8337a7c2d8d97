/*
 * Serves bank account transaction records to the REST layer. Listing reads straight from the
 * database through a generated SQL query. Single reads, creates, updates and deletes go through a
 * NetOpenX50 BankaHesTraAna object made by Auth.NKernel for Auth.NSirket, and each locates its
 * record by the OTOSIRANO value held in Id. PostInternal and PutInternal finish by setting Id and
 * calling GetInternalById, so their response is the record as read back after saving. The get,
 * post, put and delete methods catch any exception and return it inside the result as SqlError,
 * and they release the COM objects in finally blocks.
 */
using Newtonsoft.Json;

using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Utils;

using System;
using System.Collections.Generic;
using System.Globalization;

using RestModel = NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Implements IBaseBll for RestModel.BankAccountTransaction on top of BaseBll, whose Query,
    /// Auth, Data, Id, UseTrans and GetConnection members every method here depends on.
    /// </summary>
    public class BankaHesapTraBll : BaseBll<RestModel.BankAccountTransaction>, IBaseBll<RestModel.BankAccountTransaction>
    {
        public BankaHesapTraBll(Core.Models.TaskParams prms) : base(prms)
        {

        }

        #region GET SERVICE
        /// <summary>
        /// Sends the count query and the page query in one round trip by joining them with ';'. The
        /// DataSet's first table then holds the total row count and the second holds the rows of
        /// the requested page.
        /// </summary>
        public TSelectData<RestModel.BankAccountTransaction> GetInternal()
        {
            List<RestModel.BankAccountTransaction> rL = new List<RestModel.BankAccountTransaction>();
            Conn cnn = null;
            try
            {
                cnn = GetConnection();
                Query.GenerateSelectQuery(typeof(RestModel.BankAccountTransaction), "", true);

                int rowCount = 0;
                using (var ds = cnn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    // The total comes from the first cell of the first table and is returned even
                    // when the page holds no rows.
                    rowCount = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    // If the batch yields only the count table, the list stays empty and the call
                    // still succeeds.
                    if (ds.Tables.Count > 1)
                    {
                        var dt = ds.Tables[1];
                        //Copy paging properties
                        Query.Copy();
                        RestModel.BankAccountTransaction rtObj = null;
                        foreach (System.Data.DataRow dr in dt.Rows)
                        {
                            rtObj = new RestModel.BankAccountTransaction();
                            rtObj.ToJson(dr);
                            rL.Add(rtObj);
                        }
                    }
                }

                return new TSelectData<RestModel.BankAccountTransaction>(rL, Query.qpm, rowCount);
            }
            catch (Exception ex)
            {
                // Connection and query failures come back as a SqlError result instead of
                // propagating to the caller.
                return new TSelectData<RestModel.BankAccountTransaction>(ErrorHelper.ErrorCode.SqlError, ex);
            }
            finally 
            { 
                if (cnn.isAssigned()) 
                { 
                    cnn.Dispose();
                }
            }
        }

        /// <summary>
        /// Looks up one transaction by OTOSIRANO, taken from Id through ToSqlNumber. A failed read
        /// or a read with no transaction is raised inside the try, so the caller sees a SqlError
        /// result carrying the message.
        /// </summary>
        public TResult<RestModel.BankAccountTransaction> GetInternalById()
        {
            NetOpenX50.BankaHesTraAna commBjk = null;
            NetOpenX50.BankaHesTra tra = null;
            RestModel.BankAccountTransaction bAccTran = new RestModel.BankAccountTransaction();
            try
            {
                commBjk = Auth.NKernel.yeniBankaHesTraAna(Auth.NSirket);
                // The oktSingle read applies the OTOSIRANO filter, and a false return aborts. The
                // oktCurrent read with no filter follows before OkunanHesTra is inspected; Put and
                // Delete use the same two-step read.
                if (commBjk.kayitOku(NetOpenX50.TOkumaTipi.oktSingle, "OTOSIRANO=" + ToSqlNumber(this.Id)))
                {
                    commBjk.kayitOku(NetOpenX50.TOkumaTipi.oktCurrent, "");
                    if (commBjk.OkunanHesTra.isAssigned())
                    {
                        bAccTran.ToJson(commBjk.OkunanHesTra);
                        return new TResult<RestModel.BankAccountTransaction>(bAccTran, Query.qpm);
                    }
                    else
                    {
                        throw new Exception("Okunan kayıtta hesap hareketi bulunamadı.");
                    }
                }
                else
                {
                    throw new Exception("Kayıt açılamadı.");
                }

            }
            catch (Exception ex)
            {
                return new TResult<RestModel.BankAccountTransaction>(ErrorHelper.ErrorCode.SqlError, ex);
            }
            finally 
            {
                DisposeComObject(tra);
                DisposeComObject(commBjk); 
            }
        }

        #endregion

        #region POST SERVICE
        /// <summary>
        /// HareketYeni supplies a new record, Data.ToCom copies the request fields into it, and
        /// HareketKaydet stores it.
        /// </summary>
        public TResult<RestModel.BankAccountTransaction> PostInternal()
        {
            NetOpenX50.BankaHesTraAna commBjk = null;
            NetOpenX50.BankaHesTra tra = null;
            try
            {
                commBjk = Auth.NKernel.yeniBankaHesTraAna(Auth.NSirket);
                if (UseTrans) commBjk.TransactSupport = false;
                tra = commBjk.HareketYeni();
                Data.ToCom(ref tra);

                commBjk.HareketKaydet();
                // OtoSiraNo is read only after HareketKaydet has run. GetInternalById then reloads
                // the record by that number, so the response shows what was stored rather than
                // echoing the request.
                this.Id = tra.OtoSiraNo.ToString();
                return GetInternalById();


            }
            catch (Exception ex)
            {
                return new TResult<RestModel.BankAccountTransaction>(ErrorHelper.ErrorCode.SqlError, ex);
            }
            finally { DisposeComObject(commBjk); }
        }
        #endregion

        #region PUT SERVICE
        /// <summary>
        /// Changes a record in place: it is located as in GetInternalById, the request fields are
        /// written over the loaded OkunanHesTra, and kayitDuzelt saves it.
        /// </summary>
        public TResult<RestModel.BankAccountTransaction> PutInternal()
        {
            NetOpenX50.BankaHesTraAna commBjk = null;
            NetOpenX50.BankaHesTra tra = null;
            try
            {
                commBjk = Auth.NKernel.yeniBankaHesTraAna(Auth.NSirket);
                if (commBjk.kayitOku(NetOpenX50.TOkumaTipi.oktSingle, "OTOSIRANO=" + ToSqlNumber(this.Id)))
                {
                    commBjk.kayitOku(NetOpenX50.TOkumaTipi.oktCurrent, "");
                    if (commBjk.OkunanHesTra.isAssigned())
                    {
                        tra = commBjk.OkunanHesTra;
                        Data.ToCom(ref tra);

                        commBjk.kayitDuzelt();
                        // Id is refreshed from the saved record before the re-read that forms the
                        // response.
                        this.Id = tra.OtoSiraNo.ToString();
                        return GetInternalById();
                    }
                    else
                    {
                        throw new Exception("Okunan kayıtta hesap hareketi bulunamadı.");
                    }
                }
                else
                {
                    throw new Exception("Kayıt açılamadı.");
                }



            }
            catch (Exception ex)
            {
                return new TResult<RestModel.BankAccountTransaction>(ErrorHelper.ErrorCode.SqlError, ex);
            }
            finally { DisposeComObject(commBjk); }
        }
        #endregion

        #region DELETE SERVICE
        /// <summary>
        /// Deletes the record found by OTOSIRANO. On success the result's Data is an empty string;
        /// if no record is found, nothing is deleted and a SqlError result is returned.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            NetOpenX50.BankaHesTraAna commBjk = null;
            RestModel.BankAccountTransaction rsp = new RestModel.BankAccountTransaction();
            try
            {
                commBjk = Auth.NKernel.yeniBankaHesTraAna(Auth.NSirket);
                if (commBjk.kayitOku(NetOpenX50.TOkumaTipi.oktSingle, "OTOSIRANO=" + ToSqlNumber(this.Id)))
                {
                    commBjk.kayitOku(NetOpenX50.TOkumaTipi.oktCurrent, "");
                    if (commBjk.OkunanHesTra.isAssigned())
                    {
                        commBjk.kayitSil();
                        rsp.ToJson(commBjk.OkunanHesTra);
                        return new TResult<string>() { Data = "" };
                    }
                    else
                    {
                        throw new Exception("Okunan kayıtta hesap hareketi bulunamadı.");
                    }
                }
                else
                {
                    throw new Exception("Kayıt açılamadı.");
                }

            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.SqlError, ex);
            }
            finally 
            { 
                DisposeComObject(commBjk);
            }
        }
        #endregion

        /// <summary>
        /// Reduces Id to a plain integer before it is concatenated into the OTOSIRANO filter. For
        /// example, " 42 " gives "42" and "-7" gives "-7", while null, "12a" or a value beyond the
        /// long range gives "0".
        /// </summary>
        static string ToSqlNumber(string value)
        {
            long number;
            if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        /// <summary>
        /// Partial updates are not offered for this resource, so the result always carries
        /// NotSupported.
        /// </summary>
        public TResult<RestModel.BankAccountTransaction> PatchInternal()
        {
            return new TResult<RestModel.BankAccountTransaction>(ErrorHelper.ErrorCode.NotSupported);
        }
    }
}
