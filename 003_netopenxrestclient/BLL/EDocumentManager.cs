/*
 * Sends e-document requests to the "EDocument" REST route. Describe reads a description string,
 * and PostInternal posts a full EDocument record. Three actions post their own parameter objects
 * to ShowEDocument, SendEDocument and CheckEDocument. Show and check return a TResult<string>,
 * while send returns a TResult<bool>. Every post passes true as the helper's last argument, and
 * each Async method runs its synchronous twin through Task.Run.
 */
using System;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Custom;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.BLL
{
    public class EDocumentManager : BaseManager
    {

        public const string BASEURL = "EDocument";
        public EDocumentManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }



        /// <summary>
        /// Describe(BIO)
        /// </summary>
        public string Describe()
        {
            // Unlike the other calls, this returns a plain string rather than a TResult wrapper.
            return baseDescription($"{BASEURL}/describe/");
        }



        /// <summary>
        /// Internal Usage
        /// </summary>
        public TResult<EDocument> PostInternal(EDocument restRecord)
        {
            return basePostInternal<EDocument, TResult<EDocument>>(restRecord, $"{BASEURL}/", true);
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public async Task<TResult<EDocument>> PostInternalAsync(EDocument restRecord)
        {
            var result = new TResult<EDocument>();
            await Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }




        /// <summary>
        /// e-Belge İlgili Butonlar
        /// </summary>
        public TResult<string> ShowEDocument(EDocumentShowParam restRecord)
        {
            // Action routes have no trailing slash, as in "EDocument/ShowEDocument", while the
            // record post goes to "EDocument/".
            return basePostInternal<EDocumentShowParam, TResult<string>>(restRecord, $"{BASEURL}/ShowEDocument", true);
        }

        /// <summary>
        /// e-Belge İlgili Butonlar
        /// </summary>
        public async Task<TResult<string>> ShowEDocumentAsync(EDocumentShowParam restRecord)
        {
            var result = new TResult<string>();
            await Task.Run(() => { result = ShowEDocument(restRecord); });
            return result;
        }







        /// <summary>
        /// e-Belge İlgili Butonlar
        /// </summary>
        public TResult<bool> SendEDocument(EDocumentSendParam restRecord)
        {
            return basePostInternal<EDocumentSendParam, TResult<bool>>(restRecord, $"{BASEURL}/SendEDocument", true);
        }

        /// <summary>
        /// e-Belge İlgili Butonlar
        /// </summary>
        public async Task<TResult<bool>> SendEDocumentAsync(EDocumentSendParam restRecord)
        {
            var result = new TResult<bool>();
            // If SendEDocument throws, await rethrows the exception, and the empty TResult<bool>
            // created above is never returned.
            await Task.Run(() => { result = SendEDocument(restRecord); });
            return result;
        }







        /// <summary>
        /// e-Belge İlgili Butonlar
        /// </summary>
        public TResult<string> CheckEDocument(EDocumentCheckParam restRecord)
        {
            // Has the same shape as ShowEDocument; only the parameter type and the action segment
            // of the path differ.
            return basePostInternal<EDocumentCheckParam, TResult<string>>(restRecord, $"{BASEURL}/CheckEDocument", true);
        }

        /// <summary>
        /// e-Belge İlgili Butonlar
        /// </summary>
        public async Task<TResult<string>> CheckEDocumentAsync(EDocumentCheckParam restRecord)
        {
            var result = new TResult<string>();
            await Task.Run(() => { result = CheckEDocument(restRecord); });
            return result;
        }
    }
}
