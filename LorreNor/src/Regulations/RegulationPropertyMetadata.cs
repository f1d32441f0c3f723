using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using DataContainerDefinitions = LorreNor.ProcessFlow.DataContainerDefinitions;
using ITypeDefinition = LorreNor.ProcessFlow.DataContainerDefinitions.ITypeDefinition;

namespace LorreNor.Regulations
{
    /// <summary>
    /// Представляет метаданные свойств работы регламента.
    /// </summary>
    [Serializable]
    public sealed class RegulationPropertyMetadata : ICloneable, IEquatable<RegulationPropertyMetadata>
    {
        /// <summary>
        /// Создает экземпляр объекта.
        /// </summary>
        public RegulationPropertyMetadata()
        {
            // A new instance is a String property with an empty default. UpdateTypeDefinition
            // throws if no converter matches the String type name.
            type = RegulationPropertyTypes.String;
            defaultValue = String.Empty;
            description = "";

            UpdateTypeDefinition();
        }

        /// <summary>
        /// Возвращает или задает имя свойства.
        /// </summary>
        public string Name
        {
            get { return name; }
            set
            {
                ThrowIfReadonly();
                // Null or empty names fall back to "myProperty". Other names must match the
                // pattern: "_cost1" passes, while "1cost" and "cost value" throw
                // ArgumentException.
                name = string.IsNullOrEmpty(value) ? DefaultPropertyName : ValidateName(value);
            }
        }

        /// <summary>
        /// Возвращает или задает тип свойства.
        /// </summary>
        public RegulationPropertyTypes Type
        {
            get { return type; }
            set
            {
                ThrowIfReadonly();

                // Order matters: the new definition must be in place before the current default is
                // re-checked against it.
                type = value;
                UpdateTypeDefinition();

                // A default that no longer deserializes under the new type is replaced by that
                // type's own default. The replacement goes through the DefaultValue setter and is
                // checked again.
                if (!CheckPropertyValue(DefaultValue))
                    DefaultValue = GetDefaultTypeValue();
            }
        }

        /// <summary>
        /// Возвращает или задает описание свойства.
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

        /// <summary>
        /// Возвращает или задает тип доступа к свойству регламента со стороны курирующих регламент лиц.
        /// </summary>
        public CuratorAccessTypes CuratorAccessType
        {
            get { return curatorAccessType; }
            set
            {
                ThrowIfReadonly();
                curatorAccessType = value;
            }
        }

        /// <summary>
        /// Возвращает или задает тип доступа к свойству регламента программно.
        /// </summary>
        public ProgrammaticAccessTypes ProgrammaticAccessType
        {
            get { return programmaticAccessType; }
            set
            {
                ThrowIfReadonly();
                programmaticAccessType = value;
            }
        }

        /// <summary>
        /// Возвращает или задает строковое представление значения по умолчанию.
        /// В случае неполадок при изменении свойства <see cref="Type"/> свойство должно быть в обязательном порядке сброшено на значение по умолчанию.
        /// </summary>
        public string DefaultValue
        {
            get { return defaultValue; }
            set
            {
                ThrowIfReadonly();
                // Throws InvalidOperationException when the current type's definition cannot
                // deserialize the value. The stored value then stays unchanged.
                CheckPropertyValueAndThrow(value);

                defaultValue = value;
            }
        }

        /// <summary>
        /// Возвращает определение типа значения свойства.
        /// </summary>
        private ITypeDefinition TypeDefinition
        {
            get
            {
                // The definition field is NonSerialized, so it is rebuilt on first use after
                // deserialization.
                if (ReferenceEquals(typeDefinition, null))
                    UpdateTypeDefinition();

                return typeDefinition;
            }
        }

        /// <summary>
        /// Делает экземпляр метаданного свойства доступным только для чтения.
        /// </summary>
        internal void SetReadonly()
        {
            // One-way: nothing clears the flag, and MakeClone copies it, so clones of a read-only
            // instance are read-only too.
            isReadonly = true;
        }
        
        /// <summary>
        /// Возвращает десериализованное соответствующее типу свойства значение по умолчанию.
        /// </summary>
        /// <typeparam name="TProperty">Тип свойства.</typeparam>
        /// <returns>Значение по умолчанию.</returns>
        public TProperty GetDefaultValue<TProperty>()
        {
            return (TProperty)GetDefaultValue();
        }
        /// <summary>
        /// Возвращает десериализованное соответствующее типу свойства значение по умолчанию.
        /// </summary>
        /// <returns>Значение по умолчанию.</returns>
        public object GetDefaultValue()
        {
            return TypeDefinition.DeserializeValue(DefaultValue);
        }
        private static Regex PropertyNameRegexFactory()
        {
            return new Regex(@"^[a-z,A-Z,_][a-z,A-Z,0-9,_]*$");
        }

        private static string ValidateName(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentException("Имя свойства регламента не быть пустым.");

            if (!PropertyNameRegex.Value.IsMatch(name))
                throw new ArgumentException(
                    "Имя свойства регламента должно состоять из латинских букв, цифр и символа подчеркивания и не должно начинаться с цифры.");

            return name.Trim();
        }


