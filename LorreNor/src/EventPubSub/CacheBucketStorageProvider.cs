/*
 * Stores event buckets in a distributed cache and reads back the events of buckets newer than a
 * given timestamp. AddBucket writes each bucket twice under its bucket ID: once as its creation
 * time in a timestamps region, and once as the whole bucket in a buckets region. Both entries are
 * tagged with the owning service's key. A read searches the timestamps region by that tag to
 * choose bucket IDs, then loads only those buckets. Initialize must run before any other call,
 * because the tag comes from the service it receives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.Caching;
using LorreNor.Shared;

namespace LorreNor.EventPubSub
{
    internal sealed class CacheBucketStorageProvider : IBucketStorageProvider
    {
        private string cachingContextName = "distributedCachingContext";
        private Guid eventPubSubServiceKey;
        private ICachingService cachingService = null;

        public CacheBucketStorageProvider(ICachingService cachingService)
        {
            if (cachingService == null) throw new ArgumentNullException("cachingService");
            this.cachingService = cachingService;
        }
        
        private ICacheRegion AcquireTimestampsRegion()
        {
            return cachingService
                       .GetContext(cachingContextName)
                       .AcquireRegion("EventPubSubTimestampsRegion", true);
        }

        private ICacheRegion AcquireBucketsRegion()
        {
            return cachingService
                       .GetContext(cachingContextName)
                       .AcquireRegion("EventPubSubBucketsRegion", true);
        }

        #region IBucketStorageProvider Members

        public void AddBucket(EventMessageBucket bucket)
        {
            var tagPolicyInfo = new ReadablePolicyInfo("Tags", new[]{eventPubSubServiceKey.ToString()});
            
            // Reads scan this timestamp entry, so newer buckets are found without loading every
            // bucket body.
            AcquireTimestampsRegion()
                .Add(bucket.BucketID.ToString(), 
                    bucket.CreateTime,
                    tagPolicyInfo);
            AcquireBucketsRegion()
                .Add(bucket.BucketID.ToString(), bucket,
                    tagPolicyInfo);
        }

        public void GetEventsNewerThan(DiscreteDateTime timestamp, 
                                       out EventMessage[] events, out DiscreteDateTime newestBucketTimestamp)
        {
            // Passing -1 turns off the bucket limit, since the limit is applied only for positive
            // counts.
            InternalGetEventsNewerThan(timestamp, -1, out events, out newestBucketTimestamp);
        }

        public void GetEventsNewerThan(DiscreteDateTime timestamp, int maxBucketCount,
                                       out EventMessage[] events, out DiscreteDateTime newestBucketTimestamp)
        {
            InternalGetEventsNewerThan(timestamp, maxBucketCount, out events, out newestBucketTimestamp);
        }

        #endregion

        private void InternalGetEventsNewerThan(DiscreteDateTime timestamp, int maxBucketCount,
                                                out EventMessage[] events, out DiscreteDateTime newestBucketTimestamp)
        {
            // Starting at the input means that, when there is no newer bucket, the caller gets its
            // own timestamp back.
            newestBucketTimestamp = timestamp;
            var eventList = new List<EventMessage>();

            var timestampsPolicyInfo = new ReadablePolicyInfo("ByTag", eventPubSubServiceKey.ToString());
            var bucketsKeys = AcquireTimestampsRegion()
                .Search(timestampsPolicyInfo)
                .Where(cacheItem => {
                    try
                    {
                        // Entries whose value is not a DiscreteDateTime fail the cast and are
                        // dropped instead of failing the whole read.
                        var bucketTimestamp = (DiscreteDateTime)cacheItem.Value;
                        return bucketTimestamp.CompareTo(timestamp) > 0;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                    }).Select(cacheItem => cacheItem.KeyDescriptor.Key).ToArray();

            var bucketsPolicyInfo = new ReadablePolicyInfo("ByKeys", bucketsKeys);
            IEnumerable<EventMessageBucket> buckets = AcquireBucketsRegion()
                          .Search(bucketsPolicyInfo)
                          .Select(item => item.Value as EventMessageBucket)
                          .OrderBy(b => b.CreateTime.Value);
            // Buckets are ordered oldest first before the limit is applied. With buckets at T+1,
            // T+2 and T+3 and a count of 2, only T+1 and T+2 are read, and newestBucketTimestamp
            // ends as T+2.
            if (maxBucketCount > 0) buckets = buckets.Take(maxBucketCount);
            foreach (var bucket in buckets )
            {
                eventList.AddRange(bucket.Events);
                newestBucketTimestamp = DiscreteDateTime.Max(newestBucketTimestamp, bucket.CreateTime);
            }

            // Distinct keeps the first copy of each event GUID, so an event found in several
            // buckets stays at its oldest position.
            events = eventList.Distinct(new EventMessage.EventMessageGuidEqualityComparer()).ToArray();
        }

        #region IBucketStorageProvider Members


        public void Initialize(EventPubSubService service)
        {
            if (service == null) throw new ArgumentNullException("service");
            eventPubSubServiceKey = service.ServiceKey;
        }

        #endregion
    }
}
