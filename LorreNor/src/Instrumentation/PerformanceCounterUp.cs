/*
 * Presents a counter from CountersController through the IPerformanceCounter interface. The
 * factory methods check the names, then create an ILongCounter with "instance" and "category"
 * labels and the name "category:counter", and wrap it. Reads, writes, increments and decrements
 * pass straight to that counter. Members that have no equivalent here return fixed values, ignore
 * assignments, or throw NotSupportedException. When no settings are supplied, an empty settings
 * object answers every lookup with "not found" or the type's default.
 */
using System;
using System.Diagnostics;
using UniversalPlatform.Profiling;

namespace LorreNor.Instrumentation
{
    /// <summary>
    ///   Счетчик производительности на основе <see cref="ILongCounter"/>
    /// </summary>
    internal sealed class PerformanceCounterUp : IPerformanceCounter
    {
        private readonly string categoryName;
        private readonly string counterHelp;
        private readonly string counterName;
        private readonly string instanceName;
        private readonly PerformanceCounterType counterType;
        private readonly ILongCounter longCounter;
        private readonly IInstrumentationSettings settings;
        
        /// <summary>
        /// One default sample, shared by all counters and returned by NextSample, so sampling never
        /// reflects the live value.
        /// </summary>
        private static readonly CounterSample EmptySample = new CounterSample();
        
        private PerformanceCounterUp(string categoryName, string counterName, string instanceName, string counterHelp, PerformanceCounterType counterType,
                                     ILongCounter longCounter, IInstrumentationSettings settings
        )
        {
            this.counterName = counterName;
            this.instanceName = instanceName;
            this.longCounter = longCounter;
            this.settings = settings;
            this.categoryName = categoryName;
            this.counterHelp = counterHelp;
            this.counterType = counterType;
        }

        public static IPerformanceCounter CreateCounter<TOwner>(
            string categoryName,
            string counterName,
            string instanceName,
            string counterHelp,
            PerformanceCounterType counterType,
            IInstrumentationSettings settings = null)
        {
            // Blank or whitespace-only names throw ArgumentNullException too, not only null ones.
            if (string.IsNullOrWhiteSpace(categoryName))
                throw new ArgumentNullException(nameof(categoryName));
            if (string.IsNullOrWhiteSpace(counterName))
                throw new ArgumentNullException(nameof(counterName));
            
            // The long counter's name joins category and counter with a colon, e.g. "Requests" and
            // "Total" give "Requests:Total". instanceName goes into the labels as given.
            var longCounter =
                CountersController.CreateLongCounter(
                    ProfilingLabels<TOwner>.Set("instance", instanceName).Set("category", categoryName),
                    categoryName + ":" + counterName);

            // Missing settings are replaced by the shared empty instance, so GetSettings never
            // returns null.
            return new PerformanceCounterUp(categoryName, counterName, instanceName, counterHelp, counterType, longCounter,
                settings ?? UndefinedSettings.Instance
            );
        }

        /// <summary>
        /// Takes the category, name, help text and type from the attribute. A null attribute throws
        /// before any counter is created.
        /// </summary>
        public static IPerformanceCounter CreateCounter<TOwner>(
            PerformanceCounterAttribute attribute,
            string instanceName = null,
            IInstrumentationSettings settings = null)
        {
            if (attribute == null)
                throw new ArgumentNullException(nameof(attribute));

            return CreateCounter<TOwner>
            (
                attribute.CategoryName,
                attribute.CounterName,
                instanceName,
                attribute.CounterHelp,
                attribute.CounterType,
                settings
            );
        }

        public string CategoryName => this.categoryName;

        public string CounterHelp => this.counterHelp;

        public string CounterName => this.counterName;

        public bool IsGenuineConter => true;

        public PerformanceCounterType CounterType => this.counterType;

        /// <summary>
        /// The lifetime always reads as Process, and assignments are ignored.
        /// </summary>
        public PerformanceCounterInstanceLifetime InstanceLifetime
        {
            get => PerformanceCounterInstanceLifetime.Process;
            set { }
        }

        public string InstanceName
        {
            get => this.instanceName;
            // The instance name is fixed at creation, and assigning it throws.
            set => throw new NotSupportedException();
        }

        public string MachineName => Shared.TorrilioApplication.ApplicationInfo.HostName;

        /// <summary>
        /// Both the getter and the setter pass through to the wrapped long counter.
        /// </summary>
        public long RawValue
        {
            get => this.longCounter.CounterValue;
            set => this.longCounter.SetValue(value);
        }
        public bool ReadOnly => false;

        public bool Disposed => false;

        public long Decrement()
        {
            return this.longCounter.Decrement();
        }

        public long Increment()
        {
            return this.longCounter.Increment();
        }

        public long IncrementBy(long value)
        {
            return this.longCounter.IncrementBy(value);
        }

        public CounterSample NextSample()
        {
            // Always returns the same default sample, whatever the counter holds.
            return EmptySample;
        }

        /// <summary>
        /// No computed value is available; only RawValue and the increment methods reach the
        /// counter.
        /// </summary>
        public float NextValue()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns the settings given at creation, or the shared empty instance.
        /// </summary>
        public IInstrumentationSettings GetSettings()
        {
            return this.settings;
        }

        /// <summary>
        ///   Пустой экземпляр настроек
        /// </summary>
        private class UndefinedSettings : IInstrumentationSettings
        {
            public string Name => string.Empty;

            public string Source => string.Empty;

            public int Priority => 0;

            /// <summary>
            /// Every lookup misses: TryGetParameter returns false with the type's default, and
            /// GetParameterOrDefault returns default(TType).
            /// </summary>
            public bool TryGetParameter<TType>(string name, out TType value)
            {
                value = default(TType);
                return false;
            }

            public TType GetParameterOrDefault<TType>(string name)
            {
                return default(TType);
            }

            public bool HasParameter(string name)
            {
                return false;
            }

            public bool HasAssociatedSettings(string name)
            {
                return false;
            }

            /// <summary>
            /// No associated settings exist, so the out value is null and false is returned.
            /// </summary>
            public bool TryGetAssociatedSettings(string name, out IInstrumentationSettings settings)
            {
                settings = null;

                return false;
            }

            /// <summary>
            /// One shared instance, used whenever CreateCounter receives no settings.
            /// </summary>
            public static readonly IInstrumentationSettings Instance = new UndefinedSettings();
        }
    }
}
