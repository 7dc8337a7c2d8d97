/*
 * Exposes stock movement records over the REST verbs. Lists come from a database query, while
 * single reads, inserts, updates and deletes go through a NetOpenX50.StokHareket created from
 * Auth.NKernel for Auth.NSirket. The single-record verbs find their row through IncKeyFilter, and
 * each COM object is released in a finally block. Exceptions become results carrying
 * ErrorHelper.ErrorCode.DorlevelError, while a record that is not found gives null data with
 * IsSuccessful false. PATCH is not supported.
 */
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using System.Data;
using System;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Helper;

namespace NetOpenX.Rest.Dorlevel
{
    public class StokHareketBll : BaseBll<ItemTransactions>, IBaseBll<ItemTransactions>
    {
        public StokHareketBll(TaskParams prms) : base(prms) { }

        /// <summary>
        /// Builds the filter by parsing Id as a long, so only a parsed number reaches the filter
        /// text. Id + "" turns a null Id into an empty string first. For example, Id 1542 gives
        /// INCKEYNO=1542, while null or abc fails to parse, leaves incKeyNo at 0 and gives
        /// INCKEYNO=0.
        /// </summary>
        private string IncKeyFilter()
        {
            long incKeyNo;
            long.TryParse(Id + "", out incKeyNo);
            return string.Format("INCKEYNO={0}", incKeyNo);
        }

        #region GET
        /// <summary>
        /// Sends the count query and the page query as one batch joined by a semicolon. The first
        /// table's first cell holds the total count and the second table holds the page rows. If
        /// the second table is missing, an empty list is returned together with that count.
        /// </summary>
        public TSelectData<ItemTransactions> GetInternal()
        {
            List<ItemTransactions> rt = new List<ItemTransactions>();
            // Stays null if GetConnection throws, which is why the finally block checks it with
            // isAssigned before calling Dispose.
            Conn c = null;
            try
            {
                c = GetConnection();
                Query.GenerateSelectQuery(typeof(ItemTransactions));
                using (DataSet ds = c.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    int count = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        DataTable dt1 = ds.Tables[1];
                        foreach (DataRow row in dt1.Rows)
                        {
                            ItemTransactions tmp = new ItemTransactions();
                            tmp.ToJson(row);
                            rt.Add(tmp);
                        }
                    }                    
                    return new TSelectData<ItemTransactions>(rt, Query.qpm, count);
                }
            }
            catch (Exception ex)
            {
                return new TSelectData<ItemTransactions>(ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                if (c.isAssigned())
                {
                    c.Dispose();
                }
            }
        }

        /// <summary>
        /// The kayitOku call with gtfIndeks decides whether the record is found. Only when it
        /// returns true does the code make the second kayitOku call with gtfIlk and copy the
        /// object's values into rt through ToJson.
        /// </summary>
        public TResult<ItemTransactions> GetInternalById()
        {
            NetOpenX50.StokHareket stokHrktRs = null;
            ItemTransactions rt = new ItemTransactions();
            try
            {
                stokHrktRs = Auth.NKernel.yeniStokHareket(Auth.NSirket);
                if (stokHrktRs.kayitOku(NetOpenX50.TOkumaTipi.gtfIndeks, IncKeyFilter()))
                {
                    stokHrktRs.kayitOku(NetOpenX50.TOkumaTipi.gtfIlk, "");
                    rt.ToJson(stokHrktRs);
                    return new TResult<ItemTransactions>(rt, Query.qpm);
                }
                else
                {
                    // A missing record comes back as null data with IsSuccessful false, not as an
                    // error code, so callers can tell it apart from a DorlevelError.
                    return new TResult<ItemTransactions>((ItemTransactions)null, Query.qpm) { IsSuccessful = false };
                }                
            }
            catch (Exception ex)
            {
                return new TResult<ItemTransactions>(ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                DisposeComObject(stokHrktRs);
            }
        }
        #endregion

        #region POST
        /// <summary>
        /// Writes Data into a new StokHareket with ToCom, saves it with kayitYeni, and then fills
        /// rt from the same object. The response therefore holds the object's values after the
        /// save, not the request as sent.
        /// </summary>
        public TResult<ItemTransactions> PostInternal()
        {
            NetOpenX50.StokHareket stokHrktRs = null;
            ItemTransactions rt = new ItemTransactions();
            try
            {
                stokHrktRs = Auth.NKernel.yeniStokHareket(Auth.NSirket);
                if (UseTrans)
                {
                    stokHrktRs.TransactSupport = false;
                }
                this.Data.ToCom(ref stokHrktRs);
                stokHrktRs.kayitYeni();                
                rt.ToJson(stokHrktRs);                
                return new TResult<ItemTransactions>(rt, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<ItemTransactions>(ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                DisposeComObject(stokHrktRs);
            }
        }
        #endregion

        #region PUT
        /// <summary>
        /// The record must be found before Data is applied. Data goes in with ToComUpdated instead
        /// of ToCom, kayitDuzelt saves it, and the response is read back from the object
        /// afterwards.
        /// </summary>
        public TResult<ItemTransactions> PutInternal()
        {
            NetOpenX50.StokHareket stokHrktRs = null;
            ItemTransactions rt = new ItemTransactions();
            try
            {
                stokHrktRs = Auth.NKernel.yeniStokHareket(Auth.NSirket);
                if (UseTrans)
                {
                    stokHrktRs.TransactSupport = false;
                }
                if (stokHrktRs.kayitOku(NetOpenX50.TOkumaTipi.gtfIndeks, IncKeyFilter()))
                {
                    stokHrktRs.kayitOku(NetOpenX50.TOkumaTipi.gtfIlk, "");
                    this.Data.ToComUpdated(ref stokHrktRs);
                    stokHrktRs.kayitDuzelt();
                    rt.ToJson(stokHrktRs);
                    return new TResult<ItemTransactions>(rt, Query.qpm);
                }
                else
                {
                    return new TResult<ItemTransactions>((ItemTransactions)null, Query.qpm) { IsSuccessful = false };
                }
            }
            catch (Exception ex)
            {
                return new TResult<ItemTransactions>(ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                DisposeComObject(stokHrktRs);
            }
        }
        #endregion

        #region PATCH
        public TResult<ItemTransactions> PatchInternal()
        {
            return new TResult<ItemTransactions>(ErrorHelper.ErrorCode.NotSupported);
        }
        #endregion

        #region DELETE
        /// <summary>
        /// On success this returns an empty string as data. When no record matches the filter it
        /// returns null data with IsSuccessful false.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            NetOpenX50.StokHareket stokHrktRs = null;            
            try
            {
                stokHrktRs = Auth.NKernel.yeniStokHareket(Auth.NSirket);
                if (UseTrans)
                {
                    stokHrktRs.TransactSupport = false;
                }
                if (stokHrktRs.kayitOku(NetOpenX50.TOkumaTipi.gtfIndeks, IncKeyFilter()))
                {
                    stokHrktRs.kayitOku(NetOpenX50.TOkumaTipi.gtfIlk, "");
                    stokHrktRs.kayitSil();
                    return new TResult<string>("",Query.qpm);
                }
                else
                {
                    return new TResult<string>((string)null, Query.qpm) { IsSuccessful = false };
                }
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                DisposeComObject(stokHrktRs);
            }
        }


        #endregion
    }
}
