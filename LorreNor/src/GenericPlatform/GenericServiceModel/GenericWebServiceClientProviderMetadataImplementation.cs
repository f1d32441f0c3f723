/*
 * Exposes a web service client provider's catalog name, domain name, description and type name as
 * catalog metadata. All of these are copied from the descriptor once, in the constructor. Only the
 * provider Type is resolved later, on every call.
 */
using LorreNor.Catalog.Providers;
using System;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	internal class GenericWebServiceClientProviderMetadataImplementation : GenericWebServiceClientProviderMetadata
	{
		private readonly IGenericWebServiceClientProviderDescriptor gwsClientProviderDescriptor;
		private readonly string description;

		public GenericWebServiceClientProviderMetadataImplementation(string name, IGenericWebServiceClientProviderDescriptor gwsClientProviderDescriptor)
			: base(name)
		{
			this.gwsClientProviderDescriptor = gwsClientProviderDescriptor;
			// The descriptor yields both names from a single call through out parameters.
			gwsClientProviderDescriptor.GetCatalogDomainName(out var catalogName, out var domainName);
			CatalogName = catalogName;
			DomainName = domainName;
			description = gwsClientProviderDescriptor.Description;
			TypeFullName = gwsClientProviderDescriptor.AssemblyQualifiedTypeName;
		}

		public override string CatalogName { get; }

		public override string DomainName { get; }

		public string TypeFullName { get; }

		override public string Description
		{
			get { return description; }
		}

		override public Type GetProviderType()
		{
			// Type.GetType(string) returns null, rather than throwing, when the type cannot be
			// found.
			return Type.GetType(gwsClientProviderDescriptor.AssemblyQualifiedTypeName);
		}
	}
}
