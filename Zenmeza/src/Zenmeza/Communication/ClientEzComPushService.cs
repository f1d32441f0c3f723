/*
 * Hosts client-side services that answer push calls. Instances are registered by name in a
 * ServiceInvoker that the transport receives at construction. Start, Stop and Dispose are
 * forwarded to that transport.
 */
using Zenmeza.Communication.EzCom;
using System;
using System.Collections.Concurrent;

namespace Zenmeza.Communication
{
    public sealed class ClientEzComPushService : IClientEzComPushService, IDisposable
    {
        #region Конструктор

        public ClientEzComPushService(IClientPushTransportProvider transport)
        {
            if (transport == null) throw new ArgumentNullException(nameof(transport));
            this.transport = transport;
            // The transport is initialized with the registry object before any service can be
            // registered, so later registrations go into that same instance.
            this.transport.Initialize(services);
        }

        #endregion

        #region Выполнение операций

        void IClientEzComPushService.RegisterService<TContract>(TContract serviceInstance, string serviceName)
        {
            if (serviceInstance == null) throw new ArgumentNullException(nameof(serviceInstance));
            ContractInvoker contractInvoker = PushContractInvoker<TContract>.Instance;
            // A blank name falls back to the contract's default, so two registrations of the same
            // contract without a name collide.
            if (string.IsNullOrWhiteSpace(serviceName)) serviceName = contractInvoker.Contract.DefaultServiceName;
            bool registered = services.TryRegisterService(new SingletonServiceInstanceInvoker(contractInvoker, serviceName, serviceInstance));
            // TryRegisterService returning false means the name is already taken, and it is
            // reported as a duplicate.
            if (!registered) throw new ArgumentException("Дублирование сервисов с именем [" + serviceName + "].");
        }

        void IClientEzComPushService.Start()
        {
            transport.Start();
        }

        void IClientEzComPushService.Stop()
        {
            transport.Stop();
        }

        #endregion

        #region Закрытое состояние

        private readonly IClientPushTransportProvider transport;
        private readonly ServiceInvoker services = new ServiceInvoker();

        #endregion

        #region Утилизация

        public void Dispose()
        {
            transport.Dispose();
        }

        #endregion
    }
}
