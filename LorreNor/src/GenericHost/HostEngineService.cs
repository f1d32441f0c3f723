/*
 * Creates, activates and tears down a logical host inside the current AppDomain, and manages the
 * child hosts it loads. Construction builds a root environment of host-wide services and a working
 * environment whose strategy chain and event services drive the host's life cycle. Activate raises
 * the BuildUp, Initialize and Activate events in that order, each guarded by a status flag and a
 * callback; Deactivate lowers those flags in reverse order and raises the matching teardown
 * events. A static, lock-holding stage selector records how far the AppDomain has gone and
 * serializes activation, deactivation and child loading. The application host services produced by
 * BuildUp feed the published services, the instrumentation and the sandbox setup.
 */
using System;
using System.Diagnostics;
using System.Configuration;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Runtime.Remoting.Lifetime;
using LorreNor.GenericHost.Configuration;
using LorreNor.Shared;
using LorreNor.Instrumentation;
using LorreNor.Catalog;
using LorreNor.Factory;
using LorreNor.GenericPlatform;
using LorreNor.CompositeEnvironment;
using LorreNor.CompositeEnvironment.Services;

namespace LorreNor.GenericHost
{
    /// <summary>
    /// Derives from MarshalByRefObject, so callers in other AppDomains use it through a proxy. The
    /// same instance serves both the engine and host-info contracts. The debugger view shows the
    /// host name, the domain and the status flags.
    /// </summary>
    [
        DebuggerDisplay("{this.hostSetup.hostName} [{this.hostSetup.HostDomain}], [{this.status}]")
    ]
    internal sealed class HostEngineService : MarshalByRefObject, IHostEngineService, IHostInfoService
    {
        #region IMarshalByRefInfo

        /// <summary>
        /// The lease can only be changed while it is still in its Initial state. A zero initial
        /// lease time gives the remoting lease no expiry, so the proxied engine is not collected
        /// while idle.
        /// </summary>
        public override Object InitializeLifetimeService()
        {
            ILease lease = (ILease)base.InitializeLifetimeService();

            if (lease != null && lease.CurrentState == LeaseState.Initial)
            {
                lease.InitialLeaseTime = TimeSpan.Zero;
            }

            return lease;
        }

        #endregion

        #region Starter

        /// <summary>
        /// Marshaled by reference, so it can be created in the host's AppDomain and called from
        /// outside it. Failures from construction or activation come back through the out
        /// parameters rather than as an exception thrown across the call.
        /// </summary>
        internal class Starter : MarshalByRefObject
        {
            public bool TryCreateEngineService(HostEngineSetup hostSetup, IInternalHost hostProxy, out HostEngineService engine, out Exception exception)
            {
                try
                {
                    engine = HostEngineService.Create(hostSetup, hostProxy);
                    exception = null;
                    return true;
                }
                catch (Exception ex)
                {
                    engine = null;
                    exception = ex;
                    return false;
                }
            }
        }

        #endregion

        #region Фабричный метод

        /// <summary>
        /// Activation runs right after construction, and an exception from it propagates with no
        /// instance returned. If a status callback vetoes a phase, Activate returns early and the
        /// partly activated instance is still returned.
        /// </summary>
        private static HostEngineService Create(HostEngineSetup hostSetup, IInternalHost hostProxy)
        {
            HostEngineService instance = new HostEngineService(hostSetup, hostProxy);

            instance.Activate();

            return instance;
        }

        #endregion

        #region Конструктор

