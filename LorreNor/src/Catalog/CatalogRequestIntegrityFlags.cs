using System;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Специфицирует флаги для проверки целостности запроса к логическому каталогу.
	/// </summary>
	[Flags]
	public enum CatalogRequestIntegrityFlags
	{
		/// <summary>
		/// Отсутствие флагов для проверки запроса. Предоставляет максимально возможную производительность, но не производит
		/// какой-либо проверки корректности запроса.
		/// </summary>
		None = 0,

		/// <summary>
		/// Фильтры.
		/// </summary>
		Filters = 0x0001,

		/// <summary>
		/// Тип элемента.
		/// </summary>
		ItemType = 0x0002,

		/// <summary>
		/// Путь элемента.
		/// </summary>
		ItemPath = 0x0004,

		/// <summary>
		/// Группа элементов.
		/// </summary>
		Group = 0x0008,

		/// <summary>
		/// Домен.
		/// </summary>
		Domain = 0x0010,

		/// <summary>
		/// Каталог.
		/// </summary>
		Catalog = 0x0020,

		/// <summary>
		/// Запрос. 
		/// </summary>
		Query = Filters | ItemType,

		/// <summary>
		/// Каталог и домен.
		/// </summary>
		CatalogDomain = Catalog | Domain,

		/// <summary>
		/// Каталог, домен, группа.
		/// </summary>
		CatalogDomainGroup = Catalog | Domain | Group,

		/// <summary>
		/// Каталог, домен, группа, путь элемента.
		/// </summary>
		CatalogDomainGroupItemPath = Catalog | Domain | Group | ItemPath,

		/// <summary>
		/// Группа, тип элемента.
		/// </summary>
		GroupItemType = Group | ItemType,
	}
}
