/*
 * Defines the exception type of the caching code, with the standard message, inner-exception and
 * serialization constructors.
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.Caching
{
    [Serializable]
    internal class CachingException : Exception
    {
        public CachingException()
        {
        }

        public CachingException(string message)
            : base(message)
        {
        }

        public CachingException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// This constructor rebuilds the exception from SerializationInfo when a [Serializable]
        /// exception is deserialized.
        /// </summary>
        protected CachingException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
