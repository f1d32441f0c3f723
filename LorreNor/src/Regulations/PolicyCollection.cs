using System.Collections.Generic;
using LorreNor.ProcessFlow.Helpers;
using System.Collections.ObjectModel;
using System;


namespace LorreNor.Regulations
{
	/// <summary>
	/// Предоставляет методы для создания, настройки, добавления и удаления политик.
	/// </summary>
	[Serializable]
	public sealed class PolicyCollection : KeyedCollection<Type, Policy>
	{
		/// <summary>
		/// При переопределении в производном классе извлекает ключ из указанного элемента.
		/// </summary>
		/// <param name="item">Элемент, из которого требуется извлечь ключ.</param>
		/// <returns>Ключ для указанного элемента.</returns>
		protected override Type GetKeyForItem(Policy item)
		{
			// The key is the runtime type, so there is at most one policy per concrete type.
			// Adding a second policy of the same type throws ArgumentException.
			return item.GetType();
		}

		public IDictionary<Type, Policy> InternalDictionary
		{
			get
			{
				// KeyedCollection.Dictionary is null until an item is added. An empty result is
				// then a detached snapshot, while otherwise it is a read-only view of the live
				// lookup.
				return new ReadOnlyDictionary<Type, Policy>(this.Dictionary ?? new Dictionary<Type, Policy>(0));
			}
		}
	}
}
