/*
 * Holds a check or note type and a slip number, filled from JSON or by SetParam from positions 0
 * and 1.
 */
using NetOpenX.Rest.Model.Enums;
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class CheckAndPNotesMainParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTCekSenType? Tip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BordroNo { get; set; }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                // A string that TryParse cannot match stores the enum's zero value rather than
                // leaving Tip null.
                Enum.TryParse(parameters[0], out JTCekSenType _tip);
                Tip = _tip;
            }
            if (parameters.Length > 1)
            {
                BordroNo = parameters[1];
            }
        }
    }
}
