/*
 * Exception type for profiling errors, with the three usual constructors plus the serialization
 * one.
 */
using System;
using System.Runtime.Serialization;

namespace Zenmeza.Diagnostics
{
    /// <summary>
    /// Base of the profiling exceptions.
    /// </summary>
    [Serializable]
    public class ProfilingException : Exception
    {
        public ProfilingException()
        {
        }

        public ProfilingException(string message)
            : base(message)
        {
        }

        public ProfilingException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Rebuilds the exception from SerializationInfo when it crosses an application domain;
        /// subclasses need their own such constructor.
        /// </summary>
        protected ProfilingException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
