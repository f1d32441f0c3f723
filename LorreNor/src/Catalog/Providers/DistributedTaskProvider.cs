/*
 * Indexes distributed task definitions, their server and client executors, and their publication
 * channels, all found through type attributes, into provider tables, and then answers catalog
 * queries over those tables. Initialize must run first: it resolves group and item type ids and
 * either creates new tables (static indexation) or opens existing ones. MakeIndexByCatalog then
 * runs once per catalog and fills definitions before executors and channels, because those two
 * passes resolve definition types through the in-memory map built by the definition pass.
 * StabilizeIndex reports duplicates across the whole index and sorts only the tables that have
 * none. Search, SearchEntire, GetFactory and GetEntireFactory wrap table rows in nested factories
 * that read each value from the tables by part id and in-part index; the Entire variants expose
 * metadata and throw for descriptors and instance creation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text;
using LorreNor.DistributedTasks;
using LorreNor.PygmyDatabase;
using LorreNor.Shared;
using LorreNor.Validation;

namespace LorreNor.Catalog.Providers
{
   /// <summary>
   /// Провайдер распределенных задач.
   /// </summary>
   [CatalogProvider(
      Groups = new[] { DistributedTaskDefinitionGroupName, DistributedTaskChannelGroupName },
      ItemTypes = new[] { DistributedTaskDefinitionItemTypeName, DistributedTaskChannelItemTypeName },
      BaseItemTypes = new[] { "Type" })]
   [CatalogProviderPurpose(CatalogPurposeMask.DistributedTask)]
   public sealed partial class DistributedTaskProvider : CatalogProviderBase
   {
		#region Константы

		// ReSharper disable once MemberCanBePrivate.Global
      public const string DistributedTaskDefinitionGroupName = "DistributedTaskDefinitions";

		// ReSharper disable once MemberCanBePrivate.Global
		public const string DistributedTaskDefinitionItemTypeName = "DistributedTaskDefinition";

		// ReSharper disable once MemberCanBePrivate.Global
		public const string DistributedTaskChannelGroupName = "DistributedTaskChannels";

		// ReSharper disable once MemberCanBePrivate.Global
		public const string DistributedTaskChannelItemTypeName = "DistributedTaskChannel";

      #endregion
      #region Константы внутреннего класса

		// Values written to the ExecutorKind column of the executor table and returned by
		// CheckExecutorType; MakeIndexByCatalog picks which definition column (ServerExecutorId or
		// ClientExecutorId) to fill by comparing against ServerExecutorKind.
		private const int ServerExecutorKind = 0;
		private const int ClientExecutorKind = 1;

		#endregion
		#region Статические поля

		// Cached Type objects used for attribute lookups, for identity comparisons in TryCreate,
		// and in error texts; the three open generic base types below are compared with the result
		// of GetGenericTypeDefinition while walking an executor's or channel's base classes.
		private static readonly Type TypeOfDistributedTaskDefinitionAttribute = typeof(DistributedTaskDefinitionAttribute);
		private static readonly Type TypeOfDistributedTaskExecutorAttribute = typeof(DistributedTaskExecutorAttribute);
		private static readonly Type TypeOfDistributedTaskClientExecutorBase = typeof(DistributedTaskClientExecutorBase<>);
		private static readonly Type TypeOfDistributedTaskServerExecutorBase = typeof(DistributedTaskServerExecutorBase<>);
		private static readonly Type TypeOfIDistributedTaskDefinitionMetadata = typeof(IDistributedTaskDefinitionMetadata);
		private static readonly Type TypeOfIDistributedTaskDefinitionDescriptor = typeof(IDistributedTaskDefinitionDescriptor);
		private static readonly Type TypeOfDistributedTaskDefinitionBase = typeof(DistributedTaskDefinitionBase);
		private static readonly Type TypeOfDistributedTaskChannelAttribute = typeof(DistributedTaskChannelAttribute);
		private static readonly Type TypeOfDistributedTaskChannelBase = typeof(DistributedTaskChannelBase<>);
		private static readonly Type TypeOfIDistributedTaskChannelMetadata = typeof(IDistributedTaskChannelMetadata);
		private static readonly Type TypeOfIDistributedTaskChannelDescriptor = typeof(IDistributedTaskChannelDescriptor);
		// Characters that Path forbids in file names on the current platform; CheckDefinition
		// rejects definition names that contain any of them, and CheckDefinitionName applies the
		// same rule to names that arrive in search requests.
		private static readonly char[] InvalidFileNameChars = Path.GetInvalidFileNameChars();

		#endregion
      #region Поля

	   // Set by Initialize and used by indexing, stabilization, search and the nested factories,
	   // so every other member needs Initialize to have run on this instance first.
	   private ICatalogMetadataService metadataService;
	   private TypeProvider typeProvider;
      private DistributedTaskDefinitionTable definitionTable;
		private DistributedTaskDefinitionTypeTable definitionTypeTable;
      private DistributedTaskExecutorTable executorTable;
      private DistributedTaskChannelTable channelTable;
		private DistributedTaskChannelToDefinitionRelationTable channelRelationTable;
		// Maps each definition Type accepted in the current indexation to its row item; it is
		// created only in the static indexation branch of Initialize and persists across
		// MakeIndexByCatalog calls, so an executor or channel can refer to a definition from a
		// catalog indexed earlier, but not from one indexed later.
		private Dictionary<Type, DistributedTaskDefinitionTableItem> indexationTimeDefinitions;

		// Ids resolved once by name in Initialize; CheckRequest, GetFactory and GetEntireFactory
		// compare request and item type ids against these four values to choose between the
		// definition table and the channel table.
		private int defitinionItemTypeId;
		private int defitinionsGroupId;

		private int channelItemTypeId;
		private int channelGroupId;

		#endregion
		#region Публичные методы

		/// <summary>
		/// Инициализировать провайдер перед обработкой текущего рабочего каталога.
		/// </summary>
		/// <param name="interactionBus">
		/// Шина взаимодействия.
		/// </param>
		/// <param name="database">
		/// Хранилище данных провайдера каталогов.
		/// </param>
		public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
		{
			// Базовая инициализация.
			base.Initialize(interactionBus, database);

			// The type provider is another catalog provider obtained from the bus; all type
			// loading, type ids and assembly-qualified names used by this class come from it.
			metadataService = interactionBus.MetadataService;
			typeProvider = interactionBus.GetProviderInstance<TypeProvider>();

			// The results of GetItemType and GetGroup are dereferenced directly, so the item types
			// and groups named in the CatalogProvider attribute must already be registered with
			// the metadata service.
			this.defitinionItemTypeId = metadataService.GetItemType(DistributedTaskDefinitionItemTypeName).ItemTypeId;
			this.defitinionsGroupId = metadataService.GetGroup(DistributedTaskDefinitionGroupName).GroupId;

			this.channelItemTypeId = metadataService.GetItemType(DistributedTaskChannelItemTypeName).ItemTypeId;
			this.channelGroupId = metadataService.GetGroup(DistributedTaskChannelGroupName).GroupId;

			// Специфические указания провайдера.
			if (interactionBus.WorkMode == CatalogWorkMode.StaticIndexation)
			{
				// Режим индексации: таблицы создаются заново.

				definitionTable = database.AddNewTable<DistributedTaskDefinitionTable>();
				// In indexation mode all five tables are created together, so a later GetTable in
				// query mode finds the same set; the definition type table holds one row per
				// definition and links namespace and type name to DefinitionId.
				definitionTypeTable = database.AddNewTable<DistributedTaskDefinitionTypeTable>();
				executorTable = database.AddNewTable<DistributedTaskExecutorTable>();
				channelTable = database.AddNewTable<DistributedTaskChannelTable>();
				channelRelationTable = database.AddNewTable<DistributedTaskChannelToDefinitionRelationTable>();

				// The capacity of 50 is only an initial size for the map; it grows as definitions
				// from all catalogs are added.
				indexationTimeDefinitions = new Dictionary<Type, DistributedTaskDefinitionTableItem>(50);
			}
			else
			{
				// Обработка прикладных запросов.

				definitionTable = database.GetTable<DistributedTaskDefinitionTable>();
				// Query mode opens the tables built by an earlier indexation;
				// indexationTimeDefinitions stays null here, so only the search and factory
				// members are meant to run in this mode.
				definitionTypeTable = database.GetTable<DistributedTaskDefinitionTypeTable>();
				executorTable = database.GetTable<DistributedTaskExecutorTable>();
				channelTable = database.GetTable<DistributedTaskChannelTable>();
				channelRelationTable = database.GetTable<DistributedTaskChannelToDefinitionRelationTable>();
			}
		}

      #endregion 

		/// <summary>
		/// Создать индекс на основе поиска по каталогам. У каждого из загружаемых в текущий момент в систему каталогов вызывается данный метод, который
		/// должен сформировать индекс во внутренних таблицах, относящийся к данному каталогу. Если в результате обработки возникают ошибки, они
		/// записываются в <see cref="IValidationScope"/> с помощью его метода <see cref="IValidationScope.AddErrorMessage(string)">AddErrorMessage</see>.
		/// Для получения метаинформации провайдер обращается к интерфейсу <see cref="ICatalogMetadataService"/>.
		/// </summary>
		/// <param name="catalog">
		/// Каталог, на основе которого выполняется индексация.
		/// </param>
		/// <param name="validationScope">
		/// Scope, формирующий текущий набор ошибок, не позволяющих продолжить построение индекса.
		/// </param>
		public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
		{
			// Both arguments are checked before any table work, so a null argument throws instead
			// of being recorded as an indexing error.
			if (catalog == null)
				throw new ArgumentNullException(nameof(catalog));

			if (validationScope == null)
				throw new ArgumentNullException(nameof(validationScope));

			// Collects one line for each type that the type provider returned for the attribute
			// query although the type carries no such attribute; all of them are reported together
			// as one message after the loop.
			StringBuilder errorMessageStringBuilder = new StringBuilder();

			// Обработка типов определений.

			IEnumerable<TypeProvider.ITypeFactory> definitionTypeFactories =
				typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog, TypeOfDistributedTaskDefinitionAttribute);

			// Definition pass: each type marked with the definition attribute becomes one
			// definition row and one definition type row, and it is registered in
			// indexationTimeDefinitions for the executor and channel passes that follow.
			foreach (TypeProvider.ITypeFactory definitionTypeFactory in definitionTypeFactories)
			{
				// Any exception while loading or registering one type records an error and returns
				// from the method, so the executor and channel passes for this catalog are skipped
				// entirely.
				try
				{
					// Получение типа и доступ к CustomAttribute.

					Type definitionType = definitionTypeFactory.CreateCorrespondingType(false);

					// With inherit set to false only attributes declared on the type itself count,
					// so a type that gets the attribute only through a base class ends up in the
					// list of misreported types below.
					object[] customAttributes = definitionType.GetCustomAttributes(TypeOfDistributedTaskDefinitionAttribute, false);

					if (customAttributes.Length < 1)
					{
						// Провайдер типов вернул тип без запрошенного атрибута: такой тип включается в сообщение об ошибке.

						IDomainItemFactory domainItemFactory = metadataService.GetDomain(definitionTypeFactory.DomainId);

						errorMessageStringBuilder.Append("  - тип [");
						errorMessageStringBuilder.Append(definitionTypeFactory.TypeAssemblyQualifiedName);
						errorMessageStringBuilder.Append("] домена [");
						errorMessageStringBuilder.Append(domainItemFactory.DomainName);
						errorMessageStringBuilder.Append("] каталога [");
						errorMessageStringBuilder.Append(domainItemFactory.CatalogName);
						errorMessageStringBuilder.Append("], ");
						errorMessageStringBuilder.Append(Environment.NewLine);

						continue;
					}

					// Only the first definition attribute is used; its Name becomes the definition
					// name once CheckDefinition has validated and trimmed it.
					DistributedTaskDefinitionAttribute definitionAttribute = (DistributedTaskDefinitionAttribute)customAttributes[0];

					string definitionName;

					// CheckDefinition records its own error and returns false; the type is skipped
					// but the loop goes on, so several bad definitions are reported in one run.
					if (CheckDefinition(metadataService, definitionTypeFactory, definitionType, definitionAttribute, validationScope, out definitionName) == false)
						continue;

					// Поместить тип домена в таблицу

					DistributedTaskDefinitionTableItem definitionItem = new DistributedTaskDefinitionTableItem
					{
						CatalogId = definitionTypeFactory.CatalogId,
						DomainId = definitionTypeFactory.DomainId,
						DefinitionName = definitionName,
						TypeId = definitionTypeFactory.TypeId,
						ClientExecutorId = 0,
						ServerExecutorId = 0
					};

					// The type row below reads DefinitionId from this item only after AddRow has
					// run, so the order matters; both executor ids start at 0, which the factories
					// treat as "no executor", and are filled later by the executor pass through
					// UpdateRow.
					definitionTable.AddRow(definitionItem);

					DistributedTaskDefinitionTypeTableItem typeItem = new DistributedTaskDefinitionTypeTableItem
					{
						TypeNamespace = definitionTypeFactory.TypeNamespace,
						TypeName = definitionTypeFactory.TypeName,
						DefinitionId = definitionItem.DefinitionId
					};

					// This row feeds the TN and TNS search filters and the duplicate check in
					// StabilizeIndex by full type name without the assembly name.
					definitionTypeTable.AddRow(typeItem);

					// Dictionary.Add throws if the same Type is already a key; the catch below
					// would turn that into an indexing error and end the method.
					indexationTimeDefinitions.Add(definitionType, definitionItem);
				}
				catch (Exception ex)
				{
					string catalogName;
					string domainName;

					// Catalog and domain names are looked up again here because the exception
					// could have come from any step above, including the earlier GetDomain call.
					metadataService.GetCatalogDomainNames(definitionTypeFactory.DomainId, out catalogName, out domainName);

					validationScope.AddErrorMessage(
						ex,
						"Диагностирована неизвестная ошибка при индексации типа определения распределенной задачи [" + definitionTypeFactory.TypeAssemblyQualifiedName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом [" + TypeOfDistributedTaskDefinitionAttribute.Name + "].");

					return;
				}
			}

			// Turns the collected lines into one message: the header parts are inserted at
			// position 0 in reverse order, so the finished text reads header, blank line, list.
			if (errorMessageStringBuilder.Length > 0)
			{
				errorMessageStringBuilder.Insert(0, Environment.NewLine);
				errorMessageStringBuilder.Insert(0, Environment.NewLine);
				errorMessageStringBuilder.Insert(0, "], возвращены типы, не помеченные данным атрибутом: ");
				errorMessageStringBuilder.Insert(0, TypeOfDistributedTaskDefinitionAttribute.FullName);
				errorMessageStringBuilder.Insert(0, "Диагностировано некорректное поведение провайдера типов: в результате запроса типов, помеченных атрибутом [");
				// Drops the trailing ", " and newline of the last entry. Example with a
				// two-character newline: the list ends "...], \r\n", four characters are removed
				// so it ends "...]", and ". " then closes the sentence.
				errorMessageStringBuilder.Length -= Environment.NewLine.Length + 2;
				errorMessageStringBuilder.Append(". ");
				errorMessageStringBuilder.Append(Environment.NewLine);
				errorMessageStringBuilder.Append(Environment.NewLine);
				errorMessageStringBuilder.Append("Процесс индексации будет прерван.");
				validationScope.AddErrorMessage(errorMessageStringBuilder.ToString());
			}

			// Stops before the executor pass if any error has been recorded in the scope,
			// including the CheckDefinition errors above, because executors and channels resolve
			// their definitions through indexationTimeDefinitions.
			if (validationScope.IsValid == false)
				return;
			
			// A fresh builder is used so the executor pass reports only types misreported for the
			// executor attribute.
			errorMessageStringBuilder = new StringBuilder();

			// Обработка типов исполнителей.

			IEnumerable<TypeProvider.ITypeFactory> executorTypeFactories =
				typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog, TypeOfDistributedTaskExecutorAttribute);

			// Executor pass: each executor type gets one executor row, and each of its attributes
			// tries to claim the executor slot of one definition row matching the executor kind.
			foreach (TypeProvider.ITypeFactory executorTypeFactory in executorTypeFactories)
			{
				try
				{
					// Получение типа и доступ к CustomAttribute.

					Type executorType = executorTypeFactory.CreateCorrespondingType(false);

					// An executor type may carry several executor attributes, one for each
					// definition type it serves, so every attribute is processed below.
					object[] customAttributes = executorType.GetCustomAttributes(TypeOfDistributedTaskExecutorAttribute, false);

					int customAttributeCount = customAttributes.Length;

					if (customAttributeCount < 1)
					{
						// Анализ выполняется в этом месте для предотвращения перехвата ошибки ниже и контроля работы провайдера типов.

						IDomainItemFactory domainItemFactory = metadataService.GetDomain(executorTypeFactory.DomainId);

						errorMessageStringBuilder.Append("  - тип [");
						errorMessageStringBuilder.Append(executorTypeFactory.TypeAssemblyQualifiedName);
						errorMessageStringBuilder.Append("] домена [");
						errorMessageStringBuilder.Append(domainItemFactory.DomainName);
						errorMessageStringBuilder.Append("] каталога [");
						errorMessageStringBuilder.Append(domainItemFactory.CatalogName);
						errorMessageStringBuilder.Append("], ");
						errorMessageStringBuilder.Append(Environment.NewLine);

						continue;
					}

					Type definitionType;
					int executorKind;
					
					// CheckExecutorType yields the generic argument of the executor base class as
					// definitionType, plus the server or client kind; on failure it has already
					// recorded the error.
					if (CheckExecutorType(metadataService, executorTypeFactory, executorType, validationScope, out definitionType, out executorKind) == false)
						continue;

					DistributedTaskExecutorTableItem executorItem = new DistributedTaskExecutorTableItem
					{
						TypeId = executorTypeFactory.TypeId,
						ExecutorKind = executorKind
					};

					// The executor row is added before its attributes are checked, so it stays in
					// the table even when none of its attributes links to a definition.
					executorTable.AddRow(executorItem);

					// Despite its name this counts attributes whose definition type is null; the
					// count is reported in the second section of the per-executor message.
					int executorDuplicateCount = 0;

					// Each builder gathers one category of attribute problem; they are merged
					// below into one numbered message per executor type, so one bad attribute does
					// not hide the others.
					StringBuilder wrongTypeStringBuilder = new StringBuilder();
					StringBuilder wrongDefinitonTypeStringBuilder = new StringBuilder();
					StringBuilder duplicatedExecutorStringBuilder = new StringBuilder();

					// The server and client branches are the same except for which definition
					// column they read and write, ServerExecutorId or ClientExecutorId.
					if (executorKind == ServerExecutorKind)
					{
						for (int ia = 0; ia < customAttributeCount; ++ia)
						{
							DistributedTaskExecutorAttribute customAttribute = (DistributedTaskExecutorAttribute)customAttributes[ia];

							Type customAttributeDefinitionType = customAttribute.DistributedTaskDefinitionType;

							if (customAttributeDefinitionType == null)
							{
								++executorDuplicateCount;
								continue;
							}

							// The attribute's definition type must be the executor's generic
							// argument or derive from it. Example: an executor deriving from the
							// server base over A with an attribute naming B, where B derives from
							// A, passes; an attribute naming an unrelated C is listed as
							// incompatible.
							if (definitionType.IsAssignableFrom(customAttributeDefinitionType) == false)
							{
								AppendDefinitionType(wrongTypeStringBuilder, customAttributeDefinitionType);
								continue;
							}

							DistributedTaskDefinitionTableItem definitionItem;

							// A compatible type that is missing from the map was not indexed,
							// either because it failed CheckDefinition or because its catalog has
							// not been processed yet, and is listed as unknown.
							if (indexationTimeDefinitions.TryGetValue(customAttributeDefinitionType, out definitionItem) == false)
							{
								AppendDefinitionType(wrongDefinitonTypeStringBuilder, customAttributeDefinitionType);
								continue;
							}

							// A nonzero ServerExecutorId means an executor processed earlier
							// already claimed this definition; the first one keeps the link, and
							// the name of the existing executor type is fetched through its
							// executor row and the type provider for the report.
							if (definitionItem.ServerExecutorId != 0)
							{
								IDistributedTaskExecutorTableItem duplicatorExecutorItem = executorTable.GetRow(definitionItem.ServerExecutorId);

								TypeProvider.ITypeFactory duplicatedExecutorFactory = typeProvider.GetFactoryByTypeId(duplicatorExecutorItem.TypeId);

								AppendDefinitionTypeAndExistingExecutor(duplicatedExecutorStringBuilder, customAttributeDefinitionType, duplicatedExecutorFactory);
								continue;
							}

							// Links the definition to this executor; UpdateRow writes the changed
							// item back to the definition's row in the table.
							definitionItem.ServerExecutorId = executorItem.ExecutorId;

							// ReSharper disable once RedundantArgumentDefaultValue
							definitionTable.UpdateRow(definitionItem.DefinitionId, definitionItem);
						}
					}
					else
					{
						// Client branch: same checks as the server branch, but the slot compared
						// and filled is ClientExecutorId.
						for (int ia = 0; ia < customAttributeCount; ++ia)
						{
							DistributedTaskExecutorAttribute customAttribute = (DistributedTaskExecutorAttribute)customAttributes[ia];

							Type customAttributeDefinitionType = customAttribute.DistributedTaskDefinitionType;

							if (customAttributeDefinitionType == null)
							{
								++executorDuplicateCount;
								continue;
							}

							if (definitionType.IsAssignableFrom(customAttributeDefinitionType) == false)
							{
								AppendDefinitionType(wrongTypeStringBuilder, customAttributeDefinitionType);
								continue;
							}
							
							DistributedTaskDefinitionTableItem definitionItem;

							if (indexationTimeDefinitions.TryGetValue(customAttributeDefinitionType, out definitionItem) == false)
							{
								AppendDefinitionType(wrongDefinitonTypeStringBuilder, customAttributeDefinitionType);
								continue;
							}

							// A nonzero ClientExecutorId means another client executor already
							// claimed this definition; this attribute is reported as a duplicate
							// and the existing link stays.
							if (definitionItem.ClientExecutorId != 0)
							{
								IDistributedTaskExecutorTableItem duplicatorExecutorItem = executorTable.GetRow(definitionItem.ClientExecutorId);

								TypeProvider.ITypeFactory duplicatedExecutorFactory = typeProvider.GetFactoryByTypeId(duplicatorExecutorItem.TypeId);

								AppendDefinitionTypeAndExistingExecutor(duplicatedExecutorStringBuilder, customAttributeDefinitionType, duplicatedExecutorFactory);
								continue;
							}

							definitionItem.ClientExecutorId = executorItem.ExecutorId;

							// ReSharper disable once RedundantArgumentDefaultValue
							definitionTable.UpdateRow(definitionItem.DefinitionId, definitionItem);
						}
					}

					// Builds the numbered per-executor message from the builders above; nothing is
					// reported when all attributes linked cleanly.
					StringBuilder executorErrorStringBuilder= new StringBuilder();

					// Sections are numbered in the order they appear. Example: with incompatible
					// types and null attributes but no unknown or duplicated ones, the message has
					// sections "1." and "2.".
					int errorCount = 1;

					if (wrongTypeStringBuilder.Length > 0)
					{
						executorErrorStringBuilder.Append(' ', 2);
						executorErrorStringBuilder.Append(errorCount++);
						executorErrorStringBuilder.Append(". Обнаружены несовместимые с Generic-параметром типа исполнителя типы определений, заданные в атрибутах [");
						executorErrorStringBuilder.Append(TypeOfDistributedTaskExecutorAttribute.FullName);
						executorErrorStringBuilder.Append("]: ");
						executorErrorStringBuilder.Append(Environment.NewLine);
						executorErrorStringBuilder.Append(Environment.NewLine);
						// Removes the ", " and newline that AppendDefinitionType leaves after the
						// last entry before the list is copied into the message.
						wrongTypeStringBuilder.Length -= Environment.NewLine.Length + 2;
						executorErrorStringBuilder.Append(wrongTypeStringBuilder);
						executorErrorStringBuilder.Append("; ");
						executorErrorStringBuilder.Append(Environment.NewLine);
						executorErrorStringBuilder.Append(Environment.NewLine);
					}

					// Null definition types are counted, not listed, because an attribute without
					// a type gives nothing to name.
					if (executorDuplicateCount > 0)
					{
						executorErrorStringBuilder.Append(' ', 2);
						executorErrorStringBuilder.Append(errorCount++);
						executorErrorStringBuilder.Append(". Обнаружены атрибуты [");
						executorErrorStringBuilder.Append(TypeOfDistributedTaskExecutorAttribute.FullName);
						executorErrorStringBuilder.Append("] (");
						executorErrorStringBuilder.Append(executorDuplicateCount);
						executorErrorStringBuilder.Append("), с отсутствующим типом определения; ");
						executorErrorStringBuilder.Append(Environment.NewLine);
						executorErrorStringBuilder.Append(Environment.NewLine);
					}

					if (wrongDefinitonTypeStringBuilder.Length > 0)
					{
						executorErrorStringBuilder.Append(' ', 2);
						executorErrorStringBuilder.Append(errorCount++);
						executorErrorStringBuilder.Append(". Обнаружены неизвестные типы определений, заданные в атрибутах [");
						executorErrorStringBuilder.Append(TypeOfDistributedTaskExecutorAttribute.FullName);
						executorErrorStringBuilder.Append("]: ");
						executorErrorStringBuilder.Append(Environment.NewLine);
						executorErrorStringBuilder.Append(Environment.NewLine);
						wrongDefinitonTypeStringBuilder.Length -= Environment.NewLine.Length + 2;
						executorErrorStringBuilder.Append(wrongDefinitonTypeStringBuilder);
						executorErrorStringBuilder.Append("; ");
						executorErrorStringBuilder.Append(Environment.NewLine);
						executorErrorStringBuilder.Append(Environment.NewLine);

						// The hint is indented by four spaces so it sits under the list of unknown
						// definition types it refers to.
						executorErrorStringBuilder.Append(' ', 4);
						executorErrorStringBuilder.Append("Вероятные причины: тип определения не оформлен корректно или расположен в некорректном с точки зрения наследования каталоге. ");
						executorErrorStringBuilder.Append(Environment.NewLine);
						executorErrorStringBuilder.Append(Environment.NewLine);
					}

					// This is the last section, so errorCount is used without being incremented.
					if (duplicatedExecutorStringBuilder.Length > 0)
					{
						executorErrorStringBuilder.Append(' ', 2);
						executorErrorStringBuilder.Append(errorCount);
						executorErrorStringBuilder.Append(". Обнаружено дублирование исполнителей для определений, заданных в атрибутах [");
						executorErrorStringBuilder.Append(TypeOfDistributedTaskExecutorAttribute.FullName);
						executorErrorStringBuilder.Append("]: ");
						executorErrorStringBuilder.Append(Environment.NewLine);
						executorErrorStringBuilder.Append(Environment.NewLine);
						duplicatedExecutorStringBuilder.Length -= Environment.NewLine.Length + 2;
						executorErrorStringBuilder.Append(duplicatedExecutorStringBuilder);
						executorErrorStringBuilder.Append("; ");
						executorErrorStringBuilder.Append(Environment.NewLine);
						executorErrorStringBuilder.Append(Environment.NewLine);
					}

					// The header naming the executor type, its domain and catalog is inserted at
					// position 0 piece by piece in reverse order, so the finished text starts with
					// the type name.
					if (executorErrorStringBuilder.Length > 0)
					{
						IDomainItemFactory domainItemFactory = metadataService.GetDomain(executorTypeFactory.DomainId);

						executorErrorStringBuilder.Insert(0, Environment.NewLine);
						executorErrorStringBuilder.Insert(0, Environment.NewLine);
						executorErrorStringBuilder.Insert(0, "], обнаружены следующие ошибки: ");
						executorErrorStringBuilder.Insert(0, TypeOfDistributedTaskExecutorAttribute.FullName);
						executorErrorStringBuilder.Insert(0, "], почеменного одним или несколькими атрибутами [");
						executorErrorStringBuilder.Insert(0, domainItemFactory.CatalogName);
						executorErrorStringBuilder.Insert(0, "] каталога [");
						executorErrorStringBuilder.Insert(0, domainItemFactory.DomainName);
						executorErrorStringBuilder.Insert(0, "] домена [");
						executorErrorStringBuilder.Insert(0, executorTypeFactory.TypeAssemblyQualifiedName);
						executorErrorStringBuilder.Insert(0, "Для типа [");

						// A per-executor message does not stop the loop; the remaining executor
						// types are still processed, unlike the unexpected exception handled
						// below.
						validationScope.AddErrorMessage(executorErrorStringBuilder.ToString());
					}
				}
				catch (Exception ex)
				{
					// An unexpected exception ends the whole method, so the channel pass for this
					// catalog does not run.
					IDomainItemFactory domainItemFactory = metadataService.GetDomain(executorTypeFactory.DomainId);

					validationScope.AddErrorMessage(
						"При обработке типа исполнителя распределенных задач [" +
						executorTypeFactory.TypeAssemblyQualifiedName + "] домена [" +
						domainItemFactory.DomainName + "] каталога [" + domainItemFactory.CatalogName +
						"] возникла непредвиденная ошибка: '" + ex.Message + "'. Процесс индексации будет прерван.", ex);

					return;
				}
			}

			// Reports types misreported by the type provider for the executor attribute in the
			// same format as the definition pass; no IsValid check follows, so the channel pass
			// runs even after executor errors.
			if (errorMessageStringBuilder.Length > 0)
			{
				errorMessageStringBuilder.Insert(0, Environment.NewLine);
				errorMessageStringBuilder.Insert(0, Environment.NewLine);
				errorMessageStringBuilder.Insert(0, "], возвращены типы, не помеченные данным атрибутом: ");
				errorMessageStringBuilder.Insert(0, TypeOfDistributedTaskExecutorAttribute.FullName);
				errorMessageStringBuilder.Insert(0, "Диагностировано некорректное поведение провайдера типов: в результате запроса типов, помеченных атрибутом [");
				errorMessageStringBuilder.Length -= Environment.NewLine.Length + 2;
				errorMessageStringBuilder.Append(". ");
				errorMessageStringBuilder.Append(Environment.NewLine);
				errorMessageStringBuilder.Append(Environment.NewLine);
				errorMessageStringBuilder.Append("Процесс индексации будет прерван.");
				validationScope.AddErrorMessage(errorMessageStringBuilder.ToString());
			}

			// A fresh builder is used so the channel pass reports only types misreported for the
			// channel attribute.
			errorMessageStringBuilder = new StringBuilder();

			// Обработка типов каналов.

			IEnumerable<TypeProvider.ITypeFactory> channelTypeFactories =
				typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog, TypeOfDistributedTaskChannelAttribute);

			// Channel pass: each channel type gets one channel row and one relation row for each
			// definition type listed in its attribute that resolves to an indexed definition.
			foreach (TypeProvider.ITypeFactory channelTypeFactory in channelTypeFactories)
			{
				try
				{
					// Определяем соответствующий каналу тип и его атрибут.

					Type channelType = channelTypeFactory.CreateCorrespondingType(false);

					object[] customAttributes = channelType.GetCustomAttributes(TypeOfDistributedTaskChannelAttribute, false);

					int customAttributeCount = customAttributes.Length;

					if (customAttributeCount < 1)
					{
						// Анализ выполняется в этом месте для предотвращения перехвата ошибки ниже и контроля работы провайдера типов.

						string catalogName;
						string domainName;

						// Here the names come from GetCatalogDomainNames instead of GetDomain;
						// both give the catalog and domain of the type's DomainId for the message.
						metadataService.GetCatalogDomainNames(channelTypeFactory.DomainId, out catalogName, out domainName);

						errorMessageStringBuilder.Append("  - тип [");
						errorMessageStringBuilder.Append(channelTypeFactory.TypeAssemblyQualifiedName);
						errorMessageStringBuilder.Append("] домена [");
						errorMessageStringBuilder.Append(domainName);
						errorMessageStringBuilder.Append("] каталога [");
						errorMessageStringBuilder.Append(catalogName);
						errorMessageStringBuilder.Append("], ");
						errorMessageStringBuilder.Append(Environment.NewLine);

						continue;
					}
					
					// Проверка названия канала: название не обязательно должно быть задано в атрибуте, однако если оно не задано, формируется автоматически
					// на основе полного имени типа, соответствующего каналу.

					DistributedTaskChannelAttribute channelAttribute = (DistributedTaskChannelAttribute)customAttributes[0];

					string channelName;

					// Runs before CheckChannelType, so a nested or generic type whose automatic
					// name contains a character such as '+' is rejected with a naming error rather
					// than a type error.
					if (TryGetChannelName(metadataService, channelTypeFactory, channelType, channelAttribute, validationScope, out channelName) == false)
						continue;

					// Проверка типа канала: тип канала должен наследовать Generic-базовый класс канала.

					Type definitionType;

					// definitionType receives the generic argument of the channel base class;
					// every definition type listed in the attribute must be assignable to it.
					if (CheckChannelType(metadataService, channelTypeFactory, channelType, validationScope, out definitionType) == false)
						continue;

					// Проверка ссылок на определения в атрибутах канала: канал без определений не допускается.

					Type[] definitionTypes = channelAttribute.DefinitionTypes;
					// DefinitionTypes is dereferenced directly, so the attribute must provide an
					// array; an empty array is rejected and no channel row is written.
					int definitionTypeCount = definitionTypes.Length;
					if (definitionTypeCount < 1)
					{
						string catalogName;
						string domainName;

						metadataService.GetCatalogDomainNames(channelTypeFactory.DomainId, out catalogName, out domainName);

						validationScope.AddErrorMessage(
							"Для типа [" + channelType.AssemblyQualifiedName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом [" +
							TypeOfDistributedTaskChannelAttribute.Name +
							"], не указано ни одного типа определения распределенной задачи. Типы каналов публикации распределенных задач не допустимы без указания одного или нескольких типов определения.");
						
						continue;
					}

					// Поместить канал в таблицу

					DistributedTaskChannelTableItem channelItem = new DistributedTaskChannelTableItem
					{
						CatalogId = channelTypeFactory.CatalogId,
						DomainId = channelTypeFactory.DomainId,
						TypeId = channelTypeFactory.TypeId,
						ChannelName = channelName,
						ChannelType = (int)channelAttribute.ChannelType
					};

					// The channel row is added before its links, and each relation row below takes
					// ChannelId from this item.
					channelTable.AddRow(channelItem);

					// Counts null entries in the DefinitionTypes array; they are reported in the
					// second section of the per-channel message.
					int definitionDuplicateCount = 0;
					StringBuilder wrongDefinitionTypesStringBuilder = new StringBuilder();
					StringBuilder unknownDefinitionTypesStringBuilder = new StringBuilder();

					for (int ia = 0; ia < definitionTypeCount; ++ia)
					{
						Type definitionTypeToLinkToChannel = definitionTypes[ia];

						if (definitionTypeToLinkToChannel == null)
						{
							++definitionDuplicateCount;
							continue;
						}

						// Same compatibility rule as for executors: each listed type must be the
						// channel's generic argument or derive from it.
						if (definitionType.IsAssignableFrom(definitionTypeToLinkToChannel) == false)
						{
							AppendDefinitionType(wrongDefinitionTypesStringBuilder, definitionTypeToLinkToChannel);
							continue;
						}

						DistributedTaskDefinitionTableItem definitionItem;

						// Listed types that were never indexed, because they failed
						// CheckDefinition or belong to a catalog not yet processed, are reported
						// as unknown and get no relation row.
						if (indexationTimeDefinitions.TryGetValue(definitionTypeToLinkToChannel, out definitionItem) == false)
						{
							AppendDefinitionType(unknownDefinitionTypesStringBuilder, definitionTypeToLinkToChannel);
							continue;
						}

						DistributedTaskChannelToDefinitionRelationTableItem channelToDefinitionRelationItem =
							new DistributedTaskChannelToDefinitionRelationTableItem
							{
								DefinitionId = definitionItem.DefinitionId,
								ChannelId = channelItem.ChannelId
							};

						// One relation row per resolved definition; if the same type appears twice
						// in the array, two identical rows result, and StabilizeIndex then sees
						// the channel name twice for that definition and reports it.
						channelRelationTable.AddRow(channelToDefinitionRelationItem);
					}

					StringBuilder channelErrorStringBuilder = new StringBuilder();

					// Numbering works as in the executor message: sections present are numbered
					// from 1 in order, and the last section uses errorCount without incrementing
					// it.
					int errorCount = 1;

					if (wrongDefinitionTypesStringBuilder.Length > 0)
					{
						channelErrorStringBuilder.Append(' ', 2);
						channelErrorStringBuilder.Append(errorCount++);
						channelErrorStringBuilder.Append(". Обнаружены несовместимые с Generic-параметром типа канала типы определений, заданные в атрибутах [");
						channelErrorStringBuilder.Append(TypeOfDistributedTaskChannelAttribute.FullName);
						channelErrorStringBuilder.Append("]: ");
						channelErrorStringBuilder.Append(Environment.NewLine);
						channelErrorStringBuilder.Append(Environment.NewLine);
						// Removes the trailing ", " and newline left by AppendDefinitionType after
						// the last listed type.
						wrongDefinitionTypesStringBuilder.Length -= Environment.NewLine.Length + 2;
						channelErrorStringBuilder.Append(wrongDefinitionTypesStringBuilder);
						channelErrorStringBuilder.Append("; ");
						channelErrorStringBuilder.Append(Environment.NewLine);
						channelErrorStringBuilder.Append(Environment.NewLine);
					}

					if (definitionDuplicateCount > 0)
					{
						channelErrorStringBuilder.Append(' ', 2);
						channelErrorStringBuilder.Append(errorCount++);
						channelErrorStringBuilder.Append(". Обнаружено использования пустых значений [null] в атрибуте [");
						channelErrorStringBuilder.Append(TypeOfDistributedTaskChannelAttribute.FullName);
						channelErrorStringBuilder.Append("] (");
						channelErrorStringBuilder.Append(definitionDuplicateCount);
						channelErrorStringBuilder.Append("); ");
						channelErrorStringBuilder.Append(Environment.NewLine);
						channelErrorStringBuilder.Append(Environment.NewLine);
					}

					if (unknownDefinitionTypesStringBuilder.Length > 0)
					{
						channelErrorStringBuilder.Append(' ', 2);
						channelErrorStringBuilder.Append(errorCount);
						channelErrorStringBuilder.Append(". Обнаружены неизвестные типы определений, заданные в атрибутах [");
						channelErrorStringBuilder.Append(TypeOfDistributedTaskChannelAttribute.FullName);
						channelErrorStringBuilder.Append("]: ");
						channelErrorStringBuilder.Append(Environment.NewLine);
						channelErrorStringBuilder.Append(Environment.NewLine);
						unknownDefinitionTypesStringBuilder.Length -= Environment.NewLine.Length + 2;
						channelErrorStringBuilder.Append(unknownDefinitionTypesStringBuilder);
						channelErrorStringBuilder.Append("; ");
						channelErrorStringBuilder.Append(Environment.NewLine);
						channelErrorStringBuilder.Append(Environment.NewLine);

						channelErrorStringBuilder.Append(' ', 4);
						channelErrorStringBuilder.Append("Вероятные причины: тип определения не оформлен корректно или расположен в некорректном с точки зрения наследования каталоге. ");
						channelErrorStringBuilder.Append(Environment.NewLine);
						channelErrorStringBuilder.Append(Environment.NewLine);
					}

					// The header naming the channel type, its domain and catalog is inserted at
					// position 0 in reverse order, so the finished message starts with the type
					// name.
					if (channelErrorStringBuilder.Length > 0)
					{
						string catalogName;
						string domainName;

						metadataService.GetCatalogDomainNames(channelTypeFactory.DomainId, out catalogName, out domainName);

						channelErrorStringBuilder.Insert(0, Environment.NewLine);
						channelErrorStringBuilder.Insert(0, Environment.NewLine);
						channelErrorStringBuilder.Insert(0, "], обнаружены следующие ошибки: ");
						channelErrorStringBuilder.Insert(0, TypeOfDistributedTaskChannelAttribute.FullName);
						channelErrorStringBuilder.Insert(0, "], почеменного атрибутом [");
						channelErrorStringBuilder.Insert(0, catalogName);
						channelErrorStringBuilder.Insert(0, "] каталога [");
						channelErrorStringBuilder.Insert(0, domainName);
						channelErrorStringBuilder.Insert(0, "] домена [");
						channelErrorStringBuilder.Insert(0, channelTypeFactory.TypeAssemblyQualifiedName);
						channelErrorStringBuilder.Insert(0, "Для типа [");

						// A per-channel message does not stop the loop; the channel row and any
						// relation rows already added stay in the tables.
						validationScope.AddErrorMessage(channelErrorStringBuilder.ToString());
					}
				}
				catch (Exception ex)
				{
					// An unexpected exception while processing a channel type records an error and
					// ends the method, so later channel types are not indexed.
					IDomainItemFactory domainItemFactory = metadataService.GetDomain(channelTypeFactory.DomainId);

					validationScope.AddErrorMessage(
						"При обработке типа канала публикации распределенных задач [" +
						channelTypeFactory.TypeAssemblyQualifiedName + "] домена [" +
						domainItemFactory.DomainName + "] каталога [" + domainItemFactory.CatalogName +
						"] возникла непредвиденная ошибка: '" + ex.Message + "'. Процесс индексации будет прерван.", ex);

					return;
				}
			}

			// Reports channel types the type provider returned without the channel attribute, in
			// the same format as the other two passes.
			if (errorMessageStringBuilder.Length > 0)
			{
				errorMessageStringBuilder.Insert(0, Environment.NewLine);
				errorMessageStringBuilder.Insert(0, Environment.NewLine);
				errorMessageStringBuilder.Insert(0, "], возвращены типы, не помеченные данным атрибутом: ");
				errorMessageStringBuilder.Insert(0, TypeOfDistributedTaskChannelAttribute.FullName);
				errorMessageStringBuilder.Insert(0, "Диагностировано некорректное поведение провайдера типов: в результате запроса типов, помеченных атрибутом [");
				errorMessageStringBuilder.Length -= Environment.NewLine.Length + 2;
				errorMessageStringBuilder.Append(". ");
				errorMessageStringBuilder.Append(Environment.NewLine);
				errorMessageStringBuilder.Append(Environment.NewLine);
				errorMessageStringBuilder.Append("Процесс индексации будет прерван.");
				validationScope.AddErrorMessage(errorMessageStringBuilder.ToString());
			}
		}

		/// <summary>
		/// Когда индексация каждого домена каждого каталога закончена, индекс находится в НЕОРГАНИЗОВАННОМ состоянии: внутренние таблицы существуют, но
		/// в них могут быть дубликаты, неупорядоченные значения и прочие дефекты. Этот метод проверяет таблицы на дубликаты и упорядочивает их.
		/// </summary>
		/// <param name="contexts">
		/// Набор контекстов индексации, формирующих текущий индекс.
		/// </param>
		/// <param name="validationScope">
		/// Ошибки индексации, выявленные при стабилизации.
		/// </param>
		/// <returns>
		/// Всегда возвращает <see langword="true"/>.
		/// </returns>
		// ReSharper disable once OptionalParameterHierarchyMismatch
		public override bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
		{
			// Each of the four tables is checked only if it has an active part; a table with none
			// is skipped without an error.
			byte partId;
			if (definitionTable.TryGetActivePartId(out partId))
			{
				// Duplicate pairs are found by the "UqKey" key of the definition table; by its
				// message this key is the definition name across the whole index.
				IEnumerable<DuplicateRowInfo> duplicateDefinitionPairs = definitionTable.FindDuplicates(partId, "UqKey");

				StringBuilder stringBuilder = new StringBuilder();

				// The pairs for one standard row arrive together, so one header is written per
				// standard row. Example: pairs (standard 3, duplicate 7), (3, 9), (5, 8) give
				// header "1." for row 3 with two entries and header "2." for row 5 with one.
				bool hasDuplicates = false;
				int duplicateDefinitionIndex = -1;
				int errorIndex = 1;

				foreach (DuplicateRowInfo duplicateDefinitionPair in duplicateDefinitionPairs)
				{
					hasDuplicates = true;

					if (duplicateDefinitionIndex != duplicateDefinitionPair.StandardRowIndex)
					{
						stringBuilder.Append(Environment.NewLine);
						stringBuilder.Append(errorIndex++);
						stringBuilder.Append(". определение [");
						stringBuilder.Append(definitionTable.GetDefinitionNameValue(duplicateDefinitionPair.PartId, duplicateDefinitionPair.StandardRowIndex));
						stringBuilder.Append("]: ");
						stringBuilder.Append(Environment.NewLine);

						duplicateDefinitionIndex = duplicateDefinitionPair.StandardRowIndex;
					}

					// Each entry describes the duplicate row, giving its type's assembly-qualified
					// name and its domain and catalog; the header shows the shared definition name
					// from the standard row.
					int duplicateDefinitionDomainId = definitionTable.GetDomainIdValue(duplicateDefinitionPair.PartId, duplicateDefinitionPair.DuplicateRowIndex);
					int duplicateDefinitionTypeId = definitionTable.GetTypeIdValue(duplicateDefinitionPair.PartId, duplicateDefinitionPair.DuplicateRowIndex);

					string catalogName;
					string domainName;

					InteractionBus.MetadataService.GetCatalogDomainNames(duplicateDefinitionDomainId, out catalogName, out domainName);

					// GetEntireFactoryByTypeId is used here, while the executor pass looked up
					// factories with GetFactoryByTypeId.
					TypeProvider.ITypeFactory duplicateDefinitionTypeFactory = typeProvider.GetEntireFactoryByTypeId(duplicateDefinitionTypeId);

					stringBuilder.Append("    - тип [");
					stringBuilder.Append(duplicateDefinitionTypeFactory.TypeAssemblyQualifiedName);
					stringBuilder.Append("] домена [");
					stringBuilder.Append(domainName);
					stringBuilder.Append("] каталога [");
					stringBuilder.Append(catalogName);
					stringBuilder.Append("], ");
					stringBuilder.Append(Environment.NewLine);
				}

				if (hasDuplicates)
				{
					// Drops the ", " and newline after the last entry, then closes the list with a
					// period.
					stringBuilder.Length -= 2 + Environment.NewLine.Length;

					stringBuilder.Append('.');
					stringBuilder.Insert(0, Environment.NewLine);
					stringBuilder.Insert(0, Environment.NewLine);
					stringBuilder.Insert(0, "Обнаружены дубликаты определений распределенных задач по имени в рамках полного дистрибутива: ");
					validationScope.AddErrorMessage(stringBuilder.ToString());
				}
				else
				{
					// Sorting by "PKey" runs only when no duplicates were found; with duplicates
					// the part stays unsorted and the error is left in the scope.
					definitionTable.SortActivePartByKey("PKey");
				}
			}

			if (definitionTypeTable.TryGetActivePartId(out partId))
			{
				// Duplicates in the definition type table are checked by its own "UqKey", which
				// the message describes as the full type name without the assembly.
				IEnumerable<DuplicateRowInfo> duplicateDefinitionTypePairs = definitionTypeTable.FindDuplicates(partId, "UqKey");

				StringBuilder stringBuilder = new StringBuilder();

				bool hasDuplicates = false;
				int duplicateDefinitionTypeIndex = -1;
				int errorIndex = 1;

				foreach (DuplicateRowInfo duplicateDefinitionTypePair in duplicateDefinitionTypePairs)
				{
					hasDuplicates = true;

					if (duplicateDefinitionTypeIndex != duplicateDefinitionTypePair.StandardRowIndex)
					{
						stringBuilder.Append(Environment.NewLine);
						stringBuilder.Append(errorIndex++);
						stringBuilder.Append(". определение [");
						// The header shows namespace and type name of the standard row, joined
						// with a period.
						stringBuilder.Append(definitionTypeTable.GetTypeNamespaceValue(duplicateDefinitionTypePair.PartId, duplicateDefinitionTypePair.StandardRowIndex));
						stringBuilder.Append('.');
						stringBuilder.Append(definitionTypeTable.GetTypeNameValue(duplicateDefinitionTypePair.PartId, duplicateDefinitionTypePair.StandardRowIndex));
						stringBuilder.Append("]: ");
						stringBuilder.Append(Environment.NewLine);

						duplicateDefinitionTypeIndex = duplicateDefinitionTypePair.StandardRowIndex;
					}

					// A definition type row stores only DefinitionId, so the duplicate's type and
					// domain are read from its definition row after TryGetTableRow finds it; that
					// call's return value is not checked.
					int duplicateDefinitionId = definitionTypeTable.GetDefinitionIdValue(duplicateDefinitionTypePair.PartId, duplicateDefinitionTypePair.DuplicateRowIndex);

					byte duplicateDefinitionPartId;
					int duplicateDefinitionInPartIndex;
					definitionTable.TryGetTableRow(duplicateDefinitionId, out duplicateDefinitionPartId, out duplicateDefinitionInPartIndex);

					int duplicateDefinitionTypeId = definitionTable.GetTypeIdValue(duplicateDefinitionPartId, duplicateDefinitionInPartIndex);
					int duplicateDefinitionDomainId = definitionTable.GetDomainIdValue(duplicateDefinitionPartId, duplicateDefinitionInPartIndex);

					string catalogName;
					string domainName;

					InteractionBus.MetadataService.GetCatalogDomainNames(duplicateDefinitionDomainId, out catalogName, out domainName);

					TypeProvider.ITypeFactory duplicateDefinitionTypeFactory = typeProvider.GetEntireFactoryByTypeId(duplicateDefinitionTypeId);

					stringBuilder.Append("    - тип [");
					stringBuilder.Append(duplicateDefinitionTypeFactory.TypeAssemblyQualifiedName);
					stringBuilder.Append("] домена [");
					stringBuilder.Append(domainName);
					stringBuilder.Append("] каталога [");
					stringBuilder.Append(catalogName);
					stringBuilder.Append("], ");
					stringBuilder.Append(Environment.NewLine);
				}

				if (hasDuplicates)
				{
					stringBuilder.Length -= 2 + Environment.NewLine.Length;

					stringBuilder.Append('.');
					stringBuilder.Insert(0, Environment.NewLine);
					stringBuilder.Insert(0, Environment.NewLine);
					stringBuilder.Insert(0, "Обнаружены дубликаты определений распределенных задач по полному имени типа, не включая имя сборки, в рамках полного дистрибутива: ");
					validationScope.AddErrorMessage(stringBuilder.ToString());
				}
				else
				{
					definitionTypeTable.SortActivePartByKey("PKey");
				}
			}

			// Channel duplicates are found per the channel table's "UqKey", described by the
			// message as the channel name within a catalog domain.
			if (channelTable.TryGetActivePartId(out partId))
			{
				IEnumerable<DuplicateRowInfo> duplicateChannelPairs = channelTable.FindDuplicates(partId, "UqKey");

				StringBuilder stringBuilder = new StringBuilder();

				bool hasDuplicates = false;
				int duplicateChannelIndex = -1;
				int errorIndex = 1;

				foreach (DuplicateRowInfo duplicateChannelPair in duplicateChannelPairs)
				{
					hasDuplicates = true;

					if (duplicateChannelIndex != duplicateChannelPair.StandardRowIndex)
					{
						// Here the header carries the domain and catalog of the standard row, and
						// each entry below lists only the duplicate's type.
						int duplicateChannelDomainId = channelTable.GetDomainIdValue(duplicateChannelPair.PartId, duplicateChannelPair.StandardRowIndex);

						string catalogName;
						string domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(duplicateChannelDomainId, out catalogName, out domainName);

						stringBuilder.Append(Environment.NewLine);
						stringBuilder.Append(errorIndex++);
						stringBuilder.Append(". канал [");
						stringBuilder.Append(channelTable.GetChannelNameValue(duplicateChannelPair.PartId, duplicateChannelPair.StandardRowIndex));
						stringBuilder.Append("] домена [");
						stringBuilder.Append(domainName);
						stringBuilder.Append("] каталога [");
						stringBuilder.Append(catalogName);
						stringBuilder.Append("]: ");
						stringBuilder.Append(Environment.NewLine);

						duplicateChannelIndex = duplicateChannelPair.StandardRowIndex;
					}

					int duplicateChannelTypeId = channelTable.GetTypeIdValue(duplicateChannelPair.PartId, duplicateChannelPair.DuplicateRowIndex);

					TypeProvider.ITypeFactory duplicateChannelTypeFactory = typeProvider.GetEntireFactoryByTypeId(duplicateChannelTypeId);

					stringBuilder.Append("    - тип [");
					stringBuilder.Append(duplicateChannelTypeFactory.TypeAssemblyQualifiedName);
					stringBuilder.Append("], ");
					stringBuilder.Append(Environment.NewLine);
				}

				if (hasDuplicates)
				{
					stringBuilder.Length -= 2 + Environment.NewLine.Length;

					stringBuilder.Append('.');
					stringBuilder.Insert(0, Environment.NewLine);
					stringBuilder.Insert(0, Environment.NewLine);
					stringBuilder.Insert(0, "Обнаружены дубликаты каналов публикации распределенных задач по имени в рамках доменов каталогов: ");
					validationScope.AddErrorMessage(stringBuilder.ToString());
				}
				else
				{
					channelTable.SortActivePartByKey("PKey");
				}
			}

			// Detects, for each definition, channels linked to it that share a name, even if those
			// channels are in different domains.
			if (channelRelationTable.TryGetActivePartId(out partId))
			{
				int relationCount = channelRelationTable.Count;

				if (relationCount > 0)
				{
					// Ids are copied into parallel arrays so that Array.Sort with keys and items
					// can reorder the channel ids together with their definition ids.
					int[] definitionIds = new int[relationCount];
					int[] channelIds = new int[relationCount];

					int relationIndex = 0;
					foreach (ITableRowCursor rowCursor in channelRelationTable.GetRowCursor())
					{
						definitionIds[relationIndex] = channelRelationTable.GetDefinitionIdValue(rowCursor.TableRowPartId, rowCursor.TableRowInPartIndex);
						channelIds[relationIndex] = channelRelationTable.GetChannelIdValue(rowCursor.TableRowPartId, rowCursor.TableRowInPartIndex);

						++relationIndex;
					}

					// After sorting, all relations of one definition are adjacent. Example: (def
					// 4, ch 10), (def 2, ch 11), (def 4, ch 12) becomes def [2, 4, 4] with
					// channels [11, 10, 12].
					Array.Sort(definitionIds, channelIds);

					// Scratch buffers for the channels of one definition: they start with room for
					// 32 and grow by 5 when full, and are reused for each definition.
					int channelForDefinitionCount = 32;
					string[] channelNamesForDefinition = new string[channelForDefinitionCount];
					int[] channelIdsForDefinition = new int[channelForDefinitionCount];
					int channelForDefinitionIndex = 0;

					StringBuilder stringBuilder = new StringBuilder();

					// Starting from the first id means the first iteration does not flush an empty
					// group.
					int lastDefinitionId = definitionIds[0];
					relationIndex = 0;
					for (; relationIndex < relationCount; ++relationIndex)
					{
						int currentDefinitionId = definitionIds[relationIndex];
						int channelId = channelIds[relationIndex];

						if (lastDefinitionId != currentDefinitionId)
						{
							// A new definition id closes the previous group: its collected channel
							// names are checked and reported before the buffer index resets to 0.
							CheckChannelDuplicatesForDefinition(validationScope, channelNamesForDefinition, channelIdsForDefinition, channelForDefinitionIndex, stringBuilder, lastDefinitionId);

							lastDefinitionId = currentDefinitionId;
							channelForDefinitionIndex = 0;
						}

						byte channelPartId;
						int channelInPartIndex;
						// Finds the channel row for this relation so its name can be read; the
						// return value is not checked.
						channelTable.TryGetTableRow(channelId, out channelPartId, out channelInPartIndex);

						if (channelForDefinitionIndex >= channelForDefinitionCount)
						{
							channelForDefinitionCount += 5;

							Array.Resize(ref channelNamesForDefinition, channelForDefinitionCount);
							Array.Resize(ref channelIdsForDefinition, channelForDefinitionCount);
						}

						channelNamesForDefinition[channelForDefinitionIndex] =
							channelTable.GetChannelNameValue(channelPartId, channelInPartIndex);

						channelIdsForDefinition[channelForDefinitionIndex++] = channelId;

					}

					// Flushes the last group, which the loop never closes because no later
					// definition id follows it.
					if (channelForDefinitionIndex > 0)
						CheckChannelDuplicatesForDefinition(validationScope, channelNamesForDefinition, channelIdsForDefinition, channelForDefinitionIndex, stringBuilder, lastDefinitionId);
				}
			}

			// The result is true even when errors were found; callers learn about duplicates
			// through the validation scope.
			return true;
		}

      /// <summary>
	   /// Выполнить поиск определений или каналов публикации распределенных задач по запросу и добавить найденные сущности в результат.
	   /// </summary>
	   /// <param name="request">Параметры запроса.</param>
	   /// <param name="result">Объект для регистрации найденных записей и ошибок запроса.</param>
		/// <remarks>Реализация для шаблона вызова <see cref="CatalogProviderBase.Search"/>.</remarks>
	   public override void Search(CatalogRequest request, CatalogSearchResult result)
	   {
		   bool isDefinitionRequest;
		   // CheckRequest picks the definition or channel table from the request's item type or
		   // group and has already reported the problem when it returns false.
		   if (CheckRequest(request, result, out isDefinitionRequest) == false)
		      return;

		   if (isDefinitionRequest)
		   {
			   IList<ColumnCondition> definitionTableConditions;
			   IList<ColumnCondition> definitionTypeTableConditions;
				if (TryCreateDefinitionConditions(request, result, out definitionTableConditions, out definitionTypeTableConditions) == false)
					return;

				// Without type filters only definition table conditions apply, and they are passed
				// on as built, even when no condition was created.
				if (definitionTypeTableConditions == null)
				{
					result.AddFoundFactories(
						definitionTable.GetRowCursorWhere(definitionTableConditions).Select(
							cur => new DistributedTaskDefinitionFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
				}
				else
				{
					// Definition ids matched by the TN and TNS filters in the definition type
					// table; the enumeration is lazy until it is used below.
					IEnumerable<int> definitionIdsFromTypeConditions =
						definitionTypeTable.GetRowCursorWhere(definitionTypeTableConditions).Select(
							cur => definitionTypeTable.GetDefinitionIdValue(cur.TableRowPartId, cur.TableRowInPartIndex));

					if (definitionTableConditions == null)
					{
						result.AddFoundFactories(
							definitionIdsFromTypeConditions.Select(id => new DistributedTaskDefinitionFactory(this, id)));
					}
					else
					{
						// To combine both sets of conditions, an IN condition on DefinitionId with
						// the ids from the type table is put first, so only definitions matching
						// both tables are returned; ToArray runs the type table query at this
						// point.
						definitionTableConditions.Insert(0, definitionTable.DefinitionIdColumn.CreateInCondition(definitionIdsFromTypeConditions.ToArray()));

						result.AddFoundFactories(
							definitionTable.GetRowCursorWhere(definitionTableConditions).Select(
								cur => new DistributedTaskDefinitionFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
					}
				}
		   }
		   else
		   {
			   IList<ColumnCondition> channelTableConditions;
			   // Channel requests use only the channel table; TryCreateChannelConditions always
			   // returns a list, which may be empty.
			   if (TryCreateChannelConditions(request, result, out channelTableConditions) == false)
				   return;

			   result.AddFoundFactories(
					channelTable.GetRowCursorWhere(channelTableConditions).Select(
						cur => new DistributedTaskChannelFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
		   }
	      
	   }

		/// <summary>
		/// Создать сущность, соответствующую объекту из каталога с идентификатором <paramref name="elementId"/> в дереве элементов, обслуживаемом
		/// данным провайдером каталога, и того типа, который описывается сущностью <paramref name="itemType"/>.
		/// </summary>
		/// <remarks>Реализация для <see cref="CatalogProviderBase.GetFactory"/>.</remarks>
		public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
		{
			// Unlike MakeIndexByCatalog, the parameter name here is given as a string literal.
			if (itemType == null)
				throw new ArgumentNullException("itemType");

			int itemTypeId = itemType.ItemTypeId;

			// The constructor that takes an id throws ArgumentOutOfRangeException when no row with
			// that id exists, so an unknown elementId fails here rather than later.
			if (itemTypeId == defitinionItemTypeId)
				return new DistributedTaskDefinitionFactory(this, elementId);

			if (itemTypeId == channelItemTypeId)
				return new DistributedTaskChannelFactory(this, elementId);

			throw new ArgumentException(
				"Задан неподдерживаемый провайдером [" + GetType().Name + "] тип элемента [" + itemType.ItemTypeName + "].", "itemType");
		}

		/// <summary>
		/// Выполнить поиск данных по запросу, возвращая сущности всегда актуального провайдера.
		/// </summary>
		public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
		{
			// Follows the same path as Search, but every result is wrapped in an Entire factory,
			// which exposes metadata and refuses descriptors and instance creation.
			bool isDefinitionRequest;
			if (CheckRequest(request, result, out isDefinitionRequest) == false)
				return;

			if (isDefinitionRequest)
			{
				IList<ColumnCondition> definitionTableConditions;
				IList<ColumnCondition> definitionTypeTableConditions;
				if (TryCreateDefinitionConditions(request, result, out definitionTableConditions, out definitionTypeTableConditions) == false)
					return;

				if (definitionTypeTableConditions == null)
				{
					result.AddFoundFactories(
						definitionTable.GetRowCursorWhere(definitionTableConditions).Select(
							cur => new EntireDistributedTaskDefinitionFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
				}
				else
				{
					IEnumerable<int> definitionIdsFromTypeConditions =
						definitionTypeTable.GetRowCursorWhere(definitionTypeTableConditions).Select(
							cur => definitionTypeTable.GetDefinitionIdValue(cur.TableRowPartId, cur.TableRowInPartIndex));

					if (definitionTableConditions == null)
					{
						result.AddFoundFactories(
							definitionIdsFromTypeConditions.Select(id => new EntireDistributedTaskDefinitionFactory(this, id)));
					}
					else
					{
						definitionTableConditions.Insert(0, definitionTable.DefinitionIdColumn.CreateInCondition(definitionIdsFromTypeConditions.ToArray()));

						result.AddFoundFactories(
							definitionTable.GetRowCursorWhere(definitionTableConditions).Select(
								cur => new EntireDistributedTaskDefinitionFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
					}
				}
			}
			else
			{
				IList<ColumnCondition> channelTableConditions;
				if (TryCreateChannelConditions(request, result, out channelTableConditions) == false)
					return;

				result.AddFoundFactories(
					channelTable.GetRowCursorWhere(channelTableConditions).Select(
						cur => new EntireDistributedTaskChannelFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
			}
		}

		/// <summary>
		/// Создать сущность всегда актуального провайдера, соответствующую объекту из каталога с идентификатором <paramref name="elementId"/>
		/// и того типа, который описывается сущностью <paramref name="itemType"/>.
		/// </summary>
		public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
		{
			if (itemType == null)
				throw new ArgumentNullException("itemType");

			int itemTypeId = itemType.ItemTypeId;

			if (itemTypeId == defitinionItemTypeId)
				return new EntireDistributedTaskDefinitionFactory(this, elementId);

			if (itemTypeId == channelItemTypeId)
				return new EntireDistributedTaskChannelFactory(this, elementId);

			// Only the definition and channel item types are served; any other item type id ends
			// here with an exception.
			throw new ArgumentException(
				"Задан неподдерживаемый провайдером [" + GetType().Name + "] тип элемента [" + itemType.ItemTypeName + "].", "itemType");
		}

		/// <summary>
		/// Проверка корректности запроса путем проверки правильности запросных параметров.
		/// </summary>
		/// <param name="request">
		/// Запрос, корректность которого необходимо проверить.
		/// </param>
		/// <param name="result">
		/// Результат поиска: в случае некорректности запроса об этом будет сообщено с помощью данного объекта.
		/// </param>
		/// <param name="isDefinitionRequest">
		/// В случае возвращения <see langword="true"/> сообщается, что данный запрос является запросом к таблице определений.
		/// </param>
		/// <returns>
		/// Возвращает <see langword="true"/> в случае корректности запроса и <see langword="false"/> в противном случае.
		/// </returns>
		private bool CheckRequest(CatalogRequest request, CatalogSearchResult result, out bool isDefinitionRequest)
		{
			// An item type in the request takes precedence over a group; a group given alongside
			// must be the group of that item type, otherwise a group and item type conflict is
			// reported.
			if (request.HasItemType)
			{
				int itemTypeId = request.ItemType.ItemTypeId;

				if (itemTypeId == defitinionItemTypeId)
				{
					if (request.HasGroup && (request.Group.GroupId != defitinionsGroupId))
					{
						result.ReportGroupItemTypeConflict(request.Group.GroupName, request.ItemType.ItemTypeName);

						isDefinitionRequest = false;
						return false;
					}

					isDefinitionRequest = true;
					return true;
				}

				if (itemTypeId == channelItemTypeId)
				{
					if (request.HasGroup && (request.Group.GroupId != channelGroupId))
					{
						result.ReportGroupItemTypeConflict(request.Group.GroupName, request.ItemType.ItemTypeName);

						isDefinitionRequest = false;
						return false;
					}

					isDefinitionRequest = false;
					return true;
				}

				result.SetInfrastuctureException(new CatalogException(CatalogErrorCode.BadRequest,
					"Обнаружен некорретный запрос при обращении к провайдеру [" + GetType().Name + "]: в запросе задан тип элемента [" + request.ItemType.ItemTypeName +
						"], не обслуживаемый провайдером."));

				isDefinitionRequest = false;
				return false;
			}

			// A group alone picks the table: the definitions group means a definition request, the
			// channels group a channel request.
			if (request.HasGroup)
			{
				int groupId = request.Group.GroupId;

				if (groupId == defitinionsGroupId)
				{
					isDefinitionRequest = true;
					return true;
				}

				if (groupId == channelGroupId)
				{
					isDefinitionRequest = false;
					return true;
				}

				result.SetInfrastuctureException(
					new CatalogException(CatalogErrorCode.BadRequest,
						"Обнаружен некорретный запрос при обращении к провайдеру [" + GetType().Name + "]: в запросе задана группа [" + request.Group.GroupName +
							"], не обслуживаемая провайдером."));

				isDefinitionRequest = false;
				return false;
			}

			// A request with neither group nor item type cannot choose a table and is rejected as
			// a bad request.
			result.SetInfrastuctureException(
				new CatalogException(CatalogErrorCode.BadRequest,
					"Обнаружен некорретный запрос при обращении к провайдеру [" + GetType().Name + "]: в запросе отсутствует как группа, так и тип элемента."));

			isDefinitionRequest = false;
			return false;
		}

		/// <summary>
		/// Формирует коллекцию условий из запроса к провайдеру в части условий для соответствующей таблице определений.
		/// </summary>
		/// <param name="request">
		/// Запрос, проверяемый на корректность.
		/// </param>
		/// <param name="result">
		/// Результат поиска: в случае некорректности запроса об этом будет сообщено с помощью данного объекта.
		/// </param>
		/// <param name="definitionTableConditions">
		/// Список условий или <see langword="null"/> если из корректных параметров запроса нет ни одного условия отбора.
		/// </param>
		/// <param name="definitionTypeTableConditions">
		/// Список условий или <see langword="null"/> если из корректных параметров запроса нет ни одного условия отбора.
		/// </param>
		/// <returns>
		/// Возвращает <see langword="true"/> в случае корректности запроса и <see langword="false"/> в противном случае.
		/// </returns>
		public bool TryCreateDefinitionConditions(
			CatalogRequest request,
			CatalogSearchResult result,
			out IList<ColumnCondition> definitionTableConditions,
			out IList<ColumnCondition> definitionTypeTableConditions)
		{
			// Both lists start as null and are created only when a condition is added, so null
			// tells Search that the table has no conditions.
			definitionTableConditions = null;
			definitionTypeTableConditions = null;

			// 1.1. domain Top

			if (request.HasCatalog)
			{
				// The capacity is the request's ConditionsCount, which covers every condition the
				// request could add.
				List<ColumnCondition> contextCondition = new List<ColumnCondition>(request.ConditionsCount);
				contextCondition.Add(definitionTable.CatalogIdColumn.CreateInCondition(request.Catalog.CatalogId));

				definitionTableConditions = contextCondition;
			}

			if (request.HasDomain)
			{
				if (definitionTableConditions == null)
					definitionTableConditions = new List<ColumnCondition>(request.ConditionsCount);

				definitionTableConditions.Add(definitionTable.DomainIdColumn.CreateInCondition(request.Domain.DomainId));
			}

			// 1.2. item_path Middle

			if (request.HasItemPath)
			{
				if (definitionTableConditions == null)
					definitionTableConditions = new List<ColumnCondition>(request.ConditionsCount);

				// An item path with an invalid character throws ArgumentException, while the same
				// fault in a Name filter below is only reported on the result.
				if (CheckDefinitionName(request.ItemPath) == false)
					throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] до элемента, соответствующего определению.");

				definitionTableConditions.Add(definitionTable.DefinitionNameColumn.CreateInCondition(request.ItemPath));
			}

			// 2. filters Bottom

			if (request.HasFilters)
			{
				int filterCount = request.Filters.Length;
				for (int fi = 0; fi < filterCount; ++fi)
				{
					KeyValuePair<string, string> filter = request.Filters[fi];

					// Filter names are compared case-insensitively. Example: ("tn", "Orders") adds
					// a TypeName condition to the definition type table list, and ("Name",
					// "Orders") adds a DefinitionName condition to the definition table list.
					if (DefinitionFilterNames.Name.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
					{
						string definitionName = filter.Value;
						if (CheckDefinitionName(definitionName) == false)
						{
							result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
							continue;
						}

						if (definitionTableConditions == null)
							definitionTableConditions = new List<ColumnCondition>(request.ConditionsCount);

						definitionTableConditions.Add(definitionTable.DefinitionNameColumn.CreateInCondition(definitionName));
					}
					else if (DefinitionFilterNames.TypeName.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
					{
						if (definitionTypeTableConditions == null)
							definitionTypeTableConditions = new List<ColumnCondition>(2);

						definitionTypeTableConditions.Add(definitionTypeTable.TypeNameColumn.CreateInCondition(filter.Value));
					}
					else if (DefinitionFilterNames.TypeNamespace.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
					{
						if (definitionTypeTableConditions == null)
							definitionTypeTableConditions = new List<ColumnCondition>(2);

						definitionTypeTableConditions.Add(definitionTypeTable.TypeNamespaceColumn.CreateInCondition(filter.Value));
					}
					else
					{
						// Unknown filter names are reported but do not stop the loop, so every bad
						// filter is reported at once.
						result.ReportUnsupportedFilterName(filter.Key);
					}
				}
			}

			// The result reflects all reports made on result above and any made before this call.
			return result.Success;
		}

		/// <summary>
		/// Формирует коллекцию условий из запроса к провайдеру в части условий для соответствующей таблице каналов публикации распределенных задач.
		/// </summary>
		/// <param name="request">
		/// Запрос, проверяемый на корректность.
		/// </param>
		/// <param name="result">
		/// Результат поиска: в случае некорректности запроса об этом будет сообщено с помощью данного объекта.
		/// </param>
		/// <param name="channelTableConditions">
		/// Список условий отбора.
		/// </param>
		/// <returns>
		/// Возвращает <see langword="true"/> в случае корректности запроса и <see langword="false"/> в противном случае.
		/// </returns>
		public bool TryCreateChannelConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> channelTableConditions)
		{
			// Unlike the definition conditions, this list is always created, so Search gets a list
			// even when the request adds no condition.
			channelTableConditions = new List<ColumnCondition>(request.ConditionsCount);

			// 1.1. domain Top

			if (request.HasCatalog)
				channelTableConditions.Add(channelTable.CatalogIdColumn.CreateInCondition(request.Catalog.CatalogId));

			if (request.HasDomain)
			{
				channelTableConditions.Add(channelTable.DomainIdColumn.CreateInCondition(request.Domain.DomainId));
			}

			// 1.2. item_path Middle

			if (request.HasItemPath)
			{
				string path = request.ItemPath;

				// CheckChannelName applies the channel naming rules without trimming, so a path
				// with surrounding spaces throws here.
				if (CheckChannelName(path) == false)
					throw new ArgumentException("Неверный формат пути [" + path + "] до элемента, соответствующего каналу публикации распределенных задач.");

				channelTableConditions.Add(channelTable.ChannelNameColumn.CreateInCondition(path));
			}

			// 2. filters Bottom

			if (request.HasFilters)
			{
				int filterCount = request.Filters.Length;
				for (int fi = 0; fi < filterCount; ++fi)
				{
					KeyValuePair<string, string> filter = request.Filters[fi];

					if (ChannelFilterNames.Name.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
					{
						// A Name filter together with an item path is refused at once with a bad
						// request, and the method returns false without looking at the remaining
						// filters.
						if (request.HasItemPath)
						{
							result.SetInfrastuctureException(
								new CatalogException(
									CatalogErrorCode.BadRequest,
									"Использование фильтра [" + ChannelFilterNames.Name + "] в запросе к провайдеру [" + GetType().Name +
										"] не поддерживается при задании пути до элемента."));
							return false;
						}

						string channelName = filter.Value;
						// An invalid name value is reported on the result and skipped, and the
						// loop goes on to the next filter.
						if (CheckChannelName(channelName) == false)
						{
							result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
							continue;
						}

						channelTableConditions.Add(channelTable.ChannelNameColumn.CreateInCondition(channelName));
					}
					else
					{
						result.ReportUnsupportedFilterName(filter.Key);
					}
				}
			}

			return result.Success;
		}

		// Rejects nested, abstract and open generic executor types, then walks the base class
		// chain to find the server or client executor base and returns its generic argument and
		// kind.
		private static bool CheckExecutorType(
			ICatalogMetadataService metadataService, TypeProvider.ITypeFactory executorTypeFactory, Type executorType,
			IValidationScope validationScope, out Type definitionType, out int executorKind)
		{
			if (executorType.IsNested)
			{
				IDomainItemFactory domainItemFactory = metadataService.GetDomain(executorTypeFactory.DomainId);

				validationScope.AddErrorMessage(
				   "Тип [" + executorType.AssemblyQualifiedName + "] домена [" + domainItemFactory.DomainName + "] каталога [" + domainItemFactory.CatalogName + "], помеченный атрибутом [" +
					TypeOfDistributedTaskExecutorAttribute.Name +
				   "] является вложенным. Вложенные типы исполнителей распределенных задач не поддерживаются.");

				executorKind = 0;
				definitionType = null;
				return false;
			}

			if (executorType.IsAbstract)
			{
				IDomainItemFactory domainItemFactory = metadataService.GetDomain(executorTypeFactory.DomainId);

				validationScope.AddErrorMessage(
				   "Тип [" + executorType.AssemblyQualifiedName + "] домена [" + domainItemFactory.DomainName + "] каталога [" + domainItemFactory.CatalogName + "], помеченный атрибутом [" +
					TypeOfDistributedTaskExecutorAttribute.Name +
				   "] является абстрактным. Абстрактные типы исполнителей распределенных задач не поддерживаются.");

				executorKind = 0;
				definitionType = null;
				return false;
			}

			if (executorType.IsGenericTypeDefinition)
			{
				IDomainItemFactory domainItemFactory = metadataService.GetDomain(executorTypeFactory.DomainId);

				validationScope.AddErrorMessage(
				   "Тип [" + executorType.AssemblyQualifiedName + "] домена [" + domainItemFactory.DomainName + "] каталога [" + domainItemFactory.CatalogName + "], помеченный атрибутом [" +
					TypeOfDistributedTaskExecutorAttribute.Name +
				   "] является определением Generic-типа. Определения Generic-типов не поддерживаются в качестве типов исполнителей распределенных задач.");

				executorKind = 0;
				definitionType = null;
				return false;
			}

			Type baseType = executorType.BaseType;
			// The walk ends at object, or at null for a type without a base class; without these
			// stops it would look past the point where no executor base can appear.
			while (baseType != null && baseType != CoreTypeConstants.TypeOfObject)
			{
				if (baseType.IsGenericType)
				{
					Type baseGenericTypeDefinition = baseType.GetGenericTypeDefinition();

					// At each level the server base is tested before the client base. Example: X
					// derives from Mid, and Mid derives from the client executor base over D; the
					// first level (Mid) is not generic, the next is, so definitionType is D and
					// the kind is ClientExecutorKind.
					if (baseGenericTypeDefinition == TypeOfDistributedTaskServerExecutorBase)
					{
						Type[] baseGenericTypeDefinitionArguments = baseType.GetGenericArguments();

						definitionType = baseGenericTypeDefinitionArguments[0];

						executorKind = ServerExecutorKind;

						return true;
					}

					if (baseGenericTypeDefinition == TypeOfDistributedTaskClientExecutorBase)
					{
						Type[] baseGenericTypeDefinitionArguments = baseType.GetGenericArguments();

						definitionType = baseGenericTypeDefinitionArguments[0];

						executorKind = ClientExecutorKind;

						return true;
					}
				}

				baseType = baseType.BaseType;
			}

			// Reached only when no base class in the chain is one of the two executor bases.
			IDomainItemFactory executorDomain = metadataService.GetDomain(executorTypeFactory.DomainId);

			validationScope.AddErrorMessage(
				"Тип [" + executorType.AssemblyQualifiedName + "] домена [" + executorDomain.DomainName + "] каталога [" + executorDomain.CatalogName + "], помеченный атрибутом [" +
				TypeOfDistributedTaskExecutorAttribute.Name +
					"], не реализует ли один из базовых типов: [" +
					TypeOfDistributedTaskServerExecutorBase.Name + "] или [" + TypeOfDistributedTaskClientExecutorBase.Name +
					"]. Типы исполнителей распределенных задач должны реализовывать один из базовых типов.");

			executorKind = 0;
			definitionType = null;
			return false;
		}

		// Checks, in this order, that the definition type is not nested, not abstract and not an
		// open generic, and that its attribute name is not blank and has no invalid file name
		// character; the first failure records its error and returns false.
		private static bool CheckDefinition(
			ICatalogMetadataService metadataService, TypeProvider.ITypeFactory definitionTypeFactory, Type definitionType,
			DistributedTaskDefinitionAttribute attribute, IValidationScope validationScope, out string definitionName)
		{
			if (definitionType.IsNested)
			{
				IDomainItemFactory domainItemFactory = metadataService.GetDomain(definitionTypeFactory.DomainId);

				validationScope.AddErrorMessage(
					"Тип [" + definitionType.AssemblyQualifiedName + "] домена [" + domainItemFactory.DomainName + "] каталога [" + domainItemFactory.CatalogName + "], помеченный атрибутом [" +
					TypeOfDistributedTaskDefinitionAttribute.Name +
					"] является вложенным. Вложенные типы определений распределенных задач не поддерживаются.");

				definitionName = null;
				return false;
			}

			if (definitionType.IsAbstract)
			{
				IDomainItemFactory domainItemFactory = metadataService.GetDomain(definitionTypeFactory.DomainId);

				validationScope.AddErrorMessage(
					"Тип [" + definitionType.AssemblyQualifiedName + "] домена [" + domainItemFactory.DomainName + "] каталога [" + domainItemFactory.CatalogName + "], помеченный атрибутом [" +
					TypeOfDistributedTaskDefinitionAttribute.Name +
					"] является абстрактным. Абстрактные типы определений распределенных задач не поддерживаются.");

				definitionName = null;
				return false;
			}

			if (definitionType.IsGenericTypeDefinition)
			{
				IDomainItemFactory domainItemFactory = metadataService.GetDomain(definitionTypeFactory.DomainId);

				validationScope.AddErrorMessage(
					"Тип [" + definitionType.AssemblyQualifiedName + "] домена [" + domainItemFactory.DomainName + "] каталога [" + domainItemFactory.CatalogName + "], помеченный атрибутом [" +
					TypeOfDistributedTaskDefinitionAttribute.Name +
					"] является определением Generic-типа. Определения Generic-типов не поддерживаются в качестве типов определений распределенных задач.");

				definitionName = null;
				return false;
			}

			string name = attribute.Name;

			// Null, empty and whitespace-only names are all rejected here, so the Trim below
			// always leaves a non-empty name.
			if (string.IsNullOrWhiteSpace(name))
			{
				IDomainItemFactory domainItemFactory = metadataService.GetDomain(definitionTypeFactory.DomainId);

				validationScope.AddErrorMessage(
					"Значение имени определения для типа определения распределенной задачи [" + definitionType.AssemblyQualifiedName + "] домена [" + domainItemFactory.DomainName + "] каталога [" + domainItemFactory.CatalogName + "] в атрибуте [" +
					TypeOfDistributedTaskDefinitionAttribute.Name + "] не задано.");

				definitionName = null;
				return false;
			}

			// The invalid character check runs on the untrimmed name; surrounding spaces are
			// removed only afterwards. Example: " Orders " passes the check and is stored as
			// "Orders".
			int nameInvalidCharacterIndex = name.IndexOfAny(InvalidFileNameChars);
			if (nameInvalidCharacterIndex > -1)
			{
				IDomainItemFactory domainItemFactory = metadataService.GetDomain(definitionTypeFactory.DomainId);

				validationScope.AddErrorMessage(
					"Значение имени определения для типа определения распределенной задачи [" + definitionType.AssemblyQualifiedName + "] домена [" + domainItemFactory.DomainName + "] каталога [" + domainItemFactory.CatalogName + "] в атрибуте [" +
					TypeOfDistributedTaskDefinitionAttribute.Name + "] содержит недопустимый символ '" + name[nameInvalidCharacterIndex] + "'. " +
					"Недопустимые символы: [" + new string(InvalidFileNameChars) + "].");

				definitionName = null;
				return false;
			}

			definitionName = name.Trim();
			return true;
		}

		// Rejects nested, abstract and open generic channel types, then walks the base chain for
		// the generic channel base and returns its type argument; every error names the type, its
		// domain and catalog.
		private static bool CheckChannelType(
			ICatalogMetadataService metadataService, TypeProvider.ITypeFactory channelTypeFactory, Type channelType,
			IValidationScope validationScope, out Type definitionType)
		{
			if (channelType.IsNested)
			{
				string catalogName, domainName;

				metadataService.GetCatalogDomainNames(channelTypeFactory.DomainId, out catalogName, out domainName);

				validationScope.AddErrorMessage(
					"Тип [" + channelType.AssemblyQualifiedName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" +
					TypeOfDistributedTaskChannelAttribute.Name +
					"] является вложенным. Вложенные типы каналов публикации распределенных задач не поддерживаются.");

				definitionType = null;
				return false;
			}

			if (channelType.IsAbstract)
			{
				string catalogName, domainName;

				metadataService.GetCatalogDomainNames(channelTypeFactory.DomainId, out catalogName, out domainName);
				
				validationScope.AddErrorMessage(
					"Тип [" + channelType.AssemblyQualifiedName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" +
					TypeOfDistributedTaskChannelAttribute.Name +
					"] является абстрактным. Абстрактные типы каналов публикации распределенных задач не поддерживаются.");

				definitionType = null;
				return false;
			}

			if (channelType.IsGenericTypeDefinition)
			{
				string catalogName, domainName;

				metadataService.GetCatalogDomainNames(channelTypeFactory.DomainId, out catalogName, out domainName);
				
				validationScope.AddErrorMessage(
					"Тип [" + channelType.AssemblyQualifiedName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" +
					TypeOfDistributedTaskChannelAttribute.Name +
					"] является определением Generic-типа. Определения Generic-типов не поддерживаются в качестве типов каналов публикации распределенных задач.");

				definitionType = null;
				return false;
			}

			Type baseType = channelType.BaseType;
			// As with executors, the walk stops at object or null, and the first generic base
			// whose definition is the channel base wins.
			while (baseType != null && baseType != CoreTypeConstants.TypeOfObject)
			{
				if (baseType.IsGenericType)
				{
					Type baseGenericTypeDefinition = baseType.GetGenericTypeDefinition();

					if (baseGenericTypeDefinition == TypeOfDistributedTaskChannelBase)
					{
						Type[] baseGenericTypeDefinitionArguments = baseType.GetGenericArguments();

						definitionType = baseGenericTypeDefinitionArguments[0];

						return true;
					}
				}

				baseType = baseType.BaseType;
			}

			string catalogName2, domainName2;

			metadataService.GetCatalogDomainNames(channelTypeFactory.DomainId, out catalogName2, out domainName2);

			validationScope.AddErrorMessage(
				"Тип [" + channelType.AssemblyQualifiedName + "] домена [" + domainName2 + "] каталога [" + catalogName2 + "], помеченный атрибутом [" +
					TypeOfDistributedTaskChannelAttribute.Name +
					"], не реализует базовый класс: [" +
					TypeOfDistributedTaskChannelBase.Name + "]. Типы каналов публикации распределенных задач должны реализовывать данный базовый класс.");

			definitionType = null;
			return false;
		}

		// Takes the name from the attribute, trimmed, or, when it is blank, from the type's full
		// name, then checks that it starts with a Latin letter and continues only with Latin
		// letters, digits, '_' and '.'.
		private static bool TryGetChannelName(
			ICatalogMetadataService metadataService, TypeProvider.ITypeFactory channelTypeFactory, Type channelType,
			DistributedTaskChannelAttribute channelAttribute, IValidationScope validationScope, out string channelName)
		{
			string name = channelAttribute.Name;

			bool isAutoGeneratedName = false;
			if (string.IsNullOrWhiteSpace(name))
			{
				// Example: with no name in the attribute, a type whose full name is
				// Shop.Channels.Orders gets the channel name "Shop.Channels.Orders", which passes;
				// a nested type's full name contains '+' and fails on that character.
				name = channelType.FullName;
				isAutoGeneratedName = true;
			}
			else
			{
				name = name.Trim();
			}

			// name is non-empty here, because blank attribute names are replaced by the type's
			// full name, so indexing position 0 is in range.
			char firstChar = name[0];
			if ((firstChar < 'a' || firstChar > 'z') && (firstChar < 'A' || firstChar > 'Z'))
			{
				string catalogName, domainName;
				metadataService.GetCatalogDomainNames(channelTypeFactory.DomainId, out catalogName, out domainName);

				// The two messages differ: an automatic name also advises setting a name in the
				// attribute or renaming the type.
				if (isAutoGeneratedName)
				{
					validationScope.AddErrorMessage(
						"Для типа [" + channelType.AssemblyQualifiedName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом [" + TypeOfDistributedTaskChannelAttribute.Name +
						"], автоматически определенное имя канала [" + name + "] не удовлетворяет требованиям корректности: " +
						"заданное имя начинается с символа '" + firstChar + "', не являющегося латинской буквой. " +
						"Имя канала должно начинаться с латинской буквы и состоять из латинских букв, цифр и следующих символов: '_', '.'. " +
						"Для использования данного типа в качестве канала необходимо явно задать имя канала в атрибуте или изменить полное имя типа.");
				}
				else
				{
					validationScope.AddErrorMessage(
						"Для типа [" + channelType.AssemblyQualifiedName + "] домена [" + domainName + "] каталога [" + catalogName + "], в атрибуте [" + TypeOfDistributedTaskChannelAttribute.Name +
						"] задано некорректное значение имени канала: заданное имя начинается с символа '" + firstChar + "', не являющегося латинской буквой. " +
						"Имя канала должно начинаться с латинской буквы и состоять из латинских букв, цифр и следующих символов: '_', '.'.");
				}

				channelName = null;
				return false;
			}

			int nameLength = name.Length;
			for (int ni = 1; ni < nameLength; ++ni)
			{
				char currentChar = name[ni];

				if ((currentChar >= 'a' && currentChar <= 'z')
					|| (currentChar >= 'A' && currentChar <= 'Z')
					|| (char.IsDigit(currentChar) || currentChar == '_' || currentChar == '.'))
					continue;

				string catalogName, domainName;
				metadataService.GetCatalogDomainNames(channelTypeFactory.DomainId, out catalogName, out domainName);

				if (isAutoGeneratedName)
				{
					validationScope.AddErrorMessage(
						"Для типа [" + channelType.AssemblyQualifiedName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом [" + TypeOfDistributedTaskChannelAttribute.Name +
						"], завтоматически определенное имя канала [" + name + "] не удовлетворяет требованиям корректности: " +
						"заданное содержит недопустимый символ '" + currentChar + "'. " +
						"Имя канала должно начинаться с латинской буквы и состоять из латинских букв, цифр и следующих символов: '_', '.'. " +
						"Для использования данного типа в качестве канала необходимо явно задать имя канала в атрибуте или изменить полное имя типа.");
				}
				else
				{
					validationScope.AddErrorMessage(
						"Для типа [" + channelType.AssemblyQualifiedName + "] домена [" + domainName + "] каталога [" + catalogName + "], в атрибуте [" + TypeOfDistributedTaskChannelAttribute.Name +
						"] задано некорректное значение имени канала: заданное содержит недопустимый символ '" + currentChar + "'. " +
						"Имя канала должно начинаться с латинской буквы и состоять из латинских букв, цифр и следующих символов: '_', '.'.");
				}

				channelName = null;
				return false;
			}

			channelName = name;
			return true;
		}

		// Applies the same character rules as TryGetChannelName to names arriving in requests, but
		// returns false instead of reporting, and also returns false for null or empty.
		private static bool CheckChannelName(string channelName)
		{
			if (channelName == null)
				return false;

			int channelNameLength = channelName.Length;

			if (channelNameLength < 1)
				return false;

			char firstChar = channelName[0];
			if ((firstChar < 'a' || firstChar > 'z') && (firstChar < 'A' || firstChar > 'Z'))
				return false;

			for (int ni = 1; ni < channelNameLength; ++ni)
			{
				char currentChar = channelName[ni];

				if ((currentChar >= 'a' && currentChar <= 'z')
					|| (currentChar >= 'A' && currentChar <= 'Z')
					|| (char.IsDigit(currentChar) || currentChar == '_' || currentChar == '.'))
					continue;
				
				return false;
			}

			return true;
		}

		// Only checks for invalid file name characters; empty names pass.
		private static bool CheckDefinitionName(string definitionName)
		{
			return definitionName.IndexOfAny(InvalidFileNameChars) < 0;
		}

		// Each entry ends with ", " and a newline; the callers strip these from the last entry
		// before copying the list into a message.
		private static void AppendDefinitionType(StringBuilder sb, Type definitionType)
		{
			sb.Append("    - тип определения [");
			sb.Append(definitionType.AssemblyQualifiedName);
			sb.Append("], ");
			sb.Append(Environment.NewLine);
		}
	   
		private static void AppendDefinitionTypeAndExistingExecutor(StringBuilder sb, Type definitionType, TypeProvider.ITypeFactory existingExecutorTypeFactory)
	   {
		   sb.Append("    - для типа определения [");
		   sb.Append(definitionType.AssemblyQualifiedName);
		   sb.Append("] уже найден соответствующий тип исполнителя [");
		   sb.Append(existingExecutorTypeFactory.TypeAssemblyQualifiedName);
		   sb.Append("], ");
		   sb.Append(Environment.NewLine);
	   }

	   // Sorts the first channelForDefinitionCount names together with their channel ids, then
	   // scans for runs of names that are equal ignoring case; each run longer than one becomes a
	   // numbered entry, and all entries go into one message for the definition.
	   private void CheckChannelDuplicatesForDefinition(
			IValidationScope validationScope, string[] channelNamesForDefinition, int[] channelIdsForDefinition, int channelForDefinitionCount, StringBuilder sb,
			int lastDefinitionId)
	   {
		   // Only the filled part of the reused buffers is sorted, so leftovers from a previous
		   // definition are ignored.
		   Array.Sort(channelNamesForDefinition, channelIdsForDefinition, 0, channelForDefinitionCount);
		   
		   string lastChannelName = channelNamesForDefinition[0];
		   int lastChannelNameStartIndex = 0;

		   // The builder is shared across calls for different definitions, so it is cleared before
		   // each use.
		   sb.Clear();

			// Numbering of the runs continues through the value AppendChannelDuplicates returns,
			// so the entries read 1, 2, 3 across the definition.
			int duplicateSequenceIndex = 1;
		   int duplicateChannelNameCount;

		   for (int i = 1; i < channelForDefinitionCount; ++i)
		   {
			   string channelName = channelNamesForDefinition[i];
			   if (channelName.Equals(lastChannelName, StringComparison.OrdinalIgnoreCase))
				   continue;

			   // A run ends when the name changes. Example: sorted names [x, x, y, z, z, z] report
			   // x (run of 2, indices 0 to 1) at index 2, skip y (run of 1) at index 3, and leave
			   // z for the check after the loop.
			   duplicateChannelNameCount = i - lastChannelNameStartIndex;
			   if (duplicateChannelNameCount > 1)
			   {
				   duplicateSequenceIndex = AppendChannelDuplicates(channelIdsForDefinition, sb, duplicateSequenceIndex, lastChannelName, duplicateChannelNameCount, lastChannelNameStartIndex, i);
			   }

			   lastChannelName = channelName;
			   lastChannelNameStartIndex = i;
		   }

		   // Проверка последовательности, если она закончилась в конце массива.
		   
			duplicateChannelNameCount = channelForDefinitionCount - lastChannelNameStartIndex;
			if (duplicateChannelNameCount > 1)
				AppendChannelDuplicates(channelIdsForDefinition, sb, duplicateSequenceIndex, lastChannelName, duplicateChannelNameCount, lastChannelNameStartIndex, channelForDefinitionCount);

		   // The header naming the definition, its domain and catalog is added only when some
		   // duplicate was found, by inserting its parts at position 0 in reverse order.
		   if (sb.Length > 0)
		   {
			   byte partId;
			   int inPartIndex;
			   definitionTable.TryGetTableRow(lastDefinitionId, out partId, out inPartIndex);

			   string definitionName = definitionTable.GetDefinitionNameValue(partId, inPartIndex);

			   int domainId = definitionTable.GetDomainIdValue(partId, inPartIndex);

			   string catalogName;
			   string domainName;
			   metadataService.GetCatalogDomainNames(domainId, out catalogName, out domainName);

			   sb.Insert(0, Environment.NewLine);
			   sb.Insert(0, Environment.NewLine);
			   sb.Insert(0, "]: ");
			   sb.Insert(0, catalogName);
			   sb.Insert(0, "] каталога [");
			   sb.Insert(0, domainName);
			   sb.Insert(0, "] домена [");
			   sb.Insert(0, definitionName);
			   sb.Insert(0, "Обнаружены дубликаты каналов публикации по имени для определения [");
			   validationScope.AddErrorMessage(sb.ToString());
		   }
	   }

	   // Writes one numbered entry for a run of equal channel names, listing each channel in the
	   // run by its type, domain and catalog, and returns the next entry number for the caller.
	   private int AppendChannelDuplicates(
		   int[] channelIdsForDefinition, StringBuilder sb, int index, string lastChannelName, int duplicatesCount, int lastChannelNameStartIndex,
		   int lastChannelNameEndIndex)
	   {
		   sb.Append(Environment.NewLine);
		   sb.Append(index++);
		   sb.Append(". дубликаты канала с именем [");
		   sb.Append(lastChannelName);
		   sb.Append("] (");
		   sb.Append(duplicatesCount);
		   sb.Append("): ");
		   sb.Append(Environment.NewLine);

		   for (int i = lastChannelNameStartIndex; i < lastChannelNameEndIndex; ++i)
		   {
			   int channelId = channelIdsForDefinition[i];

			   byte partId;
			   int inPartIndex;
			   // Channel ids come from the relation table, and each one is resolved to its row
			   // here to read domain and type; the return value of TryGetTableRow is not checked.
			   channelTable.TryGetTableRow(channelId, out partId, out inPartIndex);

			   int channelDomainId = channelTable.GetDomainIdValue(partId, inPartIndex);
			   int channelTypeId = channelTable.GetTypeIdValue(partId, inPartIndex);

			   string catalogName;
			   string domainName;
			   metadataService.GetCatalogDomainNames(channelDomainId, out catalogName, out domainName);

			   TypeProvider.ITypeFactory channelTypeFactory = typeProvider.GetFactoryByTypeId(channelTypeId);

			   sb.Append("    - тип канала [");
			   sb.Append(channelTypeFactory.TypeAssemblyQualifiedName);
			   sb.Append("] домена [");
			   sb.Append(domainName);
			   sb.Append("] каталога [");
			   sb.Append(catalogName);
			   sb.Append("], ");
			   sb.Append(Environment.NewLine);
		   }

		   return index;
	   }
   }


   partial class DistributedTaskProvider
	{
		#region Публичные классы

		/// <summary>
		/// Сущность нестабильного провайдера.
		/// </summary>
		private class DistributedTaskDefinitionFactory : ItemFactoryBase, IDistributedTaskDefinitionFactory, IDistributedTaskDefinitionMetadata, IDistributedTaskDefinitionDescriptor
	   {
		   #region Константы

		   /// <summary>
		   /// A plain definition factory can produce its metadata, its descriptor, and the loaded
		   /// Type; TryCreate handles these three itself.
		   /// </summary>
		   private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes =
				new ReadOnlyCollection<Type>(
					new Type[] { TypeOfIDistributedTaskDefinitionMetadata, TypeOfIDistributedTaskDefinitionDescriptor, CoreTypeConstants.TypeOfType });

		   #endregion
		   #region Поля

		   protected readonly DistributedTaskProvider Provider;

		   /// <summary>
		   /// Location of the definition row; every property reads its value from the table at this
		   /// position on each call instead of copying it at construction.
		   /// </summary>
		   private readonly byte partId;
		   private readonly int inPartIndex;

		   /// <summary>
		   /// Cached by GetTypeFactory on first use; the Entire subclass fills it from a different
		   /// type provider lookup.
		   /// </summary>
		   protected TypeProvider.ITypeFactory TypeFactory;

			/// <summary>
			/// HasClientExecutor records that the lookup was done, even when it found no executor
			/// and clientExecutor stays null, so the lookup runs at most once per factory.
			/// </summary>
			private DistributedTaskClientExecutorDescriptor clientExecutor;
			protected bool HasClientExecutor;

			private DistributedTaskServerExecutorDescriptor serverExecutor;
			protected bool HasServerExecutor;

		   #endregion

		   #region Конструктор

		   /// <summary>
		   /// Конструктор сущности по идентификатору определения.
		   /// </summary>
		   public DistributedTaskDefinitionFactory(DistributedTaskProvider provider, int definitionId)
		   {
			   this.Provider = provider;
			
			   // This constructor resolves the id through the definition table and throws when no
			   // row exists; the other constructor trusts the part and index given by a search
			   // cursor.
			   if (this.Provider.definitionTable.TryGetTableRow(definitionId, out this.partId, out this.inPartIndex) == false)
				   throw new ArgumentOutOfRangeException("definitionId");
		   }

		   /// <summary>
		   /// Конструктор для использования после поиска записи в таблице.
		   /// </summary>
		   public DistributedTaskDefinitionFactory(DistributedTaskProvider provider, byte partId, int inPartIndex)
		   {
			   this.Provider = provider;
			   this.partId = partId;
			   this.inPartIndex = inPartIndex;
		   }

		   #endregion

		   public override ReadOnlyCollection<Type> CreatableTypes
		   {
			   get { return PrivateCreatableTypes; }
		   }

		   /// <summary>
		   /// Запросить поддерживаемый всеми элементами данного провайдера схему для формирования запросного адреса.
		   /// </summary>
		   public override CatalogAddress GetAddress()
		   {
			   string catalogName;
			   string domainName;
			   // The address uses the ItemId schema with catalog, domain, the definitions group
			   // and the definition name.
			   Provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);

			   return new CatalogAddress(
				   CatalogAddressSchemas.ItemId, catalogName, domainName, DistributedTaskDefinitionGroupName, DefinitionName);
		   }

		   /// <summary>
		   /// Получить название типа элемента.
		   /// </summary>
		   public override string ItemType
		   {
			   get
			   {
				   return DistributedTaskDefinitionItemTypeName;
			   }
		   }

		   /// <summary>
		   /// Создает объект запрошенного типа на основе данной сущности.
		   /// </summary>
			/// <param name="typeToBuild">Тип создаваемого объекта.</param>
			/// <param name="environment">Контекст сервисов.</param>
		   /// <param name="parameters">Параметры создания объекта.</param>
		   /// <param name="instance">Созданный экземпляр или null в случае ошибки создания.</param>
		   /// <param name="exception">
		   /// Исключение, которое описывает ошибку создания экземпляра или null в случае успешного создания экземпляра.
		   /// </param>
		   /// <exception cref="ArgumentNullException">
		   /// Аргумент <paramref name="typeToBuild"/> или <paramref name="parameters"/> имеет значение <see langword="null"/>.
		   /// </exception>
		   public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
		   {
			   if (typeToBuild == null)
				   throw new ArgumentNullException("typeToBuild");

			   if (parameters == null)
				   throw new ArgumentNullException("parameters");

				// Descriptor and metadata requests return this object; a Type request reads an
				// optional reflectionOnly argument, defaulting to false, before loading the type;
				// anything else goes to the base class.
				if (typeToBuild == TypeOfIDistributedTaskDefinitionDescriptor)
				{
					instance = this;
					exception = null;
					return true;
				}

				if (typeToBuild == TypeOfIDistributedTaskDefinitionMetadata)
				{
					instance = this;
					exception = null;
					return true;
				}

				if (typeToBuild == CoreTypeConstants.TypeOfType)
				{
					bool reflectionOnly;
					if (this.TryGetArgumentIfAny(typeToBuild, parameters, false, out reflectionOnly, out exception) == false)
					{
						instance = null;
						return false;
					}

					instance = CreateCorrespondingType(reflectionOnly);
					exception = null;
					return true;
				}

				return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
		   }

			/// <summary>
			/// Идентификатор, уникально идентифицирующий данное определение распределенной задачи.
			/// </summary>
			public int DefinitionId
			{
				get
				{
					return this.Provider.definitionTable.GetDefinitionIdValue(partId, inPartIndex);
				}
			}

			/// <summary>
			/// Получить идентификатор каталога, в котором задано определение.
			/// </summary>
			public int CatalogId
			{
				get
				{
					return this.Provider.definitionTable.GetCatalogIdValue(partId, inPartIndex);
				}
			}

			/// <summary>
			/// Получить идентификатор домена каталога, в котором задано определение.
			/// </summary>
			public int DomainId
			{
				get
				{
					return this.Provider.definitionTable.GetDomainIdValue(partId, inPartIndex);
				}
			}

			/// <summary>
			/// Получить идентификатор загружаемого типа, описывающего специализированное определение.
			/// </summary>
			public int TypeId
			{
				get
				{
					return this.Provider.definitionTable.GetTypeIdValue(partId, inPartIndex);
				}
			}
			
			/// <summary>
			/// Получить имя определения распределенной задачи.
			/// </summary>
			public string DefinitionName
			{
				get
				{
					return this.Provider.definitionTable.GetDefinitionNameValue(partId, inPartIndex);
				}
			}

			/// <summary>
			/// Получить идентификатор клиентского исполнителя.
			/// </summary>
			public int ClientExecutorId
			{
				get
				{
					return this.Provider.definitionTable.GetClientExecutorIdValue(partId, inPartIndex);
				}
			}

			/// <summary>
			/// Получить идентификатор серверного исполнителя.
			/// </summary>
			public int ServerExecutorId
			{
				get
				{
					return this.Provider.definitionTable.GetServerExecutorIdValue(partId, inPartIndex);
				}
			}

			/// <summary>
			/// Создает соответствующий текущей сущности загружаемый тип в текущем домене приложения.
			/// </summary>
			/// <param name="reflectionOnly">
			/// Признак загрузки типа только в режиме отражения.
			/// </param>
			public virtual Type CreateCorrespondingType(bool reflectionOnly)
			{
				// The type is loaded through the cached type factory, so repeated calls reuse the
				// same factory.
				return GetTypeFactory().CreateCorrespondingType(reflectionOnly);
			}

			/// <summary>
			/// Создает метаданные определения распределенной задачи.
			/// </summary>
			/// <returns>
			/// Описатель метаданных определения распределенной задачи.
			/// </returns>
			public IDistributedTaskDefinitionMetadata CreateMetadata()
			{
				return this;
			}

			/// <summary>
			/// Создает дескриптор определения распределенной задачи.
			/// </summary>
			/// <returns>
			/// Описатель определения распределенной задачи.
			/// </returns>
			public virtual IDistributedTaskDefinitionDescriptor CreateDescriptor()
			{
				return this;
			}
			
			/// <summary>
			/// Получить имя определения распределенной задачи.
			/// </summary>
			public string Name
			{
				get
				{
					return Provider.definitionTable.GetDefinitionNameValue(partId, inPartIndex);
				}
			}

			/// <summary>
			/// Получить полное имя типа, описывающего специализированное определение.
			/// </summary>
			public string TypeFullName
			{
				get
				{
					return GetTypeFactory().TypeFullName;
				}
			}

			/// <summary>
			/// Получить полное имя типа с именем сборки, описывающего специализированное определение.
			/// </summary>
			public string TypeAssemblyQualifiedName
			{
				get
				{
					return GetTypeFactory().TypeAssemblyQualifiedName;
				}
			}

			/// <summary>
			/// Получить метаданные серверного компонента распределенной задачи.
			/// </summary>
			public virtual IDistributedTaskExecutorMetadata ServerExecutorMetadata
			{
				get
				{
					return this.GetServerExecutorDescriptor();
				}
			}

			/// <summary>
			/// Получить метаданные клиентского компонента распределенной задачи.
			/// </summary>
			public virtual IDistributedTaskExecutorMetadata ClientExecutorMetadata
			{
				get
				{
					return this.GetClientExecutorDescriptor();
				}
			}

			/// <summary>
			/// Получить метаданные каналов публикации распределенных задач, ссылающихся на данное определение распределенной задачи.
			/// </summary>
			/// <returns>
			/// Перечисление метаданных каналов публикации распределенных задач.
			/// </returns>
			public IEnumerable<IDistributedTaskChannelMetadata> GetChannelMetadata()
			{
				// Channels linked through the relation table are returned as Entire channel
				// factories, which expose metadata but not descriptors; the query runs lazily when
				// the result is enumerated.
				DistributedTaskChannelToDefinitionRelationTable relationTable = this.Provider.channelRelationTable;

				return relationTable.GetRowCursorWhere(relationTable.DefinitionIdColumn.CreateInCondition(this.DefinitionId)).Select(
					cur => new EntireDistributedTaskChannelFactory(this.Provider, relationTable.GetChannelIdValue(cur.TableRowPartId, cur.TableRowInPartIndex)));
			}

			/// <summary>
			/// Получить метаданные данного определения распределенной задачи.
			/// </summary>
			public IDistributedTaskDefinitionMetadata Metadata
			{
				get { return this; }
			}


			/// <summary>
			/// Получить дескриптор серверного компонента распределенной задачи.
			/// </summary>
			public virtual IDistributedTaskServerExecutorDescriptor ServerExecutorDescriptor
			{
				get
				{
					return this.GetServerExecutorDescriptor();
				}
			}

			/// <summary>
			/// Получить дескриптор клиентского компонента распределенной задачи.
			/// </summary>
			public virtual IDistributedTaskClientExecutorDescriptor ClientExecutorDescriptor
			{
				get
				{
					return this.GetClientExecutorDescriptor();
				}
			}

			/// <summary>
			/// Получить дескрипторы каналов публикации распределенных задач, ссылающихся на данное определение распределенной задачи.
			/// </summary>
			/// <returns>
			/// Перечисление дескрипторов каналов публикации распределенных задач.
			/// </returns>
			public virtual IEnumerable<IDistributedTaskChannelDescriptor> GetChannelDescriptors()
			{
				DistributedTaskChannelToDefinitionRelationTable relationTable = this.Provider.channelRelationTable;

				// The descriptor variant returns plain channel factories, which can also create
				// channel instances.
				return relationTable.GetRowCursorWhere(relationTable.DefinitionIdColumn.CreateInCondition(this.DefinitionId)).Select(
					cur => new DistributedTaskChannelFactory(this.Provider, relationTable.GetChannelIdValue(cur.TableRowPartId, cur.TableRowInPartIndex)));
			}

			/// <summary>
			/// Создает экземпляр определения распределенной задачи, к которому ссылается описатель.
			/// </summary>
			/// <returns>
			/// Созданный экземпляр определения распределенной задачи.
			/// </returns>
			public virtual DistributedTaskDefinitionBase CreateInstance()
			{
				// The created object is cast to DistributedTaskDefinitionBase, so the indexed type
				// must derive from it for the cast to succeed.
				return (DistributedTaskDefinitionBase)GetTypeFactory().CreateTypeInstance(null, null);
			}

			/// <summary>
			/// Создает экземпляр определения распределенной задачи, к которому ссылается описатель с использованием указанного контекста сервисов.
			/// </summary>
			/// <param name="serviceProvider">
			/// Контекст сервисов, через который определение распределенной задачи может получать дополнительные сервисы.
			/// </param>
			/// <returns>
			/// Созданный экземпляр определения распределенной задачи.
			/// </returns>
			/// <exception cref="ArgumentNullException">
			/// Аргумент <paramref name="serviceProvider"/> имеет значение <see langword="null"/>.
			/// </exception>
			public virtual DistributedTaskDefinitionBase CreateInstance(IServiceProvider serviceProvider)
			{
				if (serviceProvider == null)
					throw new ArgumentNullException("serviceProvider");

				return (DistributedTaskDefinitionBase)GetTypeFactory().CreateTypeInstance(serviceProvider, null);
			}

			/// <summary>
			/// Создает экземпляр определения распределенной задачи, к которому ссылается описатель с использованием указанного массива параметров.
			/// </summary>
			/// <param name="parameters">
			/// Массив параметров, используемый при создании экземпляра определения распределенной задачи.
			/// </param>
			/// <returns>
			/// Созданный экземпляр определения распределенной задачи.
			/// </returns>
			/// <exception cref="ArgumentNullException">
			/// Аргумент <paramref name="parameters"/> имеет значение <see langword="null"/>.
			/// </exception>
			public virtual DistributedTaskDefinitionBase CreateInstance(object[] parameters)
			{
				if (parameters == null)
					throw new ArgumentNullException("parameters");

				return (DistributedTaskDefinitionBase)GetTypeFactory().CreateTypeInstance(null, parameters);
			}


			protected virtual TypeProvider.ITypeFactory GetTypeFactory()
			{
				// The first call asks the type provider for the factory of TypeId and stores it;
				// later calls return the stored factory.
				return TypeFactory ?? (TypeFactory = Provider.typeProvider.GetFactoryByTypeId(TypeId));
			}

		   /// <summary>
		   /// An executor id of 0 means no executor, so null is returned and cached through
		   /// HasServerExecutor; a positive id creates the descriptor once.
		   /// </summary>
		   private DistributedTaskServerExecutorDescriptor GetServerExecutorDescriptor()
		   {
				if (this.HasServerExecutor)
					return this.serverExecutor;

			   if (this.ServerExecutorId > 0)
					this.serverExecutor = new DistributedTaskServerExecutorDescriptor(this.Provider, this.ServerExecutorId);

				this.HasServerExecutor = true;

			   return this.serverExecutor;
		   }

		   private DistributedTaskClientExecutorDescriptor GetClientExecutorDescriptor()
		   {
			   if (this.HasClientExecutor)
				   return this.clientExecutor;

			   if (this.ClientExecutorId > 0)
				   this.clientExecutor = new DistributedTaskClientExecutorDescriptor(this.Provider, this.ClientExecutorId);

			   this.HasClientExecutor = true;

			   return this.clientExecutor;
		   }
	   }

		/// <summary>
		/// Сущность всегда актуального провайдера.
		/// </summary>
		private sealed class EntireDistributedTaskDefinitionFactory : DistributedTaskDefinitionFactory
	   {
			#region Константы

			/// <summary>
			/// The only creatable type listed is the metadata interface; Type and descriptor
			/// requests go to the base class path in TryCreate.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(
				new Type[] { TypeOfIDistributedTaskDefinitionMetadata });

			#endregion

			#region Конструктор

			/// <summary>
		   /// Конструктор сущности по идентификатору определения.
		   /// </summary>
		   public EntireDistributedTaskDefinitionFactory(DistributedTaskProvider provider, int definitionId)
				: base(provider, definitionId)
		   {
		   }

		   /// <summary>
		   /// Конструктор для использования после поиска записи в таблице.
		   /// </summary>
		   public EntireDistributedTaskDefinitionFactory(DistributedTaskProvider provider, byte partId, int inPartIndex)
				: base(provider, partId, inPartIndex)
		   {
		   }

		   #endregion

		   public override ReadOnlyCollection<Type> CreatableTypes
		   {
			   get { return PrivateCreatableTypes; }
		   }

			/// <summary>
			/// Получить метаданные серверного компонента распределенной задачи.
			/// </summary>
			public override IDistributedTaskExecutorMetadata ServerExecutorMetadata
			{
				get
				{
					// Uses the base class flag but its own serverMetadata field; the base class
					// paths that also set the flag belong to members overridden here, so in this
					// class the flag tracks only serverMetadata.
					if (this.HasServerExecutor)
						return this.serverMetadata;

					if (this.ServerExecutorId > 0)
						this.serverMetadata = new DistributedTaskExecutorMetadata(this.Provider, this.ServerExecutorId);

					this.HasServerExecutor = true;

					return this.serverMetadata;
				}
			}

			/// <summary>
			/// Получить метаданные клиентского компонента распределенной задачи.
			/// </summary>
			public override IDistributedTaskExecutorMetadata ClientExecutorMetadata
			{
				get
				{
					if (this.HasClientExecutor)
						return this.clientMetadata;

					if (this.ClientExecutorId > 0)
						this.clientMetadata = new DistributedTaskExecutorMetadata(this.Provider, this.ClientExecutorId);

					this.HasClientExecutor = true;

					return this.clientMetadata;
				}
			}

			/// <summary>
			/// Дескриптор серверного компонента не поддерживается данной сущностью.
			/// </summary>
			public override IDistributedTaskServerExecutorDescriptor ServerExecutorDescriptor
			{
				get
				{
					// The Entire factory offers executor metadata but no executor descriptors;
					// asking for one throws with the factory's address.
					throw new ItemFactoryException(this.GetAddress(), typeof(IDistributedTaskServerExecutorDescriptor), ItemFactoryErrorCode.RequestedTypeNotSupported);
				}
			}

			/// <summary>
			/// Дескриптор клиентского компонента не поддерживается данной сущностью.
			/// </summary>
			public override IDistributedTaskClientExecutorDescriptor ClientExecutorDescriptor
			{
				get
				{
					throw new ItemFactoryException(this.GetAddress(), typeof(IDistributedTaskClientExecutorDescriptor), ItemFactoryErrorCode.RequestedTypeNotSupported);
				}
			}

			/// <summary>
			/// Создает объект запрошенного типа на основе данной сущности.
			/// </summary>
			/// <param name="typeToBuild">Тип создаваемого объекта.</param>
			/// <param name="environment">Контекст сервисов.</param>
			/// <param name="parameters">Параметры создания объекта.</param>
			/// <param name="instance">Созданный экземпляр или null в случае ошибки создания.</param>
			/// <param name="exception">
			/// Исключение, которое описывает ошибку создания экземпляра или null в случае успешного создания экземпляра.</param>
			/// <exception cref="ArgumentNullException">
			/// Аргумент <paramref name="typeToBuild"/> или <paramref name="parameters"/> имеет значение <see langword="null"/>.
			/// </exception>
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				if (typeToBuild == null)
					throw new ArgumentNullException("typeToBuild");

				if (parameters == null)
					throw new ArgumentNullException("parameters");

				// Only metadata is served here; other requests, including Type and descriptor, are
				// passed to the base class creation path.
				if (typeToBuild == TypeOfIDistributedTaskDefinitionMetadata)
				{
					instance = this;
					exception = null;
					return true;
				}

				return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}

			/// <summary>
			/// Загрузка типа не поддерживается данной сущностью.
			/// </summary>
			/// <param name="reflectionOnly">
			/// Признак загрузки типа только в режиме отражения.
			/// </param>
			public override Type CreateCorrespondingType(bool reflectionOnly)
			{
				throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfType, ItemFactoryErrorCode.RequestedTypeNotSupported);
			}

			/// <summary>
			/// Создание дескриптора не поддерживается данной сущностью.
			/// </summary>
			public override IDistributedTaskDefinitionDescriptor CreateDescriptor()
			{
				throw new ItemFactoryException(GetAddress(), TypeOfIDistributedTaskDefinitionDescriptor, ItemFactoryErrorCode.RequestedTypeNotSupported);
			}

			/// <summary>
			/// Создание экземпляра не поддерживается данной сущностью.
			/// </summary>
			public override DistributedTaskDefinitionBase CreateInstance()
			{
				throw new ItemFactoryException(GetAddress(), TypeOfDistributedTaskDefinitionBase, ItemFactoryErrorCode.RequestedTypeNotSupported);
			}

			/// <summary>
			/// Создание экземпляра не поддерживается данной сущностью.
			/// </summary>
			/// <param name="serviceProvider">
			/// Контекст сервисов.
			/// </param>
			public override DistributedTaskDefinitionBase CreateInstance(IServiceProvider serviceProvider)
			{
				throw new ItemFactoryException(GetAddress(), TypeOfDistributedTaskDefinitionBase, ItemFactoryErrorCode.RequestedTypeNotSupported);
			}

			/// <summary>
			/// Создание экземпляра не поддерживается данной сущностью.
			/// </summary>
			/// <param name="parameters">
			/// Массив параметров.
			/// </param>
			public override DistributedTaskDefinitionBase CreateInstance(object[] parameters)
			{
				throw new ItemFactoryException(GetAddress(), TypeOfDistributedTaskDefinitionBase, ItemFactoryErrorCode.RequestedTypeNotSupported);
			}

			/// <summary>
			/// Получение дескрипторов каналов не поддерживается данной сущностью.
			/// </summary>
			public override IEnumerable<IDistributedTaskChannelDescriptor> GetChannelDescriptors()
			{
				throw new ItemFactoryException(
					GetAddress(), typeof(IEnumerable<IDistributedTaskChannelDescriptor>), ItemFactoryErrorCode.RequestedTypeNotSupported);
			}

			protected override TypeProvider.ITypeFactory GetTypeFactory()
			{
				// Uses the type provider's Entire lookup instead of GetFactoryByTypeId, matching
				// the Entire factories returned by SearchEntire.
				return TypeFactory ?? (TypeFactory = Provider.typeProvider.GetEntireFactoryByTypeId(TypeId));
			}

			#region Поля

			private DistributedTaskExecutorMetadata clientMetadata;
			private DistributedTaskExecutorMetadata serverMetadata;

			#endregion
		}

		/// <summary>
		/// Метаданные исполнителя распределенной задачи.
		/// </summary>
		private class DistributedTaskExecutorMetadata : IDistributedTaskExecutorMetadata
		{
			#region Поля

			/// <summary>
			/// Locates one executor row by id; the type and kind are read from the table on each
			/// access.
			/// </summary>
			private readonly DistributedTaskProvider provider;

			private readonly byte partId;
			private readonly int inPartIndex;

			#endregion

			#region Конструктор

			public DistributedTaskExecutorMetadata(DistributedTaskProvider provider, int executorId)
			{
				this.provider = provider;

				// An executor id with no row in the table throws ArgumentOutOfRangeException, as
				// the definition factory's id constructor does.
				if (this.provider.executorTable.TryGetTableRow(executorId, out this.partId, out this.inPartIndex) == false)
					throw new ArgumentOutOfRangeException("executorId");
			}

			#endregion
			#region Закрытые свойства

			protected int ExecutorId
			{
				get
				{
					return this.provider.executorTable.GetExecutorIdValue(partId, inPartIndex);
				}
			}

			private int TypeId
			{
				get
				{
					return this.provider.executorTable.GetTypeIdValue(partId, inPartIndex);
				}
			}

			/// <summary>
			/// Holds ServerExecutorKind (0) or ClientExecutorKind (1), as written during
			/// indexation.
			/// </summary>
			protected int ExecutorKind
			{
				get
				{
					return this.provider.executorTable.GetExecutorKindValue(partId, inPartIndex);
				}
			}

			#endregion
			#region Расширенные свойства

			/// <summary>
			/// Получить полное имя типа исполнителя.
			/// </summary>
			public string TypeFullName
			{
				get
				{
					return GetTypeFactory().TypeFullName;
				}
			}

			/// <summary>
			/// Получить полное имя типа исполнителя с именем сборки.
			/// </summary>
			public string TypeAssemblyQualifiedName
			{
				get
				{
					return GetTypeFactory().TypeAssemblyQualifiedName;
				}
			}

			#endregion
			#region Открытые методы

			/// <summary>
			/// Получает название каталога и домена, в котором определен тип исполнителя.
			/// </summary>
			public void GetCatalogDomainNames(out string catalogName, out string domainName)
			{
				// The domain comes from the executor type's factory, since the executor row stores
				// only the type id.
				provider.metadataService.GetCatalogDomainNames(GetTypeFactory().DomainId, out catalogName, out domainName);
			}

			#endregion

			#region Закрытые методы

			/// <summary>
			/// Not cached: each call asks the type provider again for the factory of the executor's
			/// type.
			/// </summary>
			protected TypeProvider.ITypeFactory GetTypeFactory()
			{
				return provider.typeProvider.GetFactoryByTypeId(TypeId);
			}

			#endregion
		}

		/// <summary>
		/// Дескриптор клиентского компонента распределенной задачи.
		/// </summary>
		private sealed class DistributedTaskClientExecutorDescriptor : DistributedTaskExecutorMetadata, IDistributedTaskClientExecutorDescriptor
		{
			#region Конструктор

			public DistributedTaskClientExecutorDescriptor(DistributedTaskProvider provider, int executorId)
				: base(provider, executorId)
			{
			}

			#endregion

			#region Расширенные свойства

			/// <summary>
			/// Получить метаданные данного исполнителя.
			/// </summary>
			public IDistributedTaskExecutorMetadata Metadata
			{
				get { return this; }
			}

			#endregion
			#region Открытые методы

			/// <summary>
			/// Создает экземпляр исполнителя распределенной задачи, к которому ссылается описатель.
			/// </summary>
			/// <returns>
			/// Созданный экземпляр исполнителя распределенной задачи.
			/// </returns>
			public DistributedTaskClientExecutorBase CreateInstance()
			{
				// The instance is cast to DistributedTaskClientExecutorBase; the executor row was
				// only created for types found to derive from the client executor base.
				return (DistributedTaskClientExecutorBase)GetTypeFactory().CreateTypeInstance(null, null);
			}

			/// <summary>
			/// Создает экземпляр исполнителя распределенной задачи, к которому ссылается описатель с использованием указанного контекста сервисов.
			/// </summary>
			/// <param name="serviceProvider">
			/// Контекст сервисов, через который исполнитель распределенной задачи может получать дополнительные сервисы.
			/// </param>
			/// <returns>
			/// Созданный экземпляр исполнителя распределенной задачи.
			/// </returns>
			/// <exception cref="ArgumentNullException">
			/// Аргумент <paramref name="serviceProvider"/> имеет значение <see langword="null"/>.
			/// </exception>
			public DistributedTaskClientExecutorBase CreateInstance(IServiceProvider serviceProvider)
			{
				if (serviceProvider == null)
					throw new ArgumentNullException("serviceProvider");

				return (DistributedTaskClientExecutorBase)GetTypeFactory().CreateTypeInstance(serviceProvider, null);
			}

			/// <summary>
			/// Создает экземпляр исполнителя распределенной задачи, к которому ссылается описатель с использованием указанного массива параметров.
			/// </summary>
			/// <param name="parameters">
			/// Массив параметров, используемый при создании экземпляра исполнителя распределенной задачи.
			/// </param>
			/// <returns>
			/// Созданный экземпляр исполнителя распределенной задачи.
			/// </returns>
			public DistributedTaskClientExecutorBase CreateInstance(object[] parameters)
			{
				return (DistributedTaskClientExecutorBase)GetTypeFactory().CreateTypeInstance(null, parameters);
			}

			#endregion
		}

		/// <summary>
		/// Дескриптор серверного компонента распределенной задачи.
		/// </summary>
		private sealed class DistributedTaskServerExecutorDescriptor : DistributedTaskExecutorMetadata, IDistributedTaskServerExecutorDescriptor
		{
			#region Конструктор

			public DistributedTaskServerExecutorDescriptor(DistributedTaskProvider provider, int executorId)
				: base(provider, executorId)
			{
			}

			#endregion

			#region Расширенные свойства

			/// <summary>
			/// Получить метаданные данного исполнителя.
			/// </summary>
			public IDistributedTaskExecutorMetadata Metadata
			{
				get { return this; }
			}

			#endregion
			#region Открытые методы

			/// <summary>
			/// Создает экземпляр исполнителя распределенной задачи, к которому ссылается описатель.
			/// </summary>
			/// <returns>
			/// Созданный экземпляр исполнителя распределенной задачи.
			/// </returns>
			public DistributedTaskServerExecutorBase CreateInstance()
			{
				// The instance is cast to DistributedTaskServerExecutorBase, matching the server
				// kind assigned during indexation.
				return (DistributedTaskServerExecutorBase)GetTypeFactory().CreateTypeInstance(null, null);
			}

			/// <summary>
			/// Создает экземпляр исполнителя распределенной задачи, к которому ссылается описатель с использованием указанного контекста сервисов.
			/// </summary>
			/// <param name="serviceProvider">
			/// Контекст сервисов, через который исполнитель распределенной задачи может получать дополнительные сервисы.
			/// </param>
			/// <returns>
			/// Созданный экземпляр исполнителя распределенной задачи.
			/// </returns>
			/// <exception cref="ArgumentNullException">
			/// Аргумент <paramref name="serviceProvider"/> имеет значение <see langword="null"/>.
			/// </exception>
			public DistributedTaskServerExecutorBase CreateInstance(IServiceProvider serviceProvider)
			{
				if (serviceProvider == null)
					throw new ArgumentNullException("serviceProvider");

				return (DistributedTaskServerExecutorBase)GetTypeFactory().CreateTypeInstance(serviceProvider, null);
			}

			/// <summary>
			/// Создает экземпляр исполнителя распределенной задачи, к которому ссылается описатель с использованием указанного массива параметров.
			/// </summary>
			/// <param name="parameters">
			/// Массив параметров, используемый при создании экземпляра исполнителя распределенной задачи.
			/// </param>
			/// <returns>
			/// Созданный экземпляр исполнителя распределенной задачи.
			/// </returns>
			public DistributedTaskServerExecutorBase CreateInstance(object[] parameters)
			{
				return (DistributedTaskServerExecutorBase)GetTypeFactory().CreateTypeInstance(null, parameters);
			}

			#endregion
		}

		/// <summary>
		/// Сущность нестабильного провайдера.
		/// </summary>
		private class DistributedTaskChannelFactory : ItemFactoryBase, IDistributedTaskChannelFactory, IDistributedTaskChannelMetadata, IDistributedTaskChannelDescriptor
		{
			#region Константы

			/// <summary>
			/// A plain channel factory can produce channel metadata, the channel descriptor, and
			/// the loaded Type; TryCreate handles these three itself.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes =
				new ReadOnlyCollection<Type>(
					new Type[] { TypeOfIDistributedTaskChannelMetadata, TypeOfIDistributedTaskChannelDescriptor, CoreTypeConstants.TypeOfType });

			#endregion
			#region Поля

			protected readonly DistributedTaskProvider Provider;

			/// <summary>
			/// Location of the channel row; properties read their values from the channel table at
			/// this position on each call.
			/// </summary>
			private readonly byte partId;
			private readonly int inPartIndex;

			protected TypeProvider.ITypeFactory TypeFactory;

			#endregion

			#region Конструктор

			/// <summary>
			/// Конструктор сущности по идентификатору канала.
			/// </summary>
			public DistributedTaskChannelFactory(DistributedTaskProvider provider, int channelId)
			{
				Provider = provider;
				
				// This constructor resolves the id through the channel table and throws when no
				// row exists, unlike the constructor used with search cursors.
				if (Provider.channelTable.TryGetTableRow(channelId, out partId, out inPartIndex) == false)
					throw new ArgumentOutOfRangeException("channelId");
			}

			/// <summary>
			/// Конструктор для использования после поиска записи в таблице.
			/// </summary>
			public DistributedTaskChannelFactory(DistributedTaskProvider provider, byte partId, int inPartIndex)
			{
				this.Provider = provider;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			#endregion

			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get { return PrivateCreatableTypes; }
			}

			/// <summary>
			/// Запросить поддерживаемый всеми элементами данного провайдера схему для формирования запросного адреса.
			/// </summary>
			public override CatalogAddress GetAddress()
			{
				string catalogName;
				string domainName;
				Provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);

				// The address uses the ItemId schema with catalog, domain, the channels group and
				// the channel name.
				return new CatalogAddress(
					CatalogAddressSchemas.ItemId, catalogName, domainName, DistributedTaskChannelGroupName, ChannelName);
			}

			/// <summary>
			/// Получить название типа элемента.
			/// </summary>
			public override string ItemType
			{
				get
				{
					return DistributedTaskChannelItemTypeName;
				}
			}

			/// <summary>
			/// Создает объект запрошенного типа на основе данной сущности.
			/// </summary>
			/// <param name="typeToBuild">Тип создаваемого объекта.</param>
			/// <param name="environment">Контекст сервисов.</param>
			/// <param name="parameters">Параметры создания объекта.</param>
			/// <param name="instance">Созданный экземпляр или null в случае ошибки создания.</param>
			/// <param name="exception">
			/// Исключение, которое описывает ошибку создания экземпляра или null в случае успешного создания экземпляра.
			/// </param>
			/// <exception cref="ArgumentNullException">
			/// Аргумент <paramref name="typeToBuild"/> или <paramref name="parameters"/> имеет значение <see langword="null"/>.
			/// </exception>
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				if (typeToBuild == null)
					throw new ArgumentNullException("typeToBuild");

				if (parameters == null)
					throw new ArgumentNullException("parameters");

				// Descriptor and metadata requests return this object; a Type request reads an
				// optional reflectionOnly argument before loading; everything else goes to the
				// base class.
				if (typeToBuild == TypeOfIDistributedTaskChannelDescriptor)
				{
					instance = this;
					exception = null;
					return true;
				}

				if (typeToBuild == TypeOfIDistributedTaskChannelMetadata)
				{
					instance = this;
					exception = null;
					return true;
				}

				if (typeToBuild == CoreTypeConstants.TypeOfType)
				{
					bool reflectionOnly;
					if (this.TryGetArgumentIfAny(typeToBuild, parameters, false, out reflectionOnly, out exception) == false)
					{
						instance = null;
						return false;
					}

					instance = CreateCorrespondingType(reflectionOnly);
					exception = null;
					return true;
				}

				return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}

			/// <summary>
			/// Идентификатор, уникально идентифицирующий данный канал публикации распределенных задач.
			/// </summary>
			public int ChannelId
			{
				get
				{
					return this.Provider.channelTable.GetChannelIdValue(partId, inPartIndex);
				}
			}

			/// <summary>
			/// Получить идентификатор каталога, в котором задан канал.
			/// </summary>
			public int CatalogId
			{
				get
				{
					return this.Provider.channelTable.GetCatalogIdValue(partId, inPartIndex);
				}
			}

			/// <summary>
			/// Получить идентификатор домена каталога, в котором задан канал.
			/// </summary>
			public int DomainId
			{
				get
				{
					return this.Provider.channelTable.GetDomainIdValue(partId, inPartIndex);
				}
			}

			/// <summary>
			/// Получить имя канала публикации распределенной задачи.
			/// </summary>
			public string ChannelName
			{
				get
				{
					return this.Provider.channelTable.GetChannelNameValue(partId, inPartIndex);
				}
			}

			/// <summary>
			/// Получить идентификатор загружаемого типа, описывающего канал.
			/// </summary>
			public int TypeId
			{
				get
				{
					return this.Provider.channelTable.GetTypeIdValue(partId, inPartIndex);
				}
			}

			/// <summary>
			/// Получить значение из перечисления <see cref="DistributedTaskChannelType">DistributedTaskChannelType</see>, определющее тип канала публикации распределенной задачи. 
			/// </summary>
			public int ChannelType
			{
				get
				{
					// The column holds the channel attribute's ChannelType cast to int during
					// indexation; the explicit interface property below casts it back to the enum.
					return this.Provider.channelTable.GetChannelTypeValue(partId, inPartIndex);
				}
			}

			/// <summary>
			/// Создает соответствующий текущей сущности загружаемый тип в текущем домене приложения.
			/// </summary>
			/// <param name="reflectionOnly">
			/// Признак загрузки типа только в режиме отражения.
			/// </param>
			public virtual Type CreateCorrespondingType(bool reflectionOnly)
			{
				return GetTypeFactory().CreateCorrespondingType(reflectionOnly);
			}

			/// <summary>
			/// Создает метаданные канала публикации распределенных задач.
			/// </summary>
			/// <returns>
			/// Описатель метаданных канала.
			/// </returns>
			public IDistributedTaskChannelMetadata CreateMetadata()
			{
				return this;
			}

			/// <summary>
			/// Создает дескриптор канала публикации распределенных задач.
			/// </summary>
			/// <returns>
			/// Описатель канала.
			/// </returns>
			public virtual IDistributedTaskChannelDescriptor CreateDescriptor()
			{
				return this;
			}

			/// <summary>
			/// Получить полное имя типа, описывающего канал.
			/// </summary>
			public string TypeFullName
			{
				get
				{
					return GetTypeFactory().TypeFullName;
				}
			}

			/// <summary>
			/// Получить полное имя типа с именем сборки, описывающего канал.
			/// </summary>
			public string TypeAssemblyQualifiedName
			{
				get
				{
					return GetTypeFactory().TypeAssemblyQualifiedName;
				}
			}

			/// <summary>
			/// Получить значение из перечисления <see cref="DistributedTaskChannelType">DistributedTaskChannelType</see>, определющее тип канала публикации распределенной задачи. 
			/// </summary>
			DistributedTaskChannelType IDistributedTaskChannelMetadata.ChannelType
			{
				get { return (DistributedTaskChannelType)ChannelType; }
			}

			/// <summary>
			/// Получить метаданные определений распределенных задач, на которые ссылается данный канал публикации распределенных задач.
			/// </summary>
			/// <returns>
			/// Перечисление метаданных определений распределенных задач.
			/// </returns>
			public IEnumerable<IDistributedTaskDefinitionMetadata> GetDefinitionMetadata()
			{
				DistributedTaskChannelToDefinitionRelationTable relationTable = this.Provider.channelRelationTable;

				// Definitions linked to this channel through the relation table are returned as
				// Entire definition factories; the query runs lazily when the result is
				// enumerated.
				return relationTable.GetRowCursorWhere(relationTable.ChannelIdColumn.CreateInCondition(this.ChannelId)).Select(
					cur => new EntireDistributedTaskDefinitionFactory(this.Provider, relationTable.GetDefinitionIdValue(cur.TableRowPartId, cur.TableRowInPartIndex)));
			}

			/// <summary>
			/// Получить метаданные данного канала публикации распределенной задачи.
			/// </summary>
			IDistributedTaskChannelMetadata IDistributedTaskChannelDescriptor.Metadata
			{
				get { return this; }
			}

			/// <summary>
			/// Получить дескрипторы определений распределенных задач, на которые ссылается данный канал публикации распределенных задач.
			/// </summary>
			/// <returns>
			/// Перечисление дескрипторов определений распределенных задач.
			/// </returns>
			public virtual IEnumerable<IDistributedTaskDefinitionDescriptor> GetDefinitionDescriptors()
			{
				DistributedTaskChannelToDefinitionRelationTable relationTable = this.Provider.channelRelationTable;

				// The descriptor variant returns plain definition factories, which can load types
				// and create definition instances.
				return relationTable.GetRowCursorWhere(relationTable.ChannelIdColumn.CreateInCondition(this.ChannelId)).Select(
					cur => new DistributedTaskDefinitionFactory(this.Provider, relationTable.GetDefinitionIdValue(cur.TableRowPartId, cur.TableRowInPartIndex)));
			}


			/// <summary>
			/// Создает экземпляр канала публикации распределенной задачи, к которому ссылается описатель.
			/// </summary>
			/// <returns>
			/// Созданный экземпляр канала публикации распределенной задачи.
			/// </returns>
			public virtual IDistributedTaskChannel CreateInstance()
			{
				// The created object is cast to IDistributedTaskChannel, so the indexed channel
				// type must implement it for the cast to succeed.
				return (IDistributedTaskChannel)GetTypeFactory().CreateTypeInstance(null, null);
			}

			/// <summary>
			/// Создает экземпляр канала публикации распределенной задачи, к которому ссылается описатель с использованием указанного контекста сервисов.
			/// </summary>
			/// <param name="serviceProvider">
			/// Контекст сервисов, через который канал публикации распределенной задачи может получать дополнительные сервисы.
			/// </param>
			/// <returns>
			/// Созданный экземпляр канала публикации распределенной задачи.
			/// </returns>
			/// <exception cref="ArgumentNullException">
			/// Аргумент <paramref name="serviceProvider"/> имеет значение <see langword="null"/>.
			/// </exception>
			public virtual IDistributedTaskChannel CreateInstance(IServiceProvider serviceProvider)
			{
				if (serviceProvider == null)
					throw new ArgumentNullException("serviceProvider");

				return (IDistributedTaskChannel)GetTypeFactory().CreateTypeInstance(serviceProvider, null);
			}

			/// <summary>
			/// Создает экземпляр канала публикации распределенной задачи, к которому ссылается описатель с использованием указанного массива параметров.
			/// </summary>
			/// <param name="parameters">
			/// Массив параметров, используемый при создании экземпляра канала публикации распределенной задачи.
			/// </param>
			/// <returns>
			/// Созданный экземпляр канала публикации распределенной задачи.
			/// </returns>
			/// <exception cref="ArgumentNullException">
			/// Аргумент <paramref name="parameters"/> имеет значение <see langword="null"/>.
			/// </exception>
			public virtual IDistributedTaskChannel CreateInstance(object[] parameters)
			{
				if (parameters == null)
					throw new ArgumentNullException("parameters");

				return (IDistributedTaskChannel)GetTypeFactory().CreateTypeInstance(null, parameters);
			}


			protected virtual TypeProvider.ITypeFactory GetTypeFactory()
			{
				// The first call asks the type provider for the factory of TypeId and stores it
				// for later calls.
				return TypeFactory ?? (TypeFactory = Provider.typeProvider.GetFactoryByTypeId(TypeId));
			}
		}

		/// <summary>
		/// Сущность всегда актуального провайдера.
		/// </summary>
		private sealed class EntireDistributedTaskChannelFactory : DistributedTaskChannelFactory
		{
			#region Константы

			/// <summary>
			/// The only creatable type listed is the channel metadata interface; descriptors, Type
			/// loading and instances are refused by the overrides below.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(
				new Type[] { TypeOfIDistributedTaskChannelMetadata });

			#endregion

			#region Конструктор

			/// <summary>
			/// Конструктор сущности по идентификатору канала.
			/// </summary>
			public EntireDistributedTaskChannelFactory(DistributedTaskProvider provider, int channelId)
				: base(provider, channelId)
			{
			}

			/// <summary>
			/// Конструктор для использования после поиска записи в таблице.
			/// </summary>
			public EntireDistributedTaskChannelFactory(DistributedTaskProvider provider, byte partId, int inPartIndex)
				: base(provider, partId, inPartIndex)
			{
			}

			#endregion

			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get { return PrivateCreatableTypes; }
			}


			/// <summary>
			/// Создает объект запрошенного типа на основе данной сущности.
			/// </summary>
			/// <param name="typeToBuild">Тип создаваемого объекта.</param>
			/// <param name="environment">Контекст сервисов.</param>
			/// <param name="parameters">Параметры создания объекта.</param>
			/// <param name="instance">Созданный экземпляр или null в случае ошибки создания.</param>
			/// <param name="exception">
			/// Исключение, которое описывает ошибку создания экземпляра или null в случае успешного создания экземпляра.</param>
			/// <exception cref="ArgumentNullException">
			/// Аргумент <paramref name="typeToBuild"/> или <paramref name="parameters"/> имеет значение <see langword="null"/>.
			/// </exception>
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				if (typeToBuild == null)
					throw new ArgumentNullException("typeToBuild");

				if (parameters == null)
					throw new ArgumentNullException("parameters");

				if (typeToBuild == TypeOfIDistributedTaskChannelMetadata)
				{
					instance = this;
					exception = null;
					return true;
				}

				return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}

			/// <summary>
			/// Загрузка типа не поддерживается данной сущностью.
			/// </summary>
			/// <param name="reflectionOnly">
			/// Признак загрузки типа только в режиме отражения.
			/// </param>
			public override Type CreateCorrespondingType(bool reflectionOnly)
			{
				throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfType, ItemFactoryErrorCode.RequestedTypeNotSupported);
			}

			/// <summary>
			/// Создание дескриптора не поддерживается данной сущностью.
			/// </summary>
			public override IDistributedTaskChannelDescriptor CreateDescriptor()
			{
				throw new ItemFactoryException(GetAddress(), TypeOfIDistributedTaskChannelDescriptor, ItemFactoryErrorCode.RequestedTypeNotSupported);
			}

			/// <summary>
			/// Получение дескрипторов определений не поддерживается данной сущностью.
			/// </summary>
			public override IEnumerable<IDistributedTaskDefinitionDescriptor> GetDefinitionDescriptors()
			{
				throw new ItemFactoryException(
					GetAddress(), typeof(IEnumerable<IDistributedTaskDefinitionDescriptor>), ItemFactoryErrorCode.RequestedTypeNotSupported);
			}

			/// <summary>
			/// Создание экземпляра не поддерживается данной сущностью.
			/// </summary>
			public override IDistributedTaskChannel CreateInstance()
			{
				throw new ItemFactoryException(GetAddress(), typeof(IDistributedTaskChannel), ItemFactoryErrorCode.RequestedTypeNotSupported);
			}

			/// <summary>
			/// Создание экземпляра не поддерживается данной сущностью.
			/// </summary>
			/// <param name="serviceProvider">
			/// Контекст сервисов.
			/// </param>
			public override IDistributedTaskChannel CreateInstance(IServiceProvider serviceProvider)
			{
				throw new ItemFactoryException(GetAddress(), typeof(IDistributedTaskChannel), ItemFactoryErrorCode.RequestedTypeNotSupported);
			}

			/// <summary>
			/// Создание экземпляра не поддерживается данной сущностью.
			/// </summary>
			/// <param name="parameters">
			/// Массив параметров.
			/// </param>
			public override IDistributedTaskChannel CreateInstance(object[] parameters)
			{
				throw new ItemFactoryException(GetAddress(), typeof(IDistributedTaskChannel), ItemFactoryErrorCode.RequestedTypeNotSupported);
			}

			protected override TypeProvider.ITypeFactory GetTypeFactory()
			{
				// Uses the type provider's Entire lookup, matching the Entire factories produced
				// by SearchEntire and GetEntireFactory.
				return TypeFactory ?? (TypeFactory = Provider.typeProvider.GetEntireFactoryByTypeId(TypeId));
			}
		}

		/// <summary>
		/// Filter key accepted by TryCreateChannelConditions, compared case-insensitively; it
		/// cannot be combined with an item path.
		/// </summary>
		public static class ChannelFilterNames
		{
			public const string Name = "Name";
		}

		/// <summary>
		/// Filter keys accepted by TryCreateDefinitionConditions, compared case-insensitively: Name
		/// filters the definition table, while TNS and TN filter the definition type table by
		/// namespace and type name.
		/// </summary>
		public static class DefinitionFilterNames
		{
			public const string Name = "Name";
			public const string TypeNamespace = "TNS";
			public const string TypeName = "TN";
		}

		#endregion
		#region Интерфейсы

		/// <summary>
		/// Интерфейс сущности определения распределенной задачи провайдера <see cref="DistributedTaskProvider"/>.
		/// </summary>
		public interface IDistributedTaskDefinitionFactory : IItemFactory
		{
			/// <summary>
			/// The definition factory contract: row identifiers, the linked executor ids, where 0
			/// means none, and access to the type, metadata and descriptor; the plain definition
			/// factory implements it.
			/// </summary>
			int DefinitionId { get; }
			int CatalogId { get; }
			int DomainId { get; }
			int TypeId { get; }
			string DefinitionName { get; }
			int ClientExecutorId { get; }
			int ServerExecutorId { get; }
			Type CreateCorrespondingType(bool reflectionOnly);
			IDistributedTaskDefinitionMetadata CreateMetadata();
			IDistributedTaskDefinitionDescriptor CreateDescriptor();
		}

		/// <summary>
		/// Интерфейс сущности канала публикации распределенных задач провайдера <see cref="DistributedTaskProvider"/>.
		/// </summary>
		public interface IDistributedTaskChannelFactory : IItemFactory
		{
			/// <summary>
			/// The channel factory contract: row identifiers, name, the channel type stored as an
			/// int, and access to the type, metadata and descriptor.
			/// </summary>
			int ChannelId { get; }
			int CatalogId { get; }
			int DomainId { get; }
			string ChannelName { get; }
			int TypeId { get; }
			int ChannelType { get; }
			Type CreateCorrespondingType(bool reflectionOnly);
			IDistributedTaskChannelMetadata CreateMetadata();
			IDistributedTaskChannelDescriptor CreateDescriptor();
		}

		#endregion
	}
}