        /// <summary>
        /// The steps run in dependency order. BuildRootEnvi registers the instrumentation, the
        /// resource coordinator, the factory service and the environments collection, so all of
        /// them must exist before it runs. The working environment is built over the root
        /// environment's service collection, so the root environment comes first.
        /// </summary>
        private HostEngineService(HostEngineSetup hostSetup, IInternalHost hostProxy)
        {
            if (hostSetup == null)
                throw new ArgumentNullException("hostSetup");

            if (hostProxy == null)
                throw new ArgumentNullException("hostProxy");

            this.hostSetup = hostSetup;
            this.factoryHostProxy = hostProxy;
            this.status = HostStatus.None;

            this.factoryService = FactoryService.Default;

            this.hostInfo = new HostInfo(hostSetup.HostName, (String)hostSetup.RoleEnviAddress);
            this.parent = hostSetup.ParentHost;
            this.hostEngineStatusChangeHandler = hostSetup.HostEngineStatusChangeHandler;

            this.logicalHostIdGenerator = new HostUniqueIdGenerator("LorreNor-Host");
            // The instance key and index are passed to SetInterProcessInfo whether or not a free
            // slot was found; success only decides whether the key is printed.
            if (logicalHostIdGenerator.TryLookUpFreeInstanceSlot(out String shortHostProcessGuidString, out Int32 logicalHostProcessIndex))
            {
                // The previous foreground color is saved and restored, so only this one line is
                // printed in white.
                ConsoleColor oldConsoleColor = Console.ForegroundColor;
                Console.ForegroundColor = ConsoleColor.White;
                Console.WriteLine("Ключ экземпляра хоста: [" + shortHostProcessGuidString + "]");
                Console.ForegroundColor = oldConsoleColor;
            }

            this.hostInfo.SetInterProcessInfo(shortHostProcessGuidString, logicalHostProcessIndex);

            this.instrumentationService = new InstrumentationService(this);
            this.resourceCoordinatorService = new ResourceCoordinatorService(System.Threading.CancellationToken.None);
            GenericFactoryEngine.Initialize(instrumentationService);

            this.children = new List<HostEngineService>();
            this.environments = new EnvironmentsCollection();
            this.rootEnvi = this.BuildRootEnvi();

            // The bootstrap catalog holds only the two composable strategy services, so the
            // working environment core can supply the chain and event services fetched below.
            AggregateCatalog bootstrapCatalog = new AggregateCatalog(
                new TypeCatalog(
                    typeof(ComposableStrategyChainService),
                    typeof(ComposableStrategyEventService)));
            IServiceCollection hostWorkingEnviServices = EnvironmentFactory.CreateEnvironmentCore("HostWorkingEnvironment", bootstrapCatalog, this.rootEnvi.ServiceCollection);

            // The engine itself is added to the working environment before the chain and event
            // services are taken from it.
            hostWorkingEnviServices.Add(this);
            IStrategyChainService hostStrategyChainService = hostWorkingEnviServices.Get<IStrategyChainService>();
            this.hostEventService = hostWorkingEnviServices.Get<IStrategyEventService>();

            ((IStrategyChainServiceEx)hostStrategyChainService).AddChains(this.hostSetup.Chains);
            ((IStrategyEventServiceEx)this.hostEventService).AddBinds(this.hostSetup.Events);

            // This policy container is passed with every life-cycle event. Its lifetime policies
            // bind four contracts to existing objects: this engine for the two host contracts,
            // plus the factory service and the instrumentation service.
            this.hostPolicyContainer = hostStrategyChainService.CreatePolicyContainer();
            IPolicyList<ILifetimePolicy> lifetimePolicies = this.hostPolicyContainer.Acquire<ILifetimePolicy>();
            lifetimePolicies.Add(typeof(IHostEngineService), new SingletonLifetimePolicy(this));
            lifetimePolicies.Add(typeof(IHostInfoService), new SingletonLifetimePolicy(this));
            lifetimePolicies.Add(typeof(IFactoryService), new SingletonLifetimePolicy(this.factoryService));
            lifetimePolicies.Add(typeof(IInstrumentationService), new SingletonLifetimePolicy(instrumentationService));

            this.workEnvi = EnvironmentShell.Create("HostWorkingEnvironment", hostWorkingEnviServices);
        }

        #endregion

        #region IInternalHost

        public IInternalHost HostProxy
        {
            get { return this.factoryHostProxy; }
        }
        /// <summary>
        /// Null until Activate has received a BuildUp result.
        /// </summary>
        public IServiceCollection ApplicationHostServices
        {
            get { return this.buildUpResult?.ServiceCollection; }
        }
        public EnvironmentsCollection Environments
        {
            get { return this.environments; }
        }

        #endregion

        #region Активация хоста

