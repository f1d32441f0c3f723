using System;
using System.Runtime.Serialization;
using LorreNor.Shared;
using LorreNor.Instrumentation;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Ошибка сервиса генератора отчетов.
    /// </summary>
    [Serializable]
    public class ReportGeneratorServiceException : Exception
    {
        /// <summary>
        /// Message used by the parameterless constructor for failures while creating a report
        /// request.
        /// </summary>
        private const string DefaultMessage = "Возникла непредвиденная ошибка при создания заявки на формирование отчета.";

        /// <summary>
        /// Конструктор.
        /// </summary>
        public ReportGeneratorServiceException()
            : this(DefaultMessage)
        {
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="message">Сообщение об исключительной ситуации.</param>
        public ReportGeneratorServiceException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="message">Сообщение об исключительной ситуации.</param>
        /// <param name="innerException">Исключение вызвавшеее данную ошибку.</param>
        public ReportGeneratorServiceException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        #region Код, обязательный для правильной реализации исключения сериализации.

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="info">Информация о процессе сериализации.</param>
        /// <param name="context">Информация о контексте сериализации.</param>
        protected ReportGeneratorServiceException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }

    /// <summary>
    /// Ошибка сервиса генератора отчетов.
    /// </summary>
    [Serializable]
    public class ReportGeneratorStreamingServiceException : Exception
    {
        /// <summary>
        /// Message used by the parameterless constructor for failures while receiving data from the
        /// server.
        /// </summary>
        private const string DefaultMessage = "Возникла непредвиденная ошибка во время получения информации от сервера.";

        /// <summary>
        /// Конструктор.
        /// </summary>
        public ReportGeneratorStreamingServiceException()
            : this(DefaultMessage)
        {
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="message">Сообщение об исключительной ситуации.</param>
        public ReportGeneratorStreamingServiceException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="message">Сообщение об исключительной ситуации.</param>
        /// <param name="innerException">Исключение вызвавшеее данную ошибку.</param>
        public ReportGeneratorStreamingServiceException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        #region Код, обязательный для правильной реализации исключения сериализации.

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="info">Информация о процессе сериализации.</param>
        /// <param name="context">Информация о контексте сериализации.</param>
        protected ReportGeneratorStreamingServiceException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
