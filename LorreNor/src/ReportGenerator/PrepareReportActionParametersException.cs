/*
 * Defines the exception for parameter problems in a prepare-report action. It adds nothing beyond
 * the standard constructors forwarding to ReportGeneratorException.
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.ReportGenerator
{
    [Serializable]
    public class PrepareReportActionParametersException : ReportGeneratorException
    {
        public PrepareReportActionParametersException()
            : base()
        {
        }

        public PrepareReportActionParametersException(string message)
            : base(message)
        {
        }

        public PrepareReportActionParametersException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Runtime serialization uses this to rebuild the exception from stored SerializationInfo
        /// data.
        /// </summary>
        protected PrepareReportActionParametersException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