        private void Activate()
        {
            // The selector holds the AppDomain-wide stage lock for the whole activation, so stage
            // checks and updates cannot interleave with Deactivate or with child loading.
            using (HostEngineServiceStageSelector stageSelector = HostEngineServiceStageSelector.CreateSelector())
            {
                // Only a fresh or fully deactivated AppDomain may activate a host. Any other stage
                // means the domain already holds one.
                if (stageSelector.Stage != HostEngineServiceStage.NotActivated && stageSelector.Stage != HostEngineServiceStage.DeActivated)
                {
                    throw new EngineRepeatedActivationException("Ошибка активации логического хоста [" + this.hostSetup.HostName + "] в AppDomain [" + AppDomain.CurrentDomain.FriendlyName + "]. Данный AppDomain уже использован для создания хоста.");
                }

                IProfilingEntry loadProfilingEntry = this.instrumentationService
                    .CreateProfilingEntry(GenericHostLoggingEvents.ApplicationHostLoading)
                    .AddMonitoringItem("HostSetup", this.hostSetup);
                try
                {
                    // Each phase first raises its status flag through the callback. A false answer
                    // ends activation here without an error, and the flags raised so far are left
                    // for Deactivate to lower.
                    if (!this.TryToPickUpHostStatus(HostStatus.Built))
                        return;

                    // The stage moves before BuildUp runs, so a failed BuildUp still leaves the
                    // AppDomain marked as used and a later activation is refused.
                    stageSelector.Stage = HostEngineServiceStage.Activated;

                    // BuildUp runs against the root environment's services, and buildUpResult is
                    // still null at this point. The returned result supplies the application host
                    // environment that every later step uses.
                    this.buildUpResult = this.hostEventService.ApplyTypedStrategyEvent<ApplicationHostBuildUpResult>(loadProfilingEntry, this.rootEnvi.ServiceCollection, "ApplicationHost.BuildUp", this.hostPolicyContainer, this.buildUpResult);
                    if (this.buildUpResult == null)
                    {
                        throw new InvalidOperationException(
                            "Ошибка создания логического хоста [" + this.hostSetup.HostName + "]. " +
                            "Цепочка стратегий [" + "ApplicationHost.BuildUp" + "] не сформировала экземпляр класса логического хоста, " +
                            "реализующий контракт [" + typeof(IApplicationHost).FullName + "].");
                    }
                    this.environments.RegisterEnvironment(this.buildUpResult.EnvironmentShell);
                    // The default sandbox address stays null and the source path stays empty in
                    // three cases: there is no Configuration service, there is no appSettings
                    // section, or there is no non-empty DefaultSandboxAddress entry. Only a
                    // present value that fails to parse is an error, and it is reported with the
                    // configuration file path.
                    CatalogAddress defaultSanboxAddress = null;
                    String configurationSourcePath = String.Empty;
                    if (this.buildUpResult.EnvironmentShell.ServiceCollection.TryGet<System.Configuration.Configuration>(out var configuration))
                    {
                        configurationSourcePath = configuration.FilePath;
                        var appSettingsSection = configuration.AppSettings;
                        if (appSettingsSection != null)
                        {
                            var defaultSandboxAddressElement = appSettingsSection.Settings["DefaultSandboxAddress"];
                            if (defaultSandboxAddressElement != null && !String.IsNullOrEmpty(defaultSandboxAddressElement.Value))
                            {
                                if (!CatalogAddress.TryParse(defaultSandboxAddressElement.Value, out defaultSanboxAddress, out var parseError))
                                {
                                    throw new ConfigurationErrorsException("Настройка конфигурации песочницы по умолчанию [DefaultSandboxAddress] имеет некорректный адрес логического каталога.", parseError, configurationSourcePath, 0);
                                }
                            }
                        }
                    }
                    // The sandbox infrastructure is added to the application host services twice,
                    // under its own type and under ISandboxService, so a lookup by either key
                    // finds the same object.
                    var sandboxInfrastructure = new SandboxInfrastructure("HostEngine: " + this.hostSetup.HostName, this.buildUpResult.EnvironmentShell, this.environments, defaultSanboxAddress, configurationSourcePath);
                    this.buildUpResult.EnvironmentShell.ServiceCollection.Add(sandboxInfrastructure);
                    this.buildUpResult.EnvironmentShell.ServiceCollection.Add((ISandboxService)sandboxInfrastructure);

                    // From here on, instrumentation resolves through the application host services
                    // instead of the root services it was given in BuildRootEnvi.
                    this.instrumentationService.UpdateServiceProvider(this.buildUpResult.ServiceCollection);

                    this.publishedServices = new PublishedServices(this.buildUpResult.ServiceCollection);

                    loadProfilingEntry.CreateCheckpoint("ApplicationHost.BuildUp", "Логический хост [" + this.hostSetup.HostName + "] построен.");

                    if (!this.TryToPickUpHostStatus(HostStatus.Initialized))
                        return;

                    // Initialize, and Activate after it, run against the application host's
                    // services rather than the root environment's.
                    this.hostEventService.ApplyTypedStrategyEvent<ApplicationHostBuildUpResult>(loadProfilingEntry, this.buildUpResult.ServiceCollection, "ApplicationHost.Initialize", this.hostPolicyContainer, this.buildUpResult);

                    stageSelector.Stage = HostEngineServiceStage.ApplicationHostReady;

                    loadProfilingEntry.CreateCheckpoint("ApplicationHost.Initialize", "Логический хост [" + this.hostSetup.HostName + "] инициализирован.");

                    if (!this.TryToPickUpHostStatus(HostStatus.Activated))
                        return;

                    this.hostEventService.ApplyTypedStrategyEvent<ApplicationHostBuildUpResult>(loadProfilingEntry, this.buildUpResult.ServiceCollection, "ApplicationHost.Activate", this.hostPolicyContainer, this.buildUpResult);

                    loadProfilingEntry.CreateCheckpoint("ApplicationHost.Activate", "Логический хост [" + this.hostSetup.HostName + "] активирован.");

                    loadProfilingEntry.MessageText = "Выполнена загрузка логического хоста [" + this.hostSetup.HostName + "].";
                }
                catch (Exception ex)
                {
                    // On failure the entry is logged as an error. Instrumentation, the
                    // inter-process slot and the id generator are then released, and the exception
                    // is rethrown to the caller of Create.
                    ProfilingEntryHelper.AddMonitoringItem(loadProfilingEntry, "Exception", ex);
                    loadProfilingEntry.ChangeEventType(System.Diagnostics.TraceEventType.Error);
                    loadProfilingEntry.MessageText = "Ошибка загрузки логического хоста [" + this.hostSetup.HostName + "].";

                    this.instrumentationService.Write(loadProfilingEntry);
                    this.instrumentationService.Dispose();

                    this.hostInfo.ClearInterProcessInfo();
                    this.logicalHostIdGenerator.Dispose();

                    throw;
                }

                // Reached only when all three phases complete; an early return after a vetoed
                // status skips this write.
                this.instrumentationService.Write(loadProfilingEntry);
            }
        }

