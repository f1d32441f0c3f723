/*
 * Keeps, for one serialization pass, two things: the blobs that travel beside a JSON message, and
 * the transport indexes that describe them. When sending, Add stores a blob and returns its
 * descriptor. When receiving, transport indexes are recorded first, and the blobs rebuilt from
 * them are stored with AddParsedBlob.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalveBex.BlobInfrastructure;

namespace LorreNor.GenericPlatform.Automation
{
    class CachedBlobIndex
    {
        readonly List<CachedBlob> cachedBlobs = new List<CachedBlob>();
        readonly List<CachedBlobTransportIndex> transportIndexes = new List<CachedBlobTransportIndex>();

        /// <summary>
        /// The descriptor's Index is the list count taken before the add, so it equals the blob's
        /// position. The first blob gets 0 and the second gets 1.
        /// </summary>
        public CachedBlobTransportIndex Add(CachedBlob cachedBlob)
        {
            CachedBlobTransportIndex transportIndex = new CachedBlobTransportIndex(cachedBlob.BlobInfo, cachedBlob.GetLength(), cachedBlobs.Count);
            cachedBlobs.Add(cachedBlob);
            return transportIndex;
        }

        public void AddParsedBlob(CachedBlob cachedBlob)
        {
            cachedBlobs.Add(cachedBlob);
        }

        /// <summary>
        /// A public GetEnumerator is enough for foreach, which is how HttpInvoker walks the blobs
        /// in insertion order.
        /// </summary>
        public IEnumerator<CachedBlob> GetEnumerator()
        {
            return cachedBlobs.GetEnumerator();
        }

        public CachedBlob GetBlob(int index)
        {
            return cachedBlobs[index];
        }

        public void AddTransportIndex(CachedBlobTransportIndex transportIndex)
        {
            transportIndexes.Add(transportIndex);
        }

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public IEnumerable<CachedBlobTransportIndex> GetTransportIndexes()
        {
            return transportIndexes;
        }
    }
}
