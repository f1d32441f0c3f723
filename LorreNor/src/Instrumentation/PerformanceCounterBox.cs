/*
 * Wraps one Windows performance counter so that every change made through it is repeated on a
 * required mirror counter. When a total counter is supplied, the change is repeated there as well.
 * All reads come from the wrapped counter alone. Increment, Decrement and IncrementBy update the
 * total first, then the wrapped counter, then the mirror, and return the wrapped counter's new
 * value. Setting RawValue or InstanceLifetime reaches only the wrapped counter and the mirror, and
 * setting InstanceName reaches only the wrapped counter. Dispose releases only the wrapped counter
 * and sets it to null, after which any member that reads Counter throws.
 */
using System.Diagnostics;
using System;
using LorreNor.RealtimeMonitoring;

namespace LorreNor.Instrumentation
{
    internal sealed class PerformanceCounterBox : IPerformanceCounter, IDisposable
    {
        private readonly IInstrumentationSettings settings;
        private readonly PerformanceCounter totalCounter;
        private readonly object locker = new object();
        private readonly IPerformanceCounter monitorableCounter;

        /// <summary>
        /// The total counter may be null and is then skipped on every update; settings is stored
        /// without a check.
        /// </summary>
        public PerformanceCounterBox(PerformanceCounter counter, PerformanceCounter totalCounter, IPerformanceCounter monitorableCounter, IInstrumentationSettings settings)
        {
            if (counter == null)
                throw new ArgumentNullException("counter");
            if(monitorableCounter==null)
                throw new ArgumentNullException("monitorableCounter");

            Counter = counter;
            this.totalCounter = totalCounter;
            this.monitorableCounter = monitorableCounter;
            this.settings = settings;
        }

        /// <summary>
        /// Returns the settings given to the constructor, which can differ from GetSettings, since
        /// GetSettings asks the mirror counter.
        /// </summary>
        public IInstrumentationSettings Settings
        {
            get { return settings; }
        }

        public PerformanceCounter Counter { get; internal set; }

        public string CategoryName
        {
            get { return Counter.CategoryName; }
        }

        public string CounterHelp
        {
            get { return Counter.CounterHelp; }
        }

        public string CounterName
        {
            get { return Counter.CounterName; }
        }

        public bool IsGenuineConter
        {
            get { return true; }
        }

        public PerformanceCounterType CounterType
        {
            get { return Counter.CounterType; }
        }

        public PerformanceCounterInstanceLifetime InstanceLifetime
        {
            get { return Counter.InstanceLifetime; }
            set 
            { 
                Counter.InstanceLifetime = value;
                monitorableCounter.InstanceLifetime = value;
            }
        }

        public string InstanceName
        {
            get { return Counter.InstanceName; }
            set { Counter.InstanceName = value; }
        }

        public string MachineName
        {
            get { return Counter.MachineName; }
        }

        public long RawValue
        {
            get { return Counter.RawValue; }
            set 
            { 
                // The raw value goes to the mirror but not to the total counter, so the total
                // keeps only what the increments added.
                Counter.RawValue = value;
                monitorableCounter.RawValue = value;
            }
        }

        public bool ReadOnly
        {
            get { return Counter.ReadOnly; }
        }

        public bool Disposed
        {
            get { return Counter == null; }
        }

        /// <summary>
        /// Example: with total 10, wrapped 4 and mirror 4, Decrement leaves 9, 3 and 3 and returns
        /// 3.
        /// </summary>
        public long Decrement()
        {
            if (totalCounter != null)
                totalCounter.Decrement();
            long result = Counter.Decrement();
            monitorableCounter.Decrement();
            return result;
        }

        public long Increment()
        {
            if (totalCounter != null)
                totalCounter.Increment();
            long result = Counter.Increment();
            monitorableCounter.Increment();
            return result;
        }

        public long IncrementBy(long value)
        {
            if (totalCounter != null)
                totalCounter.IncrementBy(value);
            long result = Counter.IncrementBy(value);
            monitorableCounter.IncrementBy(value);
            return result;
        }

        public CounterSample NextSample()
        {
            return Counter.NextSample();
        }

        public float NextValue()
        {
            return Counter.NextValue();
        }

        public IInstrumentationSettings GetSettings()
        {
            return monitorableCounter.GetSettings();
        }

        public void Dispose()
        {
            // The unlocked check skips the lock on repeated calls; the second check inside the
            // lock stops two threads from both disposing the same counter.
            if (Counter == null)
                return;
        
            lock (locker)
            {
                if (Counter == null)
                    return;

                Counter.Dispose();
                // Setting Counter to null makes Disposed true; the total and mirror counters are
                // left open here.
                Counter = null;
            }
        }
    }
}
