/*
 * Exception carrying the domain name and the set of endpoints scanned when no dispatcher was
 * found.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LorreNor.GenericPlatform
{
    [Serializable]
    public sealed class DispatcherNotFoundException : Exception
    {
        public DispatcherNotFoundException(string message, string domainName, HashSet<string> scannedEndpoints) : base(message)
        {
            DomainName = domainName;
            // Stores the caller's set reference, so later changes to that set show through this
            // property.
            ScannedEndpoints = scannedEndpoints;
        }

        /// <summary>
        /// Restores only base Exception data; DomainName and ScannedEndpoints stay null here.
        /// </summary>
        public DispatcherNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public string DomainName { get; }
        public HashSet<string> ScannedEndpoints { get; }
    }
}
