/*
 * Hands out cached client-side proxies for classic EzCom contracts and passes lifecycle calls to
 * one transport. Each GetRemoteService call builds a key from the contract description and an
 * optional service name. The shared proxies dictionary then returns one ClassicServiceProxy per
 * key, created on first use over the same transport. Start, Stop and Dispose only forward to the
 * transport.
 */
using Zenmeza.Communication.EzCom;
using Zenmeza.Reflection;
using System;
using System.Collections.Concurrent;

namespace Zenmeza.Communication
{
    public sealed class ClientEzComClassicService : IClientEzComService, IDisposable
    {
        public ClientEzComClassicService(IClientClassicTransportProvider transport)
        {
            if (transport == null) throw new ArgumentNullException(nameof(transport));
            this.transport = transport;
        }

        TContract IClientEzComService.GetRemoteService<TContract>()
        {
            // Reading Instance checks TContract on first use, so an unsuitable contract surfaces
            // here as a type initializer failure.
            var serviceProxyKey = new ServiceProxyKey(EzComContractInfo<TContract>.Instance);
            // GetOrAdd may run CreateServiceProxy more than once under contention, but only one
            // proxy is stored and returned for the key.
            ClassicServiceProxy serviceProxy = proxies.GetOrAdd(serviceProxyKey, CreateServiceProxy);
            return (TContract)serviceProxy.GetTransparentProxy();
        }

        TContract IClientEzComService.GetRemoteService<TContract>(string serviceName)
        {
            // Whitespace-only names are rejected here as well and reported as
            // ArgumentNullException, with no fallback to the default name.
            if (string.IsNullOrWhiteSpace(serviceName)) throw new ArgumentNullException(nameof(serviceName));
            var serviceProxyKey = new ServiceProxyKey(EzComContractInfo<TContract>.Instance, serviceName);
            ClassicServiceProxy serviceProxy = proxies.GetOrAdd(serviceProxyKey, CreateServiceProxy);
            return (TContract)serviceProxy.GetTransparentProxy();
        }

        public void Start()
        {
            transport.Start();
        }

        public void Stop()
        {
            transport.Stop();
        }

        private ClassicServiceProxy CreateServiceProxy(ServiceProxyKey serviceProxyKey)
        {
            // A key without a name selects the constructor that takes no service name.
            return serviceProxyKey.ServiceName == null
                ? new ClassicServiceProxy(serviceProxyKey.ContractInfo, transport)
                : new ClassicServiceProxy(serviceProxyKey.ContractInfo, serviceProxyKey.ServiceName, transport);
        }

        private readonly IClientClassicTransportProvider transport;
        private readonly ConcurrentDictionary<ServiceProxyKey, ClassicServiceProxy> proxies = new ConcurrentDictionary<ServiceProxyKey, ClassicServiceProxy>();

        public void Dispose()
        {
            transport.Dispose();
        }
    }
}
