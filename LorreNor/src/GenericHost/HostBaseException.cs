/*
 * Common base for the host exceptions that derive from it. It adds no data and passes every
 * constructor, including the serialization one, straight to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.GenericHost
{
    [Serializable]
    public class HostBaseException : Exception
    {
        #region Constructors

        public HostBaseException() { }

        public HostBaseException(String message) : base(message) { }

        public HostBaseException(String message, Exception innerException) : base(message, innerException) { }

        #endregion

        protected HostBaseException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
