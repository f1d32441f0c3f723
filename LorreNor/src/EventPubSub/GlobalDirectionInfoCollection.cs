using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using LorreNor.AttributeFilter;

namespace LorreNor.EventPubSub
{
    /// <summary>
    /// Keeps one GlobalDirectionInfo per direction; a channel name belongs to at most one info, and
    /// all access goes through lockSlim.
    /// </summary>
    internal sealed class GlobalDirectionInfoCollection : IEnumerable<GlobalDirectionInfo>
    {
        // Uses timestampsFactory for creation of new timestamps for empty GlobalDirectionInfos.
        private DiscreteDateTimeFactory timestampsFactory;
        private HashSet<GlobalDirectionInfo> innerCollection = new HashSet<GlobalDirectionInfo>();
        private ReaderWriterLockSlim lockSlim = new ReaderWriterLockSlim();

        public GlobalDirectionInfoCollection(DiscreteDateTimeFactory timestampsFactory)
        {
            this.timestampsFactory = timestampsFactory;
        }

        public IEnumerator<GlobalDirectionInfo> GetEnumerator()
        {
            lockSlim.EnterReadLock();
            try
            {
                // The enumerator is returned after the read lock is released, so iteration itself
                // runs unlocked against the live set.
                return innerCollection.GetEnumerator();
            }
            finally
            {
                lockSlim.ExitReadLock();
            }
        }

        // This method checks if the collection already contains a GlobalDirectionInfo with given channelName.
        // If so, it returns true and existingInfo will contain this info.
        // If not, it creates default info for given channeName and returns false.
        // This method is used to determine if we can include this client's channel to a certain direction.
        public bool GetExistingOrAddNew(string channelName, out GlobalDirectionInfo existingInfo)
        {
            existingInfo = null;
            // An upgradeable read lock lets the lookup and the conditional insert run as one step,
            // so two callers cannot both add a default info for the same channel.
            lockSlim.EnterUpgradeableReadLock();
            try
            {
                if (innerCollection.Any(info => info.ChannelNames.Contains(channelName)))
                {
                    existingInfo = innerCollection.First(info => info.ChannelNames.Contains(channelName));
                    return true;
                }

                lockSlim.EnterWriteLock();
                try
                {
                    // A new channel starts with the factory's minimum timestamp, no filters, an
                    // empty service key, -1 as last local event sent and no answer received.
                    innerCollection.Add(new GlobalDirectionInfo(new[]{channelName}, timestampsFactory.MinValue,
                                                                new AttributeFilterGlobal[0], Guid.Empty, -1, false));
                }
                finally
                {
                    lockSlim.ExitWriteLock();
                }

                return false;
            }
            finally
            {
                lockSlim.ExitUpgradeableReadLock();
            }
        }

        // Updates info.
        // If serverFilters is null, keeps them unchanged.
        // If serverEventPubSub exists in the collection, merges info with new info and replaces old info.
        // Otherwise, new info is simply added to collection.
        // Throws ArgumentException if channelName does not exist in collection.
        public void UpdateInfo(string channelName, Guid serverEventPubSubService, DiscreteDateTime lastBucketTime, 
                               AttributeFilterGlobal[] serverFilters = null, bool receivedAnswer = true)
        {
            GlobalDirectionInfo oldInfo = null;
            GlobalDirectionInfo newInfo = null;
            GlobalDirectionInfo existingInfo = null;
            lockSlim.EnterWriteLock();
            try
            {
                // The write lock is taken up front because the old info is removed and its
                // replacement added under the same lock.
                if (!innerCollection.Any(info => info.ChannelNames.Contains(channelName)))
                    throw new ArgumentException("ChannelName spesified does not exist in collection!", "channelName");
                oldInfo = innerCollection.First(info => info.ChannelNames.Contains(channelName));
                // Removing before the merge keeps the channel from being counted twice when the
                // service already has an info.
                innerCollection.RemoveWhere(info => info.ChannelNames.Contains(channelName));

                // When another info already points at this service, both channel lists are joined
                // into one info, so one service has only one entry.
                if (innerCollection.Any(info => info.ServerEventPubSubServiceKey.Equals(serverEventPubSubService)))
                {
                    existingInfo = innerCollection.First(info => info.ServerEventPubSubServiceKey.Equals(serverEventPubSubService));
                    innerCollection.Remove(existingInfo);
                    newInfo = new GlobalDirectionInfo(
                        existingInfo.ChannelNames.Union(oldInfo.ChannelNames).ToArray(),
                        lastBucketTime,
                        serverFilters == null ? oldInfo.ServerFilters : serverFilters,
                        serverEventPubSubService, existingInfo.LastLocalEventSent, receivedAnswer);
                }
                else
                {
                    newInfo = new GlobalDirectionInfo(oldInfo.ChannelNames, lastBucketTime,
                        serverFilters == null ? oldInfo.ServerFilters : serverFilters,
                        serverEventPubSubService, oldInfo.LastLocalEventSent, receivedAnswer);
                }

                innerCollection.Add(newInfo);                
            }
            finally
            {
                lockSlim.ExitWriteLock();
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
