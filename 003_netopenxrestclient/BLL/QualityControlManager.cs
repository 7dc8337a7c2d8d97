/*
 * Provides create, read, update and delete for "QualityControls" records, plus two delete
 * operations for transactions and measurements, all routed through BaseManager. Those two send a
 * parameter object by POST to named action paths instead of using HTTP DELETE. Like the other
 * writes, they carry "transid" when TransactionId is set. Each blocking method has an Async twin
 * that runs it on a thread-pool thread and returns its result.
 */
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.NetOpenX;
using NetOpenX.Rest.Client.Model.Custom;

namespace NetOpenX.Rest.Client.BLL
{
    public class QualityControlsManager : BaseManager
    {
        public const string BASEURL = "QualityControls";
        public QualityControlsManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }
        /// <summary>
        /// A null filter requests the bare "QualityControls/" path.
        /// </summary>
        public TSelectData<QualityControl> GetInternal(SelectFilter filter = null)
        {
            return baseGetInternal<TSelectData<QualityControl>>(BASEURL + "/", filter);
        }

        public async System.Threading.Tasks.Task<TSelectData<QualityControl>> GetInternalAsync(SelectFilter filter = null)
        {
            TSelectData<QualityControl> result = new TSelectData<QualityControl>();
            await System.Threading.Tasks.Task.Run(() => { result = GetInternal(filter); });
            return result;
        }

        public TResult<QualityControl> GetInternalById(string id)
        {
            // The id is placed in the path as given: "QC1" gives "QualityControls/QC1/".
            return baseGetInternal<TResult<QualityControl>>(BASEURL + "/" + id + "/", null);
        }

        public async System.Threading.Tasks.Task<TResult<QualityControl>> GetInternalByIdAsync(string id)
        {
            TResult<QualityControl> result = new TResult<QualityControl>();
            await System.Threading.Tasks.Task.Run(() => { result = GetInternalById(id); });
            return result;
        }

        public TResult<QualityControl> PostInternal(QualityControl restRecord)
        {
            // useTransaction defaults to true, so a set TransactionId is appended.
            return basePostInternal<QualityControl, TResult<QualityControl>>(restRecord, BASEURL + "/");
        }

        public async System.Threading.Tasks.Task<TResult<QualityControl>> PostInternalAsync(QualityControl restRecord)
        {
            TResult<QualityControl> result = new TResult<QualityControl>();
            await System.Threading.Tasks.Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }

        public TResult<QualityControl> PutInternal(string id, QualityControl restRecord)
        {
            // The id goes in the path and the record goes in the JSON body.
            return basePutInternal<QualityControl, TResult<QualityControl>>(restRecord, BASEURL + "/" + id + "/");
        }

        public async System.Threading.Tasks.Task<TResult<QualityControl>> PutInternalAsync(string id, QualityControl restRecord)
        {
            TResult<QualityControl> result = new TResult<QualityControl>();
            await System.Threading.Tasks.Task.Run(() => { result = PutInternal(id, restRecord); });
            return result;
        }

        public TResult<string> DeleteInternalById(string id)
        {
            // Sends no body and reads the outcome as TResult<string>.
            return baseDeleteInternal<TResult<string>>(BASEURL + "/" + id + "/");
        }

        public async System.Threading.Tasks.Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            TResult<string> result = new TResult<string>();
            await System.Threading.Tasks.Task.Run(() => { result = DeleteInternalById(id); });
            return result;
        }

        public TResult<string> DeleteQualityControlTransaction(QualityControlTransactionParam restParam)
        {
            // Posts to ".../QualityControls/DeleteQualityControlTransaction" with no trailing
            // slash, so a transid is added as "?transid=..." right after that segment.
            return basePostInternal<QualityControlTransactionParam, TResult<string>>(restParam, BASEURL + "/DeleteQualityControlTransaction");
        }

        public async System.Threading.Tasks.Task<TResult<string>> DeleteQualityControlTransactionAsync(QualityControlTransactionParam restParam)
        {
            TResult<string> result = new TResult<string>();
            // The preset empty result is overwritten by the blocking call's return value.
            await System.Threading.Tasks.Task.Run(() => { result = DeleteQualityControlTransaction(restParam); });
            return result;
        }

        public TResult<string> DeleteQualityControlMeasurement(QualityControlMeasurementParam restParam)
        {
            // Follows the same POST pattern as the transaction delete, with a measurement
            // parameter object as the body.
            return basePostInternal<QualityControlMeasurementParam, TResult<string>>(restParam, BASEURL + "/DeleteQualityControlMeasurement");
        }

        public async System.Threading.Tasks.Task<TResult<string>> DeleteQualityControlMeasurementAsync(QualityControlMeasurementParam restParam)
        {
            TResult<string> result = new TResult<string>();
            await System.Threading.Tasks.Task.Run(() => { result = DeleteQualityControlMeasurement(restParam); });
            return result;
        }
    }
}
