using System;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Сообщение о событии исполнения распределённой задачи.
    /// </summary>
    [Serializable]
    public sealed class DistributedTaskMessage
    {
        /// <summary>
        /// Код сообщения.
        /// </summary>
        public int Code;

        /// <summary>
        /// Дополнительные параметры сообщения.
        /// </summary>
        public string[] Parameters;
    }
}
