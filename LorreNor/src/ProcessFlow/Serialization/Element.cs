using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xaml;
using LorreNor.Regulations;


namespace LorreNor.ProcessFlow.Serialization
{
	/// <summary>
	/// Сериализационный элемент, представляющий метаданные или визуальные данные.
	/// </summary>
	[Serializable]
	public sealed class Element : Dictionary<Guid, Element>, IAttachedPropertyStore
	{
		#region Конструкторы

		/// <summary>
		/// Инициализирует новый экземпляр класса Element.
		/// </summary>
		public Element()
		{
			// This constructor leaves Type null; the children-only constructor sets it to an empty
			// string instead.
			this.Properties = new Dictionary<string, object>();
			this.Policies = new PolicyCollection();
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса Element со ссылкой на совйственный элемент и с заданными дочерними сериализационными элементами.
		/// </summary>
		/// <param name="element">Элемент метаданных или визуальных данных.</param>
		/// <param name="children">Дочерние сериализационные элементы.</param>
		/// <exception cref="ArgumentNullException">Значение element равно <see langword="null"/>.</exception>
		public Element(object element, IDictionary<Guid, Element> children)
			: base(children)
		{
			if (ReferenceEquals(element, null))
				throw new ArgumentNullException("element");

			// Only the runtime type name of element is kept, as text from ToString.
			// DeserializeTarget resolves that name later to create a new instance.
			this.Type = element.GetType().ToString();
			this.Properties = new Dictionary<string, object>();
			this.Policies = new PolicyCollection();
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса Element с заданными дочерними сериализационными элементами.
		/// </summary>
		/// <param name="children">Дочерние сериализационные элементы.</param>
		public Element(IDictionary<Guid, Element> children)
			: base(children)
		{
			this.Properties = new Dictionary<string, object>();
			this.Policies = new PolicyCollection();

			this.Type = string.Empty;
		}

		#endregion

		#region Методы

		/// <summary>
		/// Создает новый экземпляр с типом, указанным в свойстве <see cref="Type"/>, на основании данного сериализационного элемента.
		/// </summary>
		/// <returns>Новый экземпляр с типом, указанным в свойстве <see cref="Type"/>, на основании данного сериализационного элемента.</returns>
		/// <exception cref="InvalidOperationException">Не удается создать тип по указанному имени или не удается привести созданный тип к виду <see cref="ISupportsSerialization"/>.</exception>
		public ISupportsSerialization DeserializeTarget()
		{
			// Resolution goes by name alone, so the type must be loadable in the current AppDomain
			// when deserializing.
			System.Type type = ResolveType(Type);
			if (ReferenceEquals(type, null))
				throw new InvalidOperationException(string.Format("Невозможно выполнить восстановление элемента из сериализационного: не удалось создать тип [{0}]", Type));

			// Unrelated and abstract types are rejected here, so they produce the same
			// InvalidOperationException rather than a failure inside Activator.
			if (!typeof(ISupportsSerialization).IsAssignableFrom(type) || type.IsAbstract)
				throw new InvalidOperationException(string.Format("Невозможно выполнить восстановление элемента из сериализационного: не удалось создать экземпляр для типа [{0}]", Type));

			// Activator.CreateInstance needs a public parameterless constructor. Without one it
			// throws MissingMethodException, which this method does not wrap.
			ISupportsSerialization target = Activator.CreateInstance(type) as ISupportsSerialization;
			if (ReferenceEquals(target, null))
				throw new InvalidOperationException(string.Format("Невозможно выполнить восстановление элемента из сериализационного: не удалось создать экземпляр для типа [{0}]", Type));

			// The instance is filled from this element before it is returned, so the caller never
			// sees an unfilled target.
			target.ImposeFromSerializationElement(this);

			return target;
		}

		private static System.Type ResolveType(string typeName)
		{
			// Type.GetType with a name that has no assembly qualification searches only the
			// calling assembly and mscorlib. The loop below covers types from other loaded
			// assemblies.
			System.Type type = System.Type.GetType(typeName);
			// A null or empty name skips the assembly scan and returns whatever GetType gave.
			if (!ReferenceEquals(type, null) || string.IsNullOrEmpty(typeName))
				return type;

			// The first loaded assembly that defines the name wins, in the order GetAssemblies
			// returns them.
			foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				type = assembly.GetType(typeName);
				if (!ReferenceEquals(type, null))
					return type;
			}

			return null;
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Тип свойства <see cref="Element"/>.
		/// </summary>
		public string Type
		{
			get;
			set;
		}

		/// <summary>
		/// Свойства сериализационного элемента.
		/// </summary>
		[DefaultValue(null)]
		public Dictionary<string, object> Properties
		{
			get;
			set;
		}

		/// <summary>
		/// Политики сериализационного элемента.
		/// </summary>
		[DefaultValue(null)]
		public PolicyCollection Policies
		{
			get;
			set;
		}

		#endregion

		#region IAttachedPropertyStore implementation

		void IAttachedPropertyStore.CopyPropertiesTo(KeyValuePair<AttachableMemberIdentifier, object>[] array, int index)
		{
			this.attachedProperties.CopyTo(array, index);
		}

		int IAttachedPropertyStore.PropertyCount
		{
			get
			{
				return this.attachedProperties.Count;
			}
		}

		bool IAttachedPropertyStore.RemoveProperty(AttachableMemberIdentifier member)
		{
			return this.attachedProperties.Remove(member);
		}

		void IAttachedPropertyStore.SetProperty(AttachableMemberIdentifier member, object value)
		{
			this.attachedProperties[member] = value;
		}

		bool IAttachedPropertyStore.TryGetProperty(AttachableMemberIdentifier member, out object value)
		{
			return this.attachedProperties.TryGetValue(member, out value);
		}

		/// <summary>
		/// Attached properties are kept only here, apart from Properties and from the child entries
		/// in the dictionary itself.
		/// </summary>
		readonly IDictionary<AttachableMemberIdentifier,object> attachedProperties = new Dictionary<AttachableMemberIdentifier,object>();

		#endregion
	}
}