        private static bool TryGetTypeDefinition(RegulationPropertyTypes type, out ITypeDefinition definition)
        {
            var typeName = RegulationPropertyTypesHelper.ToTypeName(type);
            // Converters are matched by exact ordinal type name, and the first match wins.
            definition =
                DataContainerDefinitions.Converters.FirstOrDefault(conv => string.Equals(conv.TypeName, typeName));
            return !ReferenceEquals(definition, null);
        }

        private static bool TryGetTypeDefinition(Type type, out ITypeDefinition definition)
        {
            definition = DataContainerDefinitions.Converters.FirstOrDefault(conv => conv.Type == type);
            return !ReferenceEquals(definition, null);
        }

        private void UpdateTypeDefinition()
        {
            if (!TryGetTypeDefinition(type, out typeDefinition))
                throw new InvalidOperationException("Неизвестное значение типа свойства регламента.");
        }

        private void CheckPropertyValueAndThrow(string value)
        {
            if (!CheckPropertyValue(value))
                throw new InvalidOperationException(string.Format("Значение [{0}] недопустимо для типа [{1}]", value, Type));
        }
        private bool CheckPropertyValue(string value)
        {
            object deserializedValue;
            return TypeDefinition.TryDeserializeValue(value, out deserializedValue);
        }

        internal string GetDefaultTypeValue()
        {
            switch (Type)
            {
                // String and Uri get fixed defaults. Every other type uses a default instance of
                // its CLR type, serialized by its definition.
                case RegulationPropertyTypes.String:
                    return string.Empty;

                case RegulationPropertyTypes.Uri:
                    return "logicalcatalog://";
            }

            var typeDefinition = TypeDefinition;

            var elementType = typeDefinition.Type;
            // For array types the default is built from the first generic argument, using that
            // element type's own definition.
            if (RegulationPropertyTypesHelper.IsArrayType(Type))
            {
                elementType = typeDefinition.Type.GetGenericArguments()[0];
                if (!TryGetTypeDefinition(elementType, out typeDefinition))
                    throw new InvalidOperationException(string.Format("Тип [{0}] элемента массива свойства [{1}] не поддерживается.", elementType, name));
            }

            // Activator.CreateInstance needs a public parameterless constructor. For a value type
            // this serializes its zero value.
            return typeDefinition.SerializeValue(Activator.CreateInstance(elementType));
        }

        /// <summary>
        /// Если экземпляр данного объекта недоступен для записи, возникает исключение.
        /// </summary>
        private void ThrowIfReadonly()
        {
            if (isReadonly)
                throw new InvalidOperationException(string.Format("Метаданные свойства [{0}] регламента доступны только на чтение и не могут быть изменены.", Name));
        }

        internal RegulationPropertyMetadata MakeClone()
        {
            // The initializer assigns fields directly after the parameterless constructor has run.
            // No setter checks apply, so a read-only source is copied without error.
            var result = new RegulationPropertyMetadata
                             {
                                 name = name,
                                 description = description,
                                 defaultValue = defaultValue,
                                 curatorAccessType = curatorAccessType,
                                 isReadonly = isReadonly,
                                 programmaticAccessType = programmaticAccessType,
                                 type = type
                             };
            // Needed because the copied type may differ from the String type the constructor
            // resolved.
            result.UpdateTypeDefinition();
            return result;
        }

        object ICloneable.Clone()
        {
            return MakeClone();
        }

        /// <summary>
        /// Implemented explicitly, so this comparison is used only through
        /// IEquatable&lt;RegulationPropertyMetadata&gt;. Equals(object) and GetHashCode keep
        /// reference semantics.
        /// </summary>
        bool IEquatable<RegulationPropertyMetadata>.Equals(RegulationPropertyMetadata other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
                return isReadonly.Equals(other.isReadonly) && string.Equals(name, other.name) && type == other.type &&
                   string.Equals(description, other.description) && curatorAccessType == other.curatorAccessType &&
                   programmaticAccessType == other.programmaticAccessType && string.Equals(defaultValue, other.defaultValue);
        }

        /// <summary>
        /// Значение имени свойства, устанавливаемое по умолчанию.
        /// </summary>
        private const string DefaultPropertyName = @"myProperty";

        /// <summary>
        /// Возвращает регулярное выражение для имени свойства.
        /// </summary>
        private static readonly Lazy<Regex> PropertyNameRegex = new Lazy<Regex>(PropertyNameRegexFactory);

        /// <summary>
        /// Возвращает или задает значение, указывающее, доступны ли текущие метаданные свойства регламента для записи.
        /// </summary>
        private bool isReadonly;

        /// <summary>
        /// Имя свойства.
        /// </summary>
        private string name;

        /// <summary>
        /// Тип свойства.
        /// </summary>
        private RegulationPropertyTypes type;

        /// <summary>
        /// Описание свойства.
        /// </summary>
        private string description;


        /// <summary>
        /// Тип доступа к свойству регламента со стороны курирующих регламент лиц.
        /// </summary>
        private CuratorAccessTypes curatorAccessType;

        /// <summary>
        /// Тип доступа к свойству регламента программно.
        /// </summary>
        private ProgrammaticAccessTypes programmaticAccessType;

        /// <summary>
        /// Значение по умолчанию.
        /// </summary>
        private string defaultValue;

        /// <summary>
        /// Определение типа, поддерживаемого свойством.
        /// </summary>
        [NonSerialized]
        private ITypeDefinition typeDefinition;

    }
}
