/*
 * A counter that keeps its value in one slot of a shared long array, updates it with Interlocked
 * operations and repeats each change on an optional total counter. Its identity is FullName,
 * "category|counter|instance", which drives equality, hashing and Id, a Guid string built from the
 * MD5 of the name. GetMonitorableSample snapshots the raw and base values and compares them with
 * the last values seen. A change resets FileInfoVersion to 0 and stamps a new UTC timestamp, and
 * FilePerfomanceCounterWriter later turns that 0 into a file version. The standard sampling
 * members return fixed values.
 */
using System;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using LorreNor.Instrumentation;

namespace LorreNor.RealtimeMonitoring
{
	[LorreNor.Instrumentation.RealtimeMonitoringIgnore]
	internal sealed class MonitorablePerformanceCounter : IPerformanceCounter
	{
		static readonly CounterSample EmptySample = new CounterSample();

		private readonly int bucketIndex;
		private readonly long[] bucketReference;
		private readonly PerformanceCounterAttribute counterAttribute;
		/// <summary>
		/// Every change to this counter is repeated on the total, which passes it on to its own
		/// total if it has one.
		/// </summary>
		private readonly MonitorablePerformanceCounter totalCounter;
		private readonly int index;
		private readonly string instanceName;
		private readonly RealtimeMonitoringService rmService;
		private readonly CounterEventContext counterEventContext;

		public MonitorablePerformanceCounter(RealtimeMonitoringService rmService, PerformanceCounterAttribute counterAttribute, MonitorablePerformanceCounter baseCounter, MonitorablePerformanceCounter totalCounter, string instanceName, int bucketIndex, long[] bucketReference, int index, int fileInfoIndex)
		{
			this.rmService = rmService;
			this.counterAttribute = counterAttribute;
			this.totalCounter = totalCounter;
			BaseCounter = baseCounter;
			this.bucketIndex = bucketIndex;
			this.bucketReference = bucketReference;
			this.index = index;

			this.instanceName = instanceName ?? string.Empty;
			FileInfoIndex = fileInfoIndex;
			// MinValue marks "never sampled", so the first GetMonitorableSample counts as a change
			// unless both current values are long.MinValue.
			LastSampleRawValue = long.MinValue;
			LastSampleBaseValue = long.MinValue;
			LastSampleTimestamp = DateTime.MinValue;
			FullName = MakeFullName(counterAttribute, instanceName);
			using (var md5 = MD5.Create())
			{
				// The 16 MD5 bytes of the UTF-16 full name become a Guid, so the same full name
				// always gives the same Id.
				Id = new Guid(md5.ComputeHash(Encoding.Unicode.GetBytes(FullName))).ToString();
			}
			counterEventContext = new CounterEventContext(Id, counterAttribute, this.instanceName ?? "", FullName);
		}

		#region Interface implementation
		public MonitorablePerformanceCounter BaseCounter { get; private set; }

		public string CategoryName { get { return counterAttribute.CategoryName; } }
		public string CounterHelp { get { return counterAttribute.CounterHelp; } }
		public string CounterName { get { return counterAttribute.CounterName; } }

		public bool IsGenuineConter { get { return false; } }
		public PerformanceCounterType CounterType { get { return counterAttribute.CounterType; } }
		public Instrumentation.Contract.AggregateCounterType CounterAggregateType { get { return  counterAttribute.CounterAggregateType; } }

		/// <summary>
		/// Lifetime always reads as Process; assignments to it, as to InstanceName, are ignored.
		/// </summary>
		public PerformanceCounterInstanceLifetime InstanceLifetime
		{
			get
			{
				return PerformanceCounterInstanceLifetime.Process;
			}
			set
			{
			}
		}

		public string InstanceName
		{
			get
			{
				return instanceName;
			}
			set
			{
			}
		}

		public string MachineName { get { return Environment.MachineName; } }

