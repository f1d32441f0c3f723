/*
 * Exception raised for web service establishment failures. It derives from
 * GenericWebServiceException, so code that catches the base type also catches this one. Its
 * constructors only forward to the base.
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    [Serializable]
    public class GenericWebServiceEsteblishException : GenericWebServiceException
    {
        public GenericWebServiceEsteblishException()
        {
        }

        public GenericWebServiceEsteblishException(string message)
            : base(message)
        {
        }

        public GenericWebServiceEsteblishException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Serialization constructor that the formatter calls to rebuild an instance. It restores
        /// no extra fields, since the class declares none.
        /// </summary>
        protected GenericWebServiceEsteblishException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
