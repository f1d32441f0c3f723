/*
 * Defines a serializable exception hierarchy for engine failures. EngineException keeps the worker
 * name, worker type name and engine status as strings. It writes them into SerializationInfo,
 * reads them back in its serialization constructor, and appends the worker name to Message.
 * EngineAbortException, EngineBrokenException and EngineInfrastructureException each add a
 * userMessage. It is kept apart from Message and serialized under the key "userMessage". The three
 * share identical code and differ only in type. Each mirrors every base constructor, taking
 * userMessage in the overloads that also take a message.
 */
namespace LorreNor.GenericPlatform
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class EngineAbortException: EngineException
    {
        /// <summary>
        /// Null when built by the parameterless or worker-only constructors; it never feeds into
        /// Exception.Message.
        /// </summary>
        private readonly String userMessage;

        public EngineAbortException()
        {
        }

        public EngineAbortException(String workerName, String workerTypeName, String engineStatus)
            : base(workerName, workerTypeName, engineStatus)
        {
        }

        public EngineAbortException(String message, String userMessage)
            : base(message)
        {
            this.userMessage = userMessage;
        }

        public EngineAbortException(string message, string userMessage, string workerName, string workerTypeName, string engineStatus)
            : base(message, workerName, workerTypeName, engineStatus)
        {
            this.userMessage = userMessage;
        }

        public EngineAbortException(string message, Exception inner, string userMessage)
            : base(message, inner)
        {
            this.userMessage = userMessage;
        }

        public EngineAbortException(string message, Exception inner, string userMessage, string workerName, string workerTypeName, string engineStatus)
            : base(message, inner, workerName, workerTypeName, engineStatus)
        {
            this.userMessage = userMessage;
        }

        /// <summary>
        /// The base restores the message and worker fields first, then userMessage is read under
        /// the same key GetObjectData writes. GetString throws SerializationException if that key
        /// is absent, so the two methods must stay in step.
        /// </summary>
        protected EngineAbortException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            userMessage = info.GetString("userMessage");
        }

        /// <summary>
        /// Calls base first so the worker fields are written, then adds userMessage; a null value
        /// is stored as null.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException("info");
            base.GetObjectData(info, context);
            info.AddValue("userMessage", userMessage, typeof(string));
        }

        public string UserMessage
        {
            get
            {
                return userMessage;
            }
        }
    }

    /// <summary>
    /// Same layout as EngineAbortException: a userMessage beside the base worker fields.
    /// </summary>
    [Serializable]
    public class EngineBrokenException: EngineException
    {
        private readonly String userMessage;

        public EngineBrokenException()
        {
        }

        public EngineBrokenException(String workerName, String workerTypeName, String engineStatus)
            : base(workerName, workerTypeName, engineStatus)
        {
        }

        public EngineBrokenException(String message, String userMessage)
            : base(message)
        {
            this.userMessage = userMessage;
        }

        public EngineBrokenException(string message, string userMessage, string workerName, string workerTypeName, string engineStatus)
            : base(message, workerName, workerTypeName, engineStatus)
        {
            this.userMessage = userMessage;
        }

        public EngineBrokenException(string message, Exception inner, string userMessage)
            : base(message, inner)
        {
            this.userMessage = userMessage;
        }

        public EngineBrokenException(string message, Exception inner, string userMessage, string workerName, string workerTypeName, string engineStatus)
            : base(message, inner, workerName, workerTypeName, engineStatus)
        {
            this.userMessage = userMessage;
        }

        /// <summary>
        /// Reads userMessage after base restores the worker fields, using the key GetObjectData
        /// writes.
        /// </summary>
        protected EngineBrokenException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            userMessage = info.GetString("userMessage");
        }

        /// <summary>
        /// Base fields are written first, then userMessage.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException("info");
            base.GetObjectData(info, context);
            info.AddValue("userMessage", userMessage, typeof(string));
        }

        public string UserMessage
        {
            get
            {
                return userMessage;
            }
        }
    }

    /// <summary>
    /// Base of the three engine exceptions; the worker fields stay null unless a constructor
    /// receives them.
    /// </summary>
    [Serializable]
    public class EngineException: Exception
    {
        private readonly String workerName;
        private readonly String workerTypeName;
        private readonly String engineStatus;

        public EngineException()
        {
        }

        /// <summary>
        /// Passes no message, so base.Message falls back to the default text Exception provides.
        /// </summary>
        public EngineException(String workerName, String workerTypeName, String engineStatus)
        {
            this.workerName = workerName;
            this.workerTypeName = workerTypeName;
            this.engineStatus = engineStatus;
        }

        public EngineException(string message)
            : base(message)
        {
        }

        public EngineException(string message, string workerName, string workerTypeName, string engineStatus)
            : base(message)
        {
            this.workerName = workerName;
            this.workerTypeName = workerTypeName;
            this.engineStatus = engineStatus;
        }

        public EngineException(string message, Exception inner)
            : base(message, inner)
        {
        }

        public EngineException(string message, Exception inner, string workerName, string workerTypeName, string engineStatus)
            : base(message, inner)
        {
            this.workerName = workerName;
            this.workerTypeName = workerTypeName;
            this.engineStatus = engineStatus;
        }

        /// <summary>
        /// Reads the three worker fields under the names GetObjectData writes; both sides must use
        /// the same keys.
        /// </summary>
        protected EngineException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            workerName = info.GetString("workerName");
            workerTypeName = info.GetString("workerTypeName");
            engineStatus = info.GetString("engineStatus");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException("info");
            base.GetObjectData(info, context);
            info.AddValue("workerName", workerName, typeof(string));
            info.AddValue("workerTypeName", workerTypeName, typeof(string));
            info.AddValue("engineStatus", engineStatus, typeof(string));
        }

        /// <summary>
        /// Appends a newline and the worker name, with a Russian label, when workerName is not
        /// empty. For example, message "Timeout" with workerName "W1" gives "Timeout", a newline,
        /// then the label and "W1". With a null or empty workerName, the base text is returned
        /// unchanged. The type name and engine status are never added.
        /// </summary>
        public override string Message
        {
            get
            {
                var result = base.Message;
                if (!String.IsNullOrEmpty(workerName))
                {
                    var workerIdString = String.Format("Обработчик: {0}", workerName);
                    return result + System.Environment.NewLine + workerIdString;
                }
                return result;
            }
        }

        public string WorkerTypeName
        {
            get
            {
                return workerTypeName;
            }
        }

        public string WorkerName
        {
            get
            {
                return workerName;
            }
        }

        public string EngineStatus
        {
            get
            {
                return engineStatus;
            }
        }
    }

    /// <summary>
    /// Third variant, with the same userMessage handling and serialization key.
    /// </summary>
    [Serializable]
    public class EngineInfrastructureException: EngineException
    {
        private readonly String userMessage;

        public EngineInfrastructureException()
        {
        }

        public EngineInfrastructureException(String workerName, String workerTypeName, String engineStatus)
            : base(workerName, workerTypeName, engineStatus)
        {
        }

        public EngineInfrastructureException(String message, String userMessage)
            : base(message)
        {
            this.userMessage = userMessage;
        }

        public EngineInfrastructureException(string message, string userMessage, string workerName, string workerTypeName, string engineStatus)
            : base(message, workerName, workerTypeName, engineStatus)
        {
            this.userMessage = userMessage;
        }

        public EngineInfrastructureException(string message, Exception inner, string userMessage)
            : base(message, inner)
        {
            this.userMessage = userMessage;
        }

        public EngineInfrastructureException(string message, Exception inner, string userMessage, string workerName, string workerTypeName, string engineStatus)
            : base(message, inner, workerName, workerTypeName, engineStatus)
        {
            this.userMessage = userMessage;
        }

        /// <summary>
        /// Restores userMessage after the base fields, under the same key GetObjectData uses.
        /// </summary>
        protected EngineInfrastructureException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            userMessage = info.GetString("userMessage");
        }

        /// <summary>
        /// Writes the base fields first, then userMessage.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException("info");
            base.GetObjectData(info, context);
            info.AddValue("userMessage", userMessage, typeof(string));
        }

        public string UserMessage
        {
            get
            {
                return userMessage;
            }
        }
    }
}
