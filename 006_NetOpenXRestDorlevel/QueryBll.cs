/*
 * Runs caller-supplied T-SQL against the company database and returns each result row as a JSON
 * object. The text reaches GetInternal or NetRS either straight from Query.qpm.TSql or, through
 * the Post variants, after the posted "dto" parameter has been copied into that shared field. Both
 * runners first pass the text to VerifyTSqlQuery, which parses it, demands exactly one statement,
 * runs the blacklist visitor and then sorts it into data modification, EXEC, DDL (trusted logins
 * only) or SELECT. GetInternal reads through a Conn into a DataTable, while NetRS uses a NetOpenX
 * recordset and reads rows only for select-like statements.
 */
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using static NetOpenX.Rest.Core.Helper.ErrorHelper;
using static NetOpenX.Rest.Core.Helper.QueryBlackListHelper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;


namespace NetOpenX.Rest.Dorlevel
{
    public class QueryBll : BaseBll<JObject>
    {
        /// <summary>
        /// Each name is upper-cased and searched for as a substring of the whole upper-cased query
        /// once an EXEC has passed the procedure-name check, so a match anywhere in the text, even
        /// inside a string literal or comment, rejects it.
        /// </summary>
        private readonly List<string> UnWantedExecCommand = new List<string>()
        {
            "xp_cmdshell",
            "sp_oacreate",
            "sp_oamethod",
            "xp_regread",
            "sp_configure",
            "sp_makewebtask",
            "sp_addsrvrolemember"
        };

        /// <summary>
        /// Only forwards the task parameters to BaseBll.
        /// </summary>
        public QueryBll(TaskParams prms) : base(prms) { }


        /// <summary>
        /// Produces one JObject per row, or a ServerError result for Oracle logins, for rejected
        /// text, or for any exception while reading.
        /// </summary>
        public TResult<List<JObject>> GetInternal()
        {
            // This check runs before any parsing, so an Oracle login gets this error even for a
            // well-formed query.
            if (((JLogin)Auth).DbType == JNVTTipi.vtOracle)
            {
                return new TResult<List<JObject>>(ErrorCode.ServerError, new Exception("Oracle not supported. Please use NetRS method for Oracle."));
            }

            var mainQuery = Query.qpm.TSql;
            var queryString = "";
            var isSelectStatement = true;
            var records = new List<JObject>();
            string vResult;
            Conn conn = null;

            // Success is signalled by queryString being filled, not by vResult; VerifyTSqlQuery
            // leaves the reference untouched when it rejects, so queryString stays "" and vResult
            // carries the message.
            vResult = VerifyTSqlQuery(mainQuery, ref queryString, out isSelectStatement);
            if (queryString.isNotAssigned())
            {
                return new TResult<List<JObject>>(ErrorCode.ServerError, new Exception(vResult));
            }

            try
            {
                conn = GetConnection();
                // Every accepted statement is run through ReadDataAsDT, including modifications
                // and DDL; isSelectStatement is not consulted on this path.
                using (var data = conn.ReadDataAsDT(queryString))
                {
                    JObject row = null;
                    foreach (DataRow rowData in data.Rows)
                    {
                        row = new JObject();
                        foreach (DataColumn column in data.Columns)
                        {
                            // Values pass through the GetValue extension and are stored under
                            // their column name, so every JObject in the list has the same keys in
                            // column order.
                            row.Add(column.ColumnName.ToString(), rowData[column.ColumnName].GetValue());
                        }
                        records.Add(row);
                    }
                }
                return new TResult<List<JObject>>(records);
            }
            catch (Exception ex)
            {
                return new TResult<List<JObject>>(ErrorCode.ServerError, ex);
            }
            finally
            {
                // conn is still null if GetConnection threw, hence the check; being in finally,
                // the dispose covers both the success and the error return.
                if (conn.isAssigned()) conn.Dispose();
            }
        }



        /// <summary>
        /// The Oracle check is repeated here so an Oracle login is refused before the posted dto is
        /// read.
        /// </summary>
        public TResult<List<JObject>> PostInternal()
        {
            if (((JLogin)Auth).DbType == JNVTTipi.vtOracle)
            {
                return new TResult<List<JObject>>(ErrorCode.ServerError, new Exception("Oracle not supported. Please use NetRS method for Oracle."));
            }
            
            QueryParam queryParam = Params.Get("dto");
            // GetInternal reads only Query.qpm.TSql, so the posted text must be stored there
            // before the call; the order of these two steps matters.
            Query.qpm.TSql = queryParam.TSql;
            return GetInternal();
        }




