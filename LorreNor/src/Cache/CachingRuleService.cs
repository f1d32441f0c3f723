/*
 * Chooses the cache provider for a cache key from rules grouped by key mask. The constructor first
 * takes base rules from an optional ICachingRuleUpService, then loads rules from configuration,
 * files each into a CachingMap for its mask, and sorts the maps. This order matters because a
 * configured default cannot replace a base default, and duplicate patterns within a map are
 * refused. GetCacheProvider walks the maps and falls back from a pattern match, to the map's
 * default rule, to the factory's default provider.
 */
namespace LorreNor.Cache
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using System.Diagnostics.Contracts;
    using LorreNor.CompositeEnvironment;
    using LorreNor.GenericHost.Configuration;
    using LorreNor.Instrumentation;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Сервис, который отвечает за то, по каким правилам запросы попадают в активный и временный кэши.
    /// </summary>
    [ComposablePart(typeof(ICachingRuleService))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [PartVisibilityPolicy(PartVisibilityPolicy.Public)]
    internal class CachingRuleService : ICachingRuleService, IDisposable, ICachingRuleUpService
    {
        private readonly IConfigurationSourceService configService;
        private readonly ICacheProviderFactory cacheProviderFactory;
        private readonly IInstrumentationService instrumentationService;
        /// <summary>
        /// Every rule in load order, base rules first. GetRules returns this list as-is, so a
        /// service importing this one sees these as its base rules.
        /// </summary>
        private readonly List<CachingRule> cachingRules = new List<CachingRule>();

        private readonly List<CachingMap> cachingMaps = new List<CachingMap>();

        [ImportingConstructor]
        public CachingRuleService(
            IInstrumentationService instrumentationService,
            IConfigurationSourceService configService,
            ICacheProviderFactory cacheProviderFactory,
            [Import(typeof(ICachingRuleUpService), AllowDefault = true)] ICachingRuleUpService cachingMapUpService)
        {
            Contract.Assert(instrumentationService != null);
            Contract.Assert(configService != null);
            Contract.Assert(cacheProviderFactory != null);

            this.instrumentationService = instrumentationService;
            this.configService = configService;
            this.cacheProviderFactory = cacheProviderFactory;
            // The import allows a missing export, so the parameter may be null. The derived
            // up-service passes null itself and therefore loads only configuration rules.
            if (cachingMapUpService != null)
            {
                var baseRules = cachingMapUpService.GetRules();
                cachingRules.AddRange(baseRules);
                foreach (var baseRule in baseRules)
                {
                    var cachingMap = cachingMaps.FirstOrDefault(m => m.Mask == baseRule.Mask);
                    if (cachingMap == null)
                    {
                        cachingMap = new CachingMap(baseRule.Mask);
                        cachingMaps.Add(cachingMap);
                    }

                    // Within one map a later base default replaces an earlier one without error.
                    cachingMap.AddBaseRule(baseRule);
                }
            }

            var derivativeRules = Utility.CacheRuleUtility.LoadRules(configService, cacheProviderFactory);
            cachingRules.AddRange(derivativeRules);
            foreach (var derivativeRule in derivativeRules)
            {
                // A configuration rule joins an existing map whose mask has equal Data, including
                // one created for base rules, so its default and duplicate checks run against base
                // entries too.
                var cachingMap = cachingMaps.FirstOrDefault(m => m.Mask.Data == derivativeRule.Mask.Data);
                if (cachingMap == null)
                {
                    cachingMap = new CachingMap(derivativeRule.Mask);
                    cachingMaps.Add(cachingMap);
                }

                cachingMap.AddDerivativeRule(derivativeRule);
            }

            // The lambda's parameters are swapped, so maps end up in descending Mask.Data order:
            // Data values 1, 4, 2 sort to 4, 2, 1, and lookups try the higher value first.
            cachingMaps.Sort((y, x) => x.Mask.Data.CompareTo(y.Mask.Data));
            var profiling = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 3, "Core-Caching-CacheMappingService", 0).AddMonitoringItem("cachingMaps", cachingMaps);
            instrumentationService.Write(profiling);
        }

        public ICacheProvider GetCacheProvider(CacheKey key)
        {
            Contract.Assert(key != null);
            // The first map in that descending order whose mask the key's context mask engages
            // wins; no later map is consulted.
            var cachingMap = cachingMaps.FirstOrDefault(m => key.Context.Mask.Engage(m.Mask));
            if (cachingMap == null)
            {
                return cacheProviderFactory.DefaultProvider;
            }

            if (cachingMap.Rules.Any())
            {
                var keyToString = key.ToString();
                // Rules holds only entries with a Regex, so the call needs no null check. Patterns
                // are tried in insertion order against the key's string form, and the first match
                // decides.
                var rule = cachingMap.Rules.FirstOrDefault(f => f.Regex.IsMatch(keyToString));
                if (rule != null)
                {
                    return rule.CacheProvider;
                }
            }

            // When no pattern matched or the map has none, the map's own default rule is used,
            // else the factory default.
            return cachingMap.DefaultRule != null ? cachingMap.DefaultRule.CacheProvider : cacheProviderFactory.DefaultProvider;
        }

        public IEnumerable<CachingRule> GetRules()
        {
            return cachingRules;
        }

        public void Dispose()
        {
        }

        [DebuggerDisplay("Mask:{Mask.Data}")]
        public sealed class CachingMap
        {
            internal CachingMap(CacheClaimTypesMask claimTypesMask)
            {
                Contract.Assert(claimTypesMask != null);
                Mask = claimTypesMask;
                Rules = new List<CachingRule>();
            }

            /// <summary>
            /// Маска (детализированность ключей).
            /// </summary>
            public CacheClaimTypesMask Mask { get; private set; }

            /// <summary>
            /// Правило.
            /// </summary>
            public CachingRule DefaultRule { get; private set; }

            public List<CachingRule> Rules { get; private set; }

            /// <summary>
            /// A rule with no pattern becomes the default, replacing any earlier base default.
            /// Otherwise it is appended with no duplicate check.
            /// </summary>
            internal void AddBaseRule(CachingRule cachingSetting)
            {
                Contract.Assert(cachingSetting != null);
                Contract.Assert(cachingSetting.Mask.Data == Mask.Data);

                if (cachingSetting.Regex == null)
                {
                    DefaultRule = cachingSetting;
                    return;
                }

                Rules.Add(cachingSetting);
            }

            internal void AddDerivativeRule(CachingRule cachingSetting)
            {
                Contract.Assert(cachingSetting != null);
                Contract.Assert(cachingSetting.Mask.Data == Mask.Data);
                if (cachingSetting.Regex == null)
                {
                    // Any default already set, base or configured, makes a second configured
                    // default an error.
                    if (DefaultRule != null)
                    {
                        throw new InvalidOperationException(string.Format("Ошибка конфигурации кэша. Элемент '{0}' секции '{1}' переопределяется элементом '{2} секции '{3}'.", DefaultRule.ElementName, DefaultRule.SectionName, cachingSetting.ElementName, cachingSetting.SectionName));
                    }

                    DefaultRule = cachingSetting;
                    return;
                }

                // Duplicates are found by exact, case-sensitive pattern text, so two differently
                // written patterns that match the same keys are both kept.
                var rule = Rules.FirstOrDefault(s => s.RegexString == cachingSetting.RegexString);
                if (rule != null)
                {
                    throw new InvalidOperationException(string.Format("Ошибка конфигурации кэша. Элемент '{0}' секции '{1}' дублирует элемент '{2} секции '{3}'.", rule.ElementName, rule.SectionName, cachingSetting.ElementName, cachingSetting.SectionName));
                }

                Rules.Add(cachingSetting);
            }
        }
    }
}
