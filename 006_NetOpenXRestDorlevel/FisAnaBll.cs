/*
 * Serves REST requests for GLSlips records, each holding lines, and each line holding one extra
 * record. Listing reads the database directly with generated paging SQL. At full expand level it
 * also runs further queries per slip and per line to attach the details. Single reads, creation
 * and deletion go through COM slip objects from the kernel, whose header, line and extra objects
 * map to GLSlips, GLSlipLines and GLSlipLines2. A slip is identified by a month and a slip id,
 * which come either from a typed dto parameter or from the Id text.
 */
namespace NetOpenX.Rest.Dorlevel
{
    using NetOpenX50;
    using NetOpenX.Rest.Core.Helper;
    using NetOpenX.Rest.Core.Models.DTO;
    using NetOpenX.Rest.Model.Custom;
    using NetOpenX.Rest.Model.NetOpenX;
    using NetOpenX.Rest.Utils;
    using System;
    using System.Collections.Generic;
    using System.Data;

    public class FisAnaBll : BaseBll<GLSlips>, IBaseBll<GLSlips>
    {
        public FisAnaBll(NetOpenX.Rest.Core.Models.TaskParams prms) : base(prms) { }

        #region Main Methods

        /// <summary>
        /// IBaseBL.Get() implementation
        /// </summary>
        public TSelectData<GLSlips> GetInternal()
        {
            var res = new List<GLSlips>();
            NetOpenX.Rest.Core.DB.Conn conn = null;

            try
            {
                conn = GetConnection();
                Query.GenerateSelectQuery(typeof(GLSlips));
                int cnt;
                // Table 0 of the batch holds the total count, and table 1 holds the page rows.
                using (DataSet ds = conn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    cnt = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        foreach (DataRow rw in ds.Tables[1].Rows)
                        {
                            var item = new GLSlips();
                            item.ToJson(rw);
                            // Lines and extras load only at full expand level, each through its
                            // own query on the same open connection. A page of n slips with m
                            // lines each therefore costs 1 + n + n·m queries.
                            if (Query.qpm.IsExpandLevelFull)
                            {
                                var ay_kodu = item.AyKodu;
                                // Single quotes in the slip number are doubled because the value
                                // sits inside a quoted SQL literal; for example, O'K becomes O''K.
                                var fisno = item.Fisno?.Replace("'", "''");
                                string sql = "SELECT * FROM TBLMUHFIS (NOLOCK) WHERE AY_KODU='{0}' AND FISNO='{1}'";
                                using (DataTable dt = conn.ReadDataAsDT(string.Format(sql, ay_kodu, fisno)))
                                {
                                    if (dt.Rows.Count > 0)
                                    {
                                        foreach (DataRow row in dt.Rows)
                                        {
                                            var detay = new GLSlipLines();
                                            detay.ToJson(row);
                                            string sqlek = "SELECT * FROM TBLMUHFISEK (NOLOCK) WHERE MUHAY_KODU='{0}' AND MUHFISNO='{1}' AND MUHSIRA='{2}'";
                                            // SIRA identifies the line within its slip; together
                                            // with the month and slip number, it selects that
                                            // line's extra row.
                                            string sira = row["SIRA"].ToString();
                                            using (DataTable dt_ek = conn.ReadDataAsDT(string.Format(sqlek, ay_kodu, fisno, sira)))
                                            {
                                                if (dt_ek.Rows.Count > 0)
                                                {
                                                    // Only the first extra row is used; a line with no
                                                    // extra row keeps Additional unset.
                                                    var detayEk = new GLSlipLines2();
                                                    detayEk.ToJson(dt_ek.Rows[0]);
                                                    if (detayEk.isAssigned())
                                                        detay.Additional = detayEk;
                                                }
                                            }

                                            if (detay.isAssigned())
                                                item.Details.Add(detay);
                                        }
                                    }
                                }
                            }
                            if (item.isAssigned())
                                res.Add(item);
                        }
                    }
                }
                return new TSelectData<GLSlips>(res, Query.qpm, cnt);
            }
            catch (Exception exc)
            {
                return new TSelectData<GLSlips>(ErrorHelper.ErrorCode.BLL_Get, exc);
            }
            finally
            {
                if (conn.isAssigned()) conn.Dispose();
            }
        }

        /// <summary>
        /// IBaseBL.GetById() implementation
        /// </summary>
        public TResult<GLSlips> GetInternalById()
        {
            // The COM objects are passed by ref so that the finally block can release whatever the
            // helper created last, in the order extra, line, slip.
            GLSlipsParam prm = GetParam();
            FisAna fis = null;
            FisAnaDetay detay = null;
            FisAnaDetayEk ek = null;
            try
            {
                var res = GetByIdFromNox(prm.Month, prm.GLSlipsId, ref fis, ref detay, ref ek);
                return new TResult<GLSlips>(res, Query.qpm);
            }
            catch (Exception exc)
            {
                return new TResult<GLSlips>(ErrorHelper.ErrorCode.BLL_GetById, exc);
            }
            finally
            {
                DisposeComObject(ek);
                DisposeComObject(detay);
                DisposeComObject(fis);
            }
        }

