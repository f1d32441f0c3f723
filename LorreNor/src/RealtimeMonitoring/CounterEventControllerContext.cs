/*
 * Holds the shared counter that numbers metric and label records, plus a registry of metric
 * records keyed by label id. The registry lets a label be written again later by id, such as when
 * a new log file needs it.
 */
using System.Collections.Concurrent;
using System.Threading;

using UniversalPlatform.LogFormatter;

namespace LorreNor.RealtimeMonitoring
{
    internal sealed class CounterEventControllerContext
    {
        private long messageIndex;

        private readonly ConcurrentDictionary<int, CounterMetricRecord> metrics
            = new ConcurrentDictionary<int, CounterMetricRecord>();

        public CounterEventControllerContext()
        {
            this.messageIndex = 0;
        }

        /// <summary>
        /// The counter starts at 0, so the first call returns 1.
        /// </summary>
        public long GetMessageIndex()
        {
            return Interlocked.Increment(ref this.messageIndex);
        }

        public void WriteMetric(IProfilingWriter writer, CounterMetricRecord counterMetricRecord)
        {
            // TryAdd keeps the first record for a label id; a later record with the same id is
            // still written but not stored.
            this.metrics.TryAdd(counterMetricRecord.LabelId, counterMetricRecord);

            this.WriteMetricAndLabelInternal(writer, counterMetricRecord);
        }

        public void WriteLabelById(IProfilingWriter writer, int labelId)
        {
            if (!this.metrics.TryGetValue(labelId, out CounterMetricRecord counterMetricRecord))
            {
                return;
            }

            this.WriteMetricAndLabelInternal(writer, counterMetricRecord);
        }

        private void WriteMetricAndLabelInternal(IProfilingWriter writer, CounterMetricRecord counterMetricRecord)
        {
            // Each write draws two fresh indices, for example 5 for the metric record and 6 for
            // its label record, unless another thread draws between them.
            long messageIndex = this.GetMessageIndex();
            counterMetricRecord.WriteMetricRecord(writer, messageIndex);
            messageIndex = this.GetMessageIndex();
            counterMetricRecord.WriteLabelRecord(writer, messageIndex);
        }
    }
}
