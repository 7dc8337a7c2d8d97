/*
 * Gives typed access to the MaintenanceOrders REST resource. String ids are formatted into paths
 * for read, update and delete, and record bodies are sent for create and update. Three further
 * calls POST parameter objects to named actions that remove a procedure, a procedure item or a
 * procedure employee. The CRUD calls have Async twins built on Task.Run; the three procedure
 * deletions are synchronous only. All requests go through BaseManager, set up once from the OAuth2
 * data given to the constructor.
 */
using System;
using System.Threading.Tasks;
using NetOpenX.Rest.Client;
using NetOpenX.Rest.Client.Model;

namespace NetOpenX.Rest.Client.BLL
{
    using NetOpenX = NetOpenX.Rest.Client.Model.NetOpenX;
    using Custom = NetOpenX.Rest.Client.Model.Custom;

    public class MaintenanceOrdersManager : BaseManager
    {
        /// <summary>
        /// The literal paths below spell this prefix out themselves, so keep them in step with it.
        /// </summary>
        public const string BASEURL = "MaintenanceOrders";

        public MaintenanceOrdersManager(oAuth2 oAuth2Data) : base(oAuth2Data)
        {

        }

        public TSelectData<NetOpenX.MaintenanceOrder> GetInternal(SelectFilter filter = null)
        {
            // Entries are typed as MaintenanceOrder, singular, while the route is plural.
            return baseGetInternal<TSelectData<NetOpenX.MaintenanceOrder>>("MaintenanceOrders/", filter);
        }


        public async Task<TSelectData<NetOpenX.MaintenanceOrder>> GetInternalAsync(SelectFilter filter = null)
        {
            TSelectData<NetOpenX.MaintenanceOrder> result = new TSelectData<NetOpenX.MaintenanceOrder>();
            await Task.Run(() => { result = GetInternal(filter); });
            return result;
        }


        public TResult<NetOpenX.MaintenanceOrder> GetInternalById(string id)
        {
            // Order "M1" gives "MaintenanceOrders/M1/"; a null id leaves an empty segment,
            // "MaintenanceOrders//".
            return baseGetInternal<TResult<NetOpenX.MaintenanceOrder>>(String.Format("MaintenanceOrders/{0}/", id), null);
        }


        public async Task<TResult<NetOpenX.MaintenanceOrder>> GetInternalByIdAsync(string id)
        {
            TResult<NetOpenX.MaintenanceOrder> result = new TResult<NetOpenX.MaintenanceOrder>();
            await Task.Run(() => { result = GetInternalById(id); });
            return result;
        }


        public TResult<NetOpenX.MaintenanceOrder> PostInternal(NetOpenX.MaintenanceOrder restRecord)
        {
            // Creates an order by POSTing the record to the collection path.
            return basePostInternal<NetOpenX.MaintenanceOrder, TResult<NetOpenX.MaintenanceOrder>>(restRecord, "MaintenanceOrders/");
        }


        public async Task<TResult<NetOpenX.MaintenanceOrder>> PostInternalAsync(NetOpenX.MaintenanceOrder restRecord)
        {
            TResult<NetOpenX.MaintenanceOrder> result = new TResult<NetOpenX.MaintenanceOrder>();
            await Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }


        public TResult<NetOpenX.MaintenanceOrder> PutInternal(string id, NetOpenX.MaintenanceOrder restRecord)
        {
            // Update sends the record as the body of a PUT to the same path GetInternalById reads.
            return basePutInternal<NetOpenX.MaintenanceOrder, TResult<NetOpenX.MaintenanceOrder>>(restRecord, String.Format("MaintenanceOrders/{0}/", id));
        }


        public async Task<TResult<NetOpenX.MaintenanceOrder>> PutInternalAsync(string id, NetOpenX.MaintenanceOrder restRecord)
        {
            TResult<NetOpenX.MaintenanceOrder> result = new TResult<NetOpenX.MaintenanceOrder>();
            await Task.Run(() => { result = PutInternal(id, restRecord); });
            return result;
        }


        public TResult<string> DeleteInternalById(string id)
        {
            // A delete by id yields a string result rather than the removed order.
            return baseDeleteInternal<TResult<string>>(String.Format("MaintenanceOrders/{0}/", id));
        }


        public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() => { result = DeleteInternalById(id); });
            return result;
        }

        /// <summary>
        /// Removes one procedure by POSTing a parameter object instead of issuing an HTTP DELETE.
        /// Like DeleteInternalById, it returns TResult&lt;string&gt;.
        /// </summary>
        public TResult<string> DeleteMaintenanceOrderProcedure(Custom.MaintenanceProcedureParam restRecord)
        {
            return basePostInternal<Custom.MaintenanceProcedureParam, TResult<string>>(restRecord, "MaintenanceOrders/DeleteMaintenanceOrderProcedure");
        }

        public TResult<string> DeleteMaintenanceOrderProcedureItem(Custom.MaintenanceProcedureItemParam restRecord)
        {
            // Targets a single item within a procedure, described by its own parameter type.
            return basePostInternal<Custom.MaintenanceProcedureItemParam, TResult<string>>(restRecord, "MaintenanceOrders/DeleteMaintenanceOrderProcedureItem");
        }

        public TResult<string> DeleteMaintenanceOrderProcedureEmployee(Custom.MaintenanceProcedureEmployeeParam restRecord)
        {
            // Same pattern for an employee assigned to a procedure; the action name is the only
            // other difference in the path.
            return basePostInternal<Custom.MaintenanceProcedureEmployeeParam, TResult<string>>(restRecord, "MaintenanceOrders/DeleteMaintenanceOrderProcedureEmployee");
        }
    }
}
