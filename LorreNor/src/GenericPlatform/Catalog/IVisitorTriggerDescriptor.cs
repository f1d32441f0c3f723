/*
 * Describes a visitor trigger in the catalog: its ids, name, batch name, catalog address and
 * domain names. It also gives its type, and it can try to create an instance from a service
 * provider and an argument array.
 */
using System;
using LorreNor.Catalog;

namespace LorreNor.GenericPlatform.Catalog
{
	public interface IVisitorTriggerDescriptor
	{
		int Id { get; }
		int TypeId { get; }
		string Name { get; }
		string BatchName { get; }
		// zenmeza:domain:DomainName@@zenmeza:catalog:CatalogName@@InternalServices@@Name
		void GetCatalogDomainNames(out string catalogName, out string domainName);
		CatalogAddress GetAddress();

		// Тип контракта
		string TypeFullName { get; }
		string TypeAssemblyQualifiedName { get; }
		Type CreateCorrespondingType();
		bool TryCreateInstance(IServiceProvider environment, object[] parameters, out object instance);
	}
}
