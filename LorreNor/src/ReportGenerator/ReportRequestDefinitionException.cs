using System;
using System.Runtime.Serialization;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Ошибка работы с данными определения заявки генератора отчетов.
    /// </summary>
    [Serializable]
    public class ReportRequestDefinitionException : Exception
    {

#region Private constants

        /// <summary>
        /// Базовый текст ошибки.
        /// </summary>
        private const string DefaultMessage = "Ошибка работы с данными определения заявки генератора отчетов.";

#endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportRequestDefinitionException"/> class.
        /// </summary>
        public ReportRequestDefinitionException() : this(DefaultMessage)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportRequestDefinitionException"/> class with custom error message.
        /// </summary>
        /// <param name="message">Custom message.</param>
        public ReportRequestDefinitionException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportRequestDefinitionException"/> class with custom error message.
        /// </summary>
        /// <param name="message">Custom message.</param>
        /// <param name="innerException">Inner exception.</param>
        public ReportRequestDefinitionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportRequestDefinitionException"/> class.
        /// </summary>
        /// <param name="info">Информация о сериализации.</param>
        /// <param name="context">Контекст сериализации.</param>
        protected ReportRequestDefinitionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
