/*
 * Pairs two enum selectors with a CheckAndPNoteStatements payload. SetParam fills only the two
 * enums, so the payload must come from JSON or from the caller.
 */
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class CheckPNotesStatementPaymentParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDekCSTip StatementCheckPNoteType { get; set; }
        public JTCekSenType CheckPNoteType { get; set; }
        public CheckAndPNoteStatements CheckAndPNoteStatementData { get; set; }

        public void SetParam(string[] _params)
        {
            JTDekCSTip _statementCheckPNoteType = JTDekCSTip.csCek;
            JTCekSenType _checkPNoteType = JTCekSenType.csMCEK;

            if (_params.Length > 0)
            {
                // TryParse assigns its out variable even when it fails, so an unmatched string
                // stores the zero value of JTDekCSTip.
                Enum.TryParse<JTDekCSTip>(_params[0], out _statementCheckPNoteType);
                StatementCheckPNoteType = _statementCheckPNoteType;
            }
            if (_params.Length > 1)
            {
                // The same rule applies to position 1: an unmatched string stores JTCekSenType's
                // zero value.
                Enum.TryParse<JTCekSenType>(_params[1], out _checkPNoteType);
                CheckPNoteType = _checkPNoteType;
            }
        }
    }
}
