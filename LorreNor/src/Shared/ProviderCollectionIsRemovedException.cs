using System;
using System.Runtime.Serialization;

namespace LorreNor.Shared {
    /// <summary>
    /// Представляет ошибку "Коллекция провайдеров работы с данными удалена".
    /// </summary>
    [Serializable]
    public class ProviderCollectionIsRemovedException : InvalidOperationException {

        /// <summary>
        /// Создает экземпляр класса <see cref="ProviderCollectionIsRemovedException"/>.
        /// </summary>
        public ProviderCollectionIsRemovedException() {}

        /// <summary>
        /// Создает экземпляр класса <see cref="ProviderCollectionIsRemovedException"/>.
        /// </summary>
        /// <param name="message">Сообщение.</param>
        public ProviderCollectionIsRemovedException(string message)
            : base(message) { }
        
        /// <summary>
        /// Создает экземпляр класса <see cref="ProviderCollectionIsRemovedException"/>.
        /// </summary>
        /// <param name="format">Формат сообщения.</param>
        /// <param name="arg">Аргумент формата.</param>
        public ProviderCollectionIsRemovedException(string format, object arg)
            : base(string.Format(format, arg)) { }

        /// <summary>
        /// Создает экземпляр класса <see cref="ProviderCollectionIsRemovedException"/>.
        /// </summary>
        /// <param name="format">Формат сообщения.</param>
        /// <param name="args">Аргументы формата.</param>
        public ProviderCollectionIsRemovedException(string format, params object[] args)
            : base(string.Format(format, args)) { }
        
        /// <summary>
        /// Создает экземпляр класса <see cref="ProviderCollectionIsRemovedException"/>.
        /// </summary>
        /// <param name="message">Сообщение.</param>
        /// <param name="innerException">Внутренняя ошибка.</param>
        public ProviderCollectionIsRemovedException(string message, Exception innerException)
            : base(message, innerException) { }

        /// <summary>
        /// Создает экземпляр класса <see cref="ProviderCollectionIsRemovedException"/>.
        /// </summary>
        /// <param name="info">Контейнер для данных о сериализованном объекте.</param>
        /// <param name="context">Параметры контекста сериализованного потока.</param>
        protected ProviderCollectionIsRemovedException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

    }
}
