using System;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
    /// <summary> Исключение сервиса документооборота.</summary>
    [Serializable]
    public class DocumentFlowException : Exception
    {
        #region .Ctor

        /// <summary>Создает объект <see cref="DocumentFlowException" />.</summary>
		public DocumentFlowException()
            : base("Возникала ошибка во время работы сервиса документооборота или взаимодействия с ним.")
        {
        }
        /// <summary>Создает объект <see cref="DocumentFlowException" />.</summary>
        /// <param name="message">Сообщение об исключительной ситуации.</param>
        public DocumentFlowException(string message)
            : base(message)
        {
        }
        /// <summary>Создает объект <see cref="DocumentFlowException" />.</summary>
        /// <param name="message">Сообщение об исключительной ситуации.</param>
        /// <param name="innerException">Внутреннее исключение.</param>
        public DocumentFlowException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
        /// <summary>Создает объект <see cref="DocumentFlowException" />.</summary>
        /// <param name="info">Данные сериализации.</param>
        /// <param name="context">Контекст сериализации.</param>
        protected DocumentFlowException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
    }
}
