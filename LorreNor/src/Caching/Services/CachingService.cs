/*
 * Hands out cache contexts by name. Each request looks up the context's settings in the
 * configuration service. It then gets the provider for that context from a lock-guarded map,
 * creating it from the settings' provider type name on first use. Finally it asks the provider to
 * initialize a context with the configured parameters. Providers are kept per context name, while
 * InitializeContext runs on every request, so each call returns whatever object the provider
 * produces for it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using LorreNor.Shared;
using LorreNor.CompositeEnvironment;
using LorreNor.Caching.Utility;

namespace LorreNor.Caching.Services
{
    /// <summary>
    /// 	<para>
    /// Реализует контракт <see cref="ICachingService"/>.
    /// </para>
    /// </summary>
    // ReSharper disable UnusedMember.Global
#pragma warning disable 612,618,1587
    [ComposablePart(typeof(ICachingService))]
#pragma warning restore 612,618,1587
    [PartCreationPolicy(CreationPolicy.Shared)]
    [PartVisibilityPolicy(PartVisibilityPolicy.Public)]
    public sealed partial class CachingService : ICachingService, ICachingAspectService
    // ReSharper restore UnusedMember.Global
    {
        private readonly IBuilderService builder;
        private readonly ICachingConfigurationService configService;
        /// <summary>
        /// Guards reads and writes of the providers map.
        /// </summary>
        private readonly object lockObject = new object();

        private readonly Dictionary<string, ICachingProvider> providers = new Dictionary<string, ICachingProvider>();

        [ImportingConstructor]
        public CachingService(IBuilderService bulder, ICachingConfigurationService configService)
        {
            if(bulder == null)
                throw new ArgumentNullException("bulder");

            if(configService == null)
                throw new ArgumentNullException("configService");

            builder = bulder;
            this.configService = configService;
        }
      
        ICacheContext ICachingService.GetContext(string contextName)
        {
            if(string.IsNullOrEmpty(contextName))
                throw new ArgumentNullException("contextName");

            return GetContext(contextName);
        }

        ICacheContext ICachingService.GetContext()
        {
            // The default name comes from the configuration service and is not checked for
            // emptiness here.
            string contextName = configService.GetDefaultContextName();
            return GetContext(contextName);
        }

        private ICacheContext GetContext(string contextName)
        {
            // Unknown names are handled by the configuration service, which may throw or return
            // fallback settings.
            CacheContextSettings contextSettings = configService.GetContextSettgins(contextName);
            ICachingProvider cachingProvider = AquireCachingProvider(contextSettings);

            ICacheContext bootContext = cachingProvider.InitializeContext(contextName, contextSettings.ProviderParams.ToArray());
            return bootContext;
        }

        private ICachingProvider AquireCachingProvider(CacheContextSettings contextSettings)
        {
            ICachingProvider cachingProvider;
            // Fast path under the lock. The check is repeated under the lock so that two threads
            // cannot both create and add a provider.
            lock(lockObject)
            {
                if(providers.TryGetValue(contextSettings.ContextName, out cachingProvider))
                    return cachingProvider;
            }

            lock(lockObject)
            {
                if(providers.TryGetValue(contextSettings.ContextName, out cachingProvider))
                    return cachingProvider;

                // Creation happens inside the lock, so a slow provider construction blocks other
                // callers. A throwing construction leaves nothing in the map, so the next call
                // tries again.
                cachingProvider = builder.Create<ICachingProvider>(contextSettings.ProviderType);

                providers.Add(contextSettings.ContextName, cachingProvider);
            }

            return cachingProvider;
        }
    }
}
