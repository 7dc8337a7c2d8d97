/*
 * Serves invoice-type documents (ItemSlips) for the REST layer along two paths. Reads go straight
 * to SQL through Query and Conn, loading the header row and then its line rows. Writes and
 * operations go through a Fatura object created by Auth.NKernel.yeniFatura. A document is
 * addressed by type, number and customer code, taken either from the "dto" parameter or from Id in
 * the form "type;number;customer"; GetParam prefers Id whenever it is set. GetInternal,
 * PostInternal and Transfer set Id or the dto and then call GetInternalById, so their answers are
 * read back from the database. Each Fatura a method creates is released through DisposeComObject
 * in a finally block.
 */
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace NetOpenX.Rest.Dorlevel
{
    public class FaturaBll : BaseBll<ItemSlips>, IBaseBll<ItemSlips>
    {
        public FaturaBll(TaskParams prms) : base(prms)
        {
        }

        #region GET

        /// <summary>
        /// Lists documents of the type given in "dto". One query returns the total count, a second
        /// returns the page of header rows, and each row's number and customer code are passed to
        /// GetInternalById so every item carries its lines. The caller's filter is saved first and
        /// restored after the loop, because the type condition is appended to it and
        /// GetInternalById overwrites Query.qpm.Filter for each row.
        /// </summary>
        public TSelectData<ItemSlips> GetInternal()
        {
            List<ItemSlips> result = new List<ItemSlips>();
            Conn conn = null;
            try
            {
                // A null or non-JTFaturaTip "dto" makes this unboxing throw, and the catch turns
                // that into DATABASE_ERROR.
                JTFaturaTip? tip = (JTFaturaTip)Params.Get("dto");
                string filter = Query.qpm.Filter;
                Query.qpm.FilterAppendCondition($"FTIRSIP='{tip.GetValue()}'");
                Query.GenerateSelectQuery(typeof(ItemSlipsHeader), tip.GetTableName(), true);
                conn = GetConnection();
                int totalCount;
                using (DataSet ds = conn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    // Tables[0] holds the count, because LastCountQuery is sent before LastQuery.
                    // Tables[1] exists only if the page query returned a result set.
                    totalCount = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        foreach (DataRow row in ds.Tables[1].Rows)
                        {
                            // For example, "ftSFat;A0001;C001" is built here and split on ';' by
                            // GetParam. Each GetInternalById call opens its own connection.
                            Id = $"{tip};{row["FATIRS_NO"]};{row["CARI_KODU"]}";
                            result.Add(GetInternalById().Data);
                        }
                    }
                }
                Query.qpm.Filter = filter;
                return new TSelectData<ItemSlips>(result, Query.qpm, totalCount);
            }
            catch (Exception ex)
            {
                return new TSelectData<ItemSlips>(ErrorHelper.ErrorCode.DATABASE_ERROR, ex);
            }
            finally
            {
                if (conn.isAssigned())
                    conn.Dispose();
            }
        }

        /// <summary>
        /// Reads one document through GetParam. The header is matched on FTIRSIP, FATIRS_NO and
        /// CARI_KODU in the type's table, and the lines on STHAR_FTIRSIP, FISNO and STHAR_ACIKLAMA
        /// in its sub-table. KalemAdedi is set to the number of line rows read.
        /// </summary>
        public TResult<ItemSlips> GetInternalById()
        {
            ItemSlipsParam prm = GetParam();
            JTFaturaTip? tip = prm.DocumentType;
            Conn conn = null;
            try
            {
                conn = GetConnection();
                ItemSlips result = new ItemSlips { FaturaTip = tip, FatUst = new ItemSlipsHeader(), Kalems = new List<ItemSlipLines>() };
                Query.qpm.Filter = DocFilter(prm, "FATIRS_NO", "CARI_KODU", "FTIRSIP");
                using (DataTable dt = conn.ReadDataAsDT(Query.GenerateSimpleQuery(typeof(ItemSlipsHeader), tip.GetTableName())))
                {
                    if (dt.Rows.Count == 0)
                        return new TResult<ItemSlips>(null, Query.qpm) { IsSuccessful = false };
                    result.FatUst.ToJson(dt.Rows[0]);
                }

                Query.qpm.Filter = DocFilter(prm, "FISNO", "STHAR_ACIKLAMA", "STHAR_FTIRSIP");
                using (DataTable dt = conn.ReadDataAsDT(Query.GenerateSimpleQuery(typeof(ItemSlipLines), tip.GetSubTableName())))
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        ItemSlipLines line = new ItemSlipLines();
                        line.ToJson(row);
                        result.Kalems.Add(line);
                    }
                }
                result.KalemAdedi = result.Kalems.Count;
                return new TResult<ItemSlips>(result, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<ItemSlips>(ErrorHelper.ErrorCode.DATABASE_ERROR, ex);
            }
            finally
            {
                if (conn.isAssigned())
                    conn.Dispose();
            }
        }

        #endregion

        #region POST / PUT / PATCH / DELETE

        /// <summary>
        /// Copies Data into a new Fatura, runs HesaplamalariYap before kayitYeni, and then re-reads
        /// the saved document. Id is built from FATIRS_NO and CariKod on the Fatura's header after
        /// saving, not from Data.
        /// </summary>
        public TResult<ItemSlips> PostInternal()
        {
            Fatura fatura = null;
            try
            {
                // If FaturaTip is null, .Value throws, and the catch returns
                // ERROR_CODE_EXECUTION_FAILED.
                fatura = NewFatura(Data.FaturaTip.Value);
                FillCom(fatura);
                fatura.HesaplamalariYap();
                fatura.kayitYeni();
                FatUst ust = fatura.Ust();
                Id = $"{Data.FaturaTip};{ust.FATIRS_NO};{ust.CariKod}";
                return GetInternalById();
            }
            catch (Exception ex)
            {
                return new TResult<ItemSlips>(ErrorHelper.ErrorCode.ERROR_CODE_EXECUTION_FAILED, ex);
            }
            finally
            {
                DisposeComObject(fatura);
            }
        }

        /// <summary>
        /// Both PutInternal and PatchInternal return NotSupported without touching the database.
        /// </summary>
        public TResult<ItemSlips> PutInternal()
        {
            return new TResult<ItemSlips>(ErrorHelper.ErrorCode.NotSupported);
        }

        public TResult<ItemSlips> PatchInternal()
        {
            return new TResult<ItemSlips>(ErrorHelper.ErrorCode.NotSupported);
        }

        public TResult<string> DeleteInternal()
        {
            // Run reads the document first; if the read fails, "Belge bulunamadı" is raised and
            // returned as an error result.
            return Run(GetParam(), fatura => { fatura.kayitSil(); return ""; });
        }

        /// <summary>
        /// Deletes each waybill that the lines of the given invoice point to through Irsaliyeno.
        /// The invoice itself is left in place.
        /// </summary>
        public TResult<string> DeleteItemSlipLinkedWaybillInternal()
        {
            ItemSlipsParam prm = GetParam();
            ItemSlips doc = GetInternalById().Data;
            if (doc.isNotAssigned())
                return new TResult<string>(ErrorHelper.ErrorCode.ERROR_CODE_EXECUTION_FAILED, new Exception("Belge bulunamadı"));

            // ftAFat maps to ftAIrs, and every other type maps to ftSIrs.
            JTFaturaTip irsTip = prm.DocumentType == JTFaturaTip.ftAFat ? JTFaturaTip.ftAIrs : JTFaturaTip.ftSIrs;
            // Blank waybill numbers are skipped, and a number shared by several lines is deleted
            // only once.
            foreach (string irsNo in doc.Kalems.Select(k => k.Irsaliyeno).Where(n => n.isAssigned()).Distinct())
            {
                var res = Run(new ItemSlipsParam { DocumentType = irsTip, DocumentNumber = irsNo, CustomerCode = prm.CustomerCode }, fatura => { fatura.kayitSil(); return ""; });
                // Stops at the first failed deletion and returns its result; the remaining numbers
                // are not attempted.
                if (!res.IsSuccessful)
                    return res;
            }
            return new TResult<string> { Data = "" };
        }

        #endregion

        #region Islemler

        /// <summary>
        /// Fills a Fatura from Data and runs HesaplamalariYap without saving. The computed totals,
        /// header and lines are then written back into Data.
        /// </summary>
        public TResult<ItemSlips> Calculate()
        {
            Fatura fatura = null;
            try
            {
                fatura = NewFatura(Data.FaturaTip.Value);
                FillCom(fatura);
                fatura.HesaplamalariYap();
                Data.ToJson(fatura);
                Data.FatUst.ToJson(fatura.Ust());
                // Runs up to the smaller of the two line counts, so extra lines on either side are
                // left untouched.
                for (int i = 0; i < fatura.KalemAdedi && i < Data.Kalems.Count; i++)
                    Data.Kalems[i].ToJson(fatura.get_Kalem(i));
                return new TResult<ItemSlips>(Data, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<ItemSlips>(ErrorHelper.ErrorCode.ERROR_CODE_EXECUTION_FAILED, ex);
            }
            finally
            {
                DisposeComObject(fatura);
            }
        }

        public TResult<string> GetHtmlItemSlips()
        {
            ItemSlipsCodeParam prm = (ItemSlipsCodeParam)Params.Get("dto");
            return Run(prm, fatura => fatura.FaturaHTML(prm.Code));
        }

        public TResult<string> SendEMailDesign()
        {
            ItemSlipsCodeParam prm = (ItemSlipsCodeParam)Params.Get("dto");
            return Run(prm, fatura => { fatura.EPostaGonder(prm.Code); return ""; });
        }

        public TResult<string> NewNumber()
        {
            ItemSlipsCodeParam prm = (ItemSlipsCodeParam)Params.Get("dto");
            // read is false, so no document is loaded. Only DocumentType is used to create the
            // Fatura for the numbering call, and this holds for the three methods below as well.
            return Run(prm, fatura => fatura.YeniNumara(prm.Code), false);
        }

        public TResult<string> IncrementNumber()
        {
            ItemSlipsCodeParam prm = (ItemSlipsCodeParam)Params.Get("dto");
            return Run(prm, fatura => fatura.NumaraArtir(prm.Code), false);
        }

        public TResult<string> NewEItemSlipsNumber()
        {
            ItemSlipsCodeParam prm = (ItemSlipsCodeParam)Params.Get("dto");
            return Run(prm, fatura => fatura.YeniEFaturaNumara(prm.Code), false);
        }

        public TResult<string> NewEWaybillNumber()
        {
            ItemSlipsCodeParam prm = (ItemSlipsCodeParam)Params.Get("dto");
            return Run(prm, fatura => fatura.YeniEIrsaliyeNumara(prm.Code), false);
        }

        public TResult<string> ChangeNumber()
        {
            ItemSlipsChangeNumberParam prm = (ItemSlipsChangeNumberParam)Params.Get("dto");
            return Run(prm, fatura =>
            {
                FatUst ust = fatura.Ust();
                // Each change is applied only when its new value has text. The delivery code
                // CARI_KOD2 follows the new customer code unless NotChangeDeliveryCode is set.
                if (prm.NewDocumentNumber.isAssigned())
                    ust.FATIRS_NO = prm.NewDocumentNumber;
                if (prm.NewCustomerCode.isAssigned())
                {
                    ust.CariKod = prm.NewCustomerCode;
                    if (!prm.NotChangeDeliveryCode)
                        ust.CARI_KOD2 = prm.NewCustomerCode;
                }
                // kayitDuzelt saves the document that Run read, and the number returned comes from
                // the header after the save.
                fatura.kayitDuzelt();
                return ust.FATIRS_NO;
            });
        }

        public TResult<string> ChangeCode()
        {
            ItemSlipsChangeCodeParam prm = (ItemSlipsChangeCodeParam)Params.Get("dto");
            return Run(prm, fatura =>
            {
                FatUst ust = fatura.Ust();
                ust.CariKod = prm.NewCustomerCode;
                if (!prm.NotChangeDeliveryCode)
                    ust.CARI_KOD2 = prm.ChangeDependentCustomerCode ? prm.DependentCustomerCode : "";
                fatura.kayitDuzelt();
                return ust.CariKod;
            });
        }

        public TResult<double> ContractsOpenPrice()
        {
            Fatura fatura = null;
            try
            {
                // An ftSFat object is always used, whatever type the caller works with. "dto" must
                // be a boxed int, or the cast throws and an error result is returned.
                fatura = NewFatura(JTFaturaTip.ftSFat);
                return new TResult<double>(fatura.BaglantiAcikTutar((int)Params.Get("dto")), Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<double>(ErrorHelper.ErrorCode.ERROR_CODE_EXECUTION_FAILED, ex);
            }
            finally
            {
                DisposeComObject(fatura);
            }
        }

        /// <summary>
        /// İrsaliyeyi (param belgesi) ItemSlip olarak faturalaştırır.
        /// </summary>
        public TResult<ItemSlips> IrsToFat()
        {
            // Each copied line gets the source waybill's number and date.
            return Transfer((line, src) => { line.Irsaliyeno = src.FatUst.FATIRS_NO; line.Irsaliyetar = src.FatUst.Tarih; });
        }

        /// <summary>
        /// Siparişi (param belgesi) ItemSlip tipinde irsaliye ya da faturaya çevirir.
        /// </summary>
        public TResult<ItemSlips> SiparisToIrsFat()
        {
            // STra_SIPKONT takes the copied line's own Sira, which is the line's position in the
            // source order.
            return Transfer((line, src) => { line.STra_SIPNUM = src.FatUst.FATIRS_NO; line.STra_SIPKONT = line.Sira; });
        }

        #endregion

        #region PRIVATE

        /// <summary>
        /// Reads the source document through GetParam, replaces Data with the ItemSlip sent in
        /// "dto", and posts it as a new document through PostInternal.
        /// </summary>
        private TResult<ItemSlips> Transfer(Action<ItemSlipLines, ItemSlips> link)
        {
            ItemSlipsDetailParam prm = (ItemSlipsDetailParam)Params.Get("dto");
            ItemSlips source = GetInternalById().Data;
            if (source.isNotAssigned() || prm.ItemSlip.isNotAssigned())
                return new TResult<ItemSlips>(ErrorHelper.ErrorCode.ERROR_CODE_EXECUTION_FAILED, new Exception("Belge bulunamadı"));

            Data = prm.ItemSlip;
            // Lines sent by the caller are posted as given, and link is not applied to them.
            // Otherwise the source lines are copied with their document and key fields cleared, so
            // posting creates them as new lines tied to the source through link.
            if (!Data.Kalems.HasItems())
            {
                Data.Kalems = source.Kalems;
                foreach (ItemSlipLines line in Data.Kalems)
                {
                    line.STra_FATIRSNO = null;
                    line.STra_FTIRSIP = null;
                    line.IncKeyNo = null;
                    line.IncKeyNo2 = null;
                    link(line, source);
                }
            }
            return PostInternal();
        }

        private Fatura NewFatura(JTFaturaTip tip)
        {
            // JTFaturaTip is cast to TFaturaTip by numeric value, so both enums must keep the same
            // values for the same types.
            Fatura fatura = Auth.NKernel.yeniFatura(Auth.NSirket, (TFaturaTip)tip);
            if (UseTrans)
                fatura.TransactSupport = false;
            return fatura;
        }

        // read ise param belgesini kernelde okur, sonra action calisir.
        private TResult<string> Run(ItemSlipsParam prm, Func<Fatura, string> action, bool read = true)
        {
            Fatura fatura = null;
            try
            {
                fatura = NewFatura(prm.DocumentType);
                // The document is read with oktSingle using the same filter that GetInternalById
                // applies to the header table.
                if (read && !fatura.kayitOku(TOkumaTipi.oktSingle, DocFilter(prm, "FATIRS_NO", "CARI_KODU", "FTIRSIP")))
                    throw new Exception("Belge bulunamadı");
                return new TResult<string>(action(fatura), Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.ERROR_CODE_EXECUTION_FAILED, ex);
            }
            finally
            {
                DisposeComObject(fatura);
            }
        }

        /// <summary>
        /// Copies Data into the Fatura in this order: document fields, then the header through
        /// Ust(), then one kalemYeni per line keyed by StokKodu, then one tahsilatYeni per receipt.
        /// A missing FatUst stops the copy before anything is written.
        /// </summary>
        private void FillCom(Fatura fatura)
        {
            if (Data.FatUst.isNotAssigned())
                throw new Exception("FatUst class is empty");

            Data.ToCom(ref fatura);
            FatUst ust = fatura.Ust();
            Data.FatUst.ToCom(ref ust);
            if (Data.Kalems.isAssigned())
            {
                foreach (ItemSlipLines line in Data.Kalems)
                {
                    FatKalem kalem = fatura.kalemYeni(line.StokKodu);
                    line.ToCom(ref kalem);
                }
            }
            if (Data.Tahsilats.isAssigned())
            {
                foreach (MixedReceipts tahsilat in Data.Tahsilats)
                {
                    HizliTahsilat kalem = fatura.tahsilatYeni();
                    tahsilat.ToCom(ref kalem);
                }
            }
        }

        private ItemSlipsParam GetParam()
        {
            ItemSlipsParam prm = Params.Get("dto") as ItemSlipsParam;
            // A set Id overrides "dto", and so does a "dto" that is not an ItemSlipsParam. The
            // three parts of Id then fill the parameter through SetParam.
            if (Id.isAssigned() || prm.isNotAssigned())
            {
                prm = new ItemSlipsParam();
                prm.SetParam(Id.Split(';'));
            }
            return prm;
        }

        private static string DocFilter(ItemSlipsParam prm, string noColumn, string cariColumn, string tipColumn)
        {
            // A result looks like "FTIRSIP='x' AND FATIRS_NO='A''01'": the type's GetValue() code,
            // then the number with quotes doubled. The customer condition is added only when a
            // customer code has text.
            string filter = $"{tipColumn}='{((JTFaturaTip?)prm.DocumentType).GetValue()}' AND {noColumn}='{EscapeSql(prm.DocumentNumber)}'";
            return prm.CustomerCode.isAssigned() ? $"{filter} AND {cariColumn}='{EscapeSql(prm.CustomerCode)}'" : filter;
        }

        private static string EscapeSql(object value)
        {
            // Single quotes are doubled, so "O'K" becomes "O''K". A null value becomes "", because
            // Convert.ToString on a null object returns an empty string.
            return Convert.ToString(value)?.Replace("'", "''");
        }

        #endregion
    }
}
