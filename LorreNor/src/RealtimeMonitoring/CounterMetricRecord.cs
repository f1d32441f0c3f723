/*
 * Turns a counter's event context into two log records, a metric record and a label record, and
 * writes them through one shared event controller. GetEventController builds that controller on
 * first use. Its WriteInternal writes a block for a queued item only the first time the item's
 * label is seen in the current log file, then marks the label written so later items with that
 * label in the same file add nothing. The record fields are taken from the context once, in the
 * constructor.
 */
using System;
using System.Globalization;
using UniversalPlatform.LogFormatter;

namespace LorreNor.RealtimeMonitoring
{
	internal sealed class CounterMetricRecord : ICounterEventRecord
	{
		/// <summary>
		/// Created by the first GetEventController call and returned by every later call, so the
		/// context passed to later calls is not used.
		/// </summary>
		private static IProfilingEventController eventController;
		private readonly CounterEventContext eventContext;
		private readonly string metricName;
		private readonly string metricDescription;
		private readonly string metricType;

		public CounterMetricRecord(CounterEventContext eventContext)
		{
			if (eventContext == null) throw new ArgumentNullException("eventContext");
			this.eventContext = eventContext;
			metricName = eventContext.MetricName;
			metricType = eventContext.CounterType.ToString();
			// Counter name and help joined by one space, e.g. "Hits" and "Requests served" give
			// "Hits Requests served".
			metricDescription = eventContext.CounterName + " " + eventContext.CounterHelp;
		}

		public const string MetricRecordType = "CM";
		public const string LabelRecordType = "CL";

		internal static IProfilingEventController GetEventController(CounterEventControllerContext eventControllerContext)
		{
			if (eventControllerContext == null) throw new ArgumentNullException("eventControllerContext");

			if (eventController == null)
				eventController = new LocalEventController(eventControllerContext);

			return eventController;
		}

		internal int LabelId { get { return eventContext.LabelIndex; } }

		internal void WriteMetricRecord(IProfilingWriter writer, long myIndex)
		{
			var metricRecordId = eventContext.MetricIndex.ToString(CultureInfo.InvariantCulture);
			writer.StartRecord(MetricRecordType, ProfilingRecordIdMode.EarlyBind, metricRecordId);
			writer.AddAttribute("i", myIndex.ToString("D", CultureInfo.InvariantCulture));
			writer.AddAttribute("n", metricName);
			writer.AddAttribute("d", metricDescription);
			writer.AddAttribute("t", metricType);
			writer.EndRecord();
		}

		internal void WriteLabelRecord(IProfilingWriter writer, long myIndex)
		{
			var labelRecordId = eventContext.LabelIndex.ToString(CultureInfo.InvariantCulture);
			writer.StartRecord(LabelRecordType, ProfilingRecordIdMode.EarlyBind, labelRecordId);
			writer.AddAttribute("i", myIndex.ToString("D", CultureInfo.InvariantCulture));
			// The label record is keyed by the label index and links back to the metric record
			// through its metric index.
			writer.AddReference(MetricRecordType, eventContext.MetricIndex.ToString(CultureInfo.InvariantCulture));
			writer.AddAttribute("l", eventContext.Labels);
			writer.EndRecord();
		}

		private sealed class LocalEventController : ProfilingEventController<CounterMetricRecord>
		{
			private readonly CounterEventControllerContext eventControllerContext;

			public LocalEventController(CounterEventControllerContext eventControllerContext)
			{
				this.eventControllerContext = eventControllerContext;
			}

			protected override bool WriteInternal(IProfilingLogController logController, IProfilingWriter writer, long time, long queueIndex, CounterMetricRecord queueItem, ref long messageIndex)
			{
				bool result = false;

				// With the work inside finally behind an empty try, a Thread.Abort cannot
				// interrupt it midway.
				try
				{
				}
				finally
				{
					try
					{
						// Only the first item with a given label in a log file writes a block;
						// later ones skip the write and still report success.
						if (!queueItem.eventContext.WriteLabelIn(logController.FileIndex))
						{
							writer.StartBlock();
							eventControllerContext.WriteMetric(writer, queueItem);
							writer.EndBlock();
							// Marked only after the block is closed, so an exception while writing
							// leaves the label unmarked.
							queueItem.eventContext.SetLabelWritten(logController.FileIndex);
							++messageIndex;
						}

						result = true;
					}
					// ReSharper disable EmptyGeneralCatchClause
					catch (Exception) { }	// resilient to problems
					// ReSharper restore EmptyGeneralCatchClause
				}

				// False only when the write threw; the exception itself is swallowed by the catch
				// above.
				return result;
			}
		}
	}
}
