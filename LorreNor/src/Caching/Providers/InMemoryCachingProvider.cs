/*
 * Creates in-memory cache contexts whose storage is a CacheEngine chosen by the CacheName context
 * parameter. InitializeContext first validates the parameter list. It then fetches or creates the
 * engine for that name from a lock-guarded map, so all contexts this provider instance creates
 * with an equal name share one engine. Each context starts with an empty policy list and receives
 * the instrumentation service found at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.Caching.Providers.InMemoryCaching;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.Caching.Providers
{
    public sealed class InMemoryCachingProvider : ICachingProvider
    {
        private const string CacheNameParamName = "CacheName";

        private readonly IInstrumentationService instrService;

        public static readonly string[] SupportablePolicies = new string[] { "Tags", "Timeout" };

        public readonly string[] ParamNames = new string[] { CacheNameParamName };

        /// <summary>
        /// Uses the default case-sensitive string comparer, so "Main" and "main" get separate
        /// engines.
        /// </summary>
        private readonly Dictionary<string, CacheEngine> cacheEngines = new Dictionary<string, CacheEngine>();
        private readonly object lockObject = new object();

        public InMemoryCachingProvider(IServiceProvider serviceProvider)
        {
            if(serviceProvider == null)
                throw new ArgumentNullException("serviceProvider");

            // The as cast leaves instrService null when the service provider returns nothing of
            // that type.
            instrService = serviceProvider.GetService(typeof(IInstrumentationService)) as IInstrumentationService;
        }

        ICacheContext ICachingProvider.InitializeContext(string contextName, KeyValuePair<string, object>[] contextParameters)
        {
            if(string.IsNullOrEmpty(contextName))
                throw new ArgumentNullException("contextName");

            if(contextParameters == null)
                throw new ArgumentNullException("contextParameters");

            // Parameter names are matched case-insensitively against ParamNames, which holds only
            // CacheName. For example, {cachename="main", Size=10} fails here, and the message
            // lists "Size".
            string[] ivalidParamNames = contextParameters.Where(p => !ParamNames.Any(n => p.Key.Equals(n, StringComparison.OrdinalIgnoreCase))).Select(p => p.Key).ToArray();
            if(ivalidParamNames.Any())
            {
                throw new ArgumentException(string.Format("Ошибка инициализации контекста кэширования \"{0}\" провайдером \"{1}\" . Провайдер не поддерживает параметры \"{2}\".", contextName, GetType().FullName, string.Join(";", ivalidParamNames)));    
            }

            // With no CacheName pair, FirstOrDefault yields a default pair whose Value is null. A
            // non-string value also becomes null through the cast, so both cases end in the error
            // below.
            string cacheName = contextParameters.FirstOrDefault(p => p.Key.Equals(CacheNameParamName, StringComparison.OrdinalIgnoreCase)).Value as string;
            if(string.IsNullOrEmpty(cacheName))
            {
                throw new ArgumentException(string.Format("Ошибка инициализации контекста кэширования \"{0}\" провайдером \"{1}\" . Значение параметра \"{2}\" не установлено.", contextName, GetType().FullName, CacheNameParamName));
            }

            CacheEngine cacheEngine = AquireCacheEngine(cacheName);

            return new InmemoryCachingContext(contextName, new KeyValuePair<object, IReadablePolicy>[0], cacheEngine, instrService);
        }

        private CacheEngine AquireCacheEngine(string cacheName)
        {
            CacheEngine cacheEngine;

            // Reads and the creation are all done under the lock, so that only one engine is ever
            // created for each name.
            lock(lockObject)
            {
                if(cacheEngines.TryGetValue(cacheName, out cacheEngine))
                    return cacheEngine;
            }

            // The second block checks again because another thread may have added the engine
            // between the two locks.
            lock(lockObject)
            {
                if(cacheEngines.TryGetValue(cacheName, out cacheEngine))
                    return cacheEngine;

                cacheEngine = new CacheEngine(cacheName);
                cacheEngines.Add(cacheName, cacheEngine);
                return cacheEngine;
            }
        }
    }
}
