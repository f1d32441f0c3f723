/*
 * Reports a failure while a distributed task request is executed, keeping the definition name in
 * the base class.
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Исключение, брошенное при ошибке исполнения распределнной задачи <see cref="DistributedTaskDefinitionBank"/>.
    /// </summary>
    [Serializable]
    public class DistributedTaskExecutorException : DistributedTaskDefinitionException
    {
        /// <summary>
        /// Used whenever no message is given. The base Message passes it through string.Format with
        /// the definition name as argument, but it has no {0}, so the name is not inserted.
        /// </summary>
        private const string DefaultMessage = "Ошибка исполнения заявки.";

        public DistributedTaskExecutorException(string distributedTaskDefinitionName)
            : this(distributedTaskDefinitionName, DefaultMessage)
        {
        }

        public DistributedTaskExecutorException(string distributedTaskDefinitionName, string message)
            : base(distributedTaskDefinitionName, message)
        {
        }

        /// <summary>
        /// Uses DefaultMessage in place of the base two-argument constructor's undefined-source
        /// text.
        /// </summary>
        public DistributedTaskExecutorException(string distributedTaskDefinitionName, Exception innerException)
            : base(distributedTaskDefinitionName, DefaultMessage, innerException)
        {
        }

        public DistributedTaskExecutorException(string distributedTaskDefinitionName, string message,
            Exception innerException)
            : base(distributedTaskDefinitionName, message, innerException)
        {
        }

        /// <summary>
        /// Deserialization; the base constructor restores the definition name from
        /// SerializationInfo.
        /// </summary>
        protected DistributedTaskExecutorException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
