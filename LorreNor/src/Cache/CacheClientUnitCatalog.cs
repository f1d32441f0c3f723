/*
 * Registers the caching components with the type factory system as four named infrastructure
 * units. Each unit is a list of interface-to-implementation pairs: the public rule and cache
 * services, their protected counterparts, the standalone configuration rule loader, and the
 * provider factory.
 */
namespace LorreNor.Cache
{
    using LorreNor.Factory;

    internal class CacheClientUnitCatalog : TypeCatalogBase
    {
        public CacheClientUnitCatalog()
            : base(
                "CacheClientUnit",
                GroupAspect.Infra,
                new TypeFactory[] { 
                    new TypeFactory<ICachingRuleService, CachingRuleService>(),
                    new TypeFactory<ICacheService, CacheService>()
                }
            )
        {
        }
    }

    internal class ProtectedCacheClientUnitCatalog : TypeCatalogBase
    {
        public ProtectedCacheClientUnitCatalog()
            : base(
                "ProtectedCacheClientUnit",
                GroupAspect.Infra,
                new TypeFactory[] {
                    new TypeFactory<IProtectedCachingRuleService, ProtectedCachingRuleService>(),
                    new TypeFactory<IProtectedCacheService, ProtectedCacheService>()
                }
            )
        {
        }
    }

    /// <summary>
    /// Supplies the ICachingRuleUpService that the public and protected rule services import with
    /// AllowDefault. Those services take its rules as their base rules.
    /// </summary>
    internal class CacheRuleUpUnitCatalog : TypeCatalogBase
    {
        public CacheRuleUpUnitCatalog()
            : base(
                "CacheRuleUpUnit",
                GroupAspect.Infra,
                new TypeFactory[] {
                    new TypeFactory<ICachingRuleUpService, CachingRuleUpService>(),
                }
            )
        {
        }
    }

    /// <summary>
    /// Supplies the ICacheProviderFactory that every rule service constructor takes.
    /// </summary>
    internal class CacheStorageUnitCatalog : TypeCatalogBase
    {
        public CacheStorageUnitCatalog()
            : base(
                "CacheStorageUnit",
                GroupAspect.Infra,
                new TypeFactory[] {
                    new TypeFactory<ICacheProviderFactory, CacheProviderFactory>()
                }
            )
        {
        }
    }
}
