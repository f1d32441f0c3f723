namespace LorreNor.Catalog
{
	/// <summary>
	/// Интерфейс сервиса динамического каталога.
	/// </summary>
	public interface IDynamicCatalogSignalService
	{
		/// <summary>
		/// Свойство, содержащее признак начала индексации динамического каталога.
		/// </summary>
		bool IsIndexationRequested { get; set; }
	}
}
