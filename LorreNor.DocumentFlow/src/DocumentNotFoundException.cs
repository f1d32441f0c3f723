using System;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
    /// <summary> Исключение "документ не найден" сервиса документооборота.</summary>
    [Serializable]
    public class DocumentNotFoundException : DocumentFlowException
    {
        #region .Ctor

        /// <summary>Создает объект <see cref="DocumentNotFoundException" />.</summary>
        public DocumentNotFoundException()
			: base("Документ не найден")
        {
        }
        /// <summary>Создает объект <see cref="DocumentNotFoundException" />.</summary>
        /// <param name="message">Сообщение об исключительной ситуации.</param>
        public DocumentNotFoundException(string message)
            : base(message)
        {
        }
        /// <summary>Создает объект <see cref="DocumentNotFoundException" />.</summary>
        /// <param name="message">Сообщение об исключительной ситуации.</param>
        /// <param name="innerException">Внутреннее исключение.</param>
        public DocumentNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
        /// <summary>Создает объект <see cref="DocumentNotFoundException" />.</summary>
        /// <param name="info">Данные сериализации.</param>
        /// <param name="context">Контекст сериализации.</param>
        protected DocumentNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
    }
}
