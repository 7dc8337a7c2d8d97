/*
 * Wraps the "ProductionFlow" REST resource: a filtered list and a create, each passed to the
 * inherited base helpers, plus an action that turns production flow data into finished goods
 * receipts. Every operation has an Async twin that runs the same synchronous method on the thread
 * pool and returns its result.
 */
using System;
using System.Collections.Generic;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Model.NetOpenX;
using NetOpenX.Rest.Client.Model.Custom;

namespace NetOpenX.Rest.Client.BLL
{
  public class ProductionFlowManager : BaseManager
  {
    public const string BASEURL = "ProductionFlow";
    public ProductionFlowManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }

    public TSelectData<ProductionFlow> GetInternal(SelectFilter filter = null)
    {
      return base.baseGetInternal<TSelectData<ProductionFlow>>("ProductionFlow/", filter);
    }

    public async Task<TSelectData<ProductionFlow>> GetInternalAsync(SelectFilter filter = null)
    {
      TSelectData<ProductionFlow> t = new TSelectData<ProductionFlow>();
      await Task.Run(() =>
      {
        t = GetInternal(filter);
      });

      return t;
    }
    public TResult<ProductionFlow> PostInternal(ProductionFlow restRecord)
    {
      return base.basePostInternal<ProductionFlow, TResult<ProductionFlow>>(restRecord, "ProductionFlow/");
    }

    public async Task<TResult<ProductionFlow>> PostInternalAsync(ProductionFlow restRecord)
    {
      TResult<ProductionFlow> t = new TResult<ProductionFlow>();
      await Task.Run(() =>
      {
        t = PostInternal(restRecord);
      });
      return t;
    }

    /// <summary>
    /// Posts one parameter object and gets back a list of receipt results, so one call can report
    /// several receipts. The route has no trailing slash, unlike the list and create routes.
    /// </summary>
    public TResult<List<FinishedGoodsReceiptResult>> ProductionFlowToFinishedGoodsReceipt(FinishedGoodsReceiptParam restRecord)
    {
      return base.basePostInternal<FinishedGoodsReceiptParam, TResult<List<FinishedGoodsReceiptResult>>>(restRecord, "ProductionFlow/ProductionFlowToFinishedGoodsReceipt"); ;
    }

    public async Task<TResult<List<FinishedGoodsReceiptResult>>> ProductionFlowToFinishedGoodsReceiptAsync(FinishedGoodsReceiptParam restRecord)
    {
      // The empty result is replaced by the call's value; if the call throws, the await rethrows
      // it instead.
      TResult<List<FinishedGoodsReceiptResult>> t = new TResult<List<FinishedGoodsReceiptResult>>();
      await Task.Run(() =>
      {
        t = ProductionFlowToFinishedGoodsReceipt(restRecord);
      });
      return t;
    }
  }
}
