/*
 * Exception types for the script infrastructure. ScriptException is the general failure with a
 * default message. ScriptRemoteExecutionException derives from it and is what HttpInvoker throws
 * when a remote call returns no usable result. Both keep the protected serialization constructor
 * that [Serializable] exceptions need in order to be rebuilt after serialization.
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.GenericPlatform.Automation
{
    [Serializable]
    public class ScriptException : Exception
    {
        /// <summary>
        /// The default message is in Russian, like the messages HttpInvoker passes in.
        /// </summary>
        public ScriptException()
            : base("Ошибка при взаимодействии с инфраструктурой исполнения скриптов")
        {
        }

        public ScriptException(string message)
            : base(message)
        {

        }

        public ScriptException(string message, Exception innerException)
            : base(message, innerException)
        {

        }

        protected ScriptException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }

    [Serializable]
    public class ScriptRemoteExecutionException : ScriptException
    {
        public ScriptRemoteExecutionException()
            : base("Ошибка при попытке исполнить скрипт на удаленном контексте")
        {
        }

        public ScriptRemoteExecutionException(string message)
            : base(message)
        {

        }

        public ScriptRemoteExecutionException(string message, Exception innerException)
            : base(message, innerException)
        {

        }

        protected ScriptRemoteExecutionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
