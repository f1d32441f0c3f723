/*
 * Builds the named cache providers from the cache storage configuration section once, at
 * construction, and serves them by name or as the configured default. Each entry's parameters
 * become name/value pairs for CacheProviderUtility.BuildStorage, and a build failure is rethrown
 * with the section and entry names. The default must name one of the built entries. With no
 * section at all, a provider that stores nothing becomes the default and the name table stays
 * empty.
 */
using System.Linq;

namespace LorreNor.Cache
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using LorreNor.Cache.Configuration;
    using LorreNor.CompositeEnvironment;
    using LorreNor.GenericHost.Configuration;
    using LorreNor.Cache.Utility;
    using System.Diagnostics.Contracts;

    [ComposablePart(typeof(ICacheProviderFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [PartVisibilityPolicy(PartVisibilityPolicy.Public)]
    internal sealed class CacheProviderFactory : ICacheProviderFactory
    {
        private readonly ICacheProvider defaultStorage;
        /// <summary>
        /// Names compare case-insensitively, so 'Main' and 'main' count as one name and the second
        /// Add throws.
        /// </summary>
        private readonly Dictionary<string, ICacheProvider> providers = new Dictionary<string, ICacheProvider>(StringComparer.InvariantCultureIgnoreCase);

        [ImportingConstructor]
        public CacheProviderFactory(IConfigurationSourceService configService)
        {
            if (configService == null)
                throw new ArgumentNullException("configService");

            CacheStorageSection section;
            if (!configService.TryGetFirstSection(out section))
            {
                // Without configuration every lookup by name fails, and DefaultProvider hands back
                // a provider whose Get always returns null.
                defaultStorage = new DummyCachingProvider(new KeyValuePair<string, string>[0]);
                return;
            }

            foreach (CacheStorageSettings setting in section.Caches)
            {
                KeyValuePair<string, string>[] arguments = setting.ProviderParameters.Cast<ParameterItemSettings>().Select(p => new KeyValuePair<string, string>(p.Name, p.Value)).ToArray();
                ICacheProvider storage = null;
                try
                {
                    storage = CacheProviderUtility.BuildStorage(setting.Provider, arguments);
                }
                catch (Exception e)
                {
                    throw new InvalidOperationException(
                        string.Format("Ошибка загрузки конфигурации кэширования '{0}' [{1}]. Невозможно создать провайдер типа '{2}'.",
                            typeof(CacheStorageSection).FullName, setting.Name, setting.Provider), e);
                }

                this.providers.Add(setting.Name, storage);
            }

            // An empty Default name makes TryGet throw ArgumentNullException instead of reaching
            // the error below.
            if (!TryGet(section.Default, out defaultStorage))
            {
                throw new InvalidOperationException(
                    string.Format("Ошибка загрузки конфигурации кэширования. Элемент '{0}' содержит ссылку на несуществующий кэш '{1}'.", typeof(CacheStorageSection).FullName, section.Default));
            }
        }

        public ICacheProvider DefaultProvider
        {
            get
            {
                return defaultStorage;
            }
        }

        public bool TryGet(string cacheName, out ICacheProvider provider)
        {
            // Null or empty names are rejected; an unknown name returns false with provider set to
            // null.
            if (string.IsNullOrEmpty(cacheName)) throw new ArgumentNullException("cacheName");
            return this.providers.TryGetValue(cacheName, out provider);
        }
    }
}
