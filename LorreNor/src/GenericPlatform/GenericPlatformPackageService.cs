/*
 * Keeps an ordered list of platform packages and passes host lifecycle events on to them. A
 * package can be registered as a ready instance, or by descriptor: in that case LookupPackage
 * finds the matching unit in the catalog and creates it. Both paths end in
 * RegisterPackage(GenericPlatformPackageUnit), which also hands the package's sandbox plugin
 * controllers to the sandbox infrastructure. OnPreEvent calls the packages in registration order
 * and then asks the services hub to create or activate engines. OnPostEvent deactivates engines
 * first and then calls the packages in reverse order, so the last package registered is the first
 * one unwound.
 */
namespace LorreNor.GenericPlatform
{
    using System;
    using System.Collections.Generic;
    using LorreNor.Catalog;
    using LorreNor.Catalog.Units;
    using LorreNor.GenericHost;
    using LorreNor.GenericPlatform.Automation;
    using LorreNor.GenericPlatform.Communication;
    using LorreNor.GenericPlatform.Entities;
    using LorreNor.GenericPlatform.GenericServiceModel;
    using LorreNor.GenericPlatform.PersistentStorage;
    using LorreNor.Instrumentation;
    using LorreNor.Shared;

    /// <summary>
    /// Класс GenericPlatformPackageService.
    /// </summary>
    internal sealed class GenericPlatformPackageService : IGenericPlatformPackageService
    {
        /// <summary>
        /// Used twice: in the constructor to resolve the sandbox infrastructure, and again on each
        /// descriptor lookup to resolve the catalog service.
        /// </summary>
        private readonly IServiceCollection services;
        private readonly GenericServicesHub genericServicesHub;
        private readonly SandboxInfrastructure sandboxInfrastructure;

        /// <summary>
        /// Registration order here is the order for pre events, and the reverse order for post
        /// events.
        /// </summary>
        private readonly List<GenericPlatformPackageUnit> packageUnits;
        /// <summary>
        /// Keyed by RegisterName with the default case-sensitive comparer. The dictionary is
        /// replaced as a whole on each registration and never edited in place.
        /// </summary>
        private Dictionary<string, GenericPlatformPackageUnit> primaryPackageUnitDictionary;
        /// <summary>
        /// Keyed by the descriptor's PluginName, so two packages with the same plugin name cannot
        /// both be registered.
        /// </summary>
        private Dictionary<string, GenericPlatformPackageUnit> pluginsPackageUnitDictionary;

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericPlatformPackageService"/> class.
        /// </summary>
        /// <param name="services">The services.</param>
        /// <param name="genericServicesHub">The generic services hub.</param>
        public GenericPlatformPackageService(IServiceCollection services, GenericServicesHub genericServicesHub)
        {
            if (services == null)
                throw new ArgumentNullException("services");
            if (genericServicesHub == null)
                throw new ArgumentNullException("genericServicesHub");

            this.services = services;
            this.genericServicesHub = genericServicesHub;

            // Resolved once here, so the sandbox infrastructure must already be in the collection
            // when this service is built.
            sandboxInfrastructure = services.Get<SandboxInfrastructure>();

            packageUnits = new List<GenericPlatformPackageUnit>();
            primaryPackageUnitDictionary = new Dictionary<string, GenericPlatformPackageUnit>();
            pluginsPackageUnitDictionary = new Dictionary<string, GenericPlatformPackageUnit>();
        }

        /// <summary>
        /// Регистрирует пакеты обобщенной платформы по умолчанию.
        /// </summary>
        internal void RegisterDefaultPackages(RegisterPackageParameters parameters)
        {
            {
                // Each default package is initialized before it is registered. The order of these
                // blocks becomes the order in which the packages see lifecycle events.
                var package = new GenericNetPackage();
                package.Initialize(genericServicesHub, parameters);
                RegisterPackage(package);
            }

            {
                var package = new GenericWebServicePackage();
                package.Initialize(genericServicesHub, parameters);
                RegisterPackage(package);
            }

            {
                var package = new GenericPlatformTransparentServicesPackage();
                package.Initialize(genericServicesHub, parameters);
                RegisterPackage(package);
            }

            {
                var package = new UnifiedCommunicationsPackage();
                package.Initialize(genericServicesHub, parameters);
                RegisterPackage(package);
            }

            {
                var package = new GenericPlatformPerformerPackage();
                package.Initialize(genericServicesHub, parameters);
                RegisterPackage(package);
            }

            {
                // The Automation (script engine) package takes the task key generator the performer package adds.
                var package = new ScriptEnginePackage();
                package.Initialize(genericServicesHub, parameters);
                RegisterPackage(package);
            }

            {
                var package = new GenericPlatformTypeInfrastructurePackage();
                package.Initialize(genericServicesHub, parameters);
                RegisterPackage(package);
            }

            {
                var package = new SharedStorageHostPackage();
                package.Initialize(genericServicesHub, parameters);
                RegisterPackage(package);
            }
        }

