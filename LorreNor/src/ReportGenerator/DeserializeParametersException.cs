/*
 * Defines the exception for failures while deserializing parameters. Besides the usual
 * constructors, it can build its message by joining several string parts, with or without an inner
 * exception.
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.ReportGenerator
{
    [Serializable]
    public class DeserializeParametersException : ReportGeneratorException
    {
        public DeserializeParametersException()
        {
        }

        public DeserializeParametersException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// The parts are joined with no separator, so ("Bad value: ", "42") gives "Bad value: 42".
        /// A call with one string argument binds to the single-message overload instead.
        /// </summary>
        public DeserializeParametersException(params string[] messageParts) : base(string.Concat(messageParts))
        {
        }

        public DeserializeParametersException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public DeserializeParametersException(Exception innerException, params string[] messageParts) : base(string.Concat(messageParts), innerException)
        {
        }

        protected DeserializeParametersException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
