/*
 * Unit tests of QueryManager's SQL generation from URL query parameters and of its page links,
 * with no service involved. The two model classes map properties to columns, and QueryManager
 * translates the model names used in sort, fields and q into column names. Single-record queries
 * split a ;-separated id over the key properties in order. isOracle switches the dialect. The last
 * test parses SQL with ScriptDom and runs BlackTableVisitor, which returns an empty string for an
 * allowed query and an error key otherwise.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.Attributes;
using Xunit;

namespace NetOpenX.Rest.Tests
{
    /// <summary>
    /// The second argument lists the key properties, comma-separated for a composite key; each
    /// JXCLassProperty gives the column a property stands for.
    /// </summary>
    [JXCLass("TBLCASABIT", "Code")]
    public class QAccount
    {
        [JXCLassProperty("CARI_KOD")] public string Code { get; set; }
        [JXCLassProperty("CARI_ISIM")] public string Name { get; set; }
    }

    [JXCLass("TBLSTHAR", "ItemCode,Branch")]
    public class QStockLine
    {
        [JXCLassProperty("STOK_KODU")] public string ItemCode { get; set; }
        [JXCLassProperty("SUBE_KODU")] public int? Branch { get; set; }
    }

    public class CoreQueryTests
    {
        /// <summary>
        /// Loads the parameters from a GET URL that is the fixed ARPs path with the query string
        /// appended; only the model type passed later picks the table.
        /// </summary>
        private static QueryManager Query(string query, bool oracle = false)
        {
            var qm = new QueryManager { isOracle = oracle };
            qm.LoadQueryParams(new HttpRequestMessage(HttpMethod.Get, "http://host:7070/api/v2/ARPs" + query));
            return qm;
        }

        [Fact]
        public void ListQuery_PagesSortsSelectsAndFiltersByModelNames()
        {
            var qm = Query("?limit=5&offset=10&sort=Name desc&fields=Code,Name&q=Code='C1'");
            var sql = qm.GenerateSelectQuery(typeof(QAccount));

            // Worked numbers: limit 5 and offset 10 give RN BETWEEN 11 AND 15, Name becomes
            // CARI_ISIM in ORDER BY and the select list, and Code becomes CARI_KOD in the filter;
            // the count query keeps the filter but has no paging and no NOLOCK.
            Assert.Equal("SELECT CARI_KOD,CARI_ISIM FROM (SELECT ROW_NUMBER() OVER(  ORDER BY CARI_ISIM DESC)  AS RN, * FROM TBLCASABIT (NOLOCK) WHERE CARI_KOD='C1') AS A WHERE RN BETWEEN 11 AND 15", sql);
            Assert.Equal("SELECT COUNT(*) FROM TBLCASABIT WHERE CARI_KOD='C1'", qm.LastCountQuery);
        }

        [Fact]
        public void ListQuery_DefaultsToTenRowsSortedByKey_AndLastTakesOneRowDescending()
        {
            // With no parameters the query takes 10 rows from 1, ordered by the key ascending;
            // last=true flips the key order to descending, and RN BETWEEN 0 AND 1 yields only row
            // 1.
            Assert.Contains("ORDER BY CARI_KOD ASC)  AS RN, * FROM TBLCASABIT (NOLOCK) ) AS A WHERE RN BETWEEN 1 AND 10", Query("").GenerateSelectQuery(typeof(QAccount)));
            Assert.Contains("ORDER BY CARI_KOD DESC)  AS RN, * FROM TBLCASABIT (NOLOCK) ) AS A WHERE RN BETWEEN 0 AND 1", Query("?last=true").GenerateSelectQuery(typeof(QAccount)));
        }

        [Fact]
        public void PageLinks_StopAtTheEnds_AndKeepTheOtherParameters()
        {
            // qpm holds the parsed parameters and builds the page links, keeping q and branch
            // unchanged.
            var rpm = Query("?limit=5&offset=5&q=Code='C1'&branch=3").qpm;

            // Offset 5 plus limit 5 gives next offset 10, which is below 12 rows, and prev gives
            // 0; with 10 rows the next offset 10 leaves nothing, and from offset 0 there is no
            // prev, so both give "".
            Assert.Equal("http://host:7070/api/v2/ARPs?limit=5&offset=10&q=Code='C1'&branch=3", rpm.GetNewFullUrl(isNext: true, totalCount: 12));
            Assert.Equal("http://host:7070/api/v2/ARPs?limit=5&offset=0&q=Code='C1'&branch=3", rpm.GetNewFullUrl(isPrev: true, totalCount: 12));
            Assert.Equal("", rpm.GetNewFullUrl(isNext: true, totalCount: 10));
            Assert.Equal("", Query("?limit=5&offset=0").qpm.GetNewFullUrl(isPrev: true, totalCount: 12));
        }

        [Fact]
        public void SingleQuery_MatchesEveryPartOfACompositeKey_AndEscapesQuotes()
        {
            // The id is split on ';' in key order, ItemCode then Branch; the quote in O'NEIL is
            // doubled, and the int Branch is still compared as the quoted string '2'.
            Assert.Equal("SELECT * FROM  TBLSTHAR (NOLOCK) WHERE 1=1 AND STOK_KODU='O''NEIL' AND SUBE_KODU='2'",
                Query("").GenerateSingleQuery(typeof(QStockLine), "O'NEIL;2"));
        }

        [Fact]
        public void OracleSpellings_HaveNoNolock_AndQualifyColumnsInThePagingQuery()
        {
            // Oracle has no NOLOCK and qualifies the columns as TBLSTHAR.*, names the row number
            // R, writes a lower-case "and", and orders by both parts of the composite key.
            Assert.Equal("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY STOK_KODU ASC,SUBE_KODU ASC) R,TBLSTHAR.* FROM TBLSTHAR ) WHERE R BETWEEN 1 and 10",
                Query("", true).GenerateSelectQuery(typeof(QStockLine)));
            Assert.Equal("SELECT * FROM  TBLSTHAR  WHERE 1=1 AND STOK_KODU='S1' AND SUBE_KODU='0'",
                Query("", true).GenerateSingleQuery(typeof(QStockLine), "S1;0"));
        }

        /// <summary>
        /// Parses with the SQL Server 2012 grammar and quoted identifiers off, fails on any parse
        /// error, then returns the visitor's verdict.
        /// </summary>
        private static string TableFragments(string sql)
        {
            IList<ParseError> errors;
            var script = new TSql110Parser(false).Parse(new StringReader(sql), out errors);
            Assert.Empty(errors);
            var visitor = new QueryBlackListHelper.BlackTableVisitor();
            script.Accept(visitor);
            return visitor.IsThereInvalidFragment();
        }

        [Fact]
        public void BlackTableVisitor_RefusesOtherDatabasesAndServers_AndPassesAPlainSelect()
        {
            // A plain one-table select passes; a three-part name naming another database, and a
            // four-part name naming a server inside a join, each give their own error key.
            Assert.Equal("", TableFragments("SELECT CARI_KOD FROM TBLCASABIT WHERE CARI_KOD = 'C1'"));
            Assert.Contains("errorTSQLParseDBFirmError", TableFragments("SELECT * FROM OTHERDB.dbo.TBLCASABIT"));
            Assert.Contains("errorTSQLSearchCurrentServerError", TableFragments("SELECT * FROM TBLCASABIT C JOIN SRV.DB.dbo.TBLSTHAR S ON S.STOK_KODU = C.CARI_KOD"));
        }
    }
}
