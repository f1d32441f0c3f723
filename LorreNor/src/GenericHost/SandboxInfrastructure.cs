/*
 * Builds and hands out one sandbox per catalog domain, each sandbox being a chain of activated
 * environment shells plus plugins supplied by registered controllers. Controllers must be
 * registered before CreateDomainSandboxes, which seals the instance, reads every domain from the
 * metadata service and for each one goes through ApplySandboxFactory, TryGetSandboxSettings,
 * GetOrCreateSandbox and CreateSandboxInternal. Finished references are then published by domain
 * address, and the lookup methods refuse to answer until that sealing has happened. A single lock
 * object serializes registration and creation, while a nested events hub delivers lifecycle
 * notifications to subscribers as each sandbox advances.
 */
using LorreNor.Catalog;
using LorreNor.Catalog.Configuration;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;

namespace LorreNor.GenericHost
{
    /// <summary>
    /// Инфраструктурная служба управления доменными песочницами.
    /// </summary>
    [DebuggerDisplay("{instanceName}")]
    sealed class SandboxInfrastructure : MarshalByRefObject, ISandboxService, IPublishedService
    {
        private const string BuildIsolatedHostSandbox = "BuildIsolatedHostSandBox";
        /// <summary>
        /// The only StrategyChain value ApplySandboxFactory accepts; the comparison is ordinal and
        /// case-sensitive, so a setting differing only in letter case is rejected as unsupported.
        /// </summary>
        private const string BuildCurrentHostEmbeddedSandbox = "BuildCurrentHostEmbeddedSandbox";
        /// <summary>
        /// Guards plugin registration and sandbox creation; Monitor locks are reentrant, so
        /// GetOrCreateSandbox can take it again while CreateDomainSandboxes already holds it on the
        /// same thread.
        /// </summary>
        private readonly Object lockObject;
        private readonly ICatalogService catalogService;
        private readonly ICatalogMetadataService catalogMetadataService;
        private readonly IInstrumentationService instrumentationService;
        private readonly String instanceName;
        private readonly EnvironmentShell rootEnvironment;
        private readonly EnvironmentsCollection environments;
        private readonly SandboxEventsHub sandboxEventsHub;
        /// <summary>
        /// Catalog address of the default sandbox settings; it may be null, which only fails for
        /// domains whose policy is RequireDefault.
        /// </summary>
        private readonly CatalogAddress defaultSandboxAddress;
        /// <summary>
        /// Built sandboxes keyed by sandbox key (the "SN=" name made in ApplySandboxFactory),
        /// compared ignoring case.
        /// </summary>
        private readonly ConcurrentDictionary<String, Sandbox> sandboxes;
        /// <summary>
        /// Published lookup table keyed by domain address; it stays empty until
        /// CreateDomainSandboxes has built every sandbox, and GetSandbox and TryGetSandbox read
        /// only from it.
        /// </summary>
        private readonly ConcurrentDictionary<String, SandboxReference> globalReferences;
        /// <summary>
        /// References keyed by sandbox key, filled by GetOrCreateSandbox as each sandbox is built;
        /// the Sandboxes property reads this field, not the domain-keyed table.
        /// </summary>
        private readonly ConcurrentDictionary<String, SandboxReference> localReferences;
        /// <summary>
        /// Used only in the error text that reports a missing default sandbox configuration.
        /// </summary>
        private readonly String sandboxSettingsSource;
        /// <summary>
        /// Domain substances keyed by domain name, one per domain including those whose policy
        /// skips sandbox creation; a repeated name throws inside CreateDomainSandboxes.
        /// </summary>
        private readonly Dictionary<String, SpecificSubstance> domainSubstances;
        private readonly ScenarioContext baseScenarioContext;
        /// <summary>
        /// Set at the very start of CreateDomainSandboxes and never cleared; volatile so the lookup
        /// methods, which read it without the lock, see the change.
        /// </summary>
        private volatile Boolean sealSandboxInfrastructure = false;
        /// <summary>
        /// Becomes true only after CreateDomainSandboxes finishes every phase, unlike the seal
        /// flag, which is already true while sandboxes are still being built.
        /// </summary>
        private volatile Boolean isInitialized = false;
        /// <summary>
        /// Not readonly because RegisterPluginControllers replaces the whole dictionary instead of
        /// mutating it, so a snapshot taken from it is never half-updated.
        /// </summary>
        private Dictionary<String, SandboxPluginController> pluginControllers;

        /// <summary>
        /// Конструктор инфраструктурной службы управления доменными песочницами.
        /// </summary>
        /// <param name="instanceName">Наименование экземпляра.</param>
        /// <param name="rootEnvironment">Песочная оболочка корневой среды.</param>
        /// <param name="environments">Коллекция сред.</param>
        /// <param name="sandboxSettingsAddress">Адрес с настройками песочницы.</param>
        /// <param name="sandboxSettingsSource">Источник настроек песочницы.</param>
        public SandboxInfrastructure(
            String instanceName,
            EnvironmentShell rootEnvironment,
            EnvironmentsCollection environments,
            CatalogAddress sandboxSettingsAddress,
            String sandboxSettingsSource)
        {
            // Only the name and the two environment arguments are validated; the settings address
            // and source may be null.
            if (String.IsNullOrEmpty(instanceName))
                throw new ArgumentException("Value cannot be null or empty.", nameof(instanceName));
            this.instanceName = instanceName;
            this.rootEnvironment = rootEnvironment ?? throw new ArgumentNullException(nameof(rootEnvironment));
            this.environments = environments ?? throw new ArgumentNullException(nameof(environments));

            lockObject = new Object();
            // The root environment must already expose the catalog, metadata and instrumentation
            // services, because they are resolved once here and used by every later call.
            catalogService = rootEnvironment.ServiceCollection.Get<ICatalogService>();
            catalogMetadataService = rootEnvironment.ServiceCollection.Get<ICatalogMetadataService>();
            instrumentationService = rootEnvironment.ServiceCollection.Get<IInstrumentationService>();
            sandboxEventsHub = new SandboxEventsHub();
            // All keyed tables ignore letter case, so keys differing only by case map to one
            // entry.
            sandboxes = new ConcurrentDictionary<String, Sandbox>(StringComparer.InvariantCultureIgnoreCase);
            globalReferences = new ConcurrentDictionary<String, SandboxReference>(StringComparer.InvariantCultureIgnoreCase);
            localReferences = new ConcurrentDictionary<String, SandboxReference>(StringComparer.InvariantCultureIgnoreCase);
            pluginControllers = new Dictionary<String, SandboxPluginController>(StringComparer.InvariantCultureIgnoreCase);
            domainSubstances = new Dictionary<String, SpecificSubstance>(StringComparer.InvariantCultureIgnoreCase);
            this.sandboxSettingsSource = sandboxSettingsSource;
            this.defaultSandboxAddress = sandboxSettingsAddress;
            // One shared scenario context, handed to every reference when CreateDomainSandboxes
            // creates their base temporary environments.
            baseScenarioContext = new ScenarioContext(GetType().FullName, this);
        }

