/*
 * Serializable reply shared by script and command calls. It holds the named parameters and
 * execution stack that ClientScriptTransportService folds back into script structures. Keys "np"
 * and "es" pair GetObjectData with the private reading constructor.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace LorreNor.GenericPlatform.Automation
{
    [Serializable]
    class ScriptTransportResponse : ISerializable
    {
        public readonly TransportNamedParameter[] NamedParameters;
        public readonly TransportParameter[] ExecutionStack;

        /// <summary>
        /// The arrays are stored as given, without copying.
        /// </summary>
        public ScriptTransportResponse(TransportNamedParameter[] namedParameters, TransportParameter[] executionStack)
        {
            this.NamedParameters = namedParameters;
            ExecutionStack = executionStack;
        }

        ScriptTransportResponse(SerializationInfo info, StreamingContext context)
        {
            NamedParameters = (TransportNamedParameter[])info.GetValue("np", typeof(TransportNamedParameter[]));
            ExecutionStack = (TransportParameter[])info.GetValue("es", typeof(TransportParameter[]));
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("np", NamedParameters, typeof(TransportNamedParameter[]));
            info.AddValue("es", ExecutionStack, typeof(TransportParameter[]));
        }
    }
}
