/*
 * Describes one web controller served by a server provider as read-only abstract values, so each
 * concrete metadata type decides where its name, template, version, site, network and catalog
 * address come from.
 */
using LorreNor.Catalog;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Метаданные веб-контроллера, обслуживаемого серверным провайдером (по одному на элемент каталога).
	/// </summary>
	internal abstract class GenericWebServiceServerControllerMetadata
	{
		public abstract string Name { get; }
		public abstract string CatalogName { get; }
		public abstract string DomainName { get; }
		public abstract string FullTypeName { get; }
		public abstract string ServiceName { get; }
		public abstract string UriTemplate { get; }
		public abstract string Description { get; }
		public abstract string Version { get; }
		public abstract string Site { get; }
		public abstract string Network { get; }
		public abstract CatalogAddress UnitAddress { get; }
	}
}
