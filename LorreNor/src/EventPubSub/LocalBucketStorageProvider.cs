/*
 * Keeps event buckets in process memory, keyed by creation time, and returns the events of buckets
 * newer than a timestamp. Each read first drops buckets whose age has reached the relevance
 * interval read in Initialize, so Initialize must run before any read. Buckets that share a
 * creation time are merged into one. Events from several buckets are deduplicated by GUID, oldest
 * bucket first.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.EventPubSub
{
    internal sealed class LocalBucketStorageProvider : IBucketStorageProvider
    {
        private readonly ConcurrentDictionary<DiscreteDateTime, EventMessageBucket> innerDictionary = 
            new ConcurrentDictionary<DiscreteDateTime, EventMessageBucket>();
        private TimeSpan relevanceInterval;

        public void AddBucket(EventMessageBucket bucket)
        {
            if (bucket == null) throw new ArgumentNullException("bucket");
            // Empty buckets are never stored, so every stored bucket, merged or not, holds at
            // least one event.
            if (bucket.Events.Length == 0) return;
            innerDictionary.AddOrUpdate(bucket.CreateTime, bucket,
                                        (time, existingBucket) =>
                                            {
                                                // A merge builds a new bucket with a fresh ID that
                                                // holds the union of both event sets; the time key
                                                // stays unchanged.
                                                Guid bucketGuid = Guid.NewGuid();
                                                return new EventMessageBucket(existingBucket.Events.Union(bucket.Events).
                                                    Distinct(new EventMessage.EventMessageGuidEqualityComparer()).ToArray(), 
                                                    time, bucketGuid);}
                );
        }

        public void GetEventsNewerThan(DiscreteDateTime timestamp,
                                       out EventMessage[] events,
                                       out DiscreteDateTime newestBucketTimestamp)
        {
            RemoveIrrelevantBuckets();
            EventMessageBucket[] buckets =
                innerDictionary.Values.Where(buck => buck.CreateTime.CompareTo(timestamp) > 0).ToArray();
            // With no newer bucket, the caller gets an empty array and its own timestamp back.
            if (buckets.Length < 1)
            {
                events = new EventMessage[0];
                newestBucketTimestamp = timestamp;
            }
            else {
                events = buckets.OrderBy(buck => buck.CreateTime).
                    Aggregate(new List<EventMessage>(), (l, buck) =>
                        {l.AddRange(buck.Events); return l;}).Distinct(
                        new EventMessage.EventMessageGuidEqualityComparer()).ToArray();
                newestBucketTimestamp = buckets.Select(buck => buck.CreateTime).Max();
            }
        }

        public void GetEventsNewerThan(DiscreteDateTime timestamp, int maxBucketCount,
                                       out EventMessage[] events,
                                       out DiscreteDateTime newestBucketTimestamp)
        {
            RemoveIrrelevantBuckets();
            EventMessageBucket[] buckets =
                innerDictionary.Values.Where(
                    buck => buck.CreateTime.CompareTo(timestamp) > 0).OrderBy(buck => buck.CreateTime).Take(maxBucketCount).ToArray();
            if (buckets.Length < 1)
            {
                events = new EventMessage[0];
                newestBucketTimestamp = timestamp;
            }
            else
            {
                events = buckets.OrderBy(buck => buck.CreateTime).
                    Aggregate(new List<EventMessage>(), (l, buck) => { l.AddRange(buck.Events); return l; }).Distinct(
                        new EventMessage.EventMessageGuidEqualityComparer()).ToArray();
                newestBucketTimestamp = buckets.Select(buck => buck.CreateTime).Max();
            }
        }

        public void Initialize(EventPubSubService service)
        {
            if (service == null) throw new ArgumentNullException("service");
                relevanceInterval = service.Configuration.EventStorageRelevanceInterval;
        }



        private void RemoveIrrelevantBuckets()
        {
            DiscreteDateTime[] irrelevantKeys = innerDictionary.Keys.Where(
                key => DateTime.Now.Subtract(key.Value).CompareTo(relevanceInterval) >= 0).ToArray();
            foreach (DiscreteDateTime key in irrelevantKeys)
            {
                EventMessageBucket removedBucket;
                // If another thread has already removed the key, TryRemove returns false, and that
                // result is ignored.
                innerDictionary.TryRemove(key, out removedBucket);
            }
        }
    }
}
