/*
 * Defines the exception for failures while executing a prepare-report action. It has the standard
 * constructors plus a UserFrendlyMessage string kept apart from Message.
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.ReportGenerator
{
    [Serializable]
    public class PrepareReportActionExecutingException : ReportGeneratorException
    {
        public PrepareReportActionExecutingException()
            : base()
        {
        }

        public PrepareReportActionExecutingException(string message)
            : base(message)
        {
        }

        public PrepareReportActionExecutingException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected PrepareReportActionExecutingException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// No constructor fills this property, so it stays null unless the thrower assigns it after
        /// construction.
        /// </summary>
        public string UserFrendlyMessage { get; set; }
    }
}
