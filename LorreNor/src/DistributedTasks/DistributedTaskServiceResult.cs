/*
 * Holds the outcome of one operation on a distributed task along with the task definition. It
 * reports the task or the exception and leaves conversion to transport form to that definition.
 */
#region Using directives

using JetBrains.Annotations;
using System;

#endregion

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Класс, сопровождающий выполнение операций с Dts.
    /// </summary>
    internal sealed class DistributedTaskServiceResult : DtsResultInfo<IDistributedTask>
    {
        #region Fields

        private readonly IDistributedTaskDefinition definition;

        private readonly Exception exception;

        private readonly IDistributedTask result;

        #endregion

        #region Constructors

        public DistributedTaskServiceResult([NotNull] IDistributedTaskDefinition definition, 
            [CanBeNull] IDistributedTask result, [CanBeNull] Exception exception)
        {
            // The definition is required because MakeTransportResult delegates to it.
            if (definition == null) 
                throw new ArgumentNullException("definition");

            this.definition = definition;
            this.exception = exception;
            this.result = result;
        }

        #endregion

        #region Implementation of DtsResultInfo

        /// <summary>
        /// Код результата.
        /// </summary>
        public override ResultCode ResultCode { get { return exception == null ? ResultCode.Success : ResultCode.Exception; } }

        /// <summary>
        /// Возвращает результат выполнения операции.
        /// </summary>
        public override IDistributedTask GetResult()
        {
            // When an exception is present, null is returned even if a task was also supplied.
            if (exception != null)
                return null;

            return result;
        }

        /// <summary>
        /// Возвращает исключение, брошенное при выполнении операции.
        /// </summary>
        public override Exception GetException()
        {
            return exception;
        }

        public override DistributedTaskTransportResult MakeTransportResult()
        { 
            // The definition receives this whole object, so it can use both GetResult and
            // GetException when building the transport result.
            return definition.SerializeResult(this);
        }

        #endregion
    }
}
