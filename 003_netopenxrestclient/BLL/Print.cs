/*
 * Requests printed output from the server. Each PrintManager method posts a print parameter object
 * to a route under "Print/" and expects the reply payload as a byte array. Each has an Async twin
 * that runs the same call on the thread pool. PrintHelper adds an extension that writes such a
 * byte array to a file, so bytes taken from a print result can be saved directly.
 */
using System;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Model.NetOpenX;
using NetOpenX.Rest.Client.Model.Custom;
using NetOpenX.Rest.Client.Helper;

using System.IO;

namespace NetOpenX.Rest.Client.BLL
{
  public class PrintManager : BaseManager
  {

    public const string BASEURL = "Print";
    public PrintManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }

    #region ItemSlipsPrint

    public TResult<byte[]> ItemSlipsPrinting(ItemSlipsPrintParam restRecord)
    {
      // Unlike the two-argument posts elsewhere in these managers, every print call passes false
      // as a third argument to the base post helper. The five print methods differ only in
      // parameter type and route.
      return base.basePostInternal<ItemSlipsPrintParam, TResult<byte[]>>(restRecord, "Print/ItemSlipsPrinting/",false);
    }

    public async Task<TResult<byte[]>> ItemSlipsPrintingAsync(ItemSlipsPrintParam restRecord)
    {
      // The placeholder result is replaced by the awaited call's value; if the call throws, the
      // await rethrows the exception instead.
      TResult<byte[]> t = new TResult<byte[]>();
      await Task.Run(() =>
      {
        t = ItemSlipsPrinting(restRecord);

      });
      return t;
    }

    #endregion


    #region GLSlipsPrint 

    public TResult<byte[]> GLSlipsPrinting(GLSlipsPrintParam restRecord)
    {
      return base.basePostInternal<GLSlipsPrintParam, TResult<byte[]>>(restRecord, "Print/GLSlipsPrinting/", false);
    }

    public async Task<TResult<byte[]>> GLSlipsPrintingAsync(GLSlipsPrintParam restRecord)
    {
      TResult<byte[]> t = new TResult<byte[]>();
      await Task.Run(() =>
      {
        t = GLSlipsPrinting(restRecord);

      });
      return t;
    }

    #endregion

    #region CheckAndPNotesMainPrint

    public TResult<byte[]> CheckAndPNotesMainPrinting(CheckAndPNotesMainPrintParam restRecord)
    {
      return base.basePostInternal<CheckAndPNotesMainPrintParam, TResult<byte[]>>(restRecord, "Print/CheckAndPNotesMainPrinting/", false);
    }

    public async Task<TResult<byte[]>> CheckAndPNotesMainPrintingAsync(CheckAndPNotesMainPrintParam restRecord)
    {
      TResult<byte[]> t = new TResult<byte[]>();
      await Task.Run(() =>
      {
        t = CheckAndPNotesMainPrinting(restRecord);

      });
      return t;
    }

    #endregion

    #region StatementsHeaderPrint

    public TResult<byte[]> StatementsHeaderPrinting(StatementsHeaderPrintParam restRecord)
    {
      return base.basePostInternal<StatementsHeaderPrintParam, TResult<byte[]>>(restRecord, "Print/StatementsHeaderPrinting/", false);
    }

    public async Task<TResult<byte[]>> StatementsHeaderPrintingAsync(StatementsHeaderPrintParam restRecord)
    {
      TResult<byte[]> t = new TResult<byte[]>();
      await Task.Run(() =>
      {
        t = StatementsHeaderPrinting(restRecord);

      });
      return t;
    }

    #endregion

    #region SafeDepositPrint

    public TResult<byte[]> SafeDepositsPrinting(SafeDepositPrintParam restRecord)
    {
      return base.basePostInternal<SafeDepositPrintParam, TResult<byte[]>>(restRecord, "Print/SafeDepositsPrinting/", false);
    }

    public async Task<TResult<byte[]>> SafeDepositsPrintingAsync(SafeDepositPrintParam restRecord)
    {
      TResult<byte[]> t = new TResult<byte[]>();
      await Task.Run(() =>
      {
        t = SafeDepositsPrinting(restRecord);

      });
      return t;
    }

    #endregion

  }

  public static class PrintHelper
  {
    /// <summary>
    /// Extension on byte[]: writes the whole array to filePath and returns true. It returns false
    /// without creating the file when isAssigned does not accept the array.
    /// </summary>
    public static bool SaveAsFile(this byte[] data, String filePath)
    {
      if (data.isAssigned())
        {
        // File.Create makes a new file or truncates an existing one. The using block disposes the
        // stream even though the return happens inside it, so the stream is flushed and closed
        // before the caller receives true.
        using (FileStream fs = File.Create(filePath))
        {
          fs.Write(data, 0, data.Length);
          return true;
        }
      }
      return false;
    }
  }
}
