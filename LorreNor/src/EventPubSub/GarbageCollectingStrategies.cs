/*
 * Two garbage-collecting strategies hook into the "EventPubSub.GarbageCollecting" pre-handler
 * stage. Both work by adding predicates to the GarbageCollectingContext that the strategy context
 * carries, and neither removes events directly. Their post-handlers do nothing.
 */
using System;
using System.Linq;
using LorreNor.EventPubSub.Utils;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.EventPubSub
{
    /// <summary>
    /// An activation strategy that removes all outdated events.
    /// </summary>
    internal class GarbageCollectingOverdueStrategy : IStrategy
    {
        [PreHandler("EventPubSub.GarbageCollecting")]
        public void ExecutePreHandler(IStrategyContext context)
        {
            var eventPubSubService = context.GetGarbageCollectingContext();
            // DateTime.Now is read each time the predicate runs, not when it is added. IsOverdueAt
            // never matches events whose relevance interval is zero.
            eventPubSubService.AddEventMessagePredicate(e => e.IsOverdueAt(DateTime.Now));
        }

        public string InstanceType
        {
            get { return typeof(GarbageCollectingOverdueStrategy).Name; }
        }

        public void ExecutePostHandler(IStrategyContext context)
        {
            
        }
    }

    /// <summary>
    /// An activation strategy that removes events if the queue is half full or more.
    /// </summary>
    internal class GarbageCollectingHalfQueueStrategy : IStrategy
    {
        [PreHandler("EventPubSub.GarbageCollecting")]
        public void ExecutePreHandler(IStrategyContext context)
        {
            var eventPubSubService = context.GetGarbageCollectingContext();
            var matched = eventPubSubService.GetMatchedCount(e => true);
            // Nothing is requested until the matched count reaches half of MaxEventsCount.
            if (matched < eventPubSubService.MaxEventsCount / 2) return;
            var currentlyMatched = eventPubSubService.GetCurrentlyMatchedNumbers().Count();
            // Example: with MaxEventsCount 100, 60 events and 20 numbers already matched by
            // earlier predicates, 50 - 20 = 30 more are requested. With 50 or more already
            // matched, Math.Max gives 0 and the method returns.
            var count = Math.Max(eventPubSubService.MaxEventsCount / 2 - currentlyMatched, 0L);
            if (count < 1) return;
            eventPubSubService.AddEventMessagePredicateWithCount(e => true, (int)count);
        }

        public string InstanceType
        {
            get { return typeof(GarbageCollectingAllLocalStrategy).Name; }
        }

        public void ExecutePostHandler(IStrategyContext context)
        {
            
        }
    }
}
