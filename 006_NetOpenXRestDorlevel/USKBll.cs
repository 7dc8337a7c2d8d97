/*
 * Exposes finished-goods receipt records through the NetOpenX50 Uretim COM component and the
 * database, keyed by the integer IncKeyNo held as text in Id. Listing sends a count query and a
 * data query in one batch, and at the full expand level it re-reads every row through
 * GetInternalById. Inserting fills the component from Data, creates the receipt from a document
 * number with kayitFisNoIleUretimSonu, and re-reads it by its new IncKeyNo.
 */
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Dorlevel
{

    public class USKBll : BaseBll<FinishedGoodsReceipt>, IBaseBll<FinishedGoodsReceipt>
    {
        public USKBll(TaskParams prms) : base(prms)
        {

        }

        /// <summary>
        /// Deletes the receipt whose IncKeyNo is Id. A non-numeric Id makes Convert.ToInt32 throw,
        /// which comes back as a SaveError result. Success is returned whether or not the kernel
        /// supplied a component.
        /// </summary>
        public Core.Models.DTO.TResult<string> DeleteInternal()
        {
            NetOpenX50.Uretim com = null;
            FinishedGoodsReceiptParam prm = Params.Get("dto");
            try
            {
                com = Auth.NKernel.yeniUretim(Auth.NSirket);
                if (UseTrans) com.TransactSupport = false;
                if (com.isAssigned())
                {
                    com.IncKeyNo = Convert.ToInt32(Id);
                    com.kayitSil();
                }

                return new Core.Models.DTO.TResult<string>()
                {
                    Data = "",
                    IsSuccessful = true
                };
            }
            catch (Exception ex)
            {
                return new Core.Models.DTO.TResult<string>(Core.Helper.ErrorHelper.ErrorCode.SaveError, ex);
            }
            finally
            {
                DisposeComObject(com);
            }
        }
        public Core.Models.DTO.TSelectData<FinishedGoodsReceipt> GetInternal()
        {
            List<FinishedGoodsReceipt> rslt = new List<FinishedGoodsReceipt>();
            Core.DB.Conn conn = null;
            try
            {
                conn = GetConnection();
                Query.GenerateSelectQuery(typeof(FinishedGoodsReceipt), "", true);

                int count = 0;
                using (var ds = conn.ReadDataAsDS(
                    $"{Query.LastCountQuery};{Query.LastQuery}"
                    ))
                {
                    // Table 0 holds the total from LastCountQuery. Table 1, when present, holds
                    // the rows.
                    count = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        DataTable data = ds.Tables[1];
                        Query.Copy();
                        FinishedGoodsReceipt data2 = null;
                        foreach (DataRow row in data.Rows)
                        {
                            data2 = new FinishedGoodsReceipt();
                            data2.ToJson(row);
                            rslt.Add(data2);
                        }

                        if (Query.qpm.IsExpandLevelFull)
                        {
                            object locker = new object();
                            Parallel.ForEach(rslt, x =>
                            {
                                Core.Models.DTO.TResult<FinishedGoodsReceipt> sr;
                                // Id is shared instance state that GetInternalById reads, so
                                // assigning it and making the call share one lock, and the
                                // re-reads run one at a time.
                                lock (locker)
                                {
                                    Id = x.IncKeyNo.ToString();
                                    sr = GetInternalById();
                                }
                                // A failed or empty re-read keeps the flat row. Otherwise the row
                                // with the same IncKeyNo is replaced.
                                if ((sr).isAssigned() && (sr.Data).isAssigned())
                                {
                                    lock (locker)
                                    {
                                        int index = rslt.FindIndex(i => i.IncKeyNo == x.IncKeyNo);
                                        rslt[index] = sr.Data;
                                    }
                                }

                            });
                        }
                    }
                }
                return new Core.Models.DTO.TSelectData<FinishedGoodsReceipt>(rslt, Query.qpm, count);
            }
            catch (Exception ex)
            {
                return new Core.Models.DTO.TSelectData<FinishedGoodsReceipt>(Core.Helper.ErrorHelper.ErrorCode.SaveError, ex);
            }
            finally
            {
                // conn is still null if GetConnection throws, hence the check.
                if (conn.isAssigned()) conn.Dispose();
            }
        }
        /// <summary>
        /// Applies a filter on INCKEYNO, then moves to the first match with oktBOF before copying
        /// it into the model. Single quotes in Id are doubled, so 12 gives INCKEYNO = '12' and O'1
        /// gives INCKEYNO = 'O''1'. A null Id formats as INCKEYNO = ''.
        /// </summary>
        public Core.Models.DTO.TResult<FinishedGoodsReceipt> GetInternalById()
        {
            NetOpenX50.Uretim com = null; ;
            FinishedGoodsReceipt rst = new FinishedGoodsReceipt();
            try
            {
                com = Auth.NKernel.yeniUretim(Auth.NSirket);
                com.kayitOku(
                    NetOpenX50.TOkumaTipi.oktFiltre,
                    string.Format("INCKEYNO = '{0}'", Id?.Replace("'", "''")));
                com.kayitOku(NetOpenX50.TOkumaTipi.oktBOF, "");
                rst.ToJson(com);

                return new Core.Models.DTO.TResult<FinishedGoodsReceipt>(rst, Query.qpm);
            }
            catch (Exception ex)
            {
                return new Core.Models.DTO.TResult<FinishedGoodsReceipt>(Core.Helper.ErrorHelper.ErrorCode.SaveError, ex);
            }
            finally
            {
                DisposeComObject(com);
            }
        }
        public Core.Models.DTO.TResult<FinishedGoodsReceipt> PatchInternal()
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Data is copied into the component first. Then kayitYeni starts a record, and
        /// kayitFisNoIleUretimSonu builds the receipt from Data.UretSon_FisNo, the chosen
        /// TUretSonDepo value and the two flags.
        /// </summary>
        public Core.Models.DTO.TResult<FinishedGoodsReceipt> PostInternal()
        {
            NetOpenX50.Uretim com = null;
            try
            {
                com = Auth.NKernel.yeniUretim(Auth.NSirket);
                Data.ToCom(ref com);
                NetOpenX50.TUretSonDepo uretSonDepo = NetOpenX50.TUretSonDepo.alt_depo_kullanma;
                // Only TurkcealtdepokullanmaEnglishdonotuseclassdepo maps to alt_depo_kullanma,
                // and every other JTUretSonDepo value maps to alt_depo_kullan, so the initial
                // assignment is always overwritten.
                if (Data.UretSonDepo == JTUretSonDepo.TurkcealtdepokullanmaEnglishdonotuseclassdepo)
                    uretSonDepo = NetOpenX50.TUretSonDepo.alt_depo_kullanma;
                else
                    uretSonDepo = NetOpenX50.TUretSonDepo.alt_depo_kullan;
                com.kayitYeni();

                com.kayitFisNoIleUretimSonu(Data.UretSon_FisNo, uretSonDepo, Data.YariMamuldeStokKullan, Data.MaliyetlerCarpilsin);
                // ToJson copies the component's values back into Data, which supplies the IncKeyNo
                // used to re-read the stored receipt.
                Data.ToJson(com);
                Id = Data.IncKeyNo.ToString();
                return GetInternalById();

            }
            catch (System.Exception ex)
            {
                return new Core.Models.DTO.TResult<FinishedGoodsReceipt>
                    (Core.Helper.ErrorHelper.ErrorCode.SaveError, ex);
            }
            finally
            {
                DisposeComObject(com);
            }
        }
        public Core.Models.DTO.TResult<FinishedGoodsReceipt> PutInternal()
        {
            throw new NotImplementedException();
        }
    }
}
