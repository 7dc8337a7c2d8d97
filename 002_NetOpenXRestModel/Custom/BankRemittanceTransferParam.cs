/*
 * Holds bank transfer parameters that SetParam fills by position from a string array: the transfer
 * type, a numeric id, the account code and the reference number.
 */
using NetOpenX.Rest.Model.Enums;
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class BankRemittanceTransferParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBankaHavaleEftTip? BankaHavaleEftTip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int GelGid { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BankaHesKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ReferansNo { get; set; }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                // An unmatched type string does not throw. TryParse yields the enum's zero value
                // and that value is stored, so the nullable property becomes non-null whenever
                // element 0 exists.
                Enum.TryParse(parameters[0], out JTBankaHavaleEftTip _bankaHavaleEftTip);
                BankaHavaleEftTip = _bankaHavaleEftTip;
            }

            if (parameters.Length > 1)
            {
                // int.Parse throws FormatException on non-numeric text and OverflowException
                // outside the int range, so elements 2 and 3 are then never copied.
                GelGid = int.Parse(parameters[1]);
            }

            if (parameters.Length > 2)
            {
                BankaHesKodu = parameters[2];
            }

            if (parameters.Length > 3)
            {
                ReferansNo = parameters[3];
            }
        }
    }
}
