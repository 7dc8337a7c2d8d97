/*
 * Client for the BOM resource, offering list, create and item removal, with no describe, by-id,
 * update or delete-by-id calls. List and create follow the same pattern as the other managers:
 * they build a path from BASEURL and delegate to BaseManager. Their Async twins just run the
 * synchronous call through Task.Run. Item removal is sent through the post helper carrying a
 * parameter object, not through a delete helper.
 */
using NetOpenX.Rest.Client.Model;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    public class BOMManager : BaseManager
    {
        public const string BASEURL = "BOM";

        public BOMManager(oAuth2 oAuth2Data) : base(oAuth2Data)
        {
        }

        public TSelectData<Model.NetOpenX.BOM> GetInternal(SelectFilter filter = null)
        {
            TSelectData<Model.NetOpenX.BOM> rtn = baseGetInternal<TSelectData<Model.NetOpenX.BOM>>(BASEURL + "/", filter);
            return rtn;
        }

        public async Task<TSelectData<Model.NetOpenX.BOM>> GetInternalAsync(SelectFilter filter = null)
        {
            TSelectData<Model.NetOpenX.BOM> result = new TSelectData<Model.NetOpenX.BOM>();
            await Task.Run(() => result = GetInternal(filter));
            return result;
        }

        public TResult<Model.NetOpenX.BOM> PostInternal(Model.NetOpenX.BOM restRecord)
        {
            return basePostInternal<Model.NetOpenX.BOM, TResult<Model.NetOpenX.BOM>>(restRecord, BASEURL + "/", true);
        }

        public async Task<TResult<Model.NetOpenX.BOM>> PostInternalAsync(Model.NetOpenX.BOM restRecord)
        {
            TResult<Model.NetOpenX.BOM> result = new TResult<Model.NetOpenX.BOM>();
            await Task.Run(() => result = PostInternal(restRecord));
            return result;
        }

        /// <summary>
        /// Posts to BOM/DeleteBOMItem, with no trailing slash, and returns a TResult&lt;string&gt;
        /// instead of a BOM record.
        /// </summary>
        public TResult<string> DeleteBOMItem(Model.Custom.BOMItemDeleteParam restRecord)
        {
            return basePostInternal<Model.Custom.BOMItemDeleteParam, TResult<string>>(restRecord, BASEURL + "/DeleteBOMItem", true);
        }
    }
}
