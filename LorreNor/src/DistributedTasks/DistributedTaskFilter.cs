using System;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Фильтр выборки распределённых задач.
    /// </summary>
    [Serializable]
    public class DistributedTaskFilter
    {
        /// <summary>
        /// Имя канала, в котором была зарегистрирована задача.
        /// </summary>
        public string ChannelName { get; set; }

        /// <summary>
        /// Идентификатор задачи.
        /// </summary>
        public string Id;
    }
}
