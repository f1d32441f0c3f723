/*
 * Gives server code proxies for push contracts, caching one PushServiceProxy per contract and
 * service name over a single transport. Key construction, lazy proxy creation and lifecycle
 * forwarding follow the same pattern as the client classic service, with push contract
 * descriptions in place of classic ones.
 */
using Zenmeza.Communication.EzCom;
using System;
using System.Collections.Concurrent;

namespace Zenmeza.Communication
{
    public class ServerEzComPushService : IServerEzComPushService, IDisposable
    {
        public ServerEzComPushService(IServerPushTransportProvider transport)
        {
            if (transport == null) throw new ArgumentNullException(nameof(transport));
            this.transport = transport;
        }

        TContract IServerEzComPushService.GetPushConsumersService<TContract>()
        {
            // The description comes from EzComPushContractAttribute rather than the classic
            // contract attribute and is computed once per TContract.
            var serviceProxyKey = new ServiceProxyKey(EzComPushContractInfo<TContract>.Instance);
            PushServiceProxy serviceProxy = proxies.GetOrAdd(serviceProxyKey, CreateServiceProxy);
            return (TContract)serviceProxy.GetTransparentProxy();
        }

        TContract IServerEzComPushService.GetPushConsumersService<TContract>(string serviceName)
        {
            // Whitespace-only names are refused with ArgumentNullException instead of falling back
            // to the default name.
            if (string.IsNullOrWhiteSpace(serviceName)) throw new ArgumentNullException(nameof(serviceName));
            var serviceProxyKey = new ServiceProxyKey(EzComPushContractInfo<TContract>.Instance, serviceName);
            PushServiceProxy serviceProxy = proxies.GetOrAdd(serviceProxyKey, CreateServiceProxy);
            return (TContract)serviceProxy.GetTransparentProxy();
        }

        void IServerEzComPushService.Start()
        {
            transport.Start();
        }

        void IServerEzComPushService.Stop()
        {
            transport.Stop();
        }

        /// <summary>
        /// As an explicit implementation, Dispose is reachable only through an IDisposable
        /// reference, such as in a using statement.
        /// </summary>
        void IDisposable.Dispose()
        {
            transport.Dispose();
        }

        private PushServiceProxy CreateServiceProxy(ServiceProxyKey serviceProxyKey)
        {
            // A key without a name selects the constructor that takes no service name.
            return serviceProxyKey.ServiceName == null
                ? new PushServiceProxy(serviceProxyKey.ContractInfo, transport)
                : new PushServiceProxy(serviceProxyKey.ContractInfo, serviceProxyKey.ServiceName, transport);
        }

        private readonly IServerPushTransportProvider transport;
        private readonly ConcurrentDictionary<ServiceProxyKey, PushServiceProxy> proxies = new ConcurrentDictionary<ServiceProxyKey, PushServiceProxy>();
    }
}
