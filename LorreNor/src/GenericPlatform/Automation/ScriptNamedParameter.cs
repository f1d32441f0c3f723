using System;
using System.IO;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace LorreNor.GenericPlatform.Automation
{
	/// <summary>
	/// Именованный параметр скрипта
	/// </summary>
	[Serializable]
	internal sealed class ScriptNamedParameter : ISerializable, ICloneable
	{
		#region Static and Constant Members

		/// <summary>
		/// One serializer instance is shared by all parameters.
		/// </summary>
		private static readonly JsonSerializer JsonSerializer = JsonSerializer.Create();

		/// <summary>
		/// Создает новый экземпляр именованного параметра <see cref="ScriptNamedParameter"/>
		/// </summary>
		/// <typeparam name="TParameterType">Тип именованного параметра</typeparam>
		/// <param name="name">Название параметра</param>
		/// <param name="value">Значение параметра</param>
		/// <exception cref="ArgumentNullException">В случае, если name не предоставлено, генерируется исключение</exception>
		/// <exception cref="ArgumentException">В случае, если параметр не может быть сериализован, генерируется исключение</exception>
		public static ScriptNamedParameter Create<TParameterType>(String name, TParameterType value)
		{
			// The value may be null here. The recorded type comes from TParameterType, not from
			// the runtime value: Create<Object>("a", "x") records Object.
			if (name == null) throw new ArgumentNullException("name");
			return new ScriptNamedParameter(name, value, typeof(TParameterType));
		}

		/// <summary>
		/// Создает новый экземпляр именованного параметра <see cref="ScriptNamedParameter"/>, тип которого определяется исчеслением <see cref="Object.GetType()"/>
		/// </summary>
		/// <param name="name">Название параметра</param>
		/// <param name="value">Значение параметра</param>
		/// <exception cref="ArgumentNullException">В случае, если name или value не предоставлены, генерируется исключение</exception>
		/// <exception cref="ArgumentException">В случае, если параметр не может быть сериализован, генерируется исключение</exception>
		public static ScriptNamedParameter Create(String name, Object value)
		{
			if (name == null) throw new ArgumentNullException("name");
			if (value == null) throw new ArgumentNullException("value");
			return new ScriptNamedParameter(name, value, value.GetType());
		}

		/// <summary>
		/// Создает новый экземпляр именованного параметра <see cref="ScriptNamedParameter"/>, тип которого определяется заданным типом
		/// </summary>
		/// <param name="name">Название параметра</param>
		/// <param name="value">Значение параметра</param>
		/// <param name="type">Тип параметра</param>
		/// <exception cref="ArgumentNullException">В случае, если name не предоставлено, генерируется исключение</exception>
		/// <exception cref="ArgumentException">В случае, если параметр не может быть сериализован, генерируется исключение</exception>
		internal static ScriptNamedParameter Create(String name, Object value, Type type)
		{
			if (name == null) throw new ArgumentNullException("name");
			if (type == null) throw new ArgumentNullException("type");
			return new ScriptNamedParameter(name, value, type);
		}

		#endregion

		private readonly String parameterName;
		private readonly Type parameterType;
		/// <summary>
		/// parameterBody stays null for null values and for transport-supported types. IsContentEqual
		/// compares two parameters without a body by name, type and value instead.
		/// </summary>
		private readonly Boolean isNull;
		private readonly Object parameterValue;
		private readonly String parameterBody;

		private ScriptNamedParameter(SerializationInfo info, StreamingContext context)
		{
			parameterName = info.GetString("n");
			parameterType = (Type)info.GetValue("t", typeof(Type));
			isNull = info.GetBoolean("null");
			// A null parameter carries no "v" entry, so reading stops after the flag.
			if (isNull) return;
			if (ScriptTransportSupportedTypes.Contains(parameterType)) throw new NotSupportedException("Данный сценарий не поддерживается");
			// The value is read with the recorded type, so that type must be resolvable on the
			// receiving side.
			parameterValue = info.GetValue("v", parameterType);

			using (StringWriter textWriter = new StringWriter())
			{
				using (JsonTextWriter jsonWriter = new JsonTextWriter(textWriter))
				{
					jsonWriter.CloseOutput = true;
					// The JSON form of this parameter becomes its body. The body serves as the
					// comparison key and as the source for clones.
					JsonSerializer.Serialize(jsonWriter, this, typeof(ScriptNamedParameter));
				}
				parameterBody = textWriter.GetStringBuilder().ToString();
			}
		}

		private ScriptNamedParameter(String parameterName, Object parameterValue, Type parameterType)
		{
			this.parameterName = parameterName;
			this.parameterValue = parameterValue;
			this.parameterType = parameterType;

			// The typed Create and CreateNullValue can pass null. This path records isNull and
			// keeps the declared type.
			isNull = parameterValue == null;

			// Null values and transport-supported types get no JSON body. Those are copied through
			// Create instead.
			if (isNull || ScriptTransportSupportedTypes.Contains(this.parameterType)) return;

			using (StringWriter textWriter = new StringWriter())
			{
				using (JsonTextWriter jsonWriter = new JsonTextWriter(textWriter))
				{
					jsonWriter.CloseOutput = true;
					JsonSerializer.Serialize(jsonWriter, this, typeof(ScriptNamedParameter));
				}
				parameterBody = textWriter.GetStringBuilder().ToString();
			}
		}

		/// <summary>
		/// Возвращает значение параметра
		/// </summary>
		public Object ParameterValue
		{
			get { return parameterValue; }
		}

		/// <summary>
		/// Возвращает название параметра
		/// </summary>
		public String ParameterName
		{
			get { return parameterName; }
		}

		/// <summary>
		/// Возвращает тип параметра
		/// </summary>
		/// <remarks>
		/// В случае, если валидно значение <see cref="ParameterValue"/>, то данное свойство должно возвращать его истинный тип.
		/// <para/>
		/// В случае, если значение <see cref="IsNull"/> == true, данное свойство может возвращать тип, значение которого неизвестно
		/// </remarks>
		public Type ParameterType
		{
			get { return parameterType; }
		}

		/// <summary>
		/// Возвращает значение, которое определяет, является ли значение параметра пустым
		/// </summary>
		public Boolean IsNull
		{
			get { return isNull; }
		}

		/// <summary>
		/// Возвращает именованный параметр, значение которого является пустым
		/// </summary>
		/// <param name="name">Название параметра</param>
		/// <param name="type">Тип значения</param>
		public static ScriptNamedParameter CreateNullValue(String name, Type type)
		{
			if (name == null) throw new ArgumentNullException("name");
			if (type == null) throw new ArgumentNullException("type");
			return new ScriptNamedParameter(name, null, type);
		}

		/// <summary>
		/// Возвращает копию данного параметра
		/// </summary>
		public ScriptNamedParameter Clone()
		{
			return DeserializeForClone();
		}

		/// <summary>
		/// Возвращает значение, показывающее равенство предоставленного параметра с данным $-параметром
		/// </summary>
		/// <param name="parameter">Параметр, для которого необходимо выполнить сравнение</param>
		public Boolean IsContentEqual(ScriptNamedParameter parameter)
		{
			// This is an ordinal comparison of JSON bodies; parameters without a body are compared
			// by name, type and value. A null argument throws NullReferenceException.
			if (parameterBody == null && parameter.parameterBody == null)
				return String.Equals(parameterName, parameter.parameterName, StringComparison.Ordinal) && parameterType == parameter.parameterType && Equals(parameterValue, parameter.parameterValue);
			return String.Equals(parameterBody, parameter.parameterBody, StringComparison.Ordinal);
		}

		#region ICloneable Members

		private ScriptNamedParameter DeserializeForClone()
		{
			// Transport-supported types are re-created around the same value reference.
			if (isNull || ScriptTransportSupportedTypes.Contains(parameterType))
			{
				return Create(parameterName, parameterValue, parameterType);
			}

			using (StringReader textReader = new StringReader(parameterBody))
			using (JsonTextReader jsonReader = new JsonTextReader(textReader))
			{
				jsonReader.CloseInput = true;
				// Other types round-trip through JSON, so the copy shares no references with the
				// original.
				ScriptNamedParameter scriptNamedParameter = JsonSerializer.Deserialize<ScriptNamedParameter>(jsonReader);
				return scriptNamedParameter;
			}
		}

		Object ICloneable.Clone()
		{
			return DeserializeForClone();
		}

		#endregion

		#region ISerializable Members

		/// <summary>
		/// The keys "n", "null" and "t" are always written. "v" is written only for non-null values
		/// whose type is not transport-supported.
		/// </summary>
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("n", parameterName);
			info.AddValue("null", isNull);
			info.AddValue("t", parameterType, typeof(Type));
			if (isNull) return;
			if (ScriptTransportSupportedTypes.Contains(parameterType)) return;
			info.AddValue("v", parameterValue, parameterType);
		}

		#endregion
	}
}
