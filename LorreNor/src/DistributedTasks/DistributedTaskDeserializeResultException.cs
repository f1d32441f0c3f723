using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Исключение для процедуры распределенной задачи
    /// </summary>
    [Serializable]
    public sealed class DistributedTaskDeserializeResultException : DistributedTaskDefinitionException
    {
        /// <summary>
        /// Used when no message is supplied. The base class still appends the definition name in
        /// brackets.
        /// </summary>
        private const string DefaultMessage = "Ошибка получения результата выполнения операции с распределенной задачей из транспортного контейнера.";

        /// <summary>
        /// Создает экземпляр класса <see cref="DistributedTaskDeserializeResultException"/> со
        /// сведениями об исключении <paramref name="distributedTaskDefinitionName"/>.
        /// </summary>
        /// <param name="distributedTaskDefinitionName">Имя определения задачи (<see cref="IDistributedTaskDefinition"/>) вызвавший исключение <see cref="DistributedTaskDeserializeResultException"/>.</param>
        public DistributedTaskDeserializeResultException(string distributedTaskDefinitionName)
            : this(distributedTaskDefinitionName, DefaultMessage)
        {
        }

        /// <summary>
        /// Создает экземпляр класса <see cref="DistributedTaskDeserializeResultException"/> со
        /// сведениями об исключении <paramref name="distributedTaskDefinitionName"/> и указанная в параметре <paramref name="message"/> ошибка.
        /// </summary>
        /// <param name="distributedTaskDefinitionName">Имя определения задачи (<see cref="IDistributedTaskDefinition"/>) вызвавший исключение <see cref="DistributedTaskDeserializeResultException"/>.</param>
        /// <param name="message">Сообщение, описывающее исключение.</param>
        public DistributedTaskDeserializeResultException(string distributedTaskDefinitionName, string message)
            : base(distributedTaskDefinitionName, message)
        {
        }

        /// <summary>
        /// Создает экземпляр класса <see cref="DistributedTaskDeserializeResultException"/>, используя информацию
        /// о вызванном исключении <paramref name="distributedTaskDefinitionName"/>.
        /// </summary>
        /// <param name="distributedTaskDefinitionName">Имя определения задачи (<see cref="IDistributedTaskDefinition"/>) вызвавший исключение <see cref="DistributedTaskDeserializeResultException"/>.</param>
        /// <param name="innerException">Исключение, вызвавшее текущее исключение.</param>
        public DistributedTaskDeserializeResultException(string distributedTaskDefinitionName, Exception innerException)
            : base(distributedTaskDefinitionName, DefaultMessage, innerException)
        {
        }

        /// <summary>
        /// Создает экземпляр класса <see cref="DistributedTaskDeserializeResultException"/> со
        /// сведениями об исключении <paramref name="distributedTaskDefinitionName"/> и ссылкой на внутреннюю ошибку
        /// <paramref name="innerException"/> и указанная в параметре <paramref name="message"/> ошибка.
        /// </summary>
        /// <param name="distributedTaskDefinitionName">Имя определения задачи (<see cref="IDistributedTaskDefinition"/>) вызвавший исключение <see cref="DistributedTaskDeserializeResultException"/>.</param>
        /// <param name="message">Сообщение, описывающее исключение.</param>
        /// <param name="innerException">Исключение, вызвавшее текущее исключение.</param>
        public DistributedTaskDeserializeResultException(string distributedTaskDefinitionName, string message, Exception innerException)
            : base(distributedTaskDefinitionName, message, innerException)
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="DistributedTaskDeserializeResultException"/> с
        /// сериализованными данными.
        /// </summary>
        /// <param name="info">Объект <see cref="SerializationInfo"/>, содержащий сериализованные
        /// данные объекта, касающиеся исключения, которое создается.</param>
        /// <param name="context">Объект <see cref="StreamingContext"/>, содержащий контекстные сведения
        /// об источнике или назначении.</param>
        /// <exception cref="ArgumentNullException">Параметр <paramref name="info"/> — значение равно <c>null</c>. </exception>
        /// <exception cref="SerializationException">Имя класса равно <c>null</c> или <see cref="System.Exception.HResult"/> — значение равно нулю. </exception>
        protected DistributedTaskDeserializeResultException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