        /// <summary>
        /// Unlike GetInternal there is no Oracle check here, which is why the Oracle error message
        /// points callers to this method.
        /// </summary>
        public TResult<List<JObject>> NetRS()
        {
            var mainQuery = Query.qpm.TSql;
            var queryString = "";
            var isSelectStatement = true;
            var records = new List<JObject>();
            string vResult;

            vResult = VerifyTSqlQuery(mainQuery, ref queryString, out isSelectStatement);
            if (queryString.isNotAssigned())
            {
                return new TResult<List<JObject>>(ErrorCode.ServerError, new Exception(vResult));
            }

            NetOpenX50.NetRS netRS = null;
            try
            {
                // The recordset is created by the kernel for the current Auth.NSirket, so the
                // query runs against that company's database.
                netRS = Auth.NKernel.yeniNetRS(Auth.NSirket);
                // Ac runs every accepted statement, but rows are read only for SELECT and EXEC;
                // modifications and DDL return an empty list on success.
                netRS.Ac(queryString);
                if (isSelectStatement)
                {
                    JObject row = null;
                    while (!netRS.EOF)
                    {
                        row = new JObject();
                        var fieldCount = netRS.FieldCount;
                        for (int fieldIndex = 0; fieldIndex < fieldCount; fieldIndex++)
                        {
                            // Every field is taken through AsString, so, unlike GetInternal,
                            // numbers and dates come back as JSON strings; a duplicate field name
                            // makes JObject.Add throw and ends in a ServerError.
                            row.Add(netRS.Fields(fieldIndex).FieldName, netRS.Fields(fieldIndex).AsString);
                        }
                        records.Add(row);
                        // Moving the cursor forward on each pass is what lets EOF become true;
                        // without this call the loop would keep adding the first row.
                        netRS.SonrakiK();
                    }
                }
                return new TResult<List<JObject>>(records);
            }
            catch (Exception ex)
            {
                return new TResult<List<JObject>>(ErrorCode.ServerError, ex);
            }
            finally
            {
                // Runs on every exit path, including when yeniNetRS or Ac threw.
                DisposeComObject(netRS);
            }
        }


        public TResult<List<JObject>> PostNetRS()
        {
            QueryParam queryParam = Params.Get("dto");
            // NetRS reads the query only from Query.qpm.TSql, so the posted text is copied there
            // first.
            Query.qpm.TSql = queryParam.TSql;
            return NetRS();
        }


