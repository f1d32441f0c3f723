/*
 * Holds the conditions of a catalog query: catalog, domain, group, item path, item type and filter
 * pairs. It keeps a bit set of which conditions are present, and the constructor and every
 * property setter update that bit set. The Has* properties, IsQuery and IsValid read only that bit
 * set, never the fields themselves. MakeReadOnly freezes a request, after which setters throw and
 * the condition count is cached. MakeClone copies the references and rebuilds the bits and count
 * from them.
 */
namespace LorreNor.Catalog
{
	using Shared;
	using System;
	using System.Collections.Generic;
	
	/// <summary>
	/// Класс, описывающий условия запроса к каталогу.
	/// </summary>
	public sealed class CatalogRequest : ICloneable
	{
		#region Static Fields

		/// <summary>
		/// Shared empty array stored whenever no filters are given, so the filters field is never
		/// null and its Length can be read without a check. Being empty, it can be shared by all
		/// instances.
		/// </summary>
		public static readonly KeyValuePair<string, string>[] ZeroLengthFilterArray = new KeyValuePair<string, string>[0];

		#endregion

		#region Instance Fields

		private ICatalogItemFactory catalog;
		private IDomainItemFactory domain;
		private IGroupItemFactory group;
		private IItemTypeFactory itemType;
		private string itemPath;
		private KeyValuePair<string, string>[] filters;
		/// <summary>
		/// One bit per condition present. A reference condition counts when it is non-null, the
		/// path counts when it is not null or whitespace, and filters count when the array is
		/// non-empty.
		/// </summary>
		private CatalogRequestIntegrityFlags integrity;
		/// <summary>
		/// Volatile, so each read sees the latest write from any thread. Only the constructor,
		/// MakeReadOnly and MakeClone set it, and MakeReadOnly only ever sets it to true.
		/// </summary>
		private volatile bool isReadOnly;
		/// <summary>
		/// Returned by ConditionsCount only while the request is read-only. For a request built
		/// read-only by the constructor, the count computed there is used as is.
		/// </summary>
		private int conditionsCount;

		#endregion

		#region Constructors And Destructor

		/// <summary>
		/// Leaves every condition null and integrity at zero; only filters is set, to the shared
		/// empty array.
		/// </summary>
		public CatalogRequest()
		{
			filters = ZeroLengthFilterArray;
		}

