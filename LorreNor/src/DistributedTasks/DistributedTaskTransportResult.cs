namespace LorreNor.DistributedTasks
{
    using System;

    /// <summary>
    /// Результат транспортного домена.
    /// </summary>
    [Serializable]
    public class DistributedTaskTransportResult
    {
        /// <summary>
        /// Сообщение исключения.
        /// </summary>
        public string ExceptionMessage { get; set; }

        /// <summary>
        /// Возвращаемые параметры из Dt.
        /// </summary>
        public DistributedTaskData Data { get; set; }
    }
}
