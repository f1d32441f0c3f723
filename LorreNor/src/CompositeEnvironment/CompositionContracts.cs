using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;

namespace LorreNor.CompositeEnvironment
{
	/// <summary>Finds the exports that match an import definition.</summary>
	public interface IExportLocator
	{
		IEnumerable<Export> GetExports(ImportDefinition definition);
	}

	/// <summary>The environment container as a composition target.</summary>
	public interface IExportProvider : IDisposable
	{
		void Compose(CompositionBatch batch);
	}

	/// <summary>Metadata view of a part exported under a name.</summary>
	public interface INamedComposablePartMetadata
	{
		string Name { get; }
	}

	/// <summary>Metadata view of an exported provider: its contract and key.</summary>
	public interface IProviderMetadata : INamedComposablePartMetadata
	{
		Type Contract { get; }
	}

	/// <summary>Exports a catalog provider (<see cref="IComposablePartCatalogProvider"/>) under a name.</summary>
	[MetadataAttribute, AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class ComposablePartProviderAttribute : ComposablePartAttribute
	{
		public ComposablePartProviderAttribute(string name) : base(typeof(IComposablePartCatalogProvider))
		{
			if (String.IsNullOrEmpty(name)) throw new ArgumentNullException("name");
			Name = name;
		}
		public string Name { get; private set; }
	}

	/// <summary>Exports a provider of a contract under a key; the provider service collects them.</summary>
	[MetadataAttribute, AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class ProviderExportAttribute : ComposablePartAttribute
	{
		/// <summary>Contract under which all providers are exported.</summary>
		public interface IProvider { }

		public ProviderExportAttribute(Type contract, string name) : base(typeof(IProvider))
		{
			if (contract == null) throw new ArgumentNullException("contract");
			if (String.IsNullOrEmpty(name)) throw new ArgumentNullException("name");
			Contract = contract;
			Name = name;
		}
		public Type Contract { get; private set; }
		public string Name { get; private set; }
	}

	/// <summary>Sets how a part is seen from child environments (metadata "VisibilityPolicy").</summary>
	[MetadataAttribute, AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public sealed class PartVisibilityPolicyAttribute : Attribute
	{
		public PartVisibilityPolicyAttribute(PartVisibilityPolicy visibilityPolicy) { VisibilityPolicy = visibilityPolicy; }
		public PartVisibilityPolicy VisibilityPolicy { get; private set; }
	}
}
