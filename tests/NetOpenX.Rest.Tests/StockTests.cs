/*
 * Exercises the stock resources through the shared service: items, item transactions, item slips
 * (orders, waybills, invoices and their conversions), batch invoicing, dynamic warehouse slips,
 * BOMs and planning records, then error results for unknown records and missing input, and the
 * anonymous definitions and services routes. Post and Get here add a success check to the
 * fixture's helpers, while the refused cases call the fixture directly. Codes start with ST so
 * they stay apart from the records of other test classes that share the database. Several tests
 * chain steps, and each later step relies on the state left by the one before.
 */
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NetOpenX.Rest.Tests
{
    [Collection("service")]
    public class StockTests
    {
        private readonly ServiceFixture service;

        public StockTests(ServiceFixture service)
        {
            this.service = service;
        }

        /// <summary>
        /// Fails with the full answer as its message unless IsSuccessful is true, and returns the
        /// answer so that callers can read Data from it.
        /// </summary>
        private static JToken Ok(JToken answer)
        {
            Assert.True((bool)answer["IsSuccessful"], answer.ToString());
            return answer;
        }

        /// <summary>
        /// Every call made through these two must succeed; cases that expect an error result use
        /// service.Get, Post or Call with ServiceFixture.Refused instead.
        /// </summary>
        private JToken Post(string path, object body) => Ok(service.Post(path, body));
        private JToken Get(string path) => Ok(service.Get(path));

        /// <summary>
        /// Builds an item slip of the given type, with a header holding its number, its account
        /// code and the same fixed date for every slip, and with lines sent as Kalems.
        /// </summary>
        private static object Slip(string type, string no, string cari, object[] lines) =>
            new { FaturaTip = type, FatUst = new { FATIRS_NO = no, CariKod = cari, Tarih = "2026-02-01" }, Kalems = lines };

        [Fact]
        public void Items_PostListGetPutPrimInfoDelete()
        {
            // The posted item carries both a StokTemelBilgi and a StokEkBilgi part, and the list
            // below must return the second part too.
            Post("api/v2/Items", new { StokTemelBilgi = new { Stok_Kodu = "STI001", Stok_Adi = "Vida", KDV_Orani = 18 }, StokEkBilgi = new { Kull1S = "ek" } });
            var list = Get("api/v2/Items?q=STOK_KODU='STI001'");
            Assert.Equal(1, (int)list["TotalCount"]);
            Assert.Equal("ek", (string)list["Data"][0]["StokEkBilgi"]["Kull1S"]);
            Assert.Equal("Vida", (string)Get("api/v2/Items/STI001")["Data"]["StokTemelBilgi"]["Stok_Adi"]);

            Ok(service.Call(HttpMethod.Put, "api/v2/Items/STI001", new { StokTemelBilgi = new { Stok_Kodu = "STI001", Stok_Adi = "Civata" } }));
            // PrimInfo answers flat rows, with Stok_Adi at the top level of each row, and shows
            // the name set by the PUT above.
            Assert.Equal("Civata", (string)Get("api/v2/Items/PrimInfo?q=STOK_KODU='STI001'")["Data"][0]["Stok_Adi"]);

            Ok(service.Call(HttpMethod.Delete, "api/v2/Items/STI001"));
            // Reading a deleted item gives an error result whose text contains "empty".
            ServiceFixture.Refused(service.Get("api/v2/Items/STI001"), "empty");
        }

        [Fact]
        public void ItemTransactions_PostListGetPutDelete()
        {
            // The answer of the POST carries the new record's IncKeyNo, which serves as the id in
            // the later paths.
            var posted = Post("api/v2/ItemTransactions", new { Stok_Kodu = "STT001", Fisno = "STF000000000001", Sthar_Gcmik = 5, Sthar_Gckod = "G", DEPO_KODU = 1 });
            string id = (string)posted["Data"]["IncKeyNo"];
            Assert.Equal(1, (int)Get("api/v2/ItemTransactions?q=STOK_KODU='STT001'")["TotalCount"]);

            // The PUT body holds only the fields to change, quantity and warehouse.
            Ok(service.Call(HttpMethod.Put, "api/v2/ItemTransactions/" + id, new { Sthar_Gcmik = 7, DEPO_KODU = 3 }));
            var read = Get("api/v2/ItemTransactions/" + id)["Data"];
            Assert.Equal(7.0, (double)read["Sthar_Gcmik"]);
            Assert.Equal(3, (int)read["DEPO_KODU"]);

            Ok(service.Call(HttpMethod.Delete, "api/v2/ItemTransactions/" + id));
            Assert.Equal(0, (int)Get("api/v2/ItemTransactions?q=STOK_KODU='STT001'")["TotalCount"]);
        }

        [Fact]
        public void ItemSlips_WaybillToInvoice_DeleteWaybill_ChangeNumberAndCode_Delete()
        {
            // Waybill STW…001 with two lines: 2 × 10 with STra_KDV 20, and 1 × 5 without it.
            Post("api/v2/ItemSlips", Slip("ftSIrs", "STW000000000001", "STC001", new object[]
            {
                new { StokKodu = "STS001", STra_GCMIK = 2, STra_BF = 10, STra_KDV = 20, Firmadovtut = 5.0 }, new { StokKodu = "STS002", STra_GCMIK = 1, STra_BF = 5 }
            }));
            Assert.Equal(1, (int)Get("api/v2/ItemSlips?docType=ftSIrs&q=FATIRS_NO='STW000000000001'")["TotalCount"]);
            // The id of a slip is type, number and account joined by semicolons; KalemAdedi counts
            // its two lines.
            Assert.Equal(2, (int)Get("api/v2/ItemSlips/ftSIrs;STW000000000001;STC001")["Data"]["KalemAdedi"]);
            var firstLine = Get("api/v2/ItemSlips/ftSIrs;STW000000000001;STC001")["Data"]["Kalems"][0];
            Assert.Equal(5.0, (double)firstLine["Firmadovtut"]);
            // Firmadovtut comes back as sent, while TesMik, which was never sent, comes back null.
            Assert.Null(firstLine["TesMik"]);

            var invoice = Post("api/v2/ItemSlips/IrsToFat", new
            {
                DocumentType = "ftSIrs", DocumentNumber = "STW000000000001", CustomerCode = "STC001",
                ItemSlip = new { FaturaTip = "ftSFat", FatUst = new { FATIRS_NO = "STF000000000001", CariKod = "STC001" } }
            })["Data"];
            // Worked total: 2 × 10 = 20, plus 20 % of it (4) gives 24; then 1 × 5 = 5 with no
            // rate, so 29 in all. Firmadovtut does not add to it.
            Assert.Equal(29.0, (double)invoice["FatUst"]["GENELTOPLAM"]);
            // Each invoice line keeps the number of the waybill it came from in Irsaliyeno.
            Assert.All(invoice["Kalems"], l => Assert.Equal("STW000000000001", (string)l["Irsaliyeno"]));

            // Deleting the waybill linked to the invoice removes the waybill itself, as the
            // refused read below shows.
            Post("api/v2/ItemSlips/DeleteItemSlipLinkedWaybill", new { DocumentType = "ftSFat", DocumentNumber = "STF000000000001", CustomerCode = "STC001" });
            ServiceFixture.Refused(service.Get("api/v2/ItemSlips/ftSIrs;STW000000000001;STC001"), "empty");

            // The order matters here: ChangeCode must use the new number STF…009 set by
            // ChangeNumber, and Details must use both the new number and the new account.
            Post("api/v2/ItemSlips/ChangeNumber", new { DocumentType = "ftSFat", DocumentNumber = "STF000000000001", CustomerCode = "STC001", NewDocumentNumber = "STF000000000009" });
            Post("api/v2/ItemSlips/ChangeCode", new { DocumentType = "ftSFat", DocumentNumber = "STF000000000009", CustomerCode = "STC001", NewCustomerCode = "STC002" });
            var changed = Post("api/v2/ItemSlips/Details", new { DocumentType = "ftSFat", DocumentNumber = "STF000000000009", CustomerCode = "STC002" })["Data"];
            // Both lines carry the new number, so the renumbering reaches the lines and not only
            // the header.
            Assert.Equal(new[] { "STF000000000009", "STF000000000009" }, changed["Kalems"].Select(l => (string)l["STra_FATIRSNO"]));
            // The waybill date taken over from the slip comes back as a date with a zero time
            // part.
            Assert.Equal("2026-02-01 00:00:00", (string)changed["Kalems"][0]["Irsaliyetar"]);

            Ok(service.Call(HttpMethod.Delete, "api/v2/ItemSlips/ftSFat;STF000000000009;STC002"));
            ServiceFixture.Refused(service.Get("api/v2/ItemSlips/ftSFat;STF000000000009;STC002"), "empty");
        }

        [Fact]
        public void ItemSlips_Numbers_Calculate_OrderToWaybill_DocumentActions()
        {
            // Invoice STN…007 is stored first, so that the next number for the STN prefix can be
            // checked.
            Post("api/v2/ItemSlips", Slip("ftSFat", "STN000000000007", "STC003", new object[] { new { StokKodu = "STS001", STra_GCMIK = 1, STra_BF = 3 } }));
            string Number(string action, string code) => (string)Post("api/v2/ItemSlips/" + action, new { DocumentType = "ftSFat", Code = code })["Data"];
            // Expected: the stored STN…007 plus one gives STN…008.
            Assert.Equal("STN000000000008", Number("NewNumber", "STN"));
            // IncrementNumber adds one to the number it is given, 009 to 010, whether or not that
            // number is stored.
            Assert.Equal("STN000000000010", Number("IncrementNumber", "STN000000000009"));
            // For the e-document numbers, only the prefix is checked.
            Assert.StartsWith("STE", Number("NewEItemSlipsNumber", "STE"));
            Assert.StartsWith("STE", Number("NewEWaybillNumber", "STE"));

            var calc = Post("api/v2/ItemSlips/Calculate", Slip("ftSFat", "STN000000000099", "STC003", new object[] { new { StokKodu = "STS001", STra_GCMIK = 2, STra_BF = 10, STra_KDV = 10 } }));
            // Worked total: 2 × 10 = 20, plus 10 % of it (2) gives 22.
            Assert.Equal(22.0, (double)calc["Data"]["FatUst"]["GENELTOPLAM"]);

            // Order STO…001 for 4 units, which is then turned into waybill STW…003.
            Post("api/v2/ItemSlips", Slip("ftSSip", "STO000000000001", "STC003", new object[] { new { StokKodu = "STS001", STra_GCMIK = 4, STra_BF = 10 } }));
            var waybill = Post("api/v2/ItemSlips/SiparisToIrsFat", new
            {
                DocumentType = "ftSSip", DocumentNumber = "STO000000000001", CustomerCode = "STC003",
                ItemSlip = new { FaturaTip = "ftSIrs", FatUst = new { FATIRS_NO = "STW000000000003", CariKod = "STC003" } }
            })["Data"];
            // The waybill line names its source order in STra_SIPNUM and takes over the full
            // ordered quantity of 4.
            Assert.Equal("STO000000000001", (string)waybill["Kalems"][0]["STra_SIPNUM"]);
            Assert.Equal(4.0, (double)waybill["Kalems"][0]["STra_GCMIK"]);

            // One document reference serves the Html, e-mail design and delete actions; for these
            // actions only success is checked.
            var doc = new { DocumentType = "ftSFat", DocumentNumber = "STN000000000007", CustomerCode = "STC003", Code = "1" };
            Post("api/v2/ItemSlips/Html", doc);
            Post("api/v2/ItemSlips/SendEMailDesign", doc);
            Get("api/v2/ItemSlips/ContractsOpenPrice?restRecord=1");
            Post("api/v2/ItemSlips/Delete", doc);
            ServiceFixture.Refused(service.Get("api/v2/ItemSlips/ftSFat;STN000000000007;STC003"), "empty");
        }

        [Fact]
        public void BatchInvoicing_Post_AnswersItsParameters()
        {
            // The batch answer echoes the parameters it got, and its Faturalasanlar list is empty.
            var batch = Post("api/v2/BatchInvoicing", new { FaturaTip = "ftSFat", AltCariKodu = "STB001", UstCariKodu = "STB009", FaturaNumarasi = "STB000000000001" })["Data"];
            Assert.Equal("STB009", (string)batch["UstCariKodu"]);
            Assert.Equal(0, (int)batch["Faturalasanlar"]["Count"]);
        }

        [Fact]
        public void DynamicWarehsSlips_Post_AnswersTheSlip()
        {
            // The slip is answered with its number and an empty Harekets list.
            var slip = Post("api/v2/DynamicWarehsSlips", new { BelgeTipi = "dbtSatisFatura", HareketTipi = "ditToplama", BelgeNumarasi = "STD000000000001", CariKodu = "STD001" })["Data"];
            Assert.Equal("STD000000000001", (string)slip["BelgeNumarasi"]);
            Assert.Empty(slip["Harekets"]);
        }

        [Fact]
        public void BOM_PostListGetPutDeleteItemDelete()
        {
            // A BOM for STM001 with two raw items; the answer gives each item an IncKeyNo.
            var bom = Post("api/v2/BOM", new { PrmMamulKodu = "STM001", OlcuBirimi = "AD", BOMItemList = new[] { new { Ham_Kodu = "STH001", Miktar = 2 }, new { Ham_Kodu = "STH002", Miktar = 3 } } })["Data"];
            Assert.Equal(2, bom["BOMItemList"].Count());
            Assert.Equal("AD", (string)Get("api/v2/BOM?q=STOKKODU='STM001'")["Data"][0]["OlcuBirimi"]);

            // The PUT names the second item by its IncKeyNo and changes only its Miktar, along
            // with the unit; the item stays at index 1 in the answer.
            int second = (int)bom["BOMItemList"][1]["IncKeyNo"];
            var put = Ok(service.Call(HttpMethod.Put, "api/v2/BOM/STM001", new { PrmMamulKodu = "STM001", OlcuBirimi = "KG", BOMItemList = new[] { new { IncKeyNo = second, Miktar = 4 } } }))["Data"];
            Assert.Equal("KG", (string)put["OlcuBirimi"]);
            Assert.Equal(4.0, (double)put["BOMItemList"][1]["Miktar"]);

            // ReceteIndex 0 with an empty ConfigCode removes the first item, so only STH002 is
            // left.
            Post("api/v2/BOM/DeleteBOMItem", new { ItemCode = "STM001", ConfigCode = "", ReceteIndex = 0 });
            Assert.Equal(new[] { "STH002" }, Get("api/v2/BOM/STM001")["Data"]["BOMItemList"].Select(i => (string)i["Ham_Kodu"]));

            Ok(service.Call(HttpMethod.Delete, "api/v2/BOM/STM001"));
            // Once the BOM is deleted, reading it gives the same Turkish error text as an unknown
            // code.
            ServiceFixture.Refused(service.Get("api/v2/BOM/STM001"), "Reçete bulunamadı");
        }

        [Fact]
        public void PlanningRecord_ItemAccountAndCustomerItemRecords_GetPutDelete()
        {
            // Three planning records: one for an item only, one for an account and an item, and
            // one for an account only.
            Post("api/v2/PlanningRecord", new { Stok_Kodu = "STP001", BASTAR = "2026-01-01", Lot_Size = 5 });
            Post("api/v2/PlanningRecord", new { CARI_KOD = "STP002", Stok_Kodu = "STP001", BASTAR = "2026-01-01", Lot_Size = 7 });
            Post("api/v2/PlanningRecord", new { CARI_KOD = "STP002", BASTAR = "2026-01-01", YUKLEME_GUNU = 3 });
            // The OR filter matches all three records.
            Assert.Equal(3, (int)Get("api/v2/PlanningRecord?q=STOK_KODU='STP001' OR CARI_KOD='STP002'")["TotalCount"]);
            // The ids join their key parts with semicolons, and the empty part between item and
            // date is left blank.
            Assert.Equal(5.0, (double)Get("api/v2/PlanningRecord/GetItemPlanningRecord/STP001;;2026-01-01")["Data"]["Lot_Size"]);
            Assert.Equal(3, (int)Get("api/v2/PlanningRecord/GetCurAccPlanningRecord/STP002;2026-01-01")["Data"]["YUKLEME_GUNU"]);
            Assert.Equal(7.0, (double)Get("api/v2/PlanningRecord/GetCustomerSupplierItemPlanningRecord/STP002;STP001;;2026-01-01")["Data"]["Lot_Size"]);

            // The PUT by item code changes the item-only record, and the answer shows the new
            // Lot_Size.
            var put = Ok(service.Call(HttpMethod.Put, "api/v2/PlanningRecord/STP001", new { Stok_Kodu = "STP001", BASTAR = "2026-01-01", Lot_Size = 9 }));
            Assert.Equal(9.0, (double)put["Data"]["Lot_Size"]);

            Post("api/v2/PlanningRecord/DeleteItemPlanningRecord", new { STOK_KODU = "STP001", BASTAR = "2026-01-01" });
            Post("api/v2/PlanningRecord/DeleteCurAccPlanningRecord", new { CARI_KOD = "STP002", BASTAR = "2026-01-01" });
            var left = Get("api/v2/PlanningRecord?q=STOK_KODU='STP001' OR CARI_KOD='STP002'");
            // After the item-only and account-only records are deleted, Single asserts that
            // exactly the account and item record remains.
            Assert.Equal("STP002", (string)left["Data"].Single()["CARI_KOD"]);
            Post("api/v2/PlanningRecord/DeleteCustomerSupplierItemPlanningRecord", new { CARI_KOD = "STP002", STOK_KODU = "STP001", BASTAR = "2026-01-01" });
            // The third delete leaves none of the three records.
            Assert.Equal(0, (int)Get("api/v2/PlanningRecord?q=STOK_KODU='STP001' OR CARI_KOD='STP002'")["TotalCount"]);
        }

        [Fact]
        public void StockResources_UnknownRecords_GiveErrorResults()
        {
            // Unknown records give error results with status 200, and the text depends on the
            // action: reads say "empty", while item updates and deletes give their own Turkish
            // text.
            ServiceFixture.Refused(service.Get("api/v2/Items/STX999"), "empty");
            ServiceFixture.Refused(service.Call(HttpMethod.Put, "api/v2/Items/STX999", new { StokTemelBilgi = new { Stok_Adi = "x" } }), "Stok kaydı bulunamadı");
            ServiceFixture.Refused(service.Call(HttpMethod.Delete, "api/v2/Items/STX999"), "Stok kaydı bulunamadı");
            ServiceFixture.Refused(service.Get("api/v2/ItemTransactions/999999"), "empty");
            ServiceFixture.Refused(service.Call(HttpMethod.Delete, "api/v2/ItemTransactions/999999"), "empty");
            ServiceFixture.Refused(service.Get("api/v2/ItemSlips/ftSFat;STX999;STX"), "empty");
            ServiceFixture.Refused(service.Post("api/v2/ItemSlips/ChangeNumber", new { DocumentType = "ftSFat", DocumentNumber = "STX999", NewDocumentNumber = "STX998" }), "Belge bulunamadı");
            ServiceFixture.Refused(service.Post("api/v2/ItemSlips/IrsToFat", new { DocumentType = "ftSIrs", DocumentNumber = "STX999", ItemSlip = new { FaturaTip = "ftSFat" } }), "Belge bulunamadı");
            ServiceFixture.Refused(service.Post("api/v2/ItemSlips/DeleteItemSlipLinkedWaybill", new { DocumentType = "ftSFat", DocumentNumber = "STX999" }), "Belge bulunamadı");
            ServiceFixture.Refused(service.Get("api/v2/BOM/STX999"), "Reçete bulunamadı");
        }

        [Fact]
        public void StockResources_MissingInput_GiveErrorResults()
        {
            // A slip without a FatUst header is refused before anything is written.
            ServiceFixture.Refused(service.Post("api/v2/ItemSlips", new { FaturaTip = "ftSFat" }), "FatUst class is empty");
            // A planning record needs CARI_KOD or STOK_KODU, or both; a date alone is refused.
            ServiceFixture.Refused(service.Post("api/v2/PlanningRecord", new { BASTAR = "2026-01-01" }), "CARI_KOD veya STOK_KODU");
            ServiceFixture.Refused(service.Post("api/v2/DynamicWarehsSlips", new { BelgeNumarasi = "STX999" }), "must have a value");
        }

        [Fact]
        public void StockResources_DefinitionsAndServices_AnswerWithoutToken()
        {
            using (var client = new HttpClient())
            {
                // For each resource, the definition's title must equal the resource name, and its
                // services document must contain the resource's route, all without a token.
                foreach (var resource in new[] { "Items", "ItemTransactions", "ItemSlips", "BatchInvoicing", "DynamicWarehsSlips", "BOM", "PlanningRecord" })
                {
                    Assert.Equal(resource, (string)JObject.Parse(client.GetStringAsync(service.BaseUrl + "api/v2/definitions/" + resource).Result)["title"]);
                    Assert.Contains("/api/v2/" + resource, client.GetStringAsync(service.BaseUrl + "api/v2/services/" + resource).Result);
                }
            }
        }
    }
}
