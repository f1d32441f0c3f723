/*
 * Registers server-side implementations of classic contracts by name in a ServiceInvoker, which is
 * handed to the transport in the constructor. Start, Stop and Dispose are forwarded to that
 * transport.
 */
using Zenmeza.Communication.EzCom;
using System;

namespace Zenmeza.Communication
{
    public class ServerEzComClassicService : IServerEzComService, IDisposable
    {
        public ServerEzComClassicService(IServerClassicTransportProvider transport)
        {
            if (transport == null) throw new ArgumentNullException(nameof(transport));
            this.transport = transport;
            // Initialization happens once, before RegisterService can run, with the same registry
            // that later registrations fill.
            this.transport.Initialize(services);
        }

        void IServerEzComService.RegisterService<TContract>(TContract serviceInstance, string serviceName)
        {
            if (serviceInstance == null) throw new ArgumentNullException(nameof(serviceInstance));
            ContractInvoker contractInvoker = ClassicContractInvoker<TContract>.Instance;
            // Blank or whitespace names resolve to the contract's DefaultServiceName. For example,
            // two unnamed registrations of one contract both use that name, and the second throws
            // below.
            if (string.IsNullOrWhiteSpace(serviceName)) serviceName = contractInvoker.Contract.DefaultServiceName;
            bool registered = services.TryRegisterService(new SingletonServiceInstanceInvoker(contractInvoker, serviceName, serviceInstance));
            if (!registered) throw new ArgumentException("Дублирование сервисов с именем [" + serviceName + "].");
        }

        void IServerEzComService.Start()
        {
            transport.Start();
        }

        void IServerEzComService.Stop()
        {
            transport.Stop();
        }

        private readonly IServerClassicTransportProvider transport;
        private readonly ServiceInvoker services = new ServiceInvoker();

        public void Dispose()
        {
            transport.Dispose();
        }
    }
}
