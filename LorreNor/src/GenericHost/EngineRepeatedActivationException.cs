/*
 * Signals that a host engine service was activated again. It adds nothing to HostBaseException and
 * only forwards its constructors, including the protected one used for deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.GenericHost
{
    /// <summary>
    /// Этот эксепшен возникает при повторной активации сервиса хоста.
    /// </summary>
    [Serializable]
    public class EngineRepeatedActivationException : HostBaseException
    {
        #region Constructors
        public EngineRepeatedActivationException() { }

        public EngineRepeatedActivationException(String message) : base(message) { }

        public EngineRepeatedActivationException(String message, Exception innerException) : base(message, innerException) { }
        #endregion

        protected EngineRepeatedActivationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
