/*
 * Serves stock items that have two parts: StokTemelBilgi, of type ItemsPrimInfo, and StokEkBilgi,
 * of type ItemsSuppInfo. Lists use a batched count and page query on the first part, then one more
 * query per row, keyed on Stok_Kodu, for the second part. Single reads use a NetRS. Inserts and
 * updates fill a NetOpenX50.Stok and the two sub-objects it hands out through FillCom or
 * FillComUpdated, then copy the saved values back into Data and return it. Updates and deletes
 * find the item by STSABIT.STOK_KODU, and a missing item becomes a DorlevelError.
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
    public class StokBll : BaseBll<Items>, IBaseBll<Items>
    {
        public StokBll(TaskParams prms) : base(prms) { }

        #region GET
        /// <summary>
        /// Every primary row triggers its own read for the supplementary part, all on the same
        /// connection. A page of 50 items costs one batched read plus 50 single reads. If a single
        /// read returns no row, StokEkBilgi is an empty ItemsSuppInfo, not null.
        /// </summary>
        public TSelectData<Items> GetInternal()
        {
            List<Items> rt = new List<Items>();
            Conn c = null;
            try
            {
                c = GetConnection();
                Query.GenerateSelectQuery(typeof(ItemsPrimInfo));
                int count = 0;
                using (DataSet ds = c.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    count = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        DataTable dt1 = ds.Tables[1];
                        // The supplementary queries are built from this Copy of Query. Its Fields
                        // list is replaced with an empty one before each GenerateSingleQuery call.
                        QueryManager q = Query.Copy(); ;
                        Items tmp = null;
                        foreach (DataRow row in dt1.Rows)
                        {
                            tmp = new Items();
                            tmp.StokTemelBilgi = new ItemsPrimInfo();
                            tmp.StokTemelBilgi.ToJson(row);
                            q.qpm.Fields = new List<string>();
                            using (DataTable dt2 = c.ReadDataAsDT(q.GenerateSingleQuery(typeof(ItemsSuppInfo), tmp.StokTemelBilgi.Stok_Kodu)))
                            {
                                tmp.StokEkBilgi = new ItemsSuppInfo();
                                if (dt2.Rows.Count > 0)
                                {
                                    tmp.StokEkBilgi.ToJson(dt2.Rows[0]);
                                }
                            }
                            rt.Add(tmp);
                        }
                    }
                }
                return new TSelectData<Items>(rt, Query.qpm, count);
            }
            catch (Exception ex)
            {
                return new TSelectData<Items>(ErrorHelper.ErrorCode.DorlevelError, ex);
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
        /// Opens the primary query for Id on a NetRS, and only if it returns a row fills
        /// StokTemelBilgi. It then reopens the same NetRS with the supplementary query and fills
        /// StokEkBilgi. If rs fails the isAssigned check or no row matches, rt stays null and
        /// becomes the result's data, and this method does not set IsSuccessful itself.
        /// </summary>
        public TResult<Items> GetInternalById()
        {
            NetOpenX50.NetRS rs = null;
            try
            {
                Items rt = null;
                rs = Auth.NKernel.yeniNetRS(Auth.NSirket);
                if (rs.isAssigned())
                {
                    rs.Ac(Query.GenerateSingleQuery(typeof(ItemsPrimInfo), Id));
                    if (!rs.EOF)
                    {
                        rt = new Items();
                        rt.StokTemelBilgi = new ItemsPrimInfo();
                        rt.StokTemelBilgi.ToJson(rs);
                        rt.StokEkBilgi = new ItemsSuppInfo();
                        // This clears Fields on Query itself, so the Query.qpm passed to the
                        // result below holds the emptied list.
                        Query.qpm.Fields = new List<string>();
                        rs.Ac(Query.GenerateSingleQuery(typeof(ItemsSuppInfo), Id));
                        rt.StokEkBilgi.ToJson(rs);
                    }
                }
                return new TResult<Items>(rt, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<Items>(ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                DisposeComObject(rs);
            }
        }
        #endregion

        #region POST
        /// <summary>
        /// FillCom writes Data into the Stok object and its two sub-objects, and kayitYeni saves
        /// them. The sub-objects are then fetched again and copied into Data's two parts. The
        /// response is the request object, overwritten with the saved values.
        /// </summary>
        public TResult<Items> PostInternal()
        {
            NetOpenX50.Stok stok = null;
            NetOpenX50.StokTemelBilgi stokTmlBlg = null;
            NetOpenX50.StokEkBilgi stokEkBlg = null;
            try
            {
                stok = Auth.NKernel.yeniStok(Auth.NSirket);
                if (UseTrans)
                {
                    stok.TransactSupport = false;
                }
                stokTmlBlg = stok.TemelBilgi();
                stokEkBlg = stok.EkBilgi();
                FillCom(ref stok, ref stokTmlBlg, ref stokEkBlg);
                stok.kayitYeni();
                stokTmlBlg = stok.TemelBilgi();
                stokEkBlg = stok.EkBilgi();
                Data.StokTemelBilgi.ToJson(stokTmlBlg);
                Data.StokEkBilgi.ToJson(stokEkBlg);
                return new TResult<Items>(Data, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<Items>(ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                // The sub-objects are released before the Stok object that handed them out.
                DisposeComObject(stokEkBlg);
                DisposeComObject(stokTmlBlg);
                DisposeComObject(stok);
            }
        }

        #endregion

        #region PUT
        public TResult<Items> PutInternal()
        {
            NetOpenX50.Stok stok = null;
            NetOpenX50.StokTemelBilgi stokTmlBlg = null;
            NetOpenX50.StokEkBilgi stokEkBlg = null;
            try
            {
                stok = Auth.NKernel.yeniStok(Auth.NSirket);
                if (UseTrans)
                {
                    stok.TransactSupport = false;
                }
                // Single quotes in Id are doubled before it goes into the quoted filter. For
                // example, AB'C becomes STSABIT.STOK_KODU='AB''C'.
                if (stok.kayitOku(NetOpenX50.TOkumaTipi.gtfIndeks, string.Format("STSABIT.STOK_KODU='{0}'", (Id + "").Replace("'", "''"))))
                {                    
                    stok.kayitOku(NetOpenX50.TOkumaTipi.gtfIlk, "");
                    stokTmlBlg = stok.TemelBilgi();
                    stokEkBlg = stok.EkBilgi();
                    FillComUpdated(ref stok, ref stokTmlBlg, ref stokEkBlg);
                    stok.kayitDuzelt();
                    stokTmlBlg = stok.TemelBilgi();
                    stokEkBlg = stok.EkBilgi();
                    Data.StokEkBilgi.ToJson(stokEkBlg);
                    Data.StokTemelBilgi.ToJson(stokTmlBlg);                     
                }                
                else
                {
                    // Unlike StokHareketBll, a missing record raises an exception here, and the
                    // catch block turns it into a DorlevelError result.
                    throw new Exception(string.Format("Stok kaydı bulunamadı: {0}", Id));
                }
                // The success result is built from Data alone, without Query.qpm.
                return new TResult<Items>(Data);
            }
            catch (Exception ex)
            {
                return new TResult<Items>(ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                DisposeComObject(stokEkBlg);
                DisposeComObject(stokTmlBlg);
                DisposeComObject(stok);
            }
        }
        #endregion

        #region PATCH
        public TResult<Items> PatchInternal()
        {
            return new TResult<Items>(ErrorHelper.ErrorCode.NotSupported);
        }
        #endregion


        #region DELETE
        /// <summary>
        /// Finds the item with the same quoted filter as PutInternal and turns a missing item into
        /// a DorlevelError. On success it returns an empty string as Data.
        /// </summary>
        public TResult<string> DeleteInternal()
        {          
            NetOpenX50.Stok stok = null;
            try
            {
                stok = Auth.NKernel.yeniStok(Auth.NSirket);
                if (UseTrans)
                {
                    stok.TransactSupport = false;
                }
                if (!stok.kayitOku(NetOpenX50.TOkumaTipi.gtfIndeks, string.Format("STSABIT.STOK_KODU='{0}'", (Id + "").Replace("'", "''"))))
                {
                    throw new Exception(string.Format("Stok kaydı bulunamadı: {0}", Id));
                }
                stok.kayitOku(NetOpenX50.TOkumaTipi.gtfIlk, "");
                stok.kayitSil();                
                return new TResult<string>() { Data = "" };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {               
                DisposeComObject(stok);
            }
        }
        #endregion

        #region REPORT
        /// <summary>
        /// Lists only the primary part, using the same batched count and page query as GetInternal
        /// but without the per-row supplementary reads.
        /// </summary>
        public TSelectData<ItemsPrimInfo> GetItemPrimInfo()
        {
            List<ItemsPrimInfo> ls = new List<ItemsPrimInfo>();
            Conn c = null;
            try
            {
                c = GetConnection();
                Query.GenerateSelectQuery(typeof(ItemsPrimInfo));
                int count = 0;
                using (DataSet ds = c.ReadDataAsDS(Query.LastCountQuery+ ";" + Query.LastQuery))
                {
                    count = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        DataTable dt1 = ds.Tables[1];
                        QueryManager q = Query.Copy(); ;
                        ItemsPrimInfo tmp = null;
                        foreach (DataRow row in dt1.Rows)
                        {
                            tmp = new ItemsPrimInfo();
                            tmp.ToJson(row);
                            ls.Add(tmp);
                        }
                    }
                }
                return new TSelectData<ItemsPrimInfo>(ls, Query.qpm, count);
            }
            catch (Exception ex)
            {
                return new TSelectData<ItemsPrimInfo>(ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                if (c.isAssigned())
                {
                    c.Dispose();
                }
            }
        }        

        #endregion

        #region FILL
        /// <summary>
        /// Does nothing when Data is not assigned. When StokTemelBilgi is present, StokEkBilgi is
        /// made to carry the same Stok_Kodu: a missing StokEkBilgi is created holding only that
        /// code, and an existing one without a code takes it over. For example, a request with
        /// Stok_Kodu X1 and no StokEkBilgi ends with StokEkBilgi { Stok_Kodu = X1 } written to
        /// stokEkBlg. These changes stay in Data, which PostInternal returns.
        /// </summary>
        private void FillCom(ref NetOpenX50.Stok stok, ref NetOpenX50.StokTemelBilgi stokTmlBlg, ref NetOpenX50.StokEkBilgi stokEkBlg)
        {
            if (this.Data.isAssigned())
            {
                Data.ToCom(ref stok);
                if (Data.StokTemelBilgi.isAssigned())
                {
                    Data.StokTemelBilgi.ToCom(ref stokTmlBlg);                    
                    if (Data.StokEkBilgi.isAssigned())
                    {
                        if (Data.StokEkBilgi.Stok_Kodu.isNotAssigned())
                        {
                            Data.StokEkBilgi.Stok_Kodu = Data.StokTemelBilgi.Stok_Kodu;
                        }                        
                    }
                    else
                    {
                        Data.StokEkBilgi = new ItemsSuppInfo() { Stok_Kodu = Data.StokTemelBilgi.Stok_Kodu };
                    }
                }

                // Without StokTemelBilgi, a StokEkBilgi that was sent is written as given, with no
                // code filled in.
                if (Data.StokEkBilgi.isAssigned())
                {
                    Data.StokEkBilgi.ToCom(ref stokEkBlg);
                }
            }
        }

        /// <summary>
        /// Follows the same steps and the same Stok_Kodu filling as FillCom, but through the
        /// ToComUpdated methods, for an item PutInternal has already read.
        /// </summary>
        private void FillComUpdated(ref NetOpenX50.Stok stok, ref NetOpenX50.StokTemelBilgi stokTmlBlg, ref NetOpenX50.StokEkBilgi stokEkBlg)
        {
            if (Data.isAssigned())
            {
                Data.ToComUpdated(ref stok);
                if (Data.StokTemelBilgi.isAssigned())
                {
                    Data.StokTemelBilgi.ToComUpdated(ref stokTmlBlg);
                    if (Data.StokEkBilgi.isAssigned())
                    {
                        if (Data.StokEkBilgi.Stok_Kodu.isNotAssigned())
                        {
                            Data.StokEkBilgi.Stok_Kodu = Data.StokTemelBilgi.Stok_Kodu;
                        }                        
                    }
                    else
                    {
                        Data.StokEkBilgi = new ItemsSuppInfo() { Stok_Kodu = Data.StokTemelBilgi.Stok_Kodu };
                    }
                }

                if (Data.StokEkBilgi.isAssigned())
                {
                    Data.StokEkBilgi.ToComUpdated(ref stokEkBlg);
                }
            }
        }

        
        #endregion
    }
}
