/*
 * Exercises the finance endpoints of the running service over HTTP. Most tests post a record, read
 * it back by key and by a q filter on a column name, change it with PUT, delete it, and check that
 * the filtered count drops to 0. Ok asserts IsSuccessful and returns the answer, so indexing into
 * Data happens only after a success and a failure prints the whole answer. Each test filters on
 * codes no other test in this file posts. The last two tests check that the definitions and
 * services answer without a token and that bad ids and bodies get IsSuccessful false.
 */
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NetOpenX.Rest.Tests
{
    [Collection("service")]
    public class FinanceTests
    {
        private readonly ServiceFixture service;

        public FinanceTests(ServiceFixture service)
        {
            this.service = service;
        }

        /// <summary>
        /// Prints the whole answer when IsSuccessful is false, then returns it for chaining.
        /// </summary>
        private JToken Ok(JToken answer)
        {
            Assert.True((bool)answer["IsSuccessful"], answer.ToString());
            return answer;
        }

        /// <summary>
        /// Put and Delete assert success, and Count reads TotalCount from a successful list.
        /// </summary>
        private JToken Put(string path, object body) => Ok(service.Call(HttpMethod.Put, path, body));
        private JToken Delete(string path) => Ok(service.Call(HttpMethod.Delete, path));
        private int Count(string path) => (int)Ok(service.Get(path))["TotalCount"];

        [Fact]
        public void ARPTransactions_PostGetPutDelete()
        {
            // The generated key comes back in Data.Inc_Key_Number and serves as the route id for
            // the later calls.
            string id = (string)Ok(service.Post("api/v2/ARPTransactions", new { CARI_KOD = "AT01", Belge_No = "AT0000000000001", Borc = 100.5, Aciklama = "ilk" }))["Data"]["Inc_Key_Number"];
            var list = Ok(service.Get("api/v2/ARPTransactions?q=CARI_KOD='AT01'"));
            Assert.Equal(1, (int)list["TotalCount"]);
            Assert.Equal(100.5, (double)list["Data"][0]["Borc"]);

            // The PUT body holds only the changed fields, Aciklama and Alacak, and the read-back
            // shows both new values.
            Put("api/v2/ARPTransactions/" + id, new { Aciklama = "ikinci", Alacak = 5.0 });
            var read = Ok(service.Get("api/v2/ARPTransactions/" + id))["Data"];
            Assert.Equal("ikinci", (string)read["Aciklama"]);
            Assert.Equal(5.0, (double)read["Alacak"]);

            Delete("api/v2/ARPTransactions/" + id);
            Assert.Equal(0, Count("api/v2/ARPTransactions?q=CARI_KOD='AT01'"));
        }

        [Fact]
        public void BankAccountTransaction_PostGetPutDelete()
        {
            // This record's key is OtoSiraNo; the PUT answer carries the updated record, so its
            // Tutar already reads 300.
            var posted = Ok(service.Post("api/v2/BankAccountTransaction", new { NetHesKodu = "BAT01", BA = "B", Tutar = 250.0 }))["Data"];
            string id = (string)posted["OtoSiraNo"];
            Assert.Equal(250.0, (double)posted["Tutar"]);

            Assert.Equal(300.0, (double)Put("api/v2/BankAccountTransaction/" + id, new { Tutar = 300.0, Aciklama = "duzelt" })["Data"]["Tutar"]);
            // q filters on the column name NETHESKODU, not on the property name NetHesKodu used in
            // the bodies.
            var list = Ok(service.Get("api/v2/BankAccountTransaction?q=NETHESKODU='BAT01'"));
            Assert.Equal(1, (int)list["TotalCount"]);
            Assert.Equal("duzelt", (string)list["Data"][0]["Aciklama"]);
            Assert.Equal(300.0, (double)Ok(service.Get("api/v2/BankAccountTransaction/" + id))["Data"]["Tutar"]);

            Delete("api/v2/BankAccountTransaction/" + id);
            Assert.Equal(0, Count("api/v2/BankAccountTransaction?q=NETHESKODU='BAT01'"));
        }

        [Fact]
        public void BankRemittanceTransfer_PostGetPutDelete()
        {
            // The route key is a ;-separated composite with one empty part, ending in the posted
            // ReferansNo; the same key serves GET, PUT and DELETE.
            const string id = "api/v2/BankRemittanceTransfer/1;1;;BRT000000000001";
            Ok(service.Post("api/v2/BankRemittanceTransfer", new { IslemTipi = 1, ReferansNo = "BRT000000000001", NetHesKodu = "BRT01", GelGidBA = "A", Tutar = 75.5, DekontNo = "D1" }));
            Assert.Equal("D1", (string)Ok(service.Get(id))["Data"]["DekontNo"]);

            Put(id, new { Tutar = 80.25, DekontNo = "D2" });
            var list = Ok(service.Get("api/v2/BankRemittanceTransfer?q=NETHESKODU='BRT01'"));
            Assert.Equal(1, (int)list["TotalCount"]);
            Assert.Equal(80.25, (double)list["Data"][0]["Tutar"]);
            Assert.Equal("D2", (string)list["Data"][0]["DekontNo"]);

            Delete(id);
            Assert.Equal(0, Count("api/v2/BankRemittanceTransfer?q=NETHESKODU='BRT01'"));
        }

        /// <summary>
        /// Each amount becomes one note numbered no-amount under slip number no; for example
        /// Bordro("X", 10, 20) gives notes X-10 and X-20 with TUTAR 10 and 20.
        /// </summary>
        private static object Bordro(string no, params double[] amounts)
        {
            var notes = new JArray();
            foreach (var a in amounts) notes.Add(new JObject { ["SC_NO"] = no + "-" + a, ["TUTAR"] = a, ["SC_ALB_NO"] = no });
            return new JObject { ["Tip"] = 1, ["CekSenEvrakKaydetmeTip"] = 0, ["Evraklar"] = notes };
        }

        [Fact]
        public void CheckAndPNotesMain_PostListDetailsDelete()
        {
            var posted = Ok(service.Post("api/v2/CheckAndPNotesMain", Bordro("CPS000000000001", 10, 20)))["Data"];
            Assert.Equal(2, ((JArray)posted["Evraklar"]).Count);
            Ok(service.Post("api/v2/CheckAndPNotesMain", Bordro("CPS000000000002", 30)));

            // %25 is the URL escape of %, so the filter is LIKE 'CPS%'; TotalCount is 2 although
            // three notes exist, so the list counts slips, and limit 1 with offset 1 returns the
            // second slip.
            var page = Ok(service.Get("api/v2/CheckAndPNotesMain?docType=1&q=SC_ALB_NO LIKE 'CPS%25'&limit=1&offset=1"));
            Assert.Equal(2, (int)page["TotalCount"]);
            Assert.Equal("CPS000000000002", (string)page["Data"][0]["BordroNo"]);
            Assert.Equal(30.0, (double)page["Data"][0]["Evraklar"][0]["Tutar"]);
            // Details takes Tip and BordroNo in a POST body, while GET takes them as the route key
            // Tip;BordroNo.
            Assert.Equal(2, ((JArray)Ok(service.Post("api/v2/CheckAndPNotesMain/Details", new { Tip = 1, BordroNo = "CPS000000000001" }))["Data"]["Evraklar"]).Count);
            Assert.Single((JArray)Ok(service.Get("api/v2/CheckAndPNotesMain/1;CPS000000000002"))["Data"]["Evraklar"]);

            // Both delete routes are used: DELETE by route key, and POST to /Delete with the key
            // fields in the body.
            Delete("api/v2/CheckAndPNotesMain/1;CPS000000000001");
            Ok(service.Post("api/v2/CheckAndPNotesMain/Delete", new { Tip = 1, BordroNo = "CPS000000000002" }));
            Assert.Equal(0, Count("api/v2/CheckAndPNotesMain?docType=1&q=SC_ALB_NO LIKE 'CPS%25'"));
        }

        [Fact]
        public void SafeDeposits_PostGetLastBalanceDelete()
        {
            // The VAT lines go in as KdvKalems and read back in the posted order, so index 1 is V2
            // with rate 10.
            var vat = new[] { new { Kod = "V1", Tutar = 400.0, Kdv_Oran = 20.0 }, new { Kod = "V2", Tutar = 100.0, Kdv_Oran = 10.0 } };
            var posted = Ok(service.Post("api/v2/SafeDeposits", new { KsMas_Kod = "SD01", IO = "G", Tip = "C", Tutar = 500.0, Aciklama = "kasa", KdvKalems = vat }))["Data"];
            string id = (string)posted["Sira"];
            var read = Ok(service.Get("api/v2/SafeDeposits/" + id))["Data"];
            Assert.Equal(500.0, (double)read["Tutar"]);
            Assert.Equal(2, ((JArray)read["KdvKalems"]).Count);
            Assert.Equal("V2", (string)read["KdvKalems"][1]["Kod"]);
            Assert.Equal(10.0, (double)read["KdvKalems"][1]["Kdv_Oran"]);
            Assert.Equal("kasa", (string)Ok(service.Get("api/v2/SafeDeposits?q=KSMAS_KOD='SD01'"))["Data"][0]["Aciklama"]);
            // the kernel's balance object has no table: the stand-in answers an empty balance
            Assert.NotNull(Ok(service.Get("api/v2/SafeDeposits/LastBalance?id=" + id))["Data"]);

            Delete("api/v2/SafeDeposits/" + id);
            Assert.Equal(0, Count("api/v2/SafeDeposits?q=KSMAS_KOD='SD01'"));
            // Reading a deleted record answers IsSuccessful false, not an empty Data.
            Assert.False((bool)service.Get("api/v2/SafeDeposits/" + id)["IsSuccessful"]);
        }

        [Fact]
        public void StatementsAndMixedReceipts_AnswerThroughTheKernel()
        {
            // DekCekSen has no table: the stand-in's plain answers
            var statement = new { StatementCheckPNoteType = 0, CheckPNoteType = 0, CheckAndPNoteStatementData = new { SC_NO = "CS01" } };
            // Both payment kinds answer Data true for the same statement body.
            Assert.True((bool)Ok(service.Post("api/v2/CheckAndPNoteStatements/CheckPNotesStatementPayment", statement))["Data"]);
            Assert.True((bool)Ok(service.Post("api/v2/CheckAndPNoteStatements/DebitCheckPNotesStatementPayment", statement))["Data"]);

            var receipt = new { KasaKod = "MR01", BelgeNo = "MR0000000000001", CariKod = "MRC01", IslemTarihi = "2024-03-01" };
            var lines = new[] { new { KasaKod = "MR01", Tutar = 40.0, Aciklama = "nakit" }, new { KasaKod = "MR02", Tutar = 60.0, Aciklama = "kart" } };
            // TahsilatKalemAdedi in the answer counts the posted lines: two here.
            var posted = Ok(service.Post("api/v2/MixedReceiptsMain", new { receipt.KasaKod, receipt.BelgeNo, receipt.CariKod, receipt.IslemTarihi, Tahsilats = lines }))["Data"];
            Assert.Equal("MRC01", (string)posted["CariKod"]);
            Assert.Equal(2, (int)posted["TahsilatKalemAdedi"]);
            // Details takes the four header fields in the body and returns the lines in posted
            // order.
            var details = Ok(service.Post("api/v2/MixedReceiptsMain/Details", receipt))["Data"];
            Assert.Equal("MR0000000000001", (string)details["BelgeNo"]);
            Assert.Equal(60.0, (double)details["Tahsilats"][1]["Tutar"]);
            Assert.Equal("MR02", (string)details["Tahsilats"][1]["KasaKod"]);
            // The GET route key is KasaKod;BelgeNo;CariKod;IslemTarihi; this second receipt is
            // posted with only the first line.
            const string second = "api/v2/MixedReceiptsMain/MR01;MR0000000000002;MRC01;2024-03-01";
            Ok(service.Post("api/v2/MixedReceiptsMain", new { receipt.KasaKod, BelgeNo = "MR0000000000002", receipt.CariKod, receipt.IslemTarihi, Tahsilats = lines.Take(1) }));
            Assert.Equal("nakit", (string)Assert.Single((JArray)Ok(service.Get(second))["Data"]["Tahsilats"])["Aciklama"]);

            // deleted receipts read back empty (no document number), and one posted again has none of the old lines
            Ok(service.Post("api/v2/MixedReceiptsMain/Delete", receipt));
            Delete(second);
            // Posting the deleted receipt's header again, with no lines, answers an empty
            // Tahsilats.
            Assert.Empty((JArray)Ok(service.Post("api/v2/MixedReceiptsMain", receipt))["Data"]["Tahsilats"]);
            Assert.True(string.IsNullOrEmpty((string)Ok(service.Get(second))["Data"]["BelgeNo"]));
        }

        [Fact]
        public void Finance_DefinitionsAndServices_AnswerWithoutToken()
        {
            // A plain HttpClient sends no token; each definition's title must equal the resource
            // name, and its services text must contain the resource's path.
            using (var client = new HttpClient())
            {
                foreach (var name in new[] { "ARPTransactions", "BankAccountTransaction", "BankRemittanceTransfer", "CheckAndPNotesMain", "CheckAndPNoteStatements", "SafeDeposits", "MixedReceiptsMain" })
                {
                    Assert.Equal(name, (string)JObject.Parse(client.GetStringAsync(service.BaseUrl + "api/v2/definitions/" + name).Result)["title"]);
                    Assert.Contains("/api/v2/" + name, client.GetStringAsync(service.BaseUrl + "api/v2/services/" + name).Result);
                }
            }
        }

        /// <summary>
        /// Unknown ids, non-numeric ids, slips lacking notes or a slip number, empty statement
        /// bodies and a date that does not parse must all be refused.
        /// </summary>
        [Theory]
        [InlineData("GET", "api/v2/ARPTransactions/999999", null)]
        [InlineData("GET", "api/v2/ARPTransactions/abc", null)]
        [InlineData("PUT", "api/v2/ARPTransactions/999999", "{\"Aciklama\":\"x\"}")]
        [InlineData("DELETE", "api/v2/ARPTransactions/999999", null)]
        [InlineData("GET", "api/v2/BankAccountTransaction/999999", null)]
        [InlineData("PUT", "api/v2/BankAccountTransaction/999999", "{\"Tutar\":1}")]
        [InlineData("DELETE", "api/v2/BankAccountTransaction/abc", null)]
        [InlineData("GET", "api/v2/BankRemittanceTransfer/1;1;;BRTNONE", null)]
        [InlineData("DELETE", "api/v2/BankRemittanceTransfer/1;1;;BRTNONE", null)]
        [InlineData("GET", "api/v2/CheckAndPNotesMain/1;CPSNONE", null)]
        [InlineData("POST", "api/v2/CheckAndPNotesMain", "{\"Tip\":1,\"Evraklar\":[{\"SC_ALB_NO\":\"CPSX\"}]}")]
        [InlineData("POST", "api/v2/CheckAndPNotesMain", "{\"Tip\":1,\"CekSenEvrakKaydetmeTip\":0}")]
        [InlineData("POST", "api/v2/CheckAndPNoteStatements/CheckPNotesStatementPayment", "{}")]
        [InlineData("POST", "api/v2/CheckAndPNoteStatements/DebitCheckPNotesStatementPayment", "{}")]
        [InlineData("GET", "api/v2/SafeDeposits/abc", null)]
        [InlineData("DELETE", "api/v2/SafeDeposits/abc", null)]
        [InlineData("GET", "api/v2/SafeDeposits/LastBalance?id=999999", null)]
        [InlineData("GET", "api/v2/MixedReceiptsMain/MR01;X;C;notadate", null)]
        public void Finance_BadInput_GivesTheCodesOwnError(string method, string path, string body)
        {
            // Only the IsSuccessful flag of the JSON answer is checked, not the HTTP status; GET
            // and DELETE rows send no body.
            var answer = service.Call(new HttpMethod(method), path, body);
            Assert.False((bool)answer["IsSuccessful"], answer.ToString());
        }
    }
}