        /// <summary>
        /// Reverses Activate. Each teardown phase runs only if its matching status flag is still
        /// raised, so a host stopped by a vetoed status undoes just the phases it began. The
        /// finally block releases instrumentation, the inter-process info and the id generator
        /// whether teardown succeeds or throws. unloadDomain is passed on to each child's proxy.
        /// </summary>
        public void Deactivate(Boolean unloadDomain)
        {
            using (HostEngineServiceStageSelector stageSelector = HostEngineServiceStageSelector.CreateSelector())
            {
                if (this.CurrentStage == HostEngineServiceStage.DeActivated)
                    throw new HostEngineServiceIsDeactivated();

                IProfilingEntry unloadProfilingEntry = this.instrumentationService
                    .CreateProfilingEntry(GenericHostLoggingEvents.ApplicationHostUnloading)
                    .AddMonitoringItem("HostSetup", this.hostSetup)
                    .AddMonitoringItem("UnloadDomain", unloadDomain)
                    .AddMonitoringItem("HostStatus", this.status);
                try
                {
                    // A host whose BuildUp never produced a result cannot be unloaded.
                    if (this.buildUpResult == null)
                        throw new InvalidOperationException("Запрещено инициировать выгрузку хоста, если он не был активирован");

                    // Both environments are captured up front and disposed only after every
                    // teardown event has run.
                    EnvironmentShell oldRootEnvi = this.rootEnvi;
                    EnvironmentShell oldWorkEnvi = this.workEnvi;

                    // Example: with the flags Built, Initialized and Activated all set, this
                    // clears Activated and runs Deactivate, then clears Initialized, then Built,
                    // leaving None. With only Built set, the first two steps are skipped and only
                    // TearDown runs.
                    if (this.TryToPutDownHostStatus(HostStatus.Activated))
                    {
                        this.hostEventService.ApplyTypedStrategyEvent<ApplicationHostBuildUpResult>(unloadProfilingEntry, this.buildUpResult.ServiceCollection, "ApplicationHost.Deactivate", this.hostPolicyContainer, this.buildUpResult);
                        unloadProfilingEntry.CreateCheckpoint("ApplicationHost.Deactivate", "Логический хост [" + this.hostSetup.HostName + "] деактивирован.");
                    }
                    if (this.TryToPutDownHostStatus(HostStatus.Initialized))
                    {
                        // Children are unloaded in reverse load order. The loop works over an
                        // array copy because UnloadChildHost removes each child from the list.
                        List<IHostEngineService> orderedChildHosts = new List<IHostEngineService>(this.GetChildHostEngines());
                        orderedChildHosts.Reverse();
                        foreach (IHostEngineService childService in orderedChildHosts)
                            this.UnloadChildHost(childService, unloadDomain);

                        this.hostEventService.ApplyTypedStrategyEvent<ApplicationHostBuildUpResult>(unloadProfilingEntry, this.buildUpResult.ServiceCollection, "ApplicationHost.Deinitialize", this.hostPolicyContainer, this.buildUpResult);

                        stageSelector.Stage = HostEngineServiceStage.ApplicationHostUnloaded;

                        unloadProfilingEntry.CreateCheckpoint("ApplicationHost.Deinitialize", "Логический хост [" + this.hostSetup.HostName + "] деинициализирован.");
                    }
                    if (this.TryToPutDownHostStatus(HostStatus.Built))
                    {
                        // TearDown runs against the root environment's services, just as BuildUp
                        // did.
                        this.hostEventService.ApplyTypedStrategyEvent<ApplicationHostBuildUpResult>(unloadProfilingEntry, oldRootEnvi.ServiceCollection, "ApplicationHost.TearDown", this.hostPolicyContainer, this.buildUpResult);

                        stageSelector.Stage = HostEngineServiceStage.DeActivated;

                        // The application host's export provider is disposed only when both the
                        // service collection and the application host exist.
                        if (this.buildUpResult.ServiceCollection != null && this.buildUpResult.ApplicationHost != null)
                            this.buildUpResult.ServiceCollection.Get<CompositeEnvironment.IExportProvider>().Dispose();

                        unloadProfilingEntry.CreateCheckpoint("ApplicationHost.TearDown", "Логический хост [" + this.hostSetup.HostName + "] разрушен.");
                    }

                    oldWorkEnvi.Dispose();
                    oldRootEnvi.Dispose();

                    unloadProfilingEntry.MessageText = "Выполнена выгрузка логического хоста [" + this.hostSetup.HostName + "].";
                }
                catch (Exception ex)
                {
                    ProfilingEntryHelper.AddMonitoringItem(unloadProfilingEntry, "Exception", ex);
                    unloadProfilingEntry.ChangeEventType(System.Diagnostics.TraceEventType.Error);
                    unloadProfilingEntry.MessageText = "Ошибка выгрузки логического хоста [" + this.hostSetup.HostName + "].";

                    throw;
                }
                finally
                {
                    // Runs on success and on failure alike.
                    this.instrumentationService.Write(unloadProfilingEntry);
                    this.instrumentationService.Dispose();
                    this.hostInfo.ClearInterProcessInfo();

                    this.logicalHostIdGenerator.Dispose();
                }
            }
        }

