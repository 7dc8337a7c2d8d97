using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// NetOpenX tipi ReferansNo için REST aracı örnek sınıfı
    /// </summary>
    public partial class BankRemittanceTransfer : IModel
    {
    }
}
