/*
 * Serializable request for running script text remotely. It carries the caller address, script
 * language, script text, named parameters and the flattened execution stack. GetObjectData is
 * implemented explicitly and the reading constructor is private, so only the serialization
 * infrastructure uses them; the short keys written and read must stay paired.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace LorreNor.GenericPlatform.Automation
{
    [Serializable]
    class ScriptTransportRequest : ISerializable
    {
        public readonly string ScriptLanguage;
        public readonly string ScriptText;
        public readonly string CallerAddress;
        public readonly TransportNamedParameter[] NamedParameters;
        public readonly TransportParameter[] ExecutionStack;

        public ScriptTransportRequest(string callerAddress, string scriptLanguage, string scriptText, TransportNamedParameter[] namedParameters, TransportParameter[] executionStack)
        {
            CallerAddress = callerAddress;
            ScriptLanguage = scriptLanguage;
            ScriptText = scriptText;
            NamedParameters = namedParameters;
            ExecutionStack = executionStack;
        }

        /// <summary>
        /// Private constructor used only through serialization; it reads the same keys
        /// GetObjectData writes.
        /// </summary>
        ScriptTransportRequest(SerializationInfo info, StreamingContext context)
        {
            CallerAddress = info.GetString("d");
            ScriptLanguage = info.GetString("l");
            ScriptText = info.GetString("t");
            NamedParameters = (TransportNamedParameter[])info.GetValue("np", typeof(TransportNamedParameter[]));
            ExecutionStack = (TransportParameter[])info.GetValue("es", typeof(TransportParameter[]));
        }

        /// <summary>
        /// Keys "d", "l", "t" and "np" are also used by CommandTransportRequest, where "l" and "t"
        /// hold the module key and function name. "es" appears only here.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("d", CallerAddress);
            info.AddValue("l", ScriptLanguage);
            info.AddValue("t", ScriptText);
            info.AddValue("np", NamedParameters, typeof(TransportNamedParameter[]));
            info.AddValue("es", ExecutionStack, typeof(TransportParameter[]));
        }
    }
}
