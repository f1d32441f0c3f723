/*
 * Adds a helper that resolves IConfigurationSourceService from the collection returned by
 * StrategyBase.GetServiceCollection, which comes from the lifetime policy, and throws
 * ArgumentException when nothing is resolved.
 */
namespace LorreNor.GenericHost.Strategies
{
    using System;
    using Configuration;
    using Shared;

    public class ConfigurationStrategyBase : StrategyBase
    {
        protected virtual IConfigurationSourceService GetConfigurationSourceService(IStrategyContext context)
        {
            var serviceCollection = GetServiceCollection(context);
            var configurationSourceService = serviceCollection.Resolve<GenericHost.Configuration.IConfigurationSourceService>();
            if (configurationSourceService == null)
                throw new ArgumentException("IConfigurationSourceService");
            return configurationSourceService;
        }
    }
}
