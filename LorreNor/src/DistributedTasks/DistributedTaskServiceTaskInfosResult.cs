namespace LorreNor.DistributedTasks
{
using JetBrains.Annotations;
    using System;

    /// <summary>
    /// Результат выполнения запроса списка заявок DTS на выполнение DT.
    /// </summary>
    internal sealed class DistributedTaskServiceTaskInfosResult : DtsResultInfo<DistributedTaskInfo[]>
    {
        /// <summary>
        /// Имя пространства имен списка заявок.
        /// </summary>
        public const string InfosNs = "INFOS";

        /// <summary>
        /// Имя параметра списка заявок.
        /// </summary>
        public const string InfosParameterName = "InfoCollection";

        /// <summary>
        /// Выброшенное исключение.
        /// </summary>
        private readonly Exception exception;

        /// <summary>
        /// Результат.
        /// </summary>
        private readonly DistributedTaskInfo[] result;

        /// <summary>
        /// Both arguments may be null; a null exception means Success whatever the array holds.
        /// </summary>
        public DistributedTaskServiceTaskInfosResult([CanBeNull] DistributedTaskInfo[] result, [CanBeNull] Exception exception)
        {
            this.exception = exception;
            this.result = result;
        }

        /// <summary>
        /// Код результата.
        /// </summary>
        public override ResultCode ResultCode
        {
            get { return this.exception == null ? ResultCode.Success : ResultCode.Exception; }
        }

        /// <summary>
        /// Возвращает результат выполнения операции.
        /// </summary>
        public override DistributedTaskInfo[] GetResult()
        {
            if (this.exception != null)
            {
                return null;
            }

            return this.result;
        }

        /// <summary>
        /// Возвращает исключение, брошенное при выполнении операции.
        /// </summary>
        public override Exception GetException()
        {
            return this.exception;
        }

        /// <summary>
        /// Exception text and data are filled independently, so a message and data can both be
        /// present.
        /// </summary>
        public override DistributedTaskTransportResult MakeTransportResult()
        {
            DistributedTaskData taskData = null;
            string exceptionMessage = null;
            if (this.exception != null)
            {
                exceptionMessage = this.exception.Message;
            }

            // An empty array still produces a data container; only null produces no Data.
            if (this.result != null)
            {
                // The parameter carries the info array under its name.
                var p = new DistributedTaskParameter<DistributedTaskInfo[]>(InfosParameterName) { TypedValue = this.result };
                var ps = new DistributedTaskParameter[] { p };
                var pc = new DistributedTaskParameters(InfosNs, ps);
                taskData = new DistributedTaskData(InfosNs);
                taskData.AddContainer(pc);
            }

            return new DistributedTaskTransportResult { Data = taskData, ExceptionMessage = exceptionMessage };
        }
    }
}
