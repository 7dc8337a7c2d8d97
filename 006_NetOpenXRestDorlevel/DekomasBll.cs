/*
 * Serves statement headers, each with its list of Statements items in Kalemler. Reads come from
 * the database: headers are fetched through generated queries, and each header's items are then
 * fetched by its Seri_No and Dekont_No pair. Writes go through a NetOpenX50 Dekomas COM object.
 * Post asks the object for a new number, while Put and Delete load an existing document and remove
 * all of its items. Post and Put both finish in CompleteAndReload, which adds the request's items,
 * completes the document and copies the stored result back into Data. HandleId must run before any
 * code splits Id into its two parts.
 */
using Microsoft.SqlServer.TransactSql.ScriptDom;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using static NetOpenX.Rest.Core.Helper.ErrorHelper;

namespace NetOpenX.Rest.Dorlevel
{
    public class DekomasBll : BaseBll<Model.NetOpenX.StatementsHeader>, IBaseBll<Model.NetOpenX.StatementsHeader>
    {
        public DekomasBll(TaskParams prms) : base(prms)
        {
        }

        public TSelectData<StatementsHeader> GetInternal()
        {
            NetOpenX.Rest.Core.DB.Conn DB = null;
            try
            {
                List<StatementsHeader> list = new List<StatementsHeader>();
                DB = GetConnection();

                this.Query.GenerateSelectQuery(typeof(Model.NetOpenX.StatementsHeader), "", true);

                int total = 0;

                // The count query and the data query run as one batch, so table 0 holds the total
                // and table 1, when present, holds the header rows.
                using (var ds = DB.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    // The total counts every matching row in the database, not just the rows in
                    // this page, which is why it is passed separately from list.
                    total = Convert.ToInt32(ds.Tables[0].Rows[0][0]);

                    if (ds.Tables.Count > 1)
                    {
                        var data = ds.Tables[1];
                        // Item queries run through kalemQ, made with Copy and Reset, so each row's
                        // Filter is set on kalemQ.qpm while Query.qpm is what goes into the
                        // returned TSelectData.
                        var kalemQ = Query.Copy();
                        kalemQ.Reset();

                        foreach (DataRow row in data.Rows)
                        {
                            var item = new StatementsHeader();

                            item.ToJson(row);

                            // Quotes in Seri_No are doubled and Dekont_No is inserted unquoted.
                            // For Seri_No "A'B" and Dekont_No 15, the filter is Seri_No='A''B' AND
                            // Dekont_No=15.
                            kalemQ.qpm.Filter = $"Seri_No='{EscapeSql(item.Seri_No)}' AND Dekont_No={item.Dekont_No}";
                            using (var dtKalem = DB.ReadDataAsDT(kalemQ.GenerateSimpleQuery(typeof(Statements), null)))
                            {
                                // Kalemler is set to an empty list before any rows are read, so a
                                // header with no items returns an empty list rather than null.
                                item.Kalemler = new List<Statements>();
                                if (dtKalem.Rows.Count > 0)
                                {
                                    foreach (DataRow kalemRow in dtKalem.Rows)
                                    {
                                        var kalem = new Statements();
                                        kalem.ToJson(kalemRow);
                                        item.Kalemler.Add(kalem);
                                    }
                                }
                            }

                            list.Add(item);
                        }
                    }
                }

                return new TSelectData<StatementsHeader>(list, Query.qpm, total);
            }
            catch (Exception e)
            {
                return new TSelectData<StatementsHeader>(ErrorCode.CustomError, e);

            }
            finally
            {
                if (DB.isAssigned())
                {
                    DB.Dispose();
                }
            }
        }

        public TResult<StatementsHeader> GetInternalById()
        {
            HandleId();
            NetOpenX.Rest.Core.DB.Conn DB = null;
            try
            {
                DB = GetConnection();

                // If no header matches Id, Rows[0] below throws and the catch returns a
                // CustomError result.
                var qry = this.Query.GenerateSingleQuery(typeof(Model.NetOpenX.StatementsHeader), Id);
                Model.NetOpenX.StatementsHeader data;

                using (var dt = DB.ReadDataAsDT(qry))
                {
                    data = new StatementsHeader();
                    data.ToJson(dt.Rows[0]);
                }

                // Unlike GetInternal, the item filter is written onto Query.qpm itself, and that
                // qpm is returned with the result.
                Query.qpm.Filter = $"Seri_No='{EscapeSql(data.Seri_No)}' AND Dekont_No={data.Dekont_No}";

                qry = this.Query.GenerateSimpleQuery(typeof(Statements), null);
                List<Statements> kalems = new List<Statements>();
                using (var dt = DB.ReadDataAsDT(qry))
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            var kalem = new Statements();
                            kalem.ToJson(row);
                            kalems.Add(kalem);
                        }
                    }
                }
                data.Kalemler = kalems;


