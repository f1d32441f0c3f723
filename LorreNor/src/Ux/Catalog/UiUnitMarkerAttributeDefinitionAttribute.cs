using System;

using LorreNor.Catalog;

namespace LorreNor.Ux.Catalog
{
	/// <summary>
	/// Признак атрибута-маркера элемента, кодирующего данные, напоминающего понятие документ и потенциально допускающего неограниченное количество экземпляров.
	/// В конкретном приложении обычно представлен в большем количестве экземпляров и является "скелетом" части бизнес-логики приложения.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
	public sealed class UiUnitMarkerAttributeDefinitionAttribute : LogicalCatalogTypeAttribute
	{
		/// <summary>
		/// The constructor is internal, so only this assembly can apply the attribute; base(false)
		/// is passed to LogicalCatalogTypeAttribute.
		/// </summary>
		internal UiUnitMarkerAttributeDefinitionAttribute(params string[] itemTypeNames)
			: base(false)
		{
			// The array is stored by reference, not copied, so changes made by the caller show
			// through ItemTypeNames.
			ItemTypeNames = itemTypeNames;
		}

		/// <summary>
		/// Типы элементов, описания которых доступны для получения каталогом.
		/// </summary>
		public string[] ItemTypeNames
		{
			get;
			private set;
		}
	}
}
