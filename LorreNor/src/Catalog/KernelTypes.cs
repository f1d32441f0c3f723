/*
 * Holds plain result and contract types of the catalog kernel. These are creation and search
 * results that carry either items or errors, the item and factory-service interfaces, and handler
 * container metadata with a hand-written binary layout. The two result classes choose their side
 * by constructor, so the side that was not passed is always empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace LorreNor.Catalog
{
	/// <summary>Instances created at a catalog address (by the item they came from), or the errors.</summary>
	public class CatalogCreationResult
	{
		public CatalogCreationResult(IEnumerable<KeyValuePair<ICatalogItem, object>> createdInstances)
		{
			// A null sequence becomes empty, so callers can enumerate CreatedInstances without a
			// null check. The given sequence is stored as passed, not copied.
			CreatedInstances = createdInstances ?? Enumerable.Empty<KeyValuePair<ICatalogItem, object>>();
			Exceptions = new Exception[0];
		}
		public CatalogCreationResult(IEnumerable<Exception> exceptions)
		{
			CreatedInstances = Enumerable.Empty<KeyValuePair<ICatalogItem, object>>();
			// Unlike the instances, the errors are copied into an array at construction, so later
			// changes to the source sequence do not show here.
			Exceptions = (exceptions ?? Enumerable.Empty<Exception>()).ToArray();
		}
		public IEnumerable<KeyValuePair<ICatalogItem, object>> CreatedInstances { get; private set; }
		public Exception[] Exceptions { get; private set; }
	}

	/// <summary>Items found at a catalog address, or the errors of the search.</summary>
	public class CatalogSearchingResult
	{
		public CatalogSearchingResult(IEnumerable<ICatalogItem> foundItems)
		{
			// The same rules apply as in CatalogCreationResult: null becomes empty, found items
			// are kept as passed, and errors are copied into an array.
			FoundItems = foundItems ?? Enumerable.Empty<ICatalogItem>();
			SearchExceptions = new Exception[0];
		}
		public CatalogSearchingResult(IEnumerable<Exception> exceptions)
		{
			FoundItems = Enumerable.Empty<ICatalogItem>();
			SearchExceptions = (exceptions ?? Enumerable.Empty<Exception>()).ToArray();
		}
		public IEnumerable<ICatalogItem> FoundItems { get; private set; }
		public Exception[] SearchExceptions { get; private set; }
	}

	/// <summary>An item of a catalog.</summary>
	public interface ICatalogItem
	{
		string Scheme { get; }
		string Catalog { get; }
		string Type { get; }
		string Name { get; }
		Uri Address { get; }
		[Obsolete("Атрибуты элемента каталога устарели.")]
		IEnumerable<ICatalogItemAttribute> Attributes { get; }
		T GetAttributeValue<T>(string attrName);
		IEnumerable<ICatalogItem> Children { get; }
		ICatalogItem Parent { get; }
	}

	/// <summary>Creates instances of catalog items by address.</summary>
	public interface ICatalogFactoryService
	{
		bool TryCreateInstances(Uri address, Type type, CatalogCreationOptions options, out CatalogCreationResult result);
		CatalogSearchResult Search(CatalogAddress address);
	}

	/// <summary>Name, item type and advanced parameters of a handler container found at indexation.</summary>
	[Serializable]
	public sealed class HandlerContainerMetadata
	{
		public HandlerContainerMetadata(string containerName, string containerItemType)
		{
			ContainerName = containerName;
			ContainerItemType = containerItemType;
			AdvancedParams = new Dictionary<string, string>();
		}
		public string ContainerName { get; private set; }
		public string ContainerItemType { get; private set; }
		public Dictionary<string, string> AdvancedParams { get; private set; }

		public void Save(BinaryWriter writer)
		{
			// Null name and item type are written as empty strings, so Load returns empty text for
			// them, not null.
			writer.Write(ContainerName ?? String.Empty);
			writer.Write(ContainerItemType ?? String.Empty);
			writer.Write(AdvancedParams.Count);
			// The layout is name, item type, the pair count as Int32, then each key followed by
			// its value, with a null value written as empty. Load must read these fields in
			// exactly this order.
			foreach (var p in AdvancedParams) { writer.Write(p.Key); writer.Write(p.Value ?? String.Empty); }
		}
		public static HandlerContainerMetadata Load(BinaryReader reader)
		{
			var result = new HandlerContainerMetadata(reader.ReadString(), reader.ReadString());
			int n = reader.ReadInt32();
			// Pairs are read in the order they were written. For example, a count of 2 is followed
			// by key1, value1, key2 and value2, and keys written from one dictionary are distinct,
			// so Add does not meet a repeated key.
			for (int i = 0; i < n; i++) result.AdvancedParams.Add(reader.ReadString(), reader.ReadString());
			return result;
		}
	}

	/// <summary>Marks a type whose instances the logical catalog searches.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
	public sealed class LogicalCatalogSearchableAttribute : Attribute { }
}
