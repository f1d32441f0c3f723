/*
 * Chooses the cache provider for a cache key and can be disposed.
 */
namespace LorreNor.Cache
{
    internal interface ICachingRuleService : System.IDisposable
    {
        ICacheProvider GetCacheProvider(CacheKey key);
    }
}