        /// <summary>
        /// Creates a child shell of the given base, lets the initializer add its info extension
        /// before Initialize so that extension is present during initialization, then activates and
        /// registers it; on failure the exception is attached to the profiling entry and rethrown.
        /// </summary>
        private static EnvironmentShell CreateAndActivateEnvironment(
            EnvironmentsCollection environmentCollection,
            EnvironmentShell baseEnvironmentShell,
            Action<EnvironmentShell> environmentInitializer,
            String key,
            CatalogAddress environmentAddress,
            IProfilingEntry profilingEntry)
        {
            // Overwritten on each call, so the shared entry ends up showing the address of the
            // last environment activated.
            profilingEntry.MessageText = $"Активация среды песочницы по адресу [{environmentAddress}].";
            try
            {
                EnvironmentShell newEnvironmentShell = EnvironmentShell.Create(baseEnvironmentShell, key, environmentAddress);
                environmentInitializer?.Invoke(newEnvironmentShell);
                newEnvironmentShell.Initialize(profilingEntry);
                newEnvironmentShell.Activate(profilingEntry);
                // Registration comes last, so a shell that failed to initialize or activate is
                // never in the collection and the rollback in CreateSandboxInternal does not
                // dispose it.
                environmentCollection.RegisterEnvironment(newEnvironmentShell);
                return newEnvironmentShell;
            }
            catch (Exception e)
            {
                profilingEntry.AddMonitoringItem("Exception", e);
                throw;
            }
        }

        /// <summary>
        /// Наименование экземпляра.
        /// </summary>
        public String InstanceName => instanceName;

        /// <summary>
        /// Базовая среда.
        /// </summary>
        public EnvironmentShell RootEnvironment => rootEnvironment;

        /// <summary>
        /// Проинициализированна ли инфраструктура.
        /// </summary>
        public Boolean Initialized => isInitialized;

        /// <summary>
        /// Регистрация плагинов интеграции с песочницей.
        /// </summary>
        /// <param name="newControllers">Перечень плагинов интеграции с песочницей.</param>
        public void RegisterPluginControllers(params SandboxPluginController[] newControllers)
        {
            // Registration is refused once CreateDomainSandboxes has sealed the instance, because
            // that method takes its controller snapshot under the same lock.
            if (newControllers == null)
                throw new ArgumentNullException(nameof(newControllers));
            lock (lockObject)
            {
                if (sealSandboxInfrastructure)
                    throw new InvalidOperationException("Инфраструктура песочниц доменов инициализирована. Регистрация новых плагинов запрещена.");
                // Copy-on-write: names are added to a copy and the field is swapped only after all
                // succeed, so one bad controller leaves the previously registered set unchanged.
                Dictionary<String, SandboxPluginController> newPluginControllers = new Dictionary<String, SandboxPluginController>(pluginControllers);
                SandboxPluginController newController = null;
                try
                {
                    for (Int32 i = 0; i < newControllers.Length; i++)
                    {
                        newController = newControllers[i];
                        // Names are compared ignoring case; registering "Audit" when "audit"
                        // exists makes Add throw, and the catch turns that into the
                        // already-registered message.
                        newPluginControllers.Add(newController.Name, newController);
                    }
                }
                catch (Exception e)
                {
                    // A null array element leaves newController null, so its
                    // NullReferenceException is rethrown as is; any failure with a non-null
                    // controller is reported as a duplicate name.
                    if (newController == null)
                        throw;
                    throw new InvalidOperationException($"Плагин интеграции с песочницей с именем [{newController.Name}] был ранее зарегистрирован.", e);
                }
                pluginControllers = newPluginControllers;
            }
        }

        /// <inheritdoc/>
        public override Object InitializeLifetimeService()
        {
            // https://docs.microsoft.com/en-us/dotnet/api/system.marshalbyrefobject.initializelifetimeservice?view=netframework-4.7.2

            Object lifetimeService = base.InitializeLifetimeService();
            // For a remoting lease still in its initial state, a zero initial lease time makes the
            // lease never expire, keeping this marshal-by-reference object alive for remote
            // callers.
            if (lifetimeService is System.Runtime.Remoting.Lifetime.ILease lease)
            {
                if (lease.CurrentState == System.Runtime.Remoting.Lifetime.LeaseState.Initial)
                    lease.InitialLeaseTime = TimeSpan.Zero;
            }
            return lifetimeService;
        }

