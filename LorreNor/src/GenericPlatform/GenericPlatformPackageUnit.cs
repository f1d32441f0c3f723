/*
 * Defines the package model that the package service drives. A descriptor carries a package's
 * name, its plugin name, its mode and two catalog addresses. GenericPlatformPackageUnit is an
 * abstract base with empty virtual hooks, and its two dispatch methods map a host event name to
 * exactly one Pre or Post hook. GenericPlatformCallPackagesStrategy is the host-side entry point:
 * on each handler it resolves the package service, wraps the current strategy in a configuration
 * for the length of the call, and forwards the event. The marker attribute checks and indexes
 * package classes so the catalog can find them by type and name. The two parameter classes carry
 * values fixed by their constructors.
 */
namespace LorreNor.GenericPlatform
{
    using System;
    using LorreNor.Catalog;
    using LorreNor.Catalog.Units;
    using LorreNor.GenericHost;
    using LorreNor.Instrumentation;
    using LorreNor.Shared;

    /// <summary>
    /// Класс GenericPlatformPackageDescriptor.
    /// </summary>
    public class GenericPlatformPackageDescriptor
    {
        /// <summary>
        /// Always non-empty, because the constructor rejects null and empty. It is matched
        /// case-insensitively against catalog unit names during lookup.
        /// </summary>
        private readonly string packageName;
        /// <summary>
        /// Not checked here, so it may be null. A null plugin name later fails when the package
        /// service adds it as a dictionary key.
        /// </summary>
        private readonly string pluginName;
        private readonly GenericPlatformPluginMode pluginMode;
        /// <summary>
        /// Never null after construction: a null argument is replaced with the empty environment
        /// address.
        /// </summary>
        private readonly CatalogAddress packageEnvi;
        private readonly CatalogAddress sandboxEnvi;

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericPlatformPackageDescriptor"/> class.
        /// </summary>
        /// <param name="packageName">Название пакета</param>
        /// <param name="pluginName">Имя плагина</param>
        /// <param name="pluginMode">Режим исполнения пакета</param>
        /// <param name="packageEnvi">Окружение исполнения пакета</param>
        /// <param name="sandboxEnvi">Окружение исполнения песочницы</param>
        /// <exception cref="System.ArgumentException">Обязательный аргумент не может быть пустым или равным <code>null</code>;packageName</exception>
        public GenericPlatformPackageDescriptor(string packageName, string pluginName, GenericPlatformPluginMode pluginMode,
            CatalogAddress packageEnvi, CatalogAddress sandboxEnvi)
        {
            if (string.IsNullOrEmpty(packageName))
                throw new ArgumentException("Value cannot be null or empty.", "packageName");

            this.packageName = packageName;
            this.pluginName = pluginName;
            this.pluginMode = pluginMode;
            // Substituting the empty address means readers of PackageEnvi and SandboxEnvi never
            // get null.
            this.packageEnvi = packageEnvi == null ? EnvironmentShell.EmptyEnviAddress : packageEnvi;
            this.sandboxEnvi = sandboxEnvi == null ? EnvironmentShell.EmptyEnviAddress : sandboxEnvi;
        }

        public string PluginName
        {
            get { return pluginName; }
        }

        public GenericPlatformPluginMode PluginMode
        {
            get { return pluginMode; }
        }

        public string PackageName
        {
            get { return packageName; }
        }

        public CatalogAddress PackageEnvi
        {
            get { return packageEnvi; }
        }

        public CatalogAddress SandboxEnvi
        {
            get { return sandboxEnvi; }
        }
    }

    /// <summary>
    /// Класс GenericPlatformStrategyConfiguration.
    /// </summary>
    internal class GenericPlatformStrategyConfiguration : IGenericPlatformPackageConfiguration, IDisposable
    {
        /// <summary>
        /// Set to null by Dispose. Members then report empty or missing values instead of throwing.
        /// </summary>
        private Shared.ConfiguredStrategy configuredStrategy;

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericPlatformStrategyConfiguration"/> class.
        /// </summary>
        /// <param name="configuredStrategy">The configured strategy.</param>
        public GenericPlatformStrategyConfiguration(ConfiguredStrategy configuredStrategy)
        {
            this.configuredStrategy = configuredStrategy;
        }

        public string ConfigSource
        {
            get
            {
                // Reading the field once means the null check and the use see the same reference,
                // even if Dispose clears the field in between.
                ConfiguredStrategy localConfiguredStrategy = configuredStrategy;
                if (localConfiguredStrategy == null)
                    return String.Empty;
                // Returns an empty string both after Dispose and when the strategy has no source.
                return localConfiguredStrategy.ConfigSource ?? String.Empty;
            }
        }

        /// <summary>
        /// Builds on TryGetValue and turns a miss into a KeyNotFoundException that names the key as
        /// passed, without the prefix.
        /// </summary>
        public string GetValue(string key)
        {
            string value;
            if (!TryGetValue(key, out value))
                throw new System.Collections.Generic.KeyNotFoundException(string.Format("Key [{0}] not found.", key));
            return value;
        }

