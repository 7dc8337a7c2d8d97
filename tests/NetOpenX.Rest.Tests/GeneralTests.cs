/*
 * Exercises the finance and general REST resources of a running service through HTTP, with xUnit
 * injecting one ServiceFixture shared by the "service" collection. Most tests follow the same
 * cycle: create a record, read it back through a list filtered with q and then by id, update it,
 * delete it, and confirm the filtered TotalCount drops to zero. Successful answers are unwrapped
 * by Ok, which asserts IsSuccessful and returns Data. Expected failures go to
 * ServiceFixture.Refused, usually with the message text the answer should carry. All tests write
 * to the same service, so each one uses its own record codes.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NetOpenX.Rest.Tests
{
    /// <summary>Finance and general resources: statements, GL accounts and slips, currencies, projects, companies, queries, printing, workflow, e-documents.</summary>
    [Collection("service")]
    public class GeneralTests
    {
        /// <summary>
        /// Supplied by xUnit from the "service" collection fixture, so every test in this class
        /// talks to the same running service.
        /// </summary>
        private readonly ServiceFixture service;

        public GeneralTests(ServiceFixture service)
        {
            this.service = service;
        }

        /// <summary>
        /// Unwraps the answer envelope. If IsSuccessful is false, the assertion message is the
        /// whole answer, so the service's own error shows up in the test output.
        /// </summary>
        private static JToken Ok(JToken answer)
        {
            Assert.True((bool)answer["IsSuccessful"], answer.ToString());
            return answer["Data"];
        }

        private JToken Put(string path, object body) => service.Call(HttpMethod.Put, path, body);
        private JToken Delete(string path) => service.Call(HttpMethod.Delete, path);
        /// <summary>
        /// Reads TotalCount from a list answer without checking IsSuccessful. It serves only as a
        /// record counter after a filter.
        /// </summary>
        private int Count(string path) => (int)service.Get(path)["TotalCount"];

        [Fact]
        public void StatementsHeader_PostGetPutDetailsDelete_AndQueuedInATransaction()
        {
            // Posts a header with one line in Kalemler and no Dekont_No. The test expects the
            // service to assign a positive number and return it in Data.
            var posted = Ok(service.Post("api/v2/StatementsHeader", new { Seri_No = "SHA", S_Yedek1 = "ilk", Kalemler = new[] { new { DekontTip = 0, Tutar = 100, Aciklama1 = "k1" } } }));
            int no = (int)posted["Dekont_No"];
            Assert.True(no > 0);
            // List filters pass a q expression whose string values are in single quotes. The
            // answer carries TotalCount beside Data, and each header includes its Kalemler lines.
            var listed = service.Get("api/v2/StatementsHeader?q=Seri_No='SHA'");
            Assert.Equal(1, (int)listed["TotalCount"]);
            Assert.Equal(100.0, (double)listed["Data"][0]["Kalemler"][0]["Tutar"]);

            // The id joins the series and the number with a semicolon. After this Put the header
            // reads back with exactly one line of 250, so the sent Kalemler replace the earlier
            // line.
            Ok(Put($"api/v2/StatementsHeader/SHA;{no}", new { S_Yedek1 = "yeni", Kalemler = new[] { new { DekontTip = 0, Tutar = 250 } } }));
            var read = Ok(service.Post("api/v2/StatementsHeader/Details", new { Seri_No = "SHA", Dekont_No = no }));
            Assert.Equal("yeni", (string)read["S_Yedek1"]);
            Assert.Equal(250.0, (double)read["Kalemler"].Single()["Tutar"]);

            // OpenTransaction returns a transaction id in Data. A post carrying transid stays
            // invisible (the count is still 1) until CommitTransaction, after which the count is
            // 2.
            string trans = (string)service.Get("api/v2/OpenTransaction")["Data"];
            Ok(service.Post("api/v2/StatementsHeader?transid=" + trans, new { Seri_No = "SHA", Kalemler = new[] { new { DekontTip = 0, Tutar = 5 } } }));
            Assert.Equal(1, Count("api/v2/StatementsHeader?q=Seri_No='SHA'"));
            Ok(service.Get("api/v2/CommitTransaction?transId=" + trans));
            Assert.Equal(2, Count("api/v2/StatementsHeader?q=Seri_No='SHA'"));

            // Removes the two headers through the two delete routes: DELETE by composite id, and
            // POST Delete with the key in the body. The second one is expected to have taken the
            // number no + 1.
            Ok(Delete($"api/v2/StatementsHeader/SHA;{no}"));
            Ok(service.Post("api/v2/StatementsHeader/Delete", new { Seri_No = "SHA", Dekont_No = no + 1 }));
            Assert.Equal(0, Count("api/v2/StatementsHeader?q=Seri_No='SHA'"));
        }

        [Fact]
        public void GLAccounts_PostGetPutDelete()
        {
            // GL account fields sit inside the nested MuPlanTemelBilgi object, both when creating
            // and when updating.
            Ok(service.Post("api/v2/GLAccounts", new { MuPlanTemelBilgi = new { Hesap_Kodu = "GA100", Hs_Adi = "Kasa" } }));
            Assert.Equal("Kasa", (string)service.Get("api/v2/GLAccounts?q=Hesap_Kodu='GA100'")["Data"].Single()["MuPlanTemelBilgi"]["Hs_Adi"]);
            Ok(Put("api/v2/GLAccounts/GA100", new { MuPlanTemelBilgi = new { Hs_Adi = "Merkez Kasa" } }));
            Assert.Equal("Merkez Kasa", (string)Ok(service.Get("api/v2/GLAccounts/GA100"))["MuPlanTemelBilgi"]["Hs_Adi"]);
            Ok(Delete("api/v2/GLAccounts/GA100"));
            Assert.Equal(0, Count("api/v2/GLAccounts?q=Hesap_Kodu='GA100'"));
        }

        [Fact]
        public void GLSlips_PostGetDetailsDelete_WithLinesAndTheirExtraRecords()
        {
            // Builds one slip line from an account code, a BorcAlacak value and a BelgeNo placed
            // in the line's Additional record. Every line has Tutar 50.
            var line = new Func<string, int, string, object>((account, side, doc) => new { HesapKodu = account, BorcAlacak = side, Tutar = 50, Additional = new { BelgeNo = doc } });
            Ok(service.Post("api/v2/GLSlips", new { AyKodu = 3, Fisno = "GS0000000000001", ACIK1 = "Acilis", FisTip = 3, Details = new[] { line("100", 0, "B1"), line("120", 1, "B2") } }));

            // expandlevel=full is requested so each Details line comes with its Additional record.
            // The next assertion also expects the lines back in the order they were posted.
            var listed = service.Get("api/v2/GLSlips?expandlevel=full&q=Fisno='GS0000000000001'");
            Assert.Equal(1, (int)listed["TotalCount"]);
            Assert.Equal(3, (int)listed["Data"][0]["FisTip"]);
            var lines = listed["Data"][0]["Details"];
            Assert.Equal(new[] { "100:0:B1", "120:1:B2" }, lines.Select(l => $"{l["HesapKodu"]}:{l["BorcAlacak"]}:{l["Additional"]["BelgeNo"]}"));

            // A slip id is the month (AyKodu) and Fisno joined by a semicolon, such as
            // "3;GS0000000000001".
            var read = Ok(service.Get("api/v2/GLSlips/3;GS0000000000001"));
            Assert.Equal("Acilis", (string)read["ACIK1"]);
            Assert.Equal(3, (int)read["FisTip"]);
            Assert.Equal("B2", (string)read["Details"][1]["Additional"]["BelgeNo"]);
            // The Details route takes the same key in the body as Month and GLSlipsId. It should
            // return both posted lines.
            Assert.Equal(2, Ok(service.Post("api/v2/GLSlips/Details", new { Month = 3, GLSlipsId = "GS0000000000001" }))["Details"].Count());

            Ok(service.Post("api/v2/GLSlips/Delete", new { Month = 3, GLSlipsId = "GS0000000000001" }));
            Assert.Equal(0, Count("api/v2/GLSlips?q=Fisno='GS0000000000001'"));
            // After the delete, a direct SQL query through Queries/NetRS checks that TBLMUHFISEK
            // holds no row for this slip number.
            Assert.Empty(Ok(service.Post("api/v2/Queries/NetRS", new { TSql = "SELECT * FROM TBLMUHFISEK WHERE MUHFISNO='GS0000000000001'" })));
        }

        [Fact]
        public void ExRates_PostGetPutDetailsDelete()
        {
            // An exchange-rate row is keyed by date and Sira. Reading by id therefore uses
            // "2024-03-05;11", and the Details and Delete bodies use Date and ForExsId.
            Ok(service.Post("api/v2/ExRates", new { Sira = 11, Tarih = "2024-03-05", DOV_ALIS = 30.5, DOV_SATIS = 30.7 }));
            Assert.Equal(30.5, (double)service.Get("api/v2/ExRates?q=Sira=11")["Data"].Single()["DOV_ALIS"]);
            Assert.Equal(30.7, (double)Ok(service.Get("api/v2/ExRates/2024-03-05;11"))["DOV_SATIS"]);
            Ok(Put("api/v2/ExRates/2024-03-05;11", new { DOV_SATIS = 31.0 }));
            Assert.Equal(31.0, (double)Ok(service.Post("api/v2/ExRates/Details", new { Date = "2024-03-05", ForExsId = 11 }))["DOV_SATIS"]);
            // A delete for a Sira that was never created (99) must be refused before the real row
            // is removed.
            ServiceFixture.Refused(service.Post("api/v2/ExRates/Delete", new { Date = "2024-03-05", ForExsId = 99 }));
            Ok(service.Post("api/v2/ExRates/Delete", new { Date = "2024-03-05", ForExsId = 11 }));
            Assert.Equal(0, Count("api/v2/ExRates?q=Sira=11"));
        }

        [Fact]
        public void ForExs_PostGetPutDelete_AndRefreshExRates()
        {
            Ok(service.Post("api/v2/ForExs", new { Sira = 71, ISIM = "FX DOLAR", BIRIM = 1 }));
            Assert.Equal("FX DOLAR", (string)service.Get("api/v2/ForExs?q=Sira=71")["Data"].Single()["ISIM"]);
            Ok(Put("api/v2/ForExs/71", new { ISIM = "FX YENI" }));
            Assert.Equal("FX YENI", (string)Ok(service.Get("api/v2/ForExs/71"))["ISIM"]);
            // Only the success of RefreshExRates for the given date is checked, not any rates it
            // produces.
            Ok(service.Get("api/v2/ForExs/RefreshExRates?date=2024-03-05"));
            Ok(Delete("api/v2/ForExs/71"));
            Assert.Equal(0, Count("api/v2/ForExs?q=Sira=71"));
        }

        [Fact]
        public void Project_PostGetPutDelete()
        {
            Ok(service.Post("api/v2/Project", new { Proje_Kodu = "PRJ1", Proje_Aciklama = "Birinci" }));
            Assert.Equal("Birinci", (string)service.Get("api/v2/Project?q=Proje_Kodu='PRJ1'")["Data"].Single()["Proje_Aciklama"]);
            Ok(Put("api/v2/Project/PRJ1", new { Proje_Aciklama = "Ikinci" }));
            Assert.Equal("Ikinci", (string)Ok(service.Get("api/v2/Project/PRJ1"))["Proje_Aciklama"]);
            Ok(Delete("api/v2/Project/PRJ1"));
            // Once the project is deleted, reading it by id must fail rather than return empty
            // data.
            ServiceFixture.Refused(service.Get("api/v2/Project/PRJ1"));
        }

        [Fact]
        public void CompaniesInfo_ListsTheOpenCompany_ContractsMainReadsAContract()
        {
            // ServiceFixture.Company is the company the fixture logged into. It must appear in the
            // company list and be readable by its own name.
            Assert.Contains(ServiceFixture.Company, service.Get("api/v2/CompaniesInfo")["Data"].Select(c => (string)c["SirketAdi"]));
            Assert.Equal(ServiceFixture.Company, (string)Ok(service.Get("api/v2/CompaniesInfo/" + ServiceFixture.Company))["SirketAdi"]);
            // BG0001 has no contracts, so Baglantis comes back empty. The three raw inserts then
            // add two rows for BGC01 and one for BGC02.
            Assert.Empty(Ok(service.Get("api/v2/ContractsMain/BG0001"))["Baglantis"]);
            foreach (var line in new[] { "1, 'BGC01', 'ilk', 100", "2, 'BGC01', 'ikinci', 250", "3, 'BGC02', 'baska', 1" })
                Ok(service.Post("api/v2/Queries/NetRS", new { TSql = "INSERT INTO TBLBAGLANTI (BaglantiNo, CariKod, Aciklama, BagTutar) VALUES (" + line + ")" }));
            var contracts = Ok(service.Get("api/v2/ContractsMain/BGC01"))["Baglantis"];
            // Only BGC01's rows come back, in insertion order, so the BGC02 row shows that results
            // are filtered by CariKod.
            Assert.Equal(new[] { "ilk", "ikinci" }, contracts.Select(c => (string)c["Aciklama"]));
            Assert.Equal(250.0, (double)contracts[1]["BagTutar"]);
        }

        [Fact]
        public void Queries_NetRSRunsStatements_TheCheckedOnesAreRefused()
        {
            Ok(service.Post("api/v2/Queries/NetRS", new { TSql = "INSERT INTO QRYTEST (KOD, ISIM) VALUES ('Q1', 'Birinci')" }));
            // NetRS also accepts the statement as a GET query parameter, which must be URI-escaped
            // because of its spaces and quotes.
            var rows = Ok(service.Get("api/v2/Queries/NetRS?tsql=" + Uri.EscapeDataString("SELECT KOD, ISIM FROM QRYTEST WHERE KOD='Q1'")));
            Assert.Equal("Birinci", (string)rows.Single()["ISIM"]);

            // Each refused statement is checked for its own message: a parse failure, more than
            // one statement, and EXEC while EXEC is off.
            ServiceFixture.Refused(service.Post("api/v2/Queries/NetRS", new { TSql = "SELEC KOD FROM" }), "errorTSQLParseFailure");
            ServiceFixture.Refused(service.Post("api/v2/Queries/NetRS", new { TSql = "SELECT 1; SELECT 2" }), "errorTSQLParseOneStatement");
            ServiceFixture.Refused(service.Post("api/v2/Queries/NetRS", new { TSql = "EXEC sp_who" }), "Exec Method not allowed");
            // Sets a process-wide service parameter. The finally block sets it back to false so
            // that later tests sharing the service still see EXEC disabled.
            Core.BLL.ServiceParamManager.Self.Param.RunExecQuery = true;
            try
            {
                // Even with RunExecQuery on, both a stored-procedure EXEC and a dynamic EXEC
                // ('...') are refused, this time with the "Critical" message.
                ServiceFixture.Refused(service.Post("api/v2/Queries/NetRS", new { TSql = "EXEC sp_who" }), "Critical Exec Method not allowed");
                ServiceFixture.Refused(service.Post("api/v2/Queries/NetRS", new { TSql = "EXEC ('SELECT 1')" }), "Critical Exec Method not allowed");
            }
            finally
            {
                Core.BLL.ServiceParamManager.Self.Param.RunExecQuery = false;
            }
            // A statement that is neither a select nor a data change (DROP) is refused.
            ServiceFixture.Refused(service.Post("api/v2/Queries/NetRS", new { TSql = "DROP TABLE QRYTEST" }), "not a valid data select statement");
            // The plain Queries route, without NetRS, is refused in both its POST and GET forms
            // with the same message.
            ServiceFixture.Refused(service.Post("api/v2/Queries", new { TSql = "SELECT 1" }), "Oracle not supported");
            ServiceFixture.Refused(service.Get("api/v2/Queries?tsql=SELECT%201"), "Oracle not supported");
        }

        [Fact]
        public void Print_ReturnsThePdfTheKernelWrote()
        {
            // Print routes return the document as a Base64 string in Data. Decoding it as ASCII
            // turns the PDF into text, so the header, content and trailer can be checked as
            // substrings.
            string Pdf(string route, object param) => Encoding.ASCII.GetString(Convert.FromBase64String((string)Ok(service.Post("api/v2/Print/" + route, param))));
            var statement = Pdf("StatementsHeaderPrinting", new { Seri_No = "SHP", Dekont_No = 4, DesignNumber = 2 });
            Assert.StartsWith("%PDF-", statement);
            Assert.Contains("Dekont SHP 4 - dizayn 2", statement);
            Assert.Contains("Yevmiye Fisi 3 GS1", Pdf("GLSlipsPrinting", new { Month = 3, GLSlipsId = "GS1", DesignNumber = 1 }));
            Assert.Contains("F0001", Pdf("ItemSlipsPrinting", new { DocumentType = 1, DocumentNumber = "F0001", CustomerCode = "C1", DesignNumber = 1 }));
            Assert.Contains("BRD1", Pdf("CheckAndPNotesMainPrinting", new { Tip = 0, BordroNo = "BRD1", DesignNumber = 1 }));
            // The trailer check expects the document to end with exactly "%%EOF\n".
            Assert.EndsWith("%%EOF\n", Pdf("SafeDepositsPrinting", new { Sira = 1, DesignNumber = 1, PrintingType = 0 }));
        }

        [Fact]
        public void WorkFlow_PostThenList()
        {
            // The created workflow record comes back with a positive IncKeyNo.
            Assert.True((int)Ok(service.Post("api/v2/WorkFlow", new { PATHKODU = "WFT1", ONAYNUMARASI = 5, Aciklama = "onay", DURUMU = 1 }))["IncKeyNo"] > 0);
            var listed = service.Get("api/v2/WorkFlow?q=PATHKODU='WFT1'")["Data"].Single();
            Assert.Equal("onay", (string)listed["Aciklama"]);
            Assert.Equal(1, (int)listed["DURUMU"]);
        }

        [Fact]
        public void EDocument_PostShowSendCheck()
        {
            // The created e-document echoes the DizaynNo it was posted with.
            Assert.Equal(3, (int)Ok(service.Post("api/v2/EDocument", new { BelgeNo = "ED0000000000001", Tip = 0, DizaynNo = 3 }))["DizaynNo"]);
            Ok(service.Post("api/v2/EDocument/ShowEDocument", new { EDocumentType = 0, GIBDocumentNumber = "ED0000000000001", DocumentBoxType = 0 }));
            // SendEDocument answers with a bare boolean in Data, and it must be true.
            Assert.True((bool)Ok(service.Post("api/v2/EDocument/SendEDocument", new { EDocumentType = 0, DocumentNumber = "F0001", CustomerCode = "C1", DocumentType = 1 })));
            Ok(service.Post("api/v2/EDocument/CheckEDocument", new { EDocumentType = 0, StartDate = "2024-01-01", EndDate = "2024-02-01" }));
        }

        [Fact]
        public void ErrorPaths_AnswerTheCodesOwnErrors()
        {
            // A composite-id resource addressed with only one part is refused for its id format.
            // ExRates below is checked the same way.
            ServiceFixture.Refused(service.Get("api/v2/StatementsHeader/SHA"), "Id format is invalid");
            ServiceFixture.Refused(service.Get("api/v2/GLAccounts/NOSUCH"));
            ServiceFixture.Refused(Put("api/v2/GLAccounts/NOSUCH", new { MuPlanTemelBilgi = new { Hs_Adi = "x" } }));
            // ForExs ids are numeric, so "abc" is refused as an invalid id.
            ServiceFixture.Refused(Put("api/v2/ForExs/abc", new { ISIM = "x" }), "Invalid id.");
            ServiceFixture.Refused(service.Get("api/v2/ExRates/2024-03-05"), "Id format is invalid");
            // An e-document posted with only BelgeNo is refused.
            ServiceFixture.Refused(service.Post("api/v2/EDocument", new { BelgeNo = "ED2" }));
            // The services and definitions descriptions are fetched with a new HttpClient that
            // sends no access token.
            Assert.Contains("GLSlips/{id}", new HttpClient().GetStringAsync(service.BaseUrl + "api/v2/services/GLSlips").Result);
            Assert.Contains("Seri_No", new HttpClient().GetStringAsync(service.BaseUrl + "api/v2/definitions/StatementsHeader").Result);
        }
    }
}
