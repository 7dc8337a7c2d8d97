/*
 * Exposes bill-of-materials records (a product code plus a configuration code, with a list of
 * component lines) through create, read, list, update and delete operations. Most operations get a
 * recipe object from the shared kernel, locate the header by building a filter on
 * ESNSTMAS.STOKKODU and YAPKOD, act on it, and dispose the object in finally. Post and Put finish
 * by setting Id to "product;config" and calling GetInternalById, so the caller gets the stored
 * record back. Errors are caught and returned as UnknownError results rather than thrown.
 */
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Model.Custom;

namespace NetOpenX.Rest.Dorlevel
{
    public class ReceteBll : BaseBll<BOM>, IBaseBll<BOM>
    {
        public ReceteBll(TaskParams prms) : base(prms)
        {

        }

        /// <summary>
        /// Deletes the whole recipe matching the key from GetParam. It reports success whether or
        /// not a recipe matched, because a failed lookup only skips kayitSil.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            IReceteAna NoxReceteAna = null;

            try
            {
                NoxReceteAna = Auth.NKernel.yeniReceteAna(this.Auth.NSirket);
                if (UtiliyExtentions.isAssigned(NoxReceteAna))
                {
                    // Under UseTrans the recipe object's own transaction support is switched off
                    // before any read or write.
                    if (this.UseTrans) NoxReceteAna.TransactSupport = false;

                    var param = GetParam();

                    var status = false;
                    // Null configuration codes are replaced before comparing: '' on MSSQL, chr(0)
                    // on other database types. So an empty ConfigCode matches a null YAPKOD only
                    // on MSSQL.
                    if (Auth.DbType == JNVTTipi.vtMSSQL)
                        status = NoxReceteAna.kayitOku(TOkumaTipi.otAc, "ESNSTMAS.STOKKODU='" + EscapeSql(param.ItemCode) + "' AND ISNULL(ESNSTMAS.YAPKOD,'')='" + EscapeSql(param.ConfigCode) + "'");
                    else
                        status = NoxReceteAna.kayitOku(TOkumaTipi.otAc, "ESNSTMAS.STOKKODU='" + EscapeSql(param.ItemCode) + "' AND NVL(ESNSTMAS.YAPKOD,chr(0))='" + EscapeSql(param.ConfigCode) + "'");

                    if (status)
                        NoxReceteAna.kayitSil();
                }

                return new TResult<string>() { Data = "", IsSuccessful = true };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.UnknownError, ex);
            }
            finally
            {
                DisposeComObject(NoxReceteAna);
            }

        }

        /// <summary>
        /// Removes one component line, chosen by ReceteIndex, from the recipe found by product and
        /// configuration code. Its key comes only from the "dto" parameter, so with no such
        /// parameter a default BOMItemDeleteParam is used.
        /// </summary>
        public TResult<string> DeleteBOMItemInternal()
        {
            IReceteAna NoxReceteAna = null;

            try
            {
                NoxReceteAna = Auth.NKernel.yeniReceteAna(this.Auth.NSirket);
                if (UtiliyExtentions.isAssigned(NoxReceteAna))
                {
                    if (this.UseTrans) NoxReceteAna.TransactSupport = false;

                    var param = GetBOMItemDeleteParam();

                    var status = false;
                    if (Auth.DbType == JNVTTipi.vtMSSQL)
                        status = NoxReceteAna.kayitOku(TOkumaTipi.otAc, "ESNSTMAS.STOKKODU='" + EscapeSql(param.ItemCode) + "' AND ISNULL(ESNSTMAS.YAPKOD,'')='" + EscapeSql(param.ConfigCode) + "'");
                    else
                        status = NoxReceteAna.kayitOku(TOkumaTipi.otAc, "ESNSTMAS.STOKKODU='" + EscapeSql(param.ItemCode) + "' AND NVL(ESNSTMAS.YAPKOD,chr(0))='" + EscapeSql(param.ConfigCode) + "'");

                    if (status)
                        NoxReceteAna.SilRecete(param.ReceteIndex);
                }

                return new TResult<string>() { Data = "", IsSuccessful = true };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.UnknownError, ex);
            }
            finally
            {
                DisposeComObject(NoxReceteAna);
            }
        }

        /// <summary>
        /// Runs the generated count query and page query as one batch. Table 0 holds the total row
        /// count and table 1 holds the rows. Rows are mapped to header-only BOM objects unless full
        /// expansion is requested.
        /// </summary>
        public TSelectData<BOM> GetInternal()
        {
            var retData = new List<BOM>();
            Conn mssql = null;

            try
            {
                mssql = GetConnection();

                this.Query.GenerateSelectQuery(typeof(BOM), "", false);

                int totalCount = 0;
                using (DataSet ds = mssql.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    totalCount = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        DataTable DtoPrc = ds.Tables[1];
                        Query.Copy();
                        BOM aBOM = null;
                        foreach (DataRow dr in DtoPrc.Rows)
                        {
                            aBOM = new BOM();
                            aBOM.ToJson(dr);

                            retData.Add(aBOM);
                        }

                        // Full expansion rebuilds each row through GetInternalById so that
                        // component lines are included. A row whose lookup fails keeps its
                        // header-only version.
                        if (this.Query.qpm.IsExpandLevelFull)
                        {
                            object locker = new object();

                            Parallel.ForEach(retData, x =>
                            {
                                TResult<BOM> res;
                                // Id is shared instance state that GetParam reads, so setting it
                                // and running the lookup happen under one lock. Without the lock,
                                // another thread could overwrite Id between the two steps and the
                                // wrong recipe would be loaded.
                                lock (locker)
                                {
                                    this.Id = x.PrmMamulKodu + ";" + x.MamulYapKod;
                                    res = this.GetInternalById();
                                }
                                if (UtiliyExtentions.isAssigned(res) && UtiliyExtentions.isAssigned(res.Data))
                                {
                                    lock (locker)
                                    {
                                        // The match is by product and configuration code, and the
                                        // lock guards the shared list. If two rows share both
                                        // codes, each result goes to the first of them.
                                        var index = retData.FindIndex(i => (i.PrmMamulKodu == x.PrmMamulKodu && i.MamulYapKod == x.MamulYapKod));
                                        retData[index] = res.Data;
                                    }
                                }
                            });
                        }
                    }
                }

                return new TSelectData<BOM>(retData, this.Query.qpm, totalCount);

            }
            catch (Exception ex)
            {
                return new TSelectData<BOM>(ErrorHelper.ErrorCode.UnknownError, ex);
            }
            finally
            {
                if (UtiliyExtentions.isAssigned(mssql)) mssql.Dispose();
            }

        }

        /// <summary>
        /// Loads the header, then fills BOMItemList from each line index 0 to ReceteSayisi-1. When
        /// no recipe matches, the thrown exception is caught below and returned as an UnknownError
        /// result.
        /// </summary>
        public TResult<BOM> GetInternalById()
        {
            IReceteAna NoxReceteAna = null;
            BOM retVal = new BOM();

            try
            {
                NoxReceteAna = Auth.NKernel.yeniReceteAna(this.Auth.NSirket);

                var param = GetParam();

                var status = false;
                if (Auth.DbType == JNVTTipi.vtMSSQL)
                    status = NoxReceteAna.kayitOku(TOkumaTipi.otAc, "ESNSTMAS.STOKKODU='" + EscapeSql(param.ItemCode) + "' AND ISNULL(ESNSTMAS.YAPKOD,'')='" + EscapeSql(param.ConfigCode) + "'");
                else
                    status = NoxReceteAna.kayitOku(TOkumaTipi.otAc, "ESNSTMAS.STOKKODU='" + EscapeSql(param.ItemCode) + "' AND NVL(ESNSTMAS.YAPKOD,chr(0))='" + EscapeSql(param.ConfigCode) + "'");

                if (status)
                {
                    // Sets the product and configuration codes on the object before
                    // hazirlaReceteListe, so that ReceteSayisi and okuRecete give the lines of
                    // this recipe.
                    NoxReceteAna.PrmMamulKodu = param.ItemCode;
                    NoxReceteAna.MamulYapKod = param.ConfigCode;
                    NoxReceteAna.hazirlaReceteListe();

                    retVal.ToJson(NoxReceteAna);

                    if (NoxReceteAna.ReceteSayisi > 0)
                    {
                        // BOMItemList is created only when at least one line exists; a recipe with
                        // no lines leaves it as BOM's default.
                        retVal.BOMItemList = new List<BOMItem>();

                        for (int k = 0; k < NoxReceteAna.ReceteSayisi; k++)
                        {
                            Recete tmpNoxReceteKalem = NoxReceteAna.okuRecete(k);
                            BOMItem aItem = new BOMItem();
                            aItem.ToJson(tmpNoxReceteKalem);
                            retVal.BOMItemList.Add(aItem);
                        }
                    }

                    return new TResult<BOM>(retVal, this.Query.qpm);
                }
                else
                {
                    throw new Exception("Reçete bulunamadı");
                }

            }
            catch (Exception ex)
            {
                return new TResult<BOM>(ErrorHelper.ErrorCode.UnknownError, ex);
            }
            finally
            {
                DisposeComObject(NoxReceteAna);
            }

        }

        public TResult<BOM> PatchInternal()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Copies the header onto a new recipe object, adds one line per BOMItem keyed by Ham_Kodu,
        /// and saves them all with kayitYeni. The lines must be attached before kayitYeni, because
        /// lines added after it would not be part of the saved record.
        /// </summary>
        public TResult<BOM> PostInternal()
        {
            IReceteAna NoxReceteAna = null;
            try
            {
                NoxReceteAna = Auth.NKernel.yeniReceteAna(this.Auth.NSirket);

                if (this.UseTrans) NoxReceteAna.TransactSupport = false;

                Data.ToCom(ref NoxReceteAna);

                // A null BOMItemList throws here, and that surfaces as an UnknownError result.
                foreach (BOMItem kalem in Data.BOMItemList)
                {
                    Recete tmpNoxReceteKalem = NoxReceteAna.YeniRecete(kalem.Ham_Kodu);
                    kalem.ToCom(ref tmpNoxReceteKalem);
                }

                NoxReceteAna.kayitYeni();

                this.Id = Data.PrmMamulKodu + ";" + Data.MamulYapKod;
                return GetInternalById();
            }
            catch (Exception ex)
            {
                return new TResult<BOM>(ErrorHelper.ErrorCode.UnknownError, ex);
            }
            finally
            {
                DisposeComObject(NoxReceteAna);
            }
        }

        /// <summary>
        /// Updates the header and any existing lines whose IncKeyNo matches an item in Data. Items
        /// that match no line are ignored, and lines with no matching item are left unchanged. If
        /// the recipe is not found, nothing is written and the reread that follows reports the
        /// error.
        /// </summary>
        public TResult<BOM> PutInternal()
        {
            IReceteAna NoxReceteAna = null;

            try
            {
                var param = GetParam();

                NoxReceteAna = Auth.NKernel.yeniReceteAna(this.Auth.NSirket);

                if (this.UseTrans) NoxReceteAna.TransactSupport = false;

                var status = false;
                if (Auth.DbType == JNVTTipi.vtMSSQL)
                    status = NoxReceteAna.kayitOku(TOkumaTipi.otAc, "ESNSTMAS.STOKKODU='" + EscapeSql(param.ItemCode) + "' AND ISNULL(ESNSTMAS.YAPKOD,'')='" + EscapeSql(param.ConfigCode) + "'");
                else
                    status = NoxReceteAna.kayitOku(TOkumaTipi.otAc, "ESNSTMAS.STOKKODU='" + EscapeSql(param.ItemCode) + "' AND NVL(ESNSTMAS.YAPKOD,chr(0))='" + EscapeSql(param.ConfigCode) + "'");

                if (status)
                {
                    // Moves the opened result to its first record before the incoming values are
                    // applied to it.
                    NoxReceteAna.kayitOku(TOkumaTipi.otIlk, "");

                    Data.ToComUpdated(ref NoxReceteAna);

                    // The line count is read once before the loop, so every index passed to
                    // okuRecete comes from that single reading.
                    var count = NoxReceteAna.ReceteSayisi;
                    for (int k = 0; k < count; k++)
                    {
                        Recete tmpNoxReceteKalem = NoxReceteAna.okuRecete(k);
                        var orgItem = Data.BOMItemList.FirstOrDefault(x => x.IncKeyNo == tmpNoxReceteKalem.IncKeyNo);
                        if (orgItem != null)
                            orgItem.ToComUpdated(ref tmpNoxReceteKalem);
                    }

                    NoxReceteAna.kayitDuzelt();
                }

                this.Id = Data.PrmMamulKodu + ";" + Data.MamulYapKod;
                return GetInternalById();


            }
            catch (Exception ex)
            {
                return new TResult<BOM>(ErrorHelper.ErrorCode.UnknownError, ex);
            }
            finally
            {
                DisposeComObject(NoxReceteAna);
            }
        }

        /// <summary>
        /// A "dto" parameter of exactly type BOMParam takes precedence. Otherwise Id is split on
        /// ';', so "MAM01;Y1" gives {"MAM01","Y1"}, which is passed to SetParam.
        /// </summary>
        private BOMParam GetParam()
        {
            BOMParam retVal = new BOMParam();
            var objParam = Params.Get("dto");

            if (objParam != null && objParam.GetType() == typeof(BOMParam))
                retVal = objParam;
            else
                retVal.SetParam(Id.Split(';'));

            return retVal;
        }

        private BOMItemDeleteParam GetBOMItemDeleteParam()
        {
            BOMItemDeleteParam retVal = new BOMItemDeleteParam();
            var objParam = Params.Get("dto");

            if (objParam != null && objParam.GetType() == typeof(BOMItemDeleteParam))
                retVal = objParam;

            return retVal;
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside its quoted SQL literal; for example,
        /// O'NEIL becomes O''NEIL. A null value passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
