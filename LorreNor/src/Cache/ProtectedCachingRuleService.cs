/*
 * Protected-scope rule service that behaves like CachingRuleService, with the same optional
 * base-rule import; only its export contract and protected visibility differ. It is a separate
 * object from the public rule service and builds its own rule maps from the same sources.
 */
namespace LorreNor.Cache
{
    using System.ComponentModel.Composition;
    using LorreNor.CompositeEnvironment;
    using LorreNor.GenericHost.Configuration;
    using LorreNor.Instrumentation;

    [ComposablePart(typeof(IProtectedCachingRuleService))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [PartVisibilityPolicy(PartVisibilityPolicy.Protected)]
    internal class ProtectedCachingRuleService : CachingRuleService, IProtectedCachingRuleService
    {
        [ImportingConstructor]
        public ProtectedCachingRuleService(
            IInstrumentationService instrumentationService,
            IConfigurationSourceService configService,
            ICacheProviderFactory cacheProviderFactory,
            [Import(typeof(ICachingRuleUpService), AllowDefault = true)]
            ICachingRuleUpService cachingMapUpService
            )
            : base(instrumentationService, configService, cacheProviderFactory, cachingMapUpService)
        {
        }
    }
}
