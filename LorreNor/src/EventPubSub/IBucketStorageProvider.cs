/*
 * Stores event message buckets for the pub/sub service and returns events newer than a timestamp,
 * along with the newest bucket's timestamp.
 */
using System;

namespace LorreNor.EventPubSub
{
   internal interface IBucketStorageProvider
   {
      void Initialize(EventPubSubService service);

      void AddBucket(EventMessageBucket bucket);

      void GetEventsNewerThan(DiscreteDateTime timestamp, out EventMessage[] events, out DiscreteDateTime newestBucketTimestamp);

      void GetEventsNewerThan(DiscreteDateTime timestamp, Int32 maxBucketCount, out EventMessage[] events, out DiscreteDateTime newestBucketTimestamp);
   }
}
