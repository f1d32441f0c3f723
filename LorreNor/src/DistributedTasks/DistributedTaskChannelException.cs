using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Исключение для транспортного канала распределенной задачи.
    /// </summary>
    [Serializable]
    public class DistributedTaskChannelException : DistributedTaskException
    {
        /// <summary>
        /// The default message gets the channel name appended in square brackets, for example "...
        /// [main]".
        /// </summary>
        private const string DefaultMessage = "Ошибка при работе с каналом.";
        private const string ChannelNameElementName = "ChannelName";

        /// <summary>
        /// The channel name is kept in its own field and is not only embedded in the message, so it
        /// survives serialization on its own key.
        /// </summary>
        private readonly string channelName;

        /// <summary>
        /// Создает экземпляр класса <see cref="DistributedTaskChannelException"/> со
        /// сведениями об ошибке <paramref name="channelName"/>.
        /// </summary>
        /// <param name="channelName">Имя канала транспорта задачи [<see cref="IDistributedTaskChannel.Name"/>] вызвавший исключение.</param>
        public DistributedTaskChannelException(string channelName)
            : this(channelName, DefaultMessage)
        {
        }

        /// <summary>
        /// Создает экземпляр класса <see cref="DistributedTaskChannelException"/> со
        /// сведениями об ошибке <paramref name="channelName"/> и указанная в параметре <paramref name="message"/> ошибка.
        /// </summary>
        /// <param name="channelName">Имя канала транспорта задачи [<see cref="IDistributedTaskChannel.Name"/>] вызвавший исключение.</param>
        /// <param name="message">Сообщение, описывающее исключение.</param>
        public DistributedTaskChannelException(string channelName, string message)
            : base(message + " [" + channelName + "]")
        {
            // Every constructor stores the channel name, so GetObjectData never writes a missing
            // value unless null was passed in.
            this.channelName = channelName;
        }

        /// <summary>
        /// Создает экземпляр класса <see cref="DistributedTaskChannelException"/>, используя информацию
        /// о вызванном исключении <paramref name="channelName"/>.
        /// </summary>
        /// <param name="channelName">Имя канала транспорта задачи [<see cref="IDistributedTaskChannel.Name"/>] вызвавший исключение.</param>
        /// <param name="innerException">Исключение, вызвавшее текущее исключение.</param>
        public DistributedTaskChannelException(string channelName, Exception innerException)
            : base(DefaultMessage + " [" + channelName + "]", innerException)
        {
            this.channelName = channelName;
        }

        /// <summary>
        /// Создает экземпляр класса <see cref="DistributedTaskChannelException"/> со
        /// сведениями об ошибке <paramref name="channelName"/> и ссылкой на внутреннюю ошибку
        /// <paramref name="innerException"/> и указанная в параметре <paramref name="message"/> ошибка.
        /// </summary>
        /// <param name="channelName">Имя канала транспорта задачи [<see cref="IDistributedTaskChannel.Name"/>] вызвавший исключение.</param>
        /// <param name="message">Сообщение, описывающее исключение.</param>
        /// <param name="innerException">Исключение, вызвавшее текущее исключение.</param>
        public DistributedTaskChannelException(string channelName, string message, Exception innerException)
            : base(message + " [" + channelName + "]", innerException)
        {
            this.channelName = channelName;
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="DistributedTaskChannelException"/> с
        /// сериализованными данными.
        /// </summary>
        /// <param name="info">Объект <see cref="SerializationInfo"/>, содержащий сериализованные
        /// данные объекта, касающиеся исключения, которое создается.</param>
        /// <param name="context">Объект <see cref="StreamingContext"/>, содержащий контекстные сведения
        /// об источнике или назначении.</param>
        /// <exception cref="ArgumentNullException">Параметр <paramref name="info"/> — значение равно <c>null</c>. </exception>
        /// <exception cref="SerializationException">Имя класса равно <c>null</c> или <see cref="System.Exception.HResult"/> — значение равно нулю. </exception>
        protected DistributedTaskChannelException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Deserialization expects the key written by GetObjectData. Renaming the key breaks
            // payloads that were written earlier.
            channelName = info.GetString(ChannelNameElementName);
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
            // The channel name is written before the base data. The base call adds the standard
            // exception fields.
            info.AddValue(ChannelNameElementName, channelName);
            base.GetObjectData(info, context);
        }
    }
}