        /// <summary>
        /// IBaseBL.Post() implementation
        /// </summary>
        public TResult<GLSlips> PostInternal()
        {
            FisAna fis = null;
            FisAnaDetay detay = null;
            FisAnaDetayEk ek = null;
            try
            {
                fis = Auth.NKernel.yeniFis(Auth.NSirket);

                if (this.UseTrans)
                    fis.TransactSupport = false;

                #region Fill Fis
                // Header fields go in first. Then each detail gets a new line object from the slip
                // and an extra object from that line, so every incoming detail needs an Additional
                // value.
                Data.ToCom(ref fis);
                if (Data.Details.isAssigned())
                {
                    foreach (var item in Data.Details)
                    {
                        // detay and ek are overwritten on each pass, so after the loop they hold
                        // only the last line and extra; those are what the finally block releases.
                        detay = fis.detayYeni();
                        item.ToCom(ref detay);

                        ek = detay.detayEkYeni();
                        item.Additional.ToCom(ref ek);
                    }
                }
                #endregion

                // kayitYeni saves the slip together with all lines added above. The response is
                // then rebuilt by reading the saved slip back instead of echoing Data.
                fis.kayitYeni();
                var respo = new GLSlips();
                CreateGLSlips(ref fis, ref detay, ref ek, respo);
                return new TResult<GLSlips>(respo, Query.qpm);
            }
            catch (Exception exc)
            {
                return new TResult<GLSlips>(ErrorHelper.ErrorCode.BLL_Post, exc);
            }
            finally
            {
                DisposeComObject(ek);
                DisposeComObject(detay);
                DisposeComObject(fis);
            }
        }

        /// <summary>
        /// IBaseBL.Put() implementation
        /// </summary>
        public TResult<GLSlips> PutInternal()
        {
            return new TResult<GLSlips>(ErrorHelper.ErrorCode.BLL_Put, new Exception("Put is not supported. Try Delete then Post."));
        }

        /// <summary>
        /// IBaseBL.Patch() implementation
        /// </summary>
        public TResult<GLSlips> PatchInternal()
        {
            return new TResult<GLSlips>(ErrorHelper.ErrorCode.BLL_Patch, null);
        }

        /// <summary>
        /// IBaseBL.Delete() implementation
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            GLSlipsParam prm = GetParam();
            FisAna fis = null;
            try
            {
                fis = Auth.NKernel.yeniFis(Auth.NSirket);

                if (this.UseTrans)
                    fis.TransactSupport = false;

                // Oku loads the slip by month and id, and kayitSil removes it; success returns an
                // empty string payload.
                fis.Oku(prm.Month, prm.GLSlipsId);
                fis.kayitSil();
                return new TResult<string>() { Data = "" };
            }
            catch (Exception exc)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.BLL_Delete, exc);
            }
            finally
            {
                DisposeComObject(fis);
            }

        }
        #endregion

        #region Utility Methods
        /// <summary>
        /// Creates a slip object and, if creation succeeded, loads it and maps it with its lines
        /// into a new GLSlips. If creation failed, the returned GLSlips stays empty.
        /// </summary>
        private GLSlips GetByIdFromNox(int month, string glSlipsId,
            ref FisAna fis, ref FisAnaDetay detay, ref FisAnaDetayEk ek)
        {
            fis = Auth.NKernel.yeniFis(Auth.NSirket);
            var res = new GLSlips();
            if (fis.isAssigned())
            {
                fis.Oku(month, glSlipsId);
                if (this.UseTrans)
                    fis.TransactSupport = false;

                CreateGLSlips(ref fis, ref detay, ref ek, res);
            }

            return res;

        }

        /// <summary>
        /// Maps the header into info, then reads lines by index from 0 to detaySayisi()-1; a slip
        /// with 3 lines reads indexes 0, 1 and 2. Each line and its extra become a GLSlipLines with
        /// Additional set. The ref parameters are left holding the last line and extra read, so the
        /// caller can release them.
        /// </summary>
        private void CreateGLSlips(ref FisAna fis, ref FisAnaDetay detay, ref FisAnaDetayEk ek, GLSlips info)
        {
            info.ToJson(fis);
            for (int i = 0; i < fis.detaySayisi(); i++)
            {
                detay = fis.detayOku(i);
                ek = detay.detayEkOku();

                var detayEk = new GLSlipLines2();
                detayEk.ToJson(ek);

                var detay_m = new GLSlipLines();
                detay_m.ToJson(detay);
                detay_m.Additional = detayEk;
                info.Details.Add(detay_m);
            }
        }

        /// <summary>
        /// Uses a typed GLSlipsParam passed as dto when there is one. Any other dto, or none, falls
        /// back to splitting Id on ';', so an Id of A;B gives SetParam the two parts A and B.
        /// </summary>
        private GLSlipsParam GetParam()
        {
            var res = new GLSlipsParam();

            dynamic prms = ((NetOpenX.Rest.Core.Models.TaskParams)(base.Params)).Get("dto");
            if (prms != null && prms.GetType() == typeof(GLSlipsParam))
            {
                res = (GLSlipsParam)prms;
            }
            else
            {
                res.SetParam(Id.Split(';'));
            }

            return res;
        }
        #endregion

    }
}