        /// <summary>
        /// Создание доменных песочниц.
        /// </summary>
        public ISandboxReference[] CreateDomainSandboxes()
        {
            // The whole build runs under the lock, so registrations and concurrent
            // GetOrCreateSandbox calls wait until every sandbox is created and published.
            lock (lockObject)
            {
                IProfilingEntry profilingEntry = instrumentationService
                    .CreateProfilingEntry(
                        TraceEventType.Information,
                        2,
                        Profiling.MadeMessageType("Core", "Core-Sandbox", "CreateSandboxes"),
                        99);
                if (sealSandboxInfrastructure)
                {
                    profilingEntry
                        .SetMessage(
                            "Песочницы уже загружены. Повторная загрузка песочниц запрещена.",
                            TraceEventType.Error);
                    instrumentationService.Write(profilingEntry);
                    throw new InfrastructureException("Инфраструктура песочниц доменов уже инициализирована. Повторная загрузка песочниц запрещена.");
                }
                // Sealed before any work, so even a failed run cannot be repeated: a second call
                // always throws, while the lookup methods stop refusing from this point on.
                sealSandboxInfrastructure = true;

                // Controller snapshot shared by every sandbox in this run; registration is now
                // refused, so it cannot change underneath.
                SandboxPluginController[] activeControllers = pluginControllers.Values.ToArray();
                IEnumerable<IDomainItemFactory> domains = catalogMetadataService.GetDomains();

                // This local dictionary shadows the field of the same name; it is keyed by domain
                // address, while the field is keyed by sandbox key, and a second domain with the
                // same address (ignoring case) throws from Add.
                Dictionary<String, SandboxReference> localReferences = new Dictionary<String, SandboxReference>(StringComparer.OrdinalIgnoreCase);
                foreach (IDomainItemFactory domain in domains)
                {
                    try
                    {
                        // Domain settings are rebuilt from the factory's setting list, keeping the
                        // name, string value and type of each; the policy and addresses read later
                        // are taken from this object.
                        DomainSettings domainSetting = new DomainSettings(
                            domain.DomainId,
                            domain.DomainName,
                            domain
                                .CreateDomainSettings()
                                .Select(setting => new DomainSettingItem(setting.Name, setting.StringValue, setting.Type))
                                .ToList());
                        SpecificSubstance substance = new SpecificSubstance(domain, domainSetting);
                        // The substance is recorded even for domains that get no sandbox; its
                        // SandboxReference then stays null.
                        domainSubstances.Add(domain.DomainName, substance);
                        // Domains with the NotSupported policy are skipped here, so
                        // TryGetSandboxSettings never sees that policy when reached from this
                        // loop.
                        if (domainSetting.SandboxPolicy == SandboxPolicy.NotSupported)
                        {
                            profilingEntry
                                .CreateCheckpoint(
                                    "SkipDomain-" + domain.DomainName,
                                    TraceEventType.Information,
                                    "Домен пропущен, т.к. не задан адрес песочницы.",
                                    new { domain });
                            continue;
                        }

                        // Builds the sandbox for this domain, attaches the reference to the
                        // substance and files it under the substance's domain address for
                        // publication.
                        SandboxReference reference = ApplySandboxFactory(domain, domainSetting, activeControllers, substance);
                        substance.SandboxReference = reference;
                        localReferences.Add(substance.DomainAddress, reference);

                        profilingEntry
                            .CreateCheckpoint(
                                "LoadDomainSandbox-" + domain.DomainName,
                                TraceEventType.Information,
                                "Создана песочница для домена.",
                                domain);
                    }
                    catch (Exception e)
                    {
                        // Any failure is logged for that domain and rethrown, stopping the loop;
                        // sandboxes built for earlier domains stay in the field tables but are
                        // never published by domain address.
                        profilingEntry
                            .CreateCheckpoint(
                                "LoadDomainSandbox-" + domain.DomainName,
                                TraceEventType.Information,
                                "Ошибка создания песочницы.",
                                new { domain, e });
                        profilingEntry
                            .SetMessage(
                                "Ошибка создания песочницы. Дальнейшее создание песочниц прервано.",
                                TraceEventType.Error);
                        instrumentationService.Write(profilingEntry);
                        throw;
                    }
                }

                // Array order follows the dictionary's enumeration; TryAdd keeps any entry already
                // present in the published table without reporting it.
                ISandboxReference[] references = new ISandboxReference[localReferences.Count];
                Int32 i = 0;
                foreach (KeyValuePair<String, SandboxReference> reference in localReferences)
                {
                    references[i++] = reference.Value;
                    globalReferences.TryAdd(reference.Key, reference.Value);
                }

                // Done in separate passes so that every reference has its base temporary
                // environment before any is told that all sandboxes exist.
                foreach (SandboxReference reference in localReferences.Values)
                {
                    reference.CreateBaseTemporaryEnvironment(baseScenarioContext);
                }

                foreach (SandboxReference reference in localReferences.Values)
                {
                    reference.InformAllSandboxesCreated();
                    // Raised once per sandbox; a subscriber whose condition matches several
                    // sandboxes still runs only for the first, because the hub drops a
                    // subscription once it has run.
                    sandboxEventsHub.RaiseEvent<SandboxEvent.AllSandboxCreated>(reference.Sandbox);
                }

                // Controllers are notified last, after every sandbox has received its own
                // notification.
                foreach (SandboxPluginController controller in activeControllers)
                {
                    controller.OnAllSandboxesCreated();
                }

                instrumentationService.Write(profilingEntry);
                // The initialized flag flips only on full success; any throw above leaves it false
                // while the seal stays set.
                isInitialized = true;
                return references;
            }
        }

