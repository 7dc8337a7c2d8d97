/*
 * Serves safe deposit (Kasa) records. Lists come from a SQL count-plus-page query; when full
 * expansion is requested, each row is re-read through a Kasa COM object by its SIRA. Single reads,
 * deletes and balance reads all locate a record the same way: they filter on a numeric SIRA and
 * then read the first match, which GetByIdFromNox shares. Posting fills a new Kasa with header
 * data and KDV lines, then runs the operation chosen by the Tip letter. Every COM object is
 * released in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX50;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace NetOpenX.Rest.Dorlevel
{
    public class KasaBll : BaseBll<SafeDeposits>, IBaseBll<SafeDeposits>
    {
        public KasaBll(TaskParams prms) : base(prms) { }

        /// <summary>
        /// Returns one page of safe deposits plus the total count. Errors become an APP_EXCEPTION
        /// result.
        /// </summary>
        public TSelectData<SafeDeposits> GetInternal()
        {
            Kasa dsp = null;
            Conn dbConn = null;

            try
            {
                List<SafeDeposits> response = new List<SafeDeposits>();
                dbConn = GetConnection();
                Query.GenerateSelectQuery(typeof(SafeDeposits),string.Empty,true);
                var totalCount = 0;
                using (var ds = (DataSet)dbConn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    totalCount = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                        foreach (DataRow item in ds.Tables[1].Rows)
                        {
                            var record = new SafeDeposits();

                            // With full expansion, each row is reloaded by its SIRA column so the
                            // KDV lines are included. Otherwise only the flat row columns are
                            // mapped.
                            if (Query.qpm.IsExpandLevelFull)
                            {
                                record = GetByIdFromNox(item["SIRA"].ToString(),ref dsp);
                            }
                            else
                            {
                                record.ToJson(item);
                            }
                            // A row whose SIRA does not parse or no longer matches yields null and
                            // is skipped. totalCount still includes such rows.
                            if (record.isAssigned())
                                response.Add(record);
                        }
                }


                return new TSelectData<SafeDeposits>(response, Query.qpm, totalCount);
            }
            catch (Exception exp)
            {
                return new TSelectData<SafeDeposits>(ErrorHelper.ErrorCode.APP_EXCEPTION,exp);
            }
            finally
            {
                // dsp is only created on the expanded path, so its disposal is guarded by the same
                // flag.
                if (Query.qpm.IsExpandLevelFull)
                    DisposeComObject(dsp);
                if (dbConn.isAssigned())
                    dbConn.Dispose();
            }
        }

        /// <summary>
        /// A missing or non-numeric Id gives default data with IsSuccessful false rather than an
        /// error code.
        /// </summary>
        public TResult<SafeDeposits> GetInternalById()
        {
            Kasa dsp = null;
            try
            {
                var record = GetByIdFromNox(Id,ref dsp);
               
                if (record.isAssigned() == false)
                    return new TResult<SafeDeposits>(default(SafeDeposits), Query.qpm) { IsSuccessful = false };
                else
                    return new TResult<SafeDeposits>(record, Query.qpm);
            }
            catch (Exception exp)
            {
                return new TResult<SafeDeposits>(ErrorHelper.ErrorCode.APP_EXCEPTION, exp);
            }
            finally
            {
                DisposeComObject(dsp);
            }
        }

        /// <summary>
        /// Creates a Kasa, copies the header from Data and adds one kernel line per KDV item. It
        /// then performs the operation chosen by Tip and returns the object's resulting state.
        /// </summary>
        public TResult<SafeDeposits> PostInternal()
        {
            Kasa dsp = null;
            KasaKdv kdvKalem = null;

            try
            {
                dsp = Auth.NKernel.yeniKasa(Auth.NSirket);
                // When UseTrans is set, the Kasa object's own TransactSupport is switched off.
                if (UseTrans)
                {
                    dsp.TransactSupport = false;
                }

                Data.ToCom(ref dsp);

                if (Data.KdvKalems.isAssigned())
                {
                    foreach (var k in Data.KdvKalems)
                    {
                        kdvKalem = dsp.KasaKalemYeni();
                        k.ToCom(ref kdvKalem);
                    }
                }
                // C saves, F runs kiFisBas, M runs kiFisOnay, T confirms and B cancels the
                // document. E and S make a cheque or senet payment. Any other letter returns
                // default data with no operation run.
                switch (Data.Tip)
                {
                    case "C":
                        dsp.Islem(TKasaIslem.kiKaydet);
                        break;
                    case "F":
                        dsp.Islem(TKasaIslem.kiFisBas);
                        break;
                    case "M":
                        dsp.Islem(TKasaIslem.kiFisOnay);
                        break;
                    case "T":
                        dsp.Islem(TKasaIslem.kiTeyitEt);
                        break;
                    case "B":
                        dsp.Islem(TKasaIslem.kiBelgeIptal);
                        break;
                    case "E":
                        dsp.CSKOdeme(TCekSenType.cstCek);
                        break;
                    case "S":
                        dsp.CSKOdeme(TCekSenType.cstSenet);
                        break;
                    default:
                        return new TResult<SafeDeposits>( default(SafeDeposits) , Query.qpm);
                }
                var result = new SafeDeposits {KdvKalems = new List<JKasaKdv>()};
                
                result.ToJson(dsp);

                for (int i = 0; i < dsp.KdvKalemAdedi; i++)
                {
                    var kdv = new JKasaKdv(); 
                    kdv.ToJson(dsp.get_KdvKalem(i));

                    result.KdvKalems.Add(kdv);
                }


                return new TResult<SafeDeposits>(result, Query.qpm);
            }
            catch (Exception exp)
            {
                return new TResult<SafeDeposits>(ErrorHelper.ErrorCode.APP_EXCEPTION, exp);
            }
            finally
            {
                // kdvKalem holds only the last line created in the loop. It is released before its
                // parent Kasa.
                DisposeComObject(kdvKalem);
                DisposeComObject(dsp);
            }
        }

        public TResult<SafeDeposits> PutInternal()
        {
            return new TResult<SafeDeposits>(ErrorHelper.ErrorCode.DB_METHOD_NOT_IMPLEMENTED, null);
        }

        public TResult<SafeDeposits> PatchInternal()
        {
            return new TResult<SafeDeposits>(ErrorHelper.ErrorCode.DB_METHOD_NOT_IMPLEMENTED, null);
        }

        public TResult<string> DeleteInternal()
        {
            Kasa dsp = null;
            try
            {
                long sira;
                // A non-numeric Id, such as "abc", returns IsSuccessful false with empty data
                // before any COM object is created.
                if (!long.TryParse(Id, out sira))
                    return new TResult<string>() { Data = "", IsSuccessful = false };

                dsp = Auth.NKernel.yeniKasa(Auth.NSirket);
                if (UseTrans)
                {
                    dsp.TransactSupport = false;
                }

               // Filters on SIRA, moves to the first match, and then cancels that record with
               // kiIptal.
               dsp.kayitOku(TOkumaTipi.tpFiltre, string.Format("SIRA={0}", sira));
               dsp.kayitOku(TOkumaTipi.tpIlk);
               dsp.Islem(TKasaIslem.kiIptal);

                return new TResult<string>() { Data = "" };
            }
            catch (Exception exp)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.APP_EXCEPTION, exp);
            }
            finally
            {
                DisposeComObject(dsp);
            }
        }


        public TResult<SafeDepositBalances> GetInternalLastSafeDepositBalance()
        {
            Kasa dsp = null;
            KasaBakiye bky = null;
            var record = new SafeDepositBalances();
            try
            {
                dsp = Auth.NKernel.yeniKasa(Auth.NSirket);
                long sira;
                // The short-circuit && means KasaSonBakiye runs only after the "dto" parameter
                // parses as a SIRA and both reads succeed. Otherwise an empty record is returned
                // with IsSuccessful false.
                if (long.TryParse(Convert.ToString((object)Params.Get("dto")), out sira) && dsp.kayitOku(TOkumaTipi.tpFiltre,string.Format("SIRA={0}",sira)) && dsp.kayitOku(TOkumaTipi.tpIlk))
                {
                    bky = dsp.KasaSonBakiye();
                    record.ToJson(bky);
                 
                    return new TResult<SafeDepositBalances>(record,Query.qpm);
                }
                return new TResult<SafeDepositBalances>(record,Query.qpm) {IsSuccessful = false};
               
            }
            catch (Exception exp)
            {
                return new TResult<SafeDepositBalances>(ErrorHelper.ErrorCode.APP_EXCEPTION, exp);
            }
            finally
            {
                DisposeComObject(bky);
                DisposeComObject(dsp);
            }
        }
        /// <summary>
        /// Creates a new Kasa into the caller's ref variable, so the caller owns its disposal.
        /// Returns null when id is not numeric or no record matches. On a match, it returns the
        /// header plus every KDV line.
        /// </summary>
        private SafeDeposits GetByIdFromNox(string id,ref Kasa dsp)
        {
           
            dsp = Auth.NKernel.yeniKasa(Auth.NSirket);
            long sira;
            if (long.TryParse(id, out sira) && dsp.kayitOku(TOkumaTipi.tpFiltre, string.Format("SIRA={0}", sira)) && dsp.kayitOku(TOkumaTipi.tpIlk))
            {
                var result = new SafeDeposits();
                result.KdvKalems = new List<JKasaKdv>();

                result.ToJson(dsp);

                for (int i = 0; i < dsp.KdvKalemAdedi; i++)
                {
                    var kdv = new JKasaKdv();
                    kdv.ToJson(dsp.get_KdvKalem(i));

                    result.KdvKalems.Add(kdv);
                }


                return result;
            }
            return null;
        }
    }
}
