using System;
using System.Runtime.Serialization;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Получен пустой результат обработки сервисного запроса на формироавние отчета.
    /// </summary>
    [Serializable]
    public sealed class NullResultReportGeneratorServiceException : ReportGeneratorServiceException
    {
#region Private constants

        /// <summary>
        /// Базовый текст ошибки.
        /// </summary>
        private const string DefaultMessage = "Получен пустой результат обработки заявки на формирование отчета.";

#endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="NullResultReportGeneratorServiceException"/> class.
        /// </summary>
        public NullResultReportGeneratorServiceException() : this(DefaultMessage)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NullResultReportGeneratorServiceException"/> class with custom error message.
        /// </summary>
        /// <param name="message">Custom message.</param>
        public NullResultReportGeneratorServiceException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NullResultReportGeneratorServiceException"/> class with custom error message.
        /// </summary>
        /// <param name="message">Custom message.</param>
        /// <param name="innerException">Inner exception.</param>
        public NullResultReportGeneratorServiceException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NullResultReportGeneratorServiceException"/> class.
        /// </summary>
        /// <param name="info">Информация о сериализации.</param>
        /// <param name="context">Контекст сериализации.</param>
        protected NullResultReportGeneratorServiceException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
