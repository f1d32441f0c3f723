using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Collections.ObjectModel;
using System.Runtime.Remoting.Lifetime;
using System.Threading;
using LorreNor.CompositeEnvironment;
using LorreNor.Shared;
using LorreNor.Configuration;
using LorreNor.GenericPlatform;
using LorreNor.Catalog;

namespace LorreNor.GenericHost {
    /// <summary>
    /// Класс инкапсулирует информацию о песочнице
    /// </summary>
    [SuppressMessage("Microsoft.Usage", "CA2302:FlagServiceProviders")]
    internal sealed class Sandbox : MarshalByRefObject, ISandbox {
        private readonly SandboxCallStackItem sandboxStackItem;
        private readonly EnvironmentsCollection environments;
        private readonly object syncObject;
        private readonly Dictionary<Type, SandboxPlugin> supportedContracts;
        private volatile SandboxTemporaryEnvironment sandboxTemporaryEnvironment;
        private ServiceCallStatistics serviceCallStatistics;

        /// <summary>Конструктор</summary>
        /// <param name="sandboxInfrastructure">Инфраструктура сандбоксов</param>
        /// <param name="sandboxConfig">Конфигурация песочницы</param>
        /// <param name="sandboxDomainConfig">Конфигурация домена песочницы</param>
        /// <param name="environments">Менеджер окружений</param>
        /// <param name="baseEnvironmentShell">Базовое окружение для песочницы</param>
        /// <param name="sandboxEnvironmentShell">Окружение песочницы</param>
        /// <param name="privateEnvironmentShell">Частное окружение песочницы</param>
        /// <param name="domainEnvironmentShell">Окружение домена песочницы</param>
        /// <param name="plugins">Плагины</param>
        /// <param name="supportedContracts">Множество контрактов, которые способен обеспечить данный плагин.</param>
        public Sandbox(
            SandboxInfrastructure sandboxInfrastructure
            , SandboxConfig sandboxConfig
            , SandboxDomainConfig sandboxDomainConfig
            , EnvironmentsCollection environments
            , EnvironmentShell baseEnvironmentShell
            , EnvironmentShell sandboxEnvironmentShell
            , EnvironmentShell privateEnvironmentShell
            , EnvironmentShell domainEnvironmentShell
            , Dictionary<string, SandboxPlugin> plugins
            , Dictionary<Type, SandboxPlugin> supportedContracts) {
            this.SandboxInfrastructure = sandboxInfrastructure;
            this.environments = environments;
            this.SandboxEnvironmentShell = sandboxEnvironmentShell;
            this.PrivateEnvironmentShell = privateEnvironmentShell;
            this.DomainEnvironmentShell = domainEnvironmentShell;
            Config = sandboxConfig;
            SandboxDomainConfig = sandboxDomainConfig;
            this.BaseEnvironmentShell = baseEnvironmentShell;
            this.syncObject = new object();
            this.sandboxStackItem = new SandboxCallStackItem(GetType().FullName);
            this.Plugins = new ReadOnlyDictionary<string, SandboxPlugin>(plugins);
            this.supportedContracts = supportedContracts;
            serviceCallStatistics = new ServiceCallStatistics();
        }

        /// <summary>
        /// Конфигурация песочницы
        /// </summary>
        public SandboxConfig Config { get; private set; }

        /// <summary>
        /// Конфигурация домена песочницы
        /// </summary>
        public SandboxDomainConfig SandboxDomainConfig { get; private set; }
        
        /// <summary>
        /// Инфраструктура сандбоксов
        /// </summary>
        public SandboxInfrastructure SandboxInfrastructure { get; private set; }

        /// <summary>Окружение, в котором работает данная песочница</summary>
        public EnvironmentShell BaseEnvironmentShell { get; private set; }

        /// <summary>Окружение, в котором работает данная песочница</summary>
        public EnvironmentShell SandboxEnvironmentShell { get; private set; }

        /// <summary>Доменное окружение, которое образует SandboxEnvironmentShell (могут работать только песочницы созданные в одном домене \"DomainAddress\" чтобы создать для них общее окружение)</summary>
        public EnvironmentShell PrivateEnvironmentShell { get; private set; }

        public EnvironmentShell DomainEnvironmentShell { get; private set; }

        /// <summary>Плагины, созданные для данной песочницы</summary>
        public IReadOnlyDictionary<string, SandboxPlugin> Plugins { get; private set; }

