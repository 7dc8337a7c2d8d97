/*
 * Turns an incoming HTTP request's query string into paging, sorting, field, filter and flag
 * settings, then renders them back out as paging links and as pieces of a SQL statement. The
 * constructor parses once; GetSortQuery, GetWhereQuery, GetColumn and GetFilterVal later translate
 * model property names into database column names through ModelCommon's attribute lookups on the
 * model type passed in. GetSortQuery may fill Sort with the model's unique columns, so calling it
 * before GetNewFullUrl changes the links built. FilterAppendCondition widens Filter, and
 * GetWhereQuery and GetFilterVal read whatever Filter holds at call time.
 */
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;

namespace NetOpenX.Rest.Core.BLL
{
    public class RequestParamManager
    {
        public string Url { get; set; }
        public string UrlQuery { get; set; }
        public int Limit { get; set; }
        public int Offset { get; set; }
        public string ExpandLevel { get; set; }
        public List<SortParam> Sort { get; set; }
        public List<String> Fields { get; set; }
        public String Filter { get; set; }
        public bool First { get; set; }
        public bool Last { get; set; }
        public string JsonContent { get; set; }
        public string Version { get; set; }
        public List<string> CustomParam { get; set; }
        public string TransactionId { get; set; }
        public string TSql { get; set; }

