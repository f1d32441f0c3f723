using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Исключение для процедуры распределенной задачи
    /// </summary>
    [Serializable]
    public class DistributedTaskDefinitionException : DistributedTaskException
    {
        /// <summary>
        /// The definition name is appended in square brackets, for example "... [MyTask]".
        /// </summary>
        private const string DefaultMessage = "Ошибка при работе с распределенной задачей.";
        private const string DefinitionNameElementName = "DtDefinitionName";

        /// <summary>
        /// The definition name travels across serialization on its own key, separate from the
        /// message.
        /// </summary>
        private readonly string distributedTaskDefinitionName;

        /// <summary>
        /// Создает экземпляр класса <see cref="DistributedTaskDefinitionException"/> со
        /// сведениями об исключении <paramref name="distributedTaskDefinitionName"/>.
        /// </summary>
        /// <param name="distributedTaskDefinitionName">Имя определения задачи (<see cref="IDistributedTaskDefinition"/>) вызвавший исключение <see cref="DistributedTaskDefinitionException"/>.</param>
        public DistributedTaskDefinitionException(string distributedTaskDefinitionName)
            : this(distributedTaskDefinitionName, DefaultMessage)
        {
        }

        /// <summary>
        /// Создает экземпляр класса <see cref="DistributedTaskDefinitionException"/> со
        /// сведениями об исключении <paramref name="distributedTaskDefinitionName"/> и указанная в параметре <paramref name="message"/> ошибка.
        /// </summary>
        /// <param name="distributedTaskDefinitionName">Имя определения задачи (<see cref="IDistributedTaskDefinition"/>) вызвавший исключение <see cref="DistributedTaskDefinitionException"/>.</param>
        /// <param name="message">Сообщение, описывающее исключение.</param>
        public DistributedTaskDefinitionException(string distributedTaskDefinitionName, string message)
            : base(message + " [" + distributedTaskDefinitionName + "]")
        {
            // Each constructor stores the name so that GetObjectData has a value to write.
            this.distributedTaskDefinitionName = distributedTaskDefinitionName;
        }

        /// <summary>
        /// Создает экземпляр класса <see cref="DistributedTaskDefinitionException"/> со
        /// сведениями об исключении <paramref name="distributedTaskDefinitionName"/> и ссылкой на внутреннюю ошибку
        /// <paramref name="innerException"/> и указанная в параметре <paramref name="message"/> ошибка.
        /// </summary>
        /// <param name="distributedTaskDefinitionName">Имя определения задачи (<see cref="IDistributedTaskDefinition"/>) вызвавший исключение <see cref="DistributedTaskDefinitionException"/>.</param>
        /// <param name="message">Сообщение, описывающее исключение.</param>
        /// <param name="innerException">Исключение, вызвавшее текущее исключение.</param>
        public DistributedTaskDefinitionException(string distributedTaskDefinitionName, string message, Exception innerException)
            : base(message + " [" + distributedTaskDefinitionName + "]", innerException)
        {
            this.distributedTaskDefinitionName = distributedTaskDefinitionName;
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="DistributedTaskDefinitionException"/> с
        /// сериализованными данными.
        /// </summary>
        /// <param name="info">Объект <see cref="SerializationInfo"/>, содержащий сериализованные
        /// данные объекта, касающиеся исключения, которое создается.</param>
        /// <param name="context">Объект <see cref="StreamingContext"/>, содержащий контекстные сведения
        /// об источнике или назначении.</param>
        /// <exception cref="ArgumentNullException">Параметр <paramref name="info"/> — значение равно <c>null</c>. </exception>
        /// <exception cref="SerializationException">Имя класса равно <c>null</c> или <see cref="System.Exception.HResult"/> — значение равно нулю. </exception>
        protected DistributedTaskDefinitionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // This key has to match the one written in GetObjectData, or deserializing the
            // exception throws.
            distributedTaskDefinitionName = info.GetString(DefinitionNameElementName);
        }

        /// <summary>
        /// При переопределении в производном классе задает <see cref="SerializationInfo"/> со 
        /// сведениями об исключении.
        /// </summary>
        /// <param name="info">Объект <see cref="SerializationInfo"/>, содержащий сериализованные
        /// данные объекта, касающиеся исключения, которое создается.</param>
        /// <param name="context">Объект <see cref="StreamingContext"/>, содержащий контекстные сведения
        /// об источнике или назначении.</param>
        /// <exception cref="ArgumentNullException">Параметр <paramref name="info"/> — значение равно <c>null</c>. </exception>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The definition name is added first, and then the base exception data is added.
            info.AddValue(DefinitionNameElementName, distributedTaskDefinitionName);
            base.GetObjectData(info, context);
        }
    }
}
