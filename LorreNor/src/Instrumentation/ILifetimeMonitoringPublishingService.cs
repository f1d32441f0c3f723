/*
 * Private-network web contract named limon, with service discovery on. It serves host metadata, a
 * statistics snapshot of services and per-service counters, each for a given version. It also runs
 * a named command with string arguments and returns the result as a stream.
 */
using System.Collections.Generic;
using System.IO;
using LorreNor.GenericPlatform.GenericServiceModel;

namespace LorreNor.Instrumentation
{
	[GenericWebServiceContract(Name = "limon", ServiceDiscovery = true, Network = "private")]
	interface ILifetimeMonitoringPublishingService
	{
		[WebOperationAttribute("GET", "metadata/{version}")]
		HostMetadata GetMetadata(long version);
		[WebOperationAttribute("GET", "services/{version}")]
		StatisticsSnapshot GetServices(long version);
		[WebOperationAttribute("GET", "service/{serviceName}/{version}")]
		StatisticsCounters GetServiceCounters(string serviceName, long version);
		[WebOperationAttribute("POST", "execute/{commandName}")]
		Stream ExecuteCommand(string commandName, Dictionary<string, string> arguments);
	}
}