        public RequestParamManager(HttpRequestMessage request)
        {
            // Returning here leaves Sort, Fields and CustomParam null and Limit at 0, the same
            // state the parameterless constructor produces.
            if (request.isNotAssigned())
                return;
            Sort = new List<SortParam>();
            CustomParam = new List<string>();
            Fields = new List<string>();
            JsonContent = "application/json; charset=UTF-8";
            Version = getRequestVersion(request);
            var queryString = request.GetQueryNameValuePairs();
            // Rebuilds the address without its query string, so GetNewFullUrl can append a fresh
            // one.
            Url = $"{request.RequestUri.Scheme}://{request.RequestUri.Authority}{request.RequestUri.LocalPath}";
            UrlQuery = request.RequestUri.Query;
            if (queryString.isAssigned() && queryString.Any())
            {
                foreach (var item in queryString)
                {
                    // Keys are trimmed and lowercased, so "Limit" and " LIMIT" match the same
                    // case; a key repeated later overwrites the earlier value, and a later sort or
                    // fields replaces the whole list.
                    switch (item.Key.Trim().ToLowerInvariant())
                    {
                        case "limit":
                            Limit = getIntValue(item.Value);
                            break;
                        case "offset":
                            Offset = getIntValue(item.Value);
                            break;
                        case "sort":
                            Sort = getSortListValue(item.Value);
                            break;
                        case "fields":
                            Fields = getStringListValue(item.Value);
                            break;
                        case "q":
                            Filter = item.Value;
                            break;
                        // Both "expand" and "expandlevel" set the same property; whichever comes
                        // last in the query wins.
                        case "expand":
                            ExpandLevel = item.Value;
                            break;
                        case "expandlevel":
                            ExpandLevel = item.Value;
                            break;
                        case "first":
                            First = getBoolValue(item.Value);
                            break;
                        case "last":
                            Last = getBoolValue(item.Value);
                            break;
                        case "transid":
                            TransactionId = item.Value;
                            break;
                        case "tsql":
                            TSql = item.Value;
                            break;
                        default:
                            // Any key not listed above is kept as "key=value" text and written
                            // back unchanged by GetNewFullUrl.
                            CustomParam.Add($"{item.Key.Trim()}={item.Value}");
                            break;
                    }
                }

            }
            // A missing, zero or non-numeric limit becomes 10, because getIntValue turns bad text
            // into 0; a negative limit is kept.
            if (Limit == 0)
                Limit = 10;
        }
        public RequestParamManager()
        {

        }
        /// <summary>
        /// Builds a link for the same resource with paging moved: isFirst wins over isNext, which
        /// wins over isPrev, and with no flag the current offset is kept. With Limit 10, Offset 10
        /// and totalCount 25, next gives offset=20; with Offset 20, 30 is not below 25, so the
        /// empty string means there is no next page. ExpandLevel, TransactionId and TSql are not
        /// carried into the link.
        /// </summary>
        public string GetNewFullUrl(bool isFirst = false, bool isNext = false, bool isPrev = false, int totalCount = 0)
        {
            var newUrl = Url;
            var urlParams = $"limit={Limit.ToString()}";
            if (isFirst)
                urlParams += $"&offset={0}";
            else if (isNext)
            {
                if (Offset + Limit < totalCount)
                    urlParams += $"&offset={Offset + Limit}";
                else
                    return string.Empty;
            }
            else if (isPrev)
            {
                // With Offset 5 and Limit 10 the result would be -5, so no previous link is
                // produced.
                if (Offset - Limit >= 0)
                    urlParams += $"&offset={Offset - Limit}";
                else
                    return string.Empty;
            }
            else
                urlParams += $"&offset={Offset}";

            // Sort items are joined with commas using SortParam.ToString, e.g. "code ASC,name
            // DESC".
            if (Sort.HasItems())
            {
                var isFirstItem = true;
                var strSort = "";
                foreach (var item in Sort)
                {
                    if (isFirstItem)
                        isFirstItem = false;
                    else
                        strSort += ",";
                    strSort += item.ToString();
                }
                urlParams += $"&sort={strSort}";
            }
            if (Fields.HasItems())
            {
                var isFirstItem = true;
                var strFields = "";
                foreach (var item in Fields)
                {
                    if (isFirstItem)
                        isFirstItem = false;
                    else
                        strFields += ",";
                    strFields += item;
                }
                urlParams += $"&fields={strFields}";
            }
            if (First)
                urlParams += $"&first={"true"}";
            if (Last)
                urlParams += $"&last={"true"}";
            if (Filter.isAssigned())
                urlParams += $"&q={Filter}";
            if (CustomParam.HasItems())
            {
                foreach (var item in CustomParam)
                {
                    urlParams += "&" + item;
                }
            }
            if (urlParams.isNotAssigned())
                return newUrl;
            else
                return $"{newUrl}?{urlParams}";
        }
        /// <summary>
        /// sort=company.code asc,company.name desc
        /// </summary>
        /// <returns></returns>
        public string GetSortQuery(Type classType)
        {
            // With no requested sort, every column in the model class's comma-separated
            // unique-column list is added, descending when last=true, so the last rows come first;
            // this changes Sort itself for later calls.
            if (!Sort.HasItems())
            {
                var _class = ModelCommon.GetClassAttributeValue(classType);
                if (_class.isAssigned() && _class.UniqueColumn.isAssigned())
                {
                    foreach (var item in _class.UniqueColumn.Split(','))
                    {
                        Sort.Add(new SortParam
                        {
                            Column = item,
                            SortType = Last ? SortParamType.DESC : SortParamType.ASC
                        });
                    }
                }
            }
            if (Sort.HasItems())
            {

                string ret = "";
                var isFirstItem = true;
                foreach (var item in Sort)
                {
                    // Each sort column is looked up as a model property and written as its
                    // database column name; columns with no matching property are dropped, so the
                    // result can be empty even when Sort has items.
                    var prop = ModelCommon.GetClassPropertyAttributeValue(classType, item.Column);
                    if (prop.isAssigned())
                    {
                        if (isFirstItem)
                            isFirstItem = false;
                        else
                            ret += ",";
                        ret += $"{prop.ColumnName} {item.SortType.ToString()}";
                    }
                }
                return ret;
            }
            return "";
        }
        /// <summary>
        /// Joins a new condition to any existing filter with AND, without adding parentheses around
        /// either side.
        /// </summary>
        public void FilterAppendCondition(String condition)
        {
            if(Filter.isAssigned())
            {
                Filter = Filter + " AND " + condition;
                return;
            }
            Filter = condition;
        }
        /// <summary>
        /// ( UPPER(company.code) = 'CONV' AND UPPER(company.code) LIKE 'CONV%' AND ( UPPER(iletisimadres.bagli_kod) = 'CONV' OR UPPER(iletisimadres.bagli_kod) = 'CONV01' ) OR UPPER(iletisimadres.bagli_kod) = 'CONV02' ) 
        /// </summary>
        /// <returns></returns>
        public string GetWhereQuery(Type classType)
        {
            // Returns "WHERE " plus the filter with model property names swapped for column names,
            // or "" when there is no filter; an unparsable filter throws.
            if (Filter.isAssigned())
            {
                // the filter stands inside the query's WHERE: it must be one condition and nothing more
                new TSql110Parser(false).ParseBooleanExpression(new StringReader(Filter), out IList<ParseError> errors);
                if (errors.Count != 0)
                    throw new Exception($"Filter is invalid => {Filter}");
                var newStr = Filter;

                // Parentheses are stripped and the text is split on the uppercase words AND and OR
                // only to find the property name of each condition; the replacements are applied
                // to the untouched original in newStr.
                var strFix = Filter;
                strFix = strFix.Replace("(", "");
                strFix = strFix.Replace(")", "");
                strFix = strFix.Trim();
                var toSplit = new string[] { "AND", "OR" };
                var splittedList = strFix.Split(toSplit, StringSplitOptions.None).ToList();
                var withoutEqualList = new List<string>();
                foreach (var splittedItem in splittedList)
                {
                    string propName = "";
                    // The name is the text before '=' for equality tests, otherwise the first
                    // space-separated word, so "code = 'A' AND name LIKE 'B%'" yields "code" and
                    // "name".
                    if (splittedItem.Trim().Contains('='))
                        propName = splittedItem.Trim().Split('=')[0].Trim();
                    else
                        propName = splittedItem.Trim().Split(' ')[0];
                    var modelProp = ModelCommon.GetClassPropertyAttributeValue(classType, propName);
                    if (modelProp.isAssigned())
                    {
                        // Replaces that name throughout the filter text, not just in the condition
                        // it came from.
                        newStr = newStr.Replace(propName, modelProp.ColumnName);
                    }
                }
                if (newStr.isAssigned())
                    newStr = "WHERE " + newStr;
                return newStr;
            }
            return "";
        }
        /// <summary>
        /// ( UPPER(company.code) = 'CONV' AND UPPER(company.code) LIKE 'CONV%' AND ( UPPER(iletisimadres.bagli_kod) = 'CONV' OR UPPER(iletisimadres.bagli_kod) = 'CONV01' ) OR UPPER(iletisimadres.bagli_kod) = 'CONV02' ) 
        /// </summary>
        /// <returns></returns>
        public string GetFilterVal(Type classType, string propertyName)
        {
            if (Filter.isAssigned())
            {
                var tmpFilter = Filter;
                var strFix = Filter;
                strFix = strFix.Replace("(", "");
                strFix = strFix.Replace(")", "");
                strFix = strFix.Trim();
                var toSplit = new string[] { "AND", "OR" };
                var splittedList = strFix.Split(toSplit, StringSplitOptions.None).ToList();
                var withoutEqualList = new List<string>();
                foreach (var splittedItem in splittedList)
                {
                    string propName = "";
                    string[] splittedValues = null;
                    if (splittedItem.Trim().Contains('='))
                    {
                        propName = splittedItem.Trim().Split('=')[0].Trim();
                        splittedValues = splittedItem.Trim().Split('=');
                    }
                    else
                    {
                        propName = splittedItem.Trim().Split(' ')[0];
                        splittedValues = splittedItem.Trim().Split(' ');
                    }
                    var modelProp = ModelCommon.GetClassPropertyAttributeValue(classType, propName);
                    // The match is against the mapped ColumnName, so callers pass a database
                    // column name, not a property name.
                    if (modelProp.isAssigned() && propertyName == modelProp.ColumnName)
                    {
                        // Takes the last piece: "code = 'ABC'" gives "ABC", and "name LIKE 'A%'"
                        // split on spaces gives "A%".
                        return splittedValues[splittedValues.Length - 1].Trim().Replace("'", "");
                    }
                }
                return "";
            }
            return "";
        }
        /// <summary>
        /// Returns the requested fields as a comma-joined list of column names, skipping unknown
        /// fields; with no fields, or none that map, it selects every column with "*".
        /// </summary>
        public String GetColumn(Type classType)
        {
            if (Fields.HasItems())
            {
                var columns = new List<string>();
                foreach (var field in Fields)
                {
                    var prop = ModelCommon.GetClassPropertyAttributeValue(classType, field);
                    if (prop.isAssigned())
                    {
                        columns.Add(prop.ColumnName);
                    }
                }
                if (columns.HasItems())
                {
                    var ret = "";
                    var isFirstItem = true;
                    foreach (var item in columns)
                    {
                        if (isFirstItem)
                            isFirstItem = false;
                        else
                            ret += ",";
                        ret += item;
                    }
                    return ret;
                }
                else
                    return "*";
            }
            return "*";
        }
        public void AddSortItem(SortParam prm)
        {
            Sort.Add(prm);
        }
        /// <summary>
        /// True only when expand or expandlevel equals "full" in any letter case.
        /// </summary>
        public bool IsExpandLevelFull
        {
            get
            {
                if (!ExpandLevel.isAssigned() ||
                    ExpandLevel.ToLowerInvariant() != "full")
                    return false;
                return true;
            }
        }
        #region private

