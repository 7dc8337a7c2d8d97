// Stands in for Netsis.Framework.Service.Client.NWcfClientConnectBase: one WCF channel per client type,
// opened on first call, dropped when faulted or on Disconnect.
using System;
using System.Configuration;
using System.Diagnostics;
using System.ServiceModel;

namespace Netsis.Framework.Service.Client
{
    public abstract class NWcfClientConnectBase<TChannel, TClient>
        where TChannel : class
        where TClient : NWcfClientConnectBase<TChannel, TClient>, new()
    {
        private static readonly Lazy<TClient> instance = new Lazy<TClient>(() => new TClient());
        public static TClient Instance => instance.Value;

        private readonly object sync = new object();
        private TChannel proxy;

        protected virtual TimeSpan? OperationTimeout => TimeSpan.FromSeconds(30);

        // app.config key holding the address; empty: GetEndPointAddress() gives it
        protected abstract string GetClientConnAddrKey();
        protected abstract string GetEndPointAddress();
        protected abstract string Msg_EndPointNotFoundException();
        protected abstract string Msg_ServiceClosing();
        protected abstract string Msg_ServiceClosed();
        protected abstract string Msg_ServiceFaulted();
        protected abstract TChannel CreateChannel(string addr, TimeSpan? operationTimeout);

        protected virtual SecurityMode WcfSecurityMode()
        {
            return SecurityMode.None;
        }

        public void Call(Action<TChannel> action, Action<Exception> onError)
        {
            try
            {
                action(Connect());
            }
            catch (Exception ex)
            {
                if (onError == null) throw;
                onError(ex);
            }
        }

        public void Disconnect()
        {
            lock (sync)
            {
                var channel = proxy as ICommunicationObject;
                proxy = null;
                if (channel == null) return;
                Trace.WriteLine(Msg_ServiceClosing());
                try
                {
                    if (channel.State == CommunicationState.Faulted) channel.Abort();
                    else channel.Close();
                }
                catch (Exception)
                {
                    channel.Abort();
                }
                Trace.WriteLine(Msg_ServiceClosed());
            }
        }

        private TChannel Connect()
        {
            lock (sync)
            {
                var channel = proxy as ICommunicationObject;
                if (channel != null && channel.State != CommunicationState.Faulted && channel.State != CommunicationState.Closed)
                    return proxy;
                if (channel != null) Disconnect();

                var key = GetClientConnAddrKey();
                var addr = string.IsNullOrEmpty(key) ? GetEndPointAddress() : ConfigurationManager.AppSettings[key];
                if (string.IsNullOrEmpty(addr))
                    throw new EndpointNotFoundException(Msg_EndPointNotFoundException());

                proxy = CreateChannel(addr, OperationTimeout);
                channel = (ICommunicationObject)proxy;
                channel.Faulted += (s, e) => Trace.WriteLine(Msg_ServiceFaulted());
                return proxy;
            }
        }
    }
}
