/*
 * Indexes types that carry the report-preparation-action attribute into two database tables, then
 * answers catalog searches with item factories built over those table rows. Initialize binds the
 * tables and the type provider, and every other member depends on them. MakeIndexByCatalog asks
 * the type provider for attributed types and validates each one through CheckAction. It then
 * writes an action row (catalog, domain, name, type id) and a type row (namespace, declaring type
 * names, type name) that are linked by the action's ActionId. StabilizeIndex reports duplicates in
 * each table's active part, or sorts that part when none are found. Search and SearchEntire turn a
 * request into column conditions through TryCreateConditions and wrap the matching rows in
 * factories that read their values back from the action table.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using LorreNor.Catalog;
using LorreNor.PygmyDatabase;
using LorreNor.ReportGenerator;
using LorreNor.Shared;
using LorreNor.Validation;

namespace LorreNor.Catalog.Providers
{
	/// <summary>
	/// The group and item type names in the registration attribute are the public constants below,
	/// and GetAddress builds item addresses from the same group name, so changing a constant
	/// changes both registration and addresses.
	/// </summary>
	[CatalogProvider(
		Groups = new string[] { PrepareReportActionGroupName },
		ItemTypes = new string[] { PrepareReportActionItemTypeName },
		BaseItemTypes = new string[] { "Type" })]
	[CatalogProviderPurpose(
		CatalogPurposeMask.IndexationProvider
		|
		CatalogPurposeMask.SearchProvider
		|
		CatalogPurposeMask.Other)]
	public sealed class PrepareReportActionProvider : CatalogProviderBase
	{
		#region Поля и константы

		/// <summary>
		/// Имя группы элементов, предоставляемых данным провайдером.
		/// </summary>
		public const string PrepareReportActionGroupName = "PrepareReportActions";

		/// <summary>
		/// Имя типа элемента, предоставляемого данным провайдером.
		/// </summary>
		public const string PrepareReportActionItemTypeName = "PrepareReportAction";

		/// <summary>
		/// Тип контракта типа действия по подготовке отчетов.
		/// </summary>
		public static readonly Type TypeOfIPrepareReportAction = typeof(IPrepareReportAction);

		/// <summary>
		/// Тип атрибута, помечающего типы действий по подготовке отчетов.
		/// </summary>
		public static readonly Type TypeOfPrepareReportActionAttribute = typeof(PrepareReportActionAttribute);

		/// <summary>
		/// Тип метаданных, представляющих действия по подготовке отчетов.
		/// </summary>
		public static readonly Type TypeOfIPrepareReportActionMetadata = typeof(IPrepareReportActionMetadata);

		/// <summary>
		/// Тип дескриптора типа действия по подготовке отчетов.
		/// </summary>
		public static readonly Type TypeOfIPrepareReportActionDescriptor = typeof(IPrepareReportActionDescriptor);

		// The platform's set of characters not allowed in file names. It is used both when
		// validating action names at indexation (CheckAction) and when validating request paths
		// and Name filters at search (CheckActionName), so indexed names and search keys follow
		// the same rule.
		private static readonly char[] InvalidFileNameChars = System.IO.Path.GetInvalidFileNameChars();

		// Члены экземпляра

		private ICatalogMetadataService metadataService;
		// Obtained from the interaction bus in Initialize. It enumerates attributed types during
		// indexation and resolves stored TypeId values to type factories for the item factories
		// and duplicate reports.
		private TypeProvider typeProvider;

		// Таблицы

		/// <summary>
		/// Таблица действий по подготовке отчетов.
		/// </summary>
		private PrepareReportActionTable actionTable;

		/// <summary>
		/// Таблица ключей типов действий по подготовке отчетов.
		/// </summary>
		private PrepareReportActionTypeTable actionTypeTable;

		// Item factory for one action row. It keeps only the row's position (part id and in-part
		// index) and reads every column from the provider's actionTable when a property is read.
		// The instance also serves as its own metadata and descriptor object, so CreateMetadata,
		// CreateDescriptor and the matching TryCreate requests all return this. Search and
		// GetFactory return this type.
		private class PrepareReportActionFactory :
			ItemFactoryBase,
			IPrepareReportActionFactory,
			IPrepareReportActionMetadata,
			IPrepareReportActionDescriptor
		{
			protected readonly PrepareReportActionProvider Provider;
			private readonly byte partId;
			private readonly int inPartIndex;

			/// <summary>
			/// Cached type factory, filled on first use by GetTypeFactory. It is protected so the
			/// entire variant can fill it from a different type provider lookup.
			/// </summary>
			protected TypeProvider.ITypeFactory TypeFactory;

			/// <summary>
			/// Resolves an ActionId into row coordinates through the action table. An id with no
			/// row throws ArgumentOutOfRangeException, so GetFactory and id-based search fail right
			/// away on unknown ids.
			/// </summary>
			public PrepareReportActionFactory(PrepareReportActionProvider provider, int actionId)
			{
				Provider = provider;
				if (!Provider.actionTable.TryGetTableRow(actionId, out partId, out inPartIndex))
					throw new ArgumentOutOfRangeException("actionId");
			}

			/// <summary>
			/// Takes coordinates straight from a table cursor without looking them up again. This
			/// is the cheaper path used when search already scanned the action table.
			/// </summary>
			public PrepareReportActionFactory(PrepareReportActionProvider provider, byte partId, int inPartIndex)
			{
				Provider = provider;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			/// <summary>
			/// Requests for metadata or descriptor are answered with this instance. A Type request
			/// builds the CLR type of the action.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes =
				new ReadOnlyCollection<Type>(new Type[]
				{
					TypeOfIPrepareReportActionMetadata,
					TypeOfIPrepareReportActionDescriptor,
					CoreTypeConstants.TypeOfType
				});

			public override ReadOnlyCollection<Type> CreatableTypes { get { return PrivateCreatableTypes; } }

			/// <summary>
			/// Resolves catalog and domain names from the row's DomainId through the metadata
			/// service. The address is then group name plus action name under that catalog and
			/// domain.
			/// </summary>
			public override CatalogAddress GetAddress()
			{
				string catalogName;
				string domainName;
				Provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);
				return new CatalogAddress(CatalogAddressSchemas.None, catalogName, domainName,
					PrepareReportActionGroupName, ActionName);
			}

			public override string ItemType { get { return PrepareReportActionItemTypeName; } }

			/// <summary>
			/// Null type or parameters throw. Descriptor and metadata requests return this
			/// instance. A Type request first reads an optional reflection-only flag from the
			/// parameters; if reading it fails, the call returns false with the exception set by
			/// TryGetArgumentIfAny. Any other type falls through to the base implementation.
			/// </summary>
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance,
				out Exception exception)
			{
				if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
				if (parameters == null) throw new ArgumentNullException("parameters");

				if (typeToBuild == TypeOfIPrepareReportActionDescriptor)
				{
					instance = this;
					exception = null;
					return true;
				}
				else if (typeToBuild == TypeOfIPrepareReportActionMetadata)
				{
					instance = this;
					exception = null;
					return true;
				}
				else if (typeToBuild == CoreTypeConstants.TypeOfType)
				{
					bool reflectionOnly;
					if (!TryGetArgumentIfAny(typeToBuild, parameters, false, out reflectionOnly, out exception))
					{
						instance = null;
						return false;
					}

					instance = CreateCorrespondingType(reflectionOnly);
					exception = null;
					return true;
				}

				return TryToCreateBase(typeToBuild, environment, parameters,
					out instance, out exception);
			}

			/// <summary>
			/// Each property reads the table on every call instead of caching, so the value is
			/// whatever sits at this factory's row position at the time of the call.
			/// </summary>
			public int ActionId { get { return Provider.actionTable.GetActionIdValue(partId, inPartIndex); } }

			public int CatalogId { get { return Provider.actionTable.GetCatalogIdValue(partId, inPartIndex); } }

			public int DomainId { get { return Provider.actionTable.GetDomainIdValue(partId, inPartIndex); } }

			public int TypeId { get { return Provider.actionTable.GetTypeIdValue(partId, inPartIndex); } }

			public string ActionName { get { return Provider.actionTable.GetActionNameValue(partId, inPartIndex); } }

			/// <summary>
			/// Delegates to the cached type factory for this row's TypeId. The entire subclass
			/// overrides this to throw.
			/// </summary>
			public virtual Type CreateCorrespondingType(bool reflectionOnly)
			{
				return GetTypeFactory().CreateCorrespondingType(reflectionOnly);
			}

			public IPrepareReportActionMetadata CreateMetadata()
			{
				return this;
			}

			public virtual IPrepareReportActionDescriptor CreateDescriptor()
			{
				return this;
			}

			#region Реализация IPrepareReportActionDescriptor, IPrepareReportActionMetadata

			string IPrepareReportActionMetadata.Name
			{
				get { return ActionName; }
			}

			string IPrepareReportActionMetadata.TypeFullName
			{
				get { return GetTypeFactory().TypeFullName; }
			}

			string IPrepareReportActionMetadata.TypeAssemblyQualifiedName
			{
				get { return GetTypeFactory().TypeAssemblyQualifiedName; }
			}

			/// <summary>
			/// Resolves the type factory by TypeId on the first call and reuses it afterwards, so
			/// the type name properties and CreateInstance share one lookup.
			/// </summary>
			protected virtual TypeProvider.ITypeFactory GetTypeFactory()
			{
				return TypeFactory ?? (TypeFactory = Provider.typeProvider.GetFactoryByTypeId(TypeId));
			}

			IPrepareReportActionMetadata IPrepareReportActionDescriptor.Metadata
			{
				get { return this; }
			}

			/// <summary>
			/// CheckAction only indexes types assignable to IPrepareReportAction, so the cast
			/// matches types that came through indexation. This overload passes neither a service
			/// provider nor constructor parameters.
			/// </summary>
			IPrepareReportAction IPrepareReportActionDescriptor.CreateInstance()
			{
				return (IPrepareReportAction)GetTypeFactory().CreateTypeInstance(null, null);
			}

			/// <summary>
			/// Unlike the parameterless overload, this one rejects a null service provider instead
			/// of passing null on to the type factory.
			/// </summary>
			IPrepareReportAction IPrepareReportActionDescriptor.CreateInstance(IServiceProvider serviceProvider)
			{
				if (serviceProvider == null) throw new ArgumentNullException("serviceProvider");

				return (IPrepareReportAction)GetTypeFactory().CreateTypeInstance(serviceProvider, null);
			}

			/// <summary>
			/// A null array throws. Pass an empty array for a call with explicit but empty
			/// parameters, or use the parameterless overload.
			/// </summary>
			IPrepareReportAction IPrepareReportActionDescriptor.CreateInstance(object[] parameters)
			{
				if (parameters == null) throw new ArgumentNullException("parameters");

				return (IPrepareReportAction)GetTypeFactory().CreateTypeInstance(null, parameters);
			}

			#endregion Реализация IPrepareReportActionDescriptor, IPrepareReportActionMetadata
		}

		// Restricted variant returned by SearchEntire and GetEntireFactory. It offers only
		// metadata, resolves its type factory through the entire lookup, and refuses descriptor
		// and Type requests with ItemFactoryException using RequestedTypeNotSupported.
		private sealed class EntirePrepareReportActionFactory : PrepareReportActionFactory
		{
			public EntirePrepareReportActionFactory(PrepareReportActionProvider provider, int actionId)
				: base(provider, actionId)
			{ }

			public EntirePrepareReportActionFactory(PrepareReportActionProvider provider, byte partId, int inPartIndex)
				: base(provider, partId, inPartIndex)
			{ }

			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes =
				new ReadOnlyCollection<Type>(new Type[]
				{
					TypeOfIPrepareReportActionMetadata
				});

			public override ReadOnlyCollection<Type> CreatableTypes { get { return PrivateCreatableTypes; } }

			/// <summary>
			/// Metadata is the only type answered here. Descriptor and Type requests are not
			/// handled by this override and go to the base implementation.
			/// </summary>
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance,
				out Exception exception)
			{
				if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
				if (parameters == null) throw new ArgumentNullException("parameters");

				if (typeToBuild == TypeOfIPrepareReportActionMetadata)
				{
					instance = this;
					exception = null;
					return true;
				}

				return TryToCreateBase(typeToBuild, environment, parameters,
					out instance, out exception);
			}

			/// <summary>
			/// Uses the entire-factory lookup, so TypeFullName and TypeAssemblyQualifiedName in the
			/// metadata come from that factory.
			/// </summary>
			protected override TypeProvider.ITypeFactory GetTypeFactory()
			{
				return TypeFactory ?? (TypeFactory = Provider.typeProvider.GetEntireFactoryByTypeId(TypeId));
			}

			/// <summary>
			/// Throws so that callers going through IPrepareReportActionFactory get the same
			/// unsupported-type error as a TryCreate request.
			/// </summary>
			public override Type CreateCorrespondingType(bool reflectionOnly)
			{
				throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfType, ItemFactoryErrorCode.RequestedTypeNotSupported);
			}

			public override IPrepareReportActionDescriptor CreateDescriptor()
			{
				throw new ItemFactoryException(GetAddress(), TypeOfIPrepareReportActionDescriptor,
					ItemFactoryErrorCode.RequestedTypeNotSupported);
			}
		}

		#endregion Поля и константы

		#region Переопределение CatalogProviderBase

		// Индексация

		public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
		{
			base.Initialize(interactionBus, database);

			metadataService = interactionBus.MetadataService;
			// The type provider is fetched from the bus here, so every later member of this
			// provider assumes Initialize has already run.
			typeProvider = CatalogInteractionBusExtensions.GetProviderInstance<TypeProvider>(interactionBus);

			// In static indexation mode both tables are created fresh in the database. In any
			// other mode they must already exist from an earlier indexation and are fetched.
			if (interactionBus.WorkMode == CatalogWorkMode.StaticIndexation)
			{
				actionTable = database.AddNewTable<PrepareReportActionTable>();
				actionTypeTable = database.AddNewTable<PrepareReportActionTypeTable>();
			}
			else
			{
				actionTable = database.GetTable<PrepareReportActionTable>();
				actionTypeTable = database.GetTable<PrepareReportActionTypeTable>();
			}
		}

		public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
		{
			// Null catalog or validation scope throws before any table is touched.
			if (catalog == null) throw new ArgumentNullException("catalog");
			if (validationScope == null) throw new ArgumentNullException("validationScope");

			// Индексируем действия
			var invalidTypesBuilder = new System.Text.StringBuilder();
			// The type provider yields factories for types in this catalog that it reports as
			// carrying the action attribute. Each one is loaded, checked and indexed in turn.
			foreach (var actionTypeFactory in
				typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog, TypeOfPrepareReportActionAttribute))
			{
				try
				{
					// The type is loaded with reflectionOnly false because GetCustomAttributes,
					// which follows, needs attribute instances and cannot create them for a
					// reflection-only type.
					Type actionType = actionTypeFactory.CreateCorrespondingType(false);

                	// Получаем атрибут типа действия по подготовке отчетов
					object[] attributes = actionType.GetCustomAttributes(TypeOfPrepareReportActionAttribute, false);
					// A returned type without the attribute means the type provider gave an
					// inconsistent answer. It is added to a combined report built below instead of
					// being reported alone, and indexing moves on to the next type.
					if (attributes.Length < 1)
					{
						string catalogName;
						string domainName;
						metadataService.GetCatalogDomainNames(actionTypeFactory.DomainId, out catalogName, out domainName);
						invalidTypesBuilder.Append("  - тип [");
						invalidTypesBuilder.Append(actionTypeFactory.TypeAssemblyQualifiedName);
						invalidTypesBuilder.Append("] домена [");
						invalidTypesBuilder.Append(domainName);
						invalidTypesBuilder.Append("] каталога [");
						invalidTypesBuilder.Append(catalogName);
						invalidTypesBuilder.Append("], ");
						invalidTypesBuilder.Append(Environment.NewLine);
						continue;
					}

					// Only the first attribute is used. The inherit argument is false, so an
					// attribute that appears only on a base class does not count.
					PrepareReportActionAttribute actionAttribute = (PrepareReportActionAttribute)attributes[0];

					// Проверяем действие и получаем имя действия
					string actionName;
					// CheckAction has already added its own error message to the scope, so a
					// rejected type is simply skipped here.
					if (!CheckAction(metadataService, actionTypeFactory, actionType, actionAttribute, validationScope, out actionName))
					{
						continue;
					}

					// Добавляем действие
					PrepareReportActionTableItem actionTableItem = new PrepareReportActionTableItem
					{
						CatalogId = actionTypeFactory.CatalogId,
						DomainId = actionTypeFactory.DomainId,
						ActionName = actionName,
						TypeId = actionTypeFactory.TypeId
					};
					// The item's ActionId is read after AddRow and stored in the type row, which
					// links the two tables. The action row must therefore be added before the type
					// row.
					actionTable.AddRow(actionTableItem);

					actionTypeTable.AddRow(new PrepareReportActionTypeTableItem
					{
						ActionId = actionTableItem.ActionId,
						TypeNamespace = actionTypeFactory.TypeNamespace,
						DeclaringTypeNames = actionTypeFactory.DeclaringTypeNames,
						TypeName = actionTypeFactory.TypeName
					});
				}
				catch (Exception ex)
				{
					// Any unexpected exception for a single type records one error and returns.
					// The remaining types are not indexed, and the report of types missing the
					// attribute is not emitted.
					string catalogName;
					string domainName;
					metadataService.GetCatalogDomainNames(actionTypeFactory.DomainId, out catalogName, out domainName);
					validationScope.AddErrorMessage(ex,
						"Диагностирована неизвестная ошибка при индексации типа действия по подготовке отчетов ["
						+ actionTypeFactory.TypeAssemblyQualifiedName + "] домена [" + domainName
						+ "] каталога [" + catalogName + "], помеченного атрибутом ["
						+ TypeOfPrepareReportActionAttribute.Name + "].");
					return;
				}
			}

			// Wraps the collected entries in a header. Each Insert(0, …) goes before the text
			// inserted just before it, so the finished message reads: header sentence, attribute
			// full name, "], returned types…", two newlines, then the entries.
			if (invalidTypesBuilder.Length > 0)
			{
				invalidTypesBuilder.Insert(0, Environment.NewLine);
				invalidTypesBuilder.Insert(0, Environment.NewLine);
				invalidTypesBuilder.Insert(0, "], возвращены типы, не помеченные данным атрибутом: ");
				invalidTypesBuilder.Insert(0, TypeOfPrepareReportActionAttribute.FullName);
				invalidTypesBuilder.Insert(0,
					"Диагностировано некорректное поведение провайдера типов: в результате запроса типов, помеченных атрибутом [");
				// Each entry ends with "], " plus a newline. Removing NewLine.Length + 2
				// characters drops the last ", " and newline so that only "]" remains, and ". " is
				// appended there.
				invalidTypesBuilder.Length -= Environment.NewLine.Length + 2;
				invalidTypesBuilder.Append(". ");
				invalidTypesBuilder.Append(Environment.NewLine);
				invalidTypesBuilder.Append(Environment.NewLine);
				invalidTypesBuilder.Append("Процесс индексации будет прерван.");
				validationScope.AddErrorMessage(invalidTypesBuilder.ToString());
			}
		}

		// Работа

		public override void Search(CatalogRequest request, CatalogSearchResult result)
		{
			// Returns with nothing added when TryCreateConditions leaves the result unsuccessful,
			// for example after an unsupported filter name.
			IList<ColumnCondition> actionConditions;
			IList<ColumnCondition> actionTypeConditions;
			if (!TryCreateConditions(request, result, out actionConditions, out actionTypeConditions))
				return;

			// Without type-name filters, the action table is scanned directly and factories are
			// built from cursor coordinates.
			if (actionTypeConditions == null)
				result.AddFoundFactories(actionTable.GetRowCursorWhere(actionConditions)
					.Select(cur => new PrepareReportActionFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
			else
			{
				// With type-name filters, the matching ActionIds come from the type table. The
				// sequence is lazy until enumerated or turned into an array.
				IEnumerable<int> actionIds = actionTypeTable.GetRowCursorWhere(actionTypeConditions)
					.Select(cur => actionTypeTable.GetActionIdValue(cur.TableRowPartId, cur.TableRowInPartIndex));
				// Without action-table conditions, each id becomes a factory through the id
				// constructor, which looks up its row and throws on a missing one.
				if (actionConditions == null)
					result.AddFoundFactories(actionIds.Select(id => new PrepareReportActionFactory(this, id)));
				else
				{
					// With both kinds of conditions, the type-table ids become an ActionId IN
					// condition on the action table. For example, TN=Foo matching ids {3, 7} plus
					// Name=Bar gives ActionId IN {3, 7} together with ActionName IN Bar. The list
					// is created per request by TryCreateConditions, so inserting into it affects
					// only this search.
					actionConditions.Insert(0, actionTable.ActionIdColumn.CreateInCondition(actionIds.ToArray()));
					result.AddFoundFactories(actionTable.GetRowCursorWhere(actionConditions)
						.Select(cur => new PrepareReportActionFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
				}
			}
		}

		// The item type is not used; elementId is treated as an ActionId, and an unknown id throws
		// from the factory constructor.
		public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
		{
			return new PrepareReportActionFactory(this, elementId);
		}

		// Экземпляр

		public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
		{
			// Same condition and join logic as Search, but it returns the metadata-only entire
			// factories.
			IList<ColumnCondition> actionConditions;
			IList<ColumnCondition> actionTypeConditions;
			if (!TryCreateConditions(request, result, out actionConditions, out actionTypeConditions))
				return;

			if (actionTypeConditions == null)
				result.AddFoundFactories(actionTable.GetRowCursorWhere(actionConditions)
					.Select(cur => new EntirePrepareReportActionFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
			else
			{
				IEnumerable<int> actionIds = actionTypeTable.GetRowCursorWhere(actionTypeConditions)
					.Select(cur => actionTypeTable.GetActionIdValue(cur.TableRowPartId, cur.TableRowInPartIndex));
				if (actionConditions == null)
					result.AddFoundFactories(actionIds.Select(id => new EntirePrepareReportActionFactory(this, id)));
				else
				{
					actionConditions.Insert(0, actionTable.ActionIdColumn.CreateInCondition(actionIds.ToArray()));
					result.AddFoundFactories(actionTable.GetRowCursorWhere(actionConditions)
						.Select(cur => new EntirePrepareReportActionFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
				}
			}
		}

		public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
		{
			return new EntirePrepareReportActionFactory(this, elementId);
		}

		#endregion Переопределение CatalogProviderBase

		#region Переопределение InteractionLogicState

		public override bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
		{
			// Each table is checked only when it has an active part. Duplicates by the "UqKey" key
			// are listed in the validation scope; otherwise the active part is sorted by "PKey".
			// The method returns true in every case, so duplicates are signalled only through the
			// scope.
			byte partId;
			if (actionTable.TryGetActivePartId(out partId))
			{
				IEnumerable<DuplicateRowInfo> actionDuplicates =
					actionTable.FindDuplicates(partId, "UqKey");
				System.Text.StringBuilder messageBuilder = new System.Text.StringBuilder();
				bool stabilizationFailed = false;
				int prevDomainStandardIndex = -1;
				int counter = 1;
				// A numbered header is written only when StandardRowIndex differs from the
				// previous duplicate's index, so duplicates of one standard row share a header
				// when they arrive in sequence. For standard rows 4, 4, 9 the output is "1. …"
				// with two entries and then "2. …" with one.
				foreach (DuplicateRowInfo duplicate in actionDuplicates)
				{
					stabilizationFailed = true;
					if (prevDomainStandardIndex != duplicate.StandardRowIndex)
					{
						messageBuilder.Append(Environment.NewLine);
						messageBuilder.Append(counter++);
						messageBuilder.Append(". действие [");
						messageBuilder.Append(actionTable.GetActionNameValue(duplicate.PartId, duplicate.StandardRowIndex));
						messageBuilder.Append("]: ");
						messageBuilder.Append(Environment.NewLine);
						prevDomainStandardIndex = duplicate.StandardRowIndex;
					}

					// Each entry describes the duplicate row, reading its type and domain, while
					// the header names the action from the standard row.
					int typeId = actionTable.GetTypeIdValue(duplicate.PartId, duplicate.DuplicateRowIndex);
					int domainId = actionTable.GetDomainIdValue(duplicate.PartId, duplicate.DuplicateRowIndex);
					string catalogName;
					string domainName;
					InteractionBus.MetadataService.GetCatalogDomainNames(domainId, out catalogName, out domainName);
					TypeProvider.ITypeFactory actionTypeFactory = typeProvider.GetEntireFactoryByTypeId(typeId);
					messageBuilder.Append("    - тип [");
					messageBuilder.Append(actionTypeFactory.TypeAssemblyQualifiedName);
					messageBuilder.Append("] домена [");
					messageBuilder.Append(domainName);
					messageBuilder.Append("] каталога [");
					messageBuilder.Append(catalogName);
					messageBuilder.Append("], ");
					messageBuilder.Append(Environment.NewLine);
				}

				// The last entry's trailing ", " and newline are replaced with '.', and the header
				// sentence and two newlines are prepended. Sorting by "PKey" happens only when no
				// duplicate was found.
				if (stabilizationFailed)
				{
					messageBuilder.Length -= 2 + Environment.NewLine.Length;
					messageBuilder.Append('.');
					messageBuilder.Insert(0, Environment.NewLine);
					messageBuilder.Insert(0, Environment.NewLine);
					messageBuilder.Insert(0,
						"Обнаружены дубликаты действий по подготовке отчетов по имени в рамках полного дистрибутива: ");
					validationScope.AddErrorMessage(messageBuilder.ToString());
				}
				else
					actionTable.SortActivePartByKey("PKey");
			}

			// Second check, on the type table: duplicates by full type name, not including the
			// assembly name. Each entry follows the duplicate's ActionId back to its action row to
			// get the domain and type for the message.
			if (actionTypeTable.TryGetActivePartId(out partId))
			{
				IEnumerable<DuplicateRowInfo> actionTypeDuplicates =
					actionTypeTable.FindDuplicates(partId, "UqKey");
				System.Text.StringBuilder messageBuilder = new System.Text.StringBuilder();
				bool stabilizationFailed = false;
				int prevDomainStandardIndex = -1;
				int counter = 1;
				foreach (DuplicateRowInfo duplicate in actionTypeDuplicates)
				{
					stabilizationFailed = true;
					if (prevDomainStandardIndex != duplicate.StandardRowIndex)
					{
						messageBuilder.Append(Environment.NewLine);
						messageBuilder.Append(counter++);
						messageBuilder.Append(". действие [");
						// The header shows the standard row's full type name, combined from
						// namespace, declaring type names and type name by
						// TypeProvider.CombineFullTypeName.
						messageBuilder.Append(
							TypeProvider.CombineFullTypeName(
							actionTypeTable.GetTypeNamespaceValue(duplicate.PartId, duplicate.StandardRowIndex),
							actionTypeTable.GetDeclaringTypeNamesValue(duplicate.PartId, duplicate.StandardRowIndex),
							actionTypeTable.GetTypeNameValue(duplicate.PartId, duplicate.StandardRowIndex)));
						messageBuilder.Append("]: ");
						messageBuilder.Append(Environment.NewLine);
						prevDomainStandardIndex = duplicate.StandardRowIndex;
					}

					int actionId = actionTypeTable.GetActionIdValue(duplicate.PartId, duplicate.DuplicateRowIndex);
					byte actionPartId;
					int actionRowIndex;
					actionTable.TryGetTableRow(actionId, out actionPartId, out actionRowIndex);
					int domainId = actionTable.GetDomainIdValue(actionPartId, actionRowIndex);
					int typeId = actionTable.GetTypeIdValue(actionPartId, actionRowIndex);
					TypeProvider.ITypeFactory actionTypeFactory = typeProvider.GetEntireFactoryByTypeId(typeId);
					string catalogName;
					string domainName;
					InteractionBus.MetadataService.GetCatalogDomainNames(domainId, out catalogName, out domainName);
					messageBuilder.Append("    - тип [");
					messageBuilder.Append(actionTypeFactory.TypeAssemblyQualifiedName);
					messageBuilder.Append("] домена [");
					messageBuilder.Append(domainName);
					messageBuilder.Append("] каталога [");
					messageBuilder.Append(catalogName);
					messageBuilder.Append("], ");
					messageBuilder.Append(Environment.NewLine);
				}

				// Same message finishing as for the action table. The type table is sorted by
				// "PKey" only when it has no duplicates.
				if (stabilizationFailed)
				{
					messageBuilder.Length -= 2 + Environment.NewLine.Length;
					messageBuilder.Append('.');
					messageBuilder.Insert(0, Environment.NewLine);
					messageBuilder.Insert(0, Environment.NewLine);
					messageBuilder.Insert(0,
						"Обнаружены дубликаты действий по подготовке отчетов по полному имени типа, не включая имя сборки, в рамках полного дистрибутива: ");
					validationScope.AddErrorMessage(messageBuilder.ToString());
				}
				else
					actionTypeTable.SortActivePartByKey("PKey");
			}

			return true;
		}

		#endregion Переопределение InteractionLogicState

		#region Логика провайдера

		// Filter keys accepted by TryCreateConditions, matched ignoring case. Name filters the
		// action table; the three type-name keys filter the type table.
		public static class FilterNames
		{
			public const string Name = "Name";
			public const string TypeNamespace = "TNS";
			public const string DeclaringTypeNames = "DTN";
			public const string TypeName = "TN";
		}

		public interface IPrepareReportActionFactory : IItemFactory
		{
			int ActionId { get; }

			int CatalogId { get; }

			int DomainId { get; }

			int TypeId { get; }

			string ActionName { get; }

			Type CreateCorrespondingType(bool reflectionOnly);

			IPrepareReportActionMetadata CreateMetadata();

			IPrepareReportActionDescriptor CreateDescriptor();
		}

		// Builds the conditions for the action table and the type table separately. An out list
		// stays null when its table gets no condition, and the search methods use that null to
		// choose their strategy. The return value is result.Success, so a problem reported to the
		// result, here or earlier, stops the search.
		public bool TryCreateConditions(CatalogRequest request, CatalogSearchResult result,
			out IList<ColumnCondition> actionTableConditions, out IList<ColumnCondition> actionTypeTableConditions)
		{
			if (request == null) throw new ArgumentNullException("request");

			actionTableConditions = null;
			actionTypeTableConditions = null;

			// Создаем условия
			if (request.HasCatalog)
			{
				// Catalog, domain and item path each add one condition on the action table.
				// Capacity is taken from the request's total condition count.
				List<ColumnCondition> conditions = new List<ColumnCondition>(request.ConditionsCount);
				conditions.Add(actionTable.CatalogIdColumn.CreateInCondition(request.Catalog.CatalogId));
				actionTableConditions = conditions;
			}

			if (request.HasDomain)
			{
				if (actionTableConditions == null) actionTableConditions = new List<ColumnCondition>(request.ConditionsCount);
				actionTableConditions.Add(actionTable.DomainIdColumn.CreateInCondition(request.Domain.DomainId));
			}

			if (request.HasItemPath)
			{
				if (actionTableConditions == null) actionTableConditions = new List<ColumnCondition>(request.ConditionsCount);
				// An item path with an invalid character throws ArgumentException, whereas an
				// invalid Name filter below is only reported to the result.
				if (!CheckActionName(request.ItemPath))
					throw new ArgumentException("Неверный формат пути [" + request.ItemPath
						+ "] до элемента, соответствующего действию по подготовке отчетов.");
				actionTableConditions.Add(actionTable.ActionNameColumn.CreateInCondition(request.ItemPath));
			}

			if (request.HasFilters)
			{
				int itemsCount = request.Filters.Length;
				for (int i = 0; i < itemsCount; i++)
				{
					KeyValuePair<string, string> filter = request.Filters[i];
					if (FilterNames.Name.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
					{
						if (!CheckActionName(filter.Value))
						{
							result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
						}
						else
						{
							if (actionTableConditions == null) actionTableConditions = new List<ColumnCondition>(request.ConditionsCount);
							actionTableConditions.Add(actionTable.ActionNameColumn.CreateInCondition(filter.Value));
						}
					}
					else if (FilterNames.TypeName.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
					{
						// Type-name filter values are passed through without a character check.
						if (actionTypeTableConditions == null) actionTypeTableConditions = new List<ColumnCondition>(2);
						actionTypeTableConditions.Add(actionTypeTable.TypeNameColumn.CreateInCondition(filter.Value));
					}
					else if (FilterNames.DeclaringTypeNames.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
					{
						if (actionTypeTableConditions == null) actionTypeTableConditions = new List<ColumnCondition>(2);
						actionTypeTableConditions.Add(actionTypeTable.DeclaringTypeNamesColumn.CreateInCondition(filter.Value));
					}
					else if (FilterNames.TypeNamespace.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
					{
						if (actionTypeTableConditions == null) actionTypeTableConditions = new List<ColumnCondition>(2);
						actionTypeTableConditions.Add(actionTypeTable.TypeNamespaceColumn.CreateInCondition(filter.Value));
					}
					else result.ReportUnsupportedFilterName(filter.Key);
				}
			}

			return result.Success;
		}

		// Checks in this order: not abstract, not an open generic definition, assignable to the
		// action contract, then a valid name. Each failure adds a message naming the type, domain
		// and catalog, sets actionName to null and returns false.
		private static bool CheckAction(
			ICatalogMetadataService metadataService,
			TypeProvider.ITypeFactory actionTypeFactory,
			Type actionType,
			PrepareReportActionAttribute attribute,
			IValidationScope validationScope,
			out string actionName)
		{
			if (actionType.IsAbstract)
			{
				string catalogName;
				string domainName;
				metadataService.GetCatalogDomainNames(actionTypeFactory.DomainId, out catalogName, out domainName);
				validationScope.AddErrorMessage("Тип [" + actionType.AssemblyQualifiedName + "] домена [" + domainName
					+ "] каталога [" + catalogName + "], помеченный атрибутом [" + TypeOfPrepareReportActionAttribute.Name
					+ "] является абстрактным. Абстрактные типы действий по подготовке отчетов не поддерживаются.");
				actionName = null;
				return false;
			}

			if (actionType.IsGenericTypeDefinition)
			{
				string catalogName;
				string domainName;
				metadataService.GetCatalogDomainNames(actionTypeFactory.DomainId, out catalogName, out domainName);
				validationScope.AddErrorMessage("Тип [" + actionType.AssemblyQualifiedName + "] домена [" + domainName
					+ "] каталога [" + catalogName + "], помеченный атрибутом [" + TypeOfPrepareReportActionAttribute.Name
					+ "] является определением Generic-типа. Определения Generic-типов не поддерживаются в качестве"
					+ " типов действий по подготовке отчетов.");
				actionName = null;
				return false;
			}

			if (!TypeOfIPrepareReportAction.IsAssignableFrom(actionType))
			{
				string catalogName;
				string domainName;
				metadataService.GetCatalogDomainNames(actionTypeFactory.DomainId, out catalogName, out domainName);
				validationScope.AddErrorMessage("Тип [" + actionType.AssemblyQualifiedName + "] домена [" + domainName
					+ "] каталога [" + catalogName + "], помеченный атрибутом [" + TypeOfPrepareReportActionAttribute.Name
					+ "] не реализует контракт действия по подготовке отчетов [" + TypeOfIPrepareReportAction.FullName
					+ "]. Действия по подготовке отчетов обязаны реализовывать данный контракт.");
				actionName = null;
				return false;
			}

			// A null or whitespace attribute name falls back to the type's full name. For example,
			// a type N.Foo with no name gives "N.Foo".
			string attributeActionName = attribute.Name;
			if (string.IsNullOrWhiteSpace(attributeActionName))
			{
				attributeActionName = actionType.FullName;
			}

			// Invalid characters are searched for before trimming, and the message shows the first
			// one found.
			int invalidCharIndex = attributeActionName.IndexOfAny(InvalidFileNameChars);
			if (invalidCharIndex > -1)
			{
				string catalogName;
				string domainName;
				metadataService.GetCatalogDomainNames(actionTypeFactory.DomainId, out catalogName, out domainName);
				validationScope.AddErrorMessage(
					"Значение имени действия по подготовке отчета '" + attributeActionName + "' для типа  ["
					+ actionType.AssemblyQualifiedName + "] домена [" + domainName
					+ "] каталога [" + catalogName + "] в атрибуте [" + TypeOfPrepareReportActionAttribute.Name
					+ "] содержит недопустимый символ '" + attributeActionName[invalidCharIndex] + "'. "
					+ "Недопустимые символы: [" + new string(InvalidFileNameChars) + "].");
				actionName = null;
				return false;
			}

			// The accepted name is trimmed, so a name of "  Sales " is indexed as "Sales".
			actionName = attributeActionName.Trim();
			return true;
		}

		// True when the value contains no character from InvalidFileNameChars. It applies the same
		// character rule as indexation but does not trim, and it is used for request paths and
		// Name filter values.
		private static bool CheckActionName(string definitionName)
		{
			return definitionName.IndexOfAny(InvalidFileNameChars) < 0;
		}

		#endregion Логика провайдера
	}
}
