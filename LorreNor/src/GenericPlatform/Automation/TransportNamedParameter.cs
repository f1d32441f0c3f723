/*
 * Transport parameter that also carries a name, used for named script parameters on the wire. Its
 * reading constructor lets the base read type and value first. Its GetObjectDataInternal adds the
 * name under "n" when the base GetObjectData calls it.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace LorreNor.GenericPlatform.Automation
{
    [Serializable]
    class TransportNamedParameter : TransportParameter
    {
        public readonly string ParameterName;

        public TransportNamedParameter(string parameterName, Type parameterType, object parameterValue)
            : base(parameterType, parameterValue)
        {
            ParameterName = parameterName;
        }

        public TransportNamedParameter(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            ParameterName = info.GetString("n");
        }

        /// <summary>
        /// Called from TransportParameter.GetObjectData after type and value are written. The key
        /// "n" must not collide with the base keys "t" and "v".
        /// </summary>
        protected override void GetObjectDataInternal(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("n", ParameterName);
            base.GetObjectDataInternal(info, context);
        }
    }
}