		public long RawValue
		{
			get
			{
				return bucketReference[index];
			}

			set
			{
				// Exchange returns the previous value, so the total moves by the difference: a
				// slot holding 7 set to 10 adds 3 to the total, and set to 4 subtracts 3.
				var rd = Interlocked.Exchange(ref bucketReference[index], value);
				var dif = value - rd;
				if (totalCounter != null)
					totalCounter.IncrementBy(dif);
			}
		}

		public bool ReadOnly { get { return false; } }

		public bool Disposed { get { return false; } }

		public long Decrement()
		{
			// The total and this slot are updated in two separate atomic steps, the total first.
			if (totalCounter != null)
				totalCounter.Decrement();
			return Interlocked.Decrement(ref bucketReference[index]);
		}

		public long Increment()
		{
			if (totalCounter != null)
				totalCounter.Increment();
			return Interlocked.Increment(ref bucketReference[index]);
		}

		public long IncrementBy(long value)
		{
			if (totalCounter != null)
				totalCounter.IncrementBy(value);
			return Interlocked.Add(ref bucketReference[index], value);
		}

		/// <summary>
		/// Sampling goes through GetMonitorableSample; these interface members return fixed values.
		/// </summary>
		public CounterSample NextSample()
		{
			return EmptySample;
		}

		public float NextValue()
		{
			return 0.0f;
		}

		public IInstrumentationSettings GetSettings()
		{
			IInstrumentationSettings fset;
			rmService.TryGetSettings(counterAttribute.SettingsName, out fset);
			return fset;
		}
		#endregion

		public static string MakeFullName(PerformanceCounterAttribute counterAttribute, string instanceName)
		{
			// '|' separates the parts, so it is replaced by a space in the category and counter
			// names, e.g. "Web|App", "Hits" and "w1" give "Web App|Hits|w1". The instance name is
			// used as is.
			return counterAttribute.CategoryName.Replace('|', ' ') + '|' + counterAttribute.CounterName.Replace('|', ' ') + '|' + (instanceName ?? string.Empty);
		}

		public PerformanceCounterAttribute CounterAttribute { get { return counterAttribute; } }

		public string Id { get; private set; }

		public string FullName { get; private set; }

		public bool HasBaseCounter { get { return BaseCounter != null; } }

		public int BucketIndex { get { return bucketIndex; } }

		public int FileInfoIndex { get; set; }

		public long FileInfoVersion { get; set; }

		public long LastSampleRawValue { get; set; }

		public long LastSampleBaseValue { get; set; }

		public DateTime LastSampleTimestamp { get; set; }

		public MonitorablePerformanceCounterSample GetMonitorableSample(bool needCaptureCounter)
		{
			var rawValue = RawValue;
			// The base value is 0 when there is no base counter.
			var baseRawValue = BaseCounter == null ? 0 : BaseCounter.RawValue;
			// Only a change in either value resets the version and the timestamp, so an unchanged
			// counter keeps reporting the time of its last change.
			if (LastSampleRawValue != rawValue || LastSampleBaseValue != baseRawValue)
			{
				FileInfoVersion = 0;
				LastSampleRawValue = rawValue;
				LastSampleBaseValue = baseRawValue;
				LastSampleTimestamp = DateTime.UtcNow;
			}

			var result = new MonitorablePerformanceCounterSample
							 {
								 Counter = this,
								 BaseValueSnapshot = baseRawValue,
								 RawValueSnapshot = rawValue,
								 NeedCaptureCounter = needCaptureCounter,
								 Timestamp = LastSampleTimestamp,
								 FileInfoVersion = FileInfoVersion
							 };
			return result;
		}

		public void Dispose() { }

		/// <summary>
		/// Hash and equality use FullName only, the same string the Id is built from.
		/// </summary>
		public override int GetHashCode()
		{
			return FullName.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			var oth = obj as MonitorablePerformanceCounter;
			return oth != null && FullName.Equals(oth.FullName);
		}

		internal CounterEventContext EventContext { get { return counterEventContext; } }
	}
}
