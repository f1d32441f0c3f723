/*
 * Defines the exception for failures while deserializing a PrActions container. It has the same
 * constructors as DeserializeParametersException, plus an AttachedLog list the thrower can fill
 * for whoever catches it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;

namespace LorreNor.ReportGenerator
{
    [Serializable]
    public class DeserializePrActionsContainerException : ReportGeneratorException
    {
        public DeserializePrActionsContainerException()
        {
        }

        public DeserializePrActionsContainerException(string message)
            : base(message)
        {
        }

        public DeserializePrActionsContainerException(params string[] messageParts) : base(string.Concat(messageParts))
        {
        }

        public DeserializePrActionsContainerException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// The inner exception comes first because a params array must be the last parameter. The
        /// parts are joined into the message without separators.
        /// </summary>
        public DeserializePrActionsContainerException(Exception innerException, params string[] messageParts) : base(string.Concat(messageParts), innerException)
        {
        }

        protected DeserializePrActionsContainerException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// No constructor sets this list, so it stays null until it is assigned after construction.
        /// Its entries are untyped.
        /// </summary>
        public IList AttachedLog { get; set; }
    }
}
