namespace LorreNor.GenericPlatform
{
    using System;
    using System.Runtime.Serialization;
    using LorreNor.Communication;

    /// <summary>
    /// Represents errors that occur during execution of remote call requests.
    /// </summary>
    [Serializable]
    public class GenericCommunicationException : CommunicationException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GenericCommunicationException"/> class.
        /// </summary>
        public GenericCommunicationException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericCommunicationException"/> class with
        /// a specified error message.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public GenericCommunicationException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericCommunicationException"/> class with a
        /// specified error message and a reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="inner">The exception that is the cause of the current exception, or a null reference (Nothing in Visual Basic) if no inner exception is specified.</param>
        public GenericCommunicationException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericCommunicationException"/> class with
        /// serialized data.
        /// </summary>
        /// <param name="info">The object that holds the serialized object data.</param>
        /// <param name="context">The contextual information about the source or destination.</param>
        protected GenericCommunicationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
