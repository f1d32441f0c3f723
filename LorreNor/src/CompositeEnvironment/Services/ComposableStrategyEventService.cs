/*
 * Registers event bindings from every imported StrategyConfigurationSection on top of the chain
 * service it receives. Compose converts each section's Events entries to StrategyEventSettings
 * through GetSettings. It then passes them to AddBindsInternal as one batch per section.
 * PartCreationPolicy Shared means a container creates one instance, and Dispose does nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using LorreNor.Configuration;
using LorreNor.GenericHost.Configuration;
using LorreNor.Shared;

namespace LorreNor.CompositeEnvironment.Services
{
    [ComposablePart(typeof(IStrategyEventService))]
    [ComposablePart(typeof(IComposablePart))]
    [PartVisibilityPolicy(PartVisibilityPolicy.Protected)]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class ComposableStrategyEventService : StrategyEventService, IComposablePart, IDisposable
    {
        private readonly IEnumerable<Lazy<StrategyConfigurationSection>> strategyConfigurationExports;

        /// <summary>
        /// These are the same StrategyConfigurationSection exports the chain service reads; each
        /// Lazy loads its section only when Compose reads Value.
        /// </summary>
        [ImportingConstructor]
        public ComposableStrategyEventService(IStrategyChainService chainService,
            [ImportMany(typeof(StrategyConfigurationSection))]
            IEnumerable<Lazy<StrategyConfigurationSection>> strategyConfigurationExports)
            : base(chainService)
        {
            if (strategyConfigurationExports == null) throw new ArgumentNullException("strategyConfigurationExports");

            this.strategyConfigurationExports = strategyConfigurationExports;
        }

        public void Compose()
        {
            foreach (var strategyConfigurationExport in strategyConfigurationExports)
            {
                StrategyConfigurationSection strategyConfiguration = strategyConfigurationExport.Value;
                var eventSettings = strategyConfiguration.Events;
                int len = eventSettings.Count;

                var settings = new StrategyEventSettings[len];

                for (int i = 0; i < len; i++)
                {
                    var ies = eventSettings[i];

                    // Keeps the configured order, so settings[i] corresponds to the i-th Events
                    // entry of the section.
                    settings[i] = ies.GetSettings();
                }

                AddBindsInternal(settings);
            }
        }

        public void Dispose()
        {
        }
    }
}
