using NetRuntimeSystem = System;

namespace LorreNor.Catalog
{
	/// <summary>
	///  Интерфейс, предоставляющий доступ к типам элементов каталога.
	/// </summary>
	public interface IItemTypeFactory : IItemFactory
	{
		/// <summary>
		/// Метод, возвращающий идентификатор типа элемента.
		/// </summary>
		int ItemTypeId { get; }

		/// <summary>
		/// Свойство, содержащее имя типа элемента.
		/// </summary>
		string ItemTypeName { get; }

		/// <summary>
		/// Метод, возвращающий идентификатор провайдера, к которому относится данная запись.
		/// </summary>
		int ProviderId { get; }
    }
}
