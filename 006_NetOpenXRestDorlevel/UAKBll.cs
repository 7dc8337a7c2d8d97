/*
 * Exposes production-flow records through the NetOpenX50 UAK COM component and the database.
 * Listing sends a count query and a data query in one batch. When the full expand level is
 * requested, it re-reads each row through GetInternalById. Single reads, deletes and inserts are
 * keyed by values from a ProductionFlowParam in the "dto" parameter, or else from the inherited Id
 * split on ';'. A separate method turns production flows into finished-goods receipts through the
 * UakToUsk component.
 */
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Dorlevel
{
    public class UAKBll : BaseBll<ProductionFlow>, IBaseBll<ProductionFlow>
    {
        public UAKBll(TaskParams prms) : base(prms)
        {

        }

        /// <summary>
        /// Loads the record chosen by GetParam into the UAK component with UAKOku, then removes it
        /// with UAKSil. Success is returned whether or not the kernel supplied a component, and any
        /// exception becomes a SaveError result.
        /// </summary>
        public Core.Models.DTO.TResult<string> DeleteInternal()
        {
            NetOpenX50.UAK com = null;
            try
            {
                com = Auth.NKernel.yeniUAK(Auth.NSirket);
                if (com.isAssigned())
                {
                    ProductionFlowParam param = GetParam();
                    com.UAKOku(param.ProductionOrderNumber, param.ConfSiraNo);
                    com.UAKSil();
                }

                return new TResult<string>()
                {
                    Data = "",
                    IsSuccessful = true
                };
            }
            catch (Exception ex)
            {
                return new TResult<string>(Core.Helper.ErrorHelper.ErrorCode.SaveError, ex);
            }
            finally
            {
                DisposeComObject(com);
            }
        }
        public Core.Models.DTO.TSelectData<ProductionFlow> GetInternal()
        {
            List<ProductionFlow> rslt = new List<ProductionFlow>();
            Core.DB.Conn conn = null;
            try
            {
                conn = GetConnection();
                Query.GenerateSelectQuery(typeof(ProductionFlow), "", true);

                int count = 0;
                // Both statements go to the database as one batch, so the DataSet holds the count
                // in its first table and the rows, when there are any, in its second.
                using (var ds = conn.ReadDataAsDS(
                    $"{Query.LastCountQuery};{Query.LastQuery}"
                    ))
                {
                    // The single cell at table 0, row 0, column 0 is the total count, which is
                    // passed to TSelectData together with the rows.
                    count = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        DataTable data = ds.Tables[1];
                        Query.Copy();
                        ProductionFlow data2 = null;
                        foreach (DataRow row in data.Rows)
                        {
                            data2 = new ProductionFlow();
                            data2.ToJson(row);
                            rslt.Add(data2);
                        }

                        // At the full expand level, each flat row is replaced by the complete
                        // record from GetInternalById, including its resource lines.
                        if (Query.qpm.IsExpandLevelFull)
                        {
                            object locker = new object();
                            Parallel.ForEach(rslt, x =>
                            {
                                Core.Models.DTO.TResult<ProductionFlow> sr;
                                // Id is instance state that GetInternalById reads through
                                // GetParam, so setting it and making the call share one lock, and
                                // the re-reads run one at a time. A ProductionFlowParam held in
                                // dto still takes precedence over Id.
                                lock (locker)
                                {
                                    Id = $"{x.IsEmriNo};{x.CONFSIRANO}";
                                    sr = GetInternalById();
                                }
                                // A failed or empty re-read leaves the flat row in place.
                                if ((sr).isAssigned() && (sr.Data).isAssigned())
                                {
                                    lock (locker)
                                    {
                                        // The loop body has no index, so the row is found by
                                        // IncKeyNo, and FindIndex returns the first row with that
                                        // key.
                                        int index = rslt.FindIndex(i => i.IncKeyNo == x.IncKeyNo);
                                        rslt[index] = sr.Data;
                                    }
                                }

                            });
                        }
                    }
                }
                return new Core.Models.DTO.TSelectData<ProductionFlow>(rslt, Query.qpm, count);
            }
            catch (Exception ex)
            {
                return new Core.Models.DTO.TSelectData<ProductionFlow>(Core.Helper.ErrorHelper.ErrorCode.SaveError, ex);
            }
            finally
            {
                // conn is still null if GetConnection throws, hence the check.
                if (conn.isAssigned()) conn.Dispose();
            }
        }
        /// <summary>
        /// Reads one production flow and its resource lines, keyed by GetParam. UAKKaynakLists is
        /// created only when UAKKaynakListCount is above zero, so this method leaves it untouched
        /// for a record without resources.
        /// </summary>
        public Core.Models.DTO.TResult<ProductionFlow> GetInternalById()
        {
            ProductionFlowParam param = GetParam();
            NetOpenX50.UAK com = null; ;
            ProductionFlow rst = new ProductionFlow();
            try
            {
                com = Auth.NKernel.yeniUAK(Auth.NSirket);
                com.UAKOku(param.ProductionOrderNumber, param.ConfSiraNo);
                rst.ToJson(com);

                if (com.UAKKaynakListCount > 0)
                {
                    rst.UAKKaynakLists = new List<ProductionFlowResource>();
                    for (int i = 0; i < com.UAKKaynakListCount; i++)
                    {
                        var d = com.UAKKaynakList[i];
                        ProductionFlowResource rd = new ProductionFlowResource();
                        rd.ToJson(d);
                        rst.UAKKaynakLists.Add(rd);
                    }
                }
                return new TResult<ProductionFlow>(rst, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<ProductionFlow>(Core.Helper.ErrorHelper.ErrorCode.SaveError, ex);
            }
            finally
            {
                DisposeComObject(com);
            }
        }
        public Core.Models.DTO.TResult<ProductionFlow> PatchInternal()
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Creates a production flow in this order: UAKYeniKayit opens a record for Data.IsEmriNo,
        /// ToCom copies the header, each UAKKaynakLists entry becomes a resource line, and
        /// UAKKaydet stores everything. The stored record is then re-read for the response.
        /// </summary>
        public Core.Models.DTO.TResult<ProductionFlow> PostInternal()
        {
            NetOpenX50.UAK com = null;
            NetOpenX50.UAKKaynak res = null;
            try
            {
                com = Auth.NKernel.yeniUAK(Auth.NSirket);
                com.UAKYeniKayit(Data.IsEmriNo);
                Data.ToCom(ref com);
                if (Data.UAKKaynakLists.isAssigned())
                {
                    foreach (var d in Data.UAKKaynakLists)
                    {
                        // UAKKaynakListAdd returns the new line, which ToCom then fills. A null
                        // list skips this step.
                        res = com.UAKKaynakListAdd();
                        d.ToCom(ref res);
                    }
                }
                com.UAKKaydet();
                // Builds the composite key in the IsEmriNo;CONFSIRANO form that GetParam splits.
                // For example, "A1" and 2 give "A1;2".
                Id = $"{Data.IsEmriNo};{Data.CONFSIRANO}";
                return GetInternalById();
            }
            catch (System.Exception ex)
            {
                return new Core.Models.DTO.TResult<ProductionFlow>
                    (Core.Helper.ErrorHelper.ErrorCode.SaveError, ex);
            }
            finally
            {
                DisposeComObject(com);
            }
        }
        public Core.Models.DTO.TResult<ProductionFlow> PutInternal()
        {
            throw new NotImplementedException();

        }

        /// <summary>
        /// A dto is used only when its runtime type is exactly ProductionFlowParam. Otherwise Id is
        /// split on ';' and the parts go to SetParam, so "A1;2" becomes ["A1", "2"].
        /// </summary>
        private ProductionFlowParam GetParam()
        {
            ProductionFlowParam param = new ProductionFlowParam();
            dynamic obj = Params.Get("dto");
            if (obj != null && obj.GetType() == typeof(ProductionFlowParam))
            {
                param = obj;
            }
            else
            {
                param.SetParam(Id.Split(';'));
            }
            return param;

        }

        /// <summary>
        /// UretimSonuKayitlariOlustur creates receipts from the dto parameters. Afterwards, the
        /// results are fetched by index from 0 to UretimSonuKayitCount() minus one, giving one
        /// FinishedGoodsReceiptResult each.
        /// </summary>
        public Core.Models.DTO.TResult<List<FinishedGoodsReceiptResult>> ProductionFlowToFinishedGoodsReceipt()
        {
            FinishedGoodsReceiptParam param = Params.Get("dto");

            NetOpenX50.UakToUsk com = null;
            NetOpenX50.UretimSonuKayitPrm uretimSonuKayitp = null;
            List<FinishedGoodsReceiptResult> rslt = new List<FinishedGoodsReceiptResult>();
            try
            {
                com = Auth.NKernel.yeniUakToUsk(Auth.NSirket);
                uretimSonuKayitp = new NetOpenX50.UretimSonuKayitPrmClass();
                param.ToCom(ref uretimSonuKayitp);

                com.UretimSonuKayitlariOlustur(uretimSonuKayitp);

                for (int i = 0; i < com.UretimSonuKayitCount(); i++)
                {
                    NetOpenX50.UretimSonuKayitSonuc sonuc = new NetOpenX50.UretimSonuKayitSonucClass();
                    sonuc = com.UretimSonuKayitGetir(i);
                    FinishedGoodsReceiptResult rsltitem = new FinishedGoodsReceiptResult();
                    // HataStrList gets an empty StrList before ToJson copies the result in.
                    rsltitem.HataStrList = new StrList();
                    rsltitem.ToJson(sonuc);
                    rslt.Add(rsltitem);
                }

                return new TResult<List<FinishedGoodsReceiptResult>>()
                {
                    IsSuccessful = true,
                    Data = rslt
                };
            }
            catch (Exception ex)
            {
                return new TResult<List<FinishedGoodsReceiptResult>>(Core.Helper.ErrorHelper.ErrorCode.SaveError, ex);
            }
            finally
            {
                DisposeComObject(com);
            }
        }
    }
}