                return new TResult<StatementsHeader>(data, Query.qpm);
            }
            catch (Exception e)
            {
                return new TResult<StatementsHeader>(ErrorCode.CustomError, e);
            }
            finally
            {
                if (DB.isAssigned())
                {
                    DB.Dispose();
                }
            }
        }

        public TResult<StatementsHeader> PostInternal()
        {
            NetOpenX50.Dekomas dekomas = null;
            NetOpenX50.Dekont dekont = null;

            try
            {
                dekomas = Auth.NKernel.yeniDekomas(Auth.NSirket);

                if (UseTrans)
                {
                    dekomas.TransactSupport = false;
                }

                // The number is taken for the request's Seri_No before ToCom copies the header
                // fields onto the object.
                dekomas.YeniNumaraAl(Data.Seri_No);

                Data.ToCom(ref dekomas);

                // The response is rebuilt from the completed object, so it carries the number
                // actually assigned.
                return CompleteAndReload(ref dekomas, ref dekont);
            }
            catch (Exception e)
            {
                return new TResult<StatementsHeader>(ErrorCode.CustomError, e);
            }
            finally
            {
                // dekont stays null when no items were added.
                DisposeComObject(dekont);
                DisposeComObject(dekomas);
            }

        }

        public TResult<StatementsHeader> PutInternal()
        {
            HandleId();

            NetOpenX50.Dekomas dekomas = null;
            NetOpenX50.Dekont dekont = null;

            try
            {
                dekomas = Auth.NKernel.yeniDekomas(Auth.NSirket);

                if (UseTrans)
                {
                    dekomas.TransactSupport = false;
                }

                // Id has the form "Seri_No;Dekont_No", so "A;15" loads series A, number 15. A
                // non-numeric second part makes Convert.ToInt32 throw, and the catch turns that
                // into an error result.
                var parts = this.Id.Split(';');
                dekomas.BelgeGetir(parts[0], Convert.ToInt32(parts[1]));

                // Every existing item is removed, so the request's Kalemler replace the stored
                // items entirely. A request with no items leaves the document with none.
                dekomas.TumKalemleriSil();

                Data.ToComUpdated(ref dekomas);

                return CompleteAndReload(ref dekomas, ref dekont);
            }
            catch (Exception e)
            {
                return new TResult<StatementsHeader>(ErrorCode.CustomError, e);
            }
            finally
            {
                DisposeComObject(dekont);
                DisposeComObject(dekomas);
            }
        }

        public TResult<StatementsHeader> PatchInternal()
        {
            throw new NotImplementedException();
        }

        public TResult<string> DeleteInternal()
        {
            HandleId();
            NetOpenX50.Dekomas dekomas = null;

            try
            {
                dekomas = Auth.NKernel.yeniDekomas(Auth.NSirket);

                if (UseTrans)
                {
                    dekomas.TransactSupport = false;
                }

                // Uses the same "Seri_No;Dekont_No" form as PutInternal.
                var parts = this.Id.Split(';');
                dekomas.BelgeGetir(parts[0], Convert.ToInt32(parts[1]));

                dekomas.TumKalemleriSil();

                // Deletion here is done by loading the document, removing all of its items and
                // completing it. On success the result's Data is an empty string.
                dekomas.Tamamla();

                return new TResult<string>() { Data = "" };

            }
            catch (Exception e)
            {
                return new TResult<string>(ErrorCode.CustomError, e);
            }
            finally
            {
                DisposeComObject(dekomas);
            }

        }

        /// <summary>
        /// Normalizes Id into "Seri_No;Dekont_No". A StatementsHeaderParam dto takes precedence
        /// over any existing Id, so Seri_No "A" with Dekont_No 15 gives "A;15". The type check
        /// requires that exact type, so a derived type falls through to the format check instead.
        /// </summary>
        private void HandleId()
        {
            dynamic obj = Params.Get("dto");

            if (obj != null && obj.GetType() == typeof(StatementsHeaderParam))
            {
                StatementsHeaderParam dto = obj;
                this.Id = dto.Seri_No + ";" + dto.Dekont_No;
                return;
            }

            if (this.Id.Split(';').Length < 2)
            {
                throw new Exception($"Id format is invalid => {this.Id}");
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. A null value
        /// converts to an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private TResult<StatementsHeader> CompleteAndReload(ref NetOpenX50.Dekomas dekomas, ref NetOpenX50.Dekont dekont)
        {
            // With no Kalemler in the request, the document is completed with only the items
            // already on the object.
            if (Data.Kalemler.isAssigned())
            {
                foreach (var k in Data.Kalemler)
                {
                    // Each item is created with its DekontTip cast to the COM enum, and then ToCom
                    // fills in the rest of that item's fields.
                    dekont = dekomas.KalemEkle((NetOpenX50.TDekontTip)k.DekontTip.Value);
                    k.ToCom(ref dekont);
                }
            }

            dekomas.Tamamla();

            // Data is refreshed after Tamamla so that values set during completion reach the
            // response.
            Data.ToJson(dekomas);

            List<Statements> kalems = new List<Statements>();
            // Items are read back from the object by index 0 to KalemAdedi-1 rather than taken
            // from the request, so the response shows what was stored.
            for (int i = 0; i < dekomas.KalemAdedi; i++)
            {
                var kalem = new Statements();
                kalem.ToJson(dekomas.Kalem(i));
                kalems.Add(kalem);
            }
            Data.Kalemler = kalems;

            return new TResult<StatementsHeader>(Data, Query.qpm);
        }
    }
}
