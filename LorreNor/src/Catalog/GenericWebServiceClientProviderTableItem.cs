#pragma warning disable 1591

namespace LorreNor.Catalog
{
	using System;



	/// <summary>
	/// A plain settable holder for one client provider row. Unlike the server provider item, it has
	/// no ProviderEnvironment.
	/// </summary>
	public class GenericWebServiceClientProviderTableItem : IGenericWebServiceClientProviderTableItem
	{
		public int GenericWebServiceClientProviderId { get; set; }

		/// <summary>
		/// Каталог ProviderCatalog
		/// </summary>
		public int CatalogId { get; set; }

		/// <summary>
		/// DomainCatalog
		/// </summary>
		public int DomainId { get; set; }

		/// <summary>
		/// Имя
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Описание
		/// </summary>
		public string Description { get; set; }

		/// <summary>
		/// Type Id
		/// </summary>
		public int TypeId { get; set; }
	}
	#pragma warning restore 1591

}
