/*
 * Reports that no server-side executor was found for a distributed task definition, with the
 * definition name kept in the base class.
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Исключение, брошенное когда не удалось найти провайдер для распределнной задачи <see cref="DistributedTaskDefinitionBank"/>.
    /// </summary>
    [Serializable]
    public sealed class DistributedTaskExecutorNotFoundException : DistributedTaskDefinitionException
    {
        /// <summary>
        /// Used when no message is given. It contains no {0}, so the base Message's string.Format
        /// leaves the definition name out of the text.
        /// </summary>
        private const string DefaultMessage = "Не удалось найти серверного исполнителя для распределенной задачи.";
        /// <summary>
        /// Chains to the two-argument constructor with DefaultMessage.
        /// </summary>
        public DistributedTaskExecutorNotFoundException(string distributedTaskDefinitionName)
            : this(distributedTaskDefinitionName, DefaultMessage)
        {
        }

        public DistributedTaskExecutorNotFoundException(string distributedTaskDefinitionName, string message)
            : base(distributedTaskDefinitionName, message)
        {
        }

        /// <summary>
        /// Supplies DefaultMessage explicitly rather than the base's undefined-source text used by
        /// its two-argument constructor.
        /// </summary>
        public DistributedTaskExecutorNotFoundException(string distributedTaskDefinitionName, Exception innerException)
            : base(distributedTaskDefinitionName, DefaultMessage, innerException)
        {
        }

        public DistributedTaskExecutorNotFoundException(string distributedTaskDefinitionName, string message, Exception innerException)
            : base(distributedTaskDefinitionName, message, innerException)
        {
        }

        /// <summary>
        /// The base constructor reads the definition name back from SerializationInfo.
        /// </summary>
        protected DistributedTaskExecutorNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
