/*
 * Wraps the "ProductionOrder" REST resource, whose records are typed as JIsEmri. GetInternal lists
 * them through an optional filter and PostInternal creates one, each with an Async version that
 * runs the synchronous call on the thread pool.
 */
using System;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Model.NetOpenX;
using NetOpenX.Rest.Client.Model.Custom;

namespace NetOpenX.Rest.Client.BLL
{
  public class ProductionOrderManager : BaseManager
  {
    public const string BASEURL = "ProductionOrder";
    public ProductionOrderManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }

    public TSelectData<JIsEmri> GetInternal(SelectFilter filter = null)
    {
      return base.baseGetInternal<TSelectData<JIsEmri>>("ProductionOrder/", filter);
    }

    public async Task<TSelectData<JIsEmri>> GetInternalAsync(SelectFilter filter = null)
    {
      TSelectData<JIsEmri> t = new TSelectData<JIsEmri>();
      await Task.Run(() =>
      {
        t = GetInternal(filter);
      });
      return t;
    }

    /// <summary>
    /// The JIsEmri is sent as the body to "ProductionOrder/", and the reply is read back as a
    /// TResult of the same type.
    /// </summary>
    public TResult<JIsEmri> PostInternal(JIsEmri restRecord)
    {
      return base.basePostInternal<JIsEmri, TResult<JIsEmri>>(restRecord, "ProductionOrder/");
    }

    public async Task<TResult<JIsEmri>> PostInternalAsync(JIsEmri restRecord)
    {
      TResult<JIsEmri> t = new TResult<JIsEmri>();
      await Task.Run(() =>
      {
        t = PostInternal(restRecord);
      });
      return t;
    }

  }
}
