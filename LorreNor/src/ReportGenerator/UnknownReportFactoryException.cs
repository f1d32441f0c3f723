/*
 * Defines the exception raised for an unknown report factory. It is a plain
 * ReportGeneratorException subtype with four constructors that forward to the base.
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.ReportGenerator
{
    [Serializable]
    public class UnknownReportFactoryException : ReportGeneratorException
    {
        public UnknownReportFactoryException()
            : base()
        {
        }

        public UnknownReportFactoryException(string message)
            : base(message)
        {
        }

        public UnknownReportFactoryException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Runtime serialization rebuilds the exception through this and forwards to the base.
        /// </summary>
        protected UnknownReportFactoryException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
