/*
 * Wraps one service environment and drives it through four lifecycle steps: initialize, activate,
 * deactivate and deinitialize. Each step raises a named strategy event on the environment's own
 * service collection. The static Create methods either derive a new collection from a base one
 * through EnvironmentFactory or wrap an existing collection; they attach a container of singleton
 * lifetime policies and may register the shell in that collection. Every step has a throwing and a
 * Try form, runs under one lock, writes one profiling entry and sets its flag only on success.
 * Dispose closes steps still open, then disposes the export provider.
 */
using System;
using LorreNor.Catalog;
using LorreNor.CompositeEnvironment;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using LorreNor.Factory;
using System.Diagnostics;

namespace LorreNor.GenericHost
{
    /// <summary>
    /// Instances come only from the static Create methods, since the constructor is private. Child
    /// environments come from CreateChild, which uses this shell's collection as their base.
    /// </summary>
    [DebuggerDisplay("Key={this.key}; Address={this.catalogAddress}")]
    internal sealed class EnvironmentShell : IDisposable
    {
        #region Fields
        /// <summary>
        /// Serializes the lifecycle methods and Dispose. Dispose calls TryDeactivate and
        /// TryDeinitialize while holding this lock, which works because a C# lock can be re-entered
        /// by the thread that holds it.
        /// </summary>
        private readonly object syncObject = new object();

        private readonly String key;
        private readonly CatalogAddress catalogAddress;

        /// <summary>
        /// Collection the environment was derived from. It is null for shells made by the overloads
        /// that wrap an existing IServiceCollection.
        /// </summary>
        private readonly IReadOnlyServiceCollection baseServiceCollection;
        private readonly PolicyContainer policyContainer;
        /// <summary>
        /// The environment's own collection. Strategy events run against it, and the policy
        /// container's IServiceCollection entry points to it.
        /// </summary>
        private readonly IServiceCollection serviceCollection;

        private readonly IInstrumentationService instrumentationService;
        private readonly IStrategyEventService strategyEventService;
        private readonly IHostEngineService hostEngineService;
        /// <summary>
        /// Optional: it stays null when the collection yields no IExportProvider, and Dispose
        /// disposes it when present.
        /// </summary>
        private readonly IExportProvider exportProvier;

        /// <summary>
        /// Each flag records one completed step. It is set only after its strategy event returns
        /// without throwing, so a failed step can be retried. The flags are volatile so the checks
        /// made outside the lock see current values.
        /// </summary>
        private volatile bool wasInitialized = false;
        private volatile bool wasActivated = false;
        private volatile bool wasDeactivated = false;
        private volatile bool wasDeinitialize = false;
        /// <summary>
        /// Set at the start of Dispose. CreateChild and Dispose test it, but the lifecycle methods
        /// test only disposed, so Dispose can still run deactivation and deinitialization through
        /// them.
        /// </summary>
        private volatile bool disposing = false;
        private volatile bool disposed = false;
        #endregion
        #region Public Constants

        /// <summary>
        /// Parsed from the constant below during type initialization. A const is a compile-time
        /// value, so declaring it after this field does not matter.
        /// </summary>
        public static readonly CatalogAddress EmptyEnviAddress = CatalogAddress.Parse(EmptyEnviAddressString);
        public const String EmptyEnviAddressString = "logicalcatalog://SystemCatalog/CSC/Environments/EmptyEnvi";

        #endregion

        #region Constructor