        #endregion

        /// <summary>
        /// Supplies the name, the addresses, the chains, the events, the hosting services and the
        /// status callback; child setups are filled from it.
        /// </summary>
        private readonly HostEngineSetup hostSetup;
        private readonly IInternalHost factoryHostProxy;
        private readonly HostInfo hostInfo;
        /// <summary>
        /// Children are kept in load order, as the concrete type, so UnloadChildHost can match them
        /// by reference.
        /// </summary>
        private readonly List<HostEngineService> children;
        private readonly HostUniqueIdGenerator logicalHostIdGenerator;
        private readonly InstrumentationService instrumentationService;
        private readonly ResourceCoordinatorService resourceCoordinatorService;
        private readonly IFactoryService factoryService;
        private readonly EnvironmentsCollection environments;
        private readonly IHostEngineService parent;
        /// <summary>
        /// Consulted before each activation phase; a null handler lets every phase proceed.
        /// </summary>
        private readonly HostEngineStatusChangeHandler hostEngineStatusChangeHandler;
        private readonly EnvironmentShell rootEnvi;
        private readonly EnvironmentShell workEnvi;
        private readonly IPolicyContainer hostPolicyContainer;
        private readonly IStrategyEventService hostEventService;

        /// <summary>
        /// Bit flags raised by Activate and lowered by Deactivate; Built, Initialized and Activated
        /// can be set at the same time.
        /// </summary>
        private HostStatus status;
        /// <summary>
        /// Null until BuildUp returns; HostPublishedServices, ApplicationHostServices and
        /// Deactivate all depend on it.
        /// </summary>
        private ApplicationHostBuildUpResult buildUpResult;
        private PublishedServices publishedServices;

