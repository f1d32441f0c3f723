namespace LorreNor.Catalog
{
	#region Using Directives

	using System;
	using LorreNor.PygmyDatabase;
	using LorreNor.Shared;

	#endregion

	/// <summary>
	/// Сервис метаданных каталога, предоставляющий средства для индексации и уничтожения индексируемого каталога.
	/// </summary>
	public sealed class IndexationCatalogMetadataService : CatalogMetadataService
	{
		#region Construction

		/// <summary>
		/// Создает объект сервиса метаданных каталога, индексируемого в указанном расположении.
		/// </summary>
		/// <param name="database">База данных каталога.</param>
		/// <param name="baseDirectory">Путь к базовой папке каталога.</param>
		public IndexationCatalogMetadataService(IDatabase database, String baseDirectory)
			: base(baseDirectory, baseDirectory)
		{
			// Initialize Database.
			if (database == null) throw new ArgumentNullException("database");

			// The metadata tables are added to the database in this order, before any provider
			// registers groups or item types in them.
			CatalogTable = database.AddNewTable<CatalogTable>();
			DomainTable = database.AddNewTable<DomainTable>();
			DomainAttributeTable = database.AddNewTable<DomainAttributeTable>();
			GroupTable = database.AddNewTable<GroupTable>();
			ItemTypeTable = database.AddNewTable<ItemTypeTable>();
			CatalogGroupTable = database.AddNewTable<CatalogGroupTable>();
		}

		#endregion Construction
	}
}
