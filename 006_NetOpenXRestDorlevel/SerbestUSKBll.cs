/*
 * Exposes one kind of receipt record through NetOpenX50.SerbestUSK objects created from
 * Auth.NKernel, and lists such records with SQL built by Query. GetInternal reads rows from the
 * database and, for full expansion, replaces each row with the complete record from
 * GetInternalByIdX. Save, ReceiptProduce and DeleteInternal drive a fresh SerbestUSK object per
 * call, and Save and ReceiptProduce end by re-reading the stored record through GetInternalById
 * after setting Id. Each method turns exceptions into an UnknownError result and releases its
 * object with DisposeComObject in finally.
 */
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;


namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// PostInternal goes to Save, PutInternal and PatchInternal refuse with NotSupported, and the
    /// Get and Delete methods work from the inherited Id, Query and Params.
    /// </summary>
    public class SerbestUSKBll : BaseBll<FinishedGoodsReceiptWChanges>, IBaseBll<FinishedGoodsReceiptWChanges>
    {
        public SerbestUSKBll(TaskParams prms) : base(prms) { }
        /// <summary>
        /// Loads the record named by Id and removes it with kayitSil, returning success with an
        /// empty string as Data; any exception, including one from FisYukle, becomes an
        /// UnknownError result.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            NetOpenX50.SerbestUSK _obj = null;
            try
            {
                _obj = Auth.NKernel.yeniSerbestUSK(Auth.NSirket);

                // When UseTrans is set, TransactSupport is switched off on the object, the same
                // way as in Save and ReceiptProduce.
                if (UseTrans)
                {
                    _obj.TransactSupport = false;
                }

                // Loading and deleting happen only when yeniSerbestUSK returned an assigned
                // object; otherwise nothing is deleted and success is still reported.
                if (_obj.isAssigned())
                {
                    _obj.FisYukle(Id);
                    _obj.kayitSil();
                }

                return new TResult<string>() { Data = "", IsSuccessful = true };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.UnknownError, ex);
            }
            finally
            {
                DisposeComObject(_obj);
            }

        }

        /// <summary>
        /// Returns one page of records together with the total row count, and the Query.qpm paging
        /// state is passed through to the result.
        /// </summary>
        public NetOpenX.Rest.Core.Models.DTO.TSelectData<FinishedGoodsReceiptWChanges>   GetInternal()
        {

            List<FinishedGoodsReceiptWChanges> data = new List<FinishedGoodsReceiptWChanges>();
            Conn conn = null;
           
            try
            {
                conn = GetConnection(); 

                // The select is built for the receipt model type before LastCountQuery and
                // LastQuery are read below.
                Query.GenerateSelectQuery(typeof(FinishedGoodsReceiptWChanges), "", true);

                int count = 0;

                // The count query and the data query are sent as one batch, so the first table
                // holds the total count and a second table, if present, holds the rows.
                using (DataSet ds = conn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))   
                {
                    // The count is taken from the first cell of the first table even when no row
                    // table comes back, in which case an empty list is returned with that count.
                    count = Convert.ToInt32(ds.Tables[0].Rows[0][0]);

                    if (ds.Tables.Count > 1)
                    {
                        var dt = ds.Tables[1];

                        Query.Copy();

                        FinishedGoodsReceiptWChanges i = null;

                        foreach (DataRow dr in dt.Rows)
                        {
                            i = new FinishedGoodsReceiptWChanges();

                            // Each row fills a flat model from the DataRow, without header series
                            // or lines.
                            i.ToJson(dr);

                            data.Add(i);
                        }

                        // With full expansion, every listed row is reloaded as a complete record
                        // keyed by UretSon_FisNo, and the reloads run in parallel.
                        if (Query.qpm.IsExpandLevelFull)
                        {
                            object locker = new object();

                            Parallel.ForEach(data, x =>
                            {
                                var res = GetInternalByIdX(x.UretSon_FisNo);

                                // A reload that yields no result or no Data leaves the flat row in
                                // place.
                                if (res.isAssigned() && res.Data.isAssigned())
                                {
                                    // The lock serialises index lookup and replacement in the
                                    // shared list, which is found by IncKeyNo because the parallel
                                    // loop gives no position.
                                    lock (locker)
                                    {
                                        var index = data.FindIndex(d => d.IncKeyNo == x.IncKeyNo);

                                        data[index] = res.Data;
                                    }
                                }
                            });
                        }
                    }
                }
                
                return new Core.Models.DTO.TSelectData<FinishedGoodsReceiptWChanges>(data, Query.qpm, count);
            }
            catch (Exception ex)
            {
                return new Core.Models.DTO.TSelectData<FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.UnknownError, ex);
            }
            finally
            {
                // conn stays null if GetConnection throws, so it is disposed only when assigned.
                if (conn.isAssigned())
                {
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// Loads the record for the current Id and is used by Save and ReceiptProduce to return the
        /// stored state after writing.
        /// </summary>
        public TResult<FinishedGoodsReceiptWChanges> GetInternalById()
        {
            return GetInternalByIdX(Id);
        }

        /// <summary>
        /// Builds the full record: header fields, header series, and each line with its own series,
        /// all read from a SerbestUSK loaded with FisYukle.
        /// </summary>
        public TResult<FinishedGoodsReceiptWChanges> GetInternalByIdX(string _id = null)
        {
            FinishedGoodsReceiptWChanges o = new FinishedGoodsReceiptWChanges();
            NetOpenX50.SerbestUSK _k = null;

            try
            {
                _k = Auth.NKernel.yeniSerbestUSK(Auth.NSirket);

                // A missing _id falls back to Id, so the list expansion in GetInternal passes
                // explicit numbers while GetInternalById relies on the fallback.
                if (_id.isNotAssigned())
                {
                    _id = Id;
                }

                _k.FisYukle(_id);

                o.ToJson(_k);

                // AltRecNo is cleared unless AltRecKullan is both assigned and true according to
                // ModelCommon.GetValue.
                if (!(o.AltRecKullan.isAssigned() && ModelCommon.GetValue(o.AltRecKullan))) 
                {
                    o.AltRecNo = null;
                }


                // Seri and Kalem are always set to lists, empty when the record has no series or
                // lines, so callers never see null collections.
                o.Seri = new List<ItemSlipLineSeries>();

                if (_k.SeriSayisi > 0)
                {
                    ItemSlipLineSeries srl = null;

                    for (int i = 0; i < _k.SeriSayisi; i++)
                    {
                        var temp = _k.SeriOku(i);
                        srl = new ItemSlipLineSeries();
                        srl.ToJson(temp);
                        o.Seri.Add(srl);
                    }
                }

                o.Kalem = new List<FinishedGoodsReceiptWChangesLines>();

                var count = _k.KalemCount();

                if (count > 0)
                {
                    FinishedGoodsReceiptWChangesLines k = null;

                    for (int i = 0; i < count; i++)
                    {
                        var temp = _k.KalemGetir(i);

                        k = new FinishedGoodsReceiptWChangesLines();
                        k.ToJson(temp);

                        k.KalemSeri = new List<ItemSlipLineSeries>();

                        // Series are counted and read per line index, so KalemSeriGetir(i, ix)
                        // takes the line position i and the series position ix.
                        int count_Seri = _k.KalemSeriCount(i);

                        if (count_Seri > 0)
                        {
                            ItemSlipLineSeries ks = null;

                            for (int ix = 0; ix < count_Seri; ix++)
                            {
                                var temp_Seri = _k.KalemSeriGetir(i, ix);

                                ks = new ItemSlipLineSeries();
                                ks.ToJson(temp_Seri);

                                k.KalemSeri.Add(ks);
                            }
                        }

                        o.Kalem.Add(k);
                    }
                }

                return new TResult<FinishedGoodsReceiptWChanges>(o, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.UnknownError, ex);
            }
            finally
            {
                DisposeComObject(_k);
            }

        }

        /// <summary>
        /// Builds an unsaved record from the value passed as the "dto" parameter through
        /// IsEmrindenGetir, then blanks the key, numbering, audit and reserve fields.
        /// </summary>
        public TResult<FinishedGoodsReceiptWChanges> GetFromProductionOrder()
        {
            FinishedGoodsReceiptWChanges o = new FinishedGoodsReceiptWChanges();
            NetOpenX50.SerbestUSK _k = null;

            try
            {
                _k = Auth.NKernel.yeniSerbestUSK(Auth.NSirket);

                string dto = Params.Get("dto");

                _k.IsEmrindenGetir(dto);

                o.ToJson(_k);

                o.Aciklama = "";

                // Here AltRecKullan itself is set to null when it is unset or false.
                if (!(o.AltRecKullan.isAssigned() && ModelCommon.GetValue(o.AltRecKullan)))
                {
                    o.AltRecKullan = null;
                }

                o.BAKIYE_DEPO = null;
                o.C_Yedek1 = "";
                o.C_Yedek2 = "";
                o.DepoOnceligi = null;
                o.DuzeltmeTarihi = null;
                o.DuzeltmeYapanKul = "";
                o.FisSeri = "";
                // IncKeyNo, FisSeri, the user and date audit fields and all reserve fields are
                // emptied, so the result carries no key or audit values.
                o.IncKeyNo = null;
                o.KayitYapanKul = "";
                o.B_Yedek1 = null;
                o.B_Yedek2 = null;
                o.D_Yedek1 = null;
                o.D_Yedek2 = null;
                o.F_Yedek1 = null;
                o.F_Yedek2 = null;
                o.I_Yedek1 = null;
                o.I_Yedek2 = null;
                o.KayitTarihi = null;

                return new TResult<FinishedGoodsReceiptWChanges>(o, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.UnknownError, ex);
            }
            finally
            {
                DisposeComObject(_k);
            }

        }

        /// <summary>
        /// Creates or updates a record from Data, synchronising its lines with the lines already on
        /// the object, and then saves with Kaydet.
        /// </summary>
        public TResult<FinishedGoodsReceiptWChanges> Save()
        {
            NetOpenX50.SerbestUSK _obj = null;


            try
            {
                _obj = Auth.NKernel.yeniSerbestUSK(Auth.NSirket);

                if (UseTrans)
                {
                    _obj.TransactSupport = false;
                }

                bool EditMode = false;

                // Edit mode is chosen only when UretSon_FisNo is given and FisYukle succeeds; if
                // loading throws, the method goes on to create a new record instead.
                if (Data.UretSon_FisNo.isAssigned())
                {
                    try
                    {
                        _obj.FisYukle(Data.UretSon_FisNo);
                        EditMode = true;
                    }
                    catch
                    {
                        EditMode = false;
                    }
                }

                if (!EditMode)
                {
                    // BelgeTipi is set on the object before ToCom copies the rest of the header.
                    if (Data.BelgeTipi != null)
                        _obj.BelgeTipi = (NetOpenX50.TBelgeTipi)Data.BelgeTipi.Value.ToJEnum();

                    Data.ToCom(ref _obj);

                    // With a FisSeri, the number is taken from SonFisNumarasi for that prefix and
                    // overrides whatever ToCom wrote.
                    if (Data.FisSeri.isAssigned())
                    {
                        _obj.UretSon_FisNo = _obj.SonFisNumarasi(Data.FisSeri);
                    }

                    if (Data.Seri.HasItems())
                    {
                        foreach (var i in Data.Seri)
                        {
                            // A missing Miktar or Miktar2 is sent as 0, and a missing SonKulTar as
                            // DateTime.MinValue converted to an OLE Automation date.
                            _obj.SeriEkle(i.Seri1, i.Seri2, i.Aciklama1, i.Aciklama2, i.Miktar ?? 0, i.Miktar2 ?? 0, i.Seri3, i.Seri4, i.ACIKLAMA3, i.Aciklama4, (i.SonKulTar ?? DateTime.MinValue).ToOADate());
                        }
                    }

                    // FisUret runs after the header and series are set, and its return value is
                    // not checked here; the lines it leaves on the object are matched against Data
                    // below.
                    _obj.FisUret();
                }

                var count = _obj.KalemCount();

                // LoadDic indexes Data's lines by IncKeyNo in edit mode or by position otherwise,
                // which is why the lookups below pass item.IncKeyNo or i2.
                Data.LoadDic(EditMode);

                int i2 = 0;

                for (int i = 0; i < count; i++)
                {
                    var item = _obj.KalemGetir(i);
                    
                    if (Data.ItemExists(EditMode ? item.IncKeyNo : i2))
                    {
                        var upd = Data.GetItem(EditMode ? item.IncKeyNo : i2);

                        upd.ToComUpdated(ref item);

                        // Six is decremented and incremented in the same step, so it stays 0 and
                        // the loop removes series 0 until the line has none, then the requested
                        // series are added.
                        for (int Six = 0; Six < _obj.KalemSeriCount(i); Six--, Six++)
                        {
                            _obj.KalemSeriSil(i, 0);
                        }

                        if (upd.KalemSeri.isAssigned())
                        {
                            foreach (var srl in upd.KalemSeri)
                            {
                                _obj.KalemSeriEkle(i, srl.Seri1, srl.Seri2, srl.Aciklama1, srl.Aciklama2, srl.Miktar ?? 0, srl.Miktar2 ?? 0, srl.Seri3, srl.Seri4, srl.ACIKLAMA3, srl.Aciklama4, (srl.SonKulTar ?? DateTime.MinValue).ToOADate());
                            }
                        }
                    }
                    else
                    {
                        // A line missing from Data is removed only when its GC is gcCikis; other
                        // unmatched lines stay on the record.
                        if(_obj.KalemGetir(i).GC == NetOpenX50.TGirisCikis.gcCikis)
                        {
                            _obj.kalemSil(i); 
                            // After kalemSil the following lines shift down one place, so i and
                            // count are both reduced to visit the line that moved into this index.
                            i--;
                            count--;
                        }
                    }
                    i2++;
                }

                // Lines that GetNewItems returns are appended with YeniKalem, and their series are
                // attached by the new line's Index.
                foreach (var item in Data.GetNewItems())
                {
                    var k = _obj.YeniKalem(item.StokKodu);

                    item.ToCom(ref k);

                    if (item.KalemSeri.HasItems())
                    {
                        foreach (var srl in item.KalemSeri)
                        {
                            _obj.KalemSeriEkle(k.Index, srl.Seri1, srl.Seri2, srl.Aciklama1, srl.Aciklama2, srl.Miktar ?? 0, srl.Miktar2 ?? 0, srl.Seri3, srl.Seri4, srl.ACIKLAMA3, srl.Aciklama4, (srl.SonKulTar ?? DateTime.MinValue).ToOADate());
                        }
                    }
                }

                // A failed Kaydet is turned into an exception carrying HataKodu and HataMesaji,
                // which the catch below reports as UnknownError.
                if (!_obj.Kaydet())
                {
                    throw new Exception(_obj.HataKodu.ToString() + " " + _obj.HataMesaji);
                }

                // Id takes the saved number so GetInternalById returns the stored record rather
                // than the request body.
                Id = _obj.UretSon_FisNo;

                return GetInternalById();
            }
            catch (Exception ex)
            {
                return  new TResult<FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.UnknownError, ex);
            }
            finally
            {
                DisposeComObject(_obj);
            }
        }

        /// <summary>
        /// Fills a new record from Data and runs FisUret, without the line matching or Kaydet call
        /// that Save uses.
        /// </summary>
        public TResult<FinishedGoodsReceiptWChanges> ReceiptProduce()
        {
            NetOpenX50.SerbestUSK _obj = null;


            try
            {
                _obj = Auth.NKernel.yeniSerbestUSK(Auth.NSirket);

                if (UseTrans)
                {
                    _obj.TransactSupport = false;
                }

                if (Data.BelgeTipi != null)
                    _obj.BelgeTipi = (NetOpenX50.TBelgeTipi)Data.BelgeTipi.Value.ToJEnum();

                Data.ToCom(ref _obj);

                if (Data.FisSeri.isAssigned())
                {
                    _obj.UretSon_FisNo = _obj.SonFisNumarasi(Data.FisSeri);
                }

                if (Data.Seri.HasItems())
                {
                    foreach (var i in Data.Seri)
                    {
                        _obj.SeriEkle(i.Seri1, i.Seri2, i.Aciklama1, i.Aciklama2, i.Miktar ?? 0, i.Miktar2 ?? 0, i.Seri3, i.Seri4, i.ACIKLAMA3, i.Aciklama4, (i.SonKulTar ?? DateTime.MinValue).ToOADate());
                    }
                }

                bool res = false;
                
                if (_obj.FisUret())
                {
                    res = true;
                }

                // If FisUret fails or KayitlaraGecilsin is false, the object's current state is
                // returned as built, without re-reading it from storage.
                if (!res || !_obj.KayitlaraGecilsin)
                {
                    FinishedGoodsReceiptWChanges o = new FinishedGoodsReceiptWChanges();

                    o.ToJson(_obj);

                    if (!(o.AltRecKullan.isAssigned() && ModelCommon.GetValue(o.AltRecKullan)))
                    {
                        o.AltRecNo = null;
                    }

                    o.Seri = new List<ItemSlipLineSeries>();

                    if (_obj.SeriSayisi > 0)
                    {
                        ItemSlipLineSeries srl = null;

                        for (int i = 0; i < _obj.SeriSayisi; i++)
                        {
                            var temp = _obj.SeriOku(i);
                            srl = new ItemSlipLineSeries();
                            srl.ToJson(temp);
                            o.Seri.Add(srl);
                        }
                    }

                    o.Kalem = new List<FinishedGoodsReceiptWChangesLines>();

                    var count = _obj.KalemCount();

                    if (count > 0)
                    {
                        FinishedGoodsReceiptWChangesLines k = null;

                        for (int i = 0; i < count; i++)
                        {
                            var temp = _obj.KalemGetir(i);

                            k = new FinishedGoodsReceiptWChangesLines();
                            k.ToJson(temp);

                            k.KalemSeri = new List<ItemSlipLineSeries>();

                            int count_Seri = _obj.KalemSeriCount(i);

                            if (count_Seri > 0)
                            {
                                ItemSlipLineSeries ks = null;

                                for (int ix = 0; ix < count_Seri; ix++)
                                {
                                    var temp_Seri = _obj.KalemSeriGetir(i, ix);

                                    ks = new ItemSlipLineSeries();
                                    ks.ToJson(temp_Seri);

                                    k.KalemSeri.Add(ks);
                                }
                            }

                            o.Kalem.Add(k);
                        }
                    }

                    // A successful FisUret with KayitlaraGecilsin false is reported as success
                    // with that state; a failed FisUret returns the same state marked unsuccessful
                    // with HataKodu and HataMesaji.
                    if (res)
                    {
                        return new TResult<FinishedGoodsReceiptWChanges>(o, Query.qpm);
                    }
                    else
                    {
                        return new TResult<FinishedGoodsReceiptWChanges>(o, Query.qpm)
                        {
                            IsSuccessful = false,
                            ErrorCode = _obj.HataKodu.ToString(),
                            ErrorDesc = _obj.HataMesaji
                        };
                    }
                }

                // Otherwise the record is re-read by its UretSon_FisNo through GetInternalById.
                Id = _obj.UretSon_FisNo;

                return  GetInternalById();
            }
            catch (Exception ex)
            {
                return  new TResult<FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.UnknownError, ex);
            }
            finally
            {
                DisposeComObject(_obj);
            }
        }

        /// <summary>
        /// POST creates or edits through Save, depending on whether Data.UretSon_FisNo loads an
        /// existing record.
        /// </summary>
        public TResult<FinishedGoodsReceiptWChanges> PostInternal()
        {
            return Save();
        }

        /// <summary>
        /// PUT always answers NotSupported.
        /// </summary>
        public TResult<FinishedGoodsReceiptWChanges> PutInternal()
        {
            return new TResult<FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.NotSupported);
        }

        /// <summary>
        /// PATCH always answers NotSupported.
        /// </summary>
        public TResult<FinishedGoodsReceiptWChanges> PatchInternal()
        {
            return new TResult<FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.NotSupported);
        }

    }
}