        #region IPublishedServices

        /// <summary>
        /// Null until Activate has built the application host, and throws once the stage is
        /// DeActivated.
        /// </summary>
        public IPublishedServices HostPublishedServices
        {
            get
            {
                if (this.CurrentStage == HostEngineServiceStage.DeActivated)
                    throw new HostEngineServiceIsDeactivated();

                return this.publishedServices;
            }
        }

        #endregion

        public CatalogAddress InfraEnviAddress
        {
            get { return this.hostSetup.InfraEnviAddress; }
        }
        public CatalogAddress RoleEnviAddress
        {
            get { return this.hostSetup.RoleEnviAddress; }
        }
        /// <summary>
        /// Read from the static selector, so it reports the stage of the whole AppDomain.
        /// </summary>
        public HostEngineServiceStage CurrentStage
        {
            get { return HostEngineServiceStageSelector.CurrentStage; }
        }
        public HostEngineSetup EngineSetup
        {
            get { return this.hostSetup; }
        }
        public IHostEngineService ParentHostEngine
        {
            get { return this.parent; }
        }

        /// <summary>
        /// The child setup gets this host as its parent, the same hosting services and status
        /// callback, and the default engine factory when it names none. The loaded engine is then
        /// recorded as a child. Failures are logged and rethrown, and the entry is written either
        /// way.
        /// </summary>
        public IHostEngineService LoadChildHost(HostEngineSetup childSetup)
        {
            if (childSetup == null)
                throw new ArgumentNullException("childSetup");

            using (HostEngineServiceStageSelector.CreateSelector())
            {
                if (this.CurrentStage == HostEngineServiceStage.DeActivated)
                    throw new HostEngineServiceIsDeactivated();

                IProfilingEntry loadProfilingEntry = this.instrumentationService
                    .CreateProfilingEntry(GenericHostLoggingEvents.ChildApplicationHostLoading)
                    .AddMonitoringItem("ParentHostSetup", this.hostSetup)
                    .AddMonitoringItem("ChildHostSetup", childSetup);
                try
                {
                    childSetup.ConfigureParentHost(this);
                    childSetup.ConfigureHosting(this.hostSetup.HostingInfoService, this.hostSetup.HostingService, this.hostEngineStatusChangeHandler);

                    if (String.IsNullOrEmpty(childSetup.HostFactory))
                        childSetup.ConfigureHostFactory(typeof(HostEngineFactory).AssemblyQualifiedName);

                    IHostEngineService childEngine = HostFabric.LoadHostEngine(childSetup);

                    // The cast keeps the list in the concrete type that UnloadChildHost matches
                    // against.
                    this.children.Add((HostEngineService)childEngine);

                    loadProfilingEntry.MessageText = "Выполнена загрузка дочернего логического хоста '" + childSetup.HostName + "' в родительском хосте '" + this.hostSetup.HostName + "'.";

                    return childEngine;
                }
                catch (Exception ex)
                {
                    ProfilingEntryHelper.AddMonitoringItem(loadProfilingEntry, "Exception", ex);
                    loadProfilingEntry.ChangeEventType(System.Diagnostics.TraceEventType.Error);
                    loadProfilingEntry.MessageText = "Ошибка загрузки дочернего логического хоста '" + childSetup.HostName + "' в родительском хосте '" + this.hostSetup.HostName + "'.";

                    throw;
                }
                finally
                {
                    this.instrumentationService.Write(loadProfilingEntry);
                }
            }
        }

