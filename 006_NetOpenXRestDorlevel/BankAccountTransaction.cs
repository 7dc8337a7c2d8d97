using Newtonsoft.Json;

using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Utils;

using System;
using System.Collections.Generic;
using System.Globalization;

using logis = NetOpenX50;
using r = NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Dorlevel
{
    public class BankaHesapTraBll : BaseBll<r.BankAccountTransaction>, IBaseBll<r.BankAccountTransaction>
    {
        public BankaHesapTraBll(Core.Models.TaskParams prms) : base(prms)
        {

        }

        #region GET SERVICE
        public TSelectData<r.BankAccountTransaction> GetInternal()
        {
            List<r.BankAccountTransaction> rL = new List<r.BankAccountTransaction>();
            Conn cnn = null;
            try
            {
                cnn = GetConnection();
                Query.GenerateSelectQuery(typeof(r.BankAccountTransaction), "", true);

                int rowCount = 0;
                using (var ds = cnn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    rowCount = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        var dt = ds.Tables[1];
                        //Copy paging properties
                        Query.Copy();
                        r.BankAccountTransaction rtObj = null;
                        foreach (System.Data.DataRow dr in dt.Rows)
                        {
                            rtObj = new r.BankAccountTransaction();
                            rtObj.ToJson(dr);
                            rL.Add(rtObj);
                        }
                    }
                }

                return new TSelectData<r.BankAccountTransaction>(rL, Query.qpm, rowCount);
            }
            catch (Exception ex)
            {
                return new TSelectData<r.BankAccountTransaction>(ErrorHelper.ErrorCode.SqlError, ex);
            }
            finally 
            { 
                if (cnn.isAssigned()) 
                { 
                    cnn.Dispose();
                }
            }
        }

        public TResult<r.BankAccountTransaction> GetInternalById()
        {
            logis.BankaHesTraAna commBjk = null;
            logis.BankaHesTra tra = null;
            r.BankAccountTransaction bAccTran = new r.BankAccountTransaction();
            try
            {
                commBjk = Auth.NKernel.yeniBankaHesTraAna(Auth.NSirket);
                if (commBjk.kayitOku(logis.TOkumaTipi.oktSingle, "OTOSIRANO=" + ToSqlNumber(this.Id)))
                {
                    commBjk.kayitOku(logis.TOkumaTipi.oktCurrent, "");
                    if (commBjk.OkunanHesTra.isAssigned())
                    {
                        bAccTran.ToJson(commBjk.OkunanHesTra);
                        return new TResult<r.BankAccountTransaction>(bAccTran, Query.qpm);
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
                return new TResult<r.BankAccountTransaction>(ErrorHelper.ErrorCode.SqlError, ex);
            }
            finally 
            {
                DisposeComObject(tra);
                DisposeComObject(commBjk); 
            }
        }

        #endregion

        #region POST SERVICE
        public TResult<r.BankAccountTransaction> PostInternal()
        {
            logis.BankaHesTraAna commBjk = null;
            logis.BankaHesTra tra = null;
            try
            {
                commBjk = Auth.NKernel.yeniBankaHesTraAna(Auth.NSirket);
                if (UseTrans) commBjk.TransactSupport = false;
                tra = commBjk.HareketYeni();
                Data.ToCom(ref tra);

                commBjk.HareketKaydet();
                this.Id = tra.OtoSiraNo.ToString();
                return GetInternalById();


            }
            catch (Exception ex)
            {
                return new TResult<r.BankAccountTransaction>(ErrorHelper.ErrorCode.SqlError, ex);
            }
            finally { DisposeComObject(commBjk); }
        }
        #endregion

        #region PUT SERVICE
        public TResult<r.BankAccountTransaction> PutInternal()
        {
            logis.BankaHesTraAna commBjk = null;
            logis.BankaHesTra tra = null;
            try
            {
                commBjk = Auth.NKernel.yeniBankaHesTraAna(Auth.NSirket);
                if (commBjk.kayitOku(logis.TOkumaTipi.oktSingle, "OTOSIRANO=" + ToSqlNumber(this.Id)))
                {
                    commBjk.kayitOku(logis.TOkumaTipi.oktCurrent, "");
                    if (commBjk.OkunanHesTra.isAssigned())
                    {
                        tra = commBjk.OkunanHesTra;
                        Data.ToCom(ref tra);

                        commBjk.kayitDuzelt();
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
                return new TResult<r.BankAccountTransaction>(ErrorHelper.ErrorCode.SqlError, ex);
            }
            finally { DisposeComObject(commBjk); }
        }
        #endregion

        #region DELETE SERVICE
        public TResult<string> DeleteInternal()
        {
            logis.BankaHesTraAna commBjk = null;
            r.BankAccountTransaction rsp = new r.BankAccountTransaction();
            try
            {
                commBjk = Auth.NKernel.yeniBankaHesTraAna(Auth.NSirket);
                if (commBjk.kayitOku(logis.TOkumaTipi.oktSingle, "OTOSIRANO=" + ToSqlNumber(this.Id)))
                {
                    commBjk.kayitOku(logis.TOkumaTipi.oktCurrent, "");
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

        static string ToSqlNumber(string value)
        {
            long number;
            if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        public TResult<r.BankAccountTransaction> PatchInternal()
        {
            return new TResult<r.BankAccountTransaction>(ErrorHelper.ErrorCode.NotSupported);
        }
    }
}
