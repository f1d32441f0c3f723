namespace LorreNor.DistributedTasks
{
	/// <summary>
	/// Represents metadata of distributed task executor.
	/// </summary>
	public interface IDistributedTaskExecutorMetadata
	{
		/// <summary>
		/// A full type name of the distributed task server-side executor.
		/// </summary>
		string TypeFullName { get; }

		/// <summary>
		/// An assembly qualified type name of the distributed task server-side executor.
		/// Required for type creation on reflection level.
		/// </summary>
		string TypeAssemblyQualifiedName { get; }

		/// <summary>
		/// Gets the catalog and domain name on certain channel type.
		/// </summary>
		/// <param name="catalogName">A proposed catalog name.</param>
		/// <param name="domainName">A proposed domain name.</param>
		void GetCatalogDomainNames(out string catalogName, out string domainName);
	}
}