        /// <summary>
        /// Requires the instrumentation and host engine services in the given collection and throws
        /// ArgumentException if either is missing. A missing IStrategyEventService is replaced by a
        /// new StrategyEventService over a StrategyChainService with an empty policy container.
        /// This means the lifecycle steps always have an event service to call.
        /// </summary>
        private EnvironmentShell(String key, CatalogAddress enviAddress, IReadOnlyServiceCollection baseServiceCollection, IServiceCollection serviceCollection, PolicyContainer policyContainer)
        {
            if (!serviceCollection.TryGet<IInstrumentationService>(out this.instrumentationService))
                throw new ArgumentException("В сервисной коллекции, переданной стратегии не присутствует сервис инструментирования.", "serviceCollection");

            if (!serviceCollection.TryGet<IStrategyEventService>(out this.strategyEventService))
                this.strategyEventService = new StrategyEventService(new StrategyChainService(new PolicyContainer(), this.instrumentationService));

            if (!serviceCollection.TryGet<IHostEngineService>(out this.hostEngineService))
                throw new ArgumentException("В сервисной коллекции, переданной стратегии не присутствует сервис инфраструктуры хоста.", "serviceCollection");

            // Because of the as-cast, a null or non-IExportProvider result leaves the field null
            // instead of failing.
            var exportProvier = serviceCollection.GetService(typeof(IExportProvider)) as IExportProvider;
            if (exportProvier != null)
            {
                this.exportProvier = exportProvier;
            }

            this.key = key;
            this.catalogAddress = enviAddress;
            this.baseServiceCollection = baseServiceCollection;
            this.policyContainer = policyContainer;
            this.serviceCollection = serviceCollection;
        }

        #endregion

        #region Factory

        /// <summary>
        /// Builds a new environment whose base is the given shell's collection. The field is read
        /// directly, so no disposed check happens here; CreateChild performs that check before
        /// calling.
        /// </summary>
        public static EnvironmentShell Create(EnvironmentShell environment, String enviKey, CatalogAddress enviAddress)
        {
            return Create(environment.serviceCollection, enviKey, enviAddress);
        }

        /// <summary>
        /// Derives a fresh collection from the base one through EnvironmentFactory and builds the
        /// policy container from that fresh collection, not from the base. It then adds the shell
        /// to the fresh collection. The base collection remains available as BaseServiceCollection.
        /// </summary>
        public static EnvironmentShell Create(IReadOnlyServiceCollection serviceCollection, String enviKey, CatalogAddress enviAddress)
        {
            #region Use Contracts

            if (serviceCollection == null)
                throw new ArgumentNullException("serviceCollection");

            if (enviAddress == null)
                throw new ArgumentNullException("enviAddress");

            if (enviKey == null)
                throw new ArgumentNullException("enviKey");

            #endregion

            IServiceCollection envi = EnvironmentFactory.CreateEnvironmentCore(enviKey, serviceCollection, enviAddress);

            PolicyContainer enviPolicies = CreateEnviPolicyContainer(envi);

            EnvironmentShell shell = new EnvironmentShell(enviKey, enviAddress, serviceCollection, envi, enviPolicies);

            envi.Add(shell);
            return shell;
        }

        /// <summary>
        /// Wraps an existing collection instead of creating one. The shell has no base collection
        /// and an address made from the Logical schema alone, and it is always added to the
        /// collection.
        /// </summary>
        public static EnvironmentShell Create(String enviKey, IServiceCollection serviceCollection)
        {
            var enviPolicies = CreateEnviPolicyContainer(serviceCollection);
            var shell = new EnvironmentShell(enviKey, new CatalogAddress(CatalogAddressSchemas.Logical), null, serviceCollection, enviPolicies);
            serviceCollection.Add(shell);
            return shell;
        }

        /// <summary>
        /// Same as the overload above, except that passing false for registerInServiceCollection
        /// keeps the shell out of the collection.
        /// </summary>
        public static EnvironmentShell Create(String enviKey, IServiceCollection serviceCollection, bool registerInServiceCollection)
        {
            var enviPolicies = CreateEnviPolicyContainer(serviceCollection);
            var shell = new EnvironmentShell(enviKey, new CatalogAddress(CatalogAddressSchemas.Logical), null, serviceCollection, enviPolicies);
            if (registerInServiceCollection)
                serviceCollection.Add(shell);
            return shell;
        }

