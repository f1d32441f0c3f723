/*
 * Holds one counter's raw and base values captured at one moment, plus whether the sample goes
 * into the binary file and the version it was written under. Names and type are read live from the
 * counter.
 */
using System;
using System.Diagnostics;

namespace LorreNor.RealtimeMonitoring
{
	[DebuggerDisplay("Counter[{this.Counter.CounterName} ({this.Counter.InstanceName})]: {this.RawValueSnapshot}")]
	internal class MonitorablePerformanceCounterSample
	{
		[LorreNor.Instrumentation.RealtimeMonitoringIgnore]
		public MonitorablePerformanceCounter Counter { get; set; }

		public string CategoryName { get { return Counter.CategoryName; } }

		public string CounterName { get { return Counter.CounterName; } }

		public string InstanceName { get { return Counter.InstanceName; } }

		public string CounterType { get { return Counter.CounterType.ToString(); } }

		public long RawValueSnapshot { get; set; }

		public long BaseValueSnapshot { get; set; }

		public bool NeedCaptureCounter { get; set; }

		public DateTime Timestamp { get; set; }

		public long FileInfoVersion { get; set; }

		/// <summary>
		/// Equality looks only at the two snapshots, so samples of different counters with equal
		/// values compare equal.
		/// </summary>
		public bool Equals(MonitorablePerformanceCounterSample obj)
		{
			return obj != null && obj.RawValueSnapshot == RawValueSnapshot && obj.BaseValueSnapshot == BaseValueSnapshot;
		}

		public override bool Equals(object obj)
		{
			var oth = obj as MonitorablePerformanceCounterSample;
			return oth != null && Equals(oth);
		}

		public override int GetHashCode()
		{
			// XOR of both hashes, e.g. raw 5 and base 5 give 0.
			return RawValueSnapshot.GetHashCode() ^ BaseValueSnapshot.GetHashCode();
		}
	}
}