        /// <summary>
        /// Returns null when the text is accepted and a message otherwise; query is set only on
        /// acceptance, and always to the original text unchanged. isSelectStatement is meaningful
        /// only when the result is null.
        /// </summary>
        public string VerifyTSqlQuery(string queryString, ref string query, out bool isSelectStatement)
        {
            isSelectStatement = false;

            // The false argument turns QUOTED_IDENTIFIER off, so "abc" in double quotes parses as
            // a string literal rather than an identifier.
            TSqlParser tSqlParser = new TSql110Parser(false);
            using (StringReader stringReader = new StringReader(queryString))
            {
                IList<ParseError> errors;
                TSqlScript tSqlScript = tSqlParser.Parse(stringReader, out errors) as TSqlScript;
                if (errors.Count != 0)
                {
                    return "errorTSQLParseFailure";
                }
                else if (tSqlScript == null || tSqlScript.Batches.Count != 1 || tSqlScript.Batches[0] == null || tSqlScript.Batches[0].Statements.Count != 1)
                {
                    // Reached for an empty script, more than one batch, or more than one
                    // statement; for example "SELECT 1; SELECT 2" is one batch holding two
                    // statements and is refused.
                    return "errorTSQLParseOneStatement";
                }
                else
                {
                    TSqlStatement statement = tSqlScript.Batches[0].Statements[0];
                    BlackListVisitor bVisitor = new BlackListVisitor();
                    // The visitor walks the whole script before the statement is classified, so
                    // the blacklist applies to every statement kind; a non-empty result means a
                    // forbidden fragment was found.
                    tSqlScript.Accept(bVisitor);
                    if (!string.IsNullOrEmpty(bVisitor.IsThereInvalidFragment()))
                    {
                        return "QueryHelper: Invalid statement";
                    }
                    else if (statement is DataModificationStatement)
                    {
                        isSelectStatement = false;
                        // IsValidDataModificationStatement copies the full text into query and
                        // returns null, so any DataModificationStatement that passed the blacklist
                        // is accepted here.
                        string useErrorCode = IsValidDataModificationStatement(queryString, statement, ref query, "");
                        if (!string.IsNullOrEmpty(useErrorCode))
                        {
                            return "QueryHelper: not a valid data modification statement";
                        }
                    }
                    else if (statement is ExecuteStatement)
                    {
                        // EXEC is treated as select-like so NetRS reads the rows a procedure
                        // returns.
                        isSelectStatement = true;
                        // A service-wide switch; when it is off, every EXEC is refused regardless
                        // of the procedure.
                        if (ServiceParamManager.Self.Param.RunExecQuery)
                        {
                            string expectedString = queryString.ToUpper();

                            // only a named procedure runs, and never a system one (sp_, xp_) nor a text run as SQL
                            var procedure = (((ExecuteStatement)statement).ExecuteSpecification.ExecutableEntity as ExecutableProcedureReference)?.ProcedureReference?.ProcedureReference?.Name.BaseIdentifier.Value;
                            // Only the base name is tested, so "EXEC dbo.sp_who" yields "sp_who"
                            // and is refused despite the schema prefix.
                            if (procedure == null || procedure.StartsWith("sp_", StringComparison.OrdinalIgnoreCase) || procedure.StartsWith("xp_", StringComparison.OrdinalIgnoreCase))
                            {
                                return "QueryHelper: Critical Exec Method not allowed.";
                            }

                            // This check runs over the whole text, so "EXEC dbo.GetOrders
                            // 'xp_cmdshell'" is refused even though the procedure name itself
                            // passed.
                            foreach (string item in UnWantedExecCommand)
                            {
                                if (expectedString.Contains(item.ToUpper()))
                                {
                                    return "QueryHelper: Critical Exec Method not allowed.";
                                }
                            }
                            query = queryString;
                        }
                        else
                        {
                            return "QueryHelper: Exec Method not allowed.";
                        }
                    }
                    else
                    {
                        // DDL is accepted only for trusted logins; an untrusted CREATE TABLE, like
                        // any other non-SELECT statement such as DECLARE or SET, falls through to
                        // the select check and is refused.
                        if (((JLogin)Auth).IsTrusted && IsDDLStatement(statement))
                        {
                            isSelectStatement = false;
                            query = queryString;
                        }
                        else
                        {
                            isSelectStatement = true;
                            // For a SelectStatement this sets query to the full text; the only
                            // rejections come from INTO and COMPUTE.
                            string useErrorCode = IsValidSelectStatement(queryString, statement, ref query, "");
                            if (!string.IsNullOrEmpty(useErrorCode))
                            {
                                return "QueryHelper: not a valid data select statement";
                            }
                        }
                    }
                }
            }
            // A null return is what callers treat as acceptance, alongside a filled query.
            return null;
        }

        // Rolleri kapsamaz, diger kontrollerde kullanilabir tam degil;

