using System;
using System.Runtime.Serialization;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Исключение, выброшенное в ходе работы модуля формирования печатных форм.
    /// </summary>
    [Serializable]
    public class ReportGeneratorException : Exception
    {
        /// <summary>
        /// Конструктор исключения ReportGeneratorException.
        /// </summary>
        public ReportGeneratorException()
        {}

        /// <summary>
        /// Конструктор исключения ReportGeneratorException.
        /// </summary>
        /// <param name="message">Сообщение</param>
        public ReportGeneratorException(String message) : base(message)
        {}


        /// <summary>
        ///  Конструктор исключения ReportGeneratorException.
        /// </summary>
        /// <param name="message">Сообщение</param>
        /// <param name="innerException">Внутреннее исключение</param>
        public ReportGeneratorException(String message, Exception innerException) : 
            base(message, innerException)
        {}

        /// <summary>
        /// Конструктор исключения ReportGeneratorException для десериализации объекта.
        /// </summary>
        /// <param name="info">Объект потока</param>
        /// <param name="context">Контекст потока</param>
        protected ReportGeneratorException(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        {}
    }
}