        /// <summary>
        /// Registers singleton lifetime policies for five service types. IServiceCollection maps to
        /// the given collection itself, and the other four map to the instances that Get returns
        /// from it when the container is built.
        /// </summary>
        private static PolicyContainer CreateEnviPolicyContainer(IReadOnlyServiceCollection envi)
        {
            PolicyContainer policies = new PolicyContainer();

            IPolicyList<ILifetimePolicy> lifetimePolicies = policies.Acquire<ILifetimePolicy>();
            lifetimePolicies.Add(typeof(IServiceCollection), new SingletonLifetimePolicy(envi));
            lifetimePolicies.Add(typeof(IHostEngineService), new SingletonLifetimePolicy(envi.Get<IHostEngineService>()));
            lifetimePolicies.Add(typeof(IHostInfoService), new SingletonLifetimePolicy(envi.Get<IHostInfoService>()));
            lifetimePolicies.Add(typeof(IFactoryService), new SingletonLifetimePolicy(envi.Get<IFactoryService>()));
            lifetimePolicies.Add(typeof(IInstrumentationService), new SingletonLifetimePolicy(envi.Get<IInstrumentationService>()));

            return policies;
        }
        #endregion

        #region Properties
        public String Key
        {
            get
            {
                return this.key;
            }
        }

        public CatalogAddress CatalogAddress
        {
            get { return catalogAddress; }
        }

        [RealtimeMonitoringIgnore]
        public IInstrumentationService InstrumentationService
        {
            get
            {
                return this.instrumentationService;
            }
        }

        [RealtimeMonitoringIgnore]
        public IReadOnlyServiceCollection BaseServiceCollection
        {
            get
            {
                return this.baseServiceCollection;
            }
        }

        [RealtimeMonitoringIgnore]
        public PolicyContainer PolicyContainer
        {
            get
            {
                return this.policyContainer;
            }
        }

        /// <summary>
        /// The only property that refuses use after Dispose. The others keep returning their
        /// values.
        /// </summary>
        [RealtimeMonitoringIgnore]
        public IServiceCollection ServiceCollection
        {
            [DebuggerStepThrough]
            get
            {
                if (this.disposed)
                    throw new ObjectDisposedException("EnvironmentShell:" + this.key, "Нельзя использовать среду, т.к. она уже разрушена");

                return this.serviceCollection;
            }
        }

        /// <summary>
        /// The four step flags are independent and never reset. For example, after initialize and
        /// deinitialize both succeed, WasInitialized and WasDeinitialized are both true.
        /// </summary>
        public Boolean WasInitialized
        {
            get
            {
                return wasInitialized;
            }
        }

        public Boolean WasActivated
        {
            get
            {
                return this.wasActivated;
            }
        }

        public Boolean WasDeinitialized
        {
            get
            {
                return wasDeinitialize;
            }
        }

        public Boolean WasDeactivated
        {
            get
            {
                return this.wasDeactivated;
            }
        }

