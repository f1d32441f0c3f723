using System;
using System.Runtime.Serialization;

namespace LorreNor.GenericHost
{
    /// <summary>
    /// Этот эксепшен возникает при работе со среды, при попытке взаимодействия которой возникает
    /// попытка базовый сервис, когда хост уже деактивирован.
    /// </summary>
    [Serializable]
    public class HostEngineServiceIsDeactivated : HostBaseException
    {
        public HostEngineServiceIsDeactivated() { }

        /// <summary>
        /// This is public, unlike the other types, but it only forwards to the base class.
        /// </summary>
        public HostEngineServiceIsDeactivated(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
