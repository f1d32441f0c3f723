using System;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Фильтр выборки информации о распределённых задачах.
    /// </summary>
    [Serializable]
    public class DistributedTaskInfoFilter
    {
        /// <summary>
        /// Идентификатор коллекции с задачами.
        /// </summary>
        public string CollectionId { get; set; }

        /// <summary>
        /// Имя канала, в котором была зарегистрирована задача.
        /// </summary>
        public string ChannelName { get; set; }
    }
}
