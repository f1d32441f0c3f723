/*
 * Holds a named, typed value that can pass through .NET ISerializable serialization and can be
 * copied. A null value, or a value whose declared type is a string or blob type listed by
 * TransportSupportedTypes, is kept as it is. Any other value is also written once, at
 * construction, as a Json.NET serialization of the whole instance into parameterBody. Clone reads
 * that body back into a new instance, and IsContentEqual compares bodies. Every factory checks its
 * arguments and then goes through the private constructor, so the body is always produced the same
 * way.
 */
using Newtonsoft.Json;

using System;
using System.IO;
using System.Runtime.Serialization;


namespace LorreNor.GenericPlatform.Automation
{
	[Serializable]
	internal sealed class NamedParameter : ISerializable, ICloneable
	{
		private readonly string parameterName;
		private readonly Type parameterType;
		private readonly bool isNull;
		private readonly object parameterValue;
		private readonly string parameterBody;

		/// <summary>
		/// One default Json.NET serializer is shared by both constructors and Deserialize, so a
		/// body is written and read with the same settings.
		/// </summary>
		private static readonly JsonSerializer JsonSerializer = JsonSerializer.Create();

		/// <summary>
		/// Deserialization constructor that reads the keys written by GetObjectData. The body is
		/// not transported, so it is recomputed here.
		/// </summary>
		private NamedParameter(SerializationInfo info, StreamingContext context)
		{
			this.parameterName = info.GetString("n");
			this.parameterType = (Type)info.GetValue("t", typeof(Type));
			// The value is read as the recorded type, so "t" must be read before "v".
			this.parameterValue = info.GetValue("v", this.parameterType);
			this.isNull = info.GetBoolean("null");
			// Null values and transport types leave parameterBody null. IsContentEqual and
			// Deserialize depend on that null to choose their path.
			if (isNull || TransportSupportedTypes.Contains(this.parameterType))
			{
				return;
			}

			StringWriter stream = new StringWriter();
			using (var writer = new JsonTextWriter(stream) { CloseOutput = true })
			{
				JsonSerializer.Serialize(writer, this, typeof(NamedParameter));
			}
			parameterBody = stream.GetStringBuilder().ToString();
		}

		/// <summary>
		/// isNull is taken from the value itself, so passing a null value to any factory yields a
		/// null parameter of the given type.
		/// </summary>
		private NamedParameter(string parameterName, object parameterValue, Type parameterType)
		{
			this.parameterName = parameterName;
			this.parameterType = parameterType;
			this.parameterValue = parameterValue;
			isNull = parameterValue == null;
			if (isNull || TransportSupportedTypes.Contains(this.parameterType))
			{
				return;
			}

			StringWriter stream = new StringWriter();
			using (var writer = new JsonTextWriter(stream) { CloseOutput = true })
			{
				JsonSerializer.Serialize(writer, this, typeof(NamedParameter));
			}
			parameterBody = stream.GetStringBuilder().ToString();
		}

		/// <summary>
		/// The type comes from the type argument, not the runtime value. For example,
		/// Create&lt;object&gt;("x", "s") records object, which is not a transport type, so the
		/// string gets a JSON body. A null value is allowed.
		/// </summary>
		public static NamedParameter Create<TParameterType>(string name, TParameterType value)
		{
			if (name == null)
			{
				throw new ArgumentNullException(nameof(name));
			}
			return new NamedParameter(name, value, typeof(TParameterType));
		}

		/// <summary>
		/// The value must be non-null, because its runtime type becomes the parameter type.
		/// </summary>
		public static NamedParameter Create(string name, object value)
		{
			if (name == null)
			{
				throw new ArgumentNullException(nameof(name));
			}
			if (value == null)
			{
				throw new ArgumentNullException(nameof(value));
			}
			return new NamedParameter(name, value, value.GetType());
		}

		/// <summary>
		/// The value may be null here, which makes this the route SetValue uses for explicitly
		/// typed entries.
		/// </summary>
		internal static NamedParameter Create(string name, object value, Type type)
		{
			if (name == null)
			{
				throw new ArgumentNullException(nameof(name));
			}
			if (type == null)
			{
				throw new ArgumentNullException(nameof(type));
			}
			return new NamedParameter(name, value, type);
		}

		public object ParameterValue
		{
			get { return parameterValue; }
		}

		public string ParameterName
		{
			get { return parameterName; }
		}

		public Type ParameterType
		{
			get { return parameterType; }
		}

		public bool IsNull
		{
			get { return isNull; }
		}
		public static NamedParameter CreateNullValue(string name, Type type)
		{
			if (name == null)
			{
				throw new ArgumentNullException(nameof(name));
			}
			if (type == null)
			{
				throw new ArgumentNullException(nameof(type));
			}
			return new NamedParameter(name, null, type);
		}

		/// <summary>
		/// For null and transport types the same value reference is handed to the new instance. Any
		/// other value comes back as a new instance read from the JSON body.
		/// </summary>
		public NamedParameter Clone()
		{
			return Deserialize();
		}

		/// <summary>
		/// Compares JSON bodies. Strings, blobs and nulls have no body, so two such parameters are
		/// compared by name, type and value.
		/// </summary>
		public bool IsContentEqual(NamedParameter parameter)
		{
			// When exactly one side has a body, the final comparison sees null against a string
			// and returns false, even if the values match.
			if (parameterBody == null && parameter.parameterBody == null)
				return string.Equals(parameterName, parameter.parameterName, StringComparison.Ordinal) && parameterType == parameter.parameterType && Equals(parameterValue, parameter.parameterValue);
			return string.Equals(parameterBody, parameter.parameterBody, StringComparison.Ordinal);
		}

		/// <summary>
		/// Only name, type, value and null flag are written; the receiving constructor rebuilds the
		/// body.
		/// </summary>
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("n", parameterName);
			info.AddValue("t", parameterType, typeof(Type));
			info.AddValue("v", parameterValue, parameterType);
			info.AddValue("null", isNull);
		}

		/// <summary>
		/// The split mirrors the constructors: no body means the fields are reused; otherwise
		/// Json.NET reads the stored body.
		/// </summary>
		private NamedParameter Deserialize()
		{
			if (isNull || TransportSupportedTypes.Contains(parameterType))
			{
				return NamedParameter.Create(parameterName, parameterValue, parameterType);
			}
			StringReader reader = new StringReader(parameterBody);
			using (var jsonReader = new JsonTextReader(reader) { CloseInput = true })
			{
				NamedParameter result = NamedParameter.JsonSerializer.Deserialize<NamedParameter>(jsonReader);
				return result;
			}
		}

		/// <summary>
		/// The explicit ICloneable version returns the same result as the typed Clone.
		/// </summary>
		object ICloneable.Clone()
		{
			return this.Deserialize();
		}
	}
}
