/*
 * Supplies the fallback provider that the configuration service names for unconfigured contexts.
 * InitializeContext requires only a non-empty name and a non-null parameter array, then returns a
 * new DefaultCacheContext for that name.
 */
using System;
using System.Collections.Generic;
using LorreNor.Shared;

namespace LorreNor.Caching.Providers
{
    /// <summary>
    /// Обобщенный механизм кэширования, не имеющий смысла.
    /// </summary>
    public sealed class DefaultCachingProvider : ICachingProvider
    {
        ICacheContext ICachingProvider.InitializeContext(string contextName, KeyValuePair<string, object>[] contextParameters)
        {
            if(string.IsNullOrEmpty(contextName))
                throw new ArgumentNullException("contextName");

            if(contextParameters == null)
                throw new ArgumentNullException("contextParameters");

            return new Providers.DefaultCaching.DefaultCacheContext(contextName);
        }
    }
}
