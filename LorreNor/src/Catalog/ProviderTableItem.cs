/*
 * Plain mutable row holding a catalog provider's type and assembly identity, its order and kind,
 * and the live instance once one is created.
 */
namespace LorreNor.Catalog
{
	/// <summary>
	/// Строка для добавления в <see cref="ProviderTable"/> (как и прочие *TableItem каталога).
	/// </summary>
	public class ProviderTableItem : IProviderTableItem
	{
		public int ProviderId { get; set; }
		public string TypeNamespace { get; set; }
		public string TypeName { get; set; }
		public string AssemblyName { get; set; }
		public string AssemblyVersion { get; set; }
		public string AssemblyCulture { get; set; }
		public string AssemblyPublicKeyToken { get; set; }
		public int ProviderOrder { get; set; }
		/// <summary>
		/// At startup, rows below 2 are built through the builder service; providers registered at
		/// run time get 2.
		/// </summary>
		public int ProviderKind { get; set; }
		public ICatalogProvider ProviderInstance { get; set; }
		public void SetProviderInstance(ICatalogProvider value) { ProviderInstance = value; }
	}
}
