using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Utils;

using System;
using System.Collections.Generic;

using logis = NetOpenX50;
using r = NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Dorlevel
{
    public class BankaHavaleEftVirmanBll : BaseBll<r.BankRemittanceTransfer>, IBaseBll<r.BankRemittanceTransfer>
    {
        public BankaHavaleEftVirmanBll(Core.Models.TaskParams prms) : base(prms)
        {
        }

        #region GET SERVICE
        public TSelectData<r.BankRemittanceTransfer> GetInternal()
        {
            List<r.BankRemittanceTransfer> rL = new List<r.BankRemittanceTransfer>();
            Conn cnn = null;
            try
            {
                cnn = GetConnection();
                Query.GenerateSelectQuery(typeof(r.BankRemittanceTransfer), "", true);

                int rowCount = 0;
                using (var ds = cnn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    rowCount = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        var dt = ds.Tables[1];
                        //Copy paging properties
                        Query.Copy();
                        r.BankRemittanceTransfer rtObj = null;
                        foreach (System.Data.DataRow dr in dt.Rows)
                        {
                            rtObj = new r.BankRemittanceTransfer();
                            rtObj.ToJson(dr);
                            rL.Add(rtObj);
                        }
                    }
                }

                return new TSelectData<r.BankRemittanceTransfer>(rL, Query.qpm, rowCount);
            }
            catch (Exception ex)
            {
                return new TSelectData<r.BankRemittanceTransfer>(ErrorHelper.ErrorCode.SqlError, ex);
            }
            finally
            {
                if (cnn.isAssigned())
                {
                    cnn.Dispose();
                }
            }
        }

        public TResult<r.BankRemittanceTransfer> GetInternalById()
        {
            logis.BankaHavaleEftVirman commBjk =  null;
            logis.BankaLogTra tra = null;
            r.BankRemittanceTransfer bAccTran = new r.BankRemittanceTransfer();
            try
            {
                BankRemittanceTransferParam dto = GetParam();
                commBjk = Auth.NKernel.yeniBankaHavaleEftVirman(Auth.NSirket, (logis.TBankaHavaleEftTip)dto.BankaHavaleEftTip.Value, dto.GelGid, dto.BankaHesKodu);
                if (commBjk.kayitOku(logis.TOkumaTipi.oktSingle, "REFERANSNO='" + EscapeSql(dto.ReferansNo) + "'"))
                {
                    commBjk.kayitOku(logis.TOkumaTipi.oktCurrent, "");
                    if (commBjk.OkunanKayit.isAssigned())
                    {
                        bAccTran.ToJson(commBjk.OkunanKayit);
                        return new TResult<r.BankRemittanceTransfer>(bAccTran, Query.qpm);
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
                return new TResult<r.BankRemittanceTransfer>(ErrorHelper.ErrorCode.SqlError, ex);
            }
            finally
            {
                DisposeComObject(tra);
                DisposeComObject(commBjk);
            }
        }

        #endregion

        #region POST SERVICE
        public TResult<r.BankRemittanceTransfer> PostInternal()
        {
            logis.BankaHavaleEftVirman commBjk = null;
            logis.BankaLogTra tra = null;
            try
            {
                commBjk = Auth.NKernel.yeniBankaHavaleEftVirman(Auth.NSirket, (logis.TBankaHavaleEftTip)Data.IslemTipi.GetValueOrDefault(), GetGelGidFromBA(Data.GelGidBA), "");
                if (UseTrans)
                {
                    commBjk.TransactSupport = false;
                }
                tra = commBjk.EvrakYeni();
                Data.ToCom(ref tra);

                commBjk.EvrakKaydet();
                Id = Data.IslemTipi.GetValueOrDefault().ToString() + ";" + GetGelGidFromBA(Data.GelGidBA).ToString() + ";;" + tra.ReferansNo;
                return GetInternalById();
            }
            catch (Exception ex)
            {
                return new TResult<r.BankRemittanceTransfer>(ErrorHelper.ErrorCode.SqlError, ex);
            }
            finally
            {
                DisposeComObject(commBjk);
            }
        }

        int GetGelGidFromBA(string pBA)
        {
            if (pBA == "A")
                return 1;
            else
                return 0;
        }
        #endregion

        #region PUT SERVICE
        public TResult<r.BankRemittanceTransfer> PutInternal()
        {
            logis.BankaHavaleEftVirman commBjk = null;
            logis.BankaLogTra tra = null;
            try
            {
                BankRemittanceTransferParam dto = GetParam();
                commBjk = Auth.NKernel.yeniBankaHavaleEftVirman(Auth.NSirket, (logis.TBankaHavaleEftTip)dto.BankaHavaleEftTip.GetValueOrDefault(), dto.GelGid, dto.BankaHesKodu);

                if (UseTrans)
                {
                    commBjk.TransactSupport = false;
                }

                if (commBjk.kayitOku(logis.TOkumaTipi.oktSingle, "REFERANSNO='" + EscapeSql(dto.ReferansNo) + "'"))
                {
                    commBjk.kayitOku(logis.TOkumaTipi.oktCurrent, "");
                    if (commBjk.OkunanKayit.isAssigned())
                    {
                        tra = commBjk.OkunanKayit;
                        Data.ToCom(ref tra);

                        commBjk.kayitDuzelt();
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
                return new TResult<r.BankRemittanceTransfer>(ErrorHelper.ErrorCode.SqlError, ex);
            }
            finally
            {
                DisposeComObject(commBjk);
            }
        }
        #endregion

        #region DELETE SERVICE
        public TResult<string> DeleteInternal()
        {
            logis.BankaHavaleEftVirman commBjk = null;
            logis.BankaLogTra tra = null;
            r.BankRemittanceTransfer rsp = new r.BankRemittanceTransfer();
            try
            {
                BankRemittanceTransferParam dto = GetParam();
                commBjk = Auth.NKernel.yeniBankaHavaleEftVirman(Auth.NSirket, (logis.TBankaHavaleEftTip)dto.BankaHavaleEftTip.Value, dto.GelGid, dto.BankaHesKodu);
                if (commBjk.kayitOku(logis.TOkumaTipi.oktSingle, "REFERANSNO='" + EscapeSql(dto.ReferansNo) + "'"))
                {
                    commBjk.kayitOku(logis.TOkumaTipi.oktCurrent, "");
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

        static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        public TResult<r.BankRemittanceTransfer> PatchInternal()
        {
            return new TResult<r.BankRemittanceTransfer>(ErrorHelper.ErrorCode.NotSupported);
        }
    }
}
