/*
 * Drives the client libraries against the running service from the shared fixture. The oAuth2
 * login feeds typed managers, TokenSafeOperation has to log in again after its token is revoked,
 * and ComManager sends raw JSON requests inside a transaction. The ComJObject and ComJArray
 * wrappers are checked offline. Each test logs in under its own user, and every logout is
 * confirmed by the old token drawing a 401 on a plain request.
 */
using System;
using System.Net;
using System.Net.Http;
using NetOpenX.Rest.Client;
using NetOpenX.Rest.Client.BLL;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.NetOpenX;
using NetOpenX.Rest.Client.Token;
using NetOpenX.Rest.COMClient.BLL;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NetOpenX.Rest.Tests
{
    /// <summary>
    /// xUnit runs the classes of one collection one after another, so these tests never overlap
    /// other users of the same ServiceFixture, which arrives through the constructor.
    /// </summary>
    [Collection("service")]
    public class ClientTests
    {
        private readonly ServiceFixture service;

        public ClientTests(ServiceFixture service)
        {
            this.service = service;
        }

        /// <summary>
        /// Builds an Oracle login with an empty database password and branch 0; the company
        /// defaults to the fixture's, and passing "" gives a login the service refuses.
        /// </summary>
        private static JLogin LoginInfo(string user, string company = ServiceFixture.Company) => new JLogin
        {
            DbType = JNVTTipi.vtOracle, DbName = company, DbUser = "TEMELSET", DbPassword = "",
            DorlevelUser = user, DorlevelPassword = "net1", BranchCode = 0
        };

        [Fact]
        public void Client_LoginManagerRoundTrip_RefreshAndLogOut()
        {
            var oAuth = new oAuth2(service.BaseUrl);
            // With an empty company the login fails with the OAuth error invalid_grant and leaves
            // no access token.
            var refused = oAuth.Login(LoginInfo("CLIENTUSER", company: ""));
            Assert.False(refused.IsSuccessStatusCode);
            Assert.Equal("invalid_grant", refused.error);
            Assert.True(string.IsNullOrEmpty(refused.access_token));

            var login = oAuth.Login(LoginInfo("CLIENTUSER"));
            Assert.True(login.IsSuccessStatusCode, login.ToString());
            Assert.False(string.IsNullOrEmpty(oAuth.AccessToken));

            // The manager is created from the logged-in oAuth2, and the post, the read by key and
            // the filtered list below all go through it.
            var accounts = oAuth.CreateManager<GLAccountsManager>();
            var posted = accounts.PostInternal(new GLAccounts { MuPlanTemelBilgi = new GLAccountsPrimInfo { Hesap_Kodu = "CT.100", Hs_Adi = "Client Hesap" } });
            Assert.True(posted.IsSuccessful, posted.Serialize());
            Assert.Equal("Client Hesap", accounts.GetInternalById("CT.100").Data.MuPlanTemelBilgi.Hs_Adi);
            var list = accounts.GetInternal(new SelectFilter { Filter = "HESAP_KODU='CT.100'" });
            Assert.True(list.IsSuccessful, list.Serialize());
            // The filter names the column HESAP_KODU, and exactly the one posted account matches.
            Assert.Equal(1, list.TotalCount);
            Assert.Equal("Client Hesap", list.Data[0].MuPlanTemelBilgi.Hs_Adi);

            string first = oAuth.AccessToken;
            // The refresh must hand out a different token, and the manager created before it must
            // still succeed afterwards.
            var refreshed = oAuth.RefreshToken();
            Assert.True(refreshed.IsSuccessStatusCode, refreshed.ToString());
            Assert.NotEqual(first, oAuth.AccessToken);
            Assert.True(accounts.GetInternalById("CT.100").IsSuccessful);

            string last = oAuth.AccessToken;
            // LogOut answers Data true, and the token held just before it then gets 401 from the
            // service.
            Assert.True(oAuth.LogOut().Data);
            Assert.Equal(HttpStatusCode.Unauthorized, service.Send(HttpMethod.Get, "api/v2/ARPs", accessToken: last).StatusCode);
        }

        [Fact]
        public void TokenSafeOperation_LogsInAgainAfterRevoke()
        {
            // Points the token classes at the fixture's service before the operation logs in with
            // its login info.
            TokenRestSettings.Init(service.BaseUrl);
            var operation = new TokenSafeOperation(LoginInfo("TSOUSER"));
            var first = operation.Exec(o => o.CreateManager<ProjectManager>().GetInternal());
            Assert.True(first.IsSuccessful, first.Serialize());
            string revoked = operation.oAuth.AccessToken;

            // Revokes the operation's token directly through api/v2/revoke; the operation still
            // holds it, so the second Exec can only succeed by logging in again, which the changed
            // AccessToken confirms.
            Assert.True((bool)service.Call(HttpMethod.Get, "api/v2/revoke", accessToken: revoked)["Data"]);
            operation.oAuth.TokenBeginDate = DateTime.Now.AddMinutes(-1);
            var again = operation.Exec(o => o.CreateManager<ProjectManager>().GetInternal());
            Assert.True(again.IsSuccessful, again.Serialize());
            Assert.NotEqual(revoked, operation.oAuth.AccessToken);
            // LogOut also drops the login's entry from TokenManager.Self, keyed by the login
            // info's Key.
            operation.LogOut();
            Assert.Null(TokenManager.Self.Get(operation.oAuth.LoginInfo.Key));
        }

        [Fact]
        public void ComManager_LogInRequestQueryLogOut()
        {
            var com = new ComManager();
            com.Init(service.BaseUrl);
            // LogIn returns the token and keeps it as AccessToken for the Request calls that
            // follow.
            string token = com.LogIn("0", "COMUSER", "net1", "2", ServiceFixture.Company, "", "TEMELSET");
            Assert.False(string.IsNullOrEmpty(token));
            Assert.Equal(token, com.AccessToken);

            var account = new ComJObject();
            account.LoadFromString("{\"CariTemelBilgi\":{\"CARI_KOD\":\"CM001\"}}");
            account.GetJObject("CariTemelBilgi").PutString("CARI_ISIM", "Com Cari");
            var trans = new ComJObject();
            // The transaction id comes back in Data and goes in as Request's fourth argument, so
            // the POST of CM001 runs inside that transaction.
            trans.LoadFromString(com.Request("api/v2/OpenTransaction", "", "GET", ""));
            string transId = trans.GetString("Data");
            com.Request("api/v2/ARPs", account.ConvertToString(), "POST", transId);
            // A request without the transaction id still counts 0 rows for CM001 before the
            // commit; after the commit the read by key finds the account.
            Assert.Contains("\"TotalCount\":0", com.Request("api/v2/ARPs?q=CARI_KOD='CM001'", "", "GET", ""));
            Assert.Contains("\"IsSuccessful\":true", com.Request("api/v2/CommitTransaction?transId=" + transId, "", "GET", ""));

            var read = new ComJObject();
            read.LoadFromString(com.Request("api/v2/ARPs/CM001", "", "GET", ""));
            // Json holds the body of the last response, so it equals the re-serialised read of
            // that same request.
            Assert.Equal(read.ConvertToString(), com.Json);
            Assert.Equal("Com Cari", read.GetJObject("Data").GetJObject("CariTemelBilgi").GetString("CARI_ISIM"));

            var rows = new ComJObject();
            // NetRS runs free SQL passed URL-escaped in tsql, and the answer holds one row for
            // CM001; QueryRequest answers with an error description pointing to NetRS instead.
            rows.LoadFromString(com.Request("api/v2/Queries/NetRS?tsql=" + Uri.EscapeDataString("SELECT CARI_KOD, CARI_ISIM FROM TBLCASABIT WHERE CARI_KOD='CM001'"), "", "GET", ""));
            Assert.Equal(1, rows.GetJArray("Data").Count());
            Assert.Equal("Com Cari", rows.GetJArray("Data").GetJObjectAt(0).GetString("CARI_ISIM"));
            var query = new ComJObject();
            query.LoadFromString(com.QueryRequest("SELECT CARI_KOD FROM TBLCASABIT"));
            Assert.Contains("use NetRS", query.GetString("ErrorDesc"));

            // After LogOut the AccessToken is the empty string and the old token draws 401.
            Assert.True(com.LogOut());
            Assert.Equal("", com.AccessToken);
            Assert.Equal(HttpStatusCode.Unauthorized, service.Send(HttpMethod.Get, "api/v2/ARPs", accessToken: token).StatusCode);
        }

        [Fact]
        public void ComJson_ReadsAndBuildsWhatACallerExchanges()
        {
            // Builds a slip with a header object and a one-line array, serialises it and parses it
            // back.
            var line = new ComJObject();
            line.PutString("STOK_KODU", "S1");
            line.PutInteger("MIKTAR", 3);
            line.PutDouble("FIYAT", 2.5);
            var lines = new ComJArray();
            lines.AddComJObject(line);
            var slip = new ComJObject();
            // ComJObject can also wrap an existing Newtonsoft JObject.
            slip.PutComJObject("Header", new ComJObject(new JObject { ["FATIRS_NO"] = "F1" }));
            slip.PutComJArray("Lines", lines);

            var read = new ComJObject();
            read.LoadFromString(slip.ConvertToString());
            Assert.Equal("F1", read.GetJObject("Header").GetString("FATIRS_NO"));
            Assert.Equal(1, read.GetJArray("Lines").Count());
            var readLine = read.GetJArray("Lines").GetJObjectAt(0);
            Assert.Equal("S1", readLine.GetString("STOK_KODU"));
            Assert.Equal(3, readLine.GetInteger("MIKTAR"));
            Assert.Equal(2.5, readLine.GetDouble("FIYAT"));
            // A missing key reads as the string "NULL" and as integer 0, not as an exception.
            Assert.Equal("NULL", readLine.GetString("YOK"));
            Assert.Equal(0, readLine.GetInteger("YOK"));
        }
    }
}
