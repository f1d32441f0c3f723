namespace LorreNor.EventPubSub
{
    using System;
    using System.Collections;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.ComponentModel.Composition;
    using Instrumentation;

    /// <summary>
    /// Потокобезопасная очередь сообщений о событиях.
    /// </summary>
    internal class EventMessageQueue : IEnumerable<KeyValuePair<long, EventMessage>>
    {
        /// <summary>
        ///         Счетчик номеров доставленных в очередь событий.
        /// </summary>
        private long currentEventNumber;

        /// <summary>
        ///         Внутреннее хранилище сообщений о событиях.
        /// </summary>
        private readonly ConcurrentDictionary<long, EventMessage> innerDictionary;

        private readonly IPerformanceCounter totalMessagesEnqueuedCounter;

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="EventMessageQueue"/>.
        /// </summary>
        /// <param name="performanceCountersService">
        /// Сервис управления счетчиками производительности.
        /// </param>
        [ImportingConstructor]
        public EventMessageQueue(IPerformanceCountersService performanceCountersService)
        {
            this.innerDictionary = new ConcurrentDictionary<long, EventMessage>();
            // Starting at -1 makes the first number handed out by Interlocked.Increment equal 0,
            // so numbers run 0, 1, 2 and so on.
            this.currentEventNumber = -1;

            if (performanceCountersService == null)
                throw new ArgumentNullException("performanceCountersService");

            this.totalMessagesEnqueuedCounter = performanceCountersService.Get<EventPubSubPerformanceCounters.TotalMessagesEnqueued>();
        }

        /// <summary>
        /// Возвращает сгенерированный номер для сообщения в очередь.
        /// </summary>
        private long GetNewEventMessageNumber()
        {
            // Interlocked keeps numbers unique when several publishers enqueue at once; a plain ++
            // could hand the same number to two events.
            return Interlocked.Increment(ref currentEventNumber);
        }

        /// <summary>
        /// Резервирует заданное количество новых номеров для сообщений в очередь
        /// и возвращает последний из них.
        /// </summary>
        /// <param name="count">Количество резервируемых номеров.</param>
        private long GetNewEventMessageNumbers(int count)
        {
            // One atomic add reserves a contiguous block, so a batch of numbers cannot interleave
            // with numbers taken by other threads. Example: with counter 9 and count 3 this
            // returns 12 and reserves 10, 11 and 12.
            return Interlocked.Add(ref currentEventNumber, count);
        }

        /// <summary>
        /// Добавляет сообщение о событии в конец очереди.
        /// </summary>
        /// <param name="em">
        /// Добавляемое в очередь событие.
        /// </param>
        /// <returns>Номер последнего события.</returns>
        public long Enqueue(EventMessage em)
        {
            return Enqueue(em, GetNewEventMessageNumber());
        }

        /// <summary>
        /// Добавляет сообщение о событии в конец очереди.
        /// </summary>
        /// <param name="em">Добавляемое в очередь событие.</param>
        /// <param name="emNumber">Номер события.</param>
        /// <returns>Номер последнего события.</returns>
        private long Enqueue(EventMessage em, long emNumber)
        {
            var hasReplacement = false;
            if (EventMessageHelper.IsReplaceEvent(em))
            {
                try
                {
                    // The search scans the whole dictionary, so replacement costs grow with queue
                    // length. Only the first event whose EID equals the ReplacementKey is removed.
                    var item = innerDictionary.FirstOrDefault(i => i.Value.EID.Equals(em.ReplacementKey));

                    EventMessage replacedEvent;
                    // FirstOrDefault on key/value pairs yields a pair with a null Value when
                    // nothing matches, so a null Value means no event to replace.
                    if (item.Value != null)
                        hasReplacement = innerDictionary.TryRemove(item.Key, out replacedEvent);
                }
                catch (InvalidOperationException)
                {
                }
            }

            // A replacing event that removed its predecessor leaves the queue size unchanged, so
            // the enqueued counter is only bumped for events that really add to the queue.
            if (!hasReplacement)
                totalMessagesEnqueuedCounter.Increment();
            // AddOrUpdate rather than TryAdd means a number reused by a caller overwrites the
            // stored event instead of failing.
            innerDictionary.AddOrUpdate(emNumber, em, (key, existingVal) => em);

            return emNumber;
        }

        /// <summary>
        /// Добавляет сообщения о событиях в конец очереди в заданном порядке.
        /// </summary>
        /// <param name="ems">Добавляемые в очередь события.</param>
        /// <returns>Номер последнего события.</returns>
        public long EnqueueRange(IEnumerable<EventMessage> ems)
        {
            if (ems == null)
            {
                throw new ArgumentNullException("ems");
            }

            // Materialising once keeps the count and the iteration consistent and avoids
            // enumerating a lazy sequence twice.
            var emsArr = ems as EventMessage[] ?? ems.ToArray();

            var newNumber = GetNewEventMessageNumbers(emsArr.Length);
            // Numbers are assigned backwards from the last reserved one so the batch keeps its
            // input order. Example: 3 events with newNumber 12 get 10, 11 and 12.
            int currentNumber = emsArr.Length - 1;
            foreach (var eventMessage in emsArr)
            {
                this.Enqueue(eventMessage, newNumber - currentNumber);
                currentNumber--;
            }

            // An empty range reserves nothing and returns the current last number unchanged.
            return newNumber;
        }

        /// <summary>
        /// Returns a snapshot; events enqueued afterwards are not included.
        /// </summary>
        public long[] GetEventMessageNumbers()
        {
            return innerDictionary.Keys.ToArray();
        }

        public void RemoveEvents(long[] eventMessageNumbers)
        {
            EventMessage eventMessage;
            // Numbers already removed are skipped silently because TryRemove just returns false
            // for them.
            foreach (var eventMessageNumber in eventMessageNumbers)
                innerDictionary.TryRemove(eventMessageNumber, out eventMessage);
        }

        /// <summary>
        /// Возращает общее количество событий помещённых в очередь.
        /// </summary>
        public int TotalEventsEnqueued
        {
            get
            {
                // This is the current number of stored events after replacements and removals, not
                // the count ever enqueued; the performance counter tracks the latter.
                return this.innerDictionary.Count;
            }
        }

        public long LastNumberEnqueued
        {
            get
            {
                // Interlocked.Read gives an untorn 64-bit read on 32-bit processes as well.
                return Interlocked.Read(ref currentEventNumber);
            }
        }

        #region IEnumerable<KeyValuePair<long,EventMessage>> Members

        public IEnumerator<KeyValuePair<long, EventMessage>> GetEnumerator()
        {
            // The ConcurrentDictionary enumerator does not throw on concurrent changes, but it is
            // not a snapshot and gives no ordering by number.
            return innerDictionary.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return innerDictionary.GetEnumerator();
        }

        #endregion
    }
}
