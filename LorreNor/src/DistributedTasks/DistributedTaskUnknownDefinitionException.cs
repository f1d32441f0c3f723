/*
 * Reports that the type of a distributed task definition could not be determined from its name,
 * with the name kept in the base class.
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Исключение, брошенное когда не удалось определить тип распределнной задачи <see cref="DistributedTaskDefinitionBank"/>.
    /// </summary>
    [Serializable]
    public sealed class DistributedTaskUnknownDefinitionException : DistributedTaskDefinitionException
    {
        /// <summary>
        /// Fallback text when no message is given. It has no {0}, so the base Message's
        /// string.Format does not insert the definition name.
        /// </summary>
        private const string DefaultMessage = "Неизвестный тип задачи.";
        /// <summary>
        /// Chains to the two-argument constructor with DefaultMessage; Add in
        /// DistributedTaskTransportProvider throws through this constructor.
        /// </summary>
        public DistributedTaskUnknownDefinitionException(string distributedTaskDefinitionName)
            : this(distributedTaskDefinitionName, DefaultMessage)
        {
        }

        public DistributedTaskUnknownDefinitionException(string distributedTaskDefinitionName, string message)
            : base(distributedTaskDefinitionName, message)
        {
        }

        /// <summary>
        /// Supplies DefaultMessage with the inner exception instead of the base's undefined-source
        /// text.
        /// </summary>
        public DistributedTaskUnknownDefinitionException(string distributedTaskDefinitionName, Exception innerException)
            : base(distributedTaskDefinitionName, DefaultMessage, innerException)
        {
        }

        public DistributedTaskUnknownDefinitionException(string distributedTaskDefinitionName, string message, Exception innerException)
            : base(distributedTaskDefinitionName, message, innerException)
        {
        }

        /// <summary>
        /// The base constructor restores the definition name from SerializationInfo.
        /// </summary>
        protected DistributedTaskUnknownDefinitionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
