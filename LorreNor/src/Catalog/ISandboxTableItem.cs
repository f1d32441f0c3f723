namespace LorreNor.Catalog
{
	/// <summary>
	/// Интерфейс описания записи о песочнице в таблице песочниц для конкретного каталога.
	/// </summary>
	public interface ISandboxTableItem
	{
		/// <summary>
		/// Свойство, содержащее идентификатор записи в таблице песочниц.
		/// </summary>
		int SandboxId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор каталога, к которому принадлежит данная песочница.
		/// </summary>
		int CatalogId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор домена к которому принадлежит песочница.
		/// </summary>
		int DomainId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор файла, к которому принадлежит песочница.
		/// </summary>
		int FileId { get; }

		/// <summary>
		/// Свойство, содержащее имя песочницы
		/// </summary>
		string SandboxName { get; }

		/// <summary>
		/// Свойство, содержащее строку-цепочку, по которой необходимо создать песочницу
		/// </summary>
		string ChainToCreate { get; }
	}
}
