/*
 * Reads named attributes from the configured strategy in a strategy context. GetDtdAttributes
 * requires the definition and channel name attributes and returns the strategy name. GetAttributes
 * copies a caller-chosen subset of attributes. Each configuration failure is first recorded on the
 * context's profiling entry as StrategyName and ErrorMessage items, then
 * ConfigurationErrorsException is thrown with the same text.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.DistributedTasks
{
    internal static class DistributedTaskStrategyAttributesHelper
    {
        /// <summary>
        /// Exact key looked up in the strategy definition through ConfiguredStrategy.TryGetValue.
        /// </summary>
        public const string DistributedTaskDefinitionNameAttribute = "distributedTaskDefinitionName";

        public const string DistributedTaskDefinitionChannelNameAttribute = "distributedTaskDefinitionChannelName";
        
        /// <summary>
        /// Checks run in a fixed order: strategy type, definition name present and non-empty,
        /// channel name present and non-empty. The first check that fails throws.
        /// </summary>
        public static string GetDtdAttributes(string strategyType, IStrategyContext context, out string distributedTaskDefinitionName, out string distributedTaskDefinitionChannelName)
        {
            if (context == null) 
                throw new ArgumentNullException("context");
            
            // The as-cast yields null for any strategy that is not a ConfiguredStrategy, which is
            // reported as a configuration error.
            var strategy = context.CurrentStrategy as ConfiguredStrategy;

            if (strategy == null)
            {
                ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "StrategyName", strategyType);
                ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "ErrorMessage", 
                    "Объявленная стратегия не является конфигурируемой стратегией");
                throw new ConfigurationErrorsException("Объявленная стратегия не является конфигурируемой стратегией");
            }
        
            // An absent attribute and an empty value are reported with different messages, but
            // both throw ConfigurationErrorsException.
            if (!strategy.TryGetValue(DistributedTaskDefinitionNameAttribute, out distributedTaskDefinitionName))
            {
                ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "StrategyName", strategyType);
                ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "ErrorMessage", 
                    "Стратегия не нашла в строке своего определения атрибут с именем distributedTaskDefinitionName");
                throw new ConfigurationErrorsException("Стратегия не нашла в строке своего определения атрибут с именем distributedTaskDefinitionName");
            }

            if (string.IsNullOrEmpty(distributedTaskDefinitionName))
            {
                ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "StrategyName", strategyType);
                ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "ErrorMessage", 
                    "В строке определения стратегии задано пустое значение в определении атрибута с именем distributedTaskDefinitionName");
                throw new ConfigurationErrorsException("В строке определения стратегии задано пустое значение в определении атрибута с именем distributedTaskDefinitionName");
            }

            if (!strategy.TryGetValue(DistributedTaskDefinitionChannelNameAttribute, out distributedTaskDefinitionChannelName))
            {
                ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "StrategyName", strategyType);
                ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "ErrorMessage",
                    "Стратегия не нашла в строке своего определения атрибут с именем distributedTaskDefinitionChannelName");
                throw new ConfigurationErrorsException("Стратегия не нашла в строке своего определения атрибут с именем distributedTaskDefinitionChannelName");
            }

            if (string.IsNullOrEmpty(distributedTaskDefinitionChannelName))
            {
                ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "StrategyName", strategyType);
                ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "ErrorMessage",
                    "В строке определения стратегии задано пустое значение в определении атрибута с именем distributedTaskDefinitionChannelName");
                throw new ConfigurationErrorsException("В строке определения стратегии задано пустое значение в определении атрибута с именем distributedTaskDefinitionChannelName");
            }

            // The strategy name becomes the instance part of the channel policy key in
            // DistributedTaskCreateChannelStrategy.
            return strategy.Name;
        }

        /// <summary>
        /// Returns only those known attribute names that the strategy defines, mapped to their
        /// configured values.
        /// </summary>
        public static Dictionary<string, string> GetAttributes(string strategyType, IStrategyContext context, string[] knownAttributes)
        {
            if (context == null)
                throw new ArgumentNullException("context");
            if (knownAttributes == null)
                throw new ArgumentNullException("knownAttributes");

            var configdTypeStrategy = context.CurrentStrategy as ConfiguredStrategy;

            if (configdTypeStrategy == null)
            {
                ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "StrategyName", strategyType);
                ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "ErrorMessage",
                    "Объявленная стратегия не является конфигурируемой стратегией");
                throw new ConfigurationErrorsException("Объявленная стратегия не является конфигурируемой стратегией");
            }

            var knowAttributesLength = knownAttributes.Length;

            // Capacity is the number of requested names, an upper bound on the entries added.
            var res = new Dictionary<string, string>(knowAttributesLength);
            for (int i = 0; i < knowAttributesLength; i++)
            {
                var key = knownAttributes[i];

                // Null or empty names in the list are skipped instead of being looked up.
                if (string.IsNullOrEmpty(key))
                    continue;

                string value;
                // Absent attributes are left out rather than mapped to null, and a repeated name
                // just overwrites the same entry. Example: known names {"a", "", "b"} with only
                // "b" configured give a dictionary holding just "b".
                if (configdTypeStrategy.TryGetValue(key, out value))
                    res[key] = value;
            }

            return res;
        }
    }
}
