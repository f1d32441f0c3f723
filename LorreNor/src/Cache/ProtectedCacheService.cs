/*
 * Cache service for the protected scope: the ordinary CacheService, but built over the protected
 * rule service, so provider choice follows that service's rules.
 */
namespace LorreNor.Cache
{
    using System.ComponentModel.Composition;
    using LorreNor.CompositeEnvironment;
    using LorreNor.Instrumentation;

    [ComposablePart(typeof(IProtectedCacheService))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [PartVisibilityPolicy(PartVisibilityPolicy.Protected)]
    internal class ProtectedCacheService : CacheService, IProtectedCacheService
    {
        [ImportingConstructor]
        public ProtectedCacheService(IInstrumentationService instrumentationService, IProtectedCachingRuleService cacheMappingService)
            : base(instrumentationService, cacheMappingService)
        {
        }
    }
}
