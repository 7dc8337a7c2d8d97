/*
 * Covers sign-in and the service's shared routes: token issue, refresh and revoke, logins without
 * a company, the routes reachable without a token, and authorized branches. It also checks ARPs
 * create, read, update and delete, transaction commit and rollback, and the Swagger and services
 * descriptions. Every test uses the ServiceFixture shared by the "service" collection. Some log in
 * separately with their own user names, so their tokens do not affect the fixture's own session.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NetOpenX.Rest.Tests
{
    [Collection("service")]
    public class ServiceTests
    {
        private readonly ServiceFixture service;

        public ServiceTests(ServiceFixture service)
        {
            this.service = service;
        }

        /// <summary>
        /// Builds an ARPs body with the code and name nested inside CariTemelBilgi.
        /// </summary>
        private static object Account(string code, string name) => new { CariTemelBilgi = new { CARI_KOD = code, CARI_ISIM = name } };

        [Fact]
        public void Login_GivesTokens_RefreshRenewsThem_RevokeEndsTheLogin()
        {
            // Logs in as a separate user, so revoking this session later leaves the fixture's own
            // token untouched.
            var login = service.Login(ServiceFixture.LoginForm(user: "LOGINUSER"));
            string access = (string)login["access_token"], refresh = (string)login["refresh_token"];
            Assert.False(string.IsNullOrEmpty(access));
            Assert.False(string.IsNullOrEmpty(refresh));
            // Send returns the raw response, so the status code can be checked, and accessToken
            // replaces the fixture's token for this call.
            Assert.Equal(HttpStatusCode.OK, service.Send(HttpMethod.Get, "api/v2/ARPs", accessToken: access).StatusCode);

            // Exchanges the refresh token through the same token endpoint, using the refresh_token
            // grant.
            var renewed = JObject.Parse(service.PostForm("api/v2/token", new Dictionary<string, string> { ["grant_type"] = "refresh_token", ["refresh_token"] = refresh }).Content.ReadAsStringAsync().Result);
            string renewedAccess = (string)renewed["access_token"];
            Assert.False(string.IsNullOrEmpty(renewedAccess));

            // After the renewed token is revoked, the same token gets 401 on a route that requires
            // login.
            Assert.True((bool)service.Call(HttpMethod.Get, "api/v2/revoke", accessToken: renewedAccess)["Data"]);
            Assert.Equal(HttpStatusCode.Unauthorized, service.Send(HttpMethod.Get, "api/v2/ARPs", accessToken: renewedAccess).StatusCode);
        }

        [Fact]
        public void Login_WithoutCompany_IsRefused_AndNoTokenGets401()
        {
            // An empty company makes the token endpoint answer 400 with the standard OAuth error
            // "invalid_grant".
            var refused = service.PostForm("api/v2/token", ServiceFixture.LoginForm(company: ""));
            Assert.Equal(HttpStatusCode.BadRequest, refused.StatusCode);
            Assert.Equal("invalid_grant", (string)JObject.Parse(refused.Content.ReadAsStringAsync().Result)["error"]);

            // This client sends no token. ARPs must answer 401, while Ping and the definitions and
            // services descriptions still answer without one.
            using (var client = new HttpClient())
            {
                Assert.Equal(HttpStatusCode.Unauthorized, client.GetAsync(service.BaseUrl + "api/v2/ARPs").Result.StatusCode);
                Assert.Equal(HttpStatusCode.OK, client.GetAsync(service.BaseUrl + "api/v2/public/Ping").Result.StatusCode);
                Assert.Contains("CARI_KOD", client.GetStringAsync(service.BaseUrl + "api/v2/definitions/ARPs").Result);
                Assert.Contains("/api/v2/ARPs/{id}", client.GetStringAsync(service.BaseUrl + "api/v2/services/ARPs").Result);
            }
        }

        [Fact]
        public void AuthorizedBranches_ListsTheBranchesTheUserLoggedInto()
        {
            var form = ServiceFixture.LoginForm(user: "BRANCHUSER");
            // Adds branchcode to the login form. AuthorizedBranches then lists exactly branch 2
            // for this user and nothing for an unknown user name.
            form["branchcode"] = "2";
            Assert.False(string.IsNullOrEmpty((string)service.Login(form)["access_token"]));
            using (var client = new HttpClient())
            {
                string url = service.BaseUrl + "api/v2/public/AuthorizedBranches?company=" + ServiceFixture.Company + "&username=";
                Assert.Equal(new[] { 2 }, JObject.Parse(client.GetStringAsync(url + "BRANCHUSER").Result)["Data"].Select(b => (int)b["SubeKodu"]));
                Assert.Empty(JObject.Parse(client.GetStringAsync(url + "NOBODY").Result)["Data"]);
            }
        }

        [Fact]
        public void ARPs_PostGetPutDelete()
        {
            var posted = service.Post("api/v2/ARPs", Account("S001", "Birinci Cari"));
            Assert.True((bool)posted["IsSuccessful"], posted.ToString());

            var list = service.Get("api/v2/ARPs?q=CARI_KOD='S001'");
            Assert.Equal(1, (int)list["TotalCount"]);
            Assert.Equal("Birinci Cari", (string)list["Data"][0]["CariTemelBilgi"]["CARI_ISIM"]);
            // A filter ending in a semicolon is refused as invalid rather than run.
            ServiceFixture.Refused(service.Get("api/v2/ARPs?q=CARI_KOD='S001';"), "Filter is invalid");

            var put = service.Call(HttpMethod.Put, "api/v2/ARPs/S001", Account("S001", "Yeni Isim"));
            Assert.True((bool)put["IsSuccessful"], put.ToString());
            Assert.Equal("Yeni Isim", (string)service.Get("api/v2/ARPs/S001")["Data"]["CariTemelBilgi"]["CARI_ISIM"]);
            // Updating or deleting a code that does not exist is refused with "Record not found",
            // not treated as a no-op.
            ServiceFixture.Refused(service.Call(HttpMethod.Put, "api/v2/ARPs/S999", Account("S999", "Yok")), "Record not found");
            ServiceFixture.Refused(service.Call(HttpMethod.Delete, "api/v2/ARPs/S999"), "Record not found");

            Assert.True((bool)service.Call(HttpMethod.Delete, "api/v2/ARPs/S001")["IsSuccessful"]);
            Assert.Equal(0, (int)service.Get("api/v2/ARPs?q=CARI_KOD='S001'")["TotalCount"]);
        }

        [Fact]
        public void Transaction_CommitWritesWhatWasQueued_RollbackWritesNothing()
        {
            string committed = (string)service.Get("api/v2/OpenTransaction")["Data"];
            // A post carrying transid is only queued: the record is not counted until
            // CommitTransaction succeeds.
            service.Post("api/v2/ARPs?transid=" + committed, Account("T001", "Transaction Cari"));
            Assert.Equal(0, (int)service.Get("api/v2/ARPs?q=CARI_KOD='T001'")["TotalCount"]);
            Assert.True((bool)service.Get("api/v2/CommitTransaction?transId=" + committed)["IsSuccessful"]);
            Assert.Equal(1, (int)service.Get("api/v2/ARPs?q=CARI_KOD='T001'")["TotalCount"]);

            string rolledBack = (string)service.Get("api/v2/OpenTransaction")["Data"];
            service.Post("api/v2/ARPs?transid=" + rolledBack, Account("T002", "Geri Alinan Cari"));
            // The rollback answer itself is not checked. The test only asserts that nothing was
            // written for T002.
            service.Get("api/v2/RollBackTransaction?transId=" + rolledBack);
            Assert.Equal(0, (int)service.Get("api/v2/ARPs?q=CARI_KOD='T002'")["TotalCount"]);
        }

        [Fact]
        public void SwaggerDocsV2_DescribesTheApiV2Operations_WithTheFiltersTagsAndParameters()
        {
            using (var client = new HttpClient())
            {
                // Reads the Swagger document without a token. The ARPs list operation must carry a
                // pipe-separated tag that is also listed in the top-level tags, and transid must
                // be among its parameters.
                var doc = JObject.Parse(client.GetStringAsync(service.BaseUrl + "swagger/docs/v2").Result);
                Assert.Equal("v2", (string)doc["info"]["version"]);
                var list = doc["paths"]["/api/v2/ARPs"]["get"];
                Assert.Equal("Finans|Cari|Kayıt", (string)list["tags"][0]);
                Assert.Contains("transid", list["parameters"].Select(p => (string)p["name"]));
                Assert.Contains("Finans|Cari|Kayıt", doc["tags"].Select(t => (string)t["name"]));
                Assert.Equal(HttpStatusCode.OK, client.GetAsync(service.BaseUrl + "api/v2/public/Ping").Result.StatusCode);
            }
        }

        [Fact]
        public void Services_DescribesTheWholeService_AndTheServiceGoesOn()
        {
            // The services description is read with the fixture's token and must cover both
            // definitions routes and resource routes. A normal ARPs call afterwards must still
            // answer OK.
            var paths = service.Get("api/v2/services")["paths"];
            Assert.NotNull(paths["/api/v2/definitions/ARPs"]);
            Assert.NotNull(paths["/api/v2/Items/{id}"]);
            Assert.Equal(HttpStatusCode.OK, service.Send(HttpMethod.Get, "api/v2/ARPs").StatusCode);
        }
    }
}
