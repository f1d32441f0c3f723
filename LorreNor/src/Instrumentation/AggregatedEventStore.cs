/*
 * Counts calls per string key and periodically turns the accumulated count into a profiling entry.
 * Append finds or creates the key's AggregatedState in a concurrent dictionary and passes the call
 * to it. The state increments its counter. When enough time has passed on a stopwatch shared by
 * all states, it swaps the counter to zero and returns an entry carrying the old total. Calls that
 * are not due get the null entry.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;

namespace LorreNor.Instrumentation
{
    /// <summary>
    ///   Общее, по ключу, хранилище событий о количестве вызовов
    ///   в единицу времени.
    /// </summary>
    internal sealed class AggregatedEventStore
    {
        /// <summary>
        /// Keys compare ordinally, so keys that differ only in case get separate counters.
        /// </summary>
        private readonly ConcurrentDictionary<string, AggregatedState> eventCache = 
            new ConcurrentDictionary<string, AggregatedState>(StringComparer.Ordinal);

        /// <summary>
        ///   Добавить событие с заданным ключом <paramref name="key"/>.
        ///   Возвращает профайлинг-событие, содержащее количество вызовов
        ///   за интервал времени <paramref name="writeInterval"/> (в минутах).
        /// </summary>
        /// <param name="key">Ключ агрегирования.</param>
        public IProfilingEntry Append(string key,
            IInstrumentationService instrumentationService,
            string messageType,
            TraceEventType traceEventType = TraceEventType.Error,
            int messageLevel = 2,
            int writeInterval = 1)
        {
            var state = eventCache.GetOrAdd(key, x => new AggregatedState());
            
            return state.AppendEvent(
                instrumentationService,
                messageType,
                traceEventType,
                messageLevel,
                writeInterval
            );
        }

        /// <summary>
        ///   Внутреннее хранилище состояния событий.
        /// </summary>
        private sealed class AggregatedState
        {
            /// <summary>
            /// Static, so every key measures elapsed minutes on the same stopwatch, started when
            /// the type is first used.
            /// </summary>
            private static readonly Stopwatch timer = Stopwatch.StartNew();
            private long eventCount;
            /// <summary>
            /// Starting at double.MinValue makes the first call for a key always due, so the first
            /// entry for a key reports a count of 1.
            /// </summary>
            private double lastWriteTime = double.MinValue;
            
            public IProfilingEntry AppendEvent(
                IInstrumentationService instrumentationService,
                string messageType,
                TraceEventType traceEventType,
                int messageLevel,
                int writeInterval = 1
            )
            {
                // Counting happens before the time check, so the call that triggers a write is
                // included in the total it reports.
                Interlocked.Increment(ref eventCount);
                
                if (timer.Elapsed.TotalMinutes - this.lastWriteTime > writeInterval)
                {
                    // Exchange records the new write time and returns the previous one in a single
                    // step. When several threads pass the outer check together, only the first
                    // sees the old time; the others see the fresh time and fall through to the
                    // null entry.
                    double currentTime = Interlocked.Exchange(ref this.lastWriteTime, timer.Elapsed.TotalMinutes);
                    
                    // This threshold is a fixed one minute, whatever writeInterval is. Example:
                    // with the last write at 0.0 and writeInterval 1, a call at 1.5 minutes passes
                    // both checks and emits.
                    if (timer.Elapsed.TotalMinutes - currentTime > 1d)
                    {
                        // Reading and zeroing the count in one step puts each concurrent increment
                        // into either this total or the next one.
                        var lastValue = Interlocked.Exchange(ref eventCount, 0);
                        var entry = instrumentationService.CreateProfilingEntry(traceEventType, messageLevel, messageType, 1);
                        ProfilingEntryHelper.AddMonitoringItem(entry, "Total Count", lastValue);
                        
                        return entry;
                    }
                }

                return NullProfilingEntry.NullEntry;
            }
        }
    }
}
