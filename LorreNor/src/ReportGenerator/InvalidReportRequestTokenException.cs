using System;
using System.Runtime.Serialization;


namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Исключение, выбрасываемое в случае использования для получения файлового токена, созданного кем-либо еще.
    /// </summary>
    [Serializable]
    public class InvalidReportRequestTokenException : ReportGeneratorException
    {
        /// <summary>
        /// Used when no message is given, so every instance carries some text.
        /// </summary>
        private const String DefaultMessage = "Описатель заявки на подготовку печатной формы имеет некорректное значение.";

        /// <summary>
        /// Конструктор по умолчанию исключения InvalidReportRequestTokenException.
        /// </summary>
        public InvalidReportRequestTokenException()
            : this(DefaultMessage)
        { }

        /// <summary>
        /// Конструктор исключения InvalidReportRequestTokenException.
        /// </summary>
        /// <param name="message">Сообщение</param>
        public InvalidReportRequestTokenException(String message) : 
            base(message)
        { }

        /// <summary>
        /// Конструктор исключения InvalidReportRequestTokenException.
        /// </summary>
        /// <param name="message">Сообщение</param>
        /// <param name="innerException">Внутреннее исключение</param>
        public InvalidReportRequestTokenException(String message, Exception innerException) : 
            base(message, innerException)
        { }

        /// <summary>
        /// Конструктор исключения InvalidReportRequestTokenException для десериализации объекта.
        /// </summary>
        /// <param name="info">Объект потока</param>
        /// <param name="context">Контекст потока</param>
        protected InvalidReportRequestTokenException(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        { }
    }
}
