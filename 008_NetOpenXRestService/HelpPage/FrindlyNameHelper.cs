/*
 * Maps a fixed set of controller-name prefixes, each ending in "_v2_", to alternate display names
 * and formats a match as a parenthesized suffix for help-page text. The lookup is exact and
 * case-sensitive. An unknown key gives an empty string, so callers can append the result whether
 * or not a match exists.
 */
using System.Collections.Generic;
using System.Web;

namespace NetOpenX.Rest.Service.HelpPage
{
    public static class FrindlyNameHelper
    {

        /// <summary>
        /// Shared by every call and only read after initialization. A key matches only with its
        /// trailing "_v2_", so "Items" finds nothing while "Items_v2_" does.
        /// </summary>
        static IDictionary<string, string> actionTypeDictionary = new Dictionary<string, string>(){
      {"ExRates_v2_", "Kur"},
      {"CheckAndPNotesMain_v2_", "CekSenetAna"},
      {"ARPTransactions_v2_", "CariHareket"},
      {"SafeDeposits_v2_", "Kasa"},
      {"GLSlips_v2_", "FisAna"},
      {"ItemSlips_v2_", "Fatura"},
      {"ForExs_v2_", "Doviz"},
      {"ProducerReceipt_v2_", "Mustahsil"},
      {"Print_v2_", "Basim"},
      {"GLAccounts_v2_", "MuPlan"},
      {"EDocument_v2_", "EBelge"},
      {"BatchInvoicing_v2_", "TopluFatura"},
      {"ARPs_v2_", "Cari"},
      {"ItemTransactions_v2_", "StokHareket"},
      {"Queries_v2_", "NetRS"},
      {"Items_v2_", "Stok"},
      {"Project_v2_", "Proje"},
      {"DynamicWarehsSlips_v2_", "DinamikDepo"},
      {"StatementsHeader_v2_", "DekoMas"},
      {"MixedReceiptsMain_v2_", "HizliTahsilatAna"},
      {"CompaniesInfo_v2_", "Sirketler30"},
      {"WorkFlow_v2_", "WFTObject"},
      {"ContractsMain_v2_", "BaglantiAna"},
      {"FinishedGoodsReceiptWChanges_v2_", "SerbestUSK"},
      {"ProductionFlow_v2_", "UAK"},
      {"FinishedGoodsReceipt_v2_", "Uretim"},
      {"BOM_v2_", "IReceteAna"},
      {"MaintenanceOrders_v2_", "BakimEmri"},
      {"ProductionOrder_v2_", "IsEmri"},
      {"QualityControls_v2_", "KaliteKontrol"},
      {"PlanningRecord_v2_", "PlanlamaKayitlari"},
      {"BankAccountTransaction_v2_", "BankaHesTraAna"},
      {"BankRemittanceTransfer_v2_", "BankaHavaleEftVirman"},
      {"ProcessControl_v2_", "ProsesKontrol"},
      {"CheckAndPNoteStatements_v2_", "DekCekSen"}
        };

        /// <summary>
        /// Example: "Items_v2_" returns " (Stok)", with a leading space, and "Items" returns "". A
        /// null key makes ContainsKey throw ArgumentNullException.
        /// </summary>
        public static string GetFriendlyName(string key)
        {
            if (actionTypeDictionary.ContainsKey(key))
                return string.Format(" ({0})", actionTypeDictionary[key]);

            return "";

        }
    }
}
