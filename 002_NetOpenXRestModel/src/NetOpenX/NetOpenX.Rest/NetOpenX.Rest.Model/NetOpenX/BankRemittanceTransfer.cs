using NetOpenX.Rest.Core.DataSource;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils.Utility;
using NetOpenX.Rest.Core.Models;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.DataAccess;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// NetOpenX tipi ReferansNo için REST aracı örnek sınıfı
    /// </summary>
    [JXCLass("TBLBNKLOGTRA", nameof(ReferansNo))]
    public partial class BankRemittanceTransfer : IModel
    {
    }
}
