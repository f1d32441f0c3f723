/*
 * Abstract description of a server operation through its headers, method, endpoint and request
 * URIs, URI template match and a stream it creates. The proxy subtype adds an original URL.
 */
using System;
using System.IO;
using System.Net;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    public abstract class GenericWebProxyOperation : GenericWebServiceServerOperation
    {
        public abstract string GetOriginalUrl();
    }

    public abstract class GenericWebServiceServerOperation
    {
        internal GenericWebServiceServerOperation()
        {
        }

        public abstract WebHeaderCollection Headers { get; }

        public abstract string Method { get; }

        public abstract Uri EndpointUri { get; }

        public abstract Uri RequestUri { get; }

        public abstract IGenericUriTemplateMatch UriTemplateMatch { get; }

        public abstract Stream CreateRequestStream();
    }
}