        public Boolean Disposed
        {
            get
            {
                return disposed;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Try form of Initialize. A repeated call or a failing strategy event is reported through
        /// a false result and the out exception instead of being thrown. Use after Dispose still
        /// throws ObjectDisposedException.
        /// </summary>
        public Boolean TryInitialize(IProfilingEntry pEntry, out Exception exception)
        {
            // Checked once before locking to fail fast, and again inside the lock because Dispose
            // may finish while this thread waits for it.
            if (this.disposed)
                throw new ObjectDisposedException("EnvironmentShell:" + this.key, "Нельзя выполнять манипуляции со средой, т.к. она уже разрушена");

            lock (this.syncObject)
            {
                if (this.disposed)
                    throw new ObjectDisposedException("EnvironmentShell:" + this.key, "Нельзя выполнять манипуляции со средой, т.к. она уже разрушена");

                // A second call after success returns false with an InvalidOperationException and
                // raises no event. After a failed call the flag is still false, so the step runs
                // again.
                if (this.wasInitialized)
                {
                    exception = new InvalidOperationException("Данная среда уже была инициализирована");
                    return false;
                }

                var baseServices = this.serviceCollection;
                // One entry is written per call that gets this far. On success it is written after
                // the event; on failure it is first marked as an error and given the exception.
                var entry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 4, "Core-GenericHost-Environment-Initialize");
                ProfilingEntryHelper.AddMonitoringItem(entry, "Key", this.key);
                ProfilingEntryHelper.AddMonitoringItem(entry, "CatalogAddress", this.catalogAddress);

                try
                {
                    // Raises the initialize event on the environment's collection with the shell's
                    // policies and host engine service. If this throws, the flag assignment after
                    // it is skipped.
                    strategyEventService.ApplyStrategyEvent(
                        entry,
                        baseServices,
                        "ApplicationHost.Initialize",
                        this.PolicyContainer,
                        this.hostEngineService);

                    this.wasInitialized = true;
                }
                catch (Exception ex)
                {
                    ProfilingEntryHelper.AddMonitoringItem(entry, "Exception", ex);
                    ProfilingEntryHelper.SetMessage(entry, "Ошибка инициализации среды", TraceEventType.Error);
                    instrumentationService.Write(entry);
                    exception = ex;
                    return false;
                }

                instrumentationService.Write(entry);

                exception = null;
                return true;
            }
        }

        /// <summary>
        /// Throwing form of TryInitialize with the same steps. A repeated call throws
        /// InvalidOperationException, and a failing event is logged and then rethrown with its
        /// original stack trace.
        /// </summary>
        public void Initialize(IProfilingEntry pEntry)
        {
            if (this.disposed)
                throw new ObjectDisposedException("EnvironmentShell:" + this.key, "Нельзя выполнять манипуляции со средой, т.к. она уже разрушена");

            lock (this.syncObject)
            {
                if (this.disposed)
                    throw new ObjectDisposedException("EnvironmentShell:" + this.key, "Нельзя выполнять манипуляции со средой, т.к. она уже разрушена");

                if (this.wasInitialized)
                    throw new InvalidOperationException("Данная среда уже была инициализирована");

                var baseServices = this.serviceCollection;
                var entry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 4, "Core-GenericHost-Environment-Initialize");
                ProfilingEntryHelper.AddMonitoringItem(entry, "Key", this.key);
                ProfilingEntryHelper.AddMonitoringItem(entry, "CatalogAddress", this.catalogAddress);

                try
                {
                    strategyEventService.ApplyStrategyEvent(
                        entry,
                        baseServices,
                        "ApplicationHost.Initialize",
                        this.PolicyContainer,
                        this.hostEngineService);

                    this.wasInitialized = true;
                }
                catch (Exception ex)
                {
                    ProfilingEntryHelper.AddMonitoringItem(entry, "Exception", ex);
                    ProfilingEntryHelper.SetMessage(entry, "Ошибка инициализации среды", TraceEventType.Error);
                    this.instrumentationService.Write(entry);
                    throw;
                }

                instrumentationService.Write(entry);
            }
        }

