/*
 * Serializable request naming a function in a module to run remotely, with the caller address and
 * named parameters but no execution stack. ClientScriptTransportService sends it to both the
 * command and system command endpoints. The short keys "d", "l", "t" and "np" written by
 * GetObjectData are read back by the private constructor; "l" holds the module key and "t" the
 * function name.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace LorreNor.GenericPlatform.Automation
{
    [Serializable]
    class CommandTransportRequest : ISerializable
    {
        public readonly string ModuleKey;
        public readonly string FunctionName;
        public readonly string CallerAddress;
        public readonly TransportNamedParameter[] NamedParameters;

        public CommandTransportRequest(string callerAddress, string moduleKey, string functionName, TransportNamedParameter[] namedParameters)
        {
            CallerAddress = callerAddress;
            ModuleKey = moduleKey;
            FunctionName = functionName;
            this.NamedParameters = namedParameters;
        }

        /// <summary>
        /// Private, so only the serialization infrastructure builds instances this way.
        /// </summary>
        CommandTransportRequest(SerializationInfo info, StreamingContext context)
        {
            CallerAddress = info.GetString("d");
            ModuleKey = info.GetString("l");
            FunctionName = info.GetString("t");
            NamedParameters = (TransportNamedParameter[])info.GetValue("np", typeof(TransportNamedParameter[]));
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("d", CallerAddress);
            info.AddValue("l", ModuleKey);
            info.AddValue("t", FunctionName);
            info.AddValue("np", NamedParameters, typeof(TransportNamedParameter[]));
        }
    }
}