        /// <summary>
        /// Попытка получить песочницу по адресу домена.
        /// </summary>
        /// <param name="domainAddress">Адрес домена.</param>
        /// <param name="sandboxReference">Ссылка на песочницу.</param>
        public bool TryGetSandbox(String domainAddress, out ISandboxReference sandboxReference)
        {
            if (domainAddress == null)
                throw new ArgumentNullException(nameof(domainAddress));
            // Before sealing this throws rather than returning false; during CreateDomainSandboxes
            // the check already passes but the table is still empty, so the result is false until
            // the run ends.
            if (!sealSandboxInfrastructure)
                throw new InfrastructureException("Запрошенная песочница для домена с адресом [" + domainAddress + "] не найдена, т.к. загрузка песочниц не выполнена.");
            // Lookup ignores letter case, matching the comparer of the published table.
            if (globalReferences.TryGetValue(domainAddress, out SandboxReference d))
            {
                sandboxReference = d;
                return true;
            }
            sandboxReference = null;
            return false;
        }

        /// <summary>
        /// Попытка получить песочницу по адресу домена.
        /// </summary>
        /// <param name="address">Адрес домена.</param>
        /// <param name="sandboxReference">Ссылка на песочницу.</param>
        public bool TryGetSandboxForDomain(CatalogAddress address, out ISandboxReference sandboxReference)
        {
            // Rebuilds the address with the Domain schema from only its catalog and domain parts,
            // so any address inside a domain resolves to that domain's sandbox; the result reaches
            // TryGetSandbox through its string form.
            CatalogAddress give = new CatalogAddress(CatalogAddressSchemas.Domain, address.Catalog, address.Domain);
            return TryGetSandbox(give, out sandboxReference);
        }

