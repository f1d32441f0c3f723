/*
 * Instrumentation settings that also expose their parent RealtimeMonitoringConfiguration.
 */
using LorreNor.Instrumentation;

namespace LorreNor.RealtimeMonitoring
{
	#region IInternalInstrumentationSettings

	internal interface IInternalInstrumentationSettings : IInstrumentationSettings
	{
		RealtimeMonitoringConfiguration Parent { get; }
	}

	#endregion
}
