/*
 * Defines the exception for failures in the cooking step of a prepare-report action. It has only
 * the standard constructors, each forwarding to ReportGeneratorException.
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.ReportGenerator
{
    [Serializable]
    public class PrepareReportActionCookingException : ReportGeneratorException
    {
        public PrepareReportActionCookingException()
            : base()
        {
        }

        public PrepareReportActionCookingException(string message)
            : base(message)
        {
        }

        public PrepareReportActionCookingException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Runtime serialization uses this to rebuild the exception from SerializationInfo. It only
        /// forwards to the base.
        /// </summary>
        protected PrepareReportActionCookingException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
