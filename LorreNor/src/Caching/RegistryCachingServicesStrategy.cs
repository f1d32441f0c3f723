using System;
using System.ComponentModel.Composition;

using LorreNor.Caching.Services;
using LorreNor.Shared;

namespace LorreNor.Caching
{
    /// <summary>
    /// Реализует стратегию регистрации стандартных компонентов кэширования.
    /// </summary>
    // ReSharper disable UnusedMember.Global
    public sealed class RegistryCachingServicesStrategy : IStrategy
    // ReSharper restore UnusedMember.Global
    {
        /// <summary>
        /// <see cref="IStrategy.InstanceType"/>
        /// </summary>
        public string InstanceType
        {
            get { return GetType().Name; }
        }

        /// <summary>
        /// Регистреция компонентов.
        /// </summary>
        public void ExecutePreHandler(IStrategyContext context)
        {
            IServiceCollection services = context.Policies.GetPolicy<IServiceCollection>();

            // Registration is skipped when a caching service is already present, so a host that
            // registered its own caching service keeps it and this strategy never adds a second
            // configuration service beside it.
            if (services.Contains<ICachingService>())
                return;

            // The configuration service is added before the caching service because the caching
            // service takes it in its importing constructor.
            services.AddNew<CachingConfigurationService, ICachingConfigurationService>();
            services.AddNew<CachingService, ICachingService>();
        }

        /// <summary>
        /// <see cref="IStrategy.ExecutePostHandler"/>
        /// </summary>
        public void ExecutePostHandler(IStrategyContext context)
        { }
    }
}
