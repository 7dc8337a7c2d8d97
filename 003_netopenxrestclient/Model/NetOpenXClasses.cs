/*
 * Defines the JSON data shapes used by the REST client: a workflow record whose fields are all
 * optional, and a set of parameter objects that carry the keys and options for particular
 * operations. Most parameter types offer SetParam, which fills properties from a positional string
 * array, index by index. A property whose position is missing keeps its prior value. Values that
 * need conversion go through Enum.TryParse, Int32.Parse, Convert.ToInt32 or DateTime.Parse, and
 * these differ in whether bad text throws, falls back to a default or becomes zero. Several types
 * extend a base type and reuse its SetParam, so any fields they add must be set directly.
 */
namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    using System;
    using Enums;

    #region WorkFlow

    /// <summary>
    /// Every property other than Meta is a string or a nullable value type, so under
    /// NullValueHandling.Ignore an unset property is left out of the serialized JSON rather than
    /// sent as null. A partly filled instance therefore produces only the keys that were assigned.
    /// </summary>
    public class WorkFlow
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PATHKODU { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ONAYNUMARASI { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModulNo { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ProgramNo { get; set; }
        /// <summary>
        /// The enum fields are nullable too, so an assigned zero member is still sent, while an
        /// unassigned field is dropped instead of defaulting to the enum's zero value.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JTIsAkisDurum? DURUMU { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? GIRISZAMANI { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? CIKISZAMANI { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? KULLANICINO { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? KAPKULLANICINO { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JTIsAkisDBOpType? DBOPTYPE { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ILKACIKLAMA { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ONCEKIINCKEYNO { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WFONTABLES { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JTIsAkisIslemType? WFPROCESSTYPE { get; set; }

    }
    #endregion

}

namespace NetOpenX.Rest.Client.Model.Custom
{
    using System;
    using Enums;
    using NetOpenX;

    #region BankRemittanceTransferParam

    /// <summary>
    /// BankaHavaleEftTip is nullable and stays null until SetParam receives at least one entry.
    /// GelGid is a plain int and is always serialized, as 0 when never set, because Ignore only
    /// skips null values.
    /// </summary>
    public class BankRemittanceTransferParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JTBankaHavaleEftTip? BankaHavaleEftTip { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int GelGid { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BankaHesKodu { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReferansNo { get; set; }
        /// <summary>
        /// Positions map as 0 to the transfer type, 1 to GelGid, 2 to the account code and 3 to the
        /// reference, and each is checked on its own, so a two-entry array sets only the first two.
        /// A null array throws at the first Length check.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                JTBankaHavaleEftTip outBankaHavaleEftTip;
                // The TryParse result is not checked: on unreadable text the out variable holds
                // the enum's zero value, and the next line still assigns it, so the nullable
                // property becomes a non-null zero instead of staying null. Numeric text is also
                // accepted by TryParse.
                Enum.TryParse<JTBankaHavaleEftTip>(parameters[0], out outBankaHavaleEftTip);
                this.BankaHavaleEftTip = outBankaHavaleEftTip;
            }
            if (parameters.Length > 1)
            {
                // Int32.Parse throws FormatException on non-numeric text and OverflowException
                // beyond the int range. A bad second entry therefore aborts SetParam after the
                // transfer type was already set, leaving positions 2 and 3 untouched.
                GelGid = Int32.Parse(parameters[1]);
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

    #endregion

    #region BOMItemDeleteParam

    /// <summary>
    /// Has no SetParam, so callers assign properties directly. ConfigCode uses Include, so a null
    /// ConfigCode is written as an explicit JSON null rather than omitted, and ReceteIndex is an
    /// int that is always written, as 0 by default.
    /// </summary>
    public class BOMItemDeleteParam
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ItemCode { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public string ConfigCode { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ReceteIndex { get; set; }
    }

    #endregion

    #region BOMParam

    /// <summary>
    /// ConfigCode keeps NullValueHandling.Include here as well, so the key appears in the JSON even
    /// when SetParam received only an item code.
    /// </summary>
    public class BOMParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ItemCode { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public string ConfigCode { get; set; }
        /// <summary>
        /// With one entry only ItemCode is set, ConfigCode stays null, and it is then serialized as
        /// an explicit null.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                ItemCode = parameters[0];
            }
            if (parameters.Length > 1)
            {
                ConfigCode = parameters[1];
            }
        }
    }

    #endregion

    #region CheckPNotesStatementPaymentParam

    /// <summary>
    /// Çek ve pnotlarda ödemeyi dekont ile alma işleminien ait parametre class'ı.
    /// </summary>
    public class CheckPNotesStatementPaymentParam
    {
        /// <summary>
        /// StatementCheckPNoteType is a non-nullable enum, so Ignore never drops it; when unset it
        /// serializes as the enum's zero value.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JTDekCSTip StatementCheckPNoteType { get; set; }
        /// <summary>
        /// This property has no JsonProperty attribute, so the serializer's own settings decide its
        /// handling; as a value type it is never null.
        /// </summary>
        public JTCekSenType CheckPNoteType { get; set; }

        //Not: Bu nesne CheckAndPNoteStatements verisini taşımak için kullanılmaktadır.
        public CheckAndPNoteStatements CheckAndPNoteStatementData { get; set; }
        /// <summary>
        /// SetParam fills only the two enum fields. CheckAndPNoteStatementData is never touched
        /// here and must be assigned by the caller.
        /// </summary>
        public void SetParam(string[] _params)
        {
            //parametreler kendisine mahsus index numarası ile alınmaktadır.
            //StatementCheckPNoteType değeri
            if (_params.Length > 0)
            {
                // The out value is stored whether or not parsing succeeded. Text that names no
                // member therefore overwrites any earlier value with the enum's zero value.
                Enum.TryParse<JTDekCSTip>(_params[0], out JTDekCSTip outCheckPNoteType);
                this.StatementCheckPNoteType = outCheckPNoteType;
            }

            //Tip değeri
            if (_params.Length > 1)
            {
                // With a one-entry array this step is skipped and CheckPNoteType keeps its current
                // value.
                Enum.TryParse<JTCekSenType>(_params[1], out JTCekSenType outTip);
                this.CheckPNoteType = outTip;
            }
        }
    }

    #endregion

    #region DebitCheckPNotesStatementPaymentParam

    /// <summary>
    /// Çek ve pnotlarda borçlu ödemeyi dekont alma işleminden ait parametre class'ı(Tahsilat).
    /// </summary>
    public class DebitCheckPNotesStatementPaymentParam
    {
        /// <summary>
        /// Uses the same layout and parsing as CheckPNotesStatementPaymentParam, but the two types
        /// share no base class, so a change to one must be repeated in the other.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JTDekCSTip StatementCheckPNoteType { get; set; }
        public JTCekSenType CheckPNoteType { get; set; }

        //Not: Bu nesne CheckAndPNoteStatements verisini taşımak için kullanılmaktadır.
        public CheckAndPNoteStatements CheckAndPNoteStatementData { get; set; }
        /// <summary>
        /// Position 0 becomes StatementCheckPNoteType and position 1 becomes CheckPNoteType. For
        /// example, { "x" } resets StatementCheckPNoteType to the zero value when "x" is not a
        /// member name, and leaves CheckPNoteType unchanged.
        /// </summary>
        public void SetParam(string[] _params)
        {
            //parametreler kendisine mahsus index numarası ile alınmaktadır.
            //StatementCheckPNoteType değeri
            if (_params.Length > 0)
            {
                Enum.TryParse<JTDekCSTip>(_params[0], out JTDekCSTip outCheckPNoteType);
                this.StatementCheckPNoteType = outCheckPNoteType;
            }

            //Tip değeri
            if (_params.Length > 1)
            {
                Enum.TryParse<JTCekSenType>(_params[1], out JTCekSenType outTip);
                this.CheckPNoteType = outTip;
            }
        }
    }

    #endregion

    #region EDocumentCheckParam

    /// <summary>
    /// Inherits SetParam from EDocumentParam, which sets only EDocumentType, so the date range, box
    /// type and branch flag must be set directly. All four are value types and are serialized even
    /// when unset, with the dates as DateTime.MinValue.
    /// </summary>
    public class EDocumentCheckParam : EDocumentParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime StartDate { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime EndDate { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JTEBelgeBoxType DocumentBoxType { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool AllBranches { get; set; }
    }

    #endregion

    #region EDocumentParam

    /// <summary>
    /// Base type for the check, send and show parameter types. Its SetParam reads only position 0
    /// and ignores any further entries.
    /// </summary>
    public class EDocumentParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JTEBelgeTip EDocumentType { get; set; }
        public void SetParam(string[] _params)
        {
            if (_params.Length > 0)
            {
                // A parse failure yields the enum's zero value, and that value is still stored.
                Enum.TryParse<JTEBelgeTip>(_params[0], out JTEBelgeTip outEDocumentType);
                this.EDocumentType = outEDocumentType;
            }
        }
    }



    #endregion

    #region EDocumentSendParam

    /// <summary>
    /// DocumentType is a separate JTFaturaTip field, distinct from the inherited EDocumentType that
    /// SetParam fills.
    /// </summary>
    public class EDocumentSendParam : EDocumentParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DocumentNumber { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomerCode { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JTFaturaTip DocumentType { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsExport { get; set; }
    }

    #endregion

    #region EDocumentShowParam

    /// <summary>
    /// Adds four fields that the inherited SetParam never touches. The string fields are omitted
    /// from the JSON while null, and DocumentBoxType is always sent.
    /// </summary>
    public class EDocumentShowParam : EDocumentParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GIBDocumentNumber { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HtmlPath { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JTEBelgeBoxType DocumentBoxType { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EnvelopeId { get; set; }
    }

    #endregion

    #region MaintenanceOrderParam

    /// <summary>
    /// Positions 0 to 3 go in order to the order number and then the procedure, item and employee
    /// order numbers. All four are kept as strings with no conversion, so their content cannot make
    /// SetParam throw.
    /// </summary>
    public class MaintenanceOrderParam
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaintenanceOrderNumber { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaintenanceProcedureOrderNo { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaintenanceProcedureItemOrderNo { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaintenanceProcedureEmployeeOrderNo { get; set; }
        /// <summary>
        /// Each check is independent, so with { "A", "B" } only the first two are set. The item and
        /// employee numbers keep their previous values and stay out of the JSON while null.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                this.MaintenanceOrderNumber = parameters[0];
            }
            if (parameters.Length > 1)
            {
                this.MaintenanceProcedureOrderNo = parameters[1];
            }
            if (parameters.Length > 2)
            {
                this.MaintenanceProcedureItemOrderNo = parameters[2];
            }
            if (parameters.Length > 3)
            {
                this.MaintenanceProcedureEmployeeOrderNo = parameters[3];
            }
        }
    }
    #endregion

    #region MaintenanceProcedureParam

    /// <summary>
    /// Follows the same scheme as MaintenanceOrderParam, limited to the first two positions; any
    /// extra entries are ignored.
    /// </summary>
    public class MaintenanceProcedureParam
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaintenanceOrderNumber { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaintenanceProcedureOrderNo { get; set; }
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                this.MaintenanceOrderNumber = parameters[0];
            }
            if (parameters.Length > 1)
            {
                this.MaintenanceProcedureOrderNo = parameters[1];
            }
        }
    }

    #endregion

    #region MaintenanceProcedureItemParam

    /// <summary>
    /// Position 2 here is the item order number, whereas MaintenanceProcedureEmployeeParam reads
    /// position 2 as the employee order number, so callers must build the array for the specific
    /// type.
    /// </summary>
    public class MaintenanceProcedureItemParam
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaintenanceOrderNumber { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaintenanceProcedureOrderNo { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaintenanceProcedureItemOrderNo { get; set; }
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                this.MaintenanceOrderNumber = parameters[0];
            }
            if (parameters.Length > 1)
            {
                this.MaintenanceProcedureOrderNo = parameters[1];
            }
            if (parameters.Length > 2)
            {
                this.MaintenanceProcedureItemOrderNo = parameters[2];
            }
        }
    }

    #endregion

    #region MaintenanceProcedureEmployeeParam

    /// <summary>
    /// Shares positions 0 and 1 with the other maintenance parameter types; position 2 fills the
    /// employee order number.
    /// </summary>
    public class MaintenanceProcedureEmployeeParam
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaintenanceOrderNumber { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaintenanceProcedureOrderNo { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaintenanceProcedureEmployeeOrderNo { get; set; }
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                this.MaintenanceOrderNumber = parameters[0];
            }
            if (parameters.Length > 1)
            {
                this.MaintenanceProcedureOrderNo = parameters[1];
            }
            if (parameters.Length > 2)
            {
                this.MaintenanceProcedureEmployeeOrderNo = parameters[2];
            }
        }
    }

    #endregion

    #region PlanningRecordParam

    /// <summary>
    /// BASTAR is a non-nullable DateTime and is always serialized. The constructor gives it a fixed
    /// fallback date, so an unset BASTAR is never DateTime.MinValue.
    /// </summary>
    public class PlanningRecordParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CARI_KOD { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string STOK_KODU { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string YAPKOD { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime BASTAR { get; set; }
        public PlanningRecordParam()
        {
            // ParseExact with a null provider uses the current culture, but the format has only
            // digits and dashes, so the result is the same under any culture.
            BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null);
        }
        /// <summary>
        /// Unlike the other SetParam methods here, this one is all or nothing: fewer than four
        /// entries leave every property unchanged. For example, three entries set nothing, while
        /// four entries set the three codes and then the date.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 3)
            {
                this.CARI_KOD = parameters[0];
                this.STOK_KODU = parameters[1];
                this.YAPKOD = parameters[2];
                try
                {
                    // DateTime.Parse uses the current culture, so the same text can be read
                    // differently, or fail, under another locale.
                    this.BASTAR = DateTime.Parse(parameters[3]);
                }
                catch
                {
                    // The bare catch turns any parse failure, including a null entry, into the
                    // constructor's fallback date instead of throwing, so a bad date goes
                    // unreported.
                    BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null);
                }
            }
        }
    }

    #endregion

    #region ItemPlanningRecordParam

    /// <summary>
    /// Unlike PlanningRecordParam, this type sets fields one position at a time: 0 to the item
    /// code, 1 to YAPKOD and 2 to the start date.
    /// </summary>
    public class ItemPlanningRecordParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string STOK_KODU { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string YAPKOD { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime BASTAR { get; set; }
        public ItemPlanningRecordParam()
        {
            BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null);
        }
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                this.STOK_KODU = parameters[0];
            }
            if (parameters.Length > 1)
            {
                this.YAPKOD = parameters[1];
            }
            if (parameters.Length > 2)
            {
                // Bad date text falls back to the same fixed date the constructor uses. With only
                // two entries, BASTAR keeps the constructor's value.
                try
                {
                    this.BASTAR = DateTime.Parse(parameters[2]);
                }
                catch
                {
                    BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null);
                }
            }
        }
    }

    #endregion

    #region CurAccPlanningRecordParam

    /// <summary>
    /// Position 0 is CARI_KOD and position 1 is the date, which is parsed with the same fallback as
    /// the other planning types.
    /// </summary>
    public class CurAccPlanningRecordParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CARI_KOD { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime BASTAR { get; set; }
        public CurAccPlanningRecordParam()
        {
            BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null);
        }
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                this.CARI_KOD = parameters[0];
            }
            if (parameters.Length > 1)
            {
                try
                {
                    this.BASTAR = DateTime.Parse(parameters[1]);
                }
                catch
                {
                    BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null);
                }
            }
        }
    }

    #endregion

    #region CustomerSupplierItemPlanningRecordParam

    /// <summary>
    /// Adds nothing of its own. The base constructor runs first and sets the fallback BASTAR, and
    /// SetParam is the base all-or-nothing version that needs four entries.
    /// </summary>
    public class CustomerSupplierItemPlanningRecordParam : PlanningRecordParam
    {
        public CustomerSupplierItemPlanningRecordParam()
        {
        }
    }

    #endregion

    #region QualityControlParam

    /// <summary>
    /// Positions 0 to 2 fill the control number, the transaction order number and the measurement
    /// order number as plain strings.
    /// </summary>
    public class QualityControlParam
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string QualityControlNumber { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string QualityControlTransactionOrderNo { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string QualityControlMeasurementOrderNo { get; set; }
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                this.QualityControlNumber = parameters[0];
            }
            if (parameters.Length > 1)
            {
                this.QualityControlTransactionOrderNo = parameters[1];
            }
            if (parameters.Length > 2)
            {
                this.QualityControlMeasurementOrderNo = parameters[2];
            }
        }
    }

    #endregion

    #region QualityControlTransactionParam

    /// <summary>
    /// Reads the same first two positions as QualityControlParam; a third entry is ignored here.
    /// </summary>
    public class QualityControlTransactionParam
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string QualityControlNumber { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string QualityControlTransactionOrderNo { get; set; }
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                this.QualityControlNumber = parameters[0];
            }
            if (parameters.Length > 1)
            {
                this.QualityControlTransactionOrderNo = parameters[1];
            }
        }
    }

    #endregion

    #region QualityControlMeasurementParam

    /// <summary>
    /// Adds no fields, so it serializes and fills exactly like QualityControlParam, including the
    /// three-position SetParam.
    /// </summary>
    public class QualityControlMeasurementParam : QualityControlParam
    {
        public QualityControlMeasurementParam()
        {
        }
    }

    #endregion

    #region ARPsRiskParam

    /// <summary>
    /// Has no SetParam, so callers set properties directly. The bool, enum and DateTime fields are
    /// always serialized, as false, the zero enum value and DateTime.MinValue when unset, while the
    /// three string fields are omitted while null.
    /// </summary>
    public class ARPsRiskParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool OrtakGruplarKumule { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JTCariRiskTipi RiskTipi { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CariKodu { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime Tarih { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BelgeTipi { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }
    }
    #endregion

    #region CheckAndPNotesMainParam

    /// <summary>
    /// Tip is nullable and stays out of the JSON until SetParam receives at least one entry.
    /// </summary>
    public class CheckAndPNotesMainParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JTCekSenType? Tip { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BordroNo { get; set; }
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                JTCekSenType outTip;
                // Unreadable text still stores the zero member, so Tip becomes non-null even when
                // parsing fails.
                Enum.TryParse<JTCekSenType>(parameters[0], out outTip);
                this.Tip = outTip;
            }
            if (parameters.Length > 1)
            {
                this.BordroNo = parameters[1];
            }
        }
    }
    #endregion

    #region CheckAndPNotesMainPrintParam

    /// <summary>
    /// The inherited SetParam fills only Tip and BordroNo. DesignNumber and StreamSupport must be
    /// set directly and are always serialized, as 0 and false by default.
    /// </summary>
    public class CheckAndPNotesMainPrintParam : CheckAndPNotesMainParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int DesignNumber { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool StreamSupport { get; set; }
    }
    #endregion

    #region ExRatesParam

    public class ExRatesParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime Date { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ForExsId { get; set; }
        /// <summary>
        /// Position 0 is a date and position 1 is ForExsId. Neither conversion is guarded, so bad
        /// text throws and ends the call, leaving earlier positions already assigned.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                // DateTime.Parse uses the current culture, and .Date drops the time part, so text
                // that carries a time of day is stored at midnight of that day.
                this.Date = DateTime.Parse(parameters[0]).Date;
            }
            if (parameters.Length > 1)
            {
                // Convert.ToInt32 returns 0 for a null entry instead of throwing, but throws
                // FormatException for non-numeric text.
                this.ForExsId = Convert.ToInt32(parameters[1]);
            }
        }
    }
    #endregion

    #region GLSlipsParam

    public class GLSlipsParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Month { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GLSlipsId { get; set; }
        /// <summary>
        /// Month comes from position 0 through Convert.ToInt32, and GLSlipsId comes from position 1
        /// unchanged. Month is stored exactly as converted, with no range check here.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                this.Month = Convert.ToInt32(parameters[0]);
            }
            if (parameters.Length > 1)
            {
                this.GLSlipsId = parameters[1];
            }
        }
    }
    #endregion

    #region GLSlipsPrintParam

    /// <summary>
    /// Like CheckAndPNotesMainPrintParam, this type adds print options that the inherited SetParam
    /// does not fill; both are value types and are always sent.
    /// </summary>
    public class GLSlipsPrintParam : GLSlipsParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int DesignNumber { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool StreamSupport { get; set; }
    }
    #endregion

    #region ItemSlipsChangeCodeParam

    /// <summary>
    /// Adds the fields for a customer-code change to those of ItemSlipsParam. The three bools are
    /// always serialized, as false when unset, while null strings are omitted.
    /// </summary>
    public class ItemSlipsChangeCodeParam : ItemSlipsParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NewCustomerCode { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DependentCustomerCode { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ChangeDependentCustomerCode { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool NotChangeDeliveryCode { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ChangeAdditionalField { get; set; }
    }
    #endregion

    #region ItemSlipsChangeNumberParam

    /// <summary>
    /// Adds the new document number and customer code. NotChangeDeliveryCode is sent as false
    /// unless it is set.
    /// </summary>
    public class ItemSlipsChangeNumberParam : ItemSlipsParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NewDocumentNumber { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NewCustomerCode { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool NotChangeDeliveryCode { get; set; }
    }
    #endregion

    #region ItemSlipsCodeParam

    /// <summary>
    /// Adds a single Code string, which is left out of the JSON while null.
    /// </summary>
    public class ItemSlipsCodeParam : ItemSlipsParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Code { get; set; }
    }
    #endregion

    #region ItemSlipsDetailParam

    /// <summary>
    /// Carries a full ItemSlips object alongside the ItemSlipsParam fields; the nested object is
    /// omitted while null.
    /// </summary>
    public class ItemSlipsDetailParam : ItemSlipsParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ItemSlips ItemSlip { get; set; }
    }
    #endregion

}
