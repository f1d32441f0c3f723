using System;
using System.Runtime.Serialization;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Возникает в случае ошибок при работе с задачами и узлами.
    /// </summary>
    [Serializable]
    public class GenericUserTaskException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the GenericUserTaskException class.
        /// </summary>
        public GenericUserTaskException() : base("Ошибка работы с элементами задач") { }

        /// <summary>
        /// Initializes a new instance of the GenericUserTaskException class with a specified error message.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public GenericUserTaskException(string message) : base(message) { }

        /// <summary>
        /// Initializes a new instance of the GenericUserTaskException class with a specified error message and a reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception, or a null reference if no inner exception is specified.</param>
        public GenericUserTaskException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Initializes a new instance of the GenericUserTaskException class.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        protected GenericUserTaskException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
