/*
 * Registers one server endpoint with the generic web service host when the application host
 * initializes. It validates the strategy and host container and loads a configuration template
 * from the catalog, as the client strategy does. Global settings come from the host identity, the
 * local host name, the strategy's "gs." and "lb." parameters, and any template appSettings not
 * already set. providerName and endpointTemplate are required, while site and network fall back to
 * defaults with a warning. CORS options are collected from "cso." parameters, the endpoint config
 * is built from the template, and after registration a profiling checkpoint records the site.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using LorreNor.Catalog;
using LorreNor.GenericHost;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    public sealed class GenericWebServiceServerStrategy
    {
        /// <summary>
        /// Attribute names read from the configured strategy; CORS keys with the "cso." prefix are
        /// matched literally further down.
        /// </summary>
        private const string ConfigTemplateAttribute = "configTemplate";
        private const string ProviderNameAttribute = "providerName";
        private const string EndpointTemplateAttribute = "endpointTemplate";
        private const string SiteAttribute = "site";
        private const string NetworkAttribute = "network";
        /// <summary>
        /// Catalog address used when the strategy has no configTemplate attribute.
        /// </summary>
        private const string DefaultConfigTemplateAddress = "logicalcatalog://DmCatalog/StaticMetadata/Configuration/ServerIs.GenericWebServiceServerTemplate.config";

        public string InstanceType { get { return this.GetType().FullName; } }

        [PreHandler("ApplicationHost.Initialize")]
        public void InitializePreHandler(IStrategyContext context)
        {
            var strategyName = this.GetType().FullName;
            var serviceCollection = (IServiceCollection)context.ServiceCollection;
            var strategy = context.CurrentStrategy as ConfiguredStrategy;
            // Without a ConfiguredStrategy there is no ConfigSource, so this exception carries
            // only the message.
            if (strategy == null)
            {
                var message = "Объявленная стратегия [" + strategyName + "] не является стратегией поддерживающей конфигурацию";
                context.ProfilingEntry.AddMonitoringItem("StrategyName", strategyName);
                context.ProfilingEntry.AddMonitoringItem("ErrorMessage", message);
                throw new ConfigurationErrorsException(message);
            }

            IGenericWebServiceHostContainer host;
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
            if (!CatalogServiceExtensions.TryCreateInstance(icc, catalogTemplateAddress, out config))
            {
                var message = "Не найден конфигурационный профиль " + configTemplateAddress;
                context.ProfilingEntry.AddMonitoringItem(ConfigTemplateAttribute, configTemplateAddress);
                context.ProfilingEntry.AddMonitoringItem("ErrorMessage", message);
                throw new ConfigurationErrorsException(message, null, strategy.ConfigSource, 0);
            }

            var globalSettings = new Dictionary<string, string>();

            IHostInfoService hostInfo;
            // The host identity keys lh.id and lh.shortId are added only when an IHostInfoService
            // is registered. Because they are added first, template entries with the same keys are
            // ignored.
            if (serviceCollection.TryGet(out hostInfo))
            {
                var info = hostInfo.GetInfo();
                globalSettings.Add("lh.id", info.Id.ToString());
                globalSettings.Add("lh.shortId", info.InterProcessId.ToString());
            }

            // local.hostname is always set before the merges below, so neither the strategy's
            // prefixed parameters nor the template can replace it.
            globalSettings.Add("local.hostname", ApplicationInfo.GetHostName());

            foreach (var parameter in strategy.GetParameters())
            {
                // Both "gs." and "lb." prefixed parameters go into global settings with their
                // prefixes kept; other parameters are read individually below.
                if (parameter.Key.StartsWith("gs.", StringComparison.OrdinalIgnoreCase) ||
                    parameter.Key.StartsWith("lb.", StringComparison.OrdinalIgnoreCase))
                    globalSettings.Add(parameter.Key, (string) parameter.Value);
            }
            // Template settings only fill keys not already present. A template gs.x is ignored
            // when the strategy defines gs.x, and the comparison is case-sensitive.
            foreach (KeyValueConfigurationElement setting in config.AppSettings.Settings)
            {
                if (!globalSettings.ContainsKey(setting.Key))
                {
                    globalSettings.Add(setting.Key, setting.Value);
                }
            }

            string providerName;
            if (!strategy.TryGetValue(ProviderNameAttribute, out providerName))
            {
                context.ProfilingEntry.AddMonitoringItem("StrategyName", strategyName);
                context.ProfilingEntry.AddMonitoringItem("ErrorMessage", "Не задано имя провайдера для обобщенного хоста веб-сервисов");
                throw new ConfigurationErrorsException("Не задано имя провайдера для обобщенного хоста веб-сервисов", null, strategy.ConfigSource, 0);
            }
            string webServiceSite;
            // When site is missing, the deployment role name from catalog metadata is used
            // instead. The entry is switched to Warning level so the fallback is visible without
            // failing initialization.
            if (!strategy.TryGetValue(SiteAttribute, out webServiceSite))
            {
                var ico = serviceCollection.Get<IInternalCatalogService>();
                webServiceSite = ico.Metadata.DeploymentRoleName;
                context.ProfilingEntry.AddMonitoringItem("StrategyName", strategyName);
                context.ProfilingEntry.AddMonitoringItem("ErrorMessage", "Не задано имя локации публикации веб-сервисов. В качестве локации будет использовано имя роли [" + webServiceSite + "]");
                context.ProfilingEntry.ChangeEventType(TraceEventType.Warning);
            }
            string serverNetwork;
            // When network is missing, "balancer" is used and the profiling entry is marked as a
            // warning.
            if (!strategy.TryGetValue(NetworkAttribute, out serverNetwork))
            {
                var ico = serviceCollection.Get<IInternalCatalogService>();
                serverNetwork = "balancer";
                context.ProfilingEntry.AddMonitoringItem("StrategyName", strategyName);
                context.ProfilingEntry.AddMonitoringItem("ErrorMessage", "Не задано имя сети публикации веб-сервисов. В качестве сети будет использована сеть [" + serverNetwork + "]");
                context.ProfilingEntry.ChangeEventType(TraceEventType.Warning);
            }
            string serverEndpointTemplate;
            if (!strategy.TryGetValue(EndpointTemplateAttribute, out serverEndpointTemplate))
            {
                context.ProfilingEntry.AddMonitoringItem("StrategyName", strategyName);
                context.ProfilingEntry.AddMonitoringItem("ErrorMessage", "Не задан шаблон точки соединения для обобщенного хоста веб-сервисов");
                throw new ConfigurationErrorsException("Не задан шаблон точки соединения для обобщенного хоста веб-сервисов", null, strategy.ConfigSource, 0);
            }

            var supportCors = false;
            GenericWebServiceServerCorsOptions corsOptions = null;

            // A second pass over the parameters. Options are created lazily on the first "cso."
            // key seen, so Enabled may appear before or after the value keys. If a key repeats,
            // the last value wins.
            foreach (var parameter in strategy.GetParameters())
            {
                if (parameter.Key.Equals("cso.Enabled", StringComparison.OrdinalIgnoreCase) &&
                    string.Equals("true", (string) parameter.Value, StringComparison.OrdinalIgnoreCase))
                {
                    corsOptions = corsOptions ?? GenericWebServiceServerCorsOptions.CreateDefaultCorsOptions();
                    supportCors = true;
                }

                if (parameter.Key.Equals("cso.AccessControlAllowOrigin", StringComparison.OrdinalIgnoreCase))
                {
                    corsOptions = corsOptions ?? GenericWebServiceServerCorsOptions.CreateDefaultCorsOptions();
                    // Values overwrite the defaults from CreateDefaultCorsOptions.
                    corsOptions.AccessControlAllowOrigin = (string) parameter.Value;
                }

                if (parameter.Key.Equals("cso.AccessControlAllowMethods", StringComparison.OrdinalIgnoreCase))
                {
                    corsOptions = corsOptions ?? GenericWebServiceServerCorsOptions.CreateDefaultCorsOptions();
                    corsOptions.AccessControlAllowMethods = (string) parameter.Value;
                }

                if (parameter.Key.Equals("cso.AccessControlAllowHeaders", StringComparison.OrdinalIgnoreCase))
                {
                    corsOptions = corsOptions ?? GenericWebServiceServerCorsOptions.CreateDefaultCorsOptions();
                    corsOptions.AccessControlAllowHeaders = (string) parameter.Value;
                }
            }


            var serverConfig = GenericWebServiceServerConfig.Create(config);
            // CORS options are passed only when enabled. A strategy that sets
            // cso.AccessControlAllowOrigin without cso.Enabled=true gets null here.
            var serverEndpointConfig = serverConfig.CreateEndpoint(providerName, serverEndpointTemplate, strategy.Name, webServiceSite, serverNetwork, globalSettings, supportCors ? corsOptions : null);
            
            host.RegisterServerHost(new[] { serverEndpointConfig });
            // The checkpoint is recorded only after RegisterServerHost returns and logs the site
            // chosen, including a fallback role name.
            context.ProfilingEntry.CreateCheckpoint(
                "GenericWebServiceServerStrategy", 
                TraceEventType.Information, 
                "Создан обобщенный хост", 
                new {serverEndpointConfig.Site});
        }
    }
}