        /// <summary>
        /// Same pattern as TryInitialize, for the activate event and the wasActivated flag.
        /// </summary>
        public Boolean TryActivate(IProfilingEntry pEntry, out Exception exception)
        {
            if (this.disposed)
                throw new ObjectDisposedException("EnvironmentShell:" + this.key, "Нельзя выполнять манипуляции со средой, т.к. она уже разрушена");

            lock (this.syncObject)
            {
                if (this.disposed)
                    throw new ObjectDisposedException("EnvironmentShell:" + this.key, "Нельзя выполнять манипуляции со средой, т.к. она уже разрушена");

                // Each step guards only against its own repetition. None of them tests the other
                // flags, so the order of the four steps is left to the caller.
                if (this.wasActivated)
                {
                    exception = new InvalidOperationException("Данная среда уже была активирована");
                    return false;
                }

                var baseServices = this.serviceCollection;
                var entry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 4, "Core-GenericHost-Environment-Activate");
                ProfilingEntryHelper.AddMonitoringItem(entry, "Key", this.key);
                ProfilingEntryHelper.AddMonitoringItem(entry, "CatalogAddress", this.catalogAddress);

                try
                {
                    strategyEventService.ApplyStrategyEvent(
                        entry,
                        baseServices,
                        "ApplicationHost.Activate",
                        this.PolicyContainer,
                        this.hostEngineService);

                    this.wasActivated = true;
                }
                catch (Exception ex)
                {
                    exception = ex;
                    ProfilingEntryHelper.AddMonitoringItem(entry, "Exception", exception);
                    ProfilingEntryHelper.SetMessage(entry, "Ошибка активации среды", TraceEventType.Error);
                    instrumentationService.Write(entry);
                    return false;
                }

                instrumentationService.Write(entry);

                exception = null;
                return true;
            }
        }