        /// <summary>
        /// Also unloads the child's AppDomain.
        /// </summary>
        public void UnloadChildHost(IHostEngineService childEngine)
        {
            this.UnloadChildHost(childEngine, true);
        }
        /// <summary>
        /// The engine must be a HostEngineService and a current child of this host. It is removed
        /// from the list before its proxy is disposed, so a failure during disposal still leaves it
        /// unlisted.
        /// </summary>
        public void UnloadChildHost(IHostEngineService childEngine, Boolean unloadDomain)
        {
            if (childEngine == null)
                throw new ArgumentNullException("childEngine");

            using (HostEngineServiceStageSelector.CreateSelector())
            {
                if (this.CurrentStage == HostEngineServiceStage.DeActivated)
                    throw new HostEngineServiceIsDeactivated();

                HostEngineSetup childSetup = childEngine.EngineSetup;

                IProfilingEntry unloadProfilingEntry = this.instrumentationService
                    .CreateProfilingEntry(GenericHostLoggingEvents.ChildApplicationHostUnloading)
                    .AddMonitoringItem("ParentHostSetup", this.hostSetup)
                    .AddMonitoringItem("ChildHostSetup", childSetup);
                try
                {
                    HostEngineService childEngineImplementation = childEngine as HostEngineService;
                    if (childEngineImplementation == null)
                        throw new InvalidOperationException("Ошибка выгрузки дочернего логического хоста. Неизвестный тип сервиса дочернего логического хоста.");

                    if (!this.children.Remove(childEngineImplementation))
                    {
                        throw new InvalidOperationException(
                            "Ошибка выгрузки дочернего логического хоста. " +
                            "Логический хост [" + childEngineImplementation.hostSetup.HostName + "] не является дочерним по отношению к логическому хосту [" + this.hostSetup.HostName + "].");
                    }

                    IInternalHost childHostProxy = childEngineImplementation.HostProxy;
                    childHostProxy.Dispose(unloadDomain);

                    unloadProfilingEntry.MessageText = "Выполнена выгрузка дочернего логического хоста [" + childSetup.HostName + "] в родительском хосте [" + this.hostSetup.HostName + "].";
                }
                catch (Exception ex)
                {
                    ProfilingEntryHelper.AddMonitoringItem(unloadProfilingEntry, "Exception", ex);
                    unloadProfilingEntry.ChangeEventType(System.Diagnostics.TraceEventType.Error);
                    unloadProfilingEntry.MessageText = "Ошибка выгрузки дочернего логического хоста [" + childSetup.HostName + "] в родительском хосте [" + this.hostSetup.HostName + "].";
                    throw;
                }
                finally
                {
                    this.instrumentationService.Write(unloadProfilingEntry);
                }
            }
        }

        /// <summary>
        /// The new setup is copied and checked before the old child is unloaded, so a copy without
        /// a domain setup leaves the child running. Unloading and loading run under one held lock;
        /// the nested selectors work because Monitor is reentrant on the same thread. The old
        /// child's domain is always unloaded.
        /// </summary>
        public IHostEngineService ReloadChildHost(IHostEngineService childEngine)
        {
            if (childEngine == null)
                throw new ArgumentNullException("childEngine");

            using (HostEngineServiceStageSelector.CreateSelector())
            {
                HostEngineSetup newChildEngineSetup = childEngine.EngineSetup.CopyForNewHost();
                if (newChildEngineSetup.HostDomainSetup == null)
                    throw new InvalidOperationException();

                this.UnloadChildHost(childEngine);
                return this.LoadChildHost(newChildEngineSetup);
            }
        }
        /// <summary>
        /// Returns an array copy, so callers can iterate it while children are being removed.
        /// </summary>
        public ICollection<IHostEngineService> GetChildHostEngines()
        {
            if (this.CurrentStage == HostEngineServiceStage.DeActivated)
                throw new HostEngineServiceIsDeactivated();

            return this.children.ToArray();
        }

