using System;
using System.Runtime.Serialization;

namespace LorreNor
{
    /// <summary>
    /// Исключение, возникающее при обработке неподдерживаемого формата.
    /// </summary>
    [Serializable]
    public class NotSupportedFormatException : Exception
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="NotSupportedFormatException"/>.
        /// </summary>
        public NotSupportedFormatException()
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="NotSupportedFormatException"/> с указанным сообщением.
        /// </summary>
        /// <param name="message">Описание исключительной ситуации.</param>
        public NotSupportedFormatException( string message )
            : base( message )
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="NotSupportedFormatException"/> с сообщением, собранным из частей.
        /// </summary>
        /// <param name="messageParts">Части сообщения.</param>
        public NotSupportedFormatException( params string[] messageParts )
            : base( string.Concat( messageParts ) )
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="NotSupportedFormatException"/> с указанным сообщением и внутренним исключением.
        /// </summary>
        /// <param name="message">Описание исключительной ситуации.</param>
        /// <param name="innerException">Внутреннее исключение.</param>
        public NotSupportedFormatException( string message, Exception innerException )
            : base( message, innerException )
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="NotSupportedFormatException"/> с внутренним исключением и сообщением, собранным из частей.
        /// </summary>
        /// <param name="innerException">Внутреннее исключение.</param>
        /// <param name="messageParts">Части сообщения.</param>
        public NotSupportedFormatException( Exception innerException, params string[] messageParts )
            : base( string.Concat( messageParts ), innerException )
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="NotSupportedFormatException"/> с сериализованными данными.
        /// </summary>
        /// <param name="info">Данные сериализации.</param>
        /// <param name="context">Контекст сериализации.</param>
        protected NotSupportedFormatException( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {
        }
    }
}
