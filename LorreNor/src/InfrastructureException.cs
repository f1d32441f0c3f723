using System;
using System.Runtime.Serialization;

namespace LorreNor
{
    /// <summary>
    /// Исключение, связанное с ошибкой инфраструктуры.
    /// </summary>
    [Serializable]
    public class InfrastructureException : InvalidOperationException
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="InfrastructureException"/> с сообщением по умолчанию.
        /// </summary>
        public InfrastructureException()
            : base( "Исключение связанное с ошибкой инфраструктуры" )
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="InfrastructureException"/> с указанным сообщением.
        /// </summary>
        /// <param name="message">Описание исключительной ситуации.</param>
        public InfrastructureException( string message )
            : base( message )
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="InfrastructureException"/> с указанным сообщением и внутренним исключением.
        /// </summary>
        /// <param name="message">Описание исключительной ситуации.</param>
        /// <param name="innerException">Внутреннее исключение.</param>
        public InfrastructureException( string message, Exception innerException )
            : base( message, innerException )
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="InfrastructureException"/> с сериализованными данными.
        /// </summary>
        /// <param name="info">Данные сериализации.</param>
        /// <param name="context">Контекст сериализации.</param>
        protected InfrastructureException( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {
        }
    }
}
