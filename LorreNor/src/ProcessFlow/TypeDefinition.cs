using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Описатель определения типа регламента.
	/// </summary>
	[Serializable]
	public sealed class TypeDefinition : MetadataElement
	{
		[NonSerialized]
		private Lazy<Property> typePropertiesProperty;

		/// <summary>
		/// Список метаданных и определений свойств регламента.
		/// </summary>
		public IList<TypePropertyMetadata> TypeProperties
		{
			// Callers get a new read-only wrapper on every call, so they cannot add or remove
			// entries through it; code inside the assembly edits the list through
			// InternalTypeProperties.
			get { return GetPropertyValue<TypePropertyMetadataCollection>(typePropertiesProperty).InternalList; }
		}

		internal TypePropertyMetadataCollection InternalTypeProperties
		{
			get { return GetPropertyValue<TypePropertyMetadataCollection>(typePropertiesProperty); }
		}

		private Property TypePropertiesFactory()
		{
			// Each call creates its own empty collection, so one instance's default list is never
			// shared with another.
			return PropertyFactory("TypeProperties", new TypePropertyMetadataCollection());
		}

		/// <summary>
		/// События генерирующие окончание инициализации составного объекта.
		/// </summary>
		protected override void UpdatePropertiesCacheOverride()
		{
			// The field is not serialized, so the property handle only exists after this override
			// has run. It is rebuilt lazily on each cache refresh.
			base.UpdatePropertiesCacheOverride();
			typePropertiesProperty = new Lazy<Property>(TypePropertiesFactory);
		}

		/// <summary>
		/// Проверяет объект и регистрирует ошибки в список ошибок проверки.
		/// </summary>
		/// <param name="exList">Список ошибок проверки.</param>
		protected override void Validate(List<MetadataValidationException> exList)
		{
			base.Validate(exList);
			// Names are grouped ignoring case, so "Foo" and "foo" count as duplicates. Each
			// duplicated name is reported once, spelled as in its first occurrence.
			var duplicatedNames = TypeProperties.GroupBy(p => p.Name, StringComparer.OrdinalIgnoreCase).Where(g => g.Skip(1).Any()).Select(g => g.Key).ToArray();
			// All duplicates go into a single validation error; when there are none, nothing is
			// added.
			if (duplicatedNames.Length > 0)
				exList.Add(new MetadataValidationException(this, "Имена свойств определения типа не должны дублироваться. Дублирующиеся свойства: " + String.Join(", ",duplicatedNames)));
		}
	}
}
