using System;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
    /// <summary> Исключение некорректного контейнера при работе сервиса документооборота.</summary>
    [Serializable]
    public class InappropriateContainerException : DocumentFlowException
    {
        #region .Ctor

        /// <summary>Создает объект <see cref="InappropriateContainerException" />.</summary>
        public InappropriateContainerException() 
			: base("Некорректный контейнер документа")
        {
        }
        /// <summary>Создает объект <see cref="InappropriateContainerException" />.</summary>
        /// <param name="message">Сообщение об исключительной ситуации.</param>
        public InappropriateContainerException(string message) 
			: base(message)
        {
        }
        /// <summary>Создает объект <see cref="InappropriateContainerException" />.</summary>
        /// <param name="message">Сообщение об исключительной ситуации.</param>
        /// <param name="innerException">Внутреннее исключение.</param>
        public InappropriateContainerException(string message, Exception innerException)
			: base(message, innerException)
        {
        }
        /// <summary>Создает объект <see cref="InappropriateContainerException" />.</summary>
        /// <param name="info">Данные сериализации.</param>
        /// <param name="context">Контекст сериализации.</param>
        protected InappropriateContainerException(SerializationInfo info, StreamingContext context)
			: base(info, context)
        {
        }
        #endregion
    }
}
