/*
 * Builds the provider registry of a catalog that is being indexed. The constructor creates the
 * provider and applicability tables. It then creates, registers and initializes the system
 * providers and after them the embedded ones, recording the item type names each supplies in a
 * case-insensitive set and in one set per atomic purpose. SearchAndRegisterProvidersForCatalog
 * finds provider types declared in a catalog and orders them so that each is initialized only
 * after all its base item types are supplied. It then registers them with applicability rows and
 * checks the providers table for duplicates. The dynamic group and item type overrides let a
 * registered provider add names through the indexation metadata service.
 */
namespace LorreNor.Catalog
{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.Diagnostics.Contracts;
	using System.Linq;
	using System.Reflection;
	using System.Text;
	using LorreNor.Catalog.Providers;
	using LorreNor.PygmyDatabase;
	using LorreNor.Shared;

	#endregion

	/// <summary>
	/// Предоставляет функциональность раннего связывания типа для <see cref="CatalogInteractionBusBase"/> при индексации каталога и уничтожения индексируемого каталога.
	/// </summary>
	public sealed class IndexationCatalogInteractionBus :
		CatalogInteractionBusBase
	{
		#region Construction

		/// <summary>
		/// Создает объект, управляющий взаимодействием между провайдерами данного каталога.
		/// </summary>
		/// <param name="serviceProvider">Провайдер сервисов.</param>
		/// <param name="builderService">Сервис построения объектов.</param>
		/// <param name="indexationMetadataService">Сервис метаданных индексируемого каталога.</param>
		/// <param name="database">База данных каталога.</param>
		/// <param name="workMode">Режим работы шины.</param>
		/// <param name="indexationArguments">Аргументы инициализации индексации.</param>
		public IndexationCatalogInteractionBus(IServiceProvider serviceProvider, IBuilderService builderService, IndexationCatalogMetadataService indexationMetadataService, IDatabase database, CatalogWorkMode workMode, IDictionary<String, String> indexationArguments)
			: base(serviceProvider, indexationMetadataService, database, workMode)
		{
			if (serviceProvider == null) throw new ArgumentNullException("serviceProvider");
			if (builderService == null) throw new ArgumentNullException("builderService");
			if (indexationMetadataService == null) throw new ArgumentNullException("indexationMetadataService");
			if (database == null) throw new ArgumentNullException("database");
			if (indexationArguments == null) throw new ArgumentNullException("indexationArguments");

			this.builderService = builderService;
			this.database = database;
			this.indexationMetadataService = indexationMetadataService;
			// The arguments are copied, so later changes to the caller's dictionary do not reach
			// IndexationArguments. The copy uses the default key comparer, not the comparer of the
			// source dictionary.
			this.indexationArguments = new Dictionary<String, String>(indexationArguments);

			// Both tables are added to the catalog database before any provider is drawn, because
			// registration writes rows into them.
			ProvidersTable = this.database.AddNewTable<ProviderTable>();
			ProviderApplicabilityTable = this.database.AddNewTable<ProviderApplicabilityTable>();

			int systemProvidersCount = SystemProviderTypes.Count;
			int embeddedProvidersCount = EmbeddedProviderTypes.Count;
			// Names are compared ignoring case, so a base item type "x" is satisfied by a provider
			// that supplies "X".
			completedItemTypeNames = new HashSet<String>(StringComparer.OrdinalIgnoreCase);
			// One set is created for each atomic purpose up front, so the loops below can index
			// the dictionary without checking for a missing key.
			completedItemTypeNamesByPurpose = new Dictionary<CatalogPurposeMask, HashSet<string>>(CatalogPurposeExtensions.AtomicPurposes.Count);
			foreach (var value in CatalogPurposeExtensions.AtomicPurposes)
			{
				this.completedItemTypeNamesByPurpose.Add(value, new HashSet<string>(StringComparer.OrdinalIgnoreCase));
			}

			// System providers are drawn first, so their item types are already in
			// completedItemTypeNames when the embedded providers are drawn and when catalog
			// providers are ordered later.
			for (int i = 0; i < systemProvidersCount; i++)
			{
				Type providerType = SystemProviderTypes[i];
				CatalogProviderSpec providerSpec = DrawSystemProvider(providerType);
				foreach (var itemTypeName in providerSpec.ItemTypes)
				{
					completedItemTypeNames.Add(itemTypeName);
				}
				var purpose = providerSpec.Purpose;

				// A provider's purpose mask can combine several atomic purposes, and its item
				// types go into the set of each one it contains; for a mask holding two atomic
				// flags, every item type name lands in both sets.
				foreach (var atomicPurpose in CatalogPurposeExtensions.AtomicPurposes)
				{
					if (!purpose.HasFlag(atomicPurpose))
					{
						continue;
					}

					var typeNamesSet = completedItemTypeNamesByPurpose[atomicPurpose];
					foreach (var itemTypeName in providerSpec.ItemTypes)
					{
						typeNamesSet.Add(itemTypeName);
					}
				}
			}

			// Embedded providers get the same bookkeeping, but DrawEmbeddedProvider also writes
			// applicability rows, which DrawSystemProvider does not.
			for (int i = 0; i < embeddedProvidersCount; i++)
			{
				Type providerType = EmbeddedProviderTypes[i];
				CatalogProviderSpec providerSpec = DrawEmbeddedProvider(providerType);
				foreach (var itemTypeName in providerSpec.ItemTypes)
				{
					completedItemTypeNames.Add(itemTypeName);
				}
				var purpose = providerSpec.Purpose;

				foreach (var atomicPurpose in CatalogPurposeExtensions.AtomicPurposes)
				{
					if (!purpose.HasFlag(atomicPurpose))
					{
						continue;
					}

					var typeNamesSet = completedItemTypeNamesByPurpose[atomicPurpose];
					foreach (var itemTypeName in providerSpec.ItemTypes)
					{
						typeNamesSet.Add(itemTypeName);
					}
				}
			}

			// The type provider is fetched with GetProviderInstance only after both loops have
			// drawn the system and embedded providers. It is later used to discover provider types
			// inside catalogs.
			typesProvider = this.GetProviderInstance<TypeProvider>();
		}

		#endregion Construction

		#region Private Methods

		private ICatalogProvider CreateProviderInstance(Type providerType)
		{
			// A type that does not implement the provider contract is rejected before the builder
			// service is asked to resolve it.
			if (!CoreTypeConstants.TypeOfICatalogProvider.IsAssignableFrom(providerType))
				throw new InvalidOperationException(
					"Ошибка индексации: запрошенный для создания тип провайдера [" + providerType.FullName +
					"] не реализует контракт провайдера каталога [" + CoreTypeConstants.TypeOfICatalogProvider + "].");

			try
			{
				// Any failure during resolution is wrapped in an InvalidOperationException that
				// names the provider type and keeps the original as its inner exception.
				return (ICatalogProvider) builderService.Resolve(providerType);
			}
			catch (Exception caughtException)
			{
				throw new InvalidOperationException("Произошла ошибка при создании экземпляра провайдера каталога [" + providerType.Name + "].", caughtException);
			}
		}

		private ICatalogProvider CreateProviderInstance(TypeProvider.ITypeFactory typeFactory)
		{
			try
			{
				// The factory is called with a null first argument and an empty argument array.
				// This overload is the selector used when providers are discovered in a catalog.
				return (ICatalogProvider) typeFactory.CreateTypeInstance(null, ZeroLengthArrays.ObjectArray);
			}
			catch (Exception caughtException)
			{
				throw new InvalidOperationException(
					"Произошла ошибка при создании экземпляра провайдера типа [" + typeFactory.TypeName + "] каталога фабрикой [" + (String)typeFactory.GetAddress() + "].",
					caughtException);
			}
		}


		private void InitilizeProviderInstance(ICatalogProvider providerInstance)
		{
			try
			{
				// Initialization receives this bus and the catalog database, so a provider can
				// call back into the dynamic registration methods. In every draw path below it
				// runs after RegisterProviderInstance.
				providerInstance.Initialize(this, database);
			}
			catch (Exception caughtException)
			{
				throw new InvalidOperationException(
					"Произошла ошибка при инициализации провайдера каталога [" + providerInstance.GetType().Name + "].",
					caughtException);
			}
		}

		/// <summary>
		/// Writes one ProvidersTable row describing the provider's assembly and type, then
		/// registers the spec's item types and groups under the new provider id. Any failure,
		/// including the nested-type check, comes out as an InvalidOperationException wrapping the
		/// original exception.
		/// </summary>
		private int RegisterProviderInstance(ICatalogProvider providerInstance, CatalogProviderSpec providerSpec, int providerKind)
		{
			try
			{
				Type providerType = providerInstance.GetType();
				// Nested types are refused because SplitNotNestedTypeName splits the type name
				// into a namespace and a simple name only.
				if (providerType.IsNested) throw new InvalidOperationException("Ошибка регистрации провайдера [" + providerType.Name + "]: вложенные типы провайдеров не поддерживаются.");
				Assembly providerAssembly = providerType.Assembly;

				string AssemblyName;
				string AssemblyVersion;
				string AssemblyCulture;
				string AssemblyPublicKeyToken;
				AssemblyProvider.SplitAssemblyName(providerAssembly.GetName(), out AssemblyName, out AssemblyVersion, out AssemblyCulture, out AssemblyPublicKeyToken);

				string TypeNamespace;
				string TypeName;
				TypeProvider.SplitNotNestedTypeName(providerType, out TypeNamespace, out TypeName);

				// ProviderOrder takes the row count before the add, so providers get 0, 1, 2 and
				// so on in registration order: system providers first, then embedded ones, then
				// catalog providers.
				var providerItem = new ProviderTableItem
				{
					AssemblyName = AssemblyName,
					AssemblyVersion = AssemblyVersion,
					AssemblyCulture = AssemblyCulture,
					AssemblyPublicKeyToken = AssemblyPublicKeyToken,
					TypeNamespace = TypeNamespace,
					TypeName = TypeName,
					ProviderKind = providerKind,
					ProviderOrder = ProvidersTable.Count,
					ProviderInstance = providerInstance
				};

				ProvidersTable.AddRow(providerItem);

				foreach (var itemTypeName in providerSpec.ItemTypes)
				{
					bool registered;
					// The registered flag is discarded, so a name that is already known is looked
					// up rather than rejected here.
					InternalMetadataService.GetOrRegisterItemType(itemTypeName, providerItem.ProviderId, out registered);
				}
				foreach (var groupName in providerSpec.Groups)
				{
					bool registered;
					InternalMetadataService.GetOrRegisterGroup(groupName, providerItem.ProviderId, out registered);
				}
				// ProviderId is read from the item after AddRow has run.
				return providerItem.ProviderId;
			}
			catch (Exception caughtException)
			{
				throw new InvalidOperationException("Произошла ошибка при регистрации провайдера каталога [" + providerInstance.GetType().Name + "].", caughtException);
			}
		}

		/// <summary>
		/// Writes one applicability row for each atomic purpose contained in the spec's mask,
		/// storing that atomic purpose as an int. A mask with no atomic flag set adds no rows.
		/// </summary>
		private void RegisterProviderApplicability(CatalogProviderSpec providerSpec, int providerId)
		{
			var purpose = providerSpec.Purpose;

			foreach (var atomicPurpose in CatalogPurposeExtensions.AtomicPurposes)
			{
				if (!purpose.HasFlag(atomicPurpose))
				{
					continue;
				}

				var providerApplicabilityItem = new ProviderApplicabilityTableItem();
				providerApplicabilityItem.ProviderId = providerId;
				providerApplicabilityItem.CatalogPurpose = (int)atomicPurpose;
				this.ProviderApplicabilityTable.AddRow(providerApplicabilityItem);
			}
		}

		/// <summary>
		/// Создает, регистрирует, инициализизирует системный провайдер.
		/// </summary>
		private CatalogProviderSpec DrawSystemProvider(Type providerType)
		{
			var providerInstance = CreateProviderInstance(providerType);

			CatalogProviderSpec providerSpec = providerInstance.ProviderSpec;
			// A provider that returns no spec is refused before anything is written to the tables.
			if (providerSpec == null)
				throw new InvalidOperationException("Произошла ошибка при регистрации системного провайдера каталога [" + providerInstance.GetType().Name + "]: " +
					"провайдер не предоставляет информацию о своей спецификации.");

			// Kind 0 marks system providers; kind 1 marks embedded providers and kind 2 marks
			// providers found in catalogs.
			RegisterProviderInstance(providerInstance, providerSpec, 0/*ProviderKind.System*/);
			InitilizeProviderInstance(providerInstance);
			return providerSpec;
		}

		/// <summary>
		/// Создает, регистрирует, инициализизирует встроенный провайдер.
		/// </summary>
		private CatalogProviderSpec DrawEmbeddedProvider(Type providerType)
		{
			var providerInstance = CreateProviderInstance(providerType);

			var providerSpec = providerInstance.ProviderSpec;
			if (providerSpec == null)
				throw new InvalidOperationException("Произошла ошибка при регистрации встроенного провайдера каталога [" + providerInstance.GetType().Name + "]: " +
					"провайдер не предоставляет информацию о своей спецификации.");

			int providerId = RegisterProviderInstance(providerInstance, providerSpec, 1 /*ProviderKind.Embedded*/);
			RegisterProviderApplicability(providerSpec, providerId);
			// The order is create, register, write applicability, initialize, so during
			// initialization the provider is already present in both tables.
			InitilizeProviderInstance(providerInstance);
			return providerSpec;
		}

		#endregion Private Methods

		#region Overrides

		/// <summary>
		/// Параметры процесса индексации.
		/// </summary>
		public override IDictionary<String, String> IndexationArguments
		{
			get
			{
				return indexationArguments;
			}
		}

		/// <summary>
		/// Регистрирует динамическую группу, предоставляемую провайдером.
		/// </summary>
		/// <param name="provider">Провайдер, предоставляющий динамическую группу.</param>
		/// <param name="groupName">Имя создаваемой группы.</param>
		/// <returns>Группа.</returns>
		/// <exception cref="InvalidOperationException">Группа уже была зарегистрирована.</exception>
		public override IGroupItemFactory CreateDynamicGroup(ICatalogProvider provider, String groupName)
		{
			if (provider == null) throw new ArgumentNullException("provider");
			int providerId;
			// Only providers that the bus can map to an id may register names.
			if (!TryGetProviderId(provider, out providerId)) throw new InvalidOperationException(
				"Ошибка при регистрации динамической группы [" + groupName + "] провайдером [" + provider.GetType().Name + "]: " +
				"провайдер, запросивший регистрацию динамической группы неизвестен.");

			bool wasRegistered;
			var groupItem = indexationMetadataService.GetOrRegisterGroup(groupName, providerId, out wasRegistered);
			// A false wasRegistered means the group already existed. This strict variant refuses
			// it, while GetOrCreateDynamicGroup returns the existing group.
			if (!wasRegistered) throw new InvalidOperationException(
				"Ошибка при регистрации динамической группы [" + groupName + "] провайдером [" + provider.GetType().Name + "]: " +
				"провайдер, запросивший регистрацию динамической группы уже зарегистрировал данную группу.");

			return groupItem;
		}

		/// <summary>
		/// Регистрирует динамическую группу, предоставляемую провайдером.
		/// </summary>
		/// <param name="provider">Провайдер, предоставляющий динамическую группу.</param>
		/// <param name="groupName">Имя создаваемой группы.</param>
		/// <returns>Группа.</returns>
		public override IGroupItemFactory GetOrCreateDynamicGroup(ICatalogProvider provider, String groupName)
		{
			if (provider == null) throw new ArgumentNullException("provider");
			int providerId;
			if (!TryGetProviderId(provider, out providerId)) throw new InvalidOperationException(
				"Ошибка при регистрации динамической группы [" + groupName + "] провайдером [" + provider.GetType().Name + "]: " +
				"провайдер, запросивший регистрацию динамической группы неизвестен.");

			bool wasRegistered;
			// Returns the existing group if there is one, otherwise the newly registered one; the
			// flag is not inspected.
			var groupItem = indexationMetadataService.GetOrRegisterGroup(groupName, providerId, out wasRegistered);
			return groupItem;
		}


		/// <summary>
		/// Регистрирует динамический тип элемента, описываемого провайдером.
		/// </summary>
		/// <param name="provider">Провайдер, описывающий элементы динамического типа.</param>
		/// <param name="itemTypeName">Имя создаваемого типа элемента.</param>
		/// <returns>Тип элемента.</returns>
		/// <exception cref="InvalidOperationException">Тип элемента уже был зарегистрирован.</exception>
		public override IItemTypeFactory CreateDynamicItemType(ICatalogProvider provider, String itemTypeName)
		{
			if (provider == null) throw new ArgumentNullException("provider");
			int providerId;
			if (!TryGetProviderId(provider, out providerId)) throw new InvalidOperationException(
				"Ошибка при регистрации динамического типа элемента [" + itemTypeName + "] провайдером [" + provider.GetType().Name + "]: " +
				"провайдер, запросивший регистрацию динамического типа элемента неизвестен.");

			bool wasRegistered;
			var itemTypeItem = indexationMetadataService.GetOrRegisterItemType(itemTypeName, providerId, out wasRegistered);
			// Applies the same strict rule as CreateDynamicGroup, here to item type names.
			if (!wasRegistered) throw new InvalidOperationException(
				"Ошибка при регистрации динамического типа элемента [" + itemTypeName + "] провайдером [" + provider.GetType().Name + "]: " +
				"провайдер, запросивший регистрацию динамического типа элемента уже зарегистрировал данный тип элемента.");

			return itemTypeItem;
		}

		/// <summary>
		/// Регистрирует динамический тип элемента, описываемого провайдером.
		/// </summary>
		/// <param name="provider">Провайдер, описывающий элементы динамического типа.</param>
		/// <param name="itemTypeName">Имя создаваемого типа элемента.</param>
		/// <returns>Тип элемента.</returns>
		public override IItemTypeFactory GetOrCreateDynamicItemType(ICatalogProvider provider, String itemTypeName)
		{
			if (provider == null) throw new ArgumentNullException("provider");
			int providerId;
			if (!TryGetProviderId(provider, out providerId)) throw new InvalidOperationException(
				"Ошибка при регистрации динамического типа элемента [" + itemTypeName + "] провайдером [" + provider.GetType().Name + "]: " +
				"провайдер, запросивший регистрацию динамического типа элемента неизвестен.");

			bool wasRegistered;
			var itemTypeItem = indexationMetadataService.GetOrRegisterItemType(itemTypeName, providerId, out wasRegistered);
			return itemTypeItem;
		}


		/// <summary>
		/// Ищет провайдеры, объявленные в данном каталоге и регистрирует, полученные провайдеры.
		/// </summary>
		/// <param name="catalog">Каталог, в котором выполняется поиск провайдеров.</param>
		public override void SearchAndRegisterProvidersForCatalog(ICatalogItemFactory catalog)
		{
			if (catalog == null) throw new ArgumentNullException("catalog");


			// Provider types in the catalog are found by the provider attribute, and one instance
			// is built per type through the factory overload of CreateProviderInstance.
			var pendingProviders = new HashSet<ICatalogProvider>(
				// Обнаруживаютя типы, содержащие атрибут провайдера.
				typesProvider
					.GetFactoriesByCatalogAndCustomAttribute(catalog, CoreTypeConstants.TypeOfCatalogProviderAttribute)
					// И по этому типу создаются экземпляры провайдеров.
					.Select(CreateProviderInstance));

			// Инициализация провайдеров должны в главном порядке соответствовать их зависимостям.
			int pendingProvidersCount = pendingProviders.Count;
			var initializedProviders = new ICatalogProvider[pendingProvidersCount];
			int providerArrayIndex = 0;
			// Each pass picks one provider whose base item types are all in
			// completedItemTypeNames, adds its item types to that set, and then registers and
			// initializes it. For example, if provider A has no base types and supplies X while B
			// needs X, B is skipped until A has been taken. An empty BaseItemTypes list is always
			// satisfied. When several providers are ready, the pick follows HashSet enumeration
			// order, which is not defined.
			while (pendingProviders.Count > 0)
			{
				ICatalogProvider currentProvider = null;
				CatalogProviderSpec currentProviderSpec = null;
				bool isProviderReady = false;

				foreach (var pendingProvider in pendingProviders)
				{
					var providerSpec = pendingProvider.ProviderSpec;
					if (!completedItemTypeNames.IsSupersetOf(providerSpec.BaseItemTypes))
					{
						// Провайдер еще не готов к инициализации.
						continue;
					}

					foreach (var itemTypeName in providerSpec.ItemTypes)
					{
						completedItemTypeNames.Add(itemTypeName);
					}

					currentProvider = pendingProvider;
					currentProviderSpec = providerSpec;
					isProviderReady = true;
					break;
				}

				// If no pending provider is ready, the remaining dependencies cannot be met,
				// either because a base type is missing or because providers need each other's
				// types. The message then lists the known item types and the waiting providers.
				if (!isProviderReady) throw new InvalidOperationException(
					"Ошибка при определении порядка инициализации провайдеров, обнаруженных в каталоге [" + catalog.CatalogName + "]: " +
					"не обнаружены провайдеры, готовые к инициализации. " +
					"Типы элементов провайдеров, готовых к инициализации или уже инициализированных: " +
					"[" + String.Join("], [", completedItemTypeNames) + "]. " +
					"Провайдеры, не готовые к инициализации: " +
					"[" + String.Join("], [", pendingProviders.Select(p => p.GetType().Name)) + "].");

				pendingProviders.Remove(currentProvider);
				// Kind 2 marks providers found in the catalog.
				var providerId = RegisterProviderInstance(currentProvider, currentProviderSpec, 2 /*ProviderKind.Confidante*/);
				RegisterProviderApplicability(currentProviderSpec, providerId);
				InitilizeProviderInstance(currentProvider);
				initializedProviders[providerArrayIndex++] = currentProvider;
			}

			// Провайдеры объявляются в упорядоченной таблице ProvidersTable индекса. Выполняем проверку на дубликаты.
			byte activePartId;
			// The duplicate check and the applicability sort run only when the providers table
			// reports an active part.
			if (ProvidersTable.TryGetActivePartId(out activePartId))
			{
				// Duplicates are searched for by the UqKey key within the active part.
				var duplicatesChecker = ProvidersTable.FindDuplicates(activePartId, "UqKey");
				var exceptionTextBuilder = new StringBuilder();
				bool isExceptionTextBuilderFull = false;
				int previousStandardIndex = -1;
				int exceptionIndex = 1;
				foreach (var item in duplicatesChecker)
				{
					isExceptionTextBuilderFull = true;

					// Items with the same StandardRowIndex as the previous one are collapsed, so
					// each standard row is listed once. The flag is set before this check, so any
					// duplicate at all leads to the exception.
					if (previousStandardIndex == item.StandardRowIndex) continue;
					else previousStandardIndex = item.StandardRowIndex;

					exceptionTextBuilder.Append(exceptionIndex++);
					exceptionTextBuilder.Append(". провайдер [");
					exceptionTextBuilder.Append(ProvidersTable.GetTypeNamespaceValue(item.PartId, item.StandardRowIndex));
					exceptionTextBuilder.Append('.');
					exceptionTextBuilder.Append(ProvidersTable.GetTypeNameValue(item.PartId, item.StandardRowIndex));
					exceptionTextBuilder.Append("], ");
					exceptionTextBuilder.Append(Environment.NewLine);
				}
				if (isExceptionTextBuilderFull)
				{
					// Removes the trailing comma, space and newline after the last entry, leaving
					// its closing bracket directly before the final period.
					exceptionTextBuilder.Length -= 2 + Environment.NewLine.Length;
					exceptionTextBuilder.Append('.');
					exceptionTextBuilder.Insert(0, "При регистрации провайдеров, обнаруженных в каталоге [" + catalog.CatalogName + "], обнаружены дубликаты провайдеров: " + Environment.NewLine + Environment.NewLine);
					throw new InvalidOperationException(exceptionTextBuilder.ToString());
				}

				// Applicability rows are sorted by PKey only after the duplicate check has passed.
				ProviderApplicabilityTable.SortActivePartByKey("PKey");
			}
		}

		#endregion Overrides

		#region Fields

		/// <summary>
		/// Сервис построения объектов.
		/// </summary>
		private readonly IBuilderService builderService;

		/// <summary>
		/// База данных каталога.
		/// </summary>
		private readonly IDatabase database;

		/// <summary>
		/// Сервис метаданных индексируемого каталога.
		/// </summary>
		private readonly IndexationCatalogMetadataService indexationMetadataService;

		/// <summary>
		/// Провайдер типов для поиска провайдеров каталога.
		/// </summary>
		private readonly TypeProvider typesProvider;

		/// <summary>
		/// Имена типов элементов, создание которых уже было инициализировано.
		/// </summary>
		private readonly HashSet<String> completedItemTypeNames;

		/// <summary>
		/// Имена типов элементов, создание которых уже было инициализировано, по назначениям каталога.
		/// </summary>
		private readonly Dictionary<CatalogPurposeMask, HashSet<String>> completedItemTypeNamesByPurpose;

		/// <summary>
		/// Аргументы инициализации индексации.
		/// </summary>
		private readonly IDictionary<String, String> indexationArguments;

		#endregion Fields
	}
}
