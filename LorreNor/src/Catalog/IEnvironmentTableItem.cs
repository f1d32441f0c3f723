namespace LorreNor.Catalog
{
	/// <summary>
	/// Обобщенный интерфейс описания записи среды в таблице сред для конкретного каталога.
	/// Определяет поля в конкретной таблице сред
	/// </summary>
	public interface IEnvironmentTableItem
	{
		/// <summary>
		/// Свойство, содержащее идентификатор записи в таблице сред.
		/// </summary>
		int EnvironmentId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор каталога, к которому принадлежит данный файл.
		/// </summary>
		int CatalogId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор домена к которому принадлежит файл.
		/// </summary>
		int DomainId { get; }

		/// <summary>
		/// Проиндексированное имя среды
		/// </summary>
		string EnvironmentName { get; }

		/// <summary>
		/// Ссылка на конфигурацию
		/// </summary>
		int ConfigurationId { get; }
	}
}
