namespace LorreNor.GenericPlatform
{
    using System;
    using System.Runtime.Serialization;
    using LorreNor.Communication;

    /// <summary>
    /// Представляет ошибки, возникающие при обработке запросов на удаленный вызов.
    /// </summary>
    [Serializable]
    public class InfrastructureCommunicationException : Exception
    {
        /// <summary>
        /// Инициализирует новый экземпляр <see cref="InfrastructureCommunicationException"/>.
        /// </summary>
        public InfrastructureCommunicationException()
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр <see cref="InfrastructureCommunicationException"/> указанным сообщением об ошибке.
        /// </summary>
        /// <param name="message">Сообщение об ошибке.</param>
        public InfrastructureCommunicationException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр <see cref="InfrastructureCommunicationException"/> указанным сообщением об ошибке и типом внутренней ошибки.
        /// </summary>
        /// <param name="message">Сообщение об ошибке.</param>
        /// <param name="inner">Ошибка которая привела к возникновению коммуникационной ошибки.</param>
        public InfrastructureCommunicationException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Выполняет инициализацию нового экземпляра класса <see cref="InfrastructureCommunicationException"/> с помощью сериализованных данных.
        /// </summary>
        /// <param name="info">Объект, хранящий сериализованные данные об объекте, выбрасывающем исключение.</param>
        /// <param name="context">Контекстная информация об источнике или назначении для потока.</param>
        protected InfrastructureCommunicationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
