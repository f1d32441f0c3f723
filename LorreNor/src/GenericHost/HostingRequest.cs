/*
 * Serializable, immutable record of a hosting operation and the reason given for it; the
 * constructor checks neither value.
 */
using System;

namespace LorreNor.GenericHost
{
    [Serializable]
    public sealed class HostingRequest
    {
        public HostingRequest(HostingOperation operation, string reason)
        {
            Operation = operation;
            Reason = reason;
        }

        public HostingOperation Operation { get; private set; }
        public string Reason { get; private set; }
    }
}