		/// <summary>
		/// Each non-null argument sets its bit and adds one to the count, and each filter pair
		/// counts separately. A whitespace-only itemPath is stored but neither flagged nor counted.
		/// Example: catalog and domain given, two filter pairs, the rest null, gives the Catalog,
		/// Domain and Filters bits and a count of 4.
		/// </summary>
		public CatalogRequest(ICatalogItemFactory catalog, IDomainItemFactory domain, IGroupItemFactory group, string itemPath, IItemTypeFactory itemType, KeyValuePair<string, string>[] filters, bool makeReadonly)
		{
			integrity = CatalogRequestIntegrityFlags.None;
			
			this.catalog = catalog;
			if (catalog != null)
			{
				integrity |= CatalogRequestIntegrityFlags.Catalog;
				conditionsCount++;
			}

			this.domain = domain;
			if (domain != null)
			{
				integrity |= CatalogRequestIntegrityFlags.Domain;
				conditionsCount++;
			}
			
			this.group = group;
			if (group != null)
			{
				integrity |= CatalogRequestIntegrityFlags.Group;
				conditionsCount++;
			}

			this.itemPath = itemPath;
			if (!string.IsNullOrWhiteSpace(itemPath))
			{
				integrity |= CatalogRequestIntegrityFlags.ItemPath;
				conditionsCount++;
			}

			this.itemType = itemType;
			if (itemType != null)
			{
				integrity |= CatalogRequestIntegrityFlags.ItemType;
				conditionsCount++;
			}

			if (filters == null) this.filters = ZeroLengthFilterArray;
			else
			{
				this.filters = filters;
				var length = this.filters.Length;
				if (length > 0)
				{
					integrity |= CatalogRequestIntegrityFlags.Filters;
					conditionsCount += length;
				}
			}

			isReadOnly = makeReadonly;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Получает или задает интересующий каталог.
		/// </summary>
		/// <value>Экземпляр <see cref="ICatalogItemFactory"/>.</value>
		/// <remarks>Если <c>null</c>, значит каталог не учитывается при выборке.</remarks>
		public ICatalogItemFactory Catalog
		{
			get { return catalog; }
			set
			{
				// Every setter throws here once the request is read-only, before any field
				// changes, so a frozen request keeps its values.
				if (isReadOnly) throw new ReadOnlyException("Запрос каталога доступен только на чтение.");

				catalog = value;
				if (catalog != null) integrity |= CatalogRequestIntegrityFlags.Catalog;
				else integrity &= ~CatalogRequestIntegrityFlags.Catalog;
			}
		}

		public bool HasCatalog
		{
			get { return integrity.HasFlag(CatalogRequestIntegrityFlags.Catalog); }
		}

		/// <summary>
		/// Получает или задает интересующий домен.
		/// </summary>
		/// <value>Экземпляр класса, реализующего интерфейс <see cref="IDomainItemFactory"/>.</value>
		/// <remarks>Если <c>null</c>, значит домен не учитывается при выборке.</remarks>
		public IDomainItemFactory Domain
		{
			get { return domain; }
			set
			{
				if (isReadOnly) throw new ReadOnlyException("Запрос каталога доступен только на чтение.");

				domain = value;
				if (domain != null)
				{
					integrity |= CatalogRequestIntegrityFlags.Domain;
					conditionsCount++;
				}
				else integrity &= ~CatalogRequestIntegrityFlags.Domain;
			}
		}

		public bool HasDomain
		{
			get { return integrity.HasFlag(CatalogRequestIntegrityFlags.Domain); }
		}

		/// <summary>
		/// Получает или задает интересующую группу.
		/// </summary>
		/// <value>Экземпляр класса, реализующего интерфейс <see cref="IGroupItemFactory"/>.</value>
		/// <remarks>Если <c>null</c>, значит группа не учитывается при выборке.</remarks>
		public IGroupItemFactory Group
		{
			get { return group; }
			set
			{
				if (isReadOnly) throw new ReadOnlyException("Запрос каталога доступен только на чтение.");

				conditionsCount--;
				group = value;
				if (group != null)
				{
					integrity |= CatalogRequestIntegrityFlags.Group;
					conditionsCount++;
				}
				else integrity &= ~CatalogRequestIntegrityFlags.Group;
			}
		}

		public bool HasGroup
		{
			get { return integrity.HasFlag(CatalogRequestIntegrityFlags.Group); }
		}

		/// <summary>
		/// Получает или задает интересующий путь.
		/// </summary>
		/// <value>Строковый путь к элементу каталога.</value>
		/// <remarks>Если <c>null</c>, значит конкретный путь элемента не учитывается в результирующих параметрах.</remarks>
		public string ItemPath
		{
			get { return itemPath; }
			set
			{
				if (isReadOnly) throw new ReadOnlyException("Запрос каталога доступен только на чтение.");

				conditionsCount--;
				itemPath = value;
				if (!string.IsNullOrWhiteSpace(itemPath))
				{
					integrity |= CatalogRequestIntegrityFlags.ItemPath;
					conditionsCount++;
				}
				else integrity &= ~CatalogRequestIntegrityFlags.ItemPath;
			}
		}

		public bool HasItemPath
		{
			get { return integrity.HasFlag(CatalogRequestIntegrityFlags.ItemPath); }
		}

		/// <summary>
		/// Получает или задает интересующий тип элемента.
		/// </summary>
		/// <value>Экземпляр типа, реализующего интерфейс <see cref="IItemTypeFactory"/>.</value>
		/// <remarks>Если <c>null</c>, значит тип элемента не учитывается при выборке.</remarks>
		public IItemTypeFactory ItemType
		{
			get { return itemType; }
			set
			{
				if (isReadOnly) throw new ReadOnlyException("Запрос каталога доступен только на чтение.");

				conditionsCount--;
				itemType = value;
				if (itemType != null)
				{
					integrity |= CatalogRequestIntegrityFlags.ItemType;
					conditionsCount++;
				}
				else integrity &= ~CatalogRequestIntegrityFlags.ItemType;
			}
		}

		public bool HasItemType
		{
			get { return integrity.HasFlag(CatalogRequestIntegrityFlags.ItemType); }
		}

		/// <summary>
		/// Получает или задает дополнительный набор пользовательских фильтров.
		/// </summary>
		/// <value>Набор пользовательских фильтров.</value>
		/// <remarks>Может быть null или размер набора может равняться нулю.</remarks>
		public KeyValuePair<string, string>[] Filters
		{
			get { return filters; }
			set
			{
				if (isReadOnly) throw new ReadOnlyException("Запрос каталога доступен только на чтение.");

				// Null is stored as the shared empty array, so setting null and setting an empty
				// array both clear the Filters bit.
				filters = value ?? ZeroLengthFilterArray;
				if (filters.Length != 0) integrity |= CatalogRequestIntegrityFlags.Filters;
				else integrity &= ~CatalogRequestIntegrityFlags.Filters;
			}
		}

		public bool HasFilters
		{
			get { return integrity.HasFlag(CatalogRequestIntegrityFlags.Filters); }
		}

		public bool IsQuery
		{
			// True when integrity shares any bit with the Query mask, not only when all of its
			// bits are set.
			get { return (integrity & CatalogRequestIntegrityFlags.Query) != 0; }
		}

		public bool IsValid
		{
			get
			{
				// Copied once into a local so all the checks below test the same value.
				var localIntegrity = integrity;
				// ItemType and Filters bits are masked off first, and the rest must match one
				// named combination exactly. With the Catalog or CatalogDomain combination,
				// Filters additionally requires ItemType. When no other bit remains, ItemType
				// alone is required.
				var intermediate = localIntegrity & ~(CatalogRequestIntegrityFlags.ItemType | CatalogRequestIntegrityFlags.Filters);
				return intermediate == CatalogRequestIntegrityFlags.CatalogDomainGroupItemPath
				       || intermediate == CatalogRequestIntegrityFlags.CatalogDomainGroup
				       || ((intermediate == CatalogRequestIntegrityFlags.CatalogDomain || intermediate == CatalogRequestIntegrityFlags.Catalog)
				           && (!localIntegrity.HasFlag(CatalogRequestIntegrityFlags.Filters) || localIntegrity.HasFlag(CatalogRequestIntegrityFlags.ItemType)))
				       || (intermediate == 0 && localIntegrity.HasFlag(CatalogRequestIntegrityFlags.ItemType));
			}
		}

		public CatalogRequestIntegrityFlags Integrity
		{
			get { return integrity; }
		}

		public int ConditionsCount
		{
			get
			{
				// A frozen request returns the cached count; a mutable one recomputes it on every
				// call from the integrity bits and the filter array.
				if (isReadOnly) return conditionsCount;
				return GetConditionsCount();
			}
		}

		public bool IsReadOnly
		{
			get { return isReadOnly; }
		}

		#endregion

		#region Instance Methods

		#region Private Methods

		/// <summary>
		/// Counts set bits in parallel: first per 2-bit field, then per 4-bit field, then per byte.
		/// The multiply sums the four byte counts into the top byte and the shift brings that sum
		/// down. Example: 0b1011 gives 3.
		/// </summary>
		private static int NumberOfSetBits(int i)
		{
			i = i - ((i >> 1) & 0x55555555);
			i = (i & 0x33333333) + ((i >> 2) & 0x33333333);
			return (((i + (i >> 4)) & 0x0F0F0F0F) * 0x01010101) >> 24;
		}

		private int GetConditionsCount()
		{
			// The Filters bit is dropped and replaced by the number of filter pairs. Example: two
			// other bits set and three pairs give 2 + 3 = 5. This relies on filters never being
			// null.
			return NumberOfSetBits((int)integrity & ~(int)CatalogRequestIntegrityFlags.Filters) + filters.Length;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// A second call returns at once without recounting. The same instance is returned so the
		/// call can be chained.
		/// </summary>
		public CatalogRequest MakeReadOnly()
		{
			if (isReadOnly) return this;

			isReadOnly = true;
			conditionsCount = GetConditionsCount();
			return this;
		}

		#endregion

		#endregion

		#region ICloneable Memebers

		public object Clone()
		{
			// The copy keeps this request's read-only state.
			return MakeClone(isReadOnly);
		}

		/// <summary>
		/// Shallow copy: the factory references and the filter array instance are shared with this
		/// request. Integrity and count are rebuilt from the copied fields the same way the
		/// constructor does it. Passing false gives a mutable copy of a frozen request.
		/// </summary>
		public CatalogRequest MakeClone(bool makeReadOnly)
		{
			var clone = new CatalogRequest
				{
					catalog = catalog,
					domain = domain,
					group = group,
					itemPath = itemPath,
					itemType = itemType,
					filters = filters,
					isReadOnly = makeReadOnly,
					integrity = CatalogRequestIntegrityFlags.None
				};

			if (clone.catalog != null)
			{
				clone.integrity |= CatalogRequestIntegrityFlags.Catalog;
				clone.conditionsCount++;
			}

			if (clone.domain != null)
			{
				clone.integrity |= CatalogRequestIntegrityFlags.Domain;
				clone.conditionsCount++;
			}

			if (clone.group != null)
			{
				clone.integrity |= CatalogRequestIntegrityFlags.Group;
				clone.conditionsCount++;
			}

			if (!string.IsNullOrWhiteSpace(clone.itemPath))
			{
				clone.integrity |= CatalogRequestIntegrityFlags.ItemPath;
				clone.conditionsCount++;
			}

			if (clone.itemType != null)
			{
				clone.integrity |= CatalogRequestIntegrityFlags.ItemType;
				clone.conditionsCount++;
			}

			if (clone.filters != null)
			{
				var length = clone.filters.Length;
				if (length > 0)
				{
					clone.integrity |= CatalogRequestIntegrityFlags.Filters;
					clone.conditionsCount += length;
				}
			}

			return clone;
		}

		#endregion
	}
}
