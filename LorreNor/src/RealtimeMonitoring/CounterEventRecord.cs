/*
 * Writes batches of counter readings to the profiling log. A CounterEventRecord pairs one
 * CounterEventContext with its readings, and a single shared LocalEventController writes each
 * queued record as one block. Before the readings, the controller makes sure the metric and label
 * records of every involved context are present in the current log file. It then emits one CE
 * record per reading, referring to those records by metric and label index. Record ids and the
 * metric and label records' indices come from the shared CounterEventControllerContext counter.
 */
using System;
using System.Globalization;

using UniversalPlatform.LogFormatter;

namespace LorreNor.RealtimeMonitoring
{
    internal sealed class CounterEventRecord : ICounterEventRecord
    {
        public const string EventRecordType = "CE";

        private static IProfilingEventController eventController;
        private readonly CounterEventValue[] values;
        private readonly CounterEventContext eventContext;

        public CounterEventRecord(CounterEventContext eventContext, CounterEventValue[] values)
        {
            if (eventContext == null) { throw new ArgumentNullException(nameof(eventContext)); }
            if (values == null) { throw new ArgumentNullException(nameof(values)); }

            this.eventContext = eventContext;
            this.values = values;
        }

        internal static IProfilingEventController GetEventController(CounterEventControllerContext eventControllerContext)
        {
            if (eventControllerContext == null) { throw new ArgumentNullException(nameof(eventControllerContext)); }
            // The controller is created on the first call only. Later calls return that same
            // controller, and the context they pass is not used.
            if (eventController == null) { eventController = new LocalEventController(eventControllerContext); }
            return eventController;
        }

        private static long ToUnixTimeMs(DateTime dateTimeValue)
        {
            // A local DateTime is converted to UTC; any other Kind is taken as UTC.
            DateTime utcValue = dateTimeValue.Kind == DateTimeKind.Local ? dateTimeValue.ToUniversalTime() : dateTimeValue;
            // One day after the Unix epoch in UTC, for example, gives 86400000.
            return new DateTimeOffset(utcValue, TimeSpan.Zero).ToUnixTimeMilliseconds();
        }

        private sealed class LocalEventController : ProfilingEventController<CounterEventRecord>
        {
            private readonly CounterEventControllerContext eventControllerContext;

            public LocalEventController(CounterEventControllerContext eventControllerContext)
            {
                this.eventControllerContext = eventControllerContext;
            }

            protected override bool WriteInternal(IProfilingLogController logController, IProfilingWriter writer,
                                                  long time, long queueIndex, CounterEventRecord queueItem,
                                                  ref long messageIndex)
            {
                bool result = false;
                // Running the body in a finally block keeps a thread abort from interrupting it
                // between StartBlock and EndBlock on runtimes that have aborts.
                try { }
                finally
                {
                    // Any exception is swallowed, which leaves result false and messageIndex
                    // unchanged, so the caller learns of the failure only from the return value.
                    try
                    {
                        writer.StartBlock();
                        if (!queueItem.eventContext.WriteLabelIn(logController.FileIndex))
                        {
                            // Writes nothing if no metric record with this label index was
                            // registered through WriteMetric, yet the context is still marked as
                            // written for this file.
                            this.eventControllerContext.WriteLabelById(writer, queueItem.eventContext.LabelIndex);
                            queueItem.eventContext.SetLabelWritten(logController.FileIndex);
                        }

                        long timeStamp = this.eventControllerContext.GetMessageIndex();
                        for (int i = 0; i < queueItem.values.Length; i++)
                        {
                            CounterEventValue eventValue = queueItem.values[i];
                            if (!eventValue.EventContext.WriteLabelIn(logController.FileIndex))
                            {
                                this.eventControllerContext.WriteLabelById(writer, eventValue.EventContext.LabelIndex);
                                eventValue.EventContext.SetLabelWritten(logController.FileIndex);
                            }

                            // The id is the block's message index followed by the value's position
                            // padded to three digits, so index 42 and i = 7 give "42007".
                            string recordId = timeStamp.ToString("D", CultureInfo.InvariantCulture) + i.ToString("D3", CultureInfo.InvariantCulture);
                            writer.StartRecord(EventRecordType, ProfilingRecordIdMode.CurrentTime, recordId);
                            writer.AddReference("CM", eventValue.EventContext.MetricIndex.ToString(CultureInfo.InvariantCulture));
                            writer.AddReference("CL", eventValue.EventContext.LabelIndex.ToString(CultureInfo.InvariantCulture));
                            // Nonzero values use five decimals, so 3.14159265 becomes "3.14159",
                            // while zero is written as the plain text "0".
                            if (eventValue.Value != 0)
                            {
                                writer.AddAttribute("v", eventValue.Value.ToString("F5", CultureInfo.InvariantCulture));
                            }
                            else
                            {
                                writer.AddAttribute("v", "0");
                            }

                            writer.AddAttribute("ut", ToUnixTimeMs(eventValue.Timestamp).ToString(CultureInfo.InvariantCulture));
                            writer.EndRecord();
                            eventValue.EventContext.UpdateLastPublishTime();
                        }

                        writer.EndBlock();
                        // The caller's message index grows by one per block, not per record.
                        messageIndex++;
                        result = true;
                    }
                    catch (Exception) { }
                }

                return result;
            }
        }
    }
}
