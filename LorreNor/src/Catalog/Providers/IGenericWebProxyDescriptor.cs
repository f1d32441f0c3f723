using System;
using LorreNor.Catalog.Units;

namespace LorreNor.Catalog.Providers
{
	/// <summary>
	/// Include information about dynamic provider that is used in a catalog.
	/// </summary>
	public interface IGenericWebProxyDescriptor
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
		/// Gets the description of provider.
		/// </summary>
		string Description { get; }

		/// <summary>
		/// Gets the version of provider.
		/// </summary>
		string Version { get; }

		/// <summary>
		/// Gets the site of provider.
		/// </summary>
		string Site { get; }

		/// <summary>
		/// Gets the network of provider.
		/// </summary>
		string Network { get; }

		/// <summary>
		/// Gets the proposed name of a catalog a provider is planned to register into.
		/// </summary>
		/// <param name="catalogName">A proposed catalog name.</param>
		/// <param name="domainName">A proposed domain name.</param>
		void GetCatalogDomainName(out string catalogName, out string domainName);

		/// <summary>
		/// Tries to create instance of current provider.
		/// </summary>
		/// <typeparam name="TInstance">The type of instance to create.</typeparam>
		/// <param name="environment">A service provider as an environment for initialization.</param>
		/// <param name="instance">A new instance to be returned .</param>
		/// <param name="exception">An exception, if any, occured during instance construction.</param>
		/// <returns>True if any instance has been successsfully created.</returns>
		bool TryCreateInstance<TInstance>(IServiceProvider environment, out TInstance instance, out Exception exception);

		/// <summary>
		/// Gets the type for a provider object creation in .net type system.
		/// </summary>
		/// <returns>The CLR type created for custom web proxy descriptor.</returns>
		Type GetCorrespondingType();
	}
}
