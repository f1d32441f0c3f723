namespace LorreNor.Catalog
{
	/// <summary>
	/// Интерфейс описания записи о юните данных в таблице DataUnits для конкретного каталога.
	/// </summary>
	public interface IDataUnitTableItem
	{
		/// <summary>
		/// Свойство, содержащее идентификатор записи.
		/// </summary>
		int DataUnitId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор каталога.
		/// </summary>
		int CatalogId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор домена.
		/// </summary>
		int DomainId { get; }

		/// <summary>
		/// Свойство, содержащее имя юнита данных.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор типа.
		/// </summary>
		int TypeId { get; }
	}
}
