/*
 * Central hub that wraps a service collection. It caches the core platform services from that
 * collection and registers itself into the same collection, so the static Get and TryGet can find
 * it later. It also keeps a list of engine workers. The longer construction path also builds a
 * logical host manager and publishes it and its host service. When enabled, it adds a sandbox
 * controller as both a service and a worker. Workers gathered by the registration helpers are
 * handed to the manager by TryCreateEngines, and TryActivateEngines and TryDeactivateEngines drive
 * the manager's lifecycle. Every lookup, including IServiceProvider.GetService, is forwarded to
 * the wrapped collection.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using LorreNor.Catalog;
using LorreNor.ExceptionHandling;
using LorreNor.GenericHost;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using LorreNor.TimeService;

namespace LorreNor.GenericPlatform
{
    internal partial class GenericServicesHub : IReadOnlyServiceCollection, IServiceProvider
    {
        /// <summary>
        /// The eight service fields below are read-only and set only in the first constructor, so
        /// they keep the values read at construction for the hub's whole lifetime.
        /// </summary>
        private readonly ICatalogService catalogService;
        private readonly IInternalCatalogService internalCatalogService;
        private readonly IExceptionHandlingService exceptionHandlingService;
        private readonly IInstrumentationService instrumentationService;
        private readonly IServiceCollection serviceCollection;
        private readonly IStrategyChainService strategyChainService;
        private readonly ITimeService timeService;
        private readonly IPerformanceCountersService performanceCountersService;

        /// <summary>
        /// Backing list that both worker registration helpers append to and that is passed to the
        /// host manager; List&lt;T&gt; is not thread-safe, so concurrent registrations need outside
        /// coordination.
        /// </summary>
        private readonly List<IEngineWorker> workerListInternal;
        private readonly ICollection<IEngineWorker> workerCollection;
        /// <summary>
        /// Null when the hub was built by the single-argument constructor; each engine method
        /// checks it and returns false in that case.
        /// </summary>
        private readonly LogicalHostManagerService logicalHostManagerService;


        /// <summary>
        /// Services are fetched from the collection once and cached; later replacements in the
        /// collection are not seen through these fields.
        /// </summary>
        protected GenericServicesHub(IServiceCollection baseServices)
        {
            // The factories check too; this check covers derived classes, which can call the
            // protected constructor directly.
            serviceCollection = baseServices ?? throw new ArgumentNullException(nameof(baseServices));
            catalogService = serviceCollection.Get<ICatalogService>();
            internalCatalogService = serviceCollection.Get<IInternalCatalogService>();
            exceptionHandlingService = serviceCollection.Get<IExceptionHandlingService>();
            instrumentationService = serviceCollection.Get<IInstrumentationService>();
            strategyChainService = serviceCollection.Get<IStrategyChainService>();
            performanceCountersService = serviceCollection.Get<IPerformanceCountersService>();
            // Модель исполнения
            timeService = serviceCollection.Get<ITimeService>();
            // The hub registers itself so Get and TryGet can find it from the same collection.
            baseServices.Add(this);
            workerListInternal = new List<IEngineWorker>();
            // Callers get a read-only view that still reflects workers added later.
            workerCollection = new ReadOnlyCollection<IEngineWorker>(workerListInternal);
        }

        /// <summary>
        /// Only this constructor creates the host manager; without it the engine methods below
        /// return false.
        /// </summary>
        protected GenericServicesHub(IServiceCollection baseServices, LogicalHostManagerSettings logicalHostManagerSettings
            , bool enableSandbox)
            : this(baseServices)
        {
            // The manager receives the hub itself and the cached time service; it is built after
            // the chained constructor has run, so both are already set.
            logicalHostManagerService = new LogicalHostManagerService(this, timeService, logicalHostManagerSettings);
            // The host service taken from the manager and, on the next line, the manager itself
            // are published under their contracts so other code can look up either one.
            serviceCollection.Add<ILogicalHostService>(logicalHostManagerService.GetLogicalHostService());
            serviceCollection.Add<ILogicalHostManagerService>(logicalHostManagerService);
            if (enableSandbox)
            {
                // The sandbox infrastructure is read from the collection only when the sandbox is
                // enabled.
                var sandboxInfrastructure = serviceCollection.Get<SandboxInfrastructure>();
                // The sandbox worker is registered as a service and as an engine worker, so it is
                // started with the engines.
                RegisterWorkerService<ISandboxControllerService>(
                    new SandboxControllerWorkerService(sandboxInfrastructure));
            }
        }

        /// <summary>
        /// Builds a hub with no host manager, so its engine methods return false.
        /// </summary>
        internal static GenericServicesHub Create(IServiceCollection baseServices)
        {
            if (baseServices == null) throw new ArgumentNullException(nameof(baseServices));
            var managerServicesHub = new GenericServicesHub(baseServices);
            return managerServicesHub;
        }

        /// <summary>
        /// Settings are checked here, before the constructor chain runs, so a null argument fails
        /// before the hub adds itself to the collection.
        /// </summary>
        internal static GenericServicesHub Create(IServiceCollection baseServices, LogicalHostManagerSettings logicalHostManagerSettings
            , bool enableSandbox)
        {
            if (baseServices == null) throw new ArgumentNullException(nameof(baseServices));
            if (logicalHostManagerSettings == null) throw new ArgumentNullException(nameof(logicalHostManagerSettings));
            var managerServicesHub = new GenericServicesHub(baseServices, logicalHostManagerSettings, enableSandbox);
            return managerServicesHub;
        }

        /// <summary>
        /// Finds the hub that either constructor registered into the collection; what happens when
        /// none is registered depends on the collection's Get.
        /// </summary>
        internal static GenericServicesHub Get(IReadOnlyServiceCollection baseServices)
        {
            if (baseServices == null) throw new ArgumentNullException(nameof(baseServices));
            var hubInstance = baseServices.Get<GenericServicesHub>();
            return hubInstance;
        }

        /// <summary>
        /// Only a null collection throws here; otherwise the result comes straight from the
        /// collection's TryGet.
        /// </summary>
        internal static bool TryGet(IReadOnlyServiceCollection baseServices, out GenericServicesHub servicesHub)
        {
            if (baseServices == null) throw new ArgumentNullException(nameof(baseServices));
            return baseServices.TryGet(out servicesHub);
        }

        public IInstrumentationService InstrumentationService => instrumentationService;

        public IExceptionHandlingService ExceptionHandlingService => exceptionHandlingService;

        public IPerformanceCountersService PerformanceCountersService => performanceCountersService;

        public IStrategyChainService StrategyChainService => strategyChainService;

        public IServiceCollection ServiceCollection => serviceCollection;

        public ICatalogService CatalogService => catalogService;

        public IInternalCatalogService InternalCatalogService => internalCatalogService;

        public ITimeService TimeService => timeService;

        /// <summary>
        /// The entry is keyed by the static type TService, not the runtime type, so the service is
        /// found by the contract the caller named.
        /// </summary>
        protected TService RegisterService<TService>(TService service)
        {
            serviceCollection.Add(typeof(TService), service);
            return service;
        }

        /// <summary>
        /// The cast throws if the service does not implement IEngineWorker, before anything is
        /// registered.
        /// </summary>
        private TService RegisterWorkerService<TService>(TService service)
        {
            var engineWorker = (IEngineWorker)service;
            RegisterService(service);
            // The worker is added only after the service registration returns, so an Add that
            // throws leaves no worker in the list without a matching service.
            workerListInternal.Add(engineWorker);
            return service;
        }

        /// <summary>
        /// Goes through the collection's generic Add and adds nothing to the worker list.
        /// </summary>
        public void RegisterExternalService<TServiceContract>(TServiceContract service)
        {
            serviceCollection.Add(service);
        }

        /// <summary>
        /// Only adds the worker to the engine list; unlike the internal variant it does not
        /// register the service.
        /// </summary>
        public TService RegisterExternalWorkerService<TService>(TService service)
        {
            // A failing cast throws before the list is changed.
            var engineWorker = (IEngineWorker)service;
            workerListInternal.Add(engineWorker);
            return service;
        }

        internal bool TryCreateEngines()
        {
            // No engines are created when there is no host manager.
            if (logicalHostManagerService == null)
                return false;
            // Engines are built from the worker list as it is now; workers added later are not
            // included.
            logicalHostManagerService.CreateEngines(workerListInternal);
            return true;
        }

        public bool TryActivateEngines()
        {
            if (logicalHostManagerService == null)
                return false;
            logicalHostManagerService.Activate();
            return true;
        }

        public bool TryDeactivateEngines()
        {
            if (logicalHostManagerService == null)
                return false;
            // Shutdown is requested, awaited and only then deactivated, so engines stop before
            // teardown.
            logicalHostManagerService.RequestShutdown(true);
            logicalHostManagerService.Join();
            logicalHostManagerService.Deactivate();
            return true;
        }

        /// <summary>
        /// Lookup members from here on forward to the wrapped collection, so the hub answers
        /// exactly as the collection does, including for the hub's own registration.
        /// </summary>
        public bool Contains(Type serviceType)
        {
            return serviceCollection.Contains(serviceType);
        }

        public bool Contains<TService>()
        {
            return serviceCollection.Contains<TService>();
        }

        public object Get(Type serviceType)
        {
            return serviceCollection.Get(serviceType);
        }

        public TService Get<TService>()
        {
            return serviceCollection.Get<TService>();
        }

        public bool TryGet(Type serviceType, out object serviceInstance)
        {
            return serviceCollection.TryGet(serviceType, out serviceInstance);
        }

        public bool TryGet<TService>(out TService serviceInstance)
        {
            return serviceCollection.TryGet(out serviceInstance);
        }

        /// <summary>
        /// Resolve is forwarded separately from Get; how the two differ is decided by the
        /// collection.
        /// </summary>
        public object Resolve(Type serviceType)
        {
            return serviceCollection.Resolve(serviceType);
        }

        public TService Resolve<TService>()
        {
            return serviceCollection.Resolve<TService>();
        }

        /// <summary>
        /// Explicit implementation, reachable only through an IServiceProvider reference, for code
        /// that uses the standard .NET provider contract.
        /// </summary>
        object IServiceProvider.GetService(Type serviceType)
        {
            return serviceCollection.GetService(serviceType);
        }
    }
}
