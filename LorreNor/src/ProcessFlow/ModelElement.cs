using System;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Элемент регламента. Элементы регламента включает в себя событие, действие, переход, а также маска регламента.
	/// Элемент регламента содержит долю модели, определяемую областью поиска.
	/// </summary>
	[Serializable]
	public abstract class ModelElement : MetadataElement
	{
		/// <summary>
		/// Возвращает тип метаэлемента.
		/// </summary>
		public virtual ElementType ElementType
		{
			// Derived elements override this; Port, for example, returns ElementType.Port.
			get { return ElementType.Abstract; }
		}
	}
}
