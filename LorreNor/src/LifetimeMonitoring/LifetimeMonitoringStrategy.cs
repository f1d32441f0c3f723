/*
 * Runs as a pre-handler for "ApplicationHost.Initialize". It reads the endpoint name from the
 * strategy's own configuration, or uses a default name when that attribute is absent. It then
 * looks that endpoint up in the web service host container from the context's service collection.
 * The endpoint's address and the configuration data service are passed to the lifetime monitoring
 * service's InitializeHost. Each configuration failure records the strategy name and error message
 * on the profiling entry, then throws ConfigurationErrorsException.
 */
namespace LorreNor.LifetimeMonitoring
{
    using System.Configuration;

    using LorreNor.Configuration;
    using LorreNor.GenericPlatform.GenericServiceModel;
    using LorreNor.Instrumentation;
    using LorreNor.Shared;

    /// <summary>
    /// Lifetime monitoring strategy.
    /// </summary>
    internal sealed class LifetimeMonitoringStrategy
    {
        /// <summary>
        /// Атрибут в описании стратегии с именем конечной точки, которая будет использоваться для публикации
        /// UC-endpoint. Код конечной точки.
        /// </summary>
        private const string LogicalHostUnifiedCommunicationsEndpointNameAttribute = "endpointName";

        /// <summary>
        /// Имя конечной точки по умолчанию, которая будет использоваться для публикации UC-endpoint.
        /// </summary>
        private const string DefaultLogicalHostUnifiedCommunicationsEndpointName = "LogicalHostUnifiedCommunications";

        /// <summary>
        /// Gets the type of the instance.
        /// </summary>
        /// <value>The type of the instance.</value>
        public string InstanceType => typeof(LifetimeMonitoringStrategy).FullName;

        /// <summary>
        /// Pre action interceptor.
        /// </summary>
        /// <param name="context">Execution context.</param>
        [PreHandler("ApplicationHost.Initialize")]
        public void ExecutePreHandler(IStrategyContext context)
        {
            if (context == null)
            {
                throw new System.ArgumentNullException(nameof(context));
            }

            var serviceCollection = context.ServiceCollection;
            // The "as" cast yields null when the current strategy is not a ConfiguredStrategy,
            // which is rejected next; only a ConfiguredStrategy offers the TryGetValue attribute
            // lookup used below.
            var currentStrategy = context.CurrentStrategy as ConfiguredStrategy;
            if (currentStrategy == null)
            {
                var errorMessage = $"Объявленная стратегия [{this.InstanceType}] не является стратегией поддерживающей конфигурацию";
                // Both monitoring items are written before the throw so the profiling entry keeps
                // the failing strategy and the reason; the endpoint check below records the same
                // pair.
                ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "StrategyName", this.InstanceType);
                ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "ErrorMessage", errorMessage);
                throw new ConfigurationErrorsException(errorMessage);
            }

            string logicalHostUnifiedCommunicationsEndpointName;
            // A missing attribute is not an error: with no "endpointName" entry the name becomes
            // "LogicalHostUnifiedCommunications".
            if (!currentStrategy.TryGetValue(LogicalHostUnifiedCommunicationsEndpointNameAttribute, out logicalHostUnifiedCommunicationsEndpointName))
            {
                logicalHostUnifiedCommunicationsEndpointName = DefaultLogicalHostUnifiedCommunicationsEndpointName;
            }

            GenericWebServiceServerEndpointConfig unifiedCommunicationsIncomingServerConfig;
            // Unlike the attribute, an endpoint name not configured in the host container has no
            // fallback and ends in an exception.
            if (!serviceCollection.Get<IGenericWebServiceHostContainer>().TryGetEndpoint(logicalHostUnifiedCommunicationsEndpointName, out unifiedCommunicationsIncomingServerConfig))
            {
                var errorMessage = $"Точка соединения с именем [{logicalHostUnifiedCommunicationsEndpointName}] не сконфигурирована";
                ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "StrategyName", this.InstanceType);
                ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "ErrorMessage", errorMessage);
                throw new ConfigurationErrorsException(errorMessage);
            }

            // The endpoint address is turned into its string form, which is what InitializeHost
            // receives as the endpoint URI.
            var ucEndpointUri = unifiedCommunicationsIncomingServerConfig.EndpointAddress.ToString();

            var configurationDataService = serviceCollection.Get<IConfigurationDataService>();
            // Both services are resolved from the same service collection as the host container
            // above.
            serviceCollection.Get<ILifetimeMonitoringService>().InitializeHost(configurationDataService, ucEndpointUri);
        }
    }
}
