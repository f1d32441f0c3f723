using System;

namespace LorreNor.GenericHost
{
    /// <summary>
    ///     Исключение класса <c>ParentLoggerServiceNotFoundException</c> сообщает о том, что
    ///     не удалось найти записывающий сервис ведущего хоста.
    /// </summary>
    [Serializable]
    public class ParentLoggerServiceNotFoundException : Exception
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса
        /// <see cref="ParentLoggerServiceNotFoundException"/>, используя информацию о сериализации и контексте потоковой передачи.
        /// </summary>
        /// <param name="info">
        /// Объект, содержащий сериализованные данные, требуемые для десериализации класса.
        /// </param>
        /// <param name="context">
        /// Объект, содержащий сведения об источнике или назначении сериализованного потока.
        /// </param>
        protected ParentLoggerServiceNotFoundException(
                System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Инициализирует новый экземпляр класса
        /// <see cref="ParentLoggerServiceNotFoundException"/>, используя указанное сообщение об ошибке.
        /// </summary>
        /// <param name="message">Сообщение об ошибке</param>
        public ParentLoggerServiceNotFoundException(string message)
            : base(message)
        { }

        /// <summary>
        /// Инициализирует новый экземпляр класса
        /// <see cref="ParentLoggerServiceNotFoundException"/>, используя указанное сообщение об ошибке и
        /// ссылку на внутреннее исключение, вызвавшее это исключение.
        /// </summary>
        /// <param name="message">Сообщение об ошибке</param>
        /// <param name="innerException">Ссылка на внутреннее исключение</param>
        public ParentLoggerServiceNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        { }
    }
}
