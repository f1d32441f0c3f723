namespace LorreNor.DistributedTasks
{
    using System;

    /// <summary>
    /// Класс, сопровождающий выполнение операций с Dts.
    /// </summary>
    public abstract class DtsResultInfo<TResult>
    {
        /// <summary>
        /// Код результата.
        /// </summary>
        public abstract ResultCode ResultCode { get; }

        /// <summary>
        /// Возвращает результат выполнения операции.
        /// </summary>
        public abstract TResult GetResult();

        /// <summary>
        /// Возвращает исключение, брошенное при выполнении операции.
        /// </summary>
        public abstract Exception GetException();

        /// <summary>
        /// Метод, формирующий результат вызова операции с Dts в транспортном домене Dts.
        /// </summary>
        /// <returns>Результат выполнения операции.</returns>
        public abstract DistributedTaskTransportResult MakeTransportResult();
    }
}
