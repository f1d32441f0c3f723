/*
 * Serves catalog search and instance creation by passing every request to one interaction bus,
 * which is the only state the service holds. The Uri-based methods parse the Uri's original text
 * into a catalog address and search with it. On failure they return false with the error details;
 * on success they wrap each found item factory in an adapter that works as a catalog item.
 * Creation then asks each found factory, in turn, to build an object of the requested type and
 * pairs it with its adapter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Linq;
using LorreNor.CompositeEnvironment;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Presents an item factory as a catalog item. Only the type and the address-derived properties
	/// work; attributes, children and parent throw NotSupportedException.
	/// </summary>
	[DebuggerDisplay("Name = {Name}, Type = {Type}, EntireAddress = {EntireAddress}")]
	[Obsolete]
	internal sealed class CatalogItemAdapter : IEntireCatalogItem
	{
		private readonly IItemFactory factory;
		/// <summary>
		/// Filled on first use by GetAddress and then reused by every address-based property.
		/// </summary>
		private CatalogAddress address;

		public CatalogItemAdapter(IItemFactory factory)
		{
			if (factory == null)
				throw new ArgumentNullException("factory");

			this.factory = factory;
		}

		#region Implementation of ICatalogItem

		string ICatalogItem.Scheme { get { return GetAddress().Scheme; } }

		string ICatalogItem.Catalog { get { return GetAddress().Catalog; } }

		string ICatalogItem.Type { get { return this.factory.ItemType; } }

		/// <summary>
		/// Uses the most specific non-empty address part, in the order Item, Group, Domain,
		/// Catalog. For example, an empty Item with Group "g" gives "g", and an address with all
		/// four empty gives null.
		/// </summary>
		string ICatalogItem.Name { get { return GetNameFromAddress(GetAddress()); } }

		/// <summary>
		/// Address and EntireAddress give the same Uri, converted from the cached catalog address.
		/// </summary>
		Uri ICatalogItem.Address { get { return (Uri)GetAddress(); } }

		Uri IEntireCatalogItem.EntireAddress { get { return (Uri)GetAddress(); } }

		IEnumerable<ICatalogItemAttribute> ICatalogItem.Attributes
		{
			get { throw new NotSupportedException("Получение атрибутов элемента каталога не поддерживается в текущей версии."); }
		}

		T ICatalogItem.GetAttributeValue<T>(string attrName)
		{
			throw new NotSupportedException("Получение атрибутов элемента каталога не поддерживается в текущей версии.");
		}

		IEnumerable<ICatalogItem> ICatalogItem.Children
		{
			get { throw new NotSupportedException("Получение дочерних элементов для элемента каталога не поддерживается в текущей версии."); }
		}

		ICatalogItem ICatalogItem.Parent
		{
			get { throw new NotSupportedException("Получение родительского элемента для элемента каталога не поддерживается в текущей версии."); }
		}

		#endregion

		/// <summary>
		/// Calls the factory for its address only while the cache is null, so a factory that
		/// returns null is asked again on each access. No locking is used.
		/// </summary>
		private CatalogAddress GetAddress()
		{
			if (this.address != null)
				return this.address;

			return this.address = this.factory.GetAddress();
		}

		private static string GetNameFromAddress(CatalogAddress address)
		{
			if (!string.IsNullOrEmpty(address.Item))
				return address.Item;
			if (!string.IsNullOrEmpty(address.Group))
				return address.Group;
			if (!string.IsNullOrEmpty(address.Domain))
				return address.Domain;
			if (!string.IsNullOrEmpty(address.Catalog))
				return address.Catalog;

			return null;
		}
	}

	[ComposablePart(typeof(ICatalogService))]
	[ComposablePart(typeof(ICatalogFactoryService))]
	[PartCreationPolicy(CreationPolicy.Shared)]
	[PartVisibilityPolicy(PartVisibilityPolicy.Protected)]
	public class CatalogService : IInternalCatalogService, ICatalogService, ICatalogFactoryService
	{
		private readonly CatalogInteractionBusBase interactionBus;

		public CatalogService
			(
			CatalogInteractionBusBase interactionBus
			)
		{
			if (interactionBus == null)
				throw new ArgumentNullException("interactionBus");

			this.interactionBus = interactionBus;
		}

		#region Implementation of ICatalogService

		[Obsolete]
		bool ICatalogService.TryToSearchItems(Uri address, out CatalogSearchingResult result)
		{
			if (address == null)
				throw new ArgumentNullException("address");

			var catalogAddress = CatalogAddress.Parse(address.OriginalString, false);
			var searchResult = this.interactionBus.Search(catalogAddress);
			if (!searchResult.Success)
			{
				// The failure result holds two exceptions: a CatalogException with the Unknown
				// code and the bus's error message, followed by the bus's infrastructure
				// exception.
				result = new CatalogSearchingResult(new Exception[]
				{
					new CatalogException(CatalogErrorCode.Unknown, searchResult.GetErrorMessage()),
					searchResult.InfrastructureException
				});
				return false;
			}

			// Each found factory is wrapped in a new adapter, so the address of an item is read
			// from its factory only when a caller first needs it.
			result = new CatalogSearchingResult(searchResult.FoundFactories.Select(f => (ICatalogItem)new CatalogItemAdapter(f)));
			return true;
		}

		#endregion

		#region Implementation of ICatalogFactoryService

		[Obsolete]
		bool ICatalogFactoryService.TryCreateInstances(
			Uri address,
			Type type,
			CatalogCreationOptions options,
			out CatalogCreationResult result)
		{
			if (address == null)
				throw new ArgumentNullException("address");

			if (type == null)
				throw new ArgumentNullException("type");

			if (options == null)
				throw new ArgumentNullException("options");

			var catalogAddress = CatalogAddress.Parse(address.OriginalString, false);
			var searchResult = this.interactionBus.Search(catalogAddress);
			if (!searchResult.Success)
			{
				result = new CatalogCreationResult(new Exception[]
				{
					new CatalogException(CatalogErrorCode.Unknown, searchResult.GetErrorMessage()),
					searchResult.InfrastructureException
				});
				return false;
			}

			// The iterator body of GetCreatedInstances runs only when the sequence is enumerated.
			// A factory failure therefore surfaces as a thrown exception during that enumeration,
			// not as a false return from this method.
			result = new CatalogCreationResult(this.GetCreatedInstances(searchResult.FoundFactories, type, options));
			return true;
		}

		#endregion

		[Obsolete]
		private IEnumerable<KeyValuePair<ICatalogItem, object>> GetCreatedInstances(
			IEnumerable<IItemFactory> factories,
			Type typeToBuild,
			CatalogCreationOptions catalogCreationOptions)
		{
			foreach (IItemFactory itemFactory in factories)
			{
				object obj;
				Exception ex;
				// Every factory gets the same service provider and a new CreationParameters built
				// from options.State. The first failing factory throws its exception, and the
				// factories after it are never tried.
				if (!itemFactory.TryCreate(typeToBuild, catalogCreationOptions.ServiceProvider, new CreationParameters(catalogCreationOptions.State), out obj, out ex))
					throw ex;

				yield return new KeyValuePair<ICatalogItem, object>(new CatalogItemAdapter(itemFactory), obj);
			}
		}

	    #region Implementation of ICatalogService<ItemAddress>

	    /// <summary>
	    /// Both Search implementations give the bus's result unchanged.
	    /// </summary>
	    CatalogSearchResult ICatalogService.Search(CatalogAddress address)
	    {
            return this.interactionBus.Search(address);
	    }

	    #endregion

	    #region Implementation of ICatalogFactoryService<ItemAddress>

	    CatalogSearchResult ICatalogFactoryService.Search(CatalogAddress address)
	    {
            return this.interactionBus.Search(address);
	    }

	    #endregion

	    #region Implementation of IInternalCatalogService

	    ICatalogMetadataService IInternalCatalogService.Metadata
	    {
	        get { return this.interactionBus.MetadataService; }
	    }

	    CatalogSearchResult IInternalCatalogService.Search
	        (CatalogRequest request)
	    {
	        return this.interactionBus.Search(request);
	    }

	    /// <summary>
	    /// The bus resolves the factory for the given item type and element id.
	    /// </summary>
	    IItemFactory IInternalCatalogService.GetItemFactory(IItemTypeFactory itemType, int elementId)
		{
			return this.interactionBus.GetItemFactory(itemType, elementId);
		}

	    #endregion
	}
}
