/*
 * Base class for the e-document parameter classes. It holds only the document type, which SetParam
 * reads from position 0.
 */
using NetOpenX.Rest.Model.Enums;
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class EDocumentParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTEBelgeTip EDocumentType { get; set; }

        public void SetParam(string[] _params)
        {
            JTEBelgeTip _eDocumentType = JTEBelgeTip.ebtArsiv;

            if (_params.Length > 0)
            {
                // A string that does not match a member name, or a member name in the wrong case,
                // stores the enum's zero value.
                Enum.TryParse<JTEBelgeTip>(_params[0], out _eDocumentType);
                EDocumentType = _eDocumentType;
            }
        }
    }
}
