/*
 * Serves BankRemittanceTransfer records to the REST layer. Listing reads straight from the
 * database through a generated SQL query, while single reads, creates, updates and deletes go
 * through a NetOpenX50 BankaHavaleEftVirman object. That object is built from a transfer type, a
 * direction number and a bank account code, and it finds records by REFERANSNO. GetParam supplies
 * those four values either from a "dto" parameter or by splitting a ';'-separated Id. PostInternal
 * and PutInternal write that Id themselves and then call GetInternalById, so their response is the
 * record read back after saving. Failures are returned inside the result as SqlError.
 */
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Utils;

using System;
using System.Collections.Generic;

using RestModel = NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Implements IBaseBll for RestModel.BankRemittanceTransfer on top of BaseBll, relying on its
    /// Query, Auth, Data, Id, Params and UseTrans members.
    /// </summary>
    public class BankaHavaleEftVirmanBll : BaseBll<RestModel.BankRemittanceTransfer>, IBaseBll<RestModel.BankRemittanceTransfer>
    {
        public BankaHavaleEftVirmanBll(Core.Models.TaskParams prms) : base(prms)
        {
        }

        #region GET SERVICE
        /// <summary>
        /// Joins the count query and the page query with ';' so one call returns the total in the
        /// first table and the page rows in the second.
        /// </summary>
        public TSelectData<RestModel.BankRemittanceTransfer> GetInternal()
        {
            List<RestModel.BankRemittanceTransfer> rL = new List<RestModel.BankRemittanceTransfer>();
            Conn cnn = null;
            try
            {
                cnn = GetConnection();
                Query.GenerateSelectQuery(typeof(RestModel.BankRemittanceTransfer), "", true);

                int rowCount = 0;
                using (var ds = cnn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    // The total is read from the first cell. If the second table is absent, the
                    // list stays empty and the call still succeeds.
                    rowCount = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        var dt = ds.Tables[1];
                        //Copy paging properties
                        Query.Copy();
                        RestModel.BankRemittanceTransfer rtObj = null;
                        foreach (System.Data.DataRow dr in dt.Rows)
                        {
                            rtObj = new RestModel.BankRemittanceTransfer();
                            rtObj.ToJson(dr);
                            rL.Add(rtObj);
                        }
                    }
                }

                return new TSelectData<RestModel.BankRemittanceTransfer>(rL, Query.qpm, rowCount);
            }
            catch (Exception ex)
            {
                // Any connection or query failure is returned as a SqlError result.
                return new TSelectData<RestModel.BankRemittanceTransfer>(ErrorHelper.ErrorCode.SqlError, ex);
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
        /// Reads one record using the values from GetParam. A missing record or a failed read is
        /// raised inside the try and comes back as a SqlError result.
        /// </summary>
        public TResult<RestModel.BankRemittanceTransfer> GetInternalById()
        {
            NetOpenX50.BankaHavaleEftVirman commBjk =  null;
            NetOpenX50.BankaLogTra tra = null;
            RestModel.BankRemittanceTransfer bAccTran = new RestModel.BankRemittanceTransfer();
            try
            {
                BankRemittanceTransferParam dto = GetParam();
                // BankaHavaleEftTip.Value throws when the type is absent, and that error also ends
                // in the SqlError result.
                commBjk = Auth.NKernel.yeniBankaHavaleEftVirman(Auth.NSirket, (NetOpenX50.TBankaHavaleEftTip)dto.BankaHavaleEftTip.Value, dto.GelGid, dto.BankaHesKodu);
                // The reference number sits inside quotes, so EscapeSql doubles any quote in it. A
                // null reference produces the filter REFERANSNO=''.
                if (commBjk.kayitOku(NetOpenX50.TOkumaTipi.oktSingle, "REFERANSNO='" + EscapeSql(dto.ReferansNo) + "'"))
                {
                    commBjk.kayitOku(NetOpenX50.TOkumaTipi.oktCurrent, "");
                    if (commBjk.OkunanKayit.isAssigned())
                    {
                        bAccTran.ToJson(commBjk.OkunanKayit);
                        return new TResult<RestModel.BankRemittanceTransfer>(bAccTran, Query.qpm);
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
                return new TResult<RestModel.BankRemittanceTransfer>(ErrorHelper.ErrorCode.SqlError, ex);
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
        /// Creates a transfer: EvrakYeni supplies a new record, Data.ToCom fills it from the
        /// request, and EvrakKaydet stores it.
        /// </summary>
        public TResult<RestModel.BankRemittanceTransfer> PostInternal()
        {
            NetOpenX50.BankaHavaleEftVirman commBjk = null;
            NetOpenX50.BankaLogTra tra = null;
            try
            {
                // A missing IslemTipi becomes its default of 0. The direction comes from GelGidBA,
                // and the account code is passed empty.
                commBjk = Auth.NKernel.yeniBankaHavaleEftVirman(Auth.NSirket, (NetOpenX50.TBankaHavaleEftTip)Data.IslemTipi.GetValueOrDefault(), GetGelGidFromBA(Data.GelGidBA), "");
                if (UseTrans)
                {
                    commBjk.TransactSupport = false;
                }
                tra = commBjk.EvrakYeni();
                Data.ToCom(ref tra);

                commBjk.EvrakKaydet();
                // With type 3, GelGidBA "A" and reference R100, Id becomes "3;1;;R100". GetParam
                // later splits this into four fields with the third one empty.
                Id = Data.IslemTipi.GetValueOrDefault().ToString() + ";" + GetGelGidFromBA(Data.GelGidBA).ToString() + ";;" + tra.ReferansNo;
                return GetInternalById();
            }
            catch (Exception ex)
            {
                return new TResult<RestModel.BankRemittanceTransfer>(ErrorHelper.ErrorCode.SqlError, ex);
            }
            finally
            {
                DisposeComObject(commBjk);
            }
        }

        /// <summary>
        /// Maps only the exact, case-sensitive "A" to 1. Every other value, including "a", "B", ""
        /// and null, gives 0.
        /// </summary>
        int GetGelGidFromBA(string pBA)
        {
            if (pBA == "A")
                return 1;
            else
                return 0;
        }
        #endregion

        #region PUT SERVICE
        /// <summary>
        /// Unlike the get and delete paths, this uses GetValueOrDefault, so a missing transfer type
        /// becomes the default instead of throwing.
        /// </summary>
        public TResult<RestModel.BankRemittanceTransfer> PutInternal()
        {
            NetOpenX50.BankaHavaleEftVirman commBjk = null;
            NetOpenX50.BankaLogTra tra = null;
            try
            {
                BankRemittanceTransferParam dto = GetParam();
                commBjk = Auth.NKernel.yeniBankaHavaleEftVirman(Auth.NSirket, (NetOpenX50.TBankaHavaleEftTip)dto.BankaHavaleEftTip.GetValueOrDefault(), dto.GelGid, dto.BankaHesKodu);

                if (UseTrans)
                {
                    commBjk.TransactSupport = false;
                }

                // Locates the record by quoted reference number in the same two-step read used by
                // GetInternalById, then writes the request fields over it before kayitDuzelt
                // saves.
                if (commBjk.kayitOku(NetOpenX50.TOkumaTipi.oktSingle, "REFERANSNO='" + EscapeSql(dto.ReferansNo) + "'"))
                {
                    commBjk.kayitOku(NetOpenX50.TOkumaTipi.oktCurrent, "");
                    if (commBjk.OkunanKayit.isAssigned())
                    {
                        tra = commBjk.OkunanKayit;
                        Data.ToCom(ref tra);

                        commBjk.kayitDuzelt();
                        // The type is cast to int so it is written as a number, which gives the
                        // same four-field Id shape as PostInternal, and the reference number comes
                        // from the saved record.
                        Id = ((int)dto.BankaHavaleEftTip.GetValueOrDefault()).ToString() + ";" + dto.GelGid.ToString() + ";;" + tra.ReferansNo;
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
                return new TResult<RestModel.BankRemittanceTransfer>(ErrorHelper.ErrorCode.SqlError, ex);
            }
            finally
            {
                DisposeComObject(commBjk);
            }
        }
        #endregion

        #region DELETE SERVICE
        /// <summary>
        /// Deletes the record found by type, direction, account code and reference number. On
        /// success it returns an empty string as Data; a missing record comes back as a SqlError
        /// result.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            NetOpenX50.BankaHavaleEftVirman commBjk = null;
            NetOpenX50.BankaLogTra tra = null;
            RestModel.BankRemittanceTransfer rsp = new RestModel.BankRemittanceTransfer();
            try
            {
                BankRemittanceTransferParam dto = GetParam();
                commBjk = Auth.NKernel.yeniBankaHavaleEftVirman(Auth.NSirket, (NetOpenX50.TBankaHavaleEftTip)dto.BankaHavaleEftTip.Value, dto.GelGid, dto.BankaHesKodu);
                if (commBjk.kayitOku(NetOpenX50.TOkumaTipi.oktSingle, "REFERANSNO='" + EscapeSql(dto.ReferansNo) + "'"))
                {
                    commBjk.kayitOku(NetOpenX50.TOkumaTipi.oktCurrent, "");
                    if (commBjk.OkunanKayit.isAssigned())
                    {
                        commBjk.kayitSil();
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
                DisposeComObject(tra);
                DisposeComObject(commBjk);
            }
        }
        #endregion

        #region Common Functions

        /// <summary>
        /// Uses the "dto" parameter only when its runtime type is exactly
        /// BankRemittanceTransferParam, since the GetType comparison fails for a subclass.
        /// Otherwise Id is split on ';' with empty fields kept, so "3;1;;R100" reaches SetParam as
        /// "3", "1", "" and "R100".
        /// </summary>
        BankRemittanceTransferParam GetParam()
        {
            var param = new BankRemittanceTransferParam();
            dynamic dto = Params.Get("dto");
            if (dto != null && dto.GetType() == typeof(BankRemittanceTransferParam))
            {
                param = dto;
            }
            else
            {
                param.SetParam(this.Id.Split(';'));
            }
            return param;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted filter. For example,
        /// O'Neil becomes O''Neil, and null is returned unchanged.
        /// </summary>
        static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        /// <summary>
        /// Partial updates are not offered for this resource, so the result always carries
        /// NotSupported.
        /// </summary>
        public TResult<RestModel.BankRemittanceTransfer> PatchInternal()
        {
            return new TResult<RestModel.BankRemittanceTransfer>(ErrorHelper.ErrorCode.NotSupported);
        }
    }
}
