/*
 * Describes a generic contract registered in the catalog. It gives the contract's ids and name,
 * its catalog address and domain names, and the contract type, either by name or as a loaded Type.
 * It also reports whether an implementation exists, and whether one exists locally. The Try
 * members return a bool and put the type, instance or names in out parameters.
 */
using System;

using LorreNor.Catalog;

namespace LorreNor.GenericPlatform.Catalog
{
	public interface IGenericContractDescriptor
	{
		int ContractId { get; }
		int TypeId { get; }
		string Name { get; }
		// GetCatalogDomainNames
		// zenmeza:domain:DomainName@@zenmeza:catalog:CatalogName@@SharedServices@@ContractName@@GenericContract
		void GetCatalogDomainNames(out string catalogName, out string domainName);
		CatalogAddress GetAddress();
		// Тип контракта
		string TypeFullName { get; }
		string TypeAssemblyQualifiedName { get; }
		Type CreateCorrespondingType();

		// проверка реализации (регистрация реализации по FullyQualifiedName)
		bool HasImplementation { get; }
		bool HasLocalImplementation { get; }
		int ImplementationTypeId { get; }
		// GetCatalogDomainNames
		// zenmeza:domain:DomainName@@zenmeza:catalog:CatalogName@@SharedServices@@ImplementationContractName@@ImplementationGenericContract
		bool TryCreateImplementationType(out Type implementationType);
		/// <summary>
		/// The environment and argument array are passed through for building the instance; check
		/// the bool result before using the instance.
		/// </summary>
		bool TryCreateImplementationInstance(IServiceProvider environment, object[] parameters, out object instance);
		bool TryGetImplementationCatalogDomainNames(out string catalogName, out string domainName);
	}
}
