using System;
using System.Runtime.Serialization;

namespace LorreNor.Shared {
    /// <summary>
    /// Представляет ошибку "Режим только для чтения".
    /// </summary>
    [Serializable]
    public class ReadOnlyException : InvalidOperationException {

        /// <summary>
        /// Создает экземпляр класса <see cref="ReadOnlyException"/>.
        /// </summary>
        public ReadOnlyException() {}

        /// <summary>
        /// Создает экземпляр класса <see cref="ReadOnlyException"/>.
        /// </summary>
        /// <param name="message">Сообщение.</param>
        public ReadOnlyException(string message)
            : base(message) { }

        /// <summary>
        /// Создает экземпляр класса <see cref="ReadOnlyException"/>.
        /// </summary>
        /// <param name="format">Формат сообщения.</param>
        /// <param name="arg">Аргумент формата.</param>
        public ReadOnlyException(string format, object arg)
            : base(string.Format(format, arg)) { }
         
        /// <summary>
        /// Создает экземпляр класса <see cref="ReadOnlyException"/>.
        /// </summary>
        /// <param name="format">Формат сообщения.</param>
        /// <param name="args">Аргументы формата.</param>
        public ReadOnlyException(string format, params object[] args)
            : base(string.Format(format, args)) { }

        /// <summary>
        /// Создает экземпляр класса <see cref="ReadOnlyException"/>.
        /// </summary>
        /// <param name="message">Сообщение.</param>
        /// <param name="innerException">Внутренняя ошибка.</param>
        public ReadOnlyException(string message, Exception innerException)
            : base(message, innerException) { }

        /// <summary>
        /// Создает экземпляр класса <see cref="ReadOnlyException"/>.
        /// </summary>
        /// <param name="info">Контейнер для данных о сериализованном объекте.</param>
        /// <param name="context">Параметры контекста сериализованного потока.</param>
        protected ReadOnlyException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

    }
}
