/*
 * Gets the named context from the caching service and acquires a region from it, passing true as
 * the second argument.
 */
namespace LorreNor.Caching
{
    internal static class CachingServiceExtension
    {
        public static ICacheRegion AquireRegion(this ICachingService cachingService, string contextName, string regionName)
        {
            return cachingService.GetContext(contextName).AcquireRegion(regionName, true);
        }
    }
}