        /// <summary>
        /// Looks up the key under the "options." prefix. For example, "timeout" is looked up as
        /// "options.timeout". After Dispose it always returns false with a null value.
        /// </summary>
        public bool TryGetValue(string key, out string value)
        {
            ConfiguredStrategy localConfiguredStrategy = configuredStrategy;
            if (localConfiguredStrategy == null)
            {
                value = null;
                return false;
            }

            string fullKey = "options." + key;
            return localConfiguredStrategy.TryGetValue(fullKey, out value);
        }

        /// <summary>
        /// Only drops the reference. The strategy object itself is not disposed.
        /// </summary>
        public void Dispose()
        {
            configuredStrategy = null;
        }
    }

    /// <summary>
    /// Стратегия вызова пакетов обобщенной платформы.
    /// </summary>
    public class GenericPlatformCallPackagesStrategy : Shared.IStrategy
    {
        string Shared.IStrategy.InstanceType
        {
            // GetType gives the runtime type, so a subclass reports its own full name.
            get { return GetType().FullName; }
        }

        void Shared.IStrategy.ExecutePreHandler(Shared.IStrategyContext context)
        {
            // The package service is resolved from the context on every call, not cached.
            Shared.IReadOnlyServiceCollection contextServiceCollection = context.ServiceCollection;
            IGenericPlatformPackageService service = contextServiceCollection.Get<IGenericPlatformPackageService>();
            // The "as" cast gives null when the current strategy is not a ConfiguredStrategy, and
            // that null is passed on to the configuration.
            Shared.ConfiguredStrategy cs = context.CurrentStrategy as Shared.ConfiguredStrategy;
            // The using block ends the configuration's lifetime as soon as OnPreEvent returns.
            using (var configuration = new GenericPlatformPackageConfiguration(cs))
            {
                service.OnPreEvent(context.EventName, context.ServiceCollection, configuration, context.ProfilingEntry);
            }
        }

        /// <summary>
        /// Same flow as the pre handler, but forwards to OnPostEvent.
        /// </summary>
        void Shared.IStrategy.ExecutePostHandler(Shared.IStrategyContext context)
        {
            Shared.IReadOnlyServiceCollection contextServiceCollection = context.ServiceCollection;
            IGenericPlatformPackageService service = contextServiceCollection.Get<IGenericPlatformPackageService>();
            Shared.ConfiguredStrategy cs = context.CurrentStrategy as Shared.ConfiguredStrategy;
            using (var configuration = new GenericPlatformPackageConfiguration(cs))
            {
                service.OnPostEvent(context.EventName, context.ServiceCollection, configuration, context.ProfilingEntry);
            }
        }
    }

    /// <summary>
    /// Базовый класс пакета обобщенной платформы.
    /// </summary>
    public abstract class GenericPlatformPackageUnit
    {
        /// <summary>
        /// Получает название, с которым пакет зарегистрирован в диспетчере.
        /// </summary>
        /// <value>
        /// Название регистрации пакета в диспетчере.
        /// </value>
        public abstract string RegisterName { get; }

        /// <summary>
        /// Дескриптор пакета.
        /// </summary>
        public abstract GenericPlatformPackageDescriptor PackageDescriptor { get; }

        /// <summary>
        /// The package service calls this once, just before it registers the unit. The base does
        /// nothing.
        /// </summary>
        internal virtual void Initialize(GenericServicesHub genericServicesHub, RegisterPackageParameters initializeParameters)
        {
        }

        /// <summary>
        /// Returns a new empty array by default, so the sandbox infrastructure gets an empty array
        /// and never null.
        /// </summary>
        internal virtual SandboxPluginController[] GetSandboxPluginControllers()
        {
            return new SandboxPluginController[0];
        }

        /// <summary>
        /// All Pre and Post hooks are empty in the base, so a subclass overrides only the events it
        /// cares about.
        /// </summary>
        internal virtual void PreDeinitialize(PackageUnitEventParameters eventParameters)
        {
        }

        internal virtual void PreDeactivate(PackageUnitEventParameters eventParameters)
        {
        } 

        internal virtual void PreActivate(PackageUnitEventParameters eventParameters)
        {
        }

        internal virtual void PreInitialize(PackageUnitEventParameters eventParameters)
        {
        }

        internal virtual void PreShow(PackageUnitEventParameters eventParameters)
        {
        }

        internal virtual void PostDeinitialize(PackageUnitEventParameters eventParameters)
        {
        }

        internal virtual void PostDeactivate(PackageUnitEventParameters eventParameters)
        {
        }

        internal virtual void PostActivate(PackageUnitEventParameters eventParameters)
        {
        }

        protected virtual void PostInitialize(PackageUnitEventParameters eventParameters)
        {
        }

        internal virtual void PostShow(PackageUnitEventParameters eventParameters)
        {
        }

