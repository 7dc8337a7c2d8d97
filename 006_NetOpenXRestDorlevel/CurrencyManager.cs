/*
 * Caches currency names keyed by their sequence number; the cache is filled once from the currency
 * business object and then read by id. Self creates one shared instance lazily, under a lock, with
 * a double null check. Init loads only while the cache is empty, fetching up to 100 currencies,
 * and then adds id 0 as "TL". GetName returns an empty string for a null or unknown id.
 */
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using System.Collections.Concurrent;

namespace NetOpenX.Rest.Dorlevel
{
    public class CurrencyManager
    {
        private readonly ConcurrentDictionary<int, string> currencyList;
        private static CurrencyManager self;
        public static CurrencyManager Self
        {
            get
            {
                if (self == null)
                {
                    lock (lockMe)
                    {
                        if (self == null)
                        {
                            self = new CurrencyManager();
                        }
                    }
                }
                return self;
            }
        }

        public CurrencyManager()
        {
            currencyList = new ConcurrentDictionary<int, string>();
        }

        public string GetName(int? currencyId)
        {
            string result = "";
            if (currencyId.isAssigned() && currencyList.ContainsKey(currencyId.GetValueOrDefault()))
                currencyList.TryGetValue(currencyId.GetValueOrDefault(), out result);

            return result;
        }

        private static object lockMe = new object();
        public void Init(Core.Models.TaskParams task)
        {
            if (currencyList.isAssigned() && currencyList.Count == 0)
            {
                // The task and its query are copied so that the limit of 100 set here leaves the
                // caller's paging unchanged.
                Core.Models.TaskParams taskServ = (Core.Models.TaskParams)task.Clone();
                dynamic queryObj = task.Get("query");
                QueryManager query = queryObj != null ? ((QueryManager)queryObj).Copy() : null;
                if (query != null)
                {
                    query.qpm.Limit = 100;
                }
                // When the task carries no query, a new one with a limit of 100 is used instead.
                taskServ.Add("query", query ?? new QueryManager { qpm = new RequestParamManager { Limit = 100 } });

                var doviz = new DovizBll(taskServ).GetInternal();
                if (doviz.isAssigned() && doviz.Data.isAssigned())
                {
                    doviz.Data.ForEach(x =>
                    {
                        // Currencies without a sequence number are skipped, and for a repeated
                        // number the last name wins.
                        if (x.Sira.isAssigned())
                            currencyList.AddOrUpdate(x.Sira.GetValueOrDefault(), x.ISIM, (key, value) => x.ISIM);
                    });
                    // Id 0 is forced to "TL", replacing any currency loaded with sequence 0. It is
                    // added only when the fetch returned data.
                    currencyList.AddOrUpdate(0, "TL", (key, value) => "TL");
                }
            }
        }
    }
}
