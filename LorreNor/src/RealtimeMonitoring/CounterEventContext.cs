/*
 * Describes one counter series for realtime monitoring. It copies the metric index from a
 * PerformanceCounterAttribute, draws a process-wide label index, derives a metric name and builds
 * labels from the machine and instance names. The record writer calls WriteLabelIn to learn
 * whether this context's metric and label records are already in the current log file, and calls
 * SetLabelWritten after writing them, so each file gets them once per context.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using LorreNor.Instrumentation;

namespace LorreNor.RealtimeMonitoring
{
    internal sealed class CounterEventContext
    {
        /// <summary>
        /// Shared by every instance and starts at 1. Interlocked.Increment hands out unique values
        /// across threads, so the first context gets LabelIndex 2 and the next gets 3.
        /// </summary>
        private static int counterLabelIndex;
        private readonly PerformanceCounterAttribute counterAttribute;
        private readonly Dictionary<string, string> labels;
        private DateTime lastPublishTime;
        /// <summary>
        /// Starts at 0, so WriteLabelIn(0) already returns true before SetLabelWritten has been
        /// called.
        /// </summary>
        private int lastLogControllerFileIndex;

        static CounterEventContext()
        {
            counterLabelIndex = 1;
        }

        public CounterEventContext(string id, PerformanceCounterAttribute counterAttribute,
                                   string instanceName, string fullName)

        {
            // The instance name may be null or empty, in which case it simply adds no label.
            if (string.IsNullOrEmpty(id)) { throw new ArgumentException("Value cannot be null or empty.", "id"); }
            if (counterAttribute == null) { throw new ArgumentNullException("counterAttribute"); }
            if (string.IsNullOrEmpty(fullName)) { throw new ArgumentException("Value cannot be null or empty.", "fullName"); }

            this.MetricIndex = counterAttribute.Index;
            this.LabelIndex = Interlocked.Increment(ref counterLabelIndex);
            this.counterAttribute = counterAttribute;
            this.Id = id;
            this.InstanceName = instanceName;
            this.FullName = fullName;
            this.MetricName = GetMetricName(counterAttribute);
            this.lastPublishTime = DateTime.MinValue;
            this.labels = new Dictionary<string, string>(StringComparer.Ordinal);
            FillLabels();
        }

        private static string GetMetricName(PerformanceCounterAttribute counterAttribute)
        {
            // Joins category and counter with an underscore before conversion, so "Cpu" and "Load"
            // are passed in as "Cpu_Load".
            return MetricNameConverter.Convert(counterAttribute.CategoryName + "_" + counterAttribute.CounterName);
        }

        public int MetricIndex { get; }

        public int LabelIndex { get; }

        public string Id { get; }

        public string CategoryName
        {
            get { return this.counterAttribute.CategoryName; }
        }

        public string CounterName
        {
            get { return this.counterAttribute.CounterName; }
        }

        public string CounterHelp
        {
            get { return this.counterAttribute.CounterHelp; }
        }

        public System.Diagnostics.PerformanceCounterType CounterType
        {
            get { return this.counterAttribute.CounterType; }
        }

        public string InstanceName { get; }

        public string FullName { get; }

        public string MetricName { get; }

        public IReadOnlyDictionary<string, string> Labels
        {
            get { return this.labels; }
        }

        internal void UpdateLastPublishTime()
        {
            this.lastPublishTime = DateTime.UtcNow;
        }

        internal void SetLabelWritten(int logControllerFileIndex)
        {
            this.lastLogControllerFileIndex = logControllerFileIndex;
        }

        /// <summary>
        /// True only when the file index last recorded by SetLabelWritten equals the given one, so
        /// a different file index makes it false.
        /// </summary>
        internal bool WriteLabelIn(int logControllerFileIndex)
        {
            return this.lastLogControllerFileIndex == logControllerFileIndex;
        }

        private void FillLabels()
        {
            // Keys come from nameof, giving "MachineName" and "InstanceName". These two keys
            // differ, so Add cannot hit a duplicate.
            this.labels.Add(nameof(Environment.MachineName), Environment.MachineName);
            if (!string.IsNullOrEmpty(this.InstanceName))
            {
                this.labels.Add(nameof(this.InstanceName), this.InstanceName);
            }
        }
    }
}
