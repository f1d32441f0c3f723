/*
 * Loads server modules from assemblies and activates them. Each public Load overload turns its
 * input into IServerModuleInfo items and hands them to InnerLoad. For each item, InnerLoad loads
 * the assembly and chooses module types from the explicit list, by discovery, or both.
 * ActivateServerModules then resolves instances through the builder service and calls AddServices
 * on each, then Load on each. Only after activation succeeds are the item's assembly, types and
 * modules recorded in the shared lists, which later items and calls use to reject repeated types.
 * Modules get a host wrapper whose service collection ChangeServiceCollection can swap.
 */
namespace LorreNor.GenericHost.ModuleInfrastructure
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using GenericHost.Properties;
    using GenericHost.Utilities;
    using Instrumentation;
    using Shared;

    [Obsolete("Инфраструктура модулей устарела и будет удалена в последующих версиях", true)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly")]
    internal sealed class ServerModuleLoaderService : IServerModuleLoaderService
    {
        /// <summary>
        /// This wrapper is handed to modules instead of the caller's host, so
        /// ChangeServiceCollection can redirect Services without changing the original host.
        /// </summary>
        private readonly InterceptedApplicationHost applicationHost;
        private readonly IBuilderService builderService;
        private readonly IInstrumentationService logWriter;
        private readonly IStrategyEventService eventService;
        /// <summary>
        /// Holds one record per committed module item; unlike loadedAssemblies, it may hold the
        /// same assembly more than once.
        /// </summary>
        private readonly List<LoadedServerModuleInfo> moduleAssemblies;
        private readonly List<IServerModule> modules;
        private readonly List<Assembly> loadedAssemblies;
        /// <summary>
        /// Holds every module type committed so far; InnerLoad uses it to reject a type being
        /// loaded a second time.
        /// </summary>
        private readonly List<Type> modulesTypes;
        /// <summary>
        /// Created once, and the same container is passed to every ModuleTypeLoaded strategy event
        /// raised by this instance.
        /// </summary>
        private readonly IPolicyContainer policyContainer;

        public ServerModuleLoaderService(
            IApplicationHost applicationHost,
            IBuilderService builderService,
            IInstrumentationService logWriter,
            IStrategyEventService eventService)
        {
            if (applicationHost == null)
                throw new ArgumentNullException("applicationHost");
            if (eventService == null)
                throw new ArgumentNullException("eventService");
            if (logWriter == null)
                throw new ArgumentNullException("logWriter");

            this.applicationHost = new InterceptedApplicationHost(applicationHost);
            this.builderService = builderService;
            this.logWriter = logWriter;
            this.eventService = eventService;

            this.policyContainer = eventService.CreatePolicyContainer();
            this.modulesTypes = new List<Type>();
            this.loadedAssemblies = new List<Assembly>();
            this.modules = new List<IServerModule>();
            this.moduleAssemblies = new List<LoadedServerModuleInfo>();
        }

        internal void ChangeServiceCollection(IServiceCollection serviceCollection)
        {
            // Assigning null restores the wrapped host's own collection, because the getter falls
            // back to it.
            this.applicationHost.Services = serviceCollection;
        }

        private void InnerLoad(IServerModuleInfo[] pModules)
        {
            // An empty array does nothing, and no profiling entry is written.
            if (pModules.Length == 0)
                return;

            //переменная хранит информацию о сборках, обнаруженных в ходе обработки
            //входных параметров
            var loadedModuleInfo = new List<LoadedServerModuleInfo>();

            // One profiling entry covers the whole call and is written in finally whether loading
            // succeeds or throws.
            var profilingEntry = logWriter.CreateProfilingEntry(
                TraceEventType.Error,
                0x3,
                "Core-ModuleLoader-AssembliesLoading");

            try
            {
                foreach (IServerModuleInfo moduleInfo in pModules)
                {
                    // A null item stops the call, but items before it have already been activated
                    // and committed.
                    if (moduleInfo == null)
                        throw new ArgumentNullException("pModules");

                    profilingEntry.AddMonitoringItem("ModuleInfo", moduleInfo);

                    //загружаем очередную сборку
                    Assembly assembly = AssemblyLoader.LoadAssembly(moduleInfo);
                    profilingEntry.CreateCheckpoint("AssemblyLoaded", assembly.FullName);

                    // типы серверных модулей содержащихся в сборке
                    List<Type> moduleTypes = new List<Type>();

                    // Cases: with ModuleTypes null, types are discovered. With a list, the list is
                    // used, and DiscoverTypes additionally raises events for every exported type
                    // without adding any discovered type.
                    bool isModuleTypesNull = moduleInfo.ModuleTypes == null;
                    if (!isModuleTypesNull)
                    {
                        //если типы были зарегистрированны при формировании модуля,
                        //добавляем их

                        foreach (string moduleType in moduleInfo.ModuleTypes)
                        {
                            //загрузка типа сборки
                            Type type = assembly.GetType(moduleType, true, false);
                            // The GetType call above throws when the name is missing and matches
                            // names case-sensitively; a type it finds must still implement
                            // IServerModule.
                            if (!typeof(IServerModule).IsAssignableFrom(type))
                            {
                                throw new InvalidOperationException(
                                    string.Format(
                                        CultureInfo.CurrentCulture,
                                        Resources.EM_ModuleClassType_DoesNotImplement_IServerModule,
                                        assembly.FullName,
                                        type.FullName,
                                        typeof(IServerModule).FullName));
                            }

                            // The check is against types committed by earlier items or earlier
                            // calls.
                            if (modulesTypes.Contains(type))
                            {
                                throw new InvalidOperationException(
                                    string.Format(
                                        CultureInfo.CurrentCulture,
                                        Resources.EM_ModuleClassType_AlreadyLoaded,
                                        type.FullName,
                                        assembly.FullName));
                            }

                            moduleTypes.Add(type);
                        }
                    }

                    if (isModuleTypesNull || moduleInfo.DiscoverTypes)
                    {
                        // Найти все модули сборки
                        foreach (var type in assembly.GetExportedTypes())
                        {
                            // When DiscoverTypes is set, every exported type, module or not, is
                            // passed to the ApplicationHost.ModuleTypeLoaded strategy event.
                            if (moduleInfo.DiscoverTypes)
                            {
                                this.eventService.ApplyStrategyEvent(
                                    profilingEntry,
                                    applicationHost.Services,
                                    "ApplicationHost.ModuleTypeLoaded",
                                    this.policyContainer,
                                    type);
                            }

                            if (isModuleTypesNull)
                            {
                                // Discovery keeps only concrete types assignable to IServerModule,
                                // and GetExportedTypes already limits the search to public types.
                                if (!type.IsAbstract && typeof(IServerModule).IsAssignableFrom(type))
                                {
                                    if (modulesTypes.Contains(type))
                                    {
                                        throw new InvalidOperationException(
                                            string.Format(
                                                CultureInfo.CurrentCulture,
                                                Resources.EM_ModuleClassType_AlreadyLoaded,
                                                type.FullName,
                                                assembly.FullName));
                                    }

                                    moduleTypes.Add(type);
                                }
                            }
                        }

                        profilingEntry.CreateCheckpoint("TypesDiscovering", "Обнаружение типов модуля выполнено");
                    }

                    // Для того, чтобы корректно отработать вложенный перебор,
                    // в случае обнаружения исключения, коллекция изменяется в конце
                    // цикла.
                    loadedModuleInfo.Add(new LoadedServerModuleInfo(assembly, moduleTypes));

                    // Активировать все модули.
                    IEnumerable<IServerModule> newModues = this.ActivateServerModules(loadedModuleInfo, profilingEntry);

                    // Перебор нужен для того, чтобы корректно отработать вложенный
                    // перебор, в случае обнаружения исключения, коллекция изменяется
                    // в конце цикла
                    foreach (LoadedServerModuleInfo moduleAssemblyInfo in loadedModuleInfo)
                    {
                        // loadedModuleInfo holds only this item's entry, because it is cleared
                        // after each commit. The commit happens only after ActivateServerModules
                        // has returned, so if a module throws, this item's types stay unrecorded.
                        // Assemblies are de-duplicated here, since several items may name the same
                        // assembly.
                        if (!loadedAssemblies.Contains(moduleAssemblyInfo.Assembly))
                            this.loadedAssemblies.Add(moduleAssemblyInfo.Assembly);

                        this.moduleAssemblies.Add(moduleAssemblyInfo);
                        this.modulesTypes.AddRange(moduleAssemblyInfo.ModuleTypes);
                    }

                    this.modules.AddRange(newModues);
                    // Clearing keeps the next item from reactivating this item's modules.
                    loadedModuleInfo.Clear();
                }

                // The entry is created at Error level, and only this path, reached when every item
                // succeeded, sets an Information message.
                profilingEntry.SetMessage("Модули успешно загружены.", TraceEventType.Information);
            }
            finally
            {
                logWriter.Write(profilingEntry);
            }
        }

        /// <summary>
        /// Activation runs in three passes over all given types: resolve every instance, then call
        /// AddServices on each, then call Load on each. This way every module has added its
        /// services before any module's Load runs. A checkpoint is recorded for each module in each
        /// pass, and an exception in any pass stops the remaining work.
        /// </summary>
        private IEnumerable<IServerModule> ActivateServerModules(
            IEnumerable<LoadedServerModuleInfo> moduleTypeList,
            IProfilingEntry profile)
        {
            var modules = new List<IServerModule>();
            foreach (LoadedServerModuleInfo moduleInfo in moduleTypeList)
            {
                foreach (Type moduleType in moduleInfo.ModuleTypes)
                {
                    // The builder's result is cast directly, so a resolved object that does not
                    // implement IServerModule throws InvalidCastException.
                    modules.Add((IServerModule)this.builderService.Resolve(moduleType));
                    profile.CreateCheckpoint(
                        "Activated",
                        string.Format(
                            "Модуль \"{0}\" активирован.",
                            moduleType.FullName));
                }
            }

            foreach (IServerModule module in modules)
            {
                module.AddServices(applicationHost);
                profile.CreateCheckpoint(
                    "AddServicesCalled",
                    string.Format(
                        "Вызвана прецедура AddServices модуля \"{0}\".",
                        module.GetType().FullName));
            }

            foreach (IServerModule module in modules)
            {
                module.Load(applicationHost);
                profile.CreateCheckpoint(
                    "LoadCalled",
                    string.Format(
                        "Вызвана прецедура Load модуля \"{0}\".",
                        module.GetType().FullName));
            }

            return modules;
        }

        public IList<LoadedServerModuleInfo> ModulesInfo
        {
            // AsReadOnly wraps the live list, so callers see later loads but cannot change the
            // list.
            get { return this.moduleAssemblies.AsReadOnly(); }
        }

        public IEnumerable<IServerModule> Modules
        {
            get { return this.modules.AsReadOnly(); }
        }

        /// <summary>
        /// A null array throws here, while null items inside it are rejected one at a time in
        /// InnerLoad.
        /// </summary>
        public void Load(params IServerModuleInfo[] pModules)
        {
            if (pModules == null)
                throw new ArgumentNullException("pModules");

            this.InnerLoad(pModules);
        }

        public void Load(params AssemblyName[] assemblies)
        {
            if (assemblies == null)
                throw new ArgumentNullException("assemblies");

            // ToArray builds every ServerModuleInfo first, so a null element throws
            // ArgumentNullException before any assembly from this call is loaded.
            this.InnerLoad(
                assemblies
                    .Select(assembly => new ServerModuleInfo(assembly))
                    .Cast<IServerModuleInfo>()
                    .ToArray());
        }

        public void Load(params Assembly[] assemblies)
        {
            if (assemblies == null)
                throw new ArgumentNullException("assemblies");

            // ServerModuleInfo turns each assembly's CodeBase into a file path, so the loader
            // receives only that path, not the Assembly object.
            this.InnerLoad(
                assemblies
                    .Select(assembly => new ServerModuleInfo(assembly))
                    .Cast<IServerModuleInfo>()
                    .ToArray());
        }

        /// <summary>
        /// Forwards CurrentStatusInfo to the real host but lets the loader service override
        /// Services.
        /// </summary>
        private class InterceptedApplicationHost : IApplicationHost
        {
            private readonly IApplicationHost owner;
            private IServiceCollection services;

            public InterceptedApplicationHost(IApplicationHost owner)
            {
                this.owner = owner;
            }

            public IServiceCollection Services
            {
                // Falls back to the owner's collection whenever no override is set.
                get { return this.services ?? this.owner.Services; }
                internal set { this.services = value; }
            }

            public ApplicationHostInfo CurrentStatusInfo
            {
                get { return this.owner.CurrentStatusInfo; }
            }
        }
    }
}
