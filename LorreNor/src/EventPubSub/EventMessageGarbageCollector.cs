/*
 * Runs a background thread that trims the event message queue through a configurable strategy
 * chain. The thread wakes when automaticCleanupInterval elapses, when PerformCleanup sets the wake
 * event, or when StopAllThreads sets the stop event. Each pass builds a garbage-collecting context
 * with the queue and the configured maximum depth, applies the chain taken from the configuration,
 * and removes the event numbers the strategies matched. Initialize starts the thread, and
 * StopAllThreads blocks until it has exited.
 */
namespace LorreNor.EventPubSub
{
    using LorreNor.Instrumentation;
    using LorreNor.Shared;
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading;
    using LorreNor.EventPubSub.Utils;

    internal class EventMessageGarbageCollector
    {
        readonly IReadOnlyServiceCollection serviceCollection;
        readonly IInstrumentationService instrumentationService;
        readonly IStrategyChainService strategyChainService;

        readonly EventMessageQueue queue;
        readonly TimeSpan automaticCleanupInterval;

        EventPubSubConfiguration config;

        readonly Thread gcThread;
        /// <summary>
        /// Manual-reset: once set, it stays set until the finally block of the next pass clears it.
        /// </summary>
        readonly ManualResetEvent wakeupResetEvent = new ManualResetEvent(false);
        /// <summary>
        /// Never reset, so after StopAllThreads every later wait returns at once and the loop exits
        /// on its next check.
        /// </summary>
        readonly ManualResetEvent stopExecuteResetEvent = new ManualResetEvent(false);

        public EventMessageGarbageCollector(EventMessageQueue queue, IStrategyChainService strategyChainService, IReadOnlyServiceCollection serviceCollection,
            TimeSpan automaticCleanupInterval, EventPubSubConfiguration config)
        {
            if (queue == null)
                throw new ArgumentNullException("queue");

            if (strategyChainService == null)
                throw new ArgumentNullException("strategyChainService");
            
            if (serviceCollection == null)
                throw new ArgumentNullException("serviceCollection");

            this.config = config;
            this.serviceCollection = serviceCollection;

            this.strategyChainService = strategyChainService;
            this.queue = queue;
            this.automaticCleanupInterval = automaticCleanupInterval;

            instrumentationService = this.serviceCollection.Get<IInstrumentationService>();

            gcThread = new Thread(GcThreadExecute) {Name = "EventPubSub Garbage Collector", IsBackground = true};
        }

        void GcThreadExecute()
        {
            while (true)
            {
                // The return value is ignored, so a timeout, a wake signal and a stop signal all
                // lead into the same pass; only the stop check below tells them apart.
                WaitHandle.WaitAny(new[] { wakeupResetEvent, stopExecuteResetEvent }, automaticCleanupInterval);
                var entry = instrumentationService.CreateProfilingEntry(TraceEventType.Information,
                    3, "Core-EventPubSub-GC", 99, "systemcatalog/csc/EventPubSub", SettingsRequirements.HasSettings);

                entry.SetMessage("Работа сборщика мусора.");
                try
                {
                    // Checked after the wait and before any strategy runs, so a stop request ends
                    // the thread without touching the queue; the entry created above is not
                    // written in that case.
                    if (IsCancellationRequested)
                        return;

                    if (!HasQueueRegistered)
                        continue;

                    var context = StrategyHelper.CreateContextForGcStrategies(entry, 
                        serviceCollection, new GarbageCollectingContext(queue, config.MaxQueueDepth));
                    
                    // The strategies only mark event numbers in the context; the queue is changed
                    // in one call after the whole chain has run.
                    strategyChainService.ApplyStrategyChain(ConfigurationHelper.GetGarbageCollectingStrategyChain(config, strategyChainService), ApplyDirection.Forward, context);

                    queue.RemoveEvents(StrategyHelper.GetGarbageCollectingContext(context).GetCurrentlyMatchedNumbers().ToArray());

                    instrumentationService.Write(entry);
                }
                catch (Exception exception)
                {
                    entry.ChangeEventType(TraceEventType.Error);
                    entry.AddMonitoringItem("Exception", exception);
                    entry.CreateCheckpoint("Error", TraceEventType.Error, "Зафиксирована ошибка при работе сборщика мусора.");

                    instrumentationService.Write(entry);
                    instrumentationService.Write(EventPubSubLoggingEvents.GarbageCollectorError,
                        entry1 =>
                            entry1.AddException(exception)
                                .SetMessage("Зафиксирована ошибка при работе сборщика мусора. Вероятная причина: ошибка конфигурирования. " +
                                            "Работа сборщика мусора будет продолжена."));

                }
                finally
                {
                    // Runs on return and continue as well, clearing the wake signal so the next
                    // wait blocks until the interval ends or a new signal arrives.
                    wakeupResetEvent.Reset();
                }
            }
        }

        bool IsCancellationRequested
        {
            get
            {
                // A zero timeout polls the stop event without blocking.
                return stopExecuteResetEvent.WaitOne(0);
            }
        }

        /// <summary>
        /// Only signals the thread; the cleanup itself runs later on the collector thread.
        /// </summary>
        void InternalPerformCleanup()
        {
            wakeupResetEvent.Set();
        }

        public void PerformCleanup()
        {
            InternalPerformCleanup();
        }

        public TimeSpan AutomaticCleanupInterval
        {
            get
            {
                return automaticCleanupInterval;
            }
        }

        public void Initialize()
        {
            gcThread.Start();
        }

        public bool HasQueueRegistered
        {
            get
            {
                return queue != null;
            }
        }

        /// <summary>
        /// Sets the stop event and joins in one-second slices, writing a waiting entry after each
        /// slice in which the thread is still running; a pass already in progress finishes before
        /// the thread returns.
        /// </summary>
        public void StopAllThreads()
        {
            stopExecuteResetEvent.Set();
            
            if (gcThread != null)
            {
                while (!gcThread.Join(TimeSpan.FromSeconds(1)))
                {
                    var entry = instrumentationService.CreateProfilingEntry(TraceEventType.Information,
                        3, "Core-EventPubSub-GC", 100);

                    entry.SetMessage("Ожидание завершения работы сборщика мусора.");

                    instrumentationService.Write(entry);
                }
            }
        }
    }
}
