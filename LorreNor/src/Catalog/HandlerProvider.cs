/*
 * Keeps a catalog of handler attributes and the handler-container types that use them, and builds
 * and serves the index tables behind it. In static indexation mode, MakeIndexByCatalog runs once
 * per catalog. It reflects over the public methods of each handler-container type and drives every
 * HandlerAttribute type through OnBeginIndex, OnBeginContainerIndex, MakeHandlerIndex and
 * OnEndContainerIndex. Along the way it writes attribute rows, usage rows and reverse-usage rows.
 * StabilizeIndex then runs OnEndIndex, checks for duplicate rows and sorts the tables. Search,
 * SearchEntire and the GetFactory pair route requests by group or item-type id to factories that
 * read rows in place. The "Entire" factories hand out descriptors only and refuse to load types.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using LorreNor.Catalog.Collections;
using LorreNor.Catalog.Providers;
using LorreNor.PygmyDatabase;
using LorreNor.Shared;
using LorreNor.Validation;

namespace LorreNor.Catalog
{
	#region CatalogProvider/Purpose attributes
	/// <summary>
	/// Провайдер каталога атрибутов логических контейнеров.
	/// Ответственность: управление каталогом методов-обработчиков на уровне логического каталога.
	/// </summary>
	[CatalogProvider(Groups = new[] { "HandlerAttributes", "HandlerContainers" },
		ItemTypes = new[] { "HandlerAttribute", "HandlerContainer" },
		BaseItemTypes = new[] { "Type", "Assembly" })]
	[CatalogProviderPurpose(CatalogPurposeMask.IndexationMaker | CatalogPurposeMask.Creatable | CatalogPurposeMask.Storage)]
	#endregion
	public sealed class HandlerProvider : CatalogProviderBase
	{
		#region Constructor, instance fields: references to other providers, specific tables
		// Message thrown by both type-creating overrides of EntireHandlerAttributeUsageDescriptor.
		private const string EntireCatalogCreateTypeNotSupportedMessage = "Функциональность создания типа не поддерживается в среде полного каталога.";

		// Resolved from the interaction bus in Initialize. Used to map assembly ids and names to
		// assembly factories for messages, addresses and type loading.
		private AssemblyProvider assemblyProvider;
		// Source of the container type factories during indexation, and target of the delegated
		// type searches for containers.
		private TypeProvider typeProvider;

		// Holds one row per distinct attribute type. Its row id is stored in
		// AttributeIndexationContext.Id, and its State blob is filled in by OnEndIndex.
		private HandlerAttributeTable attributeTable;
		// Holds one row per attribute and container pair that passed OnEndContainerIndex, carrying
		// that call's state blob.
		private HandlerAttributeUsageTable usageTable;
		// Mirror of the usage table keyed by container type id. HandlerContainerFactory navigates
		// from a container to its usages through it.
		private HandlerAttributeReverseUsageTable reverseUsageTable;

		// Resolves group and item-type ids in Initialize. Turns domain ids into catalog and domain
		// names for messages and addresses.
		private ICatalogMetadataService metadataService;

		#endregion

		#region Indexation fields and constants

		// Cached Type objects that TryCreate compares by reference to recognise descriptor
		// requests.
		private static readonly Type TypeOfIHandlerAttributeDescriptor = typeof(IHandlerAttributeDescriptor);
		private static readonly Type TypeOfIHandlerContainerDescriptor = typeof(IHandlerContainerDescriptor);

		// Assigned only in StaticIndexation mode. Every indexation method dereferences it, so they
		// require Initialize to have run in that mode.
		private IndexationContext indexationContext;

		#endregion

		#region Provider methods

		/// <summary>
		/// Подготовленный элемент типа корневого типа данных, входящего в группу "Type".
		/// </summary>
		private IItemTypeFactory typeItemType;

		// Resolved once in Initialize from the names declared in the CatalogProvider attribute.
		// DispatchSearch and both GetFactory methods branch on these ids.
		private int attributesGroupId, attributeItemTypeId, containersGroupId, containerItemTypeId;

		// Calls the base first, then fetches the sibling providers and tables. Indexation mode
		// creates fresh tables and the indexation context; every other mode opens the existing
		// tables. Finally it caches the ids of its own groups and item types.
		public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
		{
			base.Initialize(interactionBus, database);

			assemblyProvider = InteractionBus.GetProviderInstance<AssemblyProvider>();
			typeProvider = InteractionBus.GetProviderInstance<TypeProvider>();
			metadataService = interactionBus.MetadataService;

			// Другие ссылки на таблицы создаются в режиме индексации
			if (InteractionBus.WorkMode == CatalogWorkMode.StaticIndexation)
			{
				// Each AddNewTable creates an empty table for this indexation run. The AddRow
				// calls in IndexationContext fill it.
				attributeTable = database.AddNewTable<HandlerAttributeTable>();
				usageTable = database.AddNewTable<HandlerAttributeUsageTable>();
				reverseUsageTable = database.AddNewTable<HandlerAttributeReverseUsageTable>();
				indexationContext = new IndexationContext(this);
			}
			else
			{
				attributeTable = database.GetTable<HandlerAttributeTable>();
				usageTable = database.GetTable<HandlerAttributeUsageTable>();
				reverseUsageTable = database.GetTable<HandlerAttributeReverseUsageTable>();
			}

			// The "Type" item type is the one placed in every request forwarded to the type
			// provider when containers are searched.
			typeItemType = metadataService.GetItemType("Type");

			// These names must match the strings in the CatalogProvider attribute on this class,
			// or the lookups here fail.
			attributesGroupId = metadataService.GetGroup("HandlerAttributes").GroupId;
			attributeItemTypeId = metadataService.GetItemType("HandlerAttribute").ItemTypeId;
			containersGroupId = metadataService.GetGroup("HandlerContainers").GroupId;
			containerItemTypeId = metadataService.GetItemType("HandlerContainer").ItemTypeId;
		}

		// Visits every type factory the type provider reports for the catalog and indexes only
		// those marked as handler containers. StartCatalogIndex must run before the containers and
		// EndCatalogIndex after them: the first sets the scope and catalog name, and the last
		// flushes collected messages into the scope.
		public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
		{
			#region Implementation

			// Indexation context exists only in static indexation mode, so this method relies on
			// Initialize having run in that mode.
			indexationContext.StartCatalogIndex(catalog, validationScope);

			foreach (TypeProvider.ITypeFactory container in typeProvider.GetFactoriesByCatalog(catalog))
			{
				if (!container.IsHandlerContainer)
					continue;

				indexationContext.MakeContainerIndex(container);
			}

			indexationContext.EndCatalogIndex();

			#endregion
		}

		// Second phase, run after every catalog has been indexed. EndIndex runs OnEndIndex for
		// each attribute. Then the attribute and usage tables are checked on their unique key, and
		// each table's active part is sorted by primary key only when no duplicates turned up.
		// Reported duplicates reach the caller through validationScope, not through the return
		// value.
		public override bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
		{
			#region Implementation

			indexationContext.EndIndex(validationScope);

			// Duplicate checks and sorting run only when every earlier step was valid.
			if (!validationScope.IsValid)
				return false;

			byte attributeTablePartId;
			// A table without an active part is passed over entirely.
			if (attributeTable.TryGetActivePartId(out attributeTablePartId))
			{
				// Each DuplicateRowInfo pairs a standard row with one duplicate of it. The loop
				// opens a new numbered heading whenever StandardRowIndex differs from the previous
				// entry, so duplicates of one row share a heading while they arrive together.
				IEnumerable<DuplicateRowInfo> duplicateRows = attributeTable.FindDuplicates(attributeTablePartId, "UqKey");
				StringBuilder textBuilder = new StringBuilder();
				bool hasAnyDuplicates = false;
				// Starts at -1 so the first duplicate always opens a heading, since a row index is
				// never negative.
				int idLastDistinctDuplicatedAttribute = -1;
				// Heading numbers start at 1 and grow only when a new standard row opens a
				// heading.
				int index = 1;
				foreach (DuplicateRowInfo dup in duplicateRows)
				{
					hasAnyDuplicates = true;

					// Формирователь сообщений об обнаружении дубликатов
					if (idLastDistinctDuplicatedAttribute != dup.StandardRowIndex)
					{
						textBuilder.Append(Environment.NewLine);
						textBuilder.Append(index++);
						textBuilder.Append(". тип атрибута [");
						// The heading names the full type name read from the standard row.
						textBuilder.Append(TypeProvider.CombineNotNestedFullTypeName(attributeTable.GetTypeNamespaceValue(dup.PartId, dup.StandardRowIndex), attributeTable.GetTypeNameValue(dup.PartId, dup.StandardRowIndex)));
						textBuilder.Append("]: ");
						textBuilder.Append(Environment.NewLine);
						textBuilder.Append(Environment.NewLine);
						idLastDistinctDuplicatedAttribute = dup.StandardRowIndex;
					}

					// The bullet is built from the duplicate row's assembly, so each bullet names
					// another assembly declaring the same full type name.
					int thisAttrAssemblyId = attributeTable.GetAssemblyIdValue(dup.PartId, dup.DuplicateRowIndex);
					AssemblyProvider.IAssemblyFactory assemblyFactory = assemblyProvider.GetFactoryByAssemblyId(thisAttrAssemblyId);
					string domainName, catalogName;
					// The out order is catalog then domain; every call in this class follows the
					// same order.
					metadataService.GetCatalogDomainNames(assemblyFactory.DomainId, out catalogName, out domainName);
					textBuilder.Append("  - сборки [");
					textBuilder.Append(assemblyFactory.FullAssemblyName);
					textBuilder.Append("] домена [");
					textBuilder.Append(domainName);
					textBuilder.Append("] каталога [");
					textBuilder.Append(catalogName);
					textBuilder.Append("];");
					textBuilder.Append(Environment.NewLine);
				}

				if (hasAnyDuplicates)
				{
					// Сообщение об ошибке
					textBuilder.Length -= 2 + Environment.NewLine.Length;
					textBuilder.Append('.');
					// Inserting at index 0 in reverse order makes the final text read: prefix, two
					// newlines, then the list.
					textBuilder.Insert(0, Environment.NewLine);
					textBuilder.Insert(0, Environment.NewLine);
					textBuilder.Insert(0, "Обнаружены дубликаты типов атрибутов методов-обработчиков по полному имени типа: ");

					validationScope.AddErrorMessage(textBuilder.ToString());
				}
				else
				{
					// Sorting by the primary key happens only when the unique key had no
					// duplicates.
					attributeTable.SortActivePartByKey("PKey");
				}
			}
			// The part id variable is reused for the usage and reverse tables.
			if (usageTable.TryGetActivePartId(out attributeTablePartId))
			{
				// Usage rows are only counted here, not listed, because one summary message is
				// reported for any number of duplicates.
				IEnumerable<DuplicateRowInfo> duplicateRows = usageTable.FindDuplicates(attributeTablePartId, "UqKey");
				bool hasAnyDuplicates = duplicateRows.Any();
				if (hasAnyDuplicates)
					validationScope.AddErrorMessage("Обнаружены дубликаты в таблице использований атрибутов методов-обработчиков. Вероятная причина: ошибка в реализации алгоритма индексации.");
				else
				{
					usageTable.SortActivePartByKey("PKey");
				}
			}
			if (reverseUsageTable.TryGetActivePartId(out attributeTablePartId))
			{
				// Reverse rows are not checked for duplicates, only sorted.
				reverseUsageTable.SortActivePartByKey("PKey");
			}

			// Действия метода говорят, что по его завершении всегда достигается некий устойчивый
			// (стабильный) индекс.
			return true;
			#endregion
		}

		#endregion

		#region Search methods

		private const string NotSupportedItemTypeMessageFormat = "Заданный тип элемента каталога [{0}] не поддерживается провайдером атрибутов методов-обработчиков.";

		// Serves the regular catalog view, producing factories that can also load the attribute or
		// container type.
		public override void Search(CatalogRequest request, CatalogSearchResult result)
		{
			DispatchSearch(request, result, SearchAttributes, SearchContainers);
		}

		// Serves the entire-catalog view, producing factories that only hand out descriptors.
		public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
		{
			DispatchSearch(request, result, SearchEntireAttributes, SearchEntireContainers);
		}

		// Chooses the worker from the request and reports every mismatch into result instead of
		// throwing. Group HandlerAttributes with item type HandlerContainer reports a conflict and
		// searches nothing. No group and item type HandlerContainer runs the container search.
		// Neither group nor item type sets an ArgumentException on the result.
		private void DispatchSearch(CatalogRequest request, CatalogSearchResult result,
			Action<CatalogRequest, CatalogSearchResult> searchAttributes,
			Action<CatalogRequest, CatalogSearchResult> searchContainers)
		{
			// A group takes priority; an item type is then only checked for conflict with it.
			if (request.HasGroup)
			{
				int groupId = request.Group.GroupId;
				if (attributesGroupId == groupId)
				{
					if (request.HasItemType && attributeItemTypeId != request.ItemType.ItemTypeId)
					{
						result.ReportGroupItemTypeConflict("HandlerAttributes", request.ItemType.ItemTypeName);
						return;
					}
					searchAttributes(request, result);
					return;
				}
				if (containersGroupId == groupId)
				{
					if (request.HasItemType && containerItemTypeId != request.ItemType.ItemTypeId)
					{
						result.ReportGroupItemTypeConflict("HandlerContainers", request.ItemType.ItemTypeName);
						return;
					}
					searchContainers(request, result);
					return;
				}
				// Reached when the group id matches neither of this provider's groups.
				result.SetInfrastuctureException(new ArgumentException("Заданная группа каталога [" + request.Group.GroupName + "] не поддерживается провайдером атрибутов методов-обработчиков.", "request"));
			}
			else if (request.HasItemType)
			{
				int itemTypeId = request.ItemType.ItemTypeId;
				if (attributeItemTypeId == itemTypeId)
					searchAttributes(request, result);
				else if (containerItemTypeId == itemTypeId)
					searchContainers(request, result);
				else
					result.SetInfrastuctureException(new ArgumentException(string.Format(NotSupportedItemTypeMessageFormat, request.ItemType.ItemTypeName), "request"));
			}
			else
			{
				result.SetInfrastuctureException(new ArgumentException("В поисковом запросе логического каталога отсутствует и группа и тип элемента.", "request"));
			}
		}

		// Containers are stored as types, so the search is forwarded to the type provider with a
		// translated request. Each found type factory is then wrapped, and the wrapper's
		// constructor rejects a type not marked as a handler container.
		private void SearchContainers(CatalogRequest request, CatalogSearchResult result)
		{
			CatalogRequest typeRequest;
			if (!TryCreateContainerTypeRequest(request, result, out typeRequest))
				return;
			CatalogSearchResult typeResult = new CatalogSearchResult();
			typeProvider.Search(typeRequest, typeResult);
			// A failed inner search becomes an InvalidOperationException on this result, carrying
			// the inner error text and exception.
			if (!typeResult.Success)
				result.SetInfrastuctureException(new InvalidOperationException("Связанный поиск типа в логическом каталоге завершился неиспешно: " + typeResult.GetErrorMessage(), typeResult.InfrastructureException));
			else
				result.AddFoundFactories(typeResult.FoundFactories.Cast<TypeProvider.ITypeFactory>()
					.Select(tf => (IItemFactory)new HandlerContainerFactory(this, tf)));
		}

		// Same as SearchContainers, but through the type provider's entire-catalog search and with
		// entire-catalog wrappers.
		private void SearchEntireContainers(CatalogRequest request, CatalogSearchResult result)
		{
			CatalogRequest typeRequest;
			if (!TryCreateContainerTypeRequest(request, result, out typeRequest))
				return;
			CatalogSearchResult typeResult = new CatalogSearchResult();
			typeProvider.SearchEntire(typeRequest, typeResult);
			if (!typeResult.Success)
				result.SetInfrastuctureException(new InvalidOperationException("Связанный поиск типа в логическом каталоге завершился неиспешно: " + typeResult.GetErrorMessage(), typeResult.InfrastructureException));
			else
				result.AddFoundFactories(typeResult.FoundFactories.Cast<TypeProvider.ITypeFactory>()
					.Select(tf => (IItemFactory)new EntireHandlerContainerFactory(this, tf)));
		}

		// Turns the request into column conditions and creates one factory per matching attribute
		// row. Each factory is addressed directly by part id and in-part index, so no id lookup is
		// needed.
		private void SearchAttributes(CatalogRequest request, CatalogSearchResult result)
		{
			IList<ColumnCondition> conditions;
			if (!TryCreateAttributeConditions(request, result, out conditions))
				return;
			result.AddFoundFactories(attributeTable.GetRowCursorWhere(conditions)
				.Select(cur => (IItemFactory)new HandlerAttributeFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
		}

		// Same conditions as SearchAttributes, but wraps matches in factories that refuse to load
		// types.
		private void SearchEntireAttributes(CatalogRequest request, CatalogSearchResult result)
		{
			IList<ColumnCondition> conditions;
			if (!TryCreateAttributeConditions(request, result, out conditions))
				return;
			result.AddFoundFactories(attributeTable.GetRowCursorWhere(conditions)
				.Select(cur => (IItemFactory)new EntireHandlerAttributeFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
		}

		// elementId means the attribute row id for attributes and the container type id for
		// containers. An unknown attribute id throws ArgumentOutOfRangeException from the factory
		// constructor.
		public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
		{
			if (itemType == null)
				throw new ArgumentNullException("itemType");
			int itemTypeId = itemType.ItemTypeId;
			if (attributeItemTypeId == itemTypeId)
				return new HandlerAttributeFactory(this, elementId);
			if (containerItemTypeId == itemTypeId)
				return new HandlerContainerFactory(this, elementId);
			throw new ArgumentException(string.Format(NotSupportedItemTypeMessageFormat, itemType.ItemTypeName), "itemType");
		}

		// Same id rules as GetFactory, returning the entire-catalog factory variants.
		public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
		{
			if (itemType == null)
				throw new ArgumentNullException("itemType");
			int itemTypeId = itemType.ItemTypeId;
			if (attributeItemTypeId == itemTypeId)
				return new EntireHandlerAttributeFactory(this, elementId);
			if (containerItemTypeId == itemTypeId)
				return new EntireHandlerContainerFactory(this, elementId);
			throw new ArgumentException(string.Format(NotSupportedItemTypeMessageFormat, itemType.ItemTypeName), "itemType");
		}

		// Builds In conditions on the attribute table from catalog, domain, item path and filters.
		// An item path is split into namespace and name, and a path that cannot be split throws
		// instead of being reported. Filter keys "tns" and "tn" are matched case-insensitively;
		// any other key is reported as unsupported.
		public bool TryCreateAttributeConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions)
		{
			if (request == null)
				throw new ArgumentNullException("request");

			// ConditionsCount only sets the initial list capacity; the list can still grow past
			// it.
			conditions = new List<ColumnCondition>(request.ConditionsCount);
			if (request.HasCatalog)
				conditions.Add(attributeTable.CatalogIdColumn.CreateInCondition(request.Catalog.CatalogId));
			if (request.HasDomain)
				conditions.Add(attributeTable.DomainIdColumn.CreateInCondition(request.Domain.DomainId));
			if (request.HasItemPath)
			{
				string typeNamespace, typeName;
				if (!TypeProvider.TrySplitNotNestedTypeName(request.ItemPath, out typeNamespace, out typeName))
					throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] до элемента, соответствующего атрибуту методов-обработчиков.");
				conditions.Add(attributeTable.TypeNamespaceColumn.CreateInCondition(typeNamespace));
				conditions.Add(attributeTable.TypeNameColumn.CreateInCondition(typeName));
			}
			if (request.HasFilters)
			{
				for (int nFilters = request.Filters.Length, i = 0; i < nFilters; i++)
				{
					KeyValuePair<string, string> filter = request.Filters[i];
					// A namespace condition is inserted first and a name condition appended, so
					// namespace filters come before the others.
					if ("tns".Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
						conditions.Insert(0, attributeTable.TypeNamespaceColumn.CreateInCondition(filter.Value));
					else if ("tn".Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
						conditions.Add(attributeTable.TypeNameColumn.CreateInCondition(filter.Value));
					else
						result.ReportUnsupportedFilterName(filter.Key);
				}
			}
			// Unsupported filters are reported into the result, and its success decides whether
			// the search runs.
			return result.Success;
		}

		// Translates a container request into a type request. Catalog, domain and item path are
		// copied and the item type is forced to "Type". Every filter is reported as unsupported,
		// and the result's Success after these reports decides whether the search goes on.
		public bool TryCreateContainerTypeRequest(CatalogRequest request, CatalogSearchResult result, out CatalogRequest typeRequest)
		{
			if (request == null)
				throw new ArgumentNullException("request");

			// Containers are searched as types; any filter is unsupported for them.
			typeRequest = new CatalogRequest { ItemType = typeItemType };
			if (request.HasCatalog)
				typeRequest.Catalog = request.Catalog;
			if (request.HasDomain)
				typeRequest.Domain = request.Domain;
			if (request.HasItemPath)
				typeRequest.ItemPath = request.ItemPath;
			if (request.HasFilters)
			{
				for (int nFilters = request.Filters.Length, i = 0; i < nFilters; i++)
				{
					KeyValuePair<string, string> filter = request.Filters[i];
					result.ReportUnsupportedFilterName(filter.Key);
				}
			}
			return result.Success;
		}

		#endregion

		#region indexation context and data classes

		// Per-visit record of one container for one attribute. SetCurrentContainer creates a new
		// instance on every visit, so the metadata cache and the message grouping by reference
		// both start fresh for each container.
		sealed class ContainerIndexationInfo
		{
			public readonly TypeProvider.ITypeFactory TypeFactory;

			private bool hasMetadata;
			private HandlerContainerMetadata[] metadata;

			public ContainerIndexationInfo(TypeProvider.ITypeFactory typeFactory)
			{
				TypeFactory = typeFactory;
			}

			/// <summary>
			/// Builds metadata once per container visit and caches it.
			/// </summary>
			public HandlerContainerMetadata[] GetMetadata()
			{
				// Lazily builds metadata once per container; the flag, not a null check, marks it
				// as built so a null result is also cached.
				if (hasMetadata) return metadata;
				metadata = TypeFactory.CreateHandlerContainerMetadata();
				hasMetadata = true;
				return metadata;
			}
		}

		// Numeric values 0, 1 and 2 are used as indexes into BuildersByType, CountsByType and
		// HasDirectMessages.
		enum IndexationMessageType
		{
			Error, Warning, Information
		}

		// One instance, owned by IndexationContext, is reused for all attributes. It holds one
		// text builder and one running counter per message type while a container's aggregated
		// messages are being composed.
		sealed class AggregateMessageBuilder
		{
			public readonly StringBuilder[] BuildersByType;

			public readonly StringBuilder ErrorBuilder = new StringBuilder();
			public readonly StringBuilder WarningBuilder = new StringBuilder();
			public readonly StringBuilder InfoBuilder = new StringBuilder();
			/// <summary>
			/// One running counter per message type, indexed the same way as BuildersByType;
			/// counters are reset per container when its aggregated message is emitted.
			/// </summary>
			public readonly int[] CountsByType = new int[3];

			public AggregateMessageBuilder()
			{
				// Array order must match IndexationMessageType values (Error = 0, Warning = 1,
				// Information = 2), because builders are selected by casting the enum to int.
				BuildersByType = new[] { ErrorBuilder, WarningBuilder, InfoBuilder };
			}
		}

		// Immutable pair of message level and text, recorded during indexation and replayed into a
		// validation scope later.
		sealed class IndexationMessage
		{
			public readonly IndexationMessageType Type;
			public readonly string Text;

			public IndexationMessage(IndexationMessageType type, string text)
			{
				Type = type;
				Text = text;
			}
		}

		// Base of the attribute, container and method message collections. DirectMessages holds
		// messages recorded at that level in arrival order.
		abstract class IndexationMessageCollection
		{
			public List<IndexationMessage> DirectMessages;

			/// <summary>
			/// Creates the list with capacity 4 only when it is missing; an existing list and its
			/// messages are kept.
			/// </summary>
			public static void EnsureDirectMessages(IndexationMessageCollection col)
			{
				if (col.DirectMessages == null)
					col.DirectMessages = new List<IndexationMessage>(4);
			}
		}

		// Attribute-level messages, plus one entry per container visit in the order the container
		// messages arrived.
		sealed class AttributeIndexationMessageCollection : IndexationMessageCollection
		{
			public List<ContainerIndexationMessageCollection> ContainerMessages;

			#region static members

			/// <summary>
			/// Returns the collection that a container message should go to, creating the list and
			/// its first entry on the first container message.
			/// </summary>
			public static ContainerIndexationMessageCollection GetMessagesForContainer(AttributeIndexationMessageCollection col, ContainerIndexationInfo container)
			{
				if (col.ContainerMessages == null)
				{
					ContainerIndexationMessageCollection nc = new ContainerIndexationMessageCollection(container);
					col.ContainerMessages = new List<ContainerIndexationMessageCollection>(4) { nc };
					return nc;
				}
				ContainerIndexationMessageCollection lastMcol = col.ContainerMessages[col.ContainerMessages.Count - 1];
				// Only the last entry is compared, so messages for one container are merged only
				// while they arrive consecutively; returning to an earlier container later starts
				// a new entry.
				if (ReferenceEquals(lastMcol.Container, container))
					return lastMcol;
				else
				{
					ContainerIndexationMessageCollection nc = new ContainerIndexationMessageCollection(container);
					col.ContainerMessages.Add(nc);
					return nc;
				}
			}

			#endregion
		}

		// Messages for one container visit: direct container messages plus one entry per method
		// that reported something.
		sealed class ContainerIndexationMessageCollection : IndexationMessageCollection
		{
			public readonly ContainerIndexationInfo Container;
			public List<MethodIndexationMessageCollection> MethodMessages;

			public ContainerIndexationMessageCollection(ContainerIndexationInfo container)
			{
				Container = container;
			}

			#region Static members

			/// <summary>
			/// Returns the entry for the given method, creating the list on the first handler
			/// message of this container visit.
			/// </summary>
			public static MethodIndexationMessageCollection GetMethodMessages(ContainerIndexationMessageCollection col, MethodInfo mi)
			{
				if (col.MethodMessages == null)
				{
					MethodIndexationMessageCollection nc = new MethodIndexationMessageCollection(mi);
					col.MethodMessages = new List<MethodIndexationMessageCollection>(4) { nc };
					return nc;
				}
				MethodIndexationMessageCollection lastCol = col.MethodMessages[col.MethodMessages.Count - 1];
				// Same rule as for containers: only the most recent method entry is reused,
				// compared by reference.
				if (ReferenceEquals(lastCol.Method, mi))
					return lastCol;
				else
				{
					MethodIndexationMessageCollection nc = new MethodIndexationMessageCollection(mi);
					col.MethodMessages.Add(nc);
					return nc;
				}
			}

			#endregion
		}

		// Messages recorded by HandlerError, HandlerWarning and HandlerInfo for one method within
		// one container visit.
		sealed class MethodIndexationMessageCollection : IndexationMessageCollection
		{
			public readonly MethodInfo Method;

			/// <summary>
			/// Set by the Handler* methods for each level used. AppendMethodInfoIfNeeded reads it
			/// to decide whether a method heading goes into that level's builder.
			/// </summary>
			public readonly bool[] HasDirectMessages = new bool[3];

			public MethodIndexationMessageCollection(MethodInfo method)
			{
				Method = method;
				// Created eagerly, unlike attribute and container collections, because handler
				// messages always add to this list directly without calling EnsureDirectMessages.
				DirectMessages = new List<IndexationMessage>(4);
			}
		}

		// Shared state for one attribute type across all containers and catalogs of an indexation
		// run. It is passed to the attribute's phase methods as the HandlerIndexationContext and
		// records their messages at attribute, container or method level. SetCurrentContainer and
		// SetCurrentMethod must be called before container or handler messages are reported.
		sealed class AttributeIndexationContext : HandlerIndexationContext
		{
			#region instance fields and constructors

			private readonly HandlerProvider provider;

			public readonly Type Type;

			public readonly HandlerAttribute Instance;

			/// <summary>
			/// Row id in the attribute table. It is set only when the row was added, that is, when
			/// the attribute passed assembly lookup, nesting, visibility and OnBeginIndex.
			/// </summary>
			public int Id;

			/// <summary>
			/// Every assignment sets it to true and nothing resets it, so one failure excludes the
			/// attribute from every later container, catalog and phase.
			/// </summary>
			public bool IsFaulty;

			/// <summary>
			/// CatalogId, DomainId and AssemblyId are copied from the assembly factory. They stay 0
			/// when the assembly lookup failed.
			/// </summary>
			public int CatalogId;

			public int DomainId;

			public int AssemblyId;

			private ContainerIndexationInfo currentContainer;

			private MethodInfo currentMethod;

			private readonly AttributeIndexationMessageCollection messages = new AttributeIndexationMessageCollection();

			public AttributeIndexationContext(HandlerProvider provider, Type type, HandlerAttribute instance)
			{
				this.provider = provider;
				Type = type;
				Instance = instance;
			}

			/// <summary>
			/// Records the container for the base-class properties and starts a new
			/// ContainerIndexationInfo. Container messages reported after this therefore open a new
			/// entry.
			/// </summary>
			public void SetCurrentContainer(TypeProvider.ITypeFactory containerFactory, Type containerType)
			{
				ContainerType = containerType;
				ContainerTypeId = containerFactory.TypeId;
				currentContainer = new ContainerIndexationInfo(containerFactory);
			}

			/// <summary>
			/// Sets both the base-class property read by attribute code and the private field used
			/// to group handler messages.
			/// </summary>
			public void SetCurrentMethod(MethodInfo method)
			{
				HandlerMethodInfo = method;
				currentMethod = method;
			}

			#endregion

			#region API

			/// <summary>
			/// Writes everything recorded for this attribute into a child scope named by
			/// description, which the using block disposes. Attribute-level messages go in one by
			/// one; container and method messages go in as one aggregated message per level and
			/// container.
			/// </summary>
			public void TransferMessagesToScope(IValidationScope parentScope, string description, AggregateMessageBuilder aggregateBuilder)
			{
				using (IValidationScope scope = parentScope.CreateChild(description))
				{
					TransferAttributeMessages(scope);

					TransferContainerMessages(scope, aggregateBuilder);
				}
			}

			/// <summary>
			/// Only the base InternalIsValid flag is reset; IsFaulty is left untouched.
			/// </summary>
			public void MakeValid()
			{
				InternalIsValid = true;
			}
			#endregion

			#region Helpers
			/// <summary>
			/// Copies attribute-level messages one to one, keeping their level and order.
			/// </summary>
			private void TransferAttributeMessages(IValidationScope scope)
			{
				List<IndexationMessage> attrMessages = messages.DirectMessages;
				if (attrMessages == null)
					return;
				for (int i = 0; i < attrMessages.Count; i++)
				{
					IndexationMessage message = attrMessages[i];
					switch (message.Type)
					{
						case IndexationMessageType.Error:
							scope.AddErrorMessage(message.Text);
							break;
						case IndexationMessageType.Warning:
							scope.AddWarningMessage(message.Text);
							break;
						case IndexationMessageType.Information:
							scope.AddInfoMessage(message.Text);
							break;
						default:
							throw new ArgumentOutOfRangeException();
					}
				}
			}

			/// <summary>
			/// For each container entry, container messages are written as numbered lines, then
			/// each method gets a numbered heading followed by its "  - " lines, and finally one
			/// message per level is emitted. Example: container message Error "X" and method M with
			/// Error "Y" produce "1. X; ", then "2. метод [M]: ", then "  - Y; ", each followed by
			/// two newlines, all wrapped by TryGetAggregateContainerMessage.
			/// </summary>
			private void TransferContainerMessages(IValidationScope scope, AggregateMessageBuilder aggregateBuilder)
			{
				List<ContainerIndexationMessageCollection> containerMessages = messages.ContainerMessages;
				if (containerMessages == null)
					return;
				int nContainers = containerMessages.Count;
				for (int j = 0; j < nContainers; j++)
				{
					string aggregateContainerText;
					ContainerIndexationMessageCollection colForContainer = containerMessages[j];
					List<IndexationMessage> containerMessagesList = colForContainer.DirectMessages;
					if (containerMessagesList != null)
					{
						for (int k = containerMessagesList.Count, n = 0; n < k; n++)
						{
							IndexationMessage message = containerMessagesList[n];
							// The builder is chosen by casting the message type to an index, so
							// the order of BuildersByType must match the enum order Error,
							// Warning, Information.
							StringBuilder builder = aggregateBuilder.BuildersByType[(int)message.Type];
							builder.Append(++aggregateBuilder.CountsByType[(int)message.Type]);
							builder.Append(". ");
							builder.Append(message.Text);
							builder.Append("; ");
							builder.Append(Environment.NewLine);
							builder.Append(Environment.NewLine);
						}
					}

					List<MethodIndexationMessageCollection> methodMessages = colForContainer.MethodMessages;
					// A container entry may have direct messages but no method entries, which
					// gives zero iterations here.
					int nMethods = methodMessages == null ? 0 : methodMessages.Count;
					for (int m = 0; m < nMethods; m++)
					{
						MethodIndexationMessageCollection colForMethod = methodMessages[m];
						List<IndexationMessage> methodMessagesList = colForMethod.DirectMessages;
						if (methodMessagesList == null)
							continue;
						// A method heading is written into each builder only for the types this
						// method actually reported, so its "  - " lines always sit under a
						// numbered "method [...]" heading in the same builder.
						AppendMethodInfoIfNeeded(aggregateBuilder, colForMethod, IndexationMessageType.Error);
						AppendMethodInfoIfNeeded(aggregateBuilder, colForMethod, IndexationMessageType.Information);
						AppendMethodInfoIfNeeded(aggregateBuilder, colForMethod, IndexationMessageType.Warning);

						for (int k = methodMessagesList.Count, n = 0; n < k; n++)
						{
							IndexationMessage message = methodMessagesList[n];
							StringBuilder builder = aggregateBuilder.BuildersByType[(int)message.Type];
							builder.Append("  - ");
							builder.Append(message.Text);
							builder.Append("; ");
							builder.Append(Environment.NewLine);
							builder.Append(Environment.NewLine);
						}
					}

					if (TryGetAggregateContainerMessage(aggregateBuilder, colForContainer, IndexationMessageType.Error, out aggregateContainerText))
						scope.AddErrorMessage(aggregateContainerText);
					if (TryGetAggregateContainerMessage(aggregateBuilder, colForContainer, IndexationMessageType.Warning, out aggregateContainerText))
						scope.AddWarningMessage(aggregateContainerText);
					if (TryGetAggregateContainerMessage(aggregateBuilder, colForContainer, IndexationMessageType.Information, out aggregateContainerText))
						scope.AddInfoMessage(aggregateContainerText);
				}
			}

			/// <summary>
			/// Writes a numbered method heading into one level's builder, only when this method
			/// reported at that level. The number continues the same counter as the container's
			/// direct messages.
			/// </summary>
			private static void AppendMethodInfoIfNeeded(AggregateMessageBuilder aggregateBuilder, MethodIndexationMessageCollection method, IndexationMessageType type)
			{
				if (!method.HasDirectMessages[(int)type])
					return;
				StringBuilder builder = aggregateBuilder.BuildersByType[(int)type];
				builder.Append(++aggregateBuilder.CountsByType[(int)type]);
				builder.Append(". метод [");
				builder.Append(method.Method.Name);
				builder.Append("]: ");
				builder.Append(Environment.NewLine);
				builder.Append(Environment.NewLine);
			}

			/// <summary>
			/// Turns one level's builder into the finished text for a container. The container
			/// header is inserted at position 0 in reverse order, so it reads type name, assembly,
			/// domain, catalog, then two newlines and the body. Returns false with a null message
			/// when nothing was collected at this level.
			/// </summary>
			private bool TryGetAggregateContainerMessage(AggregateMessageBuilder aggregateBuilder, ContainerIndexationMessageCollection containerMessages, IndexationMessageType type, out string message)
			{
				StringBuilder builder = aggregateBuilder.BuildersByType[(int)type];
				// An empty builder means no message of this type was collected for the container,
				// so nothing is emitted and the shared state is left untouched.
				if (builder.Length < 1)
				{
					message = null;
					return false;
				}
				TypeProvider.ITypeFactory containerFactory = containerMessages.Container.TypeFactory;
				string domain, catalog;
				provider.metadataService.GetCatalogDomainNames(containerFactory.DomainId, out catalog, out domain);
				// Removes the trailing "; " and two newlines appended after the last message,
				// which is 2 + 2 × newline length characters (6 with "\r\n"), then appends "." so
				// the aggregated text ends cleanly.
				builder.Length -= Environment.NewLine.Length * 2 + 2;
				builder.Append('.');
				builder.Insert(0, Environment.NewLine);
				builder.Insert(0, Environment.NewLine);
				builder.Insert(0, "]: ");
				builder.Insert(0, catalog);
				builder.Insert(0, "] каталога [");
				builder.Insert(0, domain);
				builder.Insert(0, "] домена [");
				builder.Insert(0, containerFactory.TypeAssemblyName);
				builder.Insert(0, "] сборки [");
				builder.Insert(0, containerFactory.TypeFullName);
				builder.Insert(0, "Тип-контейнер методов-обработчиков [");
				message = builder.ToString();
				// The builder and its counter are shared across containers and attributes through
				// the reused AggregateMessageBuilder, so they must be reset after each emitted
				// message or numbering and text would leak into the next container.
				builder.Length = 0;
				aggregateBuilder.CountsByType[(int)type] = 0;
				return true;
			}
			#endregion

			#region IHandlerIndexationInfo realization
			/// <summary>
			/// Relies on SetCurrentContainer having run for the current container; the metadata
			/// comes from its cached ContainerIndexationInfo.
			/// </summary>
			public override HandlerContainerMetadata[] GetContainerMetadata()
			{
				return currentContainer.GetMetadata();
			}

			/// <summary>
			/// Only the Error methods clear InternalIsValid; the Warning and Info variants record
			/// without touching validity.
			/// </summary>
			public override void Error(string message)
			{
				InternalIsValid = false;
				IndexationMessageCollection.EnsureDirectMessages(messages);
				messages.DirectMessages.Add(new IndexationMessage(IndexationMessageType.Error, message));
			}

			public override void Warning(string message)
			{
				IndexationMessageCollection.EnsureDirectMessages(messages);
				messages.DirectMessages.Add(new IndexationMessage(IndexationMessageType.Warning, message));
			}

			public override void Info(string message)
			{
				IndexationMessageCollection.EnsureDirectMessages(messages);
				messages.DirectMessages.Add(new IndexationMessage(IndexationMessageType.Information, message));
			}

			/// <summary>
			/// Goes under the current container entry, which is reused only while the same
			/// container visit is still the latest.
			/// </summary>
			public override void ContainerError(string message)
			{
				InternalIsValid = false;
				ContainerIndexationMessageCollection containerMessages = AttributeIndexationMessageCollection.GetMessagesForContainer(messages, currentContainer);
				ContainerIndexationMessageCollection.EnsureDirectMessages(containerMessages);
				containerMessages.DirectMessages.Add(new IndexationMessage(IndexationMessageType.Error, message));
			}

			public override void ContainerWarning(string message)
			{
				ContainerIndexationMessageCollection containerMessages = AttributeIndexationMessageCollection.GetMessagesForContainer(messages, currentContainer);
				ContainerIndexationMessageCollection.EnsureDirectMessages(containerMessages);
				containerMessages.DirectMessages.Add(new IndexationMessage(IndexationMessageType.Warning, message));
			}

			public override void ContainerInfo(string message)
			{
				ContainerIndexationMessageCollection containerMessages = AttributeIndexationMessageCollection.GetMessagesForContainer(messages, currentContainer);
				ContainerIndexationMessageCollection.EnsureDirectMessages(containerMessages);
				containerMessages.DirectMessages.Add(new IndexationMessage(IndexationMessageType.Information, message));
			}

			/// <summary>
			/// Goes under the current container and method, and sets the Error flag so the method
			/// gets a heading in the error text.
			/// </summary>
			public override void HandlerError(string message)
			{
				InternalIsValid = false;
				ContainerIndexationMessageCollection containerMessages = AttributeIndexationMessageCollection.GetMessagesForContainer(messages, currentContainer);
				MethodIndexationMessageCollection methodMessages = ContainerIndexationMessageCollection.GetMethodMessages(containerMessages, currentMethod);
				methodMessages.DirectMessages.Add(new IndexationMessage(IndexationMessageType.Error, message));
				methodMessages.HasDirectMessages[(int)IndexationMessageType.Error] = true;
			}

			public override void HandlerWarning(string message)
			{
				ContainerIndexationMessageCollection containerMessages = AttributeIndexationMessageCollection.GetMessagesForContainer(messages, currentContainer);
				MethodIndexationMessageCollection methodMessages = ContainerIndexationMessageCollection.GetMethodMessages(containerMessages, currentMethod);
				methodMessages.DirectMessages.Add(new IndexationMessage(IndexationMessageType.Warning, message));
				methodMessages.HasDirectMessages[(int)IndexationMessageType.Warning] = true;
			}

			public override void HandlerInfo(string message)
			{
				ContainerIndexationMessageCollection containerMessages = AttributeIndexationMessageCollection.GetMessagesForContainer(messages, currentContainer);
				MethodIndexationMessageCollection methodMessages = ContainerIndexationMessageCollection.GetMethodMessages(containerMessages, currentMethod);
				methodMessages.DirectMessages.Add(new IndexationMessage(IndexationMessageType.Information, message));
				methodMessages.HasDirectMessages[(int)IndexationMessageType.Information] = true;
			}
			#endregion
		}

		// Drives one indexation run across catalogs. allAttributes keeps one context per attribute
		// Type for the whole run, and currentContainerAttributes lists those active in the
		// container being indexed. Expected order: StartCatalogIndex, MakeContainerIndex per
		// container, EndCatalogIndex, repeated per catalog, then EndIndex once.
		sealed class IndexationContext
		{
			#region constructor and fields

			private readonly HandlerProvider provider;

			/// <summary>
			/// Replaced by StartCatalogIndex for each catalog and by EndIndex for the final phase.
			/// </summary>
			private IValidationScope validationScope;

			private string currentCatalogName;

			/// <summary>
			/// Перечень атрибутов, индексируемых в рамках текущего контейнера.
			/// </summary>
			private readonly ExpandingArray<AttributeIndexationContext> currentContainerAttributes = new ExpandingArray<AttributeIndexationContext>(16);
			/// <summary>
			/// Перечень всех атрибутов (накопление с нуля), индексируемых в рамках текущего каталога.
			/// </summary>
			private readonly ExpandingArray<AttributeIndexationContext> allAttributes = new ExpandingArray<AttributeIndexationContext>(32);

			/// <summary>
			/// Passed to every TransferMessagesToScope call. Emitted levels are reset after use, so
			/// this one buffer serves all attributes.
			/// </summary>
			private readonly AggregateMessageBuilder reusableBuilder = new AggregateMessageBuilder();

			public IndexationContext(HandlerProvider provider)
			{
				this.provider = provider;
			}

			#endregion

			#region Index phases

			/// <summary>
			/// Remembers the scope and catalog name used by the MakeContainerIndex calls that
			/// follow.
			/// </summary>
			public void StartCatalogIndex(ICatalogItemFactory newCatalog, IValidationScope newValidationScope)
			{
				string catalogName = newCatalog.CatalogName;
				currentCatalogName = catalogName;

				validationScope = newValidationScope;
				// Сохраняем значение имени индексируемого каталога в разделяемом свойстве для всех атрибутов
				int allCount = allAttributes.Count;
				// Every attribute collected so far sees the name of the catalog now being indexed,
				// because contexts are shared across catalogs.
				for (int i = 0; i < allCount; i++)
				{
					var attrContext = allAttributes.Items[i];
					attrContext.IndexedCatalogName = catalogName;
				}
			}

			/// <summary>
			/// Indexes one container type. For each public method and each HandlerAttribute on it,
			/// the attribute's context is found or created, and MakeHandlerIndex runs on that
			/// method. After all methods, OnEndContainerIndex runs once per attribute met in this
			/// container, and a usage row and reverse row are written for each attribute that is
			/// not faulty.
			/// </summary>
			public void MakeContainerIndex(TypeProvider.ITypeFactory containerFactory)
			{
				// Важно очистить список атрибутов, появившихся в контексте текущего индексируемого контейнера
				currentContainerAttributes.Count = 0;

				// Loads the real type, not reflection-only, because GetCustomAttributes below has
				// to build attribute instances whose methods are then called.
				Type containerType = containerFactory.CreateCorrespondingType(false);
				// Without DeclaredOnly, this returns public instance methods including inherited
				// ones, plus public static methods declared on the type itself.
				MethodInfo[] containerMethods = containerType.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
				int nContainerMethods = containerMethods.Length;
				// Перебор по всем методам типа-контейнера методов-обработчиков:
				for (int i = 0; i < nContainerMethods; i++)
				{
					MethodInfo mi = containerMethods[i];

					// Passing false skips attributes inherited from overridden base methods; only
					// attributes declared on this method are seen.
					object[] attrs = mi.GetCustomAttributes(false);
					int nAttrs = attrs.Length;

					// Перебор всех атрибутов метода-обработчика.
					for (int j = 0; j < nAttrs; j++)
					{
						// Пытаемся привести к типу атрибута-обработчика.
						// Пропускаем атрибуты, не соответствующие ожидаемому левому интерфейсу.
						HandlerAttribute attr = attrs[j] as HandlerAttribute;
						if (attr == null)
							continue;

						// Matching uses the exact runtime type, so a subclass of an attribute type
						// gets its own context and table row.
						Type attrType = attr.GetType();

						// Пытаемся искать специфичный тип в кэше текущего контейнера. На выходе из цикла
						// этот вызов находит атрибут, если он был объявлен на методе раннее.
						AttributeIndexationContext attrContext = null;
						// A hit here means the attribute already began on this container, so
						// OnBeginContainerIndex is not repeated and only MakeHandlerIndex runs for
						// this method.
						int nContainerAttributes = currentContainerAttributes.Count;
						for (int k = 0; k < nContainerAttributes; k++)
						{
							AttributeIndexationContext storedByContainerAttrContext = currentContainerAttributes.Items[k];
							if (storedByContainerAttrContext.Type != attrType)
								continue;
							attrContext = storedByContainerAttrContext;
							break;
						}
						// Если поиск в рамках текущего контейнера не увенчался успехом, пытаемся найти специфичный тип в рамках всего каталога.
						if (attrContext == null)
						{
							// A hit here means the type was met in an earlier container or
							// catalog. It skips OnBeginIndex and the table row, but still runs the
							// container setup below.
							int nAllAttributes = allAttributes.Count;
							for (int k = 0; k < nAllAttributes; k++)
							{
								AttributeIndexationContext storedByCatalogAttrContext = allAttributes.Items[k];
								if (storedByCatalogAttrContext.Type != attrType)
									continue;
								attrContext = storedByCatalogAttrContext;
								break;
							}
							// Если поиск в рамках каталога не увенчался успехом, нужно выполнить стандартные вычисления.
							if (attrContext == null)
							{
								// The first attribute instance found for a type becomes the shared
								// Instance used for every later phase of that type, including
								// OnEndContainerIndex and OnEndIndex.
								attrContext = new AttributeIndexationContext(provider, attrType, attr);
								attrContext.IndexedCatalogName = currentCatalogName;
								// Added even when it later turns out faulty, so the same type is
								// never examined again and its errors are reported once per run.
								allAttributes.Add(attrContext);
								// Appears to keep a spare slot after each Add; the same pairing
								// follows every Add into these arrays.
								allAttributes.EnsureFreeSlot();

								// Получаем каталог.
								using(IEnumerator<AssemblyProvider.IAssemblyFactory> assemblyFactories = provider.assemblyProvider.GetFactoriesByName(attrType.Assembly.GetName()).GetEnumerator())
								{
									AssemblyProvider.IAssemblyFactory assemblyFactory;
									// Only the first assembly returned for the name is used; a
									// missing or null factory marks the attribute faulty and it
									// never gets a table row.
									if (!assemblyFactories.MoveNext()
										|| (assemblyFactory = assemblyFactories.Current) == null)
									{
										validationScope.AddErrorMessage("В текущем индексе сборок не обнаружена сборка [" + attrType.Assembly.FullName + "], в которой расположен атрибут методов-обработчиков [" + attrType.FullName + "]. Вероятная причина: некорректные сборочные межкаталожные ссылки между или использование атрибута, объявленного в сборке, расположенной за пределами каталогов.");
										attrContext.IsFaulty = true;
									}
									else
									{
										attrContext.AssemblyId = assemblyFactory.AssemblyId;
										attrContext.CatalogId = assemblyFactory.CatalogId;
										attrContext.DomainId = assemblyFactory.DomainId;
									}
								}

								if (attrType.IsNested)
								{
									validationScope.AddErrorMessage("Атрибут методов-обработчиков [" + attrType.FullName + "] сборки [" + attrType.Assembly.FullName + "] является вложенным классом. Вложенные классы атрибутов методов-обработчиков не допускаются.");
									attrContext.IsFaulty = true;
								}

								if (!attrType.IsPublic)
								{
									validationScope.AddErrorMessage("Атрибут методов-обработчиков [" + attrType.FullName + "] сборки [" + attrType.Assembly.FullName + "] не является публичным типом. Допускается использование только публичных типов в качестве атрибутов методов-обработчиков.");
									attrContext.IsFaulty = true;
								}

								// Each faulty check below builds on the previous ones, so a
								// failure in assembly lookup, nesting or visibility skips
								// OnBeginIndex and the table row.
								if (!attrContext.IsFaulty)
								{
									try
									{
										// Validity is reset before each call into attribute code,
										// so a reported error during that call leaves the context
										// invalid for the caller to see.
										attrContext.MakeValid();
										attr.OnBeginIndex();
									}
									catch (Exception Ex)
									{
										string domain, catalog;
										provider.metadataService.GetCatalogDomainNames(attrContext.DomainId, out catalog, out domain);
										validationScope.AddErrorMessage(Ex, "Необработанная ошибка на фазе [OnBeginIndex] в атрибуте [" + attrType.FullName + "] сборки [" + attrType.Assembly.FullName + "] домена [." + domain + "] каталога [" + catalog + "].");
										attrContext.IsFaulty = true;
									}
								}

								if (!attrContext.IsFaulty)
								{
									// Добавка в таблицу атрибутов.
									HandlerAttributeTableItem newAttrRow = new HandlerAttributeTableItem
									{
										TypeName = attrType.Name,
										TypeNamespace = attrType.Namespace,
										CatalogId = attrContext.CatalogId,
										DomainId = attrContext.DomainId,
										AssemblyId = attrContext.AssemblyId,
										// NOTE: конвенция метода OnEndIndex - его может не вызываться, в таком случае устанавливается NullBlob в качестве значения
										State = BuildUpBinaryBlob.CreateNullBlob()
									};
									// The new row's AttributeId is read back from the item after
									// AddRow.
									provider.attributeTable.AddRow(newAttrRow);

									// Синхронизируем id элемента.
									attrContext.Id = newAttrRow.AttributeId;
								}
							}

							// Reached only when the attribute is new to this container; a faulty
							// attribute is never added here, so it is skipped for every method of
							// this container.
							if (!attrContext.IsFaulty)
							{
								// Starts a new container visit on the shared context before
								// OnBeginContainerIndex, so any container messages it reports are
								// grouped under this container.
								attrContext.SetCurrentContainer(containerFactory, containerType);
								currentContainerAttributes.Add(attrContext);
								currentContainerAttributes.EnsureFreeSlot();

								if (!attrContext.IsFaulty)
								{
									try
									{
										attrContext.MakeValid();
										// Called on the instance from the current method, which
										// can differ from the shared Instance when the type was
										// first met elsewhere.
										attr.OnBeginContainerIndex(attrContext);
									}
									catch (Exception ex)
									{
										string domain, catalog, containerDomain, containerCatalog;
										provider.metadataService.GetCatalogDomainNames(attrContext.DomainId, out catalog, out domain);
										provider.metadataService.GetCatalogDomainNames(containerFactory.DomainId, out containerCatalog, out containerDomain);
										validationScope.AddErrorMessage(ex,
											"Необработанная ошибка на фазе [OnBeginContainerIndex] в атрибуте [" + attrType.FullName +
											"] сборки [" + attrType.Assembly.FullName + "] домена [." + domain +
											"] каталога [" + catalog + "] для типа-контейнера обработчиков [" +
											containerFactory.TypeFullName + "] сборки [" + containerFactory.TypeAssemblyName + "] домена [" +
											containerDomain + "] каталога [" + containerCatalog + "].");
										attrContext.IsFaulty = true;
									}
								}
							}
						}

						// Если в процессе индексации контейнера или атрибута возникла ошибка, игнорируем любой метод.
						if (attrContext.IsFaulty)
							continue;

						// Must precede MakeHandlerIndex so handler messages are grouped under this
						// method.
						attrContext.SetCurrentMethod(mi);

						try
						{
							attrContext.MakeValid();
							// The attribute instance declared on this method is the one called,
							// not the shared Instance.
							attr.MakeHandlerIndex(attrContext);
						}
						catch (Exception ex)
						{
							string attrDomain, attrCatalog, containerDomain, containerCatalog;
							provider.metadataService.GetCatalogDomainNames(attrContext.DomainId, out attrCatalog, out attrDomain);
							provider.metadataService.GetCatalogDomainNames(containerFactory.DomainId, out containerCatalog, out containerDomain);
							validationScope.AddErrorMessage(ex,
								"Необработанная ошибка на фазе [MakeHandlerIndex] в атрибуте [" + attrType.FullName +
								"] сборки [" + attrType.Assembly.FullName + "] домена [." + attrDomain +
								"] каталога [" + attrCatalog + "] для метода [" + mi.Name + "] типа-контейнера обработчиков [" +
								containerFactory.TypeFullName + "] сборки [" + containerFactory.TypeAssemblyName + "] домена [" +
								containerDomain + "] каталога [" + containerCatalog + "].");
							// Because the context is shared, this marks the attribute faulty for
							// the rest of the container and for every later container and catalog.
							attrContext.IsFaulty = true;
						}
					}
				}

				// Стабилизируем индекс состояния в таблице использования атрибутов текущего контейнера.
				int nCtAttrs = currentContainerAttributes.Count;
				for (int i = 0; i < nCtAttrs; i++)
				{
					AttributeIndexationContext attrContext = currentContainerAttributes.Items[i];

					// Только валидные для контейнера атрибуты имеют смысл.
					// NOTE: невалидность на атрибуте по определению невалидна на контейнере
					if (attrContext.IsFaulty)
						continue;

					// Выполняем метод OnEndContainerIndex со случаем обработки исключений.
					byte[] state = null;
					try
					{
						attrContext.MakeValid();
						// Only an exception marks the attribute faulty here. Errors reported
						// through the context change its validity, but the usage row is still
						// written.
						state = attrContext.Instance.OnEndContainerIndex(attrContext);
					}
					catch (Exception ex)
					{
						string attrDomain, attrCatalog, containerDomain, containerCatalog;
						provider.metadataService.GetCatalogDomainNames(attrContext.DomainId, out attrCatalog, out attrDomain);
						provider.metadataService.GetCatalogDomainNames(containerFactory.DomainId, out containerCatalog, out containerDomain);
						validationScope.AddErrorMessage(ex,
							"Необработанная ошибка на фазе [OnEndContainerIndex] в атрибуте [" + attrContext.Type.FullName +
							"] сборки [" + attrContext.Type.Assembly.FullName + "] домена [." + attrDomain +
							"] каталога [" + attrCatalog + "] для типа-контейнера обработчиков [" +
							containerFactory.TypeFullName + "] сборки [" + containerFactory.TypeAssemblyName + "] домена [" +
							containerDomain + "] каталога [" + containerCatalog + "].");
						attrContext.IsFaulty = true;
					}
					if (attrContext.IsFaulty)
						continue;

					// null maps to a null blob, a zero-length array to an empty blob, anything
					// else to a data blob; e.g. new byte[0] gives an empty blob, not a null one.
					BinaryBlob stateBlob = state == null
						? BuildUpBinaryBlob.CreateNullBlob()
						: state.Length < 1 ? BuildUpBinaryBlob.CreateEmptyBlob() : BuildUpBinaryBlob.CreateDataBlob(state);
					// Добавка в таблицу использования атрибутов контейнерами; id новой записи сразу попадает в переменную. Запись будет отсортирована в StabilizeIndex.
					HandlerAttributeUsageTableItem newUsageRow = new HandlerAttributeUsageTableItem
					{
						AttributeId = attrContext.Id,
						TypeId = containerFactory.TypeId,
						State = stateBlob
					};
					// The usage row's UsageId is read back after AddRow to link the reverse row.
					provider.usageTable.AddRow(newUsageRow);
					// Each usage row gets a matching reverse row keyed by container type id, so
					// containers can be looked up by type; both tables must be written together.
					provider.reverseUsageTable.AddRow(new HandlerAttributeReverseUsageTableItem
					{
						UsageId = newUsageRow.UsageId,
						TypeId = newUsageRow.TypeId
					});
				}
			}

			/// <summary>
			/// Flushes messages collected for the attributes listed in currentContainerAttributes
			/// into the catalog's scope.
			/// </summary>
			public void EndCatalogIndex()
			{
				// Отгружаем сообщения из атрибутов в контекст.
				int nCtAttrs = currentContainerAttributes.Count;
				// Only attributes seen in the last indexed container are still listed here, since
				// the list is cleared per container.
				for (int i = 0; i < nCtAttrs; i++)
				{
					AttributeIndexationContext attrContext = currentContainerAttributes.Items[i];
					attrContext.TransferMessagesToScope(validationScope, "Атрибут [" + attrContext.Type.Name + "]", reusableBuilder);
				}
			}

			/// <summary>
			/// Runs OnEndIndex on the shared Instance of each attribute that is not faulty and
			/// transfers its messages. A non-null state is then stored in the attribute row's
			/// State, replacing the null blob set when the row was created.
			/// </summary>
			public void EndIndex(IValidationScope newValidationScope)
			{
				// Messages raised in the final phase go to the scope of the stabilization call,
				// not to the one of the last catalog.
				validationScope = newValidationScope;

				// Перебор всеx созданных атрибутов (главным индексом является таблица атрибутов , потому-то коллекция и называется "allAttributes").
				int nAllAttrs = allAttributes.Count;
				for (int i = 0; i < nAllAttrs; i++)
				{
					AttributeIndexationContext attrContext = allAttributes.Items[i];

					// Только валидные атрибуты могут стабилизировать индекс.
					if (attrContext.IsFaulty)
						continue;

					// Выполнение метода OnEndIndex.
					byte[] state = null;
					try
					{
						attrContext.MakeValid();
						// A null result leaves the row's null blob in place, as the row-creation
						// note allows.
						state = attrContext.Instance.OnEndIndex();
					}
					catch (Exception Ex)
					{
						string domain, catalog;
						provider.metadataService.GetCatalogDomainNames(attrContext.DomainId, out catalog, out domain);
						validationScope.AddErrorMessage(Ex, "Необработанная ошибка на фазе [OnEndIndex] в атрибуте [" + attrContext.Type.FullName + "] сборки [" + attrContext.Type.Assembly.FullName + "] домена [." + domain + "] каталога [" + catalog + "].");
						attrContext.IsFaulty = true;
					}
					// Runs whether or not OnEndIndex threw, so messages recorded before the
					// exception are still reported.
					attrContext.TransferMessagesToScope(validationScope, "Атрибут [" + attrContext.Type.Name + "]", reusableBuilder);

					// Игнорируем невалидные атрибуты || не обработанные на уровне OnEndIndex.
					if (attrContext.IsFaulty || state == null)
						continue;

					// Перенесли состояние атрибута в таблицу атрибутов.
					BinaryBlob stateBlob = state.Length < 1 ? BuildUpBinaryBlob.CreateEmptyBlob() : BuildUpBinaryBlob.CreateDataBlob(state);
					byte partId;
					int inPartIndex;

					// Maps the row id kept since indexation to the table's part id and in-part
					// index.
					if (!provider.attributeTable.TryGetTableRow(attrContext.Id, out partId, out inPartIndex))
					{
						validationScope.AddErrorMessage("На этапе стабилизации индекса не удалось выполнить разбор идентификатора записи атрибута обработчика, созданный на этапе индексации.");
						// Stops the whole loop, so remaining attributes get neither OnEndIndex nor
						// message transfer.
						return;
					}

					provider.attributeTable.SetStateValue(partId, inPartIndex, stateBlob);
				}
			}
			#endregion
		}
		#endregion

		#region indexation factory implementations
		// Catalog item for one attribute row. Every property reads the table on demand through the
		// stored part id and in-part index, so no row data is copied. In the regular view it can
		// produce its descriptor and load the attribute Type.
		class HandlerAttributeFactory : ItemFactoryBase, IHandlerAttributeFactory, IHandlerAttributeDescriptor
		{
			/// <summary>
			/// Shared by all instances; the Entire subclass exposes its own list without Type.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new[] { CoreTypeConstants.TypeOfType, TypeOfIHandlerAttributeDescriptor });

			#region Instance fields and constructors

			protected readonly HandlerProvider Provider;

			private readonly byte partId;

			private readonly int inPartIndex;

			protected AssemblyProvider.IAssemblyFactory AssemblyFactory;

			/// <summary>
			/// Used by searches, which already hold the row position from a cursor.
			/// </summary>
			public HandlerAttributeFactory(HandlerProvider provider, byte partId, int inPartIndex)
			{
				Provider = provider;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			public HandlerAttributeFactory(HandlerProvider provider, int attributeId)
			{
				Provider = provider;
				// Ids unknown to the attribute table are rejected at construction.
				if (!Provider.attributeTable.TryGetTableRow(attributeId, out partId, out inPartIndex))
					throw new ArgumentOutOfRangeException("attributeId");
			}

			#endregion

			#region ItemFactoryBase Members
			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get
				{
					return PrivateCreatableTypes;
				}
			}

			/// <summary>
			/// Builds an address in the HandlerAttributes group from the row's namespace and name.
			/// The assembly factory supplies the domain id that becomes the catalog and domain
			/// names.
			/// </summary>
			public override CatalogAddress GetAddress()
			{
				AssemblyProvider.IAssemblyFactory assemblyFactory = GetAssemblyFactory();
				string domain, catalog;
				Provider.metadataService.GetCatalogDomainNames(assemblyFactory.DomainId, out catalog, out domain);
				return new CatalogAddress(CatalogAddressSchemas.Catalog, catalog, domain, "HandlerAttributes", TypeProvider.CombineNotNestedFullTypeName(TypeNamespace, TypeName));
			}

			public override string ItemType
			{
				get
				{
					return "HandlerAttribute";
				}
			}

			/// <summary>
			/// A descriptor request returns this object itself. A Type request reads a
			/// reflection-only flag from parameters and loads the type; if reading fails, that
			/// exception is returned with no instance. Any other type goes to the base.
			/// </summary>
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				if (ReferenceEquals(TypeOfIHandlerAttributeDescriptor, typeToBuild))
				{
					instance = this;
					exception = null;
					return true;
				}

				if (CoreTypeConstants.TypeOfType == typeToBuild)
				{
					bool isReflectionOnly;
					if (!TryGetArgumentIfAny(typeToBuild, parameters, false, out isReflectionOnly, out exception))
					{
						instance = null;
						return false;
					}
					instance = CreateAttributeType(isReflectionOnly);
					exception = null;
					return true;
				}
				// NOTE: операция не считается критической
				return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}


		#endregion

			#region IHandlerAttributeFactory Members

			public int AttributeId
			{
				get { return Provider.attributeTable.GetAttributeIdValue(partId, inPartIndex); }
			}

			public string TypeNamespace
			{
				get { return Provider.attributeTable.GetTypeNamespaceValue(partId, inPartIndex); }
			}

			public string TypeName
			{
				get { return Provider.attributeTable.GetTypeNameValue(partId, inPartIndex); }
			}

			public int AssemblyId
			{
				get { return Provider.attributeTable.GetAssemblyIdValue(partId, inPartIndex); }
			}

			public BinaryBlob State
			{
				get { return Provider.attributeTable.GetStateValue(partId, inPartIndex); }
			}
			#endregion

			#region IHandlerAttributeDescriptor Members

			public IHandlerAttributeDescriptor CreateDescriptor()
			{
				return this;
			}

			/// <summary>
			/// Loads the row's assembly through the cached assembly factory and looks up the
			/// combined full name. Assembly.GetType(string) returns null when the name is not
			/// found.
			/// </summary>
			public virtual Type CreateCorrespondingType(bool reflectionOnly)
			{
				return GetAssemblyFactory().CreateAssembly(reflectionOnly)
					.GetType(TypeProvider.CombineNotNestedFullTypeName(TypeNamespace, TypeName));
			}

			public virtual Type CreateAttributeType(bool reflectionOnly)
			{
				return GetAssemblyFactory().CreateAssembly(reflectionOnly)
					.GetType(TypeProvider.CombineNotNestedFullTypeName(TypeNamespace, TypeName));
			}

			/// <summary>
			/// False for both a null and an empty blob, so an OnEndIndex result of new byte[0] also
			/// reads as no state.
			/// </summary>
			public bool HasState
			{
				get { return !State.IsNullOrEmpty; }
			}

			#endregion

			/// <summary>
			/// Opens the state stored by OnEndIndex.
			/// </summary>
			public Stream GetAttributeIndexationStateStream()
			{
				return State.OpenReader();
			}

			/// <summary>
			/// Returns one descriptor per usage row of this attribute, that is, one per container
			/// where OnEndContainerIndex succeeded.
			/// </summary>
			public virtual IEnumerable<IHandlerAttributeUsageDescriptor> GetAttributeUsageDescriptors()
			{
				int attrId = AttributeId;

				return Provider.usageTable.GetRowCursorWhere(
					Provider.usageTable.AttributeIdColumn.CreateInCondition(attrId)
				).Select(cur => new HandlerAttributeUsageDescriptor(Provider, cur.TableRowPartId,
												cur.TableRowInPartIndex));
			}

			#region Helpers

			protected virtual AssemblyProvider.IAssemblyFactory GetAssemblyFactory()
			{
				// Assembly factory is resolved once and cached per factory instance.
				return AssemblyFactory ?? (AssemblyFactory = Provider.assemblyProvider.GetFactoryByAssemblyId(AssemblyId));
			}
			#endregion
		}


		// Entire-catalog attribute item. It only hands out itself as a descriptor; loading the
		// attribute Type throws ItemFactoryException with EnvironmentMissing, and its assembly
		// factory comes from the entire-catalog lookup.
		sealed class EntireHandlerAttributeFactory : HandlerAttributeFactory
		{
			#region constructor and fields
			/// <summary>
			/// No Type entry, matching the TryCreate override, which handles only descriptor
			/// requests.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new[] { TypeOfIHandlerAttributeDescriptor });

			public EntireHandlerAttributeFactory(HandlerProvider provider, byte partId, int inPartIndex)
				: base(provider, partId, inPartIndex)
			{
			}

			public EntireHandlerAttributeFactory(HandlerProvider provider, int attributeId)
				: base(provider, attributeId)
			{
			}

			#endregion

			#region Overrides of IHandlerAttributeProvider.IHandlerAttributeFactory

			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get
				{
					return PrivateCreatableTypes;
				}
			}

			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				if (ReferenceEquals(TypeOfIHandlerAttributeDescriptor, typeToBuild))
				{
					instance = this;
					exception = null;
					return true;
				}

				// NOTE: операция не считается критической
				return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}

			public override Type CreateAttributeType(bool reflectionOnly)
			{
				// In the entire-catalog view types cannot be loaded, so only descriptors are
				// creatable.
				throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfType, ItemFactoryErrorCode.EnvironmentMissing);
			}

			public override Type CreateCorrespondingType(bool reflectionOnly)
			{
				throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfType, ItemFactoryErrorCode.EnvironmentMissing);
			}

			/// <summary>
			/// Same usage query as the base, but wraps rows in entire-catalog usage descriptors so
			/// navigation stays in this view.
			/// </summary>
			public override IEnumerable<IHandlerAttributeUsageDescriptor> GetAttributeUsageDescriptors()
			{
				int attrId = AttributeId;
				return Provider.usageTable.GetRowCursorWhere(
					Provider.usageTable.AttributeIdColumn.CreateInCondition(attrId)
					).Select(cur => new EntireHandlerAttributeUsageDescriptor(Provider, cur.TableRowPartId,
												cur.TableRowInPartIndex));
			}

			protected override AssemblyProvider.IAssemblyFactory GetAssemblyFactory()
			{
				return AssemblyFactory ?? (AssemblyFactory = Provider.assemblyProvider.GetEntireFactoryByAssemblyId(AssemblyId));
			}
			#endregion
		}


		// Catalog item for one handler container. It wraps the container's type factory, and its
		// element id is the container type id. Usage navigation goes through the reverse-usage
		// table keyed by that id.
		class HandlerContainerFactory : ItemFactoryBase, IHandlerContainerFactory, IHandlerContainerDescriptor
		{
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new[] { CoreTypeConstants.TypeOfType, TypeOfIHandlerContainerDescriptor });

			#region Instance fields and constructors

			protected readonly HandlerProvider Provider;

			protected readonly int ContainerTypeId;

			private readonly TypeProvider.ITypeFactory containerTypeFactory;

			/// <summary>
			/// The virtual GetContainerTypeFactory call dispatches to a subclass override before
			/// the subclass constructor body runs. Overrides may rely only on Provider and
			/// ContainerTypeId, which are set just above.
			/// </summary>
			public HandlerContainerFactory(HandlerProvider provider, int containerTypeId)
			{
				Provider = provider;

				ContainerTypeId = containerTypeId;
				containerTypeFactory = GetContainerTypeFactory();
				// Only types marked as handler containers can be wrapped.
				if (!containerTypeFactory.IsHandlerContainer)
					throw new ArgumentException("Заданный идентификатор типа соответствует типу, не являющемуся контейнером методов-обработчиков.", "containerTypeId");
			}

			/// <summary>
			/// Used by searches that already hold the type factory. It is still checked for the
			/// handler-container flag.
			/// </summary>
			public HandlerContainerFactory(HandlerProvider provider, TypeProvider.ITypeFactory containerTypeFactory)
			{
				Provider = provider;

				ContainerTypeId = containerTypeFactory.TypeId;
				this.containerTypeFactory = containerTypeFactory;
				if (!containerTypeFactory.IsHandlerContainer)
					throw new ArgumentException("Заданная фабрика соответствует типу, не являющемуся контейнером методов-обработчиков.", "containerTypeFactory");
			}
			#endregion

			#region ItemFactoryBase Members
			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get
				{
					return PrivateCreatableTypes;
				}
			}

			/// <summary>
			/// Builds an address in the HandlerContainers group from the type's full name and the
			/// names of its domain.
			/// </summary>
			public override CatalogAddress GetAddress()
			{
				string domain, catalog;
				Provider.metadataService.GetCatalogDomainNames(containerTypeFactory.DomainId, out catalog, out domain);
				return new CatalogAddress(CatalogAddressSchemas.Catalog, catalog, domain, "HandlerContainers", containerTypeFactory.TypeFullName);
			}

			public override string ItemType
			{
				get
				{
					return "HandlerContainer";
				}
			}

			/// <summary>
			/// Same dispatch as the attribute factory: a descriptor request returns this object, a
			/// Type request loads the container type with the requested reflection-only flag, and
			/// anything else goes to the base.
			/// </summary>
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				if (ReferenceEquals(TypeOfIHandlerContainerDescriptor, typeToBuild))
				{
					instance = this;
					exception = null;
					return true;
				}

				if (CoreTypeConstants.TypeOfType == typeToBuild)
				{
					bool isReflectionOnly;
					if (!TryGetArgumentIfAny(typeToBuild, parameters, false, out isReflectionOnly, out exception))
					{
						instance = null;
						return false;
					}
					instance = containerTypeFactory.CreateCorrespondingType(isReflectionOnly);
					exception = null;
					return true;
				}

				// NOTE: операция не считается критической
				return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}
			#endregion

			#region IHandlerContainerFactory Members

			public int TypeId
			{
				get { return ContainerTypeId; }
			}
			#endregion

			#region IHandlerContainerDescriptor Members

			public IHandlerContainerDescriptor CreateDescriptor()
			{
				return this;
			}

			public virtual Type CreateCorrespondingType(bool reflectionOnly)
			{
				return containerTypeFactory.CreateCorrespondingType(reflectionOnly);
			}

			/// <summary>
			/// CreateHandlerContainerMetadata and CreateContainerMetadata both forward to the
			/// wrapped type factory.
			/// </summary>
			public HandlerContainerMetadata[] CreateHandlerContainerMetadata()
			{
				return containerTypeFactory.CreateHandlerContainerMetadata();
			}

			public virtual Type CreateContainerType(bool reflectionOnly = false)
			{
				return containerTypeFactory.CreateCorrespondingType(reflectionOnly);
			}

			public HandlerContainerMetadata[] CreateContainerMetadata()
			{
				return containerTypeFactory.CreateHandlerContainerMetadata();
			}
			#endregion

			#region Navigation members

			/// <summary>
			/// Finds the reverse rows for this type id and turns each into a usage descriptor by
			/// usage id. That constructor throws if the usage table has no row for the id.
			/// </summary>
			public virtual IEnumerable<IHandlerAttributeUsageDescriptor> GetAttributeUsageDescriptors()
			{
				int containerTypedId = ContainerTypeId;
				return Provider.reverseUsageTable.GetRowCursorWhere(
					Provider.reverseUsageTable.TypeIdColumn.CreateInCondition(containerTypedId)
				).Select(cur => new HandlerAttributeUsageDescriptor(Provider, Provider.reverseUsageTable.GetUsageIdValue(cur.TableRowPartId, cur.TableRowInPartIndex)));
			}
			#endregion

			#region Helpers
			protected virtual TypeProvider.ITypeFactory GetContainerTypeFactory()
			{
				return Provider.typeProvider.GetFactoryByTypeId(ContainerTypeId);
			}

			#endregion
		}

		// Entire-catalog container item. It serves descriptors only, resolves its type factory
		// through the entire-catalog lookup, and throws ItemFactoryException from the type-loading
		// members.
		sealed class EntireHandlerContainerFactory : HandlerContainerFactory
		{
			#region constructor and fields

			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new[] { TypeOfIHandlerContainerDescriptor });

			public EntireHandlerContainerFactory(HandlerProvider provider, int containerTypeId)
				: base(provider, containerTypeId)
			{
			}

			public EntireHandlerContainerFactory(HandlerProvider provider, TypeProvider.ITypeFactory containerTypeFactory)
				: base(provider, containerTypeFactory)
			{
			}

			#endregion

			#region Overrides of IHandlerContainerFactory

			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get
				{
					return PrivateCreatableTypes;
				}
			}

			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				if (ReferenceEquals(TypeOfIHandlerContainerDescriptor, typeToBuild))
				{
					instance = this;
					exception = null;
					return true;
				}

				// NOTE: операция не считается критической
				return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}

			/// <summary>
			/// Same reverse-table query as the base, wrapping each usage in an entire-catalog
			/// descriptor.
			/// </summary>
			public override IEnumerable<IHandlerAttributeUsageDescriptor> GetAttributeUsageDescriptors()
			{
				int containerTypedId = ContainerTypeId;
				return Provider.reverseUsageTable.GetRowCursorWhere(
					Provider.reverseUsageTable.TypeIdColumn.CreateInCondition(containerTypedId)
				).Select(cur => new EntireHandlerAttributeUsageDescriptor(Provider, Provider.reverseUsageTable.GetUsageIdValue(cur.TableRowPartId, cur.TableRowInPartIndex)));
			}

			public override Type CreateCorrespondingType(bool reflectionOnly)
			{
				throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfType, ItemFactoryErrorCode.EnvironmentMissing);
			}

			public override Type CreateContainerType(bool reflectionOnly = false)
			{
				throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfType, ItemFactoryErrorCode.EnvironmentMissing);
			}

			protected override TypeProvider.ITypeFactory GetContainerTypeFactory()
			{
				return Provider.typeProvider.GetEntireFactoryByTypeId(ContainerTypeId);
			}

			#endregion
		}


		// Read-only view of one usage row, linking an attribute id to a container type id and
		// carrying the state returned by OnEndContainerIndex.
		class HandlerAttributeUsageDescriptor : IHandlerAttributeUsageDescriptor
		{
			#region constructor and fields

			protected readonly HandlerProvider Provider;

			private readonly byte partId;

			private readonly int inPartIndex;

			/// <summary>
			/// Resolves the usage id to a row position, throwing ArgumentOutOfRangeException when
			/// the id is unknown.
			/// </summary>
			public HandlerAttributeUsageDescriptor(HandlerProvider provider, int usageId)
			{
				Provider = provider;
				if (!Provider.usageTable.TryGetTableRow(usageId, out partId, out inPartIndex))
					throw new ArgumentOutOfRangeException("usageId");
			}

			public HandlerAttributeUsageDescriptor(HandlerProvider provider, byte partId, int inPartIndex)
			{
				Provider = provider;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			#endregion

			#region IHandlerAttributeUsageDescriptor Members

			public int AttributeId
			{
				get { return Provider.usageTable.GetAttributeIdValue(partId, inPartIndex); }
			}

			public int ContainerTypeId
			{
				get { return Provider.usageTable.GetTypeIdValue(partId, inPartIndex); }
			}

			/// <summary>
			/// Each call builds a new factory, resolving the attribute id again through the
			/// attribute table.
			/// </summary>
			public virtual IHandlerAttributeDescriptor GetAttributeDescriptor()
			{
				return new HandlerAttributeFactory(Provider, AttributeId);
			}

			public virtual IHandlerContainerDescriptor GetContainerDescriptor()
			{
				return new HandlerContainerFactory(Provider, ContainerTypeId);
			}

			/// <summary>
			/// Loads the attribute type by reading the attribute row's assembly id, namespace and
			/// name directly from the table.
			/// </summary>
			public virtual Type CreateAttributeType(bool reflectionOnly = false)
			{
				byte partId;
				int inPartIndex;
				// The return value is not checked here; an unknown attribute id leaves partId and
				// inPartIndex at their defaults.
				Provider.attributeTable.TryGetTableRow(AttributeId, out partId, out inPartIndex);
				int assemblyId = Provider.attributeTable.GetAssemblyIdValue(partId, inPartIndex);
				AssemblyProvider.IAssemblyFactory assemblyFactory = Provider.assemblyProvider.GetFactoryByAssemblyId(assemblyId);
				Assembly assembly = assemblyFactory.CreateAssembly(reflectionOnly);
				string typeFullName = TypeProvider.CombineNotNestedFullTypeName(Provider.attributeTable.GetTypeNamespaceValue(partId, inPartIndex), Provider.attributeTable.GetTypeNameValue(partId, inPartIndex));
				return assembly.GetType(typeFullName);
			}

			/// <summary>
			/// Loads the container type through the regular type factory for this usage's container
			/// type id.
			/// </summary>
			public virtual Type CreateContainerType(bool reflectionOnly = false)
			{
				return Provider.typeProvider.GetFactoryByTypeId(ContainerTypeId).CreateCorrespondingType(reflectionOnly);
			}


			/// <summary>
			/// Opens the state blob stored on this usage row when its container was indexed.
			/// </summary>
			public Stream GetAttributeIndexationContainerStateStream()
			{
				return Provider.usageTable.GetStateValue(partId, inPartIndex).OpenReader();
			}
			#endregion

		}

		// Entire-catalog usage view. Navigation returns entire-catalog factories, and both
		// type-creating members throw InvalidOperationException.
		sealed class EntireHandlerAttributeUsageDescriptor : HandlerAttributeUsageDescriptor
		{
			public EntireHandlerAttributeUsageDescriptor(HandlerProvider provider, int usageId)
				: base(provider, usageId)
			{
			}

			public EntireHandlerAttributeUsageDescriptor(HandlerProvider provider, byte partId, int inPartIndex)
				: base(provider, partId, inPartIndex)
			{
			}


			#region Overrides of HandlerAttributeUsageDescriptor
			 public override Type CreateAttributeType(bool reflectionOnly = false)
			 {
				 throw new InvalidOperationException(EntireCatalogCreateTypeNotSupportedMessage);
			 }

			 public override Type CreateContainerType(bool reflectionOnly = false)
			 {
				 throw new InvalidOperationException(EntireCatalogCreateTypeNotSupportedMessage);
			 }

			 public override IHandlerAttributeDescriptor GetAttributeDescriptor()
			 {
				 return new EntireHandlerAttributeFactory(Provider, AttributeId);
			}

			public override IHandlerContainerDescriptor GetContainerDescriptor()
			{
				return new EntireHandlerContainerFactory(Provider, ContainerTypeId);
			}
			#endregion
		}
		#endregion

		#region Public API exposed interfaces

		// Public contract of attribute items returned by this provider, mirroring the columns of
		// an attribute row.
		public interface IHandlerAttributeFactory : IItemFactory
		{
			int AttributeId { get; }

			string TypeNamespace { get; }

			string TypeName { get; }

			int AssemblyId { get; }

			BinaryBlob State { get; }

			IHandlerAttributeDescriptor CreateDescriptor();

			Type CreateCorrespondingType(bool reflectionOnly);
		}

		// Public contract of container items. TypeId is the container type id used as the element
		// id in GetFactory.
		public interface IHandlerContainerFactory : IItemFactory
		{
			int TypeId { get; }

			IHandlerContainerDescriptor CreateDescriptor();

			Type CreateCorrespondingType(bool reflectionOnly);

			HandlerContainerMetadata[] CreateHandlerContainerMetadata();
		}
		#endregion
	}
}
