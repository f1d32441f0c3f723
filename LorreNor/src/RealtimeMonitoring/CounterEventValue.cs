/*
 * Immutable reading of one counter: the context it belongs to, the value and its time. A null
 * context is rejected, and the timestamp's Kind decides how the record writer converts it to Unix
 * milliseconds.
 */
using System;

namespace LorreNor.RealtimeMonitoring
{
    internal sealed class CounterEventValue
    {
        private readonly CounterEventContext eventContext;

        public CounterEventValue(CounterEventContext eventContext, double value, DateTime timestamp)
        {
            if (eventContext == null) { throw new ArgumentNullException("eventContext"); }
            this.eventContext = eventContext;
            this.Value = value;
            this.Timestamp = timestamp;
        }

        public double Value { get; }

        public DateTime Timestamp { get; }

        public CounterEventContext EventContext
        {
            get { return this.eventContext; }
        }
    }
}
