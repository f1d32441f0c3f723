/*
 * Describes an infrastructure contract in the catalog. It has the same shape as the generic
 * contract descriptor but without TypeId or ImplementationTypeId. It gives name, id, address,
 * domain names and the contract type, and it finds or creates implementations through Try members
 * that return a bool.
 */
using System;

using LorreNor.Catalog;

namespace LorreNor.GenericPlatform.Catalog
{
	public interface IInfrastructureContractDescriptor
	{
		int ContractId { get; }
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
