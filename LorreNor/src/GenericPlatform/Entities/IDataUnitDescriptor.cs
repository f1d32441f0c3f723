/*
 * Describes a data unit in the catalog by type id, name, address and domain names. It yields the
 * type name, or a Type built with a reflectionOnly flag.
 */
using System;
using LorreNor.Catalog;

namespace LorreNor.GenericPlatform.Entities
{
	public interface IDataUnitDescriptor
	{
		int TypeId { get; }
		string Name { get; }
		CatalogAddress GetAddress();
		// zenmeza:domain:DomainName@@zenmeza:catalog:CatalogName@@DataModel
		void GetCatalogDomainNames(out string catalogName, out string domainName);
		Type CreateCorrespondingType(bool reflectionOnly);

		string FullTypeName { get; }
		string AssemblyQualifiedTypeName { get; }
	}
}