        /// <summary>
        /// Queries the catalog for every item of the package unit type and compares each item's
        /// UnitName with PackageName, ignoring case. The first match is created with the hub and
        /// the descriptor as arguments. For example, a descriptor named "Reports" matches a unit
        /// indexed as "reports".
        /// </summary>
        private GenericPlatformPackageUnit LookupPackage(GenericPlatformPackageDescriptor packageDescriptor)
        {
            var catalogService = services.Get<IInternalCatalogService>();
            var itemTypeFactory = catalogService.Metadata.GetItemType(GenericPlatformPackageUnitAttribute.TypeName);
            var request = new CatalogRequest(null, null, null, null,
                itemTypeFactory, new KeyValuePair<string, string>[0], true);
            var searchResult = catalogService.Search(request);
            // A failed search is reported separately from a search that finds no unit with a
            // matching name.
            if (!searchResult.Success)
            {
                throw new InvalidOperationException(
                    "В каталоге отсутствует провайдер пакетов обобщенной платформы");
            }

            string packageName = packageDescriptor.PackageName;
            foreach (var itemFactory in searchResult.FoundFactories)
            {
                var unitDescriptor = itemFactory.Create<IUnitDescriptor>();
                if (string.Equals(unitDescriptor.UnitName, packageName, StringComparison.OrdinalIgnoreCase))
                {
                    var genericPlatformProvider = itemFactory.Create<GenericPlatformPackageUnit>(genericServicesHub, new object[] { packageDescriptor });
                    return genericPlatformProvider;
                }
            }

            // Reached when the search succeeded but no unit name matched, including when nothing
            // was found.
            throw new InvalidOperationException("В каталоге не найден пакет " + packageName);
        }

        /// <summary>
        /// Every package gets its own parameter object. Engine creation and activation run only
        /// after all packages have handled the pre event. Any unknown event name makes the first
        /// package throw, so the remaining packages and the engine step are skipped.
        /// </summary>
        public void OnPreEvent(string contextEventName, IReadOnlyServiceCollection contextServiceCollection, IGenericPlatformPackageConfiguration configuration, IProfilingEntry contextProfilingEntry)
        {
            for (int i = 0; i < packageUnits.Count; i++)
            {
                GenericPlatformPackageUnit strategy = packageUnits[i];
                var eventParameters = new PackageUnitEventParameters(contextServiceCollection, configuration, contextProfilingEntry);
                strategy.HandleStrategyPreEvent(contextEventName, eventParameters);
            }

            // Engines are created only after every package's PreInitialize has run.
            if ("ApplicationHost.Initialize".Equals(contextEventName))
            {
                genericServicesHub.TryCreateEngines();
            }

            if ("ApplicationHost.Activate".Equals(contextEventName))
            {
                genericServicesHub.TryActivateEngines();
            }
        }

        /// <summary>
        /// Mirrors OnPreEvent: the engine step runs first, then the packages run from last
        /// registered to first.
        /// </summary>
        public void OnPostEvent(string contextEventName, IReadOnlyServiceCollection contextServiceCollection, IGenericPlatformPackageConfiguration configuration, IProfilingEntry contextProfilingEntry)
        {
            // Engines are deactivated before any package's PostDeactivate runs.
            if ("ApplicationHost.Deactivate".Equals(contextEventName))
            {
                genericServicesHub.TryDeactivateEngines();
            }

            for (int i = packageUnits.Count - 1; i >= 0; i--)
            {
                GenericPlatformPackageUnit strategy = packageUnits[i];
                var eventParameters = new PackageUnitEventParameters(contextServiceCollection, configuration, contextProfilingEntry);
                strategy.HandleStrategyPostEvent(contextEventName, eventParameters);
            }
        }

        /// <summary>
        /// If the lookup or Initialize throws, nothing is added to the list or to either
        /// dictionary.
        /// </summary>
        public void RegisterPackage(GenericPlatformPackageDescriptor packageDescriptor, RegisterPackageParameters parameters)
        {
            GenericPlatformPackageUnit platformProvider = LookupPackage(packageDescriptor);
            platformProvider.Initialize(genericServicesHub, parameters);
            RegisterPackage(platformProvider);
        }

        /// <summary>
        /// Both dictionaries are built as copies before any field changes. A duplicate or null key
        /// throws from Add and leaves the list and both dictionaries as they were. The fields are
        /// swapped only after the plugin controllers are registered.
        /// </summary>
        public void RegisterPackage(GenericPlatformPackageUnit packageUnit)
        {
            Dictionary<string, GenericPlatformPackageUnit> primaryNewDictionary;
            try
            {
                // With two packages sharing a RegisterName, the second Add throws
                // ArgumentException here.
                primaryNewDictionary = new Dictionary<string, GenericPlatformPackageUnit>(primaryPackageUnitDictionary)
                {
                    { packageUnit.RegisterName, packageUnit }
                };
            }
            catch (Exception)
            {
                throw;
            }

            Dictionary<string, GenericPlatformPackageUnit> annexNewDictionary;
            try
            {
                // A null PluginName throws ArgumentNullException, and a repeated one throws
                // ArgumentException. In both cases the primary copy built above is discarded.
                annexNewDictionary = new Dictionary<string, GenericPlatformPackageUnit>(this.pluginsPackageUnitDictionary)
                {
                    {packageUnit.PackageDescriptor.PluginName, packageUnit},
                };
            }
            catch (Exception)
            {
                throw;
            }

            // If the sandbox infrastructure throws, the new dictionaries are dropped and the
            // package stays unregistered.
            SandboxPluginController[] pluginControllers = packageUnit.GetSandboxPluginControllers();
            sandboxInfrastructure.RegisterPluginControllers(pluginControllers);

            // Commit step: both dictionaries and the list are updated together, with no failing
            // call between them.
            primaryPackageUnitDictionary = primaryNewDictionary;
            pluginsPackageUnitDictionary = annexNewDictionary;
            packageUnits.Add(packageUnit);
        }
    }
}
