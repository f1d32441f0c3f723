/*
 * Describes one property of a type definition: its name, its PropertyTypes kind, a description and
 * a converter from DataContainerDefinitions.Converters found by the kind's ToTypeName string.
 * Every setter first calls ThrowIfReadonly, so once SetReadonly runs the object can no longer
 * change, and MakeClone carries that flag over. The constructor and the Type setter look the
 * converter up at once and throw InvalidOperationException when none matches; the converter then
 * checks string values and builds default values.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Описатель свойства регламента.
	/// </summary>
	[Serializable]
	public sealed class TypePropertyMetadata : ICloneable, IEquatable<TypePropertyMetadata>
	{
		private const string DefaultPropertyName = "myProperty";
		private bool isReadonly;
		private string name;
		private PropertyTypes type;
		private string description;
		/// <summary>
		/// Not serialized, so it is null after deserialization and is rebuilt on first use through
		/// the TypeDefinition property.
		/// </summary>
		[NonSerialized]
		private DataContainerDefinitions.ITypeDefinition typeDefinition;

		/// <summary>
		/// Конструктор метаданных свойства регламента с настройками по умолчанию.
		/// </summary>
		public TypePropertyMetadata()
		{
			// The name is left null here; it becomes "myProperty" only if Name is later set to
			// null or an empty string.
			type = PropertyTypes.String;
			description = "";
			UpdateTypeDefinition();
		}

		#region publics

		/// <summary>
		/// Имя свойства регламента.
		/// </summary>
		public string Name
		{
			get { return name; }
			set
			{
				ThrowIfReadonly();
				// Null or "" falls back to DefaultPropertyName; any other value must pass
				// ValidateName, so "  " or "1abc" throws ArgumentException.
				name = String.IsNullOrEmpty(value) ? DefaultPropertyName : ValidateName(value);
			}
		}

		/// <summary>
		/// Тип свойства регламента.
		/// </summary>
		public PropertyTypes Type
		{
			get { return type; }
			set
			{
				ThrowIfReadonly();
				type = value;
				UpdateTypeDefinition();
			}
		}

		/// <summary>
		/// Описание свойства.
		/// </summary>
		[DefaultValue("")]
		public string Description
		{
			get { return description; }
			set
			{
				ThrowIfReadonly();
				description = value;
			}
		}
		#endregion

		internal void SetReadonly()
		{
			isReadonly = true;
		}

		private static readonly Lazy<Regex> PropertyNameRegex = new Lazy<Regex>(PropertyNameRegexFactory);

		private static Regex PropertyNameRegexFactory()
		{
			return new Regex(@"^[a-zA-Z_][a-zA-Z0-9_]*$");
		}

		private static string ValidateName(string name)
		{
			if (String.IsNullOrWhiteSpace(name))
				throw new ArgumentException(@"Имя свойства регламента не быть пустым.");
			if (!PropertyNameRegex.Value.IsMatch(name))
				throw new ArgumentException(@"Имя свойства регламента должно состоять из латинских букв, цифр и символа подчеркивания и не должно начинаться с цифры.");
			return name.Trim();
		}

		private static bool TryGetTypeDefinition(PropertyTypes type, out DataContainerDefinitions.ITypeDefinition definition)
		{
			string typeName = type.ToTypeName();
			definition = DataContainerDefinitions.Converters.FirstOrDefault(conv => string.Equals(conv.TypeName, typeName));
			return !ReferenceEquals(definition, null);
		}

		private static bool TryGetTypeDefinition(Type type, out DataContainerDefinitions.ITypeDefinition definition)
		{
			definition = DataContainerDefinitions.Converters.FirstOrDefault(conv => conv.Type == type);
			return !ReferenceEquals(definition, null);
		}

		private void UpdateTypeDefinition()
		{
			if (!TryGetTypeDefinition(type, out typeDefinition))
				throw new InvalidOperationException(@"Неизвестное значение типа свойства регламента.");
		}

		private void CheckPropertyValueAndThrow(string value)
		{
			if (!CheckPropertyValue(value))
				throw new InvalidOperationException(String.Format("Значение [{0}] недопустимо для типа [{1}]", value, Type));
		}

		/// <summary>
		/// A value counts as valid when the converter can deserialize it; the parsed object is
		/// discarded.
		/// </summary>
		private bool CheckPropertyValue(string value)
		{
			object _;
			return TypeDefinition.TryDeserializeValue(value, out _);
		}

		private DataContainerDefinitions.ITypeDefinition TypeDefinition
		{
			get
			{
				if (ReferenceEquals(typeDefinition, null))
					UpdateTypeDefinition();
				return typeDefinition;
			}
		}

		internal string GetDefaultTypeValue()
		{
			switch (Type)
			{
				case PropertyTypes.String:
					return String.Empty;
				case PropertyTypes.Uri:
					return "logicalcatalog://";
			}
			var td = TypeDefinition;
			Type type = td.Type;
			// For array kinds the converter's Type is taken to be generic, with its first type
			// argument as the element type, which needs its own converter; the result is then the
			// serialized default of one element, e.g. the int converter's text for 0 with
			// IntArray, not an empty array.
			if (PropertyTypesHelper.IsArrayType(Type))
			{
				type = td.Type.GetGenericArguments()[0];
				if (!TryGetTypeDefinition(type, out td))
					throw new InvalidOperationException(String.Format("Тип [{0}] элемента массива свойства [{1}] не поддерживается.",type,name));
			}
			// CreateInstance builds the default of the chosen type, which is zero for a numeric
			// value type, and the converter turns it into text.
			return td.SerializeValue(Activator.CreateInstance(type));;
		}

		private void ThrowIfReadonly()
		{
			if (isReadonly)
				throw new InvalidOperationException(string.Format("Метаданные свойства [{0}] регламента доступны только на чтение и не могут быть изменены.", Name));
		}

		internal TypePropertyMetadata MakeClone()
		{
			var meta = new TypePropertyMetadata
							{
								name = name,
								description = description,
								isReadonly = isReadonly,
								type = type
							};
			// The cached converter field is not copied, so the clone looks up its own.
			meta.UpdateTypeDefinition();
			return meta;
		}

		object ICloneable.Clone()
		{
			return MakeClone();
		}

		bool IEquatable<TypePropertyMetadata>.Equals(TypePropertyMetadata other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			// Two instances are equal only when all four fields match, readonly flag included,
			// with ordinal comparison of name and description.
			return isReadonly.Equals(other.isReadonly) && String.Equals(name, other.name) && type == other.type && String.Equals(description, other.description);
		}
	}
}
