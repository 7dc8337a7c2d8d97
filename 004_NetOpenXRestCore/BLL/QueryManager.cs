/*
 * Builds SQL text for model types by filling placeholder templates with a table name, column list,
 * filter, sort and row window. The table and key columns come from the type's JXCLassAttribute
 * through ModelCommon. The filter, sort, columns and paging values come from qpm, a
 * RequestParamManager that LoadQueryParams builds from the HTTP request, so qpm must be loaded
 * before any generator runs. isOracle chooses between SQL Server templates, which carry NOLOCK
 * hints, and Oracle templates without them. The paging generators also leave the query and a
 * matching count query in LastQuery and LastCountQuery, and Reset puts qpm back to defaults
 * between uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace NetOpenX.Rest.Core.BLL
{
    using NetOpenX.Rest.Core.Models;
    using NetOpenX.Rest.Core.Models.Attributes;
    using Rest.Utils;

    public class QueryManager
    {
        public RequestParamManager qpm;

        public bool isOracle = false;

        #region query texts

        /// <summary>
        /// Numbers the filtered rows with ROW_NUMBER in the given order and keeps those whose
        /// number falls in the window. #NOLOCK# is filled in for SQL Server only.
        /// </summary>
        private const string SelectPagingQueryText =
            "SELECT #COLUMNS# FROM (SELECT ROW_NUMBER() OVER(  ORDER BY #ORDERBY#)  AS RN, * FROM #TABLE# #NOLOCK# #WHERE#) AS A WHERE RN BETWEEN #OFFSET# AND #ENDOFFSET#";

        /// <summary>
        /// The Oracle form selects #TABLE#.#COLUMNS# inside the subquery. GenerateSelectQuery
        /// replaces #TABLE#. with the table's alias before it does the plain #TABLE# replacement.
        /// </summary>
        private const string SelectPagingQueryTextOracle =
            "SELECT #COLUMNS# FROM (SELECT ROW_NUMBER() OVER (ORDER BY #ORDERBY#) R,#TABLE#.#COLUMNS# FROM #TABLE# #WHERE#) WHERE R BETWEEN #OFFSET# and #ENDOFFSET#";

        /// <summary>
        /// Numbers the distinct values of one column and then pages over them. The inner DISTINCT
        /// here always carries a NOLOCK hint.
        /// </summary>
        private const string SelectDistinctPagingQueryText =
            "SELECT #COLUMNS# FROM (SELECT ROW_NUMBER() OVER(  ORDER BY #ORDERBY#)  AS RN, T1.#DISTINCT# FROM (SELECT DISTINCT #DISTINCT# FROM #TABLE# (NOLOCK) #WHERE#) AS T1) AS A WHERE RN BETWEEN #OFFSET# AND #ENDOFFSET#";

        private const string SelectDistinctPagingQueryTextOracle =
            "SELECT #COLUMNS# FROM (SELECT ROW_NUMBER() OVER (ORDER BY #ORDERBY#) AS RN, T1.#DISTINCT# FROM (SELECT DISTINCT #DISTINCT# FROM #TABLE# #WHERE#) T1) A WHERE RN BETWEEN #OFFSET# and #ENDOFFSET#";

        private const string SelectSingleQueryText = "SELECT #COLUMNS# FROM  #TABLE# (NOLOCK) #WHERE#";
        private const string SelectSingleQueryTextOracle = "SELECT #COLUMNS# FROM  #TABLE#  #WHERE#";

        /// <summary>
        /// Used for both databases. It applies the same filter as the page query, with no ordering
        /// or window, to give the total row count.
        /// </summary>
        private const string SelectPagingTotalCountQueryText = "SELECT COUNT(*) FROM #TABLE# #WHERE#";

        /// <summary>
        /// These forms have no #COLUMNS# placeholder and return every column.
        /// </summary>
        private const string SelectAllSubWithINQueryText = "SELECT * FROM  #TABLE# (NOLOCK) #WHERE#";

        private const string SelectAllSubWithINQueryTextOracle = "SELECT * FROM  #TABLE# #WHERE#";

        public string LastQuery { get; set; }
        public string LastCountQuery { get; set; }
        public string LastWhereInQuery {get;set;}
        #endregion

        #region generate queries

        /// <summary>
        /// Loads querystring for queries and stored procedures
        /// </summary>
        /// <param name="request"></param>
        public void LoadQueryParams(HttpRequestMessage request)
        {
            qpm = new RequestParamManager(request);
        }

        /// <summary>
        /// Generates select single row query with given classtype and query string
        /// </summary>
        /// <param name="classType"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GenerateSingleQuery(Type classType, string id)
        {
            // Key values in id are separated by ';' and paired by position with the
            // comma-separated UniqueColumn names, with single quotes doubled. For UniqueColumn
            // "A,B" and id "x;o'k" the filter becomes 1=1 AND A='x' AND B='o''k'. An id with fewer
            // parts than key columns throws IndexOutOfRangeException, and extra parts are ignored.
            JXCLassAttribute jc = ModelCommon.GetClassAttributeValue(classType);
            string tableName = jc.TableName;
            var uniqueColumns = jc.UniqueColumn.Split(new[] {','});
            var values = id.Split(new[] { ';' });

            string filter = "1=1";

            for (int i = 0; i < uniqueColumns.Length; i++)
            {
                filter += string.Format(" AND {0}='{1}'", uniqueColumns[i], values[i].Replace("'", "''"));
            }

            // Overwrites any filter that came with the request. The change stays on qpm until
            // Reset or the next load.
            qpm.Filter = filter;

            string query = (isOracle) ? QueryManager.SelectSingleQueryTextOracle : QueryManager.SelectSingleQueryText;

            query = query.Replace("#TABLE#", tableName).Replace("#WHERE#", qpm.GetWhereQuery(classType)).Replace("#COLUMNS#", qpm.GetColumn(classType));

            return query;
        }

        /// <summary>
        /// Generate simple query for stored  procedures or else
        /// </summary>
        /// <param name="classType"></param>
        /// <param name="_tableName"></param>
        /// <returns></returns>
        public string GenerateSimpleQuery(Type classType, string _tableName)
        {
            string tableName = _tableName;

            JXCLassAttribute jc = ModelCommon.GetClassAttributeValue(classType);

            // An explicit table name wins. The class attribute's table is used only when no name
            // is passed.
            if (jc.TableName.isAssigned() && _tableName.isNotAssigned())
            {
                tableName = jc.TableName;
            }

            string query = (isOracle) ? QueryManager.SelectAllSubWithINQueryTextOracle : SelectAllSubWithINQueryText;

            query = query.Replace("#TABLE#", tableName);

            query = query.Replace("#WHERE#", qpm.GetWhereQuery(classType));

            return query;
        }

        public string GenerateCustomQuery(Type classType, string pWhere)
        {
            JXCLassAttribute jc = ModelCommon.GetClassAttributeValue(classType);

            string tableName = jc.TableName;

            string query = (isOracle) ? QueryManager.SelectAllSubWithINQueryTextOracle : SelectAllSubWithINQueryText;

            // pWhere is placed after WHERE exactly as given, so it must already be a valid
            // condition for the selected database.
            query = query.Replace("#TABLE#", tableName).Replace("#WHERE#", string.Format(" WHERE {0}", pWhere));
            

            return query;
        }

        /// <summary>
        /// Generates where in query for new link with records column value and uniquecolumns
        /// </summary>
        /// <param name="classType"></param>
        /// <param name="rs"></param>
        /// <returns></returns>
        public string GenerateWhereInQuery(Type classType, NetOpenX50.NetRS rs)
        {
            // Collects the UniqueColumn values from the record set and joins them with commas.
            // That text is placed directly after IN without further change.
            string ListItems = ModelCommon.ListToString(ModelCommon.GetColumnValueList(rs, ModelCommon.GetClassAttributeValue(classType).UniqueColumn), ",");
            string query = (isOracle == true) ? QueryManager.SelectAllSubWithINQueryTextOracle : SelectAllSubWithINQueryText;
            JXCLassAttribute at = ModelCommon.GetClassAttributeValue(classType);
            string tableName = at.TableName;
            string column = at.UniqueColumn;
            query = query.Replace("#TABLE#", tableName);
            query = query.Replace("#WHERE#", string.Format(" WHERE {0} IN {1}", column, ListItems));
            LastWhereInQuery = query;
            return query;
        }

        /// <summary>
        /// Generates level=1 query for class type with/without table name
        /// </summary>
        /// <param name="classType"></param>
        /// <param name="_tableName"></param>
        /// <param name="pUseNoLock"></param>
        /// <returns></returns>
        public string GenerateSelectQuery(Type classType, string _tableName = "", bool pUseNoLock = true)
        {
            string tableName = _tableName;

            JXCLassAttribute jc = ModelCommon.GetClassAttributeValue(classType);

            if (jc.TableName.isAssigned() && _tableName.isNotAssigned())
            {
                tableName = jc.TableName;
            }

            string uniqueColumn = jc.UniqueColumn;

            string query = (isOracle == true) ? QueryManager.SelectPagingQueryTextOracle : SelectPagingQueryText;

            // Only the SQL Server template contains #NOLOCK#. The hint is added when pUseNoLock is
            // true and dropped otherwise.
            query = query.Replace("#NOLOCK#", (!isOracle && pUseNoLock) ? "(NOLOCK)" : "");
            // Must run before the plain #TABLE# replacement, which would otherwise consume this
            // prefix. For a table of "TBLX T" the Oracle subquery selects T.#COLUMNS#. A name with
            // no space is used whole.
            query = query.Replace("#TABLE#.", tableName.Trim().Split(' ').Last() + "."); // a table expression is named by its alias

            string totalCountQuery = SelectPagingTotalCountQueryText;

            query = query.Replace("#TABLE#", tableName);

            totalCountQuery = totalCountQuery.Replace("#TABLE#", tableName);

            query = query.Replace("#ORDERBY#", qpm.GetSortQuery(classType));

            string filter = qpm.GetWhereQuery(classType);

            query = query.Replace("#WHERE#", filter);

            totalCountQuery = totalCountQuery.Replace("#WHERE#", filter);

            // Replaces every #COLUMNS#. In the Oracle form, the outer list and the alias-qualified
            // inner list therefore name the same columns.
            query = query.Replace("#COLUMNS#", qpm.GetColumn(classType));

            // First and Last fix the window to rows 0 through 1. Because ROW_NUMBER starts at 1,
            // at most the first row in the GetSortQuery order comes back.
            if (qpm.First || qpm.Last)
            {
                query = query.Replace("#OFFSET#", "0");
                query = query.Replace("#ENDOFFSET#", "1");
            }
            else
            {
                // Row numbers are 1-based, so Offset 40 with Limit 20 gives BETWEEN 41 AND 60.
                query = query.Replace("#OFFSET#", (qpm.Offset + 1).ToString());
                query = query.Replace("#ENDOFFSET#", (qpm.Offset + qpm.Limit).ToString());
            }

            LastQuery = query;
            LastCountQuery = totalCountQuery;
            return query;
        }

        public string GenerateDistinctSelectQuery(Type classType, string distinctColumn, string _tableName = "")
        {
            string tableName = _tableName;

            JXCLassAttribute jc = ModelCommon.GetClassAttributeValue(classType);

            if (jc.TableName.isAssigned() && _tableName.isNotAssigned())
            {
                tableName = jc.TableName;
            }

            string uniqueColumn = jc.UniqueColumn;

            string query = (isOracle == true) ? QueryManager.SelectDistinctPagingQueryTextOracle : SelectDistinctPagingQueryText;

            // Counts distinct values instead of rows. The template's * becomes DISTINCT(col),
            // giving SELECT COUNT(DISTINCT(col)) FROM ...
            string totalCountQuery = SelectPagingTotalCountQueryText.Replace("*",string.Format("DISTINCT({0})",distinctColumn));

            query = query.Replace("#TABLE#", tableName);

            totalCountQuery = totalCountQuery.Replace("#TABLE#", tableName);

            query = query.Replace("#ORDERBY#", qpm.GetSortQuery(classType));

            string filter = qpm.GetWhereQuery(classType);

            query = query.Replace("#WHERE#", filter);

            totalCountQuery = totalCountQuery.Replace("#WHERE#", filter);

            query = query.Replace("#COLUMNS#", qpm.GetColumn(classType));

            query = query.Replace("#DISTINCT#", distinctColumn);

            if (qpm.First || qpm.Last)
            {
                query = query.Replace("#OFFSET#", "0");
                query = query.Replace("#ENDOFFSET#", "1");
            }
            else
            {
                query = query.Replace("#OFFSET#", (qpm.Offset + 1).ToString());
                query = query.Replace("#ENDOFFSET#", (qpm.Offset + qpm.Limit).ToString());
            }

            LastQuery = query;
            LastCountQuery = totalCountQuery;
            return query;
        }

        #endregion

        public QueryManager Copy()
        {
            return CommonExtention.Clone<QueryManager>(this);
        }

        /// <summary>
        /// Restores qpm's First and Last flags, filter, fields, expand level and sort, and sets
        /// Limit to 20. Offset is left as it was.
        /// </summary>
        public void Reset()
        {
            qpm.Last = false;
            qpm.First = false;
            qpm.Filter = "";
            qpm.Fields = new List<string>();
            qpm.ExpandLevel = "";
            qpm.Sort = new List<SortParam>();
            qpm.Limit = 20;
        }
    }
}
