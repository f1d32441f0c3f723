/*
 * Serializable pair of a type and a value, used for stack entries and, through
 * TransportNamedParameter, for named parameters. GetObjectData writes the shared keys, then calls
 * the virtual GetObjectDataInternal so subclasses can append their own fields.
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.GenericPlatform.Automation
{
    [Serializable]
    class TransportParameter : ISerializable
    {
        public readonly Type ParameterType;
        public readonly object ParameterValue;

        public TransportParameter(Type parameterType, object parameterValue)
        {
            ParameterType = parameterType;
            ParameterValue = parameterValue;
        }

        public TransportParameter(SerializationInfo info, StreamingContext context)
        {
            ParameterType = (Type)info.GetValue("t", typeof(Type));
            // The value is read as the declared type, so "t" must be read before "v".
            ParameterValue = info.GetValue("v", ParameterType);
        }

        /// <summary>
        /// Empty hook for subclasses; the base has nothing to add.
        /// </summary>
        protected virtual void GetObjectDataInternal(SerializationInfo info, StreamingContext context)
        {
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("t", ParameterType, typeof(Type));
            info.AddValue("v", ParameterValue, ParameterType);
            // Called last, after the base keys, so overrides can only add entries.
            GetObjectDataInternal(info, context);
        }
    }
}
