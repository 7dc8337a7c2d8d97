/*
 * Drives the production, quality and maintenance REST resources of the running service shared by
 * the "service" collection through ServiceFixture. Each test creates its own documents with
 * distinct numbers, reads them back by list query and by id, changes them, then deletes them, and
 * checks that the list count drops to zero. Ok asserts IsSuccessful and unwraps Data, while Put,
 * Delete and Count add the api/v2/ prefix. Refusals are checked with ServiceFixture.Refused
 * against the text the service returns for each case.
 */
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NetOpenX.Rest.Tests
{
    [Collection("service")]
    public class ProductionTests
    {
        private readonly ServiceFixture service;

        public ProductionTests(ServiceFixture service)
        {
            this.service = service;
        }

        /// <summary>
        /// The whole answer is the assertion message, so a failure shows the service's error.
        /// </summary>
        private static JToken Ok(JToken answer)
        {
            Assert.True((bool)answer["IsSuccessful"], answer.ToString());
            return answer["Data"];
        }

        private JToken Put(string path, object body) => service.Call(HttpMethod.Put, "api/v2/" + path, body);
        private JToken Delete(string path) => service.Call(HttpMethod.Delete, "api/v2/" + path);
        /// <summary>
        /// Count reads the TotalCount the service reports, not the number of rows in Data.
        /// </summary>
        private int Count(string path) => (int)service.Get("api/v2/" + path)["TotalCount"];

        [Fact]
        public void ProductionOrder_PostListGetPutDelete()
        {
            // List filters in q use table column names such as ISEMRINO, while request bodies use
            // the model's property names.
            Assert.Equal("PO-STOK", (string)Ok(service.Post("api/v2/ProductionOrder", new { IsEmriNo = "PO0001", StokKodu = "PO-STOK", Miktar = 5, Aciklama = "is emri" }))["StokKodu"]);
            var list = service.Get("api/v2/ProductionOrder?q=ISEMRINO='PO0001'");
            Assert.Equal(1, (int)list["TotalCount"]);
            Assert.Equal(5.0, (double)list["Data"][0]["Miktar"]);

            // The PUT leaves StokKodu out, yet the read still shows PO-STOK, so fields absent from
            // the body keep their stored values.
            Ok(Put("ProductionOrder/PO0001", new { IsEmriNo = "PO0001", Miktar = 7, Aciklama = "degisti" }));
            var read = Ok(service.Get("api/v2/ProductionOrder/PO0001"));
            Assert.Equal(7.0, (double)read["Miktar"]);
            Assert.Equal("degisti", (string)read["Aciklama"]);
            Assert.Equal("PO-STOK", (string)read["StokKodu"]);

            // the same update queued in a transaction is written at its commit
            string trans = (string)service.Get("api/v2/OpenTransaction")["Data"];
            // The transaction id comes from OpenTransaction's Data; a read between the put and the
            // commit still sees 7, and CommitTransaction takes the id as transId.
            Put("ProductionOrder/PO0001?transid=" + trans, new { IsEmriNo = "PO0001", Miktar = 9 });
            Assert.Equal(7.0, (double)Ok(service.Get("api/v2/ProductionOrder/PO0001"))["Miktar"]);
            Ok(service.Get("api/v2/CommitTransaction?transId=" + trans));
            Assert.Equal(9.0, (double)Ok(service.Get("api/v2/ProductionOrder/PO0001"))["Miktar"]);

            Ok(Delete("ProductionOrder/PO0001"));
            Assert.Equal(0, Count("ProductionOrder?q=ISEMRINO='PO0001'"));
        }

        [Fact]
        public void ProductionFlow_PostListGetDelete_AndToFinishedGoodsReceipt()
        {
            // A flow's key is IsEmriNo and CONFSIRANO joined by a semicolon, as the GET and DELETE
            // paths show.
            var posted = Ok(service.Post("api/v2/ProductionFlow", new { IsEmriNo = "PF0001", CONFSIRANO = "1", OpKodu = "PF-OP", URETILENMIKTAR = 3 }));
            Assert.Equal("PF0001", (string)posted["IsEmriNo"]);
            Assert.True((int)posted["IncKeyNo"] > 0);
            Assert.Equal("PF-OP", (string)service.Get("api/v2/ProductionFlow?q=ISEMRINO='PF0001'")["Data"][0]["OpKodu"]);
            Assert.Equal(3.0, (double)Ok(service.Get("api/v2/ProductionFlow/PF0001;1"))["URETILENMIKTAR"]);

            // Converting a range that holds only PF0001 answers with an empty Data.
            Assert.Empty(Ok(service.Post("api/v2/ProductionFlow/ProductionFlowToFinishedGoodsReceipt", new { IsEmriNoAralikAlt = "PF0001", IsEmriNoAralikUst = "PF0001" })));

            Ok(Delete("ProductionFlow/PF0001;1"));
            Assert.Equal(0, Count("ProductionFlow?q=ISEMRINO='PF0001'"));
        }

        [Fact]
        public void FinishedGoodsReceipt_PostListGetDelete()
        {
            var posted = Ok(service.Post("api/v2/FinishedGoodsReceipt", new { UretSon_FisNo = "FG0000000000001", UretSon_Mamul = "FG-STOK", UretSon_Miktar = 4, UretSon_Depo = 1 }));
            // Finished goods receipts are addressed by the IncKeyNo the service assigns, not by
            // the slip number.
            string id = (string)posted["IncKeyNo"];
            Assert.Equal(1, Count("FinishedGoodsReceipt?q=URETSON_FISNO='FG0000000000001'"));
            var read = Ok(service.Get("api/v2/FinishedGoodsReceipt/" + id));
            Assert.Equal("FG-STOK", (string)read["UretSon_Mamul"]);
            Assert.Equal(4.0, (double)read["UretSon_Miktar"]);

            Ok(Delete("FinishedGoodsReceipt/" + id));
            Assert.Equal(0, Count("FinishedGoodsReceipt?q=URETSON_FISNO='FG0000000000001'"));
        }

        [Fact]
        public void FinishedGoodsReceiptWChanges_SaveGetDelete_ProduceAndFromProductionOrder()
        {
            // Only the series FW is given; the service assigns the slip number, which starts with
            // that series.
            var saved = Ok(service.Post("api/v2/FinishedGoodsReceiptWChanges/Save", new
            {
                FisSeri = "FW", UretSon_Mamul = "FW-STOK", UretSon_Miktar = 2, UretSon_Depo = 1,
                Kalem = new object[] { new { StokKodu = "FW-HAM1", Miktar = 4 }, new { StokKodu = "FW-HAM2", Miktar = 6, KalemSeri = new[] { new { Seri1 = "FW-S1", Miktar = 6 } } } }
            }));
            string fisNo = (string)saved["UretSon_FisNo"];
            Assert.StartsWith("FW", fisNo);
            Assert.Equal("FW-STOK", (string)service.Get("api/v2/FinishedGoodsReceiptWChanges?q=URETSON_FISNO='" + fisNo + "'")["Data"][0]["UretSon_Mamul"]);
            var read = Ok(service.Get("api/v2/FinishedGoodsReceiptWChanges/" + fisNo));
            Assert.Equal(2.0, (double)read["UretSon_Miktar"]);
            Assert.Equal(new[] { "FW-HAM1", "FW-HAM2" }, read["Kalem"].Select(k => (string)k["StokKodu"]));
            Assert.Equal(6.0, (double)read["Kalem"][1]["Miktar"]);
            // A line saved without KalemSeri reads back with an empty series list.
            Assert.Empty(read["Kalem"][0]["KalemSeri"]);
            Assert.Equal("FW-S1", (string)read["Kalem"][1]["KalemSeri"].Single()["Seri1"]);
            // Resaving with the slip number and the second line's IncKeyNo edits that line's
            // series in place, so the following read finds Seri3 and Miktar2 on it.
            Ok(service.Post("api/v2/FinishedGoodsReceiptWChanges/Save", new
            {
                UretSon_FisNo = fisNo, UretSon_Mamul = "FW-STOK", UretSon_Miktar = 2, UretSon_Depo = 1,
                Kalem = new object[] { new { IncKeyNo = (int)read["Kalem"][1]["IncKeyNo"], StokKodu = "FW-HAM2", Miktar = 6, KalemSeri = new[] { new { Seri1 = "FW-S1", Seri3 = "FW-S3", Miktar = 6, Miktar2 = 2 } } } }
            }));
            var series = Ok(service.Get("api/v2/FinishedGoodsReceiptWChanges/" + fisNo))["Kalem"].Single(k => (string)k["StokKodu"] == "FW-HAM2")["KalemSeri"].Single();
            Assert.Equal("FW-S3", (string)series["Seri3"]);
            Assert.Equal(2.0, (double)series["Miktar2"]);

            // ReceiptProduce returns a new slip number carrying the given quantity, yet the list
            // query finds no row under that number.
            var produced = Ok(service.Post("api/v2/FinishedGoodsReceiptWChanges/ReceiptProduce", new { FisSeri = "FW", UretSon_Mamul = "FW-STOK", UretSon_Miktar = 5 }));
            Assert.NotEqual(fisNo, (string)produced["UretSon_FisNo"]);
            Assert.Equal(5.0, (double)produced["UretSon_Miktar"]);
            Assert.Equal(0, Count("FinishedGoodsReceiptWChanges?q=URETSON_FISNO='" + (string)produced["UretSon_FisNo"] + "'"));
            // Reading from production order FW-IE1, which this file never creates, still succeeds
            // and gives an empty Aciklama.
            Assert.Equal("", (string)Ok(service.Get("api/v2/FinishedGoodsReceiptWChanges/GetFromProductionOrder/FW-IE1"))["Aciklama"]);

            Ok(Delete("FinishedGoodsReceiptWChanges/" + fisNo));
            Assert.Equal(0, Count("FinishedGoodsReceiptWChanges?q=URETSON_FISNO='" + fisNo + "'"));
        }

        [Fact]
        public void ProducerReceipt_PostListsWithLines_ReadLastNumberCounts()
        {
            // A receipt is posted as a header Ust plus its lines Kalems; the answer reports one
            // line, and each list row nests both parts.
            var posted = Ok(service.Post("api/v2/ProducerReceipt", new
            {
                Ust = new { FATIRS_NO = "PR0000000000001", Cari_Kodu = "PR-CARI", CARI_ISIM = "Mustahsil" },
                Kalems = new[] { new { Stra_Kod = "PR-STOK", STra_GCMIK = 10, STra_NF = 2.5 } }
            }));
            Assert.Equal(1, (int)posted["KalemAdedi"]);
            var list = service.Get("api/v2/ProducerReceipt?q=FATIRS_NO='PR0000000000001'");
            Assert.Equal(1, (int)list["TotalCount"]);
            Assert.Equal("Mustahsil", (string)list["Data"][0]["Ust"]["CARI_ISIM"]);
            Assert.Equal("PR-STOK", (string)list["Data"][0]["Kalems"][0]["Stra_Kod"]);
            Assert.Equal(10.0, (double)list["Data"][0]["Kalems"][0]["STra_GCMIK"]);

            // Each ReadLastNumber call for the same customer returns the previous value plus one,
            // as two calls in a row show.
            long first = long.Parse((string)Ok(service.Get("api/v2/ProducerReceipt/ReadLastNumber?customerCode=PR-CARI")));
            Assert.Equal(first + 1, long.Parse((string)Ok(service.Get("api/v2/ProducerReceipt/ReadLastNumber?customerCode=PR-CARI"))));
        }

        [Fact]
        public void QualityControls_PostListGetPutDelete()
        {
            var posted = Ok(service.Post("api/v2/QualityControls", new { StokKodu = "QC-STOK", BelgeNo = "QC-B1", KabulMiktari = 8, RedMiktari = 2 }));
            // Quality controls get a number assigned by the service, and the list filters on
            // IRSALIYENO, which matches the BelgeNo from the body.
            string no = (string)posted["KaliteKontrolNo"];
            Assert.False(string.IsNullOrEmpty(no));
            Assert.Equal(no, (string)service.Get("api/v2/QualityControls?q=IRSALIYENO='QC-B1'")["Data"][0]["KaliteKontrolNo"]);

            // Only RedMiktari is sent, so KabulMiktari stays 8.
            Ok(Put("QualityControls/" + no, new { RedMiktari = 3 }));
            var read = Ok(service.Get("api/v2/QualityControls/" + no));
            Assert.Equal(3.0, (double)read["RedMiktari"]);
            Assert.Equal(8.0, (double)read["KabulMiktari"]);

            Ok(Delete("QualityControls/" + no));
            Assert.Equal(0, Count("QualityControls?q=IRSALIYENO='QC-B1'"));
        }

        [Fact]
        public void ProcessControl_PostListGetPutDelete()
        {
            // The control is posted with two measurements, whose values are later read back in
            // order.
            var posted = Ok(service.Post("api/v2/ProcessControl", new { ProsesKontrolNo = "PC0001", GrupKodu = "PC-G1", Aciklama = "proses",
                ProcessControlMeasurementList = new[] { new { OlcumKodu = "PC-O1", OlcumDegeri = "1.5" }, new { OlcumKodu = "PC-O2", OlcumDegeri = "2.5" } } }));
            Assert.Equal("PC-G1", (string)posted["GrupKodu"]);
            Assert.Equal("proses", (string)service.Get("api/v2/ProcessControl?q=BELGENO='PC0001'")["Data"][0]["Aciklama"]);

            // a POST of an existing number updates it
            Ok(service.Post("api/v2/ProcessControl", new { ProsesKontrolNo = "PC0001", Aciklama = "ikinci" }));
            // The PUT changes only GrupKodu and keeps the Aciklama set by the second POST; the
            // count stays at one.
            Ok(Put("ProcessControl/PC0001", new { ProsesKontrolNo = "PC0001", GrupKodu = "PC-G2" }));
            var read = Ok(service.Get("api/v2/ProcessControl/PC0001"));
            Assert.Equal("ikinci", (string)read["Aciklama"]);
            Assert.Equal("PC-G2", (string)read["GrupKodu"]);
            Assert.Equal(1, Count("ProcessControl?q=BELGENO='PC0001'"));
            Assert.Equal(new[] { "1.5", "2.5" }, read["ProcessControlMeasurementList"].Select(o => (string)o["OlcumDegeri"]));

            // a measurement is deleted by the control's number and its own
            Ok(Delete("ProcessControl/PC0001;" + (int)read["ProcessControlMeasurementList"][0]["OlcumSiraNo"]));
            // Deleting the first measurement by its OlcumSiraNo leaves only PC-O2.
            Assert.Equal("PC-O2", (string)Ok(service.Get("api/v2/ProcessControl/PC0001"))["ProcessControlMeasurementList"].Single()["OlcumKodu"]);

            Ok(Delete("ProcessControl/PC0001"));
            Assert.Equal(0, Count("ProcessControl?q=BELGENO='PC0001'"));
        }

        [Fact]
        public void MaintenanceOrders_PostGetPut_DeleteProcedure_Delete()
        {
            // The order nests procedures, each with parts and employees numbered by SIRANO; the
            // second procedure has neither.
            var posted = Ok(service.Post("api/v2/MaintenanceOrders", new
            {
                BakimEmriNo = "MO0001", EmirAciklama = "bakim", ARIZAKODU = "MO-AR",
                MaintenanceProcedureList = new object[]
                {
                    new { SIRANO = "1", MaintenanceProcedureItemList = new[] { new { SIRANO = "1", StokKodu = "MO-ST1", Miktar = 2 }, new { SIRANO = "2", StokKodu = "MO-ST2", Miktar = 3 } },
                          MaintenanceProcedureEmployeeList = new[] { new { SIRANO = "1", PersonelId = 7 }, new { SIRANO = "2", PersonelId = 8 } } },
                    new { SIRANO = "2" }
                }
            }));
            Assert.Equal(new[] { "1", "2" }, posted["MaintenanceProcedureList"].Select(p => (string)p["SIRANO"]));
            Ok(service.Post("api/v2/MaintenanceOrders", new { BakimEmriNo = "MO0003" }));
            // the list counts each order once, whatever its procedures
            Assert.Equal(2, Count("MaintenanceOrders?q=BELGENO IN ('MO0001','MO0003')"));
            Assert.Equal("MO-AR", (string)service.Get("api/v2/MaintenanceOrders?q=BELGENO='MO0001'")["Data"][0]["ARIZAKODU"]);

            // Updating the order's description leaves its nested procedures, parts and employees
            // as they were posted.
            Ok(Put("MaintenanceOrders/MO0001", new { BakimEmriNo = "MO0001", EmirAciklama = "degisti" }));
            var order = Ok(service.Get("api/v2/MaintenanceOrders/MO0001"));
            Assert.Equal("degisti", (string)order["EmirAciklama"]);
            var procedure = order["MaintenanceProcedureList"][0];
            Assert.Equal(new[] { "MO-ST1:2", "MO-ST2:3" }, procedure["MaintenanceProcedureItemList"].Select(i => $"{i["StokKodu"]}:{i["Miktar"]}"));
            Assert.Equal(new[] { 7, 8 }, procedure["MaintenanceProcedureEmployeeList"].Select(e => (int)e["PersonelId"]));

            // a part and an employee are deleted by their numbers, the others stay
            Ok(service.Post("api/v2/MaintenanceOrders/DeleteMaintenanceOrderProcedureItem", new { MaintenanceOrderNumber = "MO0001", MaintenanceProcedureOrderNo = "1", MaintenanceProcedureItemOrderNo = "1" }));
            // Part SIRANO 1 and employee SIRANO 2 of procedure 1 are removed, leaving MO-ST2 and
            // employee 7.
            Ok(service.Post("api/v2/MaintenanceOrders/DeleteMaintenanceOrderProcedureEmployee", new { MaintenanceOrderNumber = "MO0001", MaintenanceProcedureOrderNo = "1", MaintenanceProcedureEmployeeOrderNo = "2" }));
            procedure = Ok(service.Get("api/v2/MaintenanceOrders/MO0001"))["MaintenanceProcedureList"][0];
            Assert.Equal("MO-ST2", (string)procedure["MaintenanceProcedureItemList"].Single()["StokKodu"]);
            Assert.Equal(7, (int)procedure["MaintenanceProcedureEmployeeList"].Single()["PersonelId"]);

            // Deleting procedure 1 leaves only procedure 2.
            Ok(service.Post("api/v2/MaintenanceOrders/DeleteMaintenanceOrderProcedure", new { MaintenanceOrderNumber = "MO0001", MaintenanceProcedureOrderNo = "1" }));
            Assert.Equal("2", (string)Ok(service.Get("api/v2/MaintenanceOrders/MO0001"))["MaintenanceProcedureList"].Single()["SIRANO"]);

            Ok(Delete("MaintenanceOrders/MO0001"));
            Ok(Delete("MaintenanceOrders/MO0003"));
            Assert.Equal(0, Count("MaintenanceOrders?q=BELGENO IN ('MO0001','MO0003')"));
        }

        /// <summary>
        /// Each case names a resource and a word, a field or an operation name, that must appear in
        /// its definitions or services document, both fetched without a token.
        /// </summary>
        [Theory]
        [InlineData("ProductionOrder", "IsEmriNo"), InlineData("ProductionFlow", "ProductionFlowToFinishedGoodsReceipt"), InlineData("FinishedGoodsReceipt", "UretSon_FisNo"),
         InlineData("FinishedGoodsReceiptWChanges", "GetFromProductionOrder"), InlineData("ProducerReceipt", "ReadLastNumber"), InlineData("QualityControls", "DeleteQualityControlMeasurement"),
         InlineData("ProcessControl", "ProsesKontrolNo"), InlineData("MaintenanceOrders", "DeleteMaintenanceOrderProcedureEmployee")]
        public void Production_DefinitionsAndServices_AnswerWithoutToken(string resource, string word)
        {
            using (var client = new HttpClient())
            {
                // The two answers are concatenated, so the word may come from either document.
                string both = client.GetStringAsync(service.BaseUrl + "api/v2/definitions/" + resource).Result + client.GetStringAsync(service.BaseUrl + "api/v2/services/" + resource).Result;
                Assert.Contains("/api/v2/" + resource, both);
                Assert.Contains(word, both);
            }
        }

        [Fact]
        public void Production_UnknownDocumentsAndLines_GiveTheCodesOwnErrors()
        {
            // Each call on a number that does not exist must be refused with the specific text the
            // service returns for that case.
            ServiceFixture.Refused(Put("QualityControls/QC-NONE", new { RedMiktari = 1 }), "Belge bulunamadı");
            ServiceFixture.Refused(service.Post("api/v2/QualityControls/DeleteQualityControlTransaction", new { QualityControlNumber = "QC-NONE", QualityControlTransactionOrderNo = "1" }), "İşlem Sıra No bulunamadı");
            ServiceFixture.Refused(service.Post("api/v2/QualityControls/DeleteQualityControlMeasurement", new { QualityControlNumber = "QC-NONE", QualityControlTransactionOrderNo = "1", QualityControlMeasurementOrderNo = "1" }), "İşlem Sıra No bulunamadı");
            ServiceFixture.Refused(Put("ProcessControl/PC-NONE", new { Aciklama = "x" }), "Belge bulunamadı");
            ServiceFixture.Refused(Delete("ProcessControl/PC-NONE;1"), "Silme işlemi başarısız");
            ServiceFixture.Refused(Delete("MaintenanceOrders/MO-NONE"), "Belge bulunamadı");
            ServiceFixture.Refused(service.Get("api/v2/MaintenanceOrders/MO-NONE"), "Belge bulunamadı");
            ServiceFixture.Refused(Put("MaintenanceOrders/MO-NONE", new { EmirAciklama = "x" }), "Belge bulunamadı");
        }

        [Fact]
        public void MaintenanceOrders_UnknownProcedureLines_GiveTheCodesOwnErrors()
        {
            // MO0002 has only procedure 1, so procedure 9, part 5 and employee 5 are all unknown;
            // after the refusals, BakimEmriIslemiCount still reads 1.
            Ok(service.Post("api/v2/MaintenanceOrders", new { BakimEmriNo = "MO0002", MaintenanceProcedureList = new[] { new { SIRANO = "1" } } }));
            ServiceFixture.Refused(service.Post("api/v2/MaintenanceOrders/DeleteMaintenanceOrderProcedure", new { MaintenanceOrderNumber = "MO0002", MaintenanceProcedureOrderNo = "9" }), "İşlem Sıra No bulunamadı");
            ServiceFixture.Refused(service.Post("api/v2/MaintenanceOrders/DeleteMaintenanceOrderProcedureItem", new { MaintenanceOrderNumber = "MO0002", MaintenanceProcedureOrderNo = "1", MaintenanceProcedureItemOrderNo = "5" }), "Stok Sıra No bulunamadı");
            ServiceFixture.Refused(service.Post("api/v2/MaintenanceOrders/DeleteMaintenanceOrderProcedureEmployee", new { MaintenanceOrderNumber = "MO0002", MaintenanceProcedureOrderNo = "1", MaintenanceProcedureEmployeeOrderNo = "5" }), "Personel Sıra No bulunamadı");
            Assert.Equal(1, (int)Ok(service.Get("api/v2/MaintenanceOrders/MO0002"))["BakimEmriIslemiCount"]);
        }
    }
}
