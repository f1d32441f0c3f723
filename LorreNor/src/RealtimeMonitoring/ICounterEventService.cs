/*
 * Creates snapshot counters from profiling labels and a base name, and switches counter collection
 * on or off.
 */
using System;
using UniversalPlatform;
using UniversalPlatform.Profiling;
using Zenmeza;


namespace LorreNor.RealtimeMonitoring
{
	interface ICounterEventService
	{
		ISnapshotCounters CreateSnapshotCounters(ProfilingLabels instance, String baseName);
		void SetEnableCollectCounters(bool enableCollectCounters);
	}
}
