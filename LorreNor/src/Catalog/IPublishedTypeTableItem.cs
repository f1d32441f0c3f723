namespace LorreNor.Catalog
{
	/// <summary>
	/// Обобщенный интерфейс описания записи об опубликованном типе в таблице опубликованных типов
	/// </summary>
	public interface IPublishedTypeTableItem
	{
        int PublishedTypeId { get; }
        int CatalogId { get; }
        int DomainId { get; }
        string Name { get; }
        string Version { get; }
        string DisplayName { get; }
        /// <summary>
        /// BaseType is an int id, unlike the string Name, Version and DisplayName fields.
        /// </summary>
        int BaseType { get; }
        int TypeId { get; }
	}
}
