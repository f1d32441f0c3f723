/*
 * Settable response metadata: content type and length, status code, location and last-modified
 * time. Headers has no setter, but its dictionary interface has add and set members.
 */
using System;

namespace LorreNor.GenericPlatform
{
    public interface IGenericCommunicationResponseContext
    {
        String ContentType { get; set; }
        long ContentLength { get; set; }
        int StatusCode { get; set; }
        String Location { get; set; }

        DateTime LastModified { get; set; }

        IGenericCommunicationHeaders Headers { get; }
    }
}
