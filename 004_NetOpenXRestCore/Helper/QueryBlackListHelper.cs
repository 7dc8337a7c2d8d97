/*
 * Walks parsed T-SQL with ScriptDom visitors to collect fragments that a query may not contain,
 * and reports them as lines of tab-separated text. BlackTableVisitor records each table reference
 * that names a database or a server. It pairs the fragment's source text, rebuilt by SqlPrint from
 * the token stream, with an error key. BlackListVisitor overrides the visits for function calls,
 * procedure names and data-changing statements, but each override only continues into child nodes,
 * so its list stays empty. A report means something only after the visitor has walked a fragment,
 * and an empty string means nothing was flagged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace NetOpenX.Rest.Core.Helper
{
    public class QueryBlackListHelper
    {
        public class BlackListVisitor : TSqlFragmentVisitor
        {
            private List<Tuple<Type, string>> invalidFragments;

            private List<string> queryFunctionsWhiteList = new List<string> { "AVG", "MIN", "CHECKSUM_AGG", "SUM", "COUNT",
                                                                              "STDEV", "COUNT_BIG", "STDEVP",  "GROUPING",
                                                                               "VAR", "GROUPING_ID", "VARP", "MAX" };

            public BlackListVisitor()
            {
                invalidFragments = new List<Tuple<Type, string>>();
            }

            public override void ExplicitVisit(Microsoft.SqlServer.TransactSql.ScriptDom.FunctionCall node)
            {
                // Calling base keeps the walk going into child nodes; without it, fragments nested
                // under this node would not be visited.
                base.ExplicitVisit(node);
            }

            public override void ExplicitVisit(Microsoft.SqlServer.TransactSql.ScriptDom.ProcedureReferenceName node)
            {
                base.ExplicitVisit(node);
            }

            public override void ExplicitVisit(Microsoft.SqlServer.TransactSql.ScriptDom.InsertStatement node)
            {
                base.ExplicitVisit(node);
            }

            public override void ExplicitVisit(UpdateStatement node)
            {
                base.ExplicitVisit(node);
            }

            public override void ExplicitVisit(MergeStatement node)
            {
                base.ExplicitVisit(node);
            }

            public override void ExplicitVisit(Microsoft.SqlServer.TransactSql.ScriptDom.DeleteStatement node)
            {
                base.ExplicitVisit(node);
            }

            public string IsThereInvalidFragment()
            {
                string fragments = string.Empty;

                foreach (Tuple<Type, string> item in invalidFragments)
                {
                    fragments += item.Item1 + "\t" + item.Item2 + "\n";
                }

                return fragments;
            }
        }

        public class BlackTableVisitor : TSqlFragmentVisitor
        {
            private List<Tuple<string, string>> _invalidFragments;
            private string _langCode;

            public BlackTableVisitor()
            {
                _invalidFragments = new List<Tuple<string, string>>();
            }

            public BlackTableVisitor(string langCode)
            {
                _langCode = langCode;
                _invalidFragments = new List<Tuple<string, string>>();
            }

            /// <summary>
            /// A three-part name such as db.schema.table sets DatabaseIdentifier, and a four-part
            /// name also sets ServerIdentifier, so a four-part name adds two entries with the same
            /// text.
            /// </summary>
            public override void ExplicitVisit(NamedTableReference node)
            {
                if (node.SchemaObject.DatabaseIdentifier != null)
                {
                    _invalidFragments.Add(Tuple.Create<string, string>(SqlPrint.GetString(node), "errorTSQLParseDBFirmError"));
                }
                if (node.SchemaObject.ServerIdentifier != null)
                {
                    _invalidFragments.Add(Tuple.Create<string, string>(SqlPrint.GetString(node), "errorTSQLSearchCurrentServerError"));
                }
            }

            /// <summary>
            /// Each entry becomes "fragment, tab, error key, newline"; an empty return means no
            /// table reference was flagged.
            /// </summary>
            public string IsThereInvalidFragment()
            {
                string fragments = string.Empty;

                foreach (Tuple<string, string> invalidFragment in _invalidFragments)
                {
                    fragments = fragments + invalidFragment.Item1 + "\t" + invalidFragment.Item2 + "\n";
                }

                return fragments;
            }
        }

        public static class SqlPrint
        {
            public static string GetString(TSqlFragment statement)
            {
                string strSQL = string.Empty;

                if (statement == null)
                {
                    return string.Empty;
                }
                else
                {
                    // Joins the text of every token from the first to the last, both included, so
                    // whitespace and comments inside the fragment are kept as written.
                    for (int i = statement.FirstTokenIndex; i <= statement.LastTokenIndex; i++)
                    {
                        strSQL += statement.ScriptTokenStream[i].Text;
                    }

                    return strSQL;
                }
            }
        }
    }
}
