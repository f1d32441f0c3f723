using System.Collections.Generic;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Specifies an interface for services with a capability of providing entire catalog metadata information to all other services in a host.
	/// </summary>
	[System.Obsolete("Сервис метаданных полного каталога устарел. Необходимо использовать сервис IEntireCatalogMetadataService.")]
	public interface IEntireCatalogMetaService : GenericHost.IPublishedService
	{
		/// <summary>
		/// Returns a collection of system version objects.
		/// The collection is guaranteed by the concrete instance of the interface to be non-null.
		/// </summary>
		IEnumerable<SystemVersionMeta> GetSystemVersions();

		/// <summary>
		/// Tries to retrieve a collection of deployment roles for the specified system version.
		/// </summary>
		/// <param name="systemVersion">A system version object.</param>
		/// <param name="deploymentRoles">
		/// A collection of deployment roles for the specified system version.
		/// </param>
		/// <returns>
		/// True if the requested collection is not empty (that corresponds to some roles installed on this host), false otherwise.
		/// </returns>
		bool TryGetDeploymentRoles(System.Version systemVersion, out IEnumerable<DeploymentRoleMeta> deploymentRoles);

		/// <summary>
		/// Attempts to retrieve a collection of catalogs for the specified environment.
		/// </summary>
		/// <param name="deploymentRole">An environment (deployment role) object.</param>
		/// <param name="catalogs">
		/// A collection of catalogs for the specified environment.
		/// </param>
		/// <returns>
		/// True if the requested collection is not empty (that corresponds to installed catalogs for specified environment on the host), false otherwise.
		/// </returns>
		bool TryGetCatalogs(DeploymentRoleMeta deploymentRole, out IEnumerable<CatalogMeta> catalogs);

		/// <summary>
		/// Returns current version of the system.
		/// </summary>
		SystemVersionMeta GetCurrentSystemVersion();

		/// <summary>
		/// Returns current deployment role of the system.
		/// </summary>
		DeploymentRoleMeta GetCurrentDeploymentRole();
	}
}