        /// <summary>
        /// Создает временную среду для песочницы.
        /// Временное окружение должно уничтожаться при завершении сценария вызова в песочнице.
        /// </summary>
        public SandboxTemporaryEnvironment CreateTemporaryEnvironment(ScenarioContext scenario, SandboxCallStackItem callStackItem) {
            var domainConfig = this.SandboxDomainConfig;

            SandboxTemporaryEnvironment result;
            // Fast path without the lock when this scenario already has an environment for the
            // sandbox key.
            if (scenario.TryGetTemporaryEnvironment(domainConfig, out result)) {
                return result;
            }

            // Double-checked under the scenario lock so two threads of one scenario cannot build
            // the same environment; AddTemporaryEnvironment would throw on the second.
            lock (scenario.SyncObject) {
                if (scenario.TryGetTemporaryEnvironment(domainConfig, out result)) {
                    return result;
                }

                // Public services are a child of the domain environment and private services a
                // child of the private environment, so each scenario gets fresh collections on top
                // of long-lived ones.
                var publicServices = this.DomainEnvironmentShell.ServiceCollection.CreateChildServiceCollection();

                var privateServices = this.PrivateEnvironmentShell.ServiceCollection.CreateChildServiceCollection();
                result = new SandboxTemporaryEnvironment(scenario, domainConfig, callStackItem, publicServices, privateServices);

                // Each collection gets its own info: the public one flagged (true, false), the
                // private one (false, true).
                publicServices.Add(new SandboxTemporaryEnvironmentInfo(domainConfig, result, publicServices, true, false));
                privateServices.Add(new SandboxTemporaryEnvironmentInfo(domainConfig, result, privateServices, false, true));

                foreach (SandboxPlugin plugin in this.Plugins.Values) {
                    // Plugins may add or replace services here; this must come before
                    // CompletePrepare, which freezes the public collection.
                    plugin.OnPrepareTemporaryEnvironment(scenario, result);
                }

                result.CompletePrepare();

                // Registered only after full preparation, so the lock-free lookup never returns a
                // half-built environment.
                scenario.AddTemporaryEnvironment(result);
            }
            return result;
        }

        /// <summary>
        /// Получает и очищает информацию о вызовах из Сандбоксы
        /// </summary>
        public ServiceCallStatistics GetServiceCallStatistics() {
            ServiceCallStatistics result;
            lock (serviceCallStatistics) {
                // Swapping in a fresh object under the old object's lock means a caller updating
                // in InformAboutServiceCall finishes on the old instance before it is returned.
                result = Interlocked.Exchange(ref serviceCallStatistics, new ServiceCallStatistics());
            }
            return result;
        }

        /// <summary>
        /// Устанавливает, что песочница не ограничена по времени жизни
        /// </summary>
        public override object InitializeLifetimeService() {
            ILease lease = (ILease)base.InitializeLifetimeService();
            if (lease != null && lease.CurrentState == LeaseState.Initial)
                lease.InitialLeaseTime = TimeSpan.Zero;
            return lease;
        }

        /// <summary>
        /// Сообщает всем созданным  песочницам, что они созданы
        /// </summary>
        public void InformAllSandboxesCreated() {
            foreach (var plugin in this.Plugins.Values) {
                plugin.InternalAllSandboxesCreated();
            }
        }

        /// <summary>
        /// Создает temporaryEnvironment ассоциированную с данной Песочницей.
        /// ! Данную временную среду НЕ требуется освобождать методом Dispose, т.к она будет освобождена при освобождении контекста сценария, в котором она создана.
        /// </summary>
        internal void CreateBaseTemporaryEnvironment(ScenarioContext baseScenarioContext) {
            // The long-lived environment can be made once; a second call throws.
            lock (this.syncObject) {
                if (sandboxTemporaryEnvironment != null) throw new InvalidOperationException("Долгоживущая временная среда ассоциированная с песочницей ранее уже была создана");
                this.sandboxTemporaryEnvironment = CreateTemporaryEnvironment(baseScenarioContext, sandboxStackItem);
            }
        }


        #region ISandbox

        public string Key
        {
            get { return Config.SandboxKey; }
        }

        /// <summary>
        /// Долгоживущая временная среда ассоциированная с песочницей.
        /// </summary>
        public SandboxTemporaryEnvironment SandboxTemporaryEnvironment
        {
            get
            {
                // Throws until CreateBaseTemporaryEnvironment has run.
                if (sandboxTemporaryEnvironment == null) throw new InvalidOperationException("SandboxTemporaryEnvironment не инициализирована.");
                return sandboxTemporaryEnvironment;
            }
        }
        public object GetPluginService(Type serviceContractType) {
            if (serviceContractType == null) throw new ArgumentNullException("serviceContractType");
            SandboxPlugin plugin;
            // Only contracts in the map passed at construction are served; others throw.
            if (!supportedContracts.TryGetValue(serviceContractType, out plugin)) throw new InvalidOperationException("Искомый контракт плагин не найден. Тип плагина: " + serviceContractType.FullName);
            object result = plugin.GetPluginService(serviceContractType);
            return result;
        }

        /// <summary>
        /// Информирует песочницу о том, что был выполнен один или несколько вызовов
        /// </summary>
        /// <param name="elapsedMilliseconds">Время затраченное вызовами на выполнение</param>
        /// <param name="success">Статус вызовов</param>
        public void InformAboutServiceCall(long elapsedMilliseconds, bool success) {
            // Both branches count the call and add its time; only failures also raise
            // ErrorCallCount. The lock is on the current statistics object, which
            // GetServiceCallStatistics swaps.
            if (success)
                lock (serviceCallStatistics) {
                    serviceCallStatistics.CallCount++;
                    serviceCallStatistics.ElapsedMilliseconds += elapsedMilliseconds;
                } else
                lock (serviceCallStatistics) {
                    serviceCallStatistics.CallCount++;
                    serviceCallStatistics.ErrorCallCount++;
                    serviceCallStatistics.ElapsedMilliseconds += elapsedMilliseconds;
                }
        }
        /// <summary>
        /// Освобождает все ресурсы связанные с данной Песочницей
        /// </summary>
        public void Dispose() {
            // destroy environments
            while (environments.TryUnregisterLast(out EnvironmentShell environmentShell)) {
                // Environments are unregistered last first, so each is disposed before the ones it
                // was built on.
                environmentShell.Dispose();
            }
        }
        #endregion
    }
}
