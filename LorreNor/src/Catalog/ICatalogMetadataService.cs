/*
 * Gives read access to registered catalogs, domains, groups and item types, plus the deployment
 * directory, host storage directory and deployment role details. Catalogs, domains, groups and
 * item types each offer a Try lookup by name, a Get by name or by id, a Contains check and
 * enumeration.
 */
using System.Collections.Generic;

namespace LorreNor.Catalog
{
	public interface ICatalogMetadataService
	{
		string DeploymentDirectory { get; }
		string RuntimeHostStorageDirectory { get; }

		bool HasDeploymentRoleInfo { get; }
		string DeploymentRoleMetadataFilePath { get; }
		string DeploymentRoleName { get; }
		System.Version DeploymentRoleVersion { get; }

		bool TryGetCatalog(string catalogName, out ICatalogItemFactory catalog);
		ICatalogItemFactory GetCatalog(string catalogName);
		ICatalogItemFactory GetCatalog(int catalogId);
		bool ContainsCatalog(string catalogName);
		IEnumerable<ICatalogItemFactory> GetCatalogs();

		/// <summary>
		/// Domain lookup by name is scoped to the given catalog, while lookup by id takes no
		/// catalog; group and item type lookups take no catalog either.
		/// </summary>
		bool TryGetDomain(ICatalogItemFactory catalog, string domainName, out IDomainItemFactory domain);
		IDomainItemFactory GetDomain(ICatalogItemFactory catalog, string domainName);
		IDomainItemFactory GetDomain(int domainId);
		bool ContainsDomain(ICatalogItemFactory catalog, string domainName);
		IEnumerable<IDomainItemFactory> GetDomains();
		IEnumerable<IDomainItemFactory> GetDomains(ICatalogItemFactory catalog);

		bool TryGetGroup(string groupName, out IGroupItemFactory group);
		IGroupItemFactory GetGroup(string groupName);
		IGroupItemFactory GetGroup(int groupId);
		bool ContainsGroup(string groupName);
		IEnumerable<IGroupItemFactory> GetGroups();
		IEnumerable<IGroupItemFactory> GetGroups(ICatalogItemFactory catalog);

		bool TryGetItemType(string itemTypeName, out IItemTypeFactory itemType);
		IItemTypeFactory GetItemType(string itemTypeName);
		IItemTypeFactory GetItemType(int itemTypeId);
		bool ContainsItemType(string itemTypeName);
		IEnumerable<IItemTypeFactory> GetItemTypes();

		/// <summary>
		/// Resolves a domain id back to its catalog name and domain name through two out
		/// parameters.
		/// </summary>
		void GetCatalogDomainNames(int domainId, out string catalogName, out string domainName);
	}
}