        /// <summary>
        /// Matches the event name exactly and with case. For example, "ApplicationHost.Show" calls
        /// PreShow, while "applicationhost.show" or any other name throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal void HandleStrategyPreEvent(string contextEventName, PackageUnitEventParameters eventParameters)
        {
            switch (contextEventName)
            {
                case "ApplicationHost.Initialize":
                    PreInitialize(eventParameters);
                    break;
                case "ApplicationHost.Activate":
                    PreActivate(eventParameters);
                    break;
                case "ApplicationHost.Deactivate":
                    PreDeactivate(eventParameters);
                    break;
                case "ApplicationHost.Deinitialize":
                    PreDeinitialize(eventParameters);
                    break;
                case "ApplicationHost.Show":
                    PreShow(eventParameters);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("contextEventName", contextEventName);
            }
        }

        /// <summary>
        /// Same five names and the same throw on any other name, but routed to the Post hooks.
        /// </summary>
        internal void HandleStrategyPostEvent(string contextEventName, PackageUnitEventParameters eventParameters)
        {
            switch (contextEventName)
            {
                case "ApplicationHost.Initialize":
                    PostInitialize(eventParameters);
                    break;
                case "ApplicationHost.Activate":
                    PostActivate(eventParameters);
                    break;
                case "ApplicationHost.Deactivate":
                    PostDeactivate(eventParameters);
                    break;
                case "ApplicationHost.Deinitialize":
                    PostDeinitialize(eventParameters);
                    break;
                case "ApplicationHost.Show":
                    PostShow(eventParameters);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("contextEventName", contextEventName);
            }
        }
    }

    /// <summary>
    /// Атрибут маркировки класса пакета обобщенной платформы.
    /// </summary>
    [UnitMarkerAttributeDefinition(new[] { GroupName }, new[] { TypeName })]
    public sealed class GenericPlatformPackageUnitAttribute : UnitMarkerAttribute
    {
        /// <summary>
        /// Название группы пакетов ОП.
        /// </summary>
        public const string GroupName = "GenericPlatformPackages";

        /// <summary>
        /// Тип элемента класса пакета ОП.
        /// </summary>
        public const string TypeName = "GenericPlatformPackageUnit";

        // Cached so that each indexing call can test assignability without looking up the base
        // type again.
        private static readonly Type TypeOfPackageUnit = typeof(GenericPlatformPackageUnit);

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericPlatformPackageUnitAttribute"/> class.
        /// </summary>
        /// <param name="name">Имя регистрации</param>
        public GenericPlatformPackageUnitAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        // Runs the checks in order and records only the first failure. Only a unit that passes
        // every check gets its item type, name and an empty property list, which is what lets
        // LookupPackage find it.
        internal override void MakeIndex(UnitMarkerAttributeIndexationContext context, IUnitIndexationLog log,
            UnitRecord unit)
        {
            string message;
            if (!UnitNameChecker.LatinLettersDigitsStartsWithLetter(Name, out message))
            {
                unit.AddErrorMessage(message);
            }
            else if (string.IsNullOrWhiteSpace(Name))
            {
                unit.AddErrorMessage("указана пустая строка в параметре Name");
            }
            else if (!TypeOfPackageUnit.IsAssignableFrom(unit.UnitType))
            {
                unit.AddErrorMessage("тип не наследует обязательный базовый класс.");
            }
            else
            {
                // Matches the item type that LookupPackage asks the catalog for, and the name set
                // next is the one it compares with PackageName.
                unit.UnitItemTypeName = TypeName;
                unit.UnitName = Name;
                unit.UnitProperties = new UnitProperty[0];
            }
        }
    }

    /// <summary>
    /// The package service creates a fresh instance for each package on each event, all three
    /// values copied from the host event.
    /// </summary>
    public class PackageUnitEventParameters
    {
        public PackageUnitEventParameters(
            IReadOnlyServiceCollection contextServiceCollection,
            IGenericPlatformPackageConfiguration configuration,
            IProfilingEntry contextProfilingEntry)
        {
            ContextServiceCollection = contextServiceCollection;
            Configuration = configuration;
            ContextProfilingEntry = contextProfilingEntry;
        }

        public IReadOnlyServiceCollection ContextServiceCollection { get; private set; }

        public IGenericPlatformPackageConfiguration Configuration { get; private set; }

        public IProfilingEntry ContextProfilingEntry { get; private set; }
    }

    /// <summary>
    /// Класс RegisterPackageParameters.
    /// </summary>
    public sealed class RegisterPackageParameters
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RegisterPackageParameters"/> class.
        /// </summary>
        /// <param name="eventName">The event name.</param>
        /// <param name="serviceCollection">The service collection.</param>
        /// <param name="configuration">The configuration.</param>
        /// <param name="profilingEntry">The profiling entry.</param>
        public RegisterPackageParameters(
            string eventName,
            IReadOnlyServiceCollection serviceCollection,
            IGenericPlatformPackageConfiguration configuration,
            IProfilingEntry profilingEntry)
        {
            // Values are set only here; the private setters stop callers from changing them later.
            EventName = eventName;
            ServiceCollection = serviceCollection;
            Configuration = configuration;
            ProfilingEntry = profilingEntry;
        }

        public string EventName { get; private set; }

        public IReadOnlyServiceCollection ServiceCollection { get; private set; }

        public IGenericPlatformPackageConfiguration Configuration { get; private set; }

        public IProfilingEntry ProfilingEntry { get; private set; }
    }
}
