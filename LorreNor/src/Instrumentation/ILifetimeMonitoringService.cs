/*
 * Exposes the statistic counters service, and sets up the host from configuration data and a
 * monitoring URL.
 */
using LorreNor.Configuration;
using LorreNor.Instrumentation;

namespace LorreNor.Instrumentation
{
	interface ILifetimeMonitoringService
	{
		StatisticCountersService StatisticCountersService { get; }
		void InitializeHost(IConfigurationDataService configurationDataService, string lifetimeMonitoringUrl);
	}
}
