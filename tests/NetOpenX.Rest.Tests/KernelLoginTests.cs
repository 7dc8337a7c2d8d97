/*
 * Logs in through the shared OAuthManager singleton and then reads a page through Conn on the
 * kernel's database path. Each test logs in with a JLogin built by Login and uses the kernel,
 * company and record-set objects on the returned item. It then logs off with a separately built
 * JLogin holding the same values, just as CachedData finds the session from such a fresh instance.
 * The second test seeds rows through the record set, has QueryManager build a count query and a
 * page query from a request URL, and sends both in one batch.
 */
using System.Net.Http;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Models.OAuth;
using Xunit;

namespace NetOpenX.Rest.Tests
{
    /// <summary>
    /// Logins and the kernel's own database path (dbtype 2), through Core's OAuthManager, OAuthItem, Conn and QueryManager.
    /// </summary>
    [Collection("service")]
    public class KernelLoginTests
    {
        /// <summary>
        /// Only the company name varies between logins, so two calls with the same company give
        /// equal login values for the cache lookup and for LogOff.
        /// </summary>
        private static JLogin Login(string company) => new JLogin
        {
            DbType = JNVTTipi.vtOracle, DbName = company, DbUser = "TEMELSET", DbPassword = "", NetsisUser = "KERNELUSER", NetsisPassword = "x", BranchCode = 0
        };

        [Fact]
        public void LogIn_GivesKernelCompanyAndRecordSet_AnEmptyCompanyGivesTheLoginError()
        {
            // A successful login must expose all three objects and be the very instance cached
            // under these login values.
            var result = OAuthManager.Self.LogIn(Login("KERNELTEST"));
            Assert.True(result.IsSuccessful, result.ErrorDesc);
            Assert.NotNull(result.Data.NKernel);
            Assert.NotNull(result.Data.NSirket);
            Assert.NotNull(result.Data.NNetRS);
            Assert.Same(result.Data, OAuthManager.Self.CachedData(Login("KERNELTEST")));
            OAuthManager.Self.LogOff(Login("KERNELTEST"));

            // An empty company name must fail with a non-empty error text and leave nothing cached
            // for it.
            var refused = OAuthManager.Self.LogIn(Login(""));
            Assert.False(refused.IsSuccessful);
            Assert.False(string.IsNullOrEmpty(refused.ErrorDesc));
            Assert.Null(OAuthManager.Self.CachedData(Login("")));
        }

        [Fact]
        public void Conn_OnTheKernelPath_ReadsAPageAndTheTotalCount()
        {
            var item = OAuthManager.Self.LogIn(Login("KERNELCONN")).Data;
            // Seven rows K1 to K7 are inserted; with single digits, sorting CARI_KOD as text
            // matches the numeric order.
            for (int i = 1; i <= 7; i++)
            {
                item.NNetRS.Ac($"INSERT INTO TBLCASABIT (CARI_KOD, CARI_ISIM) VALUES ('K{i}', 'Cari {i}')");
            }

            var query = new QueryManager { isOracle = true };
            // limit=3 with offset=3, sorted by CARI_KOD, asks for the fourth to sixth rows: K4, K5
            // and K6.
            query.LoadQueryParams(new HttpRequestMessage(HttpMethod.Get, "http://localhost/api/v2/ARPs?limit=3&offset=3&sort=CARI_KOD"));
            query.GenerateSelectQuery(typeof(NetOpenX.Rest.Model.NetOpenX.ARPsPrimInfo), "", true);

            // The two queries are joined with a semicolon so ReadDataAsDS returns two tables:
            // table 0 holds the total count 7, which ignores paging, and table 1 holds the
            // three-row page, whose first row is K4 and whose third is named Cari 6.
            using (var conn = new Conn("", JNVTTipi.vtOracle, item))
            using (var ds = conn.ReadDataAsDS(query.LastCountQuery + ";" + query.LastQuery))
            {
                Assert.Equal("7", ds.Tables[0].Rows[0][0].ToString());
                Assert.Equal(3, ds.Tables[1].Rows.Count);
                Assert.Equal("K4", ds.Tables[1].Rows[0]["CARI_KOD"]);
                Assert.Equal("Cari 6", ds.Tables[1].Rows[2]["CARI_ISIM"]);
            }
            OAuthManager.Self.LogOff(Login("KERNELCONN"));
        }
    }
}
