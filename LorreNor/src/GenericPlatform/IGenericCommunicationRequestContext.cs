/*
 * A read-only view of a request: content type, content length and headers.
 */
using System;

namespace LorreNor.GenericPlatform
{
    public interface IGenericCommunicationRequestContext
    {
        String ContentType { get; }
        long ContentLength { get; }

        IGenericCommunicationHeaders Headers { get; }
    }
}