        private bool IsDDLStatement(TSqlStatement statement)
        {
            // Only this fixed set of ScriptDom statement types counts as DDL; for example CREATE
            // INDEX or CREATE PROCEDURE are not in the list and are treated as not DDL.
            if (statement is AlterDatabaseStatement ||
               statement is AlterTableStatement ||
               statement is CreateDefaultStatement ||
               statement is CreateFullTextIndexStatement ||
               statement is CreateFullTextStopListStatement ||
               statement is CreateTableStatement ||
               statement is CreateTypeStatement ||
               statement is DropIndexStatement ||
               statement is DropMasterKeyStatement ||
               statement is DropObjectsStatement ||
               statement is DropTypeStatement ||
               statement is TruncateTableStatement)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private string IsValidSelectStatement(string mainQuery, TSqlStatement statement, ref string queryString, string langCode)
        {
            // Any other statement type, such as a bare DECLARE, stops here with a not-a-select
            // message.
            var select = statement as SelectStatement;
            if (select == null)
            {
                return "QueryHelper: not a select statement";
            }
            SelectStatement selectStatement = (SelectStatement)statement;
            // "SELECT * INTO t FROM x" is refused here; the message reports the COMPUTE count,
            // which reads 0 for a SELECT INTO without COMPUTE.
            if (selectStatement.ComputeClauses.Count != 0 || selectStatement.Into != null)
            {
                return "QueryHelper: we do not allow select into statements or compute clauses in select => computeClausesCount:" + selectStatement.ComputeClauses.Count;
            }
            queryString = mainQuery;
            return null;
        }

        private static string IsValidOffsetClause(OffsetClause offsetClause, string langCode)
        {
            // Any OFFSET clause is refused and an absent one passes; langCode is not used by these
            // clause helpers.
            if (offsetClause != null)
            {
                return "QueryHelper: 'OFFSET' clause is not allowed";
            }
            return null;
        }

        private string IsValidForClause(ForClause forClause, string langCode)
        {
            // Any FOR clause, such as FOR XML or FOR BROWSE, is refused; null means none was
            // present.
            if (forClause != null)
            {
                return "QueryHelper: 'FOR' clause is not allowed";
            }
            return null;
        }

        private string IsValidUniqueFilter(UniqueRowFilter uniqueRowFilter, string langCode)
        {
            // Accepts every DISTINCT filter, including a null one.
            return null;
        }

        private string IsValidTopFilter(TopRowFilter topRowFilter, string langCode)
        {
            // Accepts every TOP filter, including a null one.
            return null;
        }

        /// <summary>
        /// Regenerates the clause as a token stream and requires each token type to be a defined
        /// value of QueryWhiteListTokens; the cast to int means that enum's values must match
        /// TSqlTokenType numbers. SET, WITH and function tokens are refused even when whitelisted.
        /// </summary>
        private string IsValidOrderByClause(OrderByClause orderByClause, string langCode)
        {
            string error = null;
            if (orderByClause != null)
            {
                SqlScriptGenerator sqlScriptGenerator = new Sql110ScriptGenerator(
                    new SqlScriptGeneratorOptions
                    {
                        MultilineInsertSourcesList = true,
                        MultilineInsertTargetsList = true,
                        MultilineSelectElementsList = true,
                        MultilineSetClauseItems = true,
                        MultilineViewColumnsList = true,
                        MultilineWherePredicatesList = true
                    }
                    );
                var tokens = sqlScriptGenerator.GenerateTokens(orderByClause);

                foreach (TSqlParserToken token in tokens)
                {
                    if (token.TokenType == TSqlTokenType.Set || token.TokenType == TSqlTokenType.With ||
                        token.TokenType == TSqlTokenType.Function || !Enum.IsDefined(typeof(QueryWhiteListTokens), (int)token.TokenType))
                    {
                        return "QueryHelper: not allowed in order by clause => " + error;
                    }
                }
            }
            return error;
        }

        /// <summary>
        /// Uses the same token whitelist and the same SET, WITH and function exclusions as the
        /// ORDER BY check, applied to the GROUP BY clause.
        /// </summary>
        private string IsValidGroupByClause(GroupByClause groupByClause, string langCode)
        {
            string error = null;
            if (groupByClause != null)
            {
                SqlScriptGenerator sqlScriptGenerator = new Sql110ScriptGenerator(
                    new SqlScriptGeneratorOptions
                    {
                        MultilineInsertSourcesList = true,
                        MultilineInsertTargetsList = true,
                        MultilineSelectElementsList = true,
                        MultilineSetClauseItems = true,
                        MultilineViewColumnsList = true,
                        MultilineWherePredicatesList = true
                    }
                    );
                var tokens = sqlScriptGenerator.GenerateTokens(groupByClause);

                foreach (TSqlParserToken token in tokens)
                {
                    if (token.TokenType == TSqlTokenType.Set || token.TokenType == TSqlTokenType.With ||
                        token.TokenType == TSqlTokenType.Function || !Enum.IsDefined(typeof(QueryWhiteListTokens), (int)token.TokenType))
                    {
                        return "QueryHelper: not allowed in group by clause => " + error;
                    }
                }
            }
            return error;
        }

        /// <summary>
        /// Only the whitelist is applied here, so, unlike ORDER BY and GROUP BY, SET, WITH and
        /// function tokens pass if QueryWhiteListTokens defines them.
        /// </summary>
        private string IsValidWhereClause(WhereClause whereClause, string langCode)
        {
            string error = null;
            if (whereClause != null)
            {
                SqlScriptGenerator sqlScriptGenerator = new Sql110ScriptGenerator(
                new SqlScriptGeneratorOptions
                {
                    MultilineInsertSourcesList = true,
                    MultilineInsertTargetsList = true,
                    MultilineSelectElementsList = true,
                    MultilineSetClauseItems = true,
                    MultilineViewColumnsList = true,
                    MultilineWherePredicatesList = true
                }
                );
                var tokens = sqlScriptGenerator.GenerateTokens(whereClause);

                foreach (TSqlParserToken token in tokens)
                {
                    if (!Enum.IsDefined(typeof(QueryWhiteListTokens), (int)token.TokenType))
                    {
                        return "QueryHelper: not allowed in where clause => " + error;
                    }
                }
            }

            return error;
        }

        private string IsValidHavingClause(HavingClause havingClause, string langCode)
        {
            // Any HAVING clause is refused and an absent one passes.
            if (havingClause != null)
            {
                return "QueryHelper: 'HAVING' clause is not allowed";
            }
            return null;
        }

        private string IsValidFromClause(FromClause fromClause, string langCode)
        {
            // A SELECT without FROM, such as "SELECT 1", passes immediately.
            if (fromClause.isNotAssigned())
            {
                return null;
            }
            bool singleTable = true;
            string error = null;
            SqlScriptGenerator sqlScriptGenerator = new Sql110ScriptGenerator(
            new SqlScriptGeneratorOptions
            {
                MultilineInsertSourcesList = true,
                MultilineInsertTargetsList = true,
                MultilineSelectElementsList = true,
                MultilineSetClauseItems = true,
                MultilineViewColumnsList = true,
                MultilineWherePredicatesList = true
            }
            );
            sqlScriptGenerator.GenerateTokens(fromClause);

            // "FROM a, b" has two table references and is refused, while "FROM a JOIN b ON ..."
            // parses as one join reference and reaches the next check.
            if (fromClause.TableReferences.Count != 1)
            {
                return "QueryHelper: can specify only 1 table to select from";
            }

            TableReference tableReferance = fromClause.TableReferences[0];

            // singleTable starts true, so the first condition does not hold and only an exact
            // OdbcQualifiedJoinTableReference is refused.
            if ((!singleTable && tableReferance is JoinTableReference) || tableReferance.GetType() == typeof(OdbcQualifiedJoinTableReference))
            {
                return "QueryHelper: joins are not allowed";
            }

            return error;
        }

        private string AreValidSelectElements(IList<SelectElement> selectElements, string langCode)
        {
            string error = null;
            // The loop stops at the first element that produces an error, and star elements pass
            // without further checks.
            for (int i = 0; i < selectElements.Count && error == null; i++)
            {
                SelectElement selectElement = selectElements[i];
                if (!(selectElement is SelectStarExpression))
                {
                    SelectScalarExpression scalarSelect = selectElement as SelectScalarExpression;
                    if (scalarSelect == null)
                    {
                        // Elements other than star or scalar expressions are refused; for example
                        // "SELECT @v = col" is a variable assignment and ends here.
                        error = "errorTSQLParseNotValidSelect";
                        break;
                    }
                    error = IsValidSelectElement(scalarSelect, langCode);
                }
            }
            return error;
        }

        private string IsValidSelectElement(SelectScalarExpression scalarSelect, string langCode)
        {
            // Accepts every scalar select element.
            string error = null;
            return error;
        }

        private string IsValidDataModificationStatement(string mainQuery, TSqlStatement statement, ref string queryString, string langCode)
        {
            // Accepts every statement passed in and copies the full text unchanged into
            // queryString.
            queryString = mainQuery;
            return null;
        }

    }
}
