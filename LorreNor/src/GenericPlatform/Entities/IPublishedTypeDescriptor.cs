/*
 * Like the data unit descriptor, but a published type also carries a Version, a display name, and
 * a base type that is either an abstract value type or content.
 */
using System;
using LorreNor.Catalog;

namespace LorreNor.GenericPlatform.Entities
{
	public interface IPublishedTypeDescriptor
	{
		int TypeId { get; }
		string Name { get; }

		Version Version { get; }
		string DisplayName { get; }
		PublishedTypeBaseType BaseType { get; }

		CatalogAddress GetAddress();
		// zenmeza:domain:DomainName@@zenmeza:catalog:CatalogName@@DataModel
		void GetCatalogDomainNames(out string catalogName, out string domainName);

		Type CreateCorrespondingType(bool reflectionOnly);

		string FullTypeName { get; }
		string AssemblyQualifiedTypeName { get; }
	}
}
