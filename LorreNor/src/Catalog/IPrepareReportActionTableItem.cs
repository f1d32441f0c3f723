namespace LorreNor.Catalog
{
	/// <summary>
	/// Интерфейс описания записи действия построения раздела отчета в таблице СобытийДействияПостроенияРазделаОтчета.
	/// </summary>
	public interface IPrepareReportActionTableItem
	{
		/// <summary>
		/// Возвращает идентификатор записи в таблице СобытийДействияПостроенияРазделаОтчета.
		/// </summary>
		int ActionId { get; }

		/// <summary>
		/// Возвращает идентификатор каталога, которому принадлежит запись.
		/// </summary>
		int CatalogId { get; }

		/// <summary>
		/// Возвращает идентификатор области каталога, которой принадлежит запись.
		/// </summary>
		int DomainId { get; }

		/// <summary>
		/// Возвращает имя действия.
		/// </summary>
		string ActionName { get; }

		/// <summary>
		/// Возвращает идентификатор типа действия.
		/// </summary>
		int TypeId { get; }
	}
}
