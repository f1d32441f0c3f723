using System.Collections.Generic;
using LorreNor.ProcessFlow.Helpers;
using System.Collections.ObjectModel;
using System;


namespace LorreNor.Regulations
{
	/// <summary>
	/// Предоставляет методы для создания, настройки, добавления и удаления свойств.
	/// </summary>
	[Serializable]
	public sealed class PropertyCollection : KeyedCollection<string, Property>
	{
		/// <summary>
		/// При переопределении в производном классе извлекает ключ из указанного элемента.
		/// </summary>
		/// <param name="item">Элемент, из которого требуется извлечь ключ.</param>
		/// <returns>Ключ для указанного элемента.</returns>
		protected override string GetKeyForItem(Property item)
		{
			// Names must be unique within the collection. Changing Name after adding does not
			// rekey the item unless ChangeItemKey is called.
			return item.Name;
		}

		public IDictionary<string, Property> InternalDictionary
		{
			get
			{
				// The lookup is null while the collection is empty. Until then this returns a
				// detached empty dictionary that will not show later additions.
				return new ReadOnlyDictionary<string, Property>(this.Dictionary ?? new Dictionary<string, Property>(0));
			}
		}
	}
}
