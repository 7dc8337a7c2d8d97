// Stands in for the Netsis SSO service contracts (Netsis.Framework.SsoService.SsoContracts): the
// operations and messages the NetOpenX Rest manager uses to read an application's settings.
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using Netsis.Framework.SsoService.SsoContracts.Enums;
using Netsis.Framework.SsoService.SsoContracts.Request;
using Netsis.Framework.SsoService.SsoContracts.Response;

namespace Netsis.Framework.SsoService.SsoContracts.Enums
{
    public enum ResultCodes
    {
        Success = 0,
        Error = 1
    }
}

namespace Netsis.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    public class GetAppSettingsRequest
    {
    }
}

namespace Netsis.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class AppSettingsDTO
    {
        [DataMember] public string AppName { get; set; }
        // the settings as JSON
        [DataMember] public string Settings { get; set; }
    }

    [DataContract]
    public abstract class ResponseBase
    {
        [DataMember] public ResultCodes ResultCode { get; set; }
        [DataMember] public string ResultMessage { get; set; }
    }

    [DataContract]
    public class GetAppSettingsResponse : ResponseBase
    {
        [DataMember] public AppSettingsDTO AppSettingsDTO { get; set; }
    }

    [DataContract]
    public class GetAllAppSettingsResponse : ResponseBase
    {
        [DataMember] public List<AppSettingsDTO> AppSettingsList { get; set; }
    }
}

namespace Netsis.Framework.SsoService.SsoContracts.Interfaces
{
    [ServiceContract]
    public interface ISsoServiceImpl
    {
        [OperationContract]
        GetAppSettingsResponse GetAppSettings(GetAppSettingsRequest request);

        [OperationContract]
        GetAllAppSettingsResponse GetAllAppSettings();
    }
}