        /// <summary>
        /// For a path like "/api/v2/items" the segments are "/", "api/", "v2/", "items"; the third
        /// one, "v2/", becomes "2" and returns "2.0". With three or fewer segments, or text that
        /// does not parse, the result is "0.0".
        /// </summary>
        private string getRequestVersion(HttpRequestMessage request)
        {
            double version = 0.0;
            if (request.RequestUri.Segments.Count() > 3)
                double.TryParse(request.RequestUri.Segments[2].Replace("v", "").Replace("/", ""), out version);
            // Invariant culture keeps the decimal point as "." whatever the server's regional
            // settings.
            return version.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Read Int Value
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private int getIntValue(string val)
        {
            // Non-numeric or empty text gives 0 rather than an exception.
            int i = 0;
            int.TryParse(val, out i);
            return i;
        }
        /// <summary>
        /// Read Boolean Value
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private bool getBoolValue(string val)
        {
            var valUpper = val.ToUpperInvariant();
            // Accepts "true", "1" or "E" in any letter case; everything else, including empty
            // text, is false.
            if (valUpper == "TRUE" || valUpper == "1" || valUpper == "E")
                return true;
            return false;
        }
        /// <summary>
        /// Read List
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private List<string> getStringListValue(string val)
        {
            val = val.Trim();
            List<string> list = new List<string>();
            // "a, b" becomes ["a", "b"] after trimming; an empty value gives one empty entry.
            list = val.Split(',').ToList();
            for (int i = 0; i < list.Count; i++)
            {
                list[i] = list[i].Trim();
            }
            return list;
        }
        /// <summary>
        /// Read Sort
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private List<SortParam> getSortListValue(string val)
        {
            val = val.Trim();
            List<SortParam> list = new List<SortParam>();
            List<string> strsortlist = new List<string>();
            strsortlist = val.Split(',').ToList();

            for (int i = 0; i < strsortlist.Count; i++)
            {
                List<string> strsort = new List<string>();
                // In "code asc,name desc" each comma item is split on spaces: the first word is
                // the column and the second, if present, is the direction.
                strsort = strsortlist[i].Split(' ').ToList();
                if (strsort.Count > 0)
                {
                    SortParam item = new SortParam();
                    item.Column = strsort[0];
                    if (strsort.Count > 1)
                        item.SortType = strsort[1].ToUpper() == SortParamType.ASC.ToString() ? SortParamType.ASC : SortParamType.DESC;
                    list.Add(item);
                }

            }
            return list;
        }
        #endregion
    }
    #region Classes
    public class SortParam
    {
        public string Column { get; set; }
        public SortParamType SortType { get; set; }
        public override string ToString()
        {
            // This "Column DIRECTION" text is what GetNewFullUrl writes into the sort parameter,
            // and getSortListValue can read it back.
            return $"{Column} {SortType.ToString()}";
        }
    }
    public enum SortParamType
    {
        ASC,
        DESC
    }
    public enum FilterType
    {
        eq,
        noteq,
        gt,
        lt,
        isnull
    }
    #endregion
}
