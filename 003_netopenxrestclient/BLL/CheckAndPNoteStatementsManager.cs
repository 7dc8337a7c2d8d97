/*
 * Sends check and promissory-note statement requests to the "CheckAndPNoteStatements" REST route
 * through the shared BaseManager helpers, using the oAuth2 data given to the constructor. Describe
 * fetches a description string, and the two payment methods each post a parameter object and
 * return a TResult<bool>. Each Async method runs its synchronous twin on the thread pool and
 * returns its result.
 */
using System;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Custom;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.BLL
{
    public class CheckAndPNoteStatementsManager : BaseManager
    {

        public const string BASEURL = "CheckAndPNoteStatements";
        public CheckAndPNoteStatementsManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }




        /// <summary>
        /// Describe(BIO)
        /// </summary>
        public string Describe()
        {
            return baseDescription($"{BASEURL}/describe/");
        }





        /// <summary>
        /// Cari Kart Ödemesi
        /// </summary>
        public TResult<bool> CheckPNotesStatementPayment(CheckPNotesStatementPaymentParam restParam)
        {
            // Posts to the CheckPNotesStatementPayment action under BASEURL and passes true as the
            // helper's last argument, as the debit variant below also does.
            return basePostInternal<CheckPNotesStatementPaymentParam, TResult<bool>>(restParam, $"{BASEURL}/CheckPNotesStatementPayment", true);
        }

        /// <summary>
        /// Cari Kart Ödemesi
        /// </summary>
        public async Task<TResult<bool>> CheckPNotesStatementPaymentAsync(CheckPNotesStatementPaymentParam restParam)
        {
            var result = new TResult<bool>();
            // The placeholder TResult is replaced by the call's result; if the call throws, await
            // rethrows the exception and nothing is returned.
            await Task.Run(() => { result = CheckPNotesStatementPayment(restParam); });
            return result;
        }





        /// <summary>
        /// Cari Kart Ödemesi
        /// </summary>
        public TResult<bool> DebitCheckPNotesStatementPayment(DebitCheckPNotesStatementPaymentParam restParam)
        {
            return basePostInternal<DebitCheckPNotesStatementPaymentParam, TResult<bool>>(restParam, $"{BASEURL}/DebitCheckPNotesStatementPayment", true);
        }

        /// <summary>
        /// Cari Kart Ödemesi
        /// </summary>
        public async Task<TResult<bool>> DebitCheckPNotesStatementPaymentAsync(DebitCheckPNotesStatementPaymentParam restParam)
        {
            var result = new TResult<bool>();
            await Task.Run(() => { result = DebitCheckPNotesStatementPayment(restParam); });
            return result;
        }


    }


}
