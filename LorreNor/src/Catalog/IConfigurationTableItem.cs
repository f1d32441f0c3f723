namespace LorreNor.Catalog
{
	/// <summary>
	/// Обобщенный интерфейс описания записи конфигурации в таблице конфигураций для конкретного каталога.
	/// Определяет поля в конкретной таблице конфигураций
	/// </summary>
	public interface IConfigurationTableItem
	{
		/// <summary>
		/// Свойство, содержащее идентификатор записи в таблице конфигураций.
		/// </summary>
		int ConfigurationId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор каталога, к которому принадлежит данный файл.
		/// </summary>
		int CatalogId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор домена к которому принадлежит файл.
		/// </summary>
		int DomainId { get; }

		/// <summary>
		/// Проиндексированное имя конфигурации
		/// </summary>
		string ConfigurationName { get; }

		/// <summary>
		/// Номер файла, на котором расположена конфигурация
		/// </summary>
		int FileId { get; }
	}
}
