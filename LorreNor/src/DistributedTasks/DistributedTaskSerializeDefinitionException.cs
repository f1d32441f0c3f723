/*
 * Reports a failure to serialize a distributed task definition, with the definition name stored in
 * the base class for Message and serialization.
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Исключение, брошенное при ошибке сериализации определения распределнной задачи <see cref="DistributedTaskDefinitionBank"/>.
    /// </summary>
    [Serializable]
    public class DistributedTaskSerializeDefinitionException : DistributedTaskDefinitionException
    {
        /// <summary>
        /// Fallback text for the constructors without a message. It has no {0}, so the base
        /// Message's formatting does not insert the definition name.
        /// </summary>
        private const string DefaultMessage = "Не удалось сериализовать определение задачи.";
        
        /// <summary>
        /// Chains to the two-argument constructor with DefaultMessage.
        /// </summary>
        public DistributedTaskSerializeDefinitionException(string distributedTaskDefinitionName)
            : this(distributedTaskDefinitionName, DefaultMessage)
        {
        }

        public DistributedTaskSerializeDefinitionException(string distributedTaskDefinitionName, string message)
            : base(distributedTaskDefinitionName, message)
        {
        }

        /// <summary>
        /// Passes DefaultMessage with the inner exception, bypassing the base's undefined-source
        /// text.
        /// </summary>
        public DistributedTaskSerializeDefinitionException(string distributedTaskDefinitionName, Exception innerException)
            : base(distributedTaskDefinitionName, DefaultMessage, innerException)
        {
        }

        public DistributedTaskSerializeDefinitionException(string distributedTaskDefinitionName, string message, Exception innerException)
            : base(distributedTaskDefinitionName, message, innerException)
        {
        }

        /// <summary>
        /// The base constructor restores the definition name from SerializationInfo.
        /// </summary>
        protected DistributedTaskSerializeDefinitionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