        #region Обработка статусов

        /// <summary>
        /// Example: with the status at None, picking up Built gives Built, and then Initialized
        /// gives Built and Initialized. Raising a flag that is already set leaves the status
        /// unchanged.
        /// </summary>
        private Boolean TryToPickUpHostStatus(HostStatus hostStatusFlag)
        {
            if (this.hostEngineStatusChangeHandler != null && !this.hostEngineStatusChangeHandler.Invoke(this))
                return false;

            this.status |= hostStatusFlag;
            return true;
        }

        /// <summary>
        /// Returns false when the flag is clear; otherwise the XOR clears it. Example: Built and
        /// Initialized, with Initialized put down, gives Built. Putting down Activated then returns
        /// false and the status is unchanged.
        /// </summary>
        private Boolean TryToPutDownHostStatus(HostStatus hostStatusFlag)
        {
            if (!this.status.HasFlag(hostStatusFlag))
                return false;

            this.status ^= hostStatusFlag;
            return true;
        }

        #endregion

        #region IHostInfoService

        public HostInfo GetInfo()
        {
            return this.hostInfo;
        }

        /// <summary>
        /// The role can be set only once; a second call throws even with the same value.
        /// </summary>
        public void InitiatePerformCapacity(String performCapacity)
        {
            if (performCapacity == null)
                throw new ArgumentNullException("performCapacity");

            if (this.hostInfo.PerformCapacity != null)
                throw new InvalidOperationException("Хосту уже назначена исполняемая роль. Сменить данную роль нельзя.");

            this.hostInfo.PerformCapacity = performCapacity;
        }

        #endregion

        #region Построение среды исполнения хоста

        /// <summary>
        /// Registers this assembly with the factory service, then fills the root environment. It
        /// adds the instrumentation service under four contracts, the resource coordinator under
        /// two and this engine under three. It also adds the factory service, the environments
        /// collection, the hosting services from the setup, and a configuration source service
        /// created through AddNew.
        /// </summary>
        private EnvironmentShell BuildRootEnvi()
        {
            ((IFillFactoryService)this.factoryService).TryRegisterAssembly(this.GetType().Assembly);

            String rootEnviName = "HostRootEnvironment";

            IServiceCollection hostRootEnviServices = EnvironmentFactory.CreateEnvironmentCore(rootEnviName);

            hostRootEnviServices.Add<IInstrumentationService>(instrumentationService);
            hostRootEnviServices.Add<IPerformanceCountersService>(instrumentationService);
            hostRootEnviServices.Add<IStatisticsProvider>(instrumentationService);
            hostRootEnviServices.Add<ILifetimeMonitoringService>(instrumentationService);
            hostRootEnviServices.Add<IResourceCoordinatorService>(resourceCoordinatorService);
            hostRootEnviServices.Add<IResourceCoordinatorInternalService>(resourceCoordinatorService);
            hostRootEnviServices.Add(this.factoryService);
            hostRootEnviServices.Add(this.environments);
            hostRootEnviServices.Add<HostEngineService>(this);
            hostRootEnviServices.Add<IHostEngineService>(this);
            hostRootEnviServices.Add<IHostInfoService>(this);

            IHostingService hostingService = this.hostSetup.HostingService;
            hostRootEnviServices.Add<IHostingService>(hostingService);

            IHostingInfoService hostingInfoService = this.hostSetup.HostingInfoService;
            hostRootEnviServices.Add<IHostingInfoService>(hostingInfoService);

            hostRootEnviServices.AddNew<HostStandartExeConfigurationSourceService, IConfigurationSourceService>();

            // Instrumentation resolves through these root services until Activate switches it to
            // the application host services.
            this.instrumentationService.UpdateServiceProvider(hostRootEnviServices);

            return EnvironmentShell.Create(rootEnviName, hostRootEnviServices);
        }

        #endregion
    }
}
