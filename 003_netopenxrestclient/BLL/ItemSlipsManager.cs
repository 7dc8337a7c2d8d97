/*
 * Wraps the ItemSlips REST routes for client code. Each synchronous method joins BASEURL with a
 * route segment, and sometimes an id or a query value. It hands that path, plus any filter or
 * parameter object, to one of the BaseManager helpers (baseGetInternal, basePostInternal,
 * basePutInternal or baseDeleteInternal) and returns the typed TResult or TSelectData the helper
 * produces. Every Async method runs its synchronous twin through Task.Run and returns the same
 * result. The class keeps no state of its own; the oAuth2 data given to the constructor goes to
 * BaseManager.
 */
using NetOpenX.Rest.Client.Helper;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Custom;
using NetOpenX.Rest.Client.Model.Enums;
using NetOpenX.Rest.Client.Model.NetOpenX;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    /// <summary>
    /// Reads by id or filter use baseGetInternal. Lookups by parameter, deletes by parameter and
    /// the numbering and conversion calls all go through basePostInternal with a parameter object.
    /// </summary>
    public class ItemSlipsManager : BaseManager
    {
        /// <summary>
        /// Every route below starts with this segment, e.g. "ItemSlips" + "/" + "A1" + "/" gives
        /// ItemSlips/A1/. Being a const, its value is copied into any assembly that reads it at
        /// compile time.
        /// </summary>
        public const string BASEURL = "ItemSlips";

        /// <summary>
        /// Nothing is stored here; the credentials go to BaseManager, which owns the helper methods
        /// every call below uses.
        /// </summary>
        public ItemSlipsManager(oAuth2 oAuth2Data) : base(oAuth2Data)
        {

        }

        #region Get Internal Methods
        /// <summary>
        /// Lists slips of one document type by forcing a docType custom parameter into the filter.
        /// For an enum member M the parameter is "docType=M", since enum ToString yields the member
        /// name, or the number for an undefined value. A caller's filter is changed in place, and
        /// any CustomParam it already held is replaced rather than extended.
        /// </summary>
        public TSelectData<ItemSlips> GetInternal(JTFaturaTip tip, SelectFilter filter = null)
        {
            // When no filter is given, a new one is built that carries only the docType parameter.
            if (filter.isNotAssigned())
            {
                filter = new SelectFilter
                {
                    CustomParam = new List<string> { string.Format("docType={0}", tip.ToString()) }
                };
            }
            else
            {
                filter.CustomParam = new List<string> { string.Format("docType={0}", tip.ToString()) };
            }
            // The trailing slash gives the list path ItemSlips/, and the filter travels separately
            // to baseGetInternal.
            return baseGetInternal<TSelectData<ItemSlips>>(BASEURL + "/", filter);
        }

        public async Task<TSelectData<ItemSlips>> GetInternalAsync(JTFaturaTip tip, SelectFilter filter = null)
        {
            TSelectData<ItemSlips> result = new TSelectData<ItemSlips>();
            // The blocking call occupies a thread-pool thread for its whole duration. If
            // GetInternal throws, await rethrows that exception instead of returning the empty
            // object created above. Because the filter is mutated inside this task, the caller
            // should leave it alone until the task completes.
            await Task.Run(() =>
            {
                result = GetInternal(tip, filter);
            });
            return result;

        }


        /// <summary>
        /// The id goes into the path unchanged, so "A1" yields ItemSlips/A1/. A null id throws
        /// NullReferenceException at id.ToString() before any request is made.
        /// </summary>
        public TResult<ItemSlips> GetInternalById(string id)
        {
            return baseGetInternal<TResult<ItemSlips>>(BASEURL + "/" + id.ToString() + "/");
        }

        public async Task<TResult<ItemSlips>> GetInternalByIdAsync(string id)
        {
            TResult<ItemSlips> result = new TResult<ItemSlips>();
            await Task.Run(() =>
            {
                result = GetInternalById(id);
            });
            return result;

        }

        /// <summary>
        /// Despite the Get prefix, this is a POST to ItemSlips/details/. The whole ItemSlipsParam
        /// is passed to basePostInternal instead of being encoded in the path.
        /// </summary>
        public TResult<ItemSlips> GetInternalByParam(ItemSlipsParam _param)
        {
            return basePostInternal<ItemSlipsParam, TResult<ItemSlips>>(_param, BASEURL + "/details/");
        }

        public async Task<TResult<ItemSlips>> GetInternalByParamAsync(ItemSlipsParam _param)
        {
            TResult<ItemSlips> result = new TResult<ItemSlips>();
            await Task.Run(() =>
            {
                result = GetInternalByParam(_param);
            });
            return result;
        }

        #endregion

        #region Post Internal
        /// <summary>
        /// Creates a slip by posting to ItemSlips/ with true as the third basePostInternal
        /// argument. Calculate takes the same record and result types but passes false.
        /// </summary>
        public TResult<ItemSlips> PostInternal(ItemSlips restRecord)
        {
            return basePostInternal<ItemSlips, TResult<ItemSlips>>(restRecord, BASEURL + "/", true);
        }

        public async Task<TResult<ItemSlips>> PostInternalAsync(ItemSlips restRecord)
        {
            TResult<ItemSlips> result = new TResult<ItemSlips>();
            await Task.Run(() =>
            {
                result = PostInternal(restRecord);
            });
            return result;
        }

        #endregion

        #region Calculate
        /// <summary>
        /// Posts the record to ItemSlips/Calculate/ and returns whatever ItemSlips result the
        /// helper builds from the response.
        /// </summary>
        public TResult<ItemSlips> Calculate(ItemSlips restRecord)
        {
            return basePostInternal<ItemSlips, TResult<ItemSlips>>(restRecord, BASEURL + "/Calculate/", false);
        }

        public async Task<TResult<ItemSlips>> CalculateAsync(ItemSlips restRecord)
        {
            TResult<ItemSlips> result = new TResult<ItemSlips>();
            await Task.Run(() =>
            {
                result = Calculate(restRecord);
            });
            return result;
        }



        #endregion

        #region Put Internal
        /// <summary>
        /// Sends the record with basePutInternal to ItemSlips/{id}/. The path id and any key inside
        /// restRecord are passed separately, and nothing here checks that they agree.
        /// </summary>
        public TResult<ItemSlips> PutInternal(string id, ItemSlips restRecord)
        {
            return basePutInternal<ItemSlips, TResult<ItemSlips>>(restRecord, BASEURL + "/" + id.ToString() + "/");
        }

        public async Task<TResult<ItemSlips>> PutInternalAsync(string id, ItemSlips restRecord)
        {
            TResult<ItemSlips> result = new TResult<ItemSlips>();
            await Task.Run(() =>
            {
                result = PutInternal(id, restRecord);
            });
            return result;
        }

        #endregion

        #region Delete Internal
        /// <summary>
        /// Removes a slip by key through baseDeleteInternal on ItemSlips/{id}/. The result carries
        /// a string, not a slip, and a null id throws as in GetInternalById.
        /// </summary>
        public TResult<string> DeleteInternalById(string id)
        {
            return baseDeleteInternal<TResult<string>>(BASEURL + "/" + id.ToString() + "/");
        }

        public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() =>
            {
                result = DeleteInternalById(id);
            });
            return result;

        }

        /// <summary>
        /// Deletes by parameter object instead of by id: a POST to ItemSlips/Delete/ with true as
        /// the third argument.
        /// </summary>
        public TResult<string> DeleteInternalByParam(ItemSlipsParam restRecord)
        {
            return basePostInternal<ItemSlipsParam, TResult<string>>(restRecord, BASEURL + "/Delete/", true);
        }

        public async Task<TResult<string>> DeleteInternalByParamAsync(ItemSlipsParam restRecord)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() =>
            {
                result = DeleteInternalByParam(restRecord);
            });
            return result;

        }


        #endregion

        /// <summary>
        /// Unlike GetInternal, this passes the filter through untouched, so a null filter stays
        /// null and no docType is added. Results are ItemSlipsHeader rows from ItemSlips/MainInfo/.
        /// </summary>
        public TSelectData<ItemSlipsHeader> CustomCustomerMainInfo(SelectFilter filter = null)
        {
            return baseGetInternal<TSelectData<ItemSlipsHeader>>(BASEURL + "/MainInfo/", filter);
        }

        public async Task<TSelectData<ItemSlipsHeader>> CustomCustomerMainInfoAsync(SelectFilter filter = null)
        {
            TSelectData<ItemSlipsHeader> result = new TSelectData<ItemSlipsHeader>();
            await Task.Run(() =>
            {
                result = CustomCustomerMainInfo(filter);
            });
            return result;
        }

        /// <summary>
        /// Posts the code parameter to ItemSlips/Html/ using the two-argument basePostInternal
        /// overload and returns the string result.
        /// </summary>
        public TResult<string> GetHtmlItemSlips(ItemSlipsCodeParam restRecord)
        {
            return basePostInternal<ItemSlipsCodeParam, TResult<string>>(restRecord, BASEURL + "/Html/");
        }

        public async Task<TResult<string>> GetHtmlItemSlipsAsync(ItemSlipsCodeParam restRecord)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() =>
            {
                result = GetHtmlItemSlips(restRecord);
            });
            return result;
        }



        /// <summary>
        /// NewEItemSlipsNumber, NewNumber and IncrementNumber all take ItemSlipsCodeParam, post to
        /// the route named after the method with two arguments only, and return a string result.
        /// </summary>
        public TResult<string> NewEItemSlipsNumber(ItemSlipsCodeParam restRecord)
        {
            return basePostInternal<ItemSlipsCodeParam, TResult<string>>(restRecord, BASEURL + "/NewEItemSlipsNumber/");
        }

        public async Task<TResult<string>> NewEItemSlipsNumberAsync(ItemSlipsCodeParam restRecord)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() =>
            {
                result = NewEItemSlipsNumber(restRecord);
            });
            return result;
        }


        public TResult<string> NewNumber(ItemSlipsCodeParam restRecord)
        {
            return basePostInternal<ItemSlipsCodeParam, TResult<string>>(restRecord, BASEURL + "/NewNumber/");
        }

        public async Task<TResult<string>> NewNumberAsync(ItemSlipsCodeParam restRecord)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() =>
            {
                result = NewNumber(restRecord);
            });
            return result;
        }

        public TResult<string> IncrementNumber(ItemSlipsCodeParam restRecord)
        {
            return basePostInternal<ItemSlipsCodeParam, TResult<string>>(restRecord, BASEURL + "/IncrementNumber/");
        }

        public async Task<TResult<string>> IncrementNumberAsync(ItemSlipsCodeParam restRecord)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() =>
            {
                result = IncrementNumber(restRecord);
            });
            return result;
        }

        /// <summary>
        /// IrsToFat and SiparisToIrsFat both post an ItemSlipsDetailParam with true as the third
        /// argument and return an ItemSlips result, each from its own route.
        /// </summary>
        public TResult<ItemSlips> IrsToFat(ItemSlipsDetailParam restRecord)
        {
            return basePostInternal<ItemSlipsDetailParam, TResult<ItemSlips>>(restRecord, BASEURL + "/IrsToFat/", true);
        }

        public async Task<TResult<ItemSlips>> IrsToFatAsync(ItemSlipsDetailParam restRecord)
        {
            TResult<ItemSlips> result = new TResult<ItemSlips>();
            await Task.Run(() =>
            {
                result = IrsToFat(restRecord);
            });
            return result;
        }
        public TResult<ItemSlips> SiparisToIrsFat(ItemSlipsDetailParam restRecord)
        {
            return basePostInternal<ItemSlipsDetailParam, TResult<ItemSlips>>(restRecord, BASEURL + "/SiparisToIrsFat/", true);
        }

        public async Task<TResult<ItemSlips>> SiparisToIrsFatAsync(ItemSlipsDetailParam restRecord)
        {
            TResult<ItemSlips> result = new TResult<ItemSlips>();
            await Task.Run(() =>
            {
                result = SiparisToIrsFat(restRecord);
            });
            return result;
        }

        /// <summary>
        /// String in the declared return type is the same type as string, so this matches
        /// ChangeNumberAsync.
        /// </summary>
        public TResult<String> ChangeNumber(ItemSlipsChangeNumberParam restRecord)
        {
            return basePostInternal<ItemSlipsChangeNumberParam, TResult<string>>(restRecord, BASEURL + "/ChangeNumber/", true);
        }

        public async Task<TResult<string>> ChangeNumberAsync(ItemSlipsChangeNumberParam restRecord)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() =>
            {
                result = ChangeNumber(restRecord);
            });
            return result;
        }

        /// <summary>
        /// Two-argument POST of ItemSlipsCodeParam to ItemSlips/SendEMailDesign/ with a string
        /// result.
        /// </summary>
        public TResult<String> SendEMailDesign(ItemSlipsCodeParam restRecord)
        {
            return basePostInternal<ItemSlipsCodeParam, TResult<string>>(restRecord, BASEURL + "/SendEMailDesign/");
        }

        public async Task<TResult<string>> SendEMailDesignAsync(ItemSlipsCodeParam restRecord)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() =>
            {
                result = SendEMailDesign(restRecord);
            });
            return result;
        }
        /// <summary>
        /// Same shape as ChangeNumber: its own parameter type, true as the third argument and a
        /// string result.
        /// </summary>
        public TResult<String> ChangeCode(ItemSlipsChangeCodeParam restRecord)
        {
            return basePostInternal<ItemSlipsChangeCodeParam, TResult<string>>(restRecord, BASEURL + "/ChangeCode/", true);
        }

        public async Task<TResult<string>> ChangeCodeAsync(ItemSlipsChangeCodeParam restRecord)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() =>
            {
                result = ChangeCode(restRecord);
            });
            return result;
        }
        /// <summary>
        /// The only call here that puts a value in a query string: 15 becomes
        /// ItemSlips/ContractsOpenPrice/?restRecord=15, and the result holds a double.
        /// </summary>
        public TResult<double> ContractsOpenPrice(int restRecord)
        {
            return baseGetInternal<TResult<double>>(BASEURL + "/ContractsOpenPrice/?restRecord=" + restRecord.ToString());
        }

        public async Task<TResult<double>> ContractsOpenPriceAsync(int restRecord)
        {
            TResult<double> result = new TResult<double>();
            await Task.Run(() =>
            {
                result = ContractsOpenPrice(restRecord);
            });
            return result;
        }
        /// <summary>
        /// Posts ItemSlipsParam with true as the third argument, the same shape as
        /// DeleteInternalByParam but on the DeleteItemSlipLinkedWaybill route.
        /// </summary>
        public TResult<string> DeleteItemSlipLinkedWaybill(ItemSlipsParam restRecord)
        {
            return basePostInternal<ItemSlipsParam, TResult<string>>(restRecord, BASEURL + "/DeleteItemSlipLinkedWaybill/",true);
        }

        public async Task<TResult<string>> DeleteItemSlipLinkedWaybillAsync(ItemSlipsParam restRecord)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() =>
            {
                result = DeleteItemSlipLinkedWaybill(restRecord);
            });
            return result;
        }
        /// <summary>
        /// Posts to ItemSlips/NewEWaybillNumber with true as the third argument, whereas the other
        /// numbering calls use the two-argument overload.
        /// </summary>
        public TResult<String> NewEWaybillNumber(ItemSlipsCodeParam restParam)
        {
            return basePostInternal<ItemSlipsCodeParam, TResult<String>>(restParam, BASEURL + "/NewEWaybillNumber",true);
        }

        public async Task<TResult<string>> NewEWaybillNumberAsync(ItemSlipsCodeParam restParam)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() =>
            {
                result = NewEWaybillNumber(restParam);
            });
            return result;
        }
    }
}
