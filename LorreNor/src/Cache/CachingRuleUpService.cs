/*
 * Rule service variant exported as ICachingRuleUpService. It passes null for the base-rule source,
 * so its GetRules yields only configuration rules, which the other rule services then take as
 * their base rules.
 */
namespace LorreNor.Cache
{
    using System.ComponentModel.Composition;
    using LorreNor.Cache.Configuration;
    using LorreNor.CompositeEnvironment;
    using LorreNor.GenericHost.Configuration;
    using LorreNor.Instrumentation;

    [ComposablePart(typeof(ICachingRuleUpService))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [PartVisibilityPolicy(PartVisibilityPolicy.Public)]
    internal sealed class CachingRuleUpService : CachingRuleService
    {
        [ImportingConstructor]
        public CachingRuleUpService(
            IInstrumentationService instrumentationService,
            IConfigurationSourceService configService,
            ICacheProviderFactory cacheProviderFactory
            )
            : base(instrumentationService, configService, cacheProviderFactory, null)
        {
        }
    }
}
