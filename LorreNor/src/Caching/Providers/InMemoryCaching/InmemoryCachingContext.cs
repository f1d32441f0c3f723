/*
 * Serves as the context that the in-memory provider hands out, and is itself the default region
 * over a CacheEngine shared by name. It creates further regions on that same engine. Region
 * lookups, removals and new regions all go through the engine the provider picked for the
 * context's cache name. Region policies are first checked against the provider's supported policy
 * names and then merged with the context's own policies.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Linq;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.Caching.Providers.InMemoryCaching
{
    internal sealed class InmemoryCachingContext : CacheRegion, ICacheContext
    {
        /// <summary>
        /// Name of the region this context itself acts as; it is passed to the base CacheRegion.
        /// </summary>
        private const string DefaultRegionName = "InMemoryDefaultRegion";

        private readonly string contextName;
        private readonly CacheEngine cacheEngine;
        private readonly IInstrumentationService instrService;

        public InmemoryCachingContext(string contextName, IEnumerable<KeyValuePair<object, IReadablePolicy>> policies, CacheEngine cacheEngine, IInstrumentationService instrService)
            : base(contextName, DefaultRegionName, policies, cacheEngine, instrService)
        {
            this.contextName = contextName;
            this.cacheEngine = cacheEngine;
            this.instrService = instrService;
        }


        /// <summary>
        /// Each call builds a new CacheRegion object. When create is false, the region name must
        /// already exist in the engine, otherwise InvalidOperationException is thrown.
        /// </summary>
        public ICacheRegion AcquireRegion(string regionName, bool create, KeyValuePair<object, IReadablePolicy>[] policies)
        {
            if(string.IsNullOrEmpty(regionName))
                throw new ArgumentNullException("regionName");

            if(policies == null)
                throw new ArgumentNullException("policies");

            VerifyPolicies(InMemoryCachingProvider.SupportablePolicies, policies);

            if(!create && !cacheEngine.Contains(regionName))
            {
                throw new InvalidOperationException(string.Format("Контекст кэширования \"{0}\" не содержит регион \"{1}\".", contextName, regionName));
            }

            // Region policies are passed first to the merge, so the region's value wins on any key
            // both define. For example, a region Timeout of 1m and a context Timeout of 10m give
            // 1m.
            IEnumerable<KeyValuePair<object, IReadablePolicy>> regionPolicy = Utility.PolicyUtility.Merge(policies, Policies);

            return new CacheRegion(contextName, regionName, regionPolicy, cacheEngine, instrService);
        }

        public bool RemoveRegion(string regionName)
        {
            if(string.IsNullOrEmpty(regionName))
                throw new ArgumentNullException("regionName");

            return cacheEngine.RemoveCache(regionName);
        }


        #region IObservable<CacheRegionOperations,CacheRegionNotification> Members

        public IDisposable Subscribe(CacheRegionOperations filter, ObserverCallback<CacheRegionNotification> observer)
        {
            return new LorreNor.Caching.Providers.DefaultCaching.DefaultDisposable();
        }

        #endregion

        #region IObservable<CacheRegionFilter,CacheRegionNotification> Members

        public IDisposable Subscribe(CacheRegionFilter filter, ObserverCallback<CacheRegionNotification> observer)
        {
            return new LorreNor.Caching.Providers.DefaultCaching.DefaultDisposable();
        }

        #endregion

        #region IObservable<CacheItemFilter,CacheItemNotification> Members

        public IDisposable Subscribe(CacheItemFilter filter, ObserverCallback<CacheItemNotification> observer)
        {
            return new LorreNor.Caching.Providers.DefaultCaching.DefaultDisposable();
        }

        #endregion
    }
}
