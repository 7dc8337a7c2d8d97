using System.IO;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using System.Linq.Expressions;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;



namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Banka Havale 
    ///<para>JXTable File  : TBLBNKLOGTRA </para>
    ///</summary>
    public partial class BankRemittanceTransfer : IModel
    {

    }
}
