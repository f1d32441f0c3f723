/*
 * Reports a failure to serialize the result of working with a distributed task, with the
 * definition name stored in the base class.
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Исключение, брошенное при ошибке сериализации результата распределнной задачи <see cref="DistributedTaskDefinitionBank"/>.
    /// </summary>
    [Serializable]
    public sealed class DistributedTaskSerializeResultException : DistributedTaskDefinitionException
    {
        /// <summary>
        /// Used when no message is given. Lacking a {0} placeholder, it reaches Message without the
        /// definition name.
        /// </summary>
        private const string DefaultMessage = "Не удалось сериализовать результат работы с распределенной задачей.";

        /// <summary>
        /// Chains to the two-argument constructor with DefaultMessage.
        /// </summary>
        public DistributedTaskSerializeResultException(string distributedTaskDefinitionName)
            : this(distributedTaskDefinitionName, DefaultMessage)
        {
        }

        public DistributedTaskSerializeResultException(string distributedTaskDefinitionName, string message)
            : base(distributedTaskDefinitionName, message)
        {
        }

        /// <summary>
        /// Passes DefaultMessage along with the inner exception instead of the base's
        /// undefined-source text.
        /// </summary>
        public DistributedTaskSerializeResultException(string distributedTaskDefinitionName, Exception innerException)
            : base(distributedTaskDefinitionName, DefaultMessage, innerException)
        {
        }

        public DistributedTaskSerializeResultException(string distributedTaskDefinitionName, string message, Exception innerException)
            : base(distributedTaskDefinitionName, message, innerException)
        {
        }

        /// <summary>
        /// The base constructor restores the definition name saved by GetObjectData.
        /// </summary>
        protected DistributedTaskSerializeResultException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
