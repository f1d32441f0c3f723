namespace LorreNor.Catalog
{
	/// <summary>
	/// Обобщенный интерфейс описания записи о типе в таблице Types для конкретного каталога.
	/// </summary>
	public interface IExplicitTypeTableItem
	{
        int ExplicitTypeId { get; }
        /// <summary>
        /// Links the type to its base type, catalog, domain, group and item type rows by id.
        /// </summary>
        int BaseTypeId { get; }
        int CatalogId { get; }
        int DomainId { get; }
        int GroupId { get; }
        int ItemTypeId { get; }
        string TypeNamespace { get; }
        string TypeName { get; }
        int TypeId { get; }
    }
}
