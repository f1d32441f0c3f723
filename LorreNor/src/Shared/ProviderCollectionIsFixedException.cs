using System;
using System.Runtime.Serialization;

namespace LorreNor.Shared {
    /// <summary>
    /// Представляет ошибку "Провайдеры работы с данными зафиксированы".
    /// </summary>
    [Serializable]
    public class ProviderCollectionIsFixedException : InvalidOperationException {

        /// <summary>
        /// Создает экземпляр класса <see cref="ProviderCollectionIsFixedException"/>.
        /// </summary>
        public ProviderCollectionIsFixedException() {}

        /// <summary>
        /// Создает экземпляр класса <see cref="ProviderCollectionIsFixedException"/>.
        /// </summary>
        /// <param name="message">Сообщение.</param>
        public ProviderCollectionIsFixedException(string message)
            : base(message) { }

        /// <summary>
        /// Создает экземпляр класса <see cref="ProviderCollectionIsFixedException"/>.
        /// </summary>
        /// <param name="format">Формат сообщения.</param>
        /// <param name="arg">Аргумент формата.</param>
        public ProviderCollectionIsFixedException(string format, object arg)
            : base(string.Format(format, arg)) { }

        /// <summary>
        /// Создает экземпляр класса <see cref="ProviderCollectionIsFixedException"/>.
        /// </summary>
        /// <param name="format">Формат сообщения.</param>
        /// <param name="args">Аргументы формата.</param>
        public ProviderCollectionIsFixedException(string format, params object[] args)
            : base(string.Format(format, args)) { }

        /// <summary>
        /// Создает экземпляр класса <see cref="ProviderCollectionIsFixedException"/>.
        /// </summary>
        /// <param name="message">Сообщение.</param>
        /// <param name="innerException">Внутренняя ошибка.</param>
        public ProviderCollectionIsFixedException(string message, Exception innerException)
            : base(message, innerException) { }

        /// <summary>
        /// Создает экземпляр класса <see cref="ProviderCollectionIsFixedException"/>.
        /// </summary>
        /// <param name="info">Контейнер для данных о сериализованном объекте.</param>
        /// <param name="context">Параметры контекста сериализованного потока.</param>
        protected ProviderCollectionIsFixedException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

    }
}
