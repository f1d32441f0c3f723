/*
 * Serializable shape pairing a display name with counter metadata entries.
 */
using Newtonsoft.Json;

namespace LorreNor.Instrumentation
{
	internal sealed class StatisticsMetadata
	{
		public string DisplayName { get; set; }

		public CounterMetadata[] Counters { get; set; }
	}
}
