using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Исключение для процедуры распределенной задачи
    /// </summary>
    [Serializable]
    public sealed class DistributedTaskDeserializeDefinitionException : DistributedTaskDefinitionException
    {
        /// <summary>
        /// Used when no message is supplied. The base class still appends the definition name in
        /// brackets.
        /// </summary>
        private const string DefaultMessage = "Ошибка заполнения определения задачи из транспортного контейнера.";

        /// <summary>
        /// Создает экземпляр класса <see cref="DistributedTaskDeserializeDefinitionException"/> со
        /// сведениями об исключении <paramref name="distributedTaskDefinitionName"/>.
        /// </summary>
        /// <param name="distributedTaskDefinitionName">Имя определения задачи (<see cref="IDistributedTaskDefinition"/>) вызвавший исключение <see cref="DistributedTaskDeserializeDefinitionException"/>.</param>
        public DistributedTaskDeserializeDefinitionException(string distributedTaskDefinitionName)
            : this(distributedTaskDefinitionName, DefaultMessage)
        {
        }

        /// <summary>
        /// Создает экземпляр класса <see cref="DistributedTaskDeserializeDefinitionException"/> со
        /// сведениями об исключении <paramref name="distributedTaskDefinitionName"/> и указанная в параметре <paramref name="message"/> ошибка.
        /// </summary>
        /// <param name="distributedTaskDefinitionName">Имя определения задачи (<see cref="IDistributedTaskDefinition"/>) вызвавший исключение <see cref="DistributedTaskDeserializeDefinitionException"/>.</param>
        /// <param name="message">Сообщение, описывающее исключение.</param>
        public DistributedTaskDeserializeDefinitionException(string distributedTaskDefinitionName, string message)
            : base(distributedTaskDefinitionName, message)
        {
        }

        /// <summary>
        /// Создает экземпляр класса <see cref="DistributedTaskDeserializeDefinitionException"/>, используя информацию
        /// о вызванном исключении <paramref name="distributedTaskDefinitionName"/>.
        /// </summary>
        /// <param name="distributedTaskDefinitionName">Имя определения задачи (<see cref="IDistributedTaskDefinition"/>) вызвавший исключение <see cref="DistributedTaskDeserializeDefinitionException"/>.</param>
        /// <param name="innerException">Исключение, вызвавшее текущее исключение.</param>
        public DistributedTaskDeserializeDefinitionException(string distributedTaskDefinitionName, Exception innerException)
            : base(distributedTaskDefinitionName, DefaultMessage, innerException)
        {
        }

        /// <summary>
        /// Создает экземпляр класса <see cref="DistributedTaskDeserializeDefinitionException"/> со
        /// сведениями об исключении <paramref name="distributedTaskDefinitionName"/> и ссылкой на внутреннюю ошибку
        /// <paramref name="innerException"/> и указанная в параметре <paramref name="message"/> ошибка.
        /// </summary>
        /// <param name="distributedTaskDefinitionName">Имя определения задачи (<see cref="IDistributedTaskDefinition"/>) вызвавший исключение <see cref="DistributedTaskDeserializeDefinitionException"/>.</param>
        /// <param name="message">Сообщение, описывающее исключение.</param>
        /// <param name="innerException">Исключение, вызвавшее текущее исключение.</param>
        public DistributedTaskDeserializeDefinitionException(string distributedTaskDefinitionName, string message, Exception innerException)
            : base(distributedTaskDefinitionName, message, innerException)
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="DistributedTaskDeserializeDefinitionException"/> с
        /// сериализованными данными.
        /// </summary>
        /// <param name="info">Объект <see cref="SerializationInfo"/>, содержащий сериализованные
        /// данные объекта, касающиеся исключения, которое создается.</param>
        /// <param name="context">Объект <see cref="StreamingContext"/>, содержащий контекстные сведения
        /// об источнике или назначении.</param>
        /// <exception cref="ArgumentNullException">Параметр <paramref name="info"/> — значение равно <c>null</c>. </exception>
        /// <exception cref="SerializationException">Имя класса равно <c>null</c> или <see cref="System.Exception.HResult"/> — значение равно нулю. </exception>
        protected DistributedTaskDeserializeDefinitionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
