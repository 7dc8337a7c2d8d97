/*
 * Handles REST access to Mustahsil receipts, of which only listing, creating and reading the last
 * number are supported. The list read runs SQL over a connection: one query returns a page of
 * headers, and one more query per header loads its lines. The create path builds a Mustahsil COM
 * object for the header's Cari_Kodu, adds one line for each requested item and calls Sakla. It
 * then returns the receipt as read back from that object. Every other operation returns
 * NotSupported.
 */
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Dorlevel
{
    public class MustahsilBll : BaseBll<ProducerReceipt>, IBaseBll<ProducerReceipt>
    {
        public MustahsilBll(TaskParams prms) : base(prms)
        {

        }

        /// <summary>
        /// Returns a page of receipts with the total count, each receipt carrying its lines. A page
        /// of 20 headers costs 21 queries.
        /// </summary>
        public TSelectData<ProducerReceipt> GetInternal()
        {
            var dl = new List<ProducerReceipt>();
            Conn conn = null;
            try
            {
                conn = GetConnection();
                Query.GenerateSelectQuery(typeof(ProducerReceiptHeader), "", true);
                int totalcount;

                using (var ds = conn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    totalcount = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                        foreach (DataRow row in ds.Tables[1].Rows)
                        {
                            var prod = new ProducerReceipt();
                            var header = new ProducerReceiptHeader();
                            header.ToJson(row);
                            prod.Ust = header;

                            var qm = Query.Copy();
                            qm.Reset();
                            // Lines are matched on FISNO equal to the header's FATIRS_NO, with
                            // quotes doubled, and are limited to STHAR_GCKOD = 'G' and STHAR_BGTIP
                            // = 'M'. They come from a reset copy of Query so the page query is
                            // left as it was.
                            var linesquery = qm.GenerateCustomQuery(typeof(ProducerReceiptLines), $"FISNO='{Convert.ToString(header.FATIRS_NO).Replace("'", "''")}' AND STHAR_GCKOD = 'G' AND STHAR_BGTIP = 'M' ");
                            var lines = new List<ProducerReceiptLines>();
                            using (var linesds = conn.ReadDataAsDT(linesquery))
                            {
                                foreach (DataRow linerow in linesds.Rows)
                                {
                                    var line = new ProducerReceiptLines();
                                    line.ToJson(linerow);
                                    lines.Add(line);
                                }
                            }
                            prod.Kalems = lines;
                            // KalemAdedi is derived from the lines actually loaded, so three
                            // matching rows give 3.
                            prod.KalemAdedi = lines.Count;
                            dl.Add(prod);
                        }

                }
                return new TSelectData<ProducerReceipt>(dl, Query.qpm, totalcount);
            }
            catch (Exception ex)
            {
                return new TSelectData<ProducerReceipt>(ErrorHelper.ErrorCode.GenelHata, ex);
            }
            finally
            {
                if (conn.isAssigned())
                    conn.Dispose();
            }
        }

        /// <summary>
        /// Creates a receipt from Data. The COM object is created with Data.Ust.Cari_Kodu, so the
        /// header must be present before any other step runs.
        /// </summary>
        public TResult<ProducerReceipt> PostInternal()
        {
            Mustahsil mustahsil = null;
            MustahsilUst temel = null;
            MustahsilKalem kalem = null;
            try
            {
                mustahsil = Auth.NKernel.yeniMustahsil(Auth.NSirket, Data.Ust.Cari_Kodu);
                if (UseTrans)
                    mustahsil.TransactSupport = false;
                Data.ToCom(ref mustahsil);
                temel = mustahsil.Ust;

                if (Data.Ust.isAssigned())
                    Data.Ust.ToCom(ref temel);

                if (Data.Kalems.isAssigned())
                {
                    foreach (var item in Data.Kalems)
                    {
                        // Each item adds a new line keyed by its Stra_Kod, and its fields are
                        // copied onto that line. Items are added in request order, and nothing is
                        // saved until Sakla.
                        kalem = mustahsil.KalemEkle(item.Stra_Kod);
                        item.ToCom(ref kalem);
                    }
                }

                mustahsil.Sakla();

                var ret = new ProducerReceipt();
                ret.Ust = new ProducerReceiptHeader();
                ret.Kalems = new List<ProducerReceiptLines>();
                // The response is filled from the COM object after Sakla rather than from the
                // request. Lines are read back by index from 0 to KalemAdedi - 1.
                ret.ToJson(mustahsil);
                ret.Ust.ToJson(temel);
                for (int i = 0; i < mustahsil.KalemAdedi; i++)
                {
                    var line = new ProducerReceiptLines();
                    line.ToJson(mustahsil.get_Kalem(i));
                    ret.Kalems.Add(line);
                }

                return new TResult<ProducerReceipt>(ret, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<ProducerReceipt>(ErrorHelper.ErrorCode.GenelHata, ex);
            }
            finally
            {
                // Only the last line object is still held in kalem at this point, so it is the
                // only line released here, followed by the header and the receipt object.
                DisposeComObject(kalem);
                DisposeComObject(temel);
                DisposeComObject(mustahsil);
            }
        }

        /// <summary>
        /// Returns the value from SonNumaraOku, using the "dto" request parameter as the second
        /// argument to yeniMustahsil. Any failure is reported as GenelHata.
        /// </summary>
        public TResult<string> ReadLastNumber()
        {
            Mustahsil mustahsil = null;
            try
            {
                mustahsil = Auth.NKernel.yeniMustahsil(Auth.NSirket, Params.Get("dto"));
                return new TResult<string>(mustahsil.SonNumaraOku(), Query.qpm);
            }
            catch (Exception ex)
            {

                return new TResult<string>(ErrorHelper.ErrorCode.GenelHata, ex);
            }
            finally
            {
                DisposeComObject(mustahsil);
            }
        }

        /// <summary>
        /// Reading a single receipt, updating it, patching it and deleting it are not offered. Each
        /// of these returns NotSupported.
        /// </summary>
        public TResult<ProducerReceipt> GetInternalById()
        {
            return new TResult<ProducerReceipt>(ErrorHelper.ErrorCode.NotSupported);
        }

        public TResult<ProducerReceipt> PutInternal()
        {
            return new TResult<ProducerReceipt>(ErrorHelper.ErrorCode.NotSupported);
        }

        public TResult<ProducerReceipt> PatchInternal()
        {
            return new TResult<ProducerReceipt>(ErrorHelper.ErrorCode.NotSupported);
        }

        public TResult<string> DeleteInternal()
        {
            return new TResult<string>(ErrorHelper.ErrorCode.NotSupported);
        }
    }
}
