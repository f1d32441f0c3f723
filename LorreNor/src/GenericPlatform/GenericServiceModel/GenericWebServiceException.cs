/*
 * Base exception for the generic web service model. Its four standard constructors forward to
 * Exception, and the Serializable mark plus the protected constructor let instances be serialized
 * and restored.
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    [Serializable]
    public class GenericWebServiceException : Exception
    {
        public GenericWebServiceException()
        {
        }

        public GenericWebServiceException(string message)
            : base(message)
        {
        }

        public GenericWebServiceException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected GenericWebServiceException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
