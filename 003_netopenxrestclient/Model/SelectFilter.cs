/*
 * Builds the query-string part of a list request from paging, expansion, sorting, field, filter
 * and raw extra parameters. SortParam pairs a column with a SortParamType value and renders both
 * as text.
 */
using NetOpenX.Rest.Client.Helper;
using System.Collections.Generic;
using System.Web;

namespace NetOpenX.Rest.Client.Model
{
    public class SelectFilter
    {
        public int Limit { get; set; }
        public int Offset { get; set; }
        public string ExpandLevel { get; set; }
        public List<SortParam> Sort { get; set; }
        public List<string> Fields { get; set; }
        public string Filter { get; set; }
        public bool First { get; set; }
        public bool Last { get; set; }
        public List<string> CustomParam { get; set; }

        public override string ToString()
        {
            string ret = "";

            // First wins over Last, and either one replaces paging entirely; the output always
            // starts with "?".
            if (First)
                ret += string.Format("?first={0}", "true");
            else if (Last)
                ret += string.Format("?last={0}", "true");
            else
            {
                // A Limit of zero or less becomes 10. Example: Limit 0, Offset 20 and Filter "x y"
                // give "?limit=10&offset=20&q=x+y".
                ret += string.Format("?limit={0}", Limit <= 0 ? 10 : Limit);
                ret += string.Format("&offset={0}", Offset);
            }

            if (ExpandLevel.isAssigned())
                ret += string.Format("&expand={0}", ExpandLevel);

            if (Sort.HasItems())
                ret += string.Format("&sort={0}", GetSort());

            // Field names and sort text are inserted without URL encoding; only Filter goes
            // through HttpUtility.UrlEncode.
            if (Fields.HasItems())
                ret += string.Format("&fields={0}", GetFields());

            if (Filter.isAssigned())
                ret += string.Format("&q={0}", HttpUtility.UrlEncode(Filter));

            if (CustomParam.HasItems())
            {
                // Each entry is appended as-is after "&", so callers pass ready "name=value" text.
                foreach (string param in CustomParam)
                    ret += "&" + param;
            }

            return ret;
        }

        /// <summary>
        /// Joins Fields with commas, so ["A","B"] gives "A,B". It throws on a null list, which
        /// ToString avoids by checking HasItems first.
        /// </summary>
        public string GetFields()
        {
            string ret = "";
            bool frst = true;
            foreach (var prm in Fields)
            {
                if (frst)
                    frst = false;
                else
                    ret += ",";

                ret += prm;
            }
            return ret;
        }
        public string GetSort()
        {
            string ret = "";
            bool frst = true;
            foreach (var prm in Sort)
            {
                if (frst)
                    frst = false;
                else
                    ret += ",";

                ret += prm.ToString();
            }
            return ret;
        }
    }

    public class SortParam
    {
        public string Column { get; set; }
        public SortParamType SortType { get; set; }

        public override string ToString()
        {
            // Renders the column, a space, then the enum member's name.
            return string.Format("{0} {1}", Column, SortType.ToString());
        }
    }
}