        /// <summary>
        /// Создание песочницы для домена с заданной конфигурацией.
        /// </summary>
        /// <param name="sandboxConfig">Конфигурация песочницы.</param>
        /// <param name="baseEnvironmentShell">Среда, на основании которой строится песочница.</param>
        /// <param name="sandboxDomainConfig">Конфигурация песочницы.</param>
        /// <param name="sandboxPluginControllers">Перечень плагинов.</param>
        private Sandbox CreateSandboxInternal(
            SandboxConfig sandboxConfig,
            EnvironmentShell baseEnvironmentShell,
            SandboxDomainConfig sandboxDomainConfig,
            SandboxPluginController[] sandboxPluginControllers)
        {
            // A fresh collection per sandbox, recording every shell it creates so they can be
            // unwound in reverse.
            EnvironmentsCollection environmentsCollection = new EnvironmentsCollection();
            SandboxEnvironmentConfig[] sandboxEnvironments = sandboxConfig.Environments;
            Int32 sandboxEnvironmentCount = sandboxEnvironments.Length;
            EnvironmentShell shell = baseEnvironmentShell;

            IProfilingEntry profilingEntry =
                instrumentationService.CreateProfilingEntry(
                    TraceEventType.Information,
                    4,
                    "PF-Sandbox-Create",
                    0);
            try
            {
                // Each configured environment is built on the previous shell, forming a chain; for
                // key "SN=X" and two entries the keys are "SN=X-SandboxBaseEnvironment-0" and
                // "SN=X-SandboxBaseEnvironment-1", the second a child of the first.
                for (Int32 i = 0; i < sandboxEnvironmentCount; i++)
                {
                    SandboxEnvironmentConfig sandboxEnvironment = sandboxEnvironments[i];
                    String environmentKey = sandboxConfig.SandboxKey + "-SandboxBaseEnvironment-" + i;
                    CatalogAddress environmentAddress = CatalogAddress.Parse(sandboxEnvironment.Address);
                    shell = CreateAndActivateEnvironment(
                        environmentsCollection,
                        shell,
                        moreShell => moreShell.ServiceCollection.Add(new SandboxEnvironmentInfoExtension.SandboxBase(sandboxDomainConfig, moreShell)),
                        environmentKey,
                        environmentAddress,
                        profilingEntry);
                }
            }
            catch
            {
                // On failure the shells registered so far are unregistered from the newest back
                // and disposed, so children are released before their parents.
                while (environmentsCollection.TryUnregisterLast(out shell))
                {
                    shell.Dispose();
                }
                throw;
            }

            // The last shell of the chain, or the given base shell itself when the configuration
            // lists no environments.
            EnvironmentShell sandboxBaseEnvironment = shell;

            // The private environment sits on top of the chain under a fixed key and an empty
            // address; plugin environments are later built on it.
            EnvironmentShell sandboxPrivateEnvironment = CreateAndActivateEnvironment(
                environmentsCollection,
                sandboxBaseEnvironment,
                moreShell => moreShell.ServiceCollection.Add(new SandboxEnvironmentInfoExtension.SandboxPrivate(sandboxDomainConfig, moreShell)),
                "SandboxPrivateEnvironment",
                EnvironmentShell.EmptyEnviAddress,
                profilingEntry);

            List<Tuple<Int32, SandboxPluginController, SandboxPluginSerializableFactory>> preparedPluginFactories =
                new List<Tuple<Int32, SandboxPluginController, SandboxPluginSerializableFactory>>(sandboxPluginControllers.Length);
            for (Int32 i = 0; i < sandboxPluginControllers.Length; i++)
            {
                SandboxPluginController controller = sandboxPluginControllers[i];
                // A controller may decline this domain; it is then skipped, but the index kept in
                // the tuple is still its position in the full controller array.
                if (!controller.TryGetOrCreatePluginFactory(this, sandboxDomainConfig, out SandboxPluginSerializableFactory pluginFactory))
                    continue;
                Tuple<Int32, SandboxPluginController, SandboxPluginSerializableFactory> source = new Tuple<Int32, SandboxPluginController, SandboxPluginSerializableFactory>(i, controller, pluginFactory);
                preparedPluginFactories.Add(source);
                pluginFactory.PreInitializeSandboxPrivateEnvironment(sandboxDomainConfig, sandboxPrivateEnvironment.ServiceCollection);
            }
            // Post-initialization runs in reverse, so the factory pre-initialized first is
            // post-initialized last, nesting each factory's setup around the later ones.
            for (Int32 i = preparedPluginFactories.Count - 1; i >= 0; i--)
            {
                Tuple<Int32, SandboxPluginController, SandboxPluginSerializableFactory> source = preparedPluginFactories[i];
                SandboxPluginSerializableFactory pluginFactory = source.Item3;
                pluginFactory.PostInitializeSandboxPrivateEnvironment(sandboxDomainConfig, sandboxPrivateEnvironment.ServiceCollection);
            }

            String sandboxDomainEnvironmentKey = "Domain-" + sandboxDomainConfig.DomainSettings.DomainName + "-" + sandboxDomainConfig.DomainSettings.DomainId;
            CatalogAddress sandboxDomainEnvironmentAddress = CatalogAddress.Parse(sandboxDomainConfig.DomainEnviAddress);
            // The domain environment is a child of the base chain, a sibling of the private
            // environment rather than its child.
            EnvironmentShell sandboxDomainEnvironment = CreateAndActivateEnvironment(
                environmentsCollection,
                sandboxBaseEnvironment,
                moreShell => moreShell.ServiceCollection.Add(new SandboxEnvironmentInfoExtension.SandboxDomain(sandboxDomainConfig, moreShell)),
                sandboxDomainEnvironmentKey,
                sandboxDomainEnvironmentAddress,
                profilingEntry);

            Dictionary<String, SandboxPlugin> pointKeyPlugins = new Dictionary<String, SandboxPlugin>();
            Dictionary<Type, SandboxPlugin> contractKeyPlugins = new Dictionary<Type, SandboxPlugin>();
            Sandbox sandbox = new Sandbox(
                this,
                sandboxConfig,
                sandboxDomainConfig,
                environmentsCollection,
                baseEnvironmentShell,
                sandboxBaseEnvironment,
                sandboxPrivateEnvironment,
                sandboxDomainEnvironment,
                pointKeyPlugins,
                contractKeyPlugins);
            // The sandbox is added to the domain environment and BuildUp subscribers run before
            // any plugin has been created.
            sandboxDomainEnvironment.ServiceCollection.Add(sandbox);
            sandboxEventsHub.RaiseEvent<SandboxEvent.BuildUp>(sandbox);

            // Plugins are created in preparation order, each in its own environment, with a
            // parameters object carrying the sandbox and that environment.
            for (Int32 i = 0; i < preparedPluginFactories.Count; i++)
            {
                Tuple<Int32, SandboxPluginController, SandboxPluginSerializableFactory> source = preparedPluginFactories[i];
                Int32 number = source.Item1;
                SandboxPluginController controller = source.Item2;
                SandboxPluginSerializableFactory pluginFactory = source.Item3;

                // Keys use the controller's array index: with controllers A, B, C where B
                // declines, the keys are "Plugin-A-0" and "Plugin-C-2".
                String pluginEnvironmentKey = "Plugin-" + controller.Name + "-" + number;
                CatalogAddress pluginEnvironmentAddress = CatalogAddress.Parse(controller.PluginEnvironmentAddress);
                // Every plugin environment is a child of the private environment, each at the
                // address its controller supplies.
                EnvironmentShell pluginEnvironment = CreateAndActivateEnvironment(
                    environmentsCollection,
                    sandboxPrivateEnvironment,
                    moreShell => moreShell.ServiceCollection.Add(new SandboxEnvironmentInfoExtension.SandboxPlugin(sandboxDomainConfig, moreShell)),
                    pluginEnvironmentKey,
                    pluginEnvironmentAddress,
                    profilingEntry);

                CreateSandboxPluginParameters createPluginParameters = new CreateSandboxPluginParameters(sandbox, pluginEnvironment);
                SandboxPlugin plugin = pluginFactory.CreateSandboxPlugin(createPluginParameters);
                IEnumerable<Type> supportedContracts = plugin.GetSupportedContracts();
                foreach (Type contract in supportedContracts)
                {
                    // Two plugins publishing the same contract type abort the whole build, with
                    // both plugin keys in the message; no plugin takes precedence.
                    if (contractKeyPlugins.TryGetValue(contract, out SandboxPlugin detectedPlugin))
                    {
                        String conflictMessage = "При создание плагинов обнаружен конфликт по публикуемому контракту [" + contract + "]. Плагин1: [" + detectedPlugin.Key + "], Плагин2[" + plugin.Key + "]";
                        profilingEntry.AddMonitoringItem("ContractConflict", conflictMessage);
                        throw new InvalidOperationException(conflictMessage);
                    }
                    contractKeyPlugins.Add(contract, plugin);
                }
                // Plugin keys use the default comparer, so they are case-sensitive, and a repeated
                // key makes Add throw.
                pointKeyPlugins.Add(plugin.Key, plugin);
            }

            // PluginsCreated fires once every plugin exists and contracts are checked, but before
            // any plugin publishes or binds.
            sandboxEventsHub.RaiseEvent<SandboxEvent.PluginsCreated>(sandbox);

            // The phases below run over this array in the dictionary's enumeration order; each
            // phase finishes for every plugin before the next begins.
            SandboxPlugin[] initializedPlugins = pointKeyPlugins.Values.ToArray();

            for (Int32 i = 0; i < initializedPlugins.Length; i++)
            {
                SandboxPlugin plugin = initializedPlugins[i];
                plugin.InternalPublishToSandboxEnvironment();
            }

            // Subscription runs in reverse of publication, so every plugin has published before
            // any subscribes, and the last plugin subscribes first.
            for (Int32 i = initializedPlugins.Length - 1; i >= 0; i--)
            {
                SandboxPlugin plugin = initializedPlugins[i];
                plugin.InternalSubscribeToSandboxEnvironment();
            }

            // Binding to private services starts only after all subscriptions, and binding to the
            // domain environment only after all private bindings.
            for (Int32 i = 0; i < initializedPlugins.Length; i++)
            {
                SandboxPlugin plugin = initializedPlugins[i];
                plugin.InternalBindToSandboxPrivateServices();
            }

            for (Int32 i = 0; i < initializedPlugins.Length; i++)
            {
                SandboxPlugin plugin = initializedPlugins[i];
                plugin.InternalBindToDomainEnvironment();
            }

            // Factories get the finished sandbox last, in the same order they were prepared.
            for (Int32 i = 0; i < preparedPluginFactories.Count; i++)
            {
                Tuple<Int32, SandboxPluginController, SandboxPluginSerializableFactory> source = preparedPluginFactories[i];
                SandboxPluginSerializableFactory pluginFactory = source.Item3;
                pluginFactory.InitializeSandbox(sandbox);
            }

            // Created is raised only after all plugins are bound and every factory has initialized
            // the sandbox.
            sandboxEventsHub.RaiseEvent<SandboxEvent.Created>(sandbox);

            instrumentationService.Write(profilingEntry);
            return sandbox;
        }

