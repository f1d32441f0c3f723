/*
 * Serializable statistics snapshot: a version number plus named counter entries, with each
 * statistics payload kept as an untyped object.
 */
using System;
using Newtonsoft.Json;

namespace LorreNor.Instrumentation
{
	internal sealed class StatisticsSnapshot
	{
		public long Version { get; set; }

		public CounterSnapshot[] Services { get; set; }
	}
	
	internal class CounterSnapshot
	{
		public string Name { get; set; }

		public Object Statistics { get; set; }
	}
}
