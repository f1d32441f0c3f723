using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.EventPubSub
{
    // Describes the circumstances of garbage collecting (only MaxEventsCount is available)
    // and collects the rules that garbage collecting strategies add for it.
    public sealed class GarbageCollectingContext
    {
        // This is a queue should be cleared. But thread safety is responsibility of a provider and a strategy.
        private EventMessageQueue queue;
        /// <summary>
        /// Each rule is a predicate with a count of first events to take; -1 means take every
        /// match.
        /// </summary>
        private List<Tuple<Func<EventMessage, bool>, int>> predicatesWithCount = new List<Tuple<Func<EventMessage, bool>, int>>();

        internal GarbageCollectingContext(EventMessageQueue queue, long maxEventsCount)
        {
            if (queue == null) throw new ArgumentNullException("queue");
            this.queue = queue;
            MaxEventsCount = maxEventsCount;
        }

        public long MaxEventsCount { get; internal set; }
        
        // Adds an internal rule for garbage collecting.
        // Note, that although if EventMessage satisfies this predicate, this DOES NOT guarantee that this event
        // will be deleted. When a strategy is executing, GetMatchedCount could return more than 0, but generally
        // strategy asks this context for all Numbers (numbers of currently existing events in queue).
        // So this predicate should be used rather in conjunction with AddEventMessagePredicateWithCount.
        public void AddEventMessagePredicate(Func<EventMessage, bool> eventMessagePredicate)
        {
            if(eventMessagePredicate == null) throw new ArgumentNullException("eventMessagePredicate");
            predicatesWithCount.Add(Tuple.Create(eventMessagePredicate, -1));
        }

        // Adds an internal rule for garbage collecting.
        // Note, that if there exists another predicate (AddEventMessagePredicate), which event doesn't fit, then
        // firstCount quantity must be correctly adjusted. In general there's no internal check.
        public void AddEventMessagePredicateWithCount(Func<EventMessage, bool> eventMessagePredicate, int firstCount)
        {
            if(eventMessagePredicate == null) throw new ArgumentNullException("eventMessagePredicate");
            if(firstCount <= 0) throw new ArgumentException("First events' count must be greater than zero!", "firstCount");
            predicatesWithCount.Add(Tuple.Create(eventMessagePredicate, firstCount));
        }

        public int GetCurrentlyMatchedCount()
        {
            return GetCurrentlyMatchedNumbers().Count();
        }

        /// <summary>
        /// Returns queue numbers matched by any rule; one number can match several rules, and
        /// Distinct keeps it once.
        /// </summary>
        internal IEnumerable<long> GetCurrentlyMatchedNumbers()
        {
            return predicatesWithCount.Aggregate(new List<long>(),
                                                      (numbers, predicateWithCount) =>
                                                          {
                                                          numbers.AddRange(predicateWithCount.Item2 == -1
                                                                               ? queue.Where(
                                                                                   eventWithNumber =>
                                                                                   predicateWithCount.Item1(eventWithNumber.Value)).
                                                                                       Select(
                                                                                           eventWithNumber =>
                                                                                           eventWithNumber.Key)
                                                                               : queue.Where(
                                                                                   eventWithNumber =>
                                                                                   predicateWithCount.Item1(eventWithNumber.Value)).
                                                                                       OrderBy(
                                                                                           eventWithNumber =>
                                                                                           eventWithNumber.Key).
                                                                                       Take(predicateWithCount.Item2)
                                                                                       .Select(
                                                                                           eventWithNumber =>
                                                                                           eventWithNumber.Key));
                                                          return numbers;
                                                          }).Distinct();
        }

        // Gets a quantity of events in queue, that match eventMessagePredicate.
        // Similar to GetCurrentlyMatchedCount, but doesn't take into account the rules, set by
        // AddEventMessagePredicate and AddEventMessagePredicateWithCount methods.
        public int GetMatchedCount(Func<EventMessage, bool> eventMessagePredicate)
        {
            // Looks only at the queue and ignores the added rules.
            return queue.Where(eventWithNumber => eventMessagePredicate(eventWithNumber.Value)).Count();
        }
    }
}
