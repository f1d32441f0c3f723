/*
 * Builds the generic platform's service hub and wires it into the host's service collection when
 * the ApplicationHost.Initialize pre-handler runs. The strategy must be a ConfiguredStrategy, and
 * its optional logicalHostInfrastructure and sandboxInfrastructure attributes decide how the hub
 * is created. The hub then feeds, in order, the type infrastructure service, the web service
 * tokens, the trigger service and the package service, each registered into the same collection.
 * Packages come last: first the defaults from the strategy's own configuration, then any listed in
 * a PackageConfigurationSection found in the collection.
 */
using LorreNor.Catalog;
using LorreNor.Configuration;
using LorreNor.GenericHost;
using LorreNor.GenericPlatform.Automation;
using LorreNor.GenericPlatform.Communication;
using LorreNor.GenericPlatform.Entities;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using System;
using System.Configuration;

namespace LorreNor.GenericPlatform
{
    public class GenericPlatformInfrastructureStrategy
    {
        private const string LogicalHostInfrastructureAttribute = "logicalHostInfrastructure";
        private const string SandboxInfrastructureAttribute = "sandboxInfrastructure";

        public string InstanceType => GetType().FullName;

        [PreHandler("ApplicationHost.Initialize")]
        public void InitializePreHandler(IStrategyContext context)
        {
            // Used only for the monitoring item written when the strategy is not configurable.
            string strategyFullName = GetType().FullName;

#pragma warning disable IDE0004
            IServiceCollection domainServiceCollection = (IServiceCollection)context.ServiceCollection;
#pragma warning restore IDE0004


            IConfigurationDataService configurationDataService = domainServiceCollection.Get<IConfigurationDataService>();
            IInstrumentationService instrumentationService = domainServiceCollection.Get<IInstrumentationService>();

            // Any other strategy type is rejected: the reason is recorded on the profiling entry
            // before ConfigurationErrorsException is thrown, so initialization stops here.
            ConfiguredStrategy configuredStrategy = context.CurrentStrategy as ConfiguredStrategy;
            if (configuredStrategy == null)
            {
                ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "StrategyName", strategyFullName);
                ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "ErrorMessage", "Объявленная стратегия не является конфигурируемой стратегией");
                throw new ConfigurationErrorsException("Объявленная стратегия не является конфигурируемой стратегией");
            }




            GenericServicesHub engine;
            string sharedConfigSection;
            // A missing or empty logicalHostInfrastructure value falls through to the default hub,
            // and the sandbox flag below is read only on this branch.
            if ((configuredStrategy.TryGetValue<string>(LogicalHostInfrastructureAttribute, out sharedConfigSection)) && (!string.IsNullOrEmpty(sharedConfigSection)))
            {
                LogicalHostManagerSettings logicalHostManagerSettings;

                // Load failures are recorded on the profiling entry and rethrown unchanged, so the
                // caller still sees the original exception.
                try
                {
                    logicalHostManagerSettings = LogicalHostInfrastructureStrategy.LoadConfiguration(sharedConfigSection, configurationDataService, instrumentationService);
                }
                catch (Exception ex)
                {
                    ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "ErrorMessage", "Ошибка в конфигурации движка");
                    ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "Exception", ex);
                    throw;
                }

                // sandboxInfrastructure
                string tempVariable;
                // Only a case-insensitive "true" enables the sandbox domain: "TRUE" gives true,
                // while "yes", "1" or a missing attribute give false.
                bool useSandboxDomain = configuredStrategy.TryGetValue<string>(SandboxInfrastructureAttribute, out tempVariable) && string.Equals(tempVariable, "true", StringComparison.OrdinalIgnoreCase);

                engine = GenericServicesHub.Create(domainServiceCollection, logicalHostManagerSettings, useSandboxDomain);
            }
            else
            {
                engine = GenericServicesHub.Create(domainServiceCollection);
            }

            // The same instance is registered under its concrete type and under its interface, so
            // either lookup returns it.
            GenericPlatformTypeInfrastructureService typesLoader = GenericPlatformTypeInfrastructureService.LoadTypes(engine);
            domainServiceCollection.Add(typesLoader);
            domainServiceCollection.Add<IGenericPlatformTypeInfrastructureService>(typesLoader);

            GenericServiceCommunicationServiceController.GenericWebServiceEnvironment.LoadWebServiceTokens(engine.CatalogService);

            GenericPlatformVisitorTriggerService generalTriggersLoader = GenericPlatformVisitorTriggerService.LoadBathes(engine);
            domainServiceCollection.Add(generalTriggersLoader);




            GenericPlatformPackageService packageService = new GenericPlatformPackageService(domainServiceCollection, engine);
            domainServiceCollection.Add<IGenericPlatformPackageService>(packageService);

            // The strategy-backed configuration is disposed as soon as the default packages have
            // been registered.
            using (GenericPlatformStrategyConfiguration configuration = new GenericPlatformStrategyConfiguration(configuredStrategy))
            {
                RegisterPackageParameters parameters = new RegisterPackageParameters(
                    context.EventName, context.ServiceCollection, configuration, context.ProfilingEntry);

                packageService.RegisterDefaultPackages(parameters);
            }


            PackageConfigurationSection packageConfiguration;
            // With no package section in the collection, only the default packages are registered
            // and the method returns quietly.
            if (!domainServiceCollection.TryGet(out packageConfiguration))
                return;

            foreach (PackageSettingsElement element in packageConfiguration.Packages)
            {
                GenericPlatformPackageDescriptor descriptor = element.ToDescriptor();

                // Each element gets its own source configuration, which is disposed after that
                // single package is registered.
                using (GenericPlatformPackageSourceConfiguration configuration = new GenericPlatformPackageSourceConfiguration(element))
                {
                    RegisterPackageParameters parameters = new RegisterPackageParameters(
                        context.EventName, context.ServiceCollection, configuration, context.ProfilingEntry);

                    packageService.RegisterPackage(
                        descriptor, parameters);
                }
            }
        }

        [PreHandler("ApplicationHost.Deinitialize")]
        public void DeinitializePreHandler(IStrategyContext context)
        {
            // Only checks the context: a null context throws, and anything else returns without
            // doing any work.
            if (context == null)
                throw new ArgumentNullException(nameof(context));
        }
    }
}
