/*
 * Runs as a pre-handler of the application host build-up step. It takes one instrumentation object
 * from the context policies and registers it under several logging and monitoring interfaces, but
 * only where the service collection has none yet.
 */
using LorreNor.GenericHost.Strategies;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.Instrumentation
{
    public sealed class CreateLoggingServiceStrategy : StrategyBase
    {
        [PreHandler("ApplicationHost.BuildUp")]
        public void PreBuildUp(IStrategyContext context)
        {
            IServiceCollection services = GetServiceCollection(context);
            var logger = context.Policies.GetPolicy<IInstrumentationService>();
            if (!services.Contains<IInstrumentationService>()) { services.Add(logger); }
            // The casts throw InvalidCastException if the policy object lacks one of these
            // interfaces. The checks run in order, so such a failure leaves the registrations made
            // above it in place.
            if (!services.Contains<IPerformanceCountersService>()) { services.Add((IPerformanceCountersService) logger); }
            if (!services.Contains<IStatisticsProvider>()) { services.Add((IStatisticsProvider) logger); }
            if (!services.Contains<ILifetimeMonitoringService>()) { services.Add((ILifetimeMonitoringService) logger); }
            if (!services.Contains<ILoggerService>()) { services.Add((ILoggerService) logger); }
            // Unlike the lines above, ILoggerServiceEx is not taken from the policy object; AddNew
            // registers a LoggerServiceEx instead.
            if (!services.Contains<ILoggerServiceEx>()) { services.AddNew<LoggerServiceEx, ILoggerServiceEx>(); }
        }
    }
}
