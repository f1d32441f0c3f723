/*
 * Holds a batch of event messages stamped with one discretized creation time and an ID. Union and
 * Distinct leave the bucket as it is and each return a new bucket with a fresh Guid, deduplicated
 * with EventMessage's GUID equality comparer. Enumerating a bucket walks its Events array in
 * order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.EventPubSub
{
    [Serializable]
    internal sealed class EventMessageBucket : IEnumerable<EventMessage>
    { 
        public EventMessage[] Events { get; private set; }
        public DiscreteDateTime CreateTime { get; private set; }
        public Guid BucketID { get; private set; }

		public EventMessageBucket Union(EventMessageBucket other)
		{
			if(other == null) throw new ArgumentNullException("other");
            // CreateTime.Equals throws when the discretization levels differ, so such buckets fail
            // here rather than comparing unequal.
            if (!CreateTime.Equals(other.CreateTime))
                throw new ArgumentException("Union is only applicable to buckets with equal discretized times!", "other");
			var newBucketID = Guid.NewGuid();

			return new EventMessageBucket(Events.Union(other.Events)
				.Distinct(new EventMessage.EventMessageGuidEqualityComparer()).ToArray(), CreateTime, newBucketID);
		}

		public EventMessageBucket Distinct()
		{
			var newBucketID = Guid.NewGuid();

			return new EventMessageBucket(Events.Distinct
				(new EventMessage.EventMessageGuidEqualityComparer()).ToArray(), CreateTime, newBucketID);
		}

        public EventMessageBucket(EventMessage[] events, DiscreteDateTime createTime, Guid bucketID)
        {
            if (events == null)
                throw new ArgumentNullException("events");

            // The array reference is stored as given, not copied.
            Events = events;
            CreateTime = createTime;
            BucketID = bucketID;
        }

		public IEnumerator<EventMessage> GetEnumerator()
		{
			return Events.AsEnumerable().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return Events.GetEnumerator();
		}
    }
}
