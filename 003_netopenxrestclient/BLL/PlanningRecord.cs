/*
 * Wraps the "PlanningRecord" REST resource. Each synchronous method builds a relative route and
 * hands it to the inherited get, post or put helper, together with an optional filter or a request
 * body. Each Async twin runs that same synchronous call on the thread pool. Three kinds of
 * planning record (item, current account, customer-supplier item) each get a lookup by id and a
 * delete. Instances hold only the oAuth2 data given to the base constructor, so the methods need
 * no particular call order.
 */
using System;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Model.NetOpenX;
using NetOpenX.Rest.Client.Model.Custom;

namespace NetOpenX.Rest.Client.BLL
{
  public class PlanningRecordManager : BaseManager
  {
    public const string BASEURL = "PlanningRecord";
    public PlanningRecordManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }

    public string Describe() { return base.baseDescription("PlanningRecord/describe/"); }

    /// <summary>
    /// Lists records; a null filter is handed to the base getter unchanged.
    /// </summary>
    public TSelectData<PlanningRecord> GetInternal(SelectFilter filter = null)
    {
      return base.baseGetInternal<TSelectData<PlanningRecord>>("PlanningRecord/", filter);
    }

    /// <summary>
    /// The pre-built result is only a placeholder that is overwritten when GetInternal returns. If
    /// GetInternal throws, the await rethrows, so the placeholder is never returned. Every Async
    /// method below follows the same pattern.
    /// </summary>
    public async Task<TSelectData<PlanningRecord>> GetInternalAsync(SelectFilter filter = null)
    {
      TSelectData<PlanningRecord> t = new TSelectData<PlanningRecord>();
      await Task.Run(() => {
      t = GetInternal(filter);
      });
      return t;
    }

    public TResult<PlanningRecord> PostInternal(PlanningRecord restRecord)
    {
      return base.basePostInternal<PlanningRecord, TResult<PlanningRecord>>(restRecord, "PlanningRecord/");
    }

    public async Task<TResult<PlanningRecord>> PostInternalAsync(PlanningRecord restRecord)
    {
      TResult<PlanningRecord> t = new TResult<PlanningRecord>();
      await Task.Run(() =>
      {
        t = PostInternal(restRecord);
      });
      return t;
    }

    public TResult<PlanningRecord> PutInternal(string id, PlanningRecord restRecord)
    {
      // The id is placed between slashes, so id "42" gives "PlanningRecord/42/". A null id
      // concatenates as empty text and gives "PlanningRecord//".
      return base.basePutInternal<PlanningRecord, TResult<PlanningRecord>>(restRecord, "PlanningRecord/" + id + "/");
    }

    public async Task<TResult<PlanningRecord>> PutInternalAsync(string id, PlanningRecord restRecord)
    {
      TResult<PlanningRecord> t = new TResult<PlanningRecord>();
      await Task.Run(() =>
      {
        t = PutInternal(id, restRecord);
      });
      return t;
    }

    public TResult<PlanningRecord> GetItemPlanningRecord(string id)
    {
      // Calling ToString on the id makes a null id throw NullReferenceException before any route
      // is built. Id "7" gives "PlanningRecord/GetItemPlanningRecord/7". The next two lookups
      // follow the same rule with their own action names.
      return base.baseGetInternal<TResult<PlanningRecord>>($"PlanningRecord/GetItemPlanningRecord/{id.ToString()}");
    }

    public async Task<TResult<PlanningRecord>> GetItemPlanningRecordAsync(string id)
    {
      TResult<PlanningRecord> t = new TResult<PlanningRecord>();
      await Task.Run(() =>
      {
        t = GetItemPlanningRecord(id);
      });
      return t;
    }

    public TResult<PlanningRecord> GetCurAccPlanningRecord(string id)
    {
      return base.baseGetInternal<TResult<PlanningRecord>>($"PlanningRecord/GetCurAccPlanningRecord/{id.ToString()}");
    }

    public async Task<TResult<PlanningRecord>> GetCurAccPlanningRecordAsync(string id)
    {
      TResult<PlanningRecord> t = new TResult<PlanningRecord>();
      await Task.Run(() =>
      {
        t = GetCurAccPlanningRecord(id);
      });
      return t;
    }

    public TResult<PlanningRecord> GetCustomerSupplierItemPlanningRecord(string id)
    {
      return base.baseGetInternal<TResult<PlanningRecord>>($"PlanningRecord/GetCustomerSupplierItemPlanningRecord/{id.ToString()}");
    }

    public async Task<TResult<PlanningRecord>> GetCustomerSupplierItemPlanningRecordAsync(string id)
    {
      TResult<PlanningRecord> t = new TResult<PlanningRecord>();
      await Task.Run(() =>
      {
        t = GetCustomerSupplierItemPlanningRecord(id);
      });
      return t;
    }

    /// <summary>
    /// Deletion posts a parameter object to a named action instead of putting an id in the route,
    /// and the reply carries a string payload. The two delete methods after it have the same shape
    /// with their own parameter types and routes.
    /// </summary>
    public TResult<string> DeleteItemPlanningRecord(ItemPlanningRecordParam restParam)
    {
      return base.basePostInternal<ItemPlanningRecordParam, TResult<string>>(restParam, "PlanningRecord/DeleteItemPlanningRecord");
    }

    public async Task<TResult<string>> DeleteItemPlanningRecordAsync(ItemPlanningRecordParam restParam)
    {
      TResult<string> t = new TResult<string>();
      await Task.Run(() =>
      {
        t = DeleteItemPlanningRecord(restParam);
      });
      return t;
    }

    public TResult<string> DeleteCurAccPlanningRecord(CurAccPlanningRecordParam restParam)
    {
      return base.basePostInternal<CurAccPlanningRecordParam, TResult<string>>(restParam, "PlanningRecord/DeleteCurAccPlanningRecord");
    }

    public async Task<TResult<string>> DeleteCurAccPlanningRecordAsync(CurAccPlanningRecordParam restParam)
    {
      TResult<string> t = new TResult<string>();
      await Task.Run(() =>
      {
        t = DeleteCurAccPlanningRecord(restParam);
      });
      return t;
    }

    public TResult<string> DeleteCustomerSupplierItemPlanningRecord(CustomerSupplierItemPlanningRecordParam restParam)
    {
      return base.basePostInternal<CustomerSupplierItemPlanningRecordParam, TResult<string>>(restParam, "PlanningRecord/DeleteCustomerSupplierItemPlanningRecord");
    }

    public async Task<TResult<string>> DeleteCustomerSupplierItemPlanningRecordAsync(CustomerSupplierItemPlanningRecordParam restParam)
    {
      TResult<string> t = new TResult<string>();
      await Task.Run(() =>
      {
        t = DeleteCustomerSupplierItemPlanningRecord(restParam);
      });
      return t;
    }
  }
}
