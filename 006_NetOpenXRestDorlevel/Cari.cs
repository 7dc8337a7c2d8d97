/*
 * Serves the current-account records behind ARPs. Lists and single reads come from SQL, while
 * create, update, delete and risk lookups go through NetOpenX50 COM objects built from
 * Auth.NKernel and Auth.NSirket. Request input arrives through inherited members such as Query,
 * Id, Data, Params and UseTrans. Each ARPs pairs a basic-info part and a supplementary-info part
 * that share CARI_KOD, plus two flags derived from ISLETME_KODU and Sube_Kodu being -1. The
 * data-access methods turn exceptions into an execution-failed result and release their connection
 * or COM objects in finally.
 */
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Dorlevel
{
    public class CariBll : BaseBll<ARPs>, IBaseBll<ARPs>
    {
        public CariBll(TaskParams prms) : base(prms) { }

        /// <summary>
        /// Returns a page of accounts with a total count. One batch runs the count query and the
        /// page query together: the first cell of the first result set is the total, and the second
        /// set holds the rows. For each row a second query fetches the supplementary info by
        /// CARI_KOD, so a page of N rows costs one batch plus N lookups.
        /// </summary>
        public TSelectData<ARPs> GetInternal()
        {
            List<ARPs> returble = new List<ARPs>();

            Conn conn = null;
            try
            {
                conn = GetConnection();

                // The returned string is not read; the batch below is built from
                // Query.LastCountQuery and Query.LastQuery instead.
                string querystr = Query.GenerateSelectQuery(typeof(ARPsPrimInfo), "", true);

                int TotalRecords = 0;
                using (DataSet ds = conn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    TotalRecords = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    // Only the count set may come back; the list then stays empty while
                    // TotalRecords is still returned.
                    if (ds.Tables.Count > 1)
                    {
                        DataTable dt = ds.Tables[1];

                        // Detail lookups run on a copy of Query, and the copy's field list is
                        // emptied before each lookup.
                        var query = Query.Copy();
                        ARPs cari = null;
                        foreach (DataRow dr in dt.Rows)
                        {
                            cari = new ARPs();
                            cari.CariTemelBilgi = new ARPsPrimInfo();
                            cari.CariTemelBilgi.ToJson(dr);

                            query.qpm.Fields = new List<string>();

                            using (DataTable dt2 = conn.ReadDataAsDT(query.GenerateSingleQuery(typeof(ARPsSuppInfo), cari.CariTemelBilgi.CARI_KOD)))
                            {
                                // An account without a supplementary row still gets an empty
                                // ARPsSuppInfo rather than null.
                                cari.CariEkBilgi = new ARPsSuppInfo();
                                if (dt2.Rows.Count > 0)
                                    cari.CariEkBilgi.ToJson(dt2.Rows[0]);
                            }

                            // A value of -1 sets the matching flag. For example, ISLETME_KODU -1
                            // and Sube_Kodu 3 give IsletmelerdeOrtak true and SubelerdeOrtak
                            // false. PostInternal writes the same -1 values when these flags are
                            // requested.
                            cari.IsletmelerdeOrtak = cari.CariTemelBilgi.ISLETME_KODU == -1 ? true : false;
                            cari.SubelerdeOrtak = cari.CariTemelBilgi.Sube_Kodu == -1 ? true : false;
                            returble.Add(cari);
                        }
                    }
                }

                return new TSelectData<ARPs>(returble, Query.qpm, TotalRecords);
            }
            catch (Exception e)
            {
                return new TSelectData<ARPs>(ErrorHelper.ErrorCode.ERROR_CODE_EXECUTION_FAILED, e);
            }
            finally
            {
                if (UtiliyExtentions.isAssigned(conn))
                    conn.Dispose();
            }
        }

        /// <summary>
        /// Reads one account by Id through a COM recordset rather than a SQL connection. The same
        /// recordset is reopened for the supplementary query, and if no basic row matches, the
        /// result carries null data.
        /// </summary>
        public TResult<ARPs> GetInternalById()
        {
            NetOpenX50.NetRS rs = null;
            ARPs returble = null;
            try
            {
                var kernel = Auth.NKernel;
                var com = Auth.NSirket;

                rs = kernel.yeniNetRS(com);
                if (UtiliyExtentions.isAssigned(rs))
                {
                    rs.Ac(Query.GenerateSingleQuery(typeof(ARPsPrimInfo), Id));
                    if (!rs.EOF)
                    {
                        returble = new ARPs();
                        returble.CariTemelBilgi = new ARPsPrimInfo();
                        returble.CariTemelBilgi.ToJson(rs);

                        returble.CariEkBilgi = new ARPsSuppInfo();
                        // This clears the field list on Query itself, not on a copy, so the qpm
                        // returned below carries an empty field list.
                        Query.qpm.Fields = new List<string>();
                        rs.Ac(Query.GenerateSingleQuery(typeof(ARPsSuppInfo), Id));
                        returble.CariEkBilgi.ToJson(rs);

                        returble.IsletmelerdeOrtak = returble.CariTemelBilgi.ISLETME_KODU == -1 ? true : false;
                        returble.SubelerdeOrtak = returble.CariTemelBilgi.Sube_Kodu == -1 ? true : false;

                    }
                }

                return new TResult<ARPs>(returble, Query.qpm);
            }
            catch (Exception e)
            {
                return new TResult<ARPs>(ErrorHelper.ErrorCode.ERROR_CODE_EXECUTION_FAILED, e);
            }
            finally
            {
                DisposeComObject(rs);
            }
        }

        /// <summary>
        /// Creates an account. It copies Data into the COM objects, saves with kayitYeni, copies
        /// the saved state back into Data, and then applies the shared flags with direct UPDATE
        /// statements.
        /// </summary>
        public TResult<ARPs> PostInternal()
        {
            NetOpenX50.Cari cari = null;
            NetOpenX50.CariTemelBilgi cariTemelBilgi = null;
            NetOpenX50.CariEkBilgi cariEkBilgi = null;

            try
            {
                // COM nesneleri için kernel objesi
                var kernel = Auth.NKernel;
                var com = Auth.NSirket;

                cari = kernel.yeniCari(com);
                // When UseTrans is set, the COM object's own TransactSupport is turned off.
                if (UseTrans)
                    cari.TransactSupport = false;

                cariTemelBilgi = cari.TemelBilgi();
                cariEkBilgi = cari.EkBilgi();

                FillCom(ref cari, ref cariTemelBilgi, ref cariEkBilgi);

                // Cari kaydını oluştur
                cari.kayitYeni();

                // Fetched again after kayitYeni so that Data receives the record's state after the
                // save rather than only what was sent.
                cariTemelBilgi = cari.TemelBilgi();
                cariEkBilgi = cari.EkBilgi();

                Data.CariEkBilgi.ToJson(cariEkBilgi);
                Data.CariTemelBilgi.ToJson(cariTemelBilgi);

                // A null flag counts as false. When both flags are true, one UPDATE sets both
                // columns to -1; otherwise each flag alone sets only its own column. Single quotes
                // in CARI_KOD are doubled, so AB'C becomes AB''C. Data is updated to match, so the
                // response shows -1.
                if (UtiliyExtentions.isAssigned(Data.SubelerdeOrtak) && Data.SubelerdeOrtak.Value && UtiliyExtentions.isAssigned(Data.IsletmelerdeOrtak) && Data.IsletmelerdeOrtak.Value)
                {
                    Auth.NNetRS.Ac(string.Format("UPDATE TBLCASABIT SET SUBE_KODU=-1,ISLETME_KODU=-1 WHERE CARI_KOD='{0}'", Data.CariTemelBilgi.CARI_KOD?.Replace("'", "''")));
                    Data.CariTemelBilgi.ISLETME_KODU = -1;
                    Data.CariTemelBilgi.Sube_Kodu = -1;
                }
                else if (UtiliyExtentions.isAssigned(Data.SubelerdeOrtak) && Data.SubelerdeOrtak.Value)
                {
                    Auth.NNetRS.Ac(string.Format("UPDATE TBLCASABIT SET SUBE_KODU=-1 WHERE CARI_KOD='{0}'", Data.CariTemelBilgi.CARI_KOD?.Replace("'", "''")));
                    Data.CariTemelBilgi.Sube_Kodu = -1;
                }
                else if (UtiliyExtentions.isAssigned(Data.IsletmelerdeOrtak) && Data.IsletmelerdeOrtak.Value)
                {
                    Auth.NNetRS.Ac(string.Format("UPDATE TBLCASABIT SET  ISLETME_KODU=-1 WHERE CARI_KOD='{0}'", Data.CariTemelBilgi.CARI_KOD?.Replace("'", "''")));
                    Data.CariTemelBilgi.ISLETME_KODU = -1;
                }

                return new TResult<ARPs>(Data, Query.qpm);
            }
            catch (Exception e)
            {
                return new TResult<ARPs>(ErrorHelper.ErrorCode.ERROR_CODE_EXECUTION_FAILED, e);
            }
            finally
            {
                DisposeComObject(cariEkBilgi);
                DisposeComObject(cariTemelBilgi);
                DisposeComObject(cari);
            }
        }

        /// <summary>
        /// Updates the account whose CARI_KOD equals Id. The filtered indexed read must succeed
        /// first. Then the oktSonrakiIlk read runs, fields are applied with FillComUpdated and
        /// saved with kayitDuzelt. When nothing matches, it returns a Record not found error
        /// without touching any record.
        /// </summary>
        public TResult<ARPs> PutInternal()
        {
            NetOpenX50.Cari cari = null;
            NetOpenX50.CariTemelBilgi cariTemelBilgi = null;
            NetOpenX50.CariEkBilgi cariEkBilgi = null;

            try
            {
                // COM nesneleri için kernel objesi
                var kernel = Auth.NKernel;
                // Hangi şirkete kayıt yapılacaksa o şirketin ComObject'i  
                var com = Auth.NSirket;

                cari = kernel.yeniCari(com);
                if (UseTrans)
                    cari.TransactSupport = false;

                // Kaydı oku ve duzenleme moduna al
                if (cari.kayitOku(NetOpenX50.TOkumaTipi.oktIndeks1, $"CASABIT.CARI_KOD='{$"{Id}".Replace("'", "''")}'"))
                {
                    cari.kayitOku(NetOpenX50.TOkumaTipi.oktSonrakiIlk);

                    cariTemelBilgi = cari.TemelBilgi();
                    cariEkBilgi = cari.EkBilgi();

                    FillComUpdated(ref cari, ref cariTemelBilgi, ref cariEkBilgi);

                    // Cari kaydını güncelle
                    cari.kayitDuzelt();

                    cariTemelBilgi = cari.TemelBilgi();
                    cariEkBilgi = cari.EkBilgi();

                    Data.CariEkBilgi.ToJson(cariEkBilgi);
                    Data.CariTemelBilgi.ToJson(cariTemelBilgi);
                }
                else
                    return new TResult<ARPs>(ErrorHelper.ErrorCode.ERROR_CODE_EXECUTION_FAILED, new Exception("Record not found"));

                // Unlike PostInternal, this result is built without Query.qpm.
                return new TResult<ARPs>(Data);
            }
            catch (Exception e)
            {
                return new TResult<ARPs>(ErrorHelper.ErrorCode.ERROR_CODE_EXECUTION_FAILED, e);
            }
            finally
            {
                DisposeComObject(cariEkBilgi);
                DisposeComObject(cariTemelBilgi);
                DisposeComObject(cari);
            }
        }

        public TResult<ARPs> PatchInternal()
        {
            return new TResult<ARPs>(ErrorHelper.ErrorCode.ERROR_CODE_NOT_IMPLEMENTED, null);
        }

        /// <summary>
        /// Removes the account whose CARI_KOD equals Id, using the same read sequence as
        /// PutInternal. On success it returns an empty string as data.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            NetOpenX50.Cari cari = null;

            try
            {
                // COM nesneleri için kernel objesi
                var kernel = Auth.NKernel;
                // Hangi şirkete kayıt yapılacaksa o şirketin ComObject'i  
                var com = Auth.NSirket;

                cari = kernel.yeniCari(com);
                if (UseTrans)
                    cari.TransactSupport = false;

                // Kaydı oku ve silme moduna al
                if (!cari.kayitOku(NetOpenX50.TOkumaTipi.oktIndeks1, $"CASABIT.CARI_KOD='{$"{Id}".Replace("'", "''")}'"))
                    return new TResult<string>(ErrorHelper.ErrorCode.ERROR_CODE_EXECUTION_FAILED, new Exception("Record not found"));
                cari.kayitOku(NetOpenX50.TOkumaTipi.oktSonrakiIlk);
                cari.kayitSil();

                return new TResult<string>() { Data = "" };

            }
            catch (Exception e)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.ERROR_CODE_EXECUTION_FAILED, e);
            }
            finally
            {
                DisposeComObject(cari);
            }
        }


        /// <summary>
        /// Uses the same batched count-and-page read as GetInternal but returns only the basic-info
        /// part. There is no per-row supplementary query and no shared flags.
        /// </summary>
        public TSelectData<ARPsPrimInfo> GetARPsPrimInfo()
        {
            List<ARPsPrimInfo> returble = new List<ARPsPrimInfo>();

            Conn conn = null;
            try
            {
                conn = GetConnection();

                string querystr = Query.GenerateSelectQuery(typeof(ARPsPrimInfo), "", true);

                int TotalRecords = 0;
                using (DataSet ds = conn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    TotalRecords = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        using (DataTable dt = ds.Tables[1])
                        {
                            var query = Query.Copy();
                            ARPsPrimInfo cari = null;
                            foreach (DataRow dr in dt.Rows)
                            {
                                cari = new ARPsPrimInfo();
                                cari.ToJson(dr);
                                returble.Add(cari);
                            }
                        }
                    }
                }

                return new TSelectData<ARPsPrimInfo>(returble, Query.qpm, TotalRecords);
            }
            catch (Exception e)
            {
                return new TSelectData<ARPsPrimInfo>(ErrorHelper.ErrorCode.ERROR_CODE_EXECUTION_FAILED, e);
            }
            finally
            {
                if (UtiliyExtentions.isAssigned(conn))
                    conn.Dispose();
            }
        }

        public TResult<Double> GetARPsRisk()
        {
            // A value of another type makes this cast throw before the try, so that exception
            // reaches the caller instead of becoming an error result. A null value passes the cast
            // and then fails inside the try.
            var param = (ARPsRiskParam)Params.Get("dto");

            NetOpenX50.Cari cari = null;
            try
            {
                // COM nesneleri için kernel objesi
                var kernel = Auth.NKernel;
                // Hangi şirkete kayıt yapılacaksa o şirketin ComObject'i  
                var com = Auth.NSirket;

                cari = kernel.yeniCari(com);
                // RiskTipi is converted with ToJEnum and cast to TCariRiskTipi. The other
                // parameters pass through unchanged, and the double from RiskBul becomes the
                // result data.
                var unsedRecoard = cari.RiskBul(
                    param.OrtakGruplarKumule, 
                    (NetOpenX50.TCariRiskTipi)param.RiskTipi.ToJEnum(), 
                    param.CariKodu, 
                    param.Tarih, 
                    param.BelgeTipi, 
                    param.BelgeNo);

                return new TResult<Double>() { Data = unsedRecoard, IsSuccessful = true };
            }
            catch (Exception e)
            {
                return new TResult<Double>(ErrorHelper.ErrorCode.ERROR_CODE_EXECUTION_FAILED, e);
            }
            finally
            {
                DisposeComObject(cari);
            }
        }




        /// <summary>
        /// Copies Data onto the new COM objects. Data.ToCom on the account object runs before the
        /// basic-info check, so a missing CariTemelBilgi throws only after that copy. Supplementary
        /// info falls back to the basic info's code: a missing part is created, and a missing code
        /// is copied. For example, basic code 120.01 with no supplementary part yields one with
        /// code 120.01.
        /// </summary>
        private void FillCom(ref NetOpenX50.Cari cari, ref NetOpenX50.CariTemelBilgi cariTmlBlg, ref NetOpenX50.CariEkBilgi cariEkBlg)
        {
            Data.ToCom(ref cari);
            if (Data.CariTemelBilgi.isNotAssigned())
                throw new Exception("CariTemelBilgi class is empty");

            Data.CariTemelBilgi.ToCom(ref cariTmlBlg);
            if (Data.CariEkBilgi.isAssigned())
            {
                if (Data.CariEkBilgi.CARI_KOD.isNotAssigned())
                    Data.CariEkBilgi.CARI_KOD = Data.CariTemelBilgi.CARI_KOD;
            }
            else
            {
                Data.CariEkBilgi = new ARPsSuppInfo() { CARI_KOD = Data.CariTemelBilgi.CARI_KOD };
            }
            Data.CariEkBilgi.ToCom(ref cariEkBlg);
        }

        /// <summary>
        /// The update counterpart of FillCom. It uses the ToComUpdated variants on the same three
        /// objects, with the same basic-info check and the same CARI_KOD fallback.
        /// </summary>
        private void FillComUpdated(ref NetOpenX50.Cari cari, ref NetOpenX50.CariTemelBilgi cariTmlBlg, ref NetOpenX50.CariEkBilgi cariEkBlg)
        {
            Data.ToComUpdated(ref cari);
            if (Data.CariTemelBilgi.isNotAssigned())
                throw new Exception("CariTemelBilgi class is empty");

            Data.CariTemelBilgi.ToComUpdated(ref cariTmlBlg);
            if (Data.CariEkBilgi.isAssigned())
            {
                if (Data.CariEkBilgi.CARI_KOD.isNotAssigned())
                    Data.CariEkBilgi.CARI_KOD = Data.CariTemelBilgi.CARI_KOD;
            }
            else
            {
                Data.CariEkBilgi = new ARPsSuppInfo() { CARI_KOD = Data.CariTemelBilgi.CARI_KOD };
            }
            Data.CariEkBilgi.ToComUpdated(ref cariEkBlg);
        }




    }
}
