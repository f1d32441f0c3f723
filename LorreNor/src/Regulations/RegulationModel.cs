using System.Collections.Generic;
using System;


namespace LorreNor.Regulations
{
	/// <summary>
	/// Элемент, представляющий модель регламента.
	/// </summary>
	public sealed class RegulationModel : RegulationElement
	{
		/// <summary>
		/// Операции, содержащиеся в данной модели.
		/// </summary>
		public IEnumerable<ActivityElement> Activities
		{
			get
			{
				return this.GetTypedChilds<ActivityElement>(ScanScope.InCurrent);
			}
		}

		/// <summary>
		/// Сигнальные события, содержащиеся в данной модели.
		/// </summary>
		public IEnumerable<EventElement> Events
		{
			get
			{
				return this.GetTypedChilds<EventElement>(ScanScope.InCurrent);
			}
		}

		/// <summary>
		/// Свойства модели регламента.
		/// </summary>
		public IDictionary<string, RegulationPropertyMetadata> RegulationProperties
		{
			get
			{
				return GetPropertyValue<RegulationPropertyMetadataCollection>(this.regulationPropertiesProperty).InternalDictionary;
			}
		}

		/// <summary>
		/// Представляет свойств модели регламента, использующееся для доступа и модификации коллекции без создания копии.
		/// </summary>
		internal RegulationPropertyMetadataCollection InternalRegulationProperties
		{
			get
			{
				return GetPropertyValue<RegulationPropertyMetadataCollection>(this.regulationPropertiesProperty);
			}
		}

		/// <summary>
		/// Пространство имен модели регламента.
		/// </summary>
		public string Namespace
		{
			get
			{
				return GetPropertyValue<string>(this.namespaceProperty);
			}
			internal set
			{
				SetPropertyValue(this.namespaceProperty, value);
			}
		}

		/// <summary>
		/// Версия модели регламента.
		/// </summary>
		public Version ModelVersion
		{
			get
			{
				var mv = Parent as ModelVersion;
				// Without a ModelVersion parent, the version is 1.0.
				return ReferenceEquals(mv, null) ? new Version(1, 0) : mv.VersionValue;
			}
		}

		/// <summary>
		/// Продолжительность регламента.
		/// </summary>
		internal TimeSpan Duration
		{
			get
			{
				RegulationPropertyMetadata value;
				// Duration is nonzero only when a property named "Duration" exists and its type is
				// TimeSpan. Any other type gives zero silently.
				return RegulationProperties.TryGetValue("Duration", out value) && value.Type == RegulationPropertyTypes.TimeSpan
					? value.GetDefaultValue<TimeSpan>()
					: TimeSpan.Zero;
			}
		}

		/// <summary>
		/// Фабрика по умолчанию для свойства RegulationProperties.
		/// </summary>
		/// <returns>Свойство со значением по умолчанию.</returns>
		private Property RegulationPropertiesFactory()
		{
			// Each model gets its own empty collection, created the first time the lazy value is
			// read.
			return PropertyFactory("RegulationProperties", new RegulationPropertyMetadataCollection());
		}

		/// <summary>
		/// Фабрика по умолчанию для свойства Namespace.
		/// </summary>
		/// <returns>Свойство со значением по умолчанию.</returns>
		private Property NamespaceFactory()
		{
			return PropertyFactory("Namespace", string.Empty);
		}

		/// <summary>
		/// Обновить кэшированные свойства элемента.
		/// </summary>
		protected override void UpdatePropertiesCacheOverride()
		{
			// The lazy fields are NonSerialized and are assigned only here, so the properties
			// above depend on this method having run. The base runs first so its own cache is
			// ready before this class's cache.
			base.UpdatePropertiesCacheOverride();

			this.regulationPropertiesProperty = new Lazy<Property>(RegulationPropertiesFactory);
			this.namespaceProperty = new Lazy<Property>(NamespaceFactory);
		}

		/// <summary>
		/// Слияние элемента с текущим.
		/// </summary>
		/// <param name="element">Элемент метаданных, с которым происходит слияние.</param>        
		/// <exception cref="ArgumentException">Попытка выполнить слияние с элементом типа, не поддерживаемого данным классом.</exception>        
		internal override void Merge(MetadataElement element)
		{
			// The type is checked before base.Merge, so a wrong element type leaves this model
			// unchanged.
			var model = element as RegulationModel;
			if (ReferenceEquals(model, null))
				throw new ArgumentException("Слияние моделей регламента с другими элементами не поддерживается.");

			base.Merge(element);           
			// Regulation properties are merged after the base merge, through the internal
			// collection rather than the read-only view.
			MergeRegulationProperties(this.InternalRegulationProperties, model.InternalRegulationProperties);
		}

		/// <summary>
		/// Выполняет проверку элемента модели регламента.
		/// </summary>
		/// <param name="exList">Текущий список исключений.</param>
		protected override void Validate(List<RegulationValidationException> exList)
		{
			base.Validate(exList);
			// Namespace defaults to an empty string, so a model whose Namespace is never set fails
			// this check.
			if (string.IsNullOrWhiteSpace(this.Namespace))
			{
				exList.Add(new RegulationValidationException(this, "Поле [Namespace] не должно быть null или состоять из пробелов."));
			}
		}

		/// <summary>
		/// Определяет, должен ли сериализоваться элемент.
		/// </summary>
		/// <param name="propertyName">Имя проверяемого свойства.</param>
		/// <param name="propertyValue">Значение проверяемого свойства.</param>
		/// <returns>true, если свойство должно сериализоваться; в противном случае — false.</returns>
		protected override bool ShouldSerializeProperty(string propertyName, object propertyValue)
		{
			switch (propertyName)
			{
				case "Namespace":
					// A blank Namespace is not written, because it matches the default that
					// NamespaceFactory supplies.
					return !string.IsNullOrWhiteSpace(propertyValue as string);

				default:
					return base.ShouldSerializeProperty(propertyName, propertyValue);
			}
		}

		/// <summary>
		/// Свойства модели регламента.
		/// </summary>
		[NonSerialized]
		private Lazy<Property> regulationPropertiesProperty;

		/// <summary>
		/// Свойство пространства имен.
		/// </summary>
		[NonSerialized]
		private Lazy<Property> namespaceProperty;
	}
}