        /// <summary>
        /// Получить или построить песочницу.
        /// </summary>
        /// <param name="sandboxConfig">Конфигурация песочницы.</param>
        /// <param name="sandboxDomainConfig">Конфигурация отношений глобальной песочницы.</param>
        /// <param name="sandboxPluginControllers">Плагины песочницы.</param>
        private SandboxReference GetOrCreateSandbox(
            SandboxConfig sandboxConfig,
            SandboxDomainConfig sandboxDomainConfig,
            SandboxPluginController[] sandboxPluginControllers)
        {
            if (sandboxConfig == null)
                throw new ArgumentNullException(nameof(sandboxConfig));

            // Lock-free check first, repeated under the lock, so concurrent callers for one key
            // build the sandbox only once.
            String sandboxKey = sandboxConfig.SandboxKey;
            if (localReferences.TryGetValue(sandboxKey, out SandboxReference reference))
                return reference;

            lock (lockObject)
            {
                if (localReferences.TryGetValue(sandboxKey, out reference))
                    return reference;

                // The base environment is looked up in the host-wide collection given to the
                // constructor, not in the sandbox's own collection.
                if (!environments.TryGetEnvironment(sandboxConfig.BaseEnvironment.Key, out EnvironmentShell baseEnvironmentShell))
                    throw new InvalidOperationException("Не найдена базовая среда");

                Sandbox sandbox = CreateSandboxInternal(
                    sandboxConfig,
                    baseEnvironmentShell,
                    sandboxDomainConfig,
                    sandboxPluginControllers);

                // If the key is already taken, the newly built sandbox is disposed before
                // throwing, so it is not left running unregistered.
                if (!sandboxes.TryAdd(sandboxKey, sandbox))
                {
                    sandbox.Dispose();
                    throw new InvalidOperationException("Песочница с заданным ключом уже зарегистрирована");
                }
                reference = new SandboxReference(sandbox);
                if (!localReferences.TryAdd(sandboxKey, reference))
                {
                    sandbox.Dispose();
                    throw new InvalidOperationException("Песочница с заданным ключом уже зарегистрирована");
                }
                return reference;
            }
        }

        /// <summary>
        /// Создание и применение настроек песочницы.
        /// </summary>
        /// <param name="domainFactory">Фабрика домена.</param>
        /// <param name="domainSettings">Настройки домена.</param>
        /// <param name="sandboxPluginControllers">Плагины песочницы.</param>
        /// <param name="substance">Вещество домена.</param>
        private SandboxReference ApplySandboxFactory(
            IDomainItemFactory domainFactory,
            DomainSettings domainSettings,
            SandboxPluginController[] sandboxPluginControllers,
            SpecificSubstance substance)
        {
            // Its own profiling entry, written only when something fails; on success the build is
            // recorded by the entry in CreateSandboxInternal.
            IProfilingEntry profilingEntry = instrumentationService
                .CreateProfilingEntry(
                    TraceEventType.Information,
                    0,
                    "PFSandboxService-CreateSandbox",
                    0);
            CatalogAddress domainItemAddress = domainFactory.GetAddress();
            try
            {
                profilingEntry.AddMonitoringItem("SandboxDomain", domainItemAddress);
                // The second out value is the parsed EnviAddress domain setting, not a
                // sandbox-settings address; it is passed on to SandboxDomainConfig.
                if (!TryGetSandboxSettings(domainFactory, domainSettings, out SandboxSettings sandboxSettings, out CatalogAddress sandboxAddress))
                {
                    throw new InvalidOperationException($"There is a error to get sandbox settings. Domain \"{domainItemAddress}\" does not have sandbox settings.");
                }

                profilingEntry.AddMonitoringItem("SandboxSettings", sandboxSettings);
                // Only the embedded strategy passes; any other StrategyChain value, null included,
                // ends here as unsupported.
                if (!BuildCurrentHostEmbeddedSandbox.Equals(sandboxSettings.StrategyChain))
                    throw new NotSupportedException("Режим создания песочницы с именем [" + sandboxSettings.StrategyChain + "] не поддерживается");
                // Создание конфигурации
                //
                String sandboxEnvi = sandboxSettings.SandboxEnvi;
                if (String.IsNullOrEmpty(sandboxEnvi))
                    throw new InvalidOperationException("Не задан обязательный параметр [SandboxEnvi] в конфигурации песочницы");

                String location = "DA=" + (String)domainItemAddress;
                // The sandbox key derives from the domain address: a domain whose address converts
                // to "X" gets key "SN=X", which GetOrCreateSandbox uses to reuse an existing
                // sandbox.
                String sandboxName = "SN=" + (String)domainItemAddress;
                String environmentAddress = sandboxSettings.BaseEnviAddress;
                if (BuildIsolatedHostSandbox.Equals(sandboxSettings.StrategyChain))
                    throw new NotSupportedException("Построение песочниц с изоляцией в прикладном домене не поддерживается.");
                if (String.IsNullOrEmpty(environmentAddress))
                    throw new InvalidOperationException("Не удалось определить базовую среду для построения песочницы. Вероятно не задан необходимый параметр [BaseEnviAddress] в конфигурации песочницы.");

                // The base address and the SandboxEnvi address are wrapped as environment configs
                // for the sandbox's environment chain.
                SandboxEnvironmentConfig baseSandboxEnvironment = new SandboxEnvironmentConfig(environmentAddress);
                SandboxEnvironmentConfig domainSandboxEnvironment = new SandboxEnvironmentConfig(sandboxEnvi);
                SandboxConfig sandboxConfig = new SandboxConfig(sandboxName, baseSandboxEnvironment, domainSandboxEnvironment);
                SandboxDomainConfig sandboxDomainConfig = new SandboxDomainConfig(sandboxName, sandboxEnvi, domainItemAddress, sandboxAddress, domainSettings, domainSettings.Packages);
                SandboxReference sandboxReference = GetOrCreateSandbox(sandboxConfig, sandboxDomainConfig, sandboxPluginControllers);
                return sandboxReference;
            }
            catch (Exception e)
            {
                // Errors are written with the domain address and rethrown; CreateDomainSandboxes
                // then logs them again on its own entry and stops.
                profilingEntry.AddMonitoringItem("Exception", e);
                profilingEntry.SetMessage(
                    $"Ошибка при создании песочницы для домена [{domainItemAddress}].",
                    TraceEventType.Error);
                instrumentationService.Write(profilingEntry);
                throw;
            }
        }

