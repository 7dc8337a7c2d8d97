/*
 * Connects over WCF net.tcp to the SSO service and fetches application settings from it. The
 * endpoint address is read from the local machine registry and turned into a net.tcp URI.
 * GetSetings and GetAllSetings both go through the base Call with a success callback and an error
 * callback. The error callback replaces the response with an error result and disconnects on
 * communication failures. GetSetings also deserializes the JSON settings string into SSOSettings.
 */
using System;
using System.ServiceModel;
using Netsis.Framework.Service.Client;
using Netsis.Framework.SsoService.SsoContracts.Interfaces;
using Netsis.Framework.SsoService.SsoContracts.Request;
using Netsis.Framework.SsoService.SsoContracts.Response;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Utils.Json;
using Microsoft.Win32;

namespace NetOpenX.Rest.Service.WSManager.SSO
{
    public class SSOSettingsClient : NWcfClientConnectBase<ISsoServiceImpl, SSOSettingsClient>
    {
        /// <summary>
        /// Returns no configuration key name, because this client builds its address from the
        /// registry lookup in GetEndPointAddress.
        /// </summary>
        protected override string GetClientConnAddrKey()
        {
            return string.Empty;
        }

        /// <summary>
        /// Tries the four version keys from newest to oldest. The first key that opens supplies the
        /// Sso value, and the older keys are then skipped. Returns an empty string when none of the
        /// keys open.
        /// </summary>
        private string ReadRegisterySsoTcpUri()
        {
            var softwareKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Netsis\10.0");
            if (softwareKey.isAssigned()) return softwareKey.GetValue("Sso", null).ToString();

            softwareKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Netsis\9.0");
            if (softwareKey.isAssigned()) return softwareKey.GetValue("Sso", null).ToString();

            softwareKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Netsis\8.0");
            if (softwareKey.isAssigned()) return softwareKey.GetValue("Sso", null).ToString();

            softwareKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Netsis\7.0");
            if (softwareKey.isAssigned()) return softwareKey.GetValue("Sso", null).ToString();

            return "";
        }

        protected override string GetEndPointAddress()
        {
            string SsoUri = ReadRegisterySsoTcpUri();
            if (SsoUri.isNotAssigned())
                throw new Exception("Sso servis adresi bulunamadı.");

            return "net.tcp://" + SsoUri;
        }

        protected override string Msg_EndPointNotFoundException()
        {
            return "Sso servis parametresi bulunamadı";
        }

        protected override string Msg_ServiceClosing()
        {
            return "SSO servis bağlantısı kapatılıyor...";
        }

        protected override string Msg_ServiceClosed()
        {
            return "SSO servis bağlantısı kapatıldı.";
        }

        protected override string Msg_ServiceFaulted()
        {
            return "SSO servis bağlantısında hata..";
        }

        protected override ISsoServiceImpl CreateChannel(string addr, TimeSpan? operationTimeout)
        {
            // Buffer and message size limits are raised to Int32.MaxValue, ReceiveTimeout is
            // unlimited, and port sharing is enabled. The security mode comes from
            // WcfSecurityMode().
            var fact = new ChannelFactory<ISsoServiceImpl>(new NetTcpBinding(WcfSecurityMode())
            {
                ReceiveTimeout = TimeSpan.MaxValue,
                MaxBufferPoolSize = Int32.MaxValue,
                MaxBufferSize = Int32.MaxValue,
                MaxReceivedMessageSize = Int32.MaxValue,
                PortSharingEnabled = true
            },
            new EndpointAddress(addr));

            var proxy = fact.CreateChannel();
            // Without a timeout argument, the channel keeps the binding's default operation
            // timeout.
            if (operationTimeout.isAssigned())
                ((IContextChannel)proxy).OperationTimeout = operationTimeout.Value;

            return proxy;
        }

        public SSOSettings GetSetings()
        {
            GetAppSettingsResponse response = null;
            try
            {
                Call(proxy =>
                {
                    response = proxy.GetAppSettings(new GetAppSettingsRequest());
                }, error =>
                {
                    response = new GetAppSettingsResponse
                    {
                        ResultCode = Netsis.Framework.SsoService.SsoContracts.Enums.ResultCodes.Error,
                        ResultMessage = error.Message
                    };

                    // Only the exception and its direct inner exception are checked, so a
                    // communication error nested deeper does not trigger the disconnect.
                    if (error is CommunicationException || (error.InnerException != null && error.InnerException is CommunicationException))
                        this.Disconnect();
                });

            }
            catch (Exception exp)
            {
                LogMe.Add(exp, "SSOSettingsClient > GetSetings");
                throw exp;
            }

            try
            {
                // The error response built above sets no AppSettingsDTO, so a failed call usually
                // ends in this catch and returns null. Callers must handle a null result.
                return JSonSerializer<SSOSettings>.DeSerialize(response.AppSettingsDTO.Settings);
            }
            catch (Exception exp)
            {
                LogMe.Add(exp, "SSOSettingsClient > GetSetings>DeSerialize");
                LogMe.Add("SSOSettingsClient > GetSetings>DeSerialize " + (response == null ? "null" : response.ResultCode + " " + response.ResultMessage));
                return null;
            }
        }

        public GetAllAppSettingsResponse GetAllSetings()
        {
            GetAllAppSettingsResponse response = null;
            Call(proxy =>
            {
                response = proxy.GetAllAppSettings();
            }, error =>
            {
                response = new GetAllAppSettingsResponse
                {
                    ResultCode = Netsis.Framework.SsoService.SsoContracts.Enums.ResultCodes.Error,
                    ResultMessage = error.Message
                };

                if (error is CommunicationException || (error.InnerException != null && error.InnerException is CommunicationException))
                    this.Disconnect();
            });

            // Unlike GetSetings, nothing is caught here. Exceptions that escape Call propagate to
            // the caller, and a failure reported through the error callback comes back as a
            // response with ResultCode Error.
            return response;
        }
    }
}
