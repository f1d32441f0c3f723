/*
 * Wraps one script value with its declared type and a null flag, and at construction stores a JSON
 * text produced from this instance for comparison and cloning. Values whose type
 * ScriptTransportSupportedTypes contains are not written under "v" during ISerializable
 * serialization. For other types, the value is written and read as its declared type.
 * IsContentEqual compares the stored JSON texts. Clone either rebuilds a container around the same
 * value or deserializes the stored JSON.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.IO;

namespace LorreNor.GenericPlatform.Automation
{
    [Serializable]
    sealed class ScriptValueContainer : ISerializable, ICloneable
    {
        /// <summary>
        /// One Json.NET serializer with default settings, shared by all instances.
        /// </summary>
        static readonly JsonSerializer JsonSerializer = JsonSerializer.Create();
        readonly Type parameterType;
        readonly bool isNull;
        readonly object parameterValue;
        readonly string parameterBody;

        ScriptValueContainer(SerializationInfo info, StreamingContext context)
        {
            // The type is read first because reading "v" needs it.
            parameterType = (Type)info.GetValue("t", typeof(Type));

            isNull = info.GetBoolean("null");

            // "v" is read only for a non-null value of a type outside
            // ScriptTransportSupportedTypes, the same condition under which GetObjectData writes
            // it.
            if (!isNull && !ScriptTransportSupportedTypes.Contains(parameterType))
                parameterValue = info.GetValue("v", parameterType);

            // The JSON text is produced only after the fields are set, since it is serialized from
            // this instance.
            using (var bodyWriter = new StringWriter())
            {
                using (var writer = new JsonTextWriter(bodyWriter) { CloseOutput = true })
                {
                    JsonSerializer.Serialize(writer, this, typeof(ScriptNamedParameter));
                }

                // The text is kept for the life of the container, so later changes inside a
                // mutable value are not reflected in it.
                parameterBody = bodyWriter.GetStringBuilder().ToString();
            }
        }

        ScriptValueContainer(object parameterValue, Type parameterType)
        {
            this.parameterValue = parameterValue;
            this.parameterType = parameterType;
            // The null flag follows the value itself, not its type.
            this.isNull = parameterValue == null;

            using (var bodyWriter = new StringWriter())
            {
                using (var writer = new JsonTextWriter(bodyWriter) { CloseOutput = true })
                {
                    JsonSerializer.Serialize(writer, this, typeof(ScriptNamedParameter));
                }

                parameterBody = bodyWriter.GetStringBuilder().ToString();
            }
        }

        /// <summary>
        /// The type comes from the generic argument, so null is allowed: Create&lt;string&gt;(null)
        /// gives a null container of type string.
        /// </summary>
        public static ScriptValueContainer Create<TParameterType>(TParameterType value)
        {
            return new ScriptValueContainer(value, typeof(TParameterType));
        }

        /// <summary>
        /// The type comes from the runtime value, so null is rejected. Create((object)5) gets type
        /// Int32.
        /// </summary>
        public static ScriptValueContainer Create(object value)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            return new ScriptValueContainer(value, value.GetType());
        }

        /// <summary>
        /// Accepts a null value with an explicit type; only the type must be present.
        /// </summary>
        internal static ScriptValueContainer Create(object value, Type type)
        {
            if (type == null)
                throw new ArgumentNullException("type");

            return new ScriptValueContainer(value, type);
        }

        public static ScriptValueContainer CreateNullValue(Type type)
        {
            if (type == null)
                throw new ArgumentNullException("type");

            return new ScriptValueContainer(null, type);
        }

        public object ParameterValue
        {
            get { return parameterValue; }
        }

        public Type ParameterType
        {
            get { return parameterType; }
        }

        public bool IsNull
        {
            get { return isNull; }
        }

        public ScriptValueContainer Clone()
        {
            return Deserialize();
        }

        public bool IsContentEqual(ScriptValueContainer parameter)
        {
            // Ordinal comparison of the stored JSON texts; a null argument throws
            // NullReferenceException.
            return string.Equals(parameterBody, parameter.parameterBody, StringComparison.Ordinal);
        }

        ScriptValueContainer Deserialize()
        {
            using (var reader = new StringReader(parameterBody))
            {
                using (var textReader = new JsonTextReader(reader) { CloseInput = true })
                {
                    // For supported types, the same value reference is wrapped in a new container
                    // and the JSON reader goes unused.
                    if (ScriptTransportSupportedTypes.Contains(parameterType))
                        return Create(parameterValue, parameterType);

                    return JsonSerializer.Deserialize<ScriptValueContainer>(textReader);
                }
            }
        }

        object ICloneable.Clone()
        {
            return Deserialize();
        }

        /// <summary>
        /// Always writes "null" and "t", and writes "v" only under the same condition the reading
        /// constructor checks.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("null", isNull);
            info.AddValue("t", parameterType, typeof(Type));

            if (!isNull && !ScriptTransportSupportedTypes.Contains(parameterType))
                info.AddValue("v", parameterValue, parameterType);
        }
    }
}