        /// <summary>
        /// Chooses where the sandbox settings come from by the domain's policy, loads them from the
        /// catalog, and returns the domain's EnviAddress setting as the second out value; it
        /// returns false only for NotSupported and throws when a required address is missing or
        /// unparsable.
        /// </summary>
        private Boolean TryGetSandboxSettings(IDomainItemFactory domainFactory, DomainSettings domainSettings, out SandboxSettings sandboxSettings, out CatalogAddress environmentAddress)
        {
            if (domainFactory == null)
                throw new ArgumentNullException(nameof(domainFactory), "domainItem is null.");

            // Outs are cleared first so the early false return leaves both null.
            sandboxSettings = null;
            environmentAddress = null;

            SandboxPolicy policy = domainSettings.SandboxPolicy;
            CatalogAddress sandboxSettingsAddress = null;
            switch (policy)
            {
                case SandboxPolicy.NotSupported:
                    {
                        // Нам определенно не нужно создавать песочницу. Прерываем выполнение.
                        return false;
                    }
                case SandboxPolicy.RequireDefault:
                    {
                        // Нам нужна песочница по умолчанию
                        sandboxSettingsAddress = defaultSandboxAddress;
                        if (sandboxSettingsAddress == null)
                            throw new InvalidOperationException($"Для домена с адресом [{(String)domainFactory.GetAddress()}] задано использование песочницы по умолчанию, но в конфигурации хоста [{sandboxSettingsSource}] не определена конфигурация песочницы по умолчанию.");
                        break;
                    }
                case SandboxPolicy.RequireCustom:
                    {
                        // Нам нужна песочница, которую следует определить по настройке домена
                        DomainSettingItem sandboxAddressSetting = domainSettings.SandboxAddress;
                        String sandboxAddress = sandboxAddressSetting?.StringValue;
                        if (String.IsNullOrEmpty(sandboxAddress))
                            throw new InvalidOperationException($"Для домена с адресом [{(String)domainFactory.GetAddress()}] не задана настройка песочницы [SandboxAddress].");
                        // TryParse hands back the parse error, which becomes the inner exception.
                        if (!CatalogAddress.TryParse(sandboxAddress, out CatalogAddress parsedValue, out Exception e))
                            throw new InvalidOperationException($"Для домена с адресом [{(String)domainFactory.GetAddress()}] задана настройка песочницы [SandboxAddress], содержащая некорректный адрес.", e);
                        sandboxSettingsAddress = parsedValue;
                        break;
                    }
            }
            // Восстановим конфигурацию песочницы
            sandboxSettings = catalogService.CreateInstance<SandboxSettings>(sandboxSettingsAddress);

            // The environment address is required for both sandbox policies and is checked only
            // after the settings have been loaded.
            var sandboxEnviString = domainSettings.EnviAddress;
            if (String.IsNullOrEmpty(sandboxEnviString))
                throw new InvalidOperationException($"Для домена с адресом [{(String)domainFactory.GetAddress()}] задана настройка среды песочницы [EnviAddress], но в ней не указан адрес.");
            if (!CatalogAddress.TryParse(sandboxEnviString, out CatalogAddress parsedEnviAddress, out Exception enviAddressError))
                throw new InvalidOperationException($"Для домена с адресом [{(String)domainFactory.GetAddress()}] задана настройка среды песочницы [EnviAddress], содержащая некорректный адрес.", enviAddressError);
            environmentAddress = parsedEnviAddress;
            return true;
        }

        /// <summary>
        /// Subscriptions are one-shot: raising an event runs and drops every queued subscription
        /// whose CanRaise accepts the sandbox, keeping the rest for later sandboxes.
        /// </summary>
        private sealed class SandboxEventsHub : ISandboxEventsHub
        {
            private readonly ConcurrentDictionary<Type, ConcurrentQueue<SandboxEvent>> subscribers;

