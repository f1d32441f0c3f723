/*
 * Passes the base catalog a unit name, the Infra group aspect and a list of five type factories,
 * each pairing one core service interface with its composable or default implementation.
 */
using System.Collections.Generic;
using LorreNor.CompositeEnvironment.Services;
using LorreNor.ExceptionHandling;
using LorreNor.Factory;
using LorreNor.GenericHost.Configuration;
using LorreNor.Shared;

namespace LorreNor.CompositeEnvironment
{
    /// <summary>
    /// Registers the default implementations of the composite environment's core services for the
    /// "CompositeEnvironmentUnit" unit.
    /// </summary>
    class CompositeEnvironmentTypeCatalog : TypeCatalogBase
    {
        /// <summary>
        /// Each interface appears once in this list, so each of these services is paired with
        /// exactly one implementation here, unlike the provider interface in the environment
        /// service catalog.
        /// </summary>
        public CompositeEnvironmentTypeCatalog()
            : base(
                "CompositeEnvironmentUnit", GroupAspect.Infra, new List<TypeFactory>
                {
                    new TypeFactory<IConfigurationSourceService, ComposableConfigurationService>(),
                    new TypeFactory<IExceptionHandlingService, ExceptionHandlingService>(),
                    new TypeFactory<IStrategyChainService, ComposableStrategyChainService>(),
                    new TypeFactory<IStrategyEventService, ComposableStrategyEventService>(),
                    new TypeFactory<IProviderService, ComposableProviderService>(),
                })
        {
        }
    }
}
