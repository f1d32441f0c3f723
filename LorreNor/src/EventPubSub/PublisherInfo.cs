/*
 * Value type holding a publisher ID, set only through the constructor.
 */
using System;

namespace LorreNor.EventPubSub
{
    internal struct PublisherInfo
    {
        public PublisherInfo(Guid pubID) : this()
        {
            PubID = pubID;
        }

        public Guid PubID { get; private set; }
    }
}