            public SandboxEventsHub()
            {
                subscribers = new ConcurrentDictionary<Type, ConcurrentQueue<SandboxEvent>>();
                // One queue per known event type is created up front, so TrySubscribe can reject a
                // type that is not registered.
                foreach (Type sandboxEventType in SandboxEvent.GetTypes())
                {
                    subscribers.TryAdd(sandboxEventType, new ConcurrentQueue<SandboxEvent>());
                }
            }

            public void RaiseEvent<TEventType>(Sandbox sandbox) where TEventType : SandboxEvent
            {
                Type eventType = typeof(TEventType);

                // Ключ не должен отсутствовать т.к. в конструкторе производится инициализация для всех ключей.
                if (!subscribers.TryGetValue(eventType, out ConcurrentQueue<SandboxEvent> collection))
                    return;
                // Example: with three queued subscriptions of which one accepts this sandbox, that
                // one runs and is dropped and the other two end up in this queue.
                ConcurrentQueue<SandboxEvent> requeue = new ConcurrentQueue<SandboxEvent>();

                while (collection.TryDequeue(out SandboxEvent e))
                {
                    if (e.CanRaise(sandbox))
                    {
                        e.EventHandler(e, sandbox);
                    }
                    else
                    {
                        // We try to resubscriber event.
                        requeue.Enqueue(e);
                    }
                }

                // When nothing is left, the drained original queue stays registered and keeps
                // taking new subscriptions; otherwise it is replaced by the requeue queue.
                if (requeue.Count == 0)
                    return;

                subscribers.AddOrUpdate(eventType, requeue, (type, q) => requeue);
            }

            public Boolean TrySubscribe(SandboxEvent sandboxEvent)
            {
                if (sandboxEvent == null)
                    throw new ArgumentNullException(nameof(sandboxEvent));

                // The match is on the exact runtime type, so an event whose type is not among the
                // registered ones is refused with false.
                Type eventType = sandboxEvent.GetType();
                if (!subscribers.TryGetValue(eventType, out ConcurrentQueue<SandboxEvent> collection))
                    return false;

                collection.Enqueue(sandboxEvent);
                return true;
            }
        }

        /// <summary>
        /// Вещество домена со ссылкой на песочницу.
        /// </summary>
        private sealed class SpecificSubstance : DomainSubstance
        {
            /// <summary>
            /// Конструктор вещества.
            /// </summary>
            /// <param name="domain">Фабрика домена.</param>
            /// <param name="domainSettings">Настройки домена.</param>
            public SpecificSubstance(IDomainItemFactory domain, DomainSettings domainSettings)
                : base(domain, domainSettings)
            {
            }
            /// <summary>
            /// Ссылка на песочницу.
            /// </summary>
            public SandboxReference SandboxReference { get; set; }
        }

        /// <summary>
        /// Перечень активных песочниц.
        /// </summary>
        public IList<ISandboxReference> Sandboxes
        {
            // A new array each call, taken from the sandbox-keyed table, so it also lists
            // sandboxes built before publication finishes.
            get { return localReferences.Values.Cast<ISandboxReference>().ToArray(); }
        }

        /// <summary>
        /// Хаб событий жизненного цикла песочниц.
        /// </summary>
        public ISandboxEventsHub EventsHub
        {
            get { return sandboxEventsHub; }
        }

        /// <summary>
        /// Получить песочницу по адресу домена.
        /// </summary>
        /// <param name="domainAddress">Адрес домена.</param>
        /// <exception cref="ArgumentNullException">Значение <paramref name="domainAddress"/> равно null.</exception>
        /// <exception cref="InvalidOperationException">
        /// Загрузка песочниц еще не запущена или песочница запрошенного домена не была создана заблаговременно.
        /// </exception>
        public ISandboxReference GetSandbox(String domainAddress)
        {
            // Same rules as TryGetSandbox, but a missing domain throws instead of returning false.
            if (domainAddress == null)
                throw new ArgumentNullException(nameof(domainAddress));
            if (!sealSandboxInfrastructure)
                throw new InfrastructureException("Запрошенная песочница для домена с адресом [" + domainAddress + "] не найдена, т.к. загрузка песочниц не выполнена.");
            if (globalReferences.TryGetValue(domainAddress, out SandboxReference d))
                return d;
            throw new InfrastructureException("Запрошенная песочница для домена с адресом [" + domainAddress + "] не найдена, т.к. не была создана заблаговременно.");
        }

        /// <summary>
        /// Получить песочницу по адресу домена.
        /// </summary>
        /// <param name="address">Адрес домена.</param>
        /// <exception cref="ArgumentNullException">Значение <paramref name="address"/> равно null.</exception>
        public ISandboxReference GetSandboxForDomain(CatalogAddress address)
        {
            // Same normalization as TryGetSandboxForDomain: only the catalog and domain parts are
            // kept under the Domain schema.
            CatalogAddress give = new CatalogAddress(CatalogAddressSchemas.Domain, address.Catalog, address.Domain);
            return GetSandbox(give);
        }

        /// <summary>
        /// Получить экземпляр плагина.
        /// </summary>
        /// <typeparam name="TPlugin">Тип плагина.</typeparam>
        /// <param name="address">Адрес домена.</param>
        /// <exception cref="InvalidOperationException">
        /// Загрузка песочниц еще не запущена или песочница запрошенного домена не была создана заблаговременно.
        /// </exception>
        public TPlugin GetSandboxPlugin<TPlugin>(CatalogAddress address)
        {
            // The plugin is resolved through the domain's sandbox reference, so this throws when
            // that sandbox does not exist or the call comes before sealing.
            CatalogAddress give = new CatalogAddress(CatalogAddressSchemas.Domain, address.Catalog, address.Domain);
            return GetSandbox(give).GetPlugin<TPlugin>();
        }
    }
}
