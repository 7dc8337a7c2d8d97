/*
 * Wraps the "ProducerReceipt" REST resource with a filtered list, a create by POST and a query for
 * the last used number. List and create also have Async versions that run the synchronous call on
 * the thread pool.
 */
using System;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Model.NetOpenX;
using NetOpenX.Rest.Client.Model.Custom;

namespace NetOpenX.Rest.Client.BLL
{
  public class ProducerReceiptManager : BaseManager
  {
    public const string BASEURL = "ProducerReceipt";
    public ProducerReceiptManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }

    public TSelectData<ProducerReceipt> GetInternal(SelectFilter filter = null)
    {
      return base.baseGetInternal<TSelectData<ProducerReceipt>>("ProducerReceipt/", filter);
    }

    public async Task<TSelectData<ProducerReceipt>> GetInternalAsync(SelectFilter filter = null)
    {
      TSelectData<ProducerReceipt> t = new TSelectData<ProducerReceipt>();
      await Task.Run(() =>
      {
        t = GetInternal(filter);
      });

      return t;
    }

    public TResult<ProducerReceipt> PostInternal(ProducerReceipt restRecord)
    {
      return base.basePostInternal<ProducerReceipt, TResult<ProducerReceipt>>(restRecord, "ProducerReceipt/");
    }

    public async Task<TResult<ProducerReceipt>> PostInternalAsync(ProducerReceipt restRecord)
    {
      TResult<ProducerReceipt> t = new TResult<ProducerReceipt>();
      await Task.Run(() =>
      {
        t = PostInternal(restRecord);
      });
      return t;
    }

    /// <summary>
    /// Has no Async version. The customer code is appended as given to the query string, so "C001"
    /// yields "ProducerReceipt/ReadLastNumber?customerCode=C001", and the number comes back as a
    /// string payload.
    /// </summary>
    public TResult<string> ReadLastNumber(String customerCode)
    {
      return base.baseGetInternal<TResult<string>>("ProducerReceipt/ReadLastNumber?customerCode=" + customerCode);
    }

  }
}
