/*
 * Registers one client endpoint with the generic web service host when the application host
 * initializes. It first checks that the current strategy is configurable and that an
 * IGenericWebServiceHostContainer exists. It then loads a configuration template from the catalog
 * and merges its appSettings under the strategy's "gs." settings. Next it reads the hostName,
 * endpointTemplate, site, providers and optional access attributes, builds a single endpoint
 * config and pushes it to the host under the sandbox domain name. Each failure records monitoring
 * items on the profiling entry and throws ConfigurationErrorsException, which names the strategy's
 * config source once the strategy is known.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using LorreNor.Catalog;
using LorreNor.GenericHost;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    public sealed class GenericWebServiceClientEndpointStrategy
    {
        /// <summary>
        /// Attribute names looked up on the configured strategy; the "gs." and "option." prefixes
        /// are matched separately below.
        /// </summary>
        private const string ConfigTemplateAttribute = "configTemplate";
        private const string EndpointHostNameAttribute = "hostName";
        private const string EndpointTemplateAttribute = "endpointTemplate";
        private const string ProvidersAttribute = "providers";
        private const string AccessAttribute = "access";
        private const string SiteAttribute = "site";
        /// <summary>
        /// Catalog address used when the strategy has no configTemplate attribute.
        /// </summary>
        private const string DefaultConfigTemplateAddress = "logicalcatalog://DmCatalog/StaticMetadata/Configuration/UnifiedClient.GenericWebServiceClientTemplate.config";
        
        /// <summary>
        /// Reports the runtime full type name.
        /// </summary>
        public string InstanceType { get { return GetType().FullName; } }

        /// <summary>
        /// Declared as a pre-handler for ApplicationHost.Initialize; the endpoint must be
        /// registered with the host container during that step.
        /// </summary>
        [PreHandler("ApplicationHost.Initialize")]
        public void InitializePreHandler(IStrategyContext context)
        {
            var strategyName = this.GetType().FullName;
            var serviceCollection = (IServiceCollection)context.ServiceCollection;
            var strategy = context.CurrentStrategy as ConfiguredStrategy;
            // Without a ConfiguredStrategy there are no attributes to read and no ConfigSource, so
            // this exception carries only the message.
            if (strategy== null)
            {
                context.ProfilingEntry.AddMonitoringItem("StrategyName", strategyName);
                context.ProfilingEntry.AddMonitoringItem("ErrorMessage", "Объявленная стратегия не является стратегией поддерживающей конфигурацию");
                throw new ConfigurationErrorsException("Объявленная стратегия не является стратегией поддерживающей конфигурацию");
            }

            IGenericWebServiceHostContainer host;
            // The host container is the only target for the endpoint, so without it the strategy
            // cannot apply in this configuration.
            if(!serviceCollection.TryGet(out host))
            {
                var errorMessage = "Стратегия: [" + this.GetType().FullName + "] не может быть использована в данном конфигурационном файле, т.к. он применяется на среде не содержащей сервис: [IGenericWebServiceHostContainer]";
                throw new ConfigurationErrorsException(errorMessage, null, strategy.ConfigSource, 0);
            }

            string configTemplateAddress;
            if (!strategy.TryGetValue(ConfigTemplateAttribute, out configTemplateAddress))
                configTemplateAddress = DefaultConfigTemplateAddress;
            CatalogAddress catalogTemplateAddress;
            Exception exception;
            // The parse exception is recorded only in the profiling entry; the thrown exception
            // has no inner exception.
            if (!CatalogAddress.TryParse(configTemplateAddress, out catalogTemplateAddress, out exception))
            {
                var message = "Стратегия [" + strategyName + "] содержит некорректное значение атрибута [" + ConfigTemplateAttribute + "]";
                context.ProfilingEntry.AddMonitoringItem(ConfigTemplateAttribute, configTemplateAddress);
                context.ProfilingEntry.AddMonitoringItem("ErrorMessage", message);
                context.ProfilingEntry.AddMonitoringItem("Exception", exception);
                throw new ConfigurationErrorsException(message, null, strategy.ConfigSource, 0);
            }

            var icc = serviceCollection.Get<IInternalCatalogService>();
            System.Configuration.Configuration config;
            // The template address must resolve to a Configuration instance through the catalog
            // service; its appSettings and endpoint descriptors are used below.
            if (!CatalogServiceExtensions.TryCreateInstance(icc, catalogTemplateAddress, out config))
            {
                var message = "Не найден конфигурационный профиль " + configTemplateAddress;
                context.ProfilingEntry.AddMonitoringItem(ConfigTemplateAttribute, configTemplateAddress);
                context.ProfilingEntry.AddMonitoringItem("ErrorMessage", message);
                throw new ConfigurationErrorsException(message, null, strategy.ConfigSource, 0);
            }

            var globalSettings = new Dictionary<string, string>();
            var endpointSettings = new Dictionary<string, string>();
            foreach (var parameter in strategy.GetParameters())
            {
                // Keys keep their prefixes. Only "gs." keys go to global settings and "option."
                // keys go to endpoint settings; every other parameter is skipped here and read
                // through TryGetValue instead.
                if (parameter.Key.StartsWith("gs.", StringComparison.OrdinalIgnoreCase))
                    globalSettings.Add(parameter.Key, (string) parameter.Value);
                else if (parameter.Key.StartsWith("option.", StringComparison.OrdinalIgnoreCase))
                    endpointSettings.Add(parameter.Key, (string) parameter.Value);
            }
            // Template settings only fill keys not already present, so strategy values win. With
            // gs.timeout=30 on the strategy and gs.timeout=10 in the template, 30 is kept. Key
            // matching here is case-sensitive.
            foreach (KeyValueConfigurationElement setting in config.AppSettings.Settings)
            {
                if (!globalSettings.ContainsKey(setting.Key))
                {
                    globalSettings.Add(setting.Key, setting.Value);
                }
            }


            string endpointHostName;
            // hostName, endpointTemplate and site are required, with no fallback.
            if (!strategy.TryGetValue(EndpointHostNameAttribute, out endpointHostName))
            {
                context.ProfilingEntry.AddMonitoringItem("StrategyName", strategyName);
                context.ProfilingEntry.AddMonitoringItem("ErrorMessage", "Не задано имя обобщенного хоста веб-сервисов");
                throw new ConfigurationErrorsException("Не задано имя обобщенного хоста веб-сервисов", null, strategy.ConfigSource, 0);
            }
            string endpointTemplate;
            if (!strategy.TryGetValue(EndpointTemplateAttribute, out endpointTemplate))
            {
                context.ProfilingEntry.AddMonitoringItem("StrategyName", strategyName);
                context.ProfilingEntry.AddMonitoringItem("ErrorMessage", "Не задано имя шаблона точки соединения обобщенного хоста веб-сервисов");
                throw new ConfigurationErrorsException("Не задано имя шаблона точки соединения обобщенного хоста веб-сервисов", null, strategy.ConfigSource, 0);
            }
            string endpointSite;
            if (!strategy.TryGetValue(SiteAttribute, out endpointSite))
            {
                context.ProfilingEntry.AddMonitoringItem("StrategyName", strategyName);
                context.ProfilingEntry.AddMonitoringItem("ErrorMessage", "Не задано имя локации точки соединения обобщенного хоста веб-сервисов");
                throw new ConfigurationErrorsException("Не задано имя локации точки соединения обобщенного хоста веб-сервисов", null, strategy.ConfigSource, 0);
            }
            string providers;
            // providers must be present and contain more than whitespace, because it lists the
            // services served on this endpoint.
            if (!strategy.TryGetValue(ProvidersAttribute, out providers) || string.IsNullOrWhiteSpace(providers))
            {
                context.ProfilingEntry.AddMonitoringItem("StrategyName", strategyName);
                context.ProfilingEntry.AddMonitoringItem("ErrorMessage", "Не задан список провайдеров обслуживаемых на данном соединении");
                throw new ConfigurationErrorsException("Не задан список провайдеров обслуживаемых на данном соединении", null, strategy.ConfigSource, 0);
            }
            string endpointAcces;
            // access is optional; whatever TryGetValue leaves in endpointAcces is passed through
            // to CreateEndpoint unchanged.
            strategy.TryGetValue(AccessAttribute, out endpointAcces);


            SandboxEnvironmentInfo environmentInfo = null;
            GenericWebServiceEndpointDescriptor[] descriptors = null;

            // Everything from descriptor parsing to the host update is wrapped, so any failure is
            // reported with the full endpoint parameters and chained as the inner exception.
            try
            {
                descriptors = GenericWebServiceConfigurationSection.GetEndpointDescriptors(config);
                // Splits on ';', drops empty entries and removes duplicates, so "A;B;;A" yields A
                // and B.
                var endpointServices = providers.Split(new []{';'}, StringSplitOptions.RemoveEmptyEntries).Distinct().ToArray();
                var endpointConfig = GenericWebServiceClientEndpointConfig.CreateEndpoint(endpointTemplate, strategy.Name, endpointSite, descriptors, endpointAcces, endpointServices, globalSettings, endpointSettings);

                // The domain is the sandbox domain name when a sandbox environment is present,
                // otherwise an empty string.
                var domain = serviceCollection.TryGetSandboxDomainEnvironment(out environmentInfo) ? environmentInfo.SandboxDomainConfig.DomainName : string.Empty;
                host.UpdateClientEndpoints(endpointHostName, domain, new[] { endpointConfig });
            }
            catch (Exception e)
            {
                var message = "Не удалось применить стратегию: [" + this.GetType().FullName + "] с именем: [" + strategy.Name + "] установки точки соединения";
                var clientEndpointParameters = new {endpointTemplate, endpointSite, descriptors, endpointAcces, providers, globalSettings, endpointSettings};
                context.ProfilingEntry.AddMonitoringItem("Client-Endpoint-Parameters", clientEndpointParameters);
                context.ProfilingEntry.AddMonitoringItem("StrategyName", strategyName);
                // environmentInfo stays null if the failure happened before the sandbox lookup,
                // hence the null-conditional access.
                context.ProfilingEntry.AddMonitoringItem("SandboxDomain", environmentInfo?.SandboxDomainConfig);
                context.ProfilingEntry.AddMonitoringItem("ErrorMessage", message);
                context.ProfilingEntry.AddMonitoringItem("Exception", e);
                throw new ConfigurationErrorsException(message, e, strategy.ConfigSource, 0);
            }
        }
    }
}
