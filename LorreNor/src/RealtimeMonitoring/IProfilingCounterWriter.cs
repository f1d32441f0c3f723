/*
 * Collects labels into a supplied dictionary and returns its counters as metric values.
 */
using System.Collections.Generic;
using UniversalPlatform.Profiling;

namespace LorreNor.RealtimeMonitoring
{
	interface IProfilingCounterWriter
	{
		void CollectLabels(Dictionary<string, string> labels);
		IEnumerable<MetricValue> GetCounters();
	}
}
