/*
 * Reads and changes quality-control records, with their transactions and measurements, through the
 * NetOpenX COM kernel, and lists them from the database. Each COM-based method creates a
 * KaliteKontrol object from Auth.NKernel for Auth.NSirket, loads or fills it, saves or reads it,
 * and disposes it in its finally block. Delete and single reads find their target through
 * GetParam, which prefers the "dto" parameter and otherwise splits Id. Post and Put set Id and
 * then call GetInternalById, so callers get the record as it was reloaded after saving. Every
 * method catches exceptions and returns them as NetopenAPI error results.
 */
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Dorlevel
{
    public class KaliteKontrolBll : BaseBll<QualityControl>, IBaseBll<QualityControl>
    {
        public KaliteKontrolBll(TaskParams prms) : base(prms)
        {
        }

        #region change methods
        /// <summary>
        /// Chooses what to delete from the order numbers in the parameter. An empty transaction
        /// order number deletes the whole record. A transaction order number with an empty
        /// measurement order number deletes that transaction. Both set deletes one measurement.
        /// Matching compares the ToString of the COM value with the parameter string, so "2"
        /// matches SIRANO 2.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            NetOpenX50.KaliteKontrol xkttkkar = null;

            try
            {
                xkttkkar = Auth.NKernel.yeniKaliteKontrol(Auth.NSirket);

                // When the kernel gives no object, the code skips to the "Nesne yaratılamadı"
                // exception at the end of the try.
                if ((xkttkkar.isAssigned()))
                {
                    var xparam = GetParam();

                    xkttkkar.FisYukle(xparam.QualityControlNumber);

                    if (xkttkkar != null)
                    {

                        if (string.IsNullOrEmpty(xparam.QualityControlTransactionOrderNo))
                        {
                            bool sonuc;

                            sonuc = xkttkkar.KaydiSil();

                            if (sonuc)
                            {
                                return new TResult<string> { Data = "Kalite kontrol kaydı silindi", IsSuccessful = true };
                            }
                            else
                            {
                                throw new Exception("Silme işlemi başarısız.");
                            }
                        }
                        else
                        {
                            // The first transaction whose SIRANO matches either returns or throws,
                            // so later transactions are never examined. If none matches, the loop
                            // ends and the "İşlem Sıra No bulunamadı" exception is thrown.
                            for (int EditKaLiteKontrolHareketi = 0; EditKaLiteKontrolHareketi < xkttkkar.HareketCount(); ++EditKaLiteKontrolHareketi)
                            {
                                if (((dynamic)xkttkkar.HareketGetir(EditKaLiteKontrolHareketi)).SIRANO.ToString() == xparam.QualityControlTransactionOrderNo)
                                {
                                    if (string.IsNullOrEmpty(xparam.QualityControlMeasurementOrderNo))
                                    {
                                        bool sonuc;
                                        // HareketSil takes no index and is called right after
                                        // HareketGetir fetched the matching transaction.
                                        sonuc = xkttkkar.HareketSil();
                                        if (sonuc)
                                        {
                                            return new TResult<string> { Data = "Kalite kontrol hareketi silindi", IsSuccessful = true };
                                        }
                                        else
                                        {
                                            throw new Exception("Silme işlemi başarısız.");
                                        }
                                    }
                                    else
                                    {
                                        // Measurements are counted and fetched per transaction,
                                        // using the matched transaction's index together with the
                                        // measurement index.
                                        for (int EditKaLiteKontrolOlcumu = 0; EditKaLiteKontrolOlcumu < xkttkkar.OlcumCount(EditKaLiteKontrolHareketi); ++EditKaLiteKontrolOlcumu)
                                        {
                                            if (((dynamic)xkttkkar.OlcumGetir(EditKaLiteKontrolHareketi, EditKaLiteKontrolOlcumu)).OlcumSiraNo.ToString() == xparam.QualityControlMeasurementOrderNo)
                                            {
                                                bool sonuc;
                                                // As with HareketSil, OlcumSil takes no index and
                                                // runs right after OlcumGetir returned the matching
                                                // measurement.
                                                sonuc = xkttkkar.OlcumSil();
                                                if (sonuc)
                                                {
                                                    return new TResult<string> { Data = "Kalite kontrol ölçümü silindi", IsSuccessful = true };
                                                }
                                                else
                                                {
                                                    throw new Exception("Silme işlemi başarısız.");
                                                }
                                            }
                                        }
                                        // Reached when the matched transaction has no measurement
                                        // with the requested OlcumSiraNo.
                                        throw new Exception("Silme işlemi başarısız: Stok Sıra No bulunamadı");
                                    }
                                }
                            }
                            throw new Exception("Silme işlemi başarısız: İşlem Sıra No bulunamadı");
                        }
                    }
                    throw new Exception("Belge bulunamadı");
                }

                throw new Exception("Silme işleminde hata: Nesne yaratılamadı.");
            }
            catch (Exception ex)
            {
                // Every exception thrown above, including the explicit "not found" ones, ends up
                // here as an error result, and the finally block still disposes the COM object.
                return new TResult<string>(ErrorHelper.ErrorCode.NetopenAPI, ex);
            }
            finally
            {
                DisposeComObject(xkttkkar);
            }
        }

        /// <summary>
        /// Lists records from the database and does not use the COM object. When full expansion is
        /// requested, each row is replaced by the complete record that GetInternalById returns.
        /// </summary>
        public TSelectData<QualityControl> GetInternal()
        {
            List<QualityControl> xfaturalar = new List<QualityControl>();

            Conn Connection = null;

            try
            {
                Connection = GetConnection();
                // This prepares both a count query and a select query, which are sent below in one
                // batch.
                Query.GenerateSelectQuery(typeof(QualityControl), "", true);

                int xTotalCount = 0;

                // The two queries are joined with ';', so table 0 holds the total count and table
                // 1 holds the rows.
                using (var xds = Connection.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    xTotalCount = Convert.ToInt32(xds.Tables[0].Rows[0][0]);

                    // If the batch returns only the count table, the list stays empty but the
                    // total count is still reported.
                    if (xds.Tables.Count > 1)
                    {
                        var xdt = xds.Tables[1];
                        Query.Copy();
                        QualityControl xfatura = null;
                        foreach (DataRow xdr in xdt.Rows)
                        {
                            xfatura = new QualityControl();
                            xfatura.ToJson(xdr);
                            xfaturalar.Add(xfatura);
                        }
                        if (Query.qpm.IsExpandLevelFull)
                        {
                            object locker = new object();
                            // GetInternalById reads the shared Id through GetParam, so setting Id
                            // and making the call happen together under the lock. This makes the
                            // per-row reloads run one after another.
                            Parallel.ForEach(xfaturalar, x =>
                            {
                                TResult<QualityControl> faturaJson;
                                lock (locker)
                                {
                                    Id = x.KaliteKontrolNo;
                                    faturaJson = GetInternalById();
                                }
                                // When the reload gives no result or no Data, the row keeps its
                                // flat database version.
                                if (faturaJson.isAssigned() && faturaJson.Data.isAssigned())
                                {
                                    lock (locker)
                                    {
                                        // The row is found again by KaliteKontrolNo, and the list
                                        // is written under the lock because several threads update
                                        // it.
                                        var updatedxfaturaIndex = xfaturalar.FindIndex(i => i.KaliteKontrolNo == x.KaliteKontrolNo);
                                        xfaturalar[updatedxfaturaIndex] = faturaJson.Data;
                                    }
                                }
                            });
                        }
                    }


                }
                return new TSelectData<QualityControl>(xfaturalar, Query.qpm, xTotalCount);
            }
            catch (Exception ex)
            {
                return new TSelectData<QualityControl>(ErrorHelper.ErrorCode.NetopenAPI, ex);
            }
            finally
            {
                // Connection stays null when GetConnection throws, so it is checked before being
                // disposed.
                if (Connection.isAssigned())
                    Connection.Dispose();
            }
        }

        /// <summary>
        /// Builds the full tree. The header is copied from the loaded COM object, then each
        /// transaction i is copied, and then each measurement j of that transaction, fetched with
        /// OlcumGetir(i, j).
        /// </summary>
        public TResult<QualityControl> GetInternalById()
        {
            // The parameter is resolved before the try block, so any exception from GetParam is
            // not turned into an error result here.
            var qcp = GetParam();
            NetOpenX50.KaliteKontrol kkt = null;
            QualityControl xfatura = new QualityControl();

            try
            {
                kkt = Auth.NKernel.yeniKaliteKontrol(Auth.NSirket);
                kkt.FisYukle(qcp.QualityControlNumber);
                xfatura.ToJson(kkt);
                if (kkt.HareketCount() > 0)
                {
                    // The lists are assigned only when the count is above zero. For a record with
                    // no transactions or no measurements, they keep whatever value the model's
                    // constructor gives them.
                    xfatura.QualityControlTransactionList = new List<QualityControlTransaction>();
                    for (int i = 0; i < kkt.HareketCount(); i++)
                    {
                        NetOpenX50.KaliteKontrolHareket klt = kkt.HareketGetir(i);
                        QualityControlTransaction xft = new QualityControlTransaction();
                        xft.ToJson(klt);
                        xfatura.QualityControlTransactionList.Add(xft);

                        if (kkt.OlcumCount(i) > 0)
                        {
                            xft.QualityControlMeasurementList = new List<QualityControlMeasurement>();

                            for (int j = 0; j < kkt.OlcumCount(i); j++)
                            {
                                NetOpenX50.KaliteKontrolOlcum klo = kkt.OlcumGetir(i, j);
                                QualityControlMeasurement xfi = new QualityControlMeasurement();
                                xfi.ToJson(klo);
                                xft.QualityControlMeasurementList.Add(xfi);
                            }
                        }
                    }
                }
                return new TResult<QualityControl>(xfatura, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<QualityControl>(ErrorHelper.ErrorCode.NetopenAPI, ex);
            }
            finally
            {
                DisposeComObject(kkt);
            }
        }

        /// <summary>
        /// Fills a new COM object from Data and saves it. On success, the number held by the object
        /// after saving becomes Id, and the record is reloaded through GetInternalById.
        /// </summary>
        public TResult<QualityControl> PostInternal()
        {
            NetOpenX50.KaliteKontrol XkttKKar = null;

            try
            {
                XkttKKar = Auth.NKernel.yeniKaliteKontrol(Auth.NSirket);
                Data.ToCom(ref XkttKKar);

                var sonuc = XkttKKar.Kaydet();
                if (sonuc)
                {
                    Id = XkttKKar.KaliteKontrolNo;
                    // GetInternalById resolves its key through GetParam, so Id is used here only
                    // when the "dto" parameter is absent or of an unrecognised type.
                    return GetInternalById();
                }
                else
                {
                    throw new Exception("Kayıt yapılamadı");
                }
            }
            catch (Exception ex)
            {
                return new TResult<QualityControl>(ErrorHelper.ErrorCode.NetopenAPI, ex);
            }
            finally
            {
                DisposeComObject(XkttKKar);
            }
        }

        /// <summary>
        /// Loads the record by Id and saves the header before any transaction. It then walks the
        /// stored transactions and their measurements and updates only those whose SIRANO or
        /// OlcumSiraNo also appears in Data. Payload items with no stored match are ignored, and
        /// stored items missing from the payload are left as they are.
        /// </summary>
        public TResult<QualityControl> PutInternal()
        {
            NetOpenX50.KaliteKontrol EditXkttKKar = null;

            try
            {
                EditXkttKKar = Auth.NKernel.yeniKaliteKontrol(Auth.NSirket);
                // Unlike the delete and read methods, this passes Id straight to FisYukle without
                // going through GetParam.
                EditXkttKKar.FisYukle(Id);

                // An empty KaliteKontrolNo after loading is treated as "record not found".
                if ((EditXkttKKar.KaliteKontrolNo != ""))
                {
                    Data.ToComUpdated(ref EditXkttKKar);
                    if (!EditXkttKKar.Kaydet())
                        throw new Exception("Kayıt yapılamadı");

                    for (int i = 0; i < EditXkttKKar.HareketCount(); i++)
                    {
                        var tmpNoxKaliteKontrolHareketi = EditXkttKKar.HareketGetir(i);
                        var tmpNxtkkhkk = Data.QualityControlTransactionList?.FirstOrDefault(x => x.SIRANO == tmpNoxKaliteKontrolHareketi.SIRANO);
                        if (tmpNxtkkhkk != null)
                        {
                            tmpNxtkkhkk.ToComUpdated(ref tmpNoxKaliteKontrolHareketi);
                            // HareketKaydet takes no index and runs right after the fetched
                            // transaction was updated from the payload.
                            EditXkttKKar.HareketKaydet();

                            for (int j = 0; j < EditXkttKKar.OlcumCount(i); j++)
                            {
                                var tmpNoxKaliteKontrolOlcumu = EditXkttKKar.OlcumGetir(i, j);
                                var tmpNxtkkomkk = tmpNxtkkhkk.QualityControlMeasurementList?.FirstOrDefault(x => x.OlcumSiraNo == tmpNoxKaliteKontrolOlcumu.OlcumSiraNo);
                                if (tmpNxtkkomkk != null)
                                {
                                    tmpNxtkkomkk.ToComUpdated(ref tmpNoxKaliteKontrolOlcumu);
                                    // OlcumKaydet likewise runs right after the fetched
                                    // measurement was updated.
                                    EditXkttKKar.OlcumKaydet();
                                }
                            }
                        }
                    }

                    // If the payload carries a number, the reload uses it. For example, with Id
                    // "KK1" and a null Data.KaliteKontrolNo, the reload uses "KK1".
                    Id = Data.KaliteKontrolNo ?? Id;
                    return GetInternalById();
                }
                else
                {
                    throw new Exception("Belge bulunamadı.");
                }

            }
            catch (Exception ex)
            {
                return new TResult<QualityControl>(ErrorHelper.ErrorCode.NetopenAPI, ex);
            }
            finally
            {
                DisposeComObject(EditXkttKKar);
            }
        }
        #endregion

        #region helpers
        /// <summary>
        /// Builds the key for delete and single read. A QualityControlParam "dto" is used as it is.
        /// A transaction parameter supplies the number and transaction order. A measurement
        /// parameter supplies all three values. The type checks compare exact types, so a derived
        /// parameter type falls through to the Id path.
        /// </summary>
        private QualityControlParam GetParam()
        {
            var qpm = new QualityControlParam();

            var param = Params.Get("dto");

            if ((object)param != null)
            {
                if (((object)param).GetType() == typeof(QualityControlParam))
                {
                    qpm = (QualityControlParam)param;
                }
                else if (((object)param).GetType() == typeof(QualityControlTransactionParam))
                {
                    qpm.QualityControlNumber = ((QualityControlTransactionParam)param).QualityControlNumber;
                    qpm.QualityControlTransactionOrderNo = ((QualityControlTransactionParam)param).QualityControlTransactionOrderNo;

                }
                else if (((object)param).GetType() == typeof(QualityControlMeasurementParam))
                {
                    qpm.QualityControlNumber = ((QualityControlMeasurementParam)param).QualityControlNumber;
                    qpm.QualityControlTransactionOrderNo = ((QualityControlMeasurementParam)param).QualityControlTransactionOrderNo;
                    qpm.QualityControlMeasurementOrderNo = ((QualityControlMeasurementParam)param).QualityControlMeasurementOrderNo;

                }
                else
                {
                    // For any other "dto" type, Id is split on ';' and its parts are passed to
                    // SetParam.
                    qpm.SetParam(Id.Split(';'));
                }
            }
            else
            {
                // With no "dto" parameter, the key likewise comes only from the ';'-separated
                // parts of Id.
                qpm.SetParam(Id.Split(';'));
            }

            return qpm;
        }
        #endregion

        /// <summary>
        /// Always returns a NotSupported error without creating a COM object.
        /// </summary>
        public TResult<QualityControl> PatchInternal()
        {
            return new TResult<QualityControl>(ErrorHelper.ErrorCode.NotSupported);
        }
    }
}
