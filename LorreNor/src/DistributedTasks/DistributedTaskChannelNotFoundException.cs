using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Исключение для транспортного канала распределенной задачи.
    /// </summary>
    [Serializable]
    public sealed class DistributedTaskChannelNotFoundException : DistributedTaskChannelException
    {
        /// <summary>
        /// Создает экземпляр класса <see cref="DistributedTaskChannelNotFoundException"/> со
        /// сведениями об ошибке <paramref name="channelName"/>.
        /// </summary>
        /// <param name="channelName">Имя канала транспорта задачи [<see cref="IDistributedTaskChannel.Name"/>] вызвавший исключение.</param>
        public DistributedTaskChannelNotFoundException(string channelName)
            : base(channelName, "Канал с именем [" + channelName + "] сейчас недоступен.")
        {
        }

        /// <summary>
        /// Создает экземпляр класса <see cref="DistributedTaskChannelNotFoundException"/>, используя информацию
        /// о вызванном исключении <paramref name="channelName"/>.
        /// </summary>
        /// <param name="channelName">Имя канала транспорта задачи [<see cref="IDistributedTaskChannel.Name"/>] вызвавший исключение.</param>
        /// <param name="innerException">Исключение, вызвавшее текущее исключение.</param>
        public DistributedTaskChannelNotFoundException(string channelName, Exception innerException)
            : base(channelName, "Канал с именем [" + channelName + "] сейчас недоступен.", innerException)
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="DistributedTaskChannelNotFoundException"/> с
        /// сериализованными данными.
        /// </summary>
        /// <param name="info">Объект <see cref="SerializationInfo"/>, содержащий сериализованные
        /// данные объекта, касающиеся исключения, которое создается.</param>
        /// <param name="context">Объект <see cref="StreamingContext"/>, содержащий контекстные сведения
        /// об источнике или назначении.</param>
        /// <exception cref="ArgumentNullException">Параметр <paramref name="info"/> — значение равно <c>null</c>. </exception>
        /// <exception cref="SerializationException">Имя класса равно <c>null</c> или <see cref="System.Exception.HResult"/> — значение равно нулю. </exception>
        protected DistributedTaskChannelNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