        /// <summary>
        /// Throwing form of TryActivate. Failures are logged as errors and then rethrown, leaving
        /// wasActivated false.
        /// </summary>
        public void Activate(IProfilingEntry pEntry)
        {
            if (this.disposed)
                throw new ObjectDisposedException("EnvironmentShell:" + this.key, "Нельзя выполнять манипуляции со средой, т.к. она уже разрушена");

            lock (this.syncObject)
            {
                if (this.disposed)
                    throw new ObjectDisposedException("EnvironmentShell:" + this.key, "Нельзя выполнять манипуляции со средой, т.к. она уже разрушена");

                if (this.wasActivated)
                    throw new InvalidOperationException("Данная среда уже была активирована");

                var baseServices = this.serviceCollection;
                var entry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 4, "Core-GenericHost-Environment-Activate");
                ProfilingEntryHelper.AddMonitoringItem(entry, "Key", this.key);
                ProfilingEntryHelper.AddMonitoringItem(entry, "CatalogAddress", this.catalogAddress);

                try
                {
                    strategyEventService.ApplyStrategyEvent(
                        entry,
                        baseServices,
                        "ApplicationHost.Activate",
                        this.PolicyContainer,
                        this.hostEngineService);

                    this.wasActivated = true;
                }
                catch (Exception ex)
                {
                    ProfilingEntryHelper.AddMonitoringItem(entry, "Exception", ex);
                    ProfilingEntryHelper.SetMessage(entry, "Ошибка активации среды", TraceEventType.Error);
                    this.instrumentationService.Write(entry);
                    throw;
                }

                instrumentationService.Write(entry);
            }
        }

        /// <summary>
        /// Same pattern as TryInitialize, for the deactivate event. Dispose calls this while
        /// disposing is already true, which this method does not test.
        /// </summary>
        public Boolean TryDeactivate(IProfilingEntry pEntry, out Exception exception)
        {
            if (this.disposed)
                throw new ObjectDisposedException("EnvironmentShell:" + this.key, "Нельзя выполнять манипуляции со средой, т.к. она уже разрушена");

            lock (this.syncObject)
            {
                if (this.disposed)
                    throw new ObjectDisposedException("EnvironmentShell:" + this.key, "Нельзя выполнять манипуляции со средой, т.к. она уже разрушена");

                if (this.wasDeactivated)
                {
                    exception = new InvalidOperationException("Данная среда уже была деактивирована");
                    return false;
                }

                var baseServices = this.serviceCollection;

                var entry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 4, "Core-GenericHost-Environment-Deactivate");
                ProfilingEntryHelper.AddMonitoringItem(entry, "Key", this.key);
                ProfilingEntryHelper.AddMonitoringItem(entry, "CatalogAddress", this.catalogAddress);

                try
                {
                    strategyEventService.ApplyStrategyEvent(
                        entry,
                        baseServices,
                        "ApplicationHost.Deactivate",
                        this.PolicyContainer,
                        this.hostEngineService);

                    this.wasDeactivated = true;
                }
                catch (Exception ex)
                {
                    exception = ex;
                    ProfilingEntryHelper.AddMonitoringItem(entry, "Exception", exception);
                    ProfilingEntryHelper.SetMessage(entry, "Ошибка деактивации среды", TraceEventType.Error);
                    instrumentationService.Write(entry);
                    return false;
                }

                instrumentationService.Write(entry);

                exception = null;
                return true;
            }
        }

        /// <summary>
        /// Throwing form of TryDeactivate. A repeated call throws, and a failing event is logged
        /// and rethrown.
        /// </summary>
        public void Deactivate(IProfilingEntry pEntry)
        {
            if (this.disposed)
                throw new ObjectDisposedException("EnvironmentShell:" + this.key, "Нельзя выполнять манипуляции со средой, т.к. она уже разрушена");

            lock (this.syncObject)
            {
                if (this.disposed)
                    throw new ObjectDisposedException("EnvironmentShell:" + this.key, "Нельзя выполнять манипуляции со средой, т.к. она уже разрушена");

                if (this.wasDeactivated)
                    throw new InvalidOperationException("Данная среда уже была деактивирована");

                var baseServices = this.serviceCollection;

                var entry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 4, "Core-GenericHost-Environment-Deactivate");
                ProfilingEntryHelper.AddMonitoringItem(entry, "Key", this.key);
                ProfilingEntryHelper.AddMonitoringItem(entry, "CatalogAddress", this.catalogAddress);

                try
                {
                    strategyEventService.ApplyStrategyEvent(
                        entry,
                        baseServices,
                        "ApplicationHost.Deactivate",
                        this.PolicyContainer,
                        this.hostEngineService);

                    this.wasDeactivated = true;
                }
                catch (Exception ex)
                {
                    ProfilingEntryHelper.AddMonitoringItem(entry, "Exception", ex);
                    ProfilingEntryHelper.SetMessage(entry, "Ошибка деактивации среды", TraceEventType.Error);
                    this.instrumentationService.Write(entry);
                    throw;
                }

                instrumentationService.Write(entry);
            }
        }

        /// <summary>
        /// Same pattern as TryInitialize, for the deinitialize event. The repeat check reads the
        /// WasDeinitialized property, which returns the same volatile field.
        /// </summary>
        public Boolean TryDeinitialize(IProfilingEntry pEntry, out Exception exception)
        {
            if (this.disposed)
                throw new ObjectDisposedException("EnvironmentShell:" + this.key, "Нельзя выполнять манипуляции со средой, т.к. она уже разрушена");

            lock (this.syncObject)
            {
                if (this.disposed)
                    throw new ObjectDisposedException("EnvironmentShell:" + this.key, "Нельзя выполнять манипуляции со средой, т.к. она уже разрушена");

                if (this.WasDeinitialized)
                {
                    exception = new InvalidOperationException("Данная среда уже была деинициализирована");
                    return false;
                }

                var baseServices = this.serviceCollection;

                var entry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 4, "Core-GenericHost-Environment-Deinitialize");
                ProfilingEntryHelper.AddMonitoringItem(entry, "Key", this.key);
                ProfilingEntryHelper.AddMonitoringItem(entry, "CatalogAddress", this.catalogAddress);

                try
                {
                    strategyEventService.ApplyStrategyEvent(
                        entry,
                        baseServices,
                        "ApplicationHost.Deinitialize",
                        this.PolicyContainer,
                        this.hostEngineService);

                    this.wasDeinitialize = true;
                }
                catch (Exception ex)
                {
                    exception = ex;
                    ProfilingEntryHelper.AddMonitoringItem(entry, "Exception", exception);
                    ProfilingEntryHelper.SetMessage(entry, "Ошибка деинициализации среды", TraceEventType.Error);
                    instrumentationService.Write(entry);
                    return false;
                }

                instrumentationService.Write(entry);
                exception = null;
                return true;
            }
        }

        /// <summary>
        /// Throwing form of TryDeinitialize. On failure wasDeinitialize stays false, so Dispose
        /// will try deinitialization again.
        /// </summary>
        public void Deinitialize(IProfilingEntry pEntry)
        {
            if (this.disposed)
                throw new ObjectDisposedException("EnvironmentShell:" + this.key, "Нельзя выполнять манипуляции со средой, т.к. она уже разрушена");

            lock (this.syncObject)
            {
                if (this.disposed)
                    throw new ObjectDisposedException("EnvironmentShell:" + this.key, "Нельзя выполнять манипуляции со средой, т.к. она уже разрушена");

                if (this.WasDeinitialized)
                    throw new InvalidOperationException("Данная среда уже была деинициализирована");

                var baseServices = this.serviceCollection;

                var entry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 4, "Core-GenericHost-Environment-Deinitialize");
                ProfilingEntryHelper.AddMonitoringItem(entry, "Key", this.key);
                ProfilingEntryHelper.AddMonitoringItem(entry, "CatalogAddress", this.catalogAddress);

                try
                {
                    strategyEventService.ApplyStrategyEvent(
                        entry,
                        baseServices,
                        "ApplicationHost.Deinitialize",
                        this.PolicyContainer,
                        this.hostEngineService);

                    this.wasDeinitialize = true;
                }
                catch (Exception ex)
                {
                    ProfilingEntryHelper.AddMonitoringItem(entry, "Exception", ex);
                    ProfilingEntryHelper.SetMessage(entry, "Ошибка деинициализации среды", TraceEventType.Error);
                    instrumentationService.Write(entry);
                    throw;
                }

                this.instrumentationService.Write(entry);
            }
        }

        #region Environment Hierarchies

        /// <summary>
        /// Unlike the lifecycle methods, this also refuses while Dispose is running, so no child is
        /// created during teardown. The child gets a new collection derived from this shell's
        /// collection and is registered there, not here.
        /// </summary>
        public EnvironmentShell CreateChild(String enviKey, CatalogAddress enviAddress)
        {
            if (this.disposed || this.disposing)
                throw new ObjectDisposedException("EnvironmentShell:" + this.key, "Среда разрушена и не может использоваться для создания дочерних сред");

            return Create(this, enviKey, enviAddress);
        }

        #endregion

        #endregion

        /// <summary>
        /// Closes open steps in reverse order: deactivation first, then deinitialization, then the
        /// export provider. For example, a shell that was initialized and activated gets
        /// TryDeactivate and then TryDeinitialize. One that was only initialized gets just
        /// TryDeinitialize, and one never initialized skips both. Errors from these calls land in
        /// problem and are not rethrown, so disposal continues.
        /// </summary>
        public void Dispose()
        {
            // The unlocked check returns early for repeat calls. The check is repeated inside the
            // lock because another thread may have started disposing in between.
            if (disposed || disposing)
                return;

            lock (this.syncObject)
            {
                if (disposed || disposing)
                    return;

                // Set before the Try calls. They test only disposed, so they still run, while
                // CreateChild and further Dispose calls are refused from here on.
                disposing = true;
                if ((wasActivated && !wasDeactivated))
                {
                    Exception problem;
                    TryDeactivate(NullProfilingEntry.NullEntry, out problem);
                }

                if ((wasInitialized && !wasDeinitialize))
                {
                    Exception problem;
                    TryDeinitialize(NullProfilingEntry.NullEntry, out problem);
                }

                // The export provider is the only object this method disposes. The service
                // collections are not disposed here.
                var provider = this.exportProvier;
                if (provider != null)
                {
                    provider.Dispose();
                }

                // Set last, so ServiceCollection and the lifecycle methods start throwing only
                // after the teardown above has run.
                disposed = true;
            }
        }
    }
}
