/*
 * Base exception for distributed task errors. Each constructor passes its arguments on to
 * Exception. The parameterless one uses this class's own Russian default message, and the
 * protected constructor rebuilds the exception from serialized data, which derived exceptions
 * chain to.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Исключение для процедуры распределенной задачи
    /// </summary>
    [Serializable]
    public class DistributedTaskException : Exception
    {
        private const string DefaultMessage = "Ошибка при работе с распределенной задачей.";

        public DistributedTaskException()
            : this(DefaultMessage)
        {
        }

        public DistributedTaskException(string message)
            : base(message)
        {
        }

        public DistributedTaskException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected DistributedTaskException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
