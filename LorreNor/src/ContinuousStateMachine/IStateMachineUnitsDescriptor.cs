using System;
using LorreNor.Catalog.Units;

namespace LorreNor.ContinuousStateMachine
{
	/// <summary>
	/// Include information about dynamic provider that is used in a catalog.
	/// </summary>
	public interface IStateMachineUnitsDescriptor
	{
		/// <summary>
		/// Gets a type full name.
		/// </summary>
		string FullTypeName { get; }

		/// <summary>
		/// Gets assembly-qualified type name needed for System.Type construction.
		/// </summary>
		string AssemblyQualifiedTypeName { get; }

		/// <summary>
		/// Gets the name of provider.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Gets the proposed name of a catalog a provider is planned to register into.
		/// </summary>
		/// <param name="catalogName">A proposed catalog name.</param>
		/// <param name="domainName">A proposed domain name.</param>
		void GetCatalogDomainNames(out string catalogName, out string domainName);

		/// <summary>
		/// Gets the type for a provider object creation in .net type system.
		/// </summary>
		/// <returns>The CLR type created for state machine.</returns>
		Type GetCorrespondingType();
	}
}
