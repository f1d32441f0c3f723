/*
 * Indexes interfaces marked with GenericContractAttribute as catalog items and binds each of them
 * to at most one class marked with GenericServiceAttribute, then serves searches over the
 * resulting tables. During static indexation, Initialize creates two tables and an in-memory
 * context. MakeIndexByCatalog fills the tables in two passes, contracts first, so that
 * implementations can be matched to contracts by interface type. StabilizeIndex then reports
 * duplicate implementations and duplicate keys, sorts the tables and builds an array ordered by
 * TypeId. In other work modes the tables are only read: TrySearch turns request filters into row
 * cursors, and Search, SearchEntire and the GetFactory methods wrap rows in factories that read
 * their fields straight from the contract table.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using LorreNor.Catalog;
using LorreNor.Catalog.Providers;
using LorreNor.PygmyDatabase;
using LorreNor.Shared;
using LorreNor.Validation;

namespace LorreNor.GenericPlatform.Catalog
{
	/// <summary>
	/// <c>Провайдер служб обобщенной платформы.</c>
	/// </summary>
	[CatalogProvider(ItemTypes = new[] { GenericContractItemTypeName },
		BaseItemTypes = new[] { "Type" }, Groups = new[] { GenericContractsGroupName })]
	[CatalogProviderPurpose(CatalogPurposeMask.HavingProviderInstance | CatalogPurposeMask.NamedItemFactory |
		CatalogPurposeMask.IndexationForCatalogPipeline | CatalogPurposeMask.IndexationForStaticIndexationPipeline)]
	public sealed class GenericServiceProvider : CatalogProviderBase
	{
		/// <summary>
		/// Имя группы каталога, к которой относятся контракты <see cref="GenericContractAttribute"/> сервисов
		/// обобщенной платформы.
		/// </summary>
		public const string GenericContractsGroupName = "GenericContracts";

		/// <summary>
		/// Имя типа элементов каталога, соответствующих контрактам
		/// <see cref="GenericContractAttribute"/> сервисов обобщенной платформы.
		/// </summary>
		public const string GenericContractItemTypeName = "GenericContract";

		// Attribute and descriptor types are held in static fields so the reflection calls and the
		// type comparisons in TryCreate reuse them.
		private static readonly Type TypeOfGenericContractAttribute = typeof(GenericContractAttribute);
		private static readonly Type TypeOfGenericServiceAttribute = typeof(GenericServiceAttribute);
		private static readonly Type TypeOfIGenericContractDescriptor = typeof(IGenericContractDescriptor);

		// typeProvider resolves TypeId values to type factories and lists attributed types.
		// contractTable holds one row per contract. contractTypeNameTable maps a contract's
		// namespace and simple name back to its ContractId.
		private TypeProvider typeProvider;
		private GenericContractTable contractTable;
		private GenericContractTypeNameTable contractTypeNameTable;

		// Created only in static indexation mode and null in every other mode;
		// TryGetSortedContracts relies on this to tell that no sorted array exists.
		// MakeIndexByCatalog and StabilizeIndex read it directly, so they depend on Initialize
		// having run in that mode.
		private IndexationContext indexationContext;

		/// <summary>Выполняет инициализацию провайдера.</summary>
		/// <param name="interactionBus">
		/// Ссылка на интерфейс взаимодействия, передаваемая при создании провайдера.
		/// </param>
		/// <param name="database">
		/// База данных провайдера, доступная для чтения и изменения в зависимости от текущего
		/// рабочего режима.
		/// </param>
		public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
		{
			base.Initialize(interactionBus, database);

			// The type provider comes from the bus, so indexation and every factory share it to
			// turn TypeId values into type factories.
			typeProvider = interactionBus.GetProviderInstance<TypeProvider>();

			// Static indexation builds the tables from scratch, so both are added as new tables
			// together with the scratch context. Any other work mode reuses the tables already
			// stored in the database and never creates a context.
			if (interactionBus.WorkMode == CatalogWorkMode.StaticIndexation) {
				contractTable = database.AddNewTable<GenericContractTable>();
				contractTypeNameTable = database.AddNewTable<GenericContractTypeNameTable>();

				indexationContext = new IndexationContext();
			} else {
				contractTable = database.GetTable<GenericContractTable>();
				contractTypeNameTable = database.GetTable<GenericContractTypeNameTable>();
			}
		}

		/// <summary>
		/// Выполняет построение индекса провайдера.
		/// </summary>
		/// <param name="catalog">Ссылка на репозиторий, доступный для чтения.</param>
		/// <param name="validationScope">Область проверки для регистрации ошибок.</param>
		public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
		{
			// 1. Индексация контрактов.
			foreach (var typeFactory in typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog,
				TypeOfGenericContractAttribute)) {
				// Each candidate type has its own try block, so a failure while loading or
				// inspecting one type is reported and the loop moves on to the next.
				try {
					// GetCustomAttributes is called with inherit set to false, so only an
					// attribute declared on the type itself counts; a listed type without one is
					// skipped without any error.
					var type = typeFactory.CreateCorrespondingType(false);
					var attributes = type.GetCustomAttributes(TypeOfGenericContractAttribute, false);

					if (attributes.Length < 1) continue;

					// Only the first attribute instance is used, and its Name decides the contract
					// name below.
					var contractAttribute = (GenericContractAttribute)attributes[0];

					// A contract must be a plain interface. Classes and structs, open generic
					// definitions and nested types are each rejected with an error naming the
					// type, assembly, domain and catalog, and the type is left out of both tables.
					if (type.IsInterface == false) {
						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName +
							"] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" +
							TypeOfGenericContractAttribute.Name + "] не является интерфейсом. Классы и структуры не " +
							"поддерживаются в качестве контрактов сервисов обобщенной платформы.");
						continue;
					}

					if (type.IsGenericTypeDefinition) {
						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName +
							"] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" +
							TypeOfGenericContractAttribute.Name + "] является определением Generic-типа. Определения " +
							"Generic-типов не поддерживаются в качестве контрактов сервисов обобщенной платформы.");
						continue;
					}

					if (type.IsNested) {
						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName +
							"] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" +
							TypeOfGenericContractAttribute.Name + "] является вложенным. Вложенные типы не " +
							"поддерживаются в качестве контрактов сервисов обобщенной платформы.");
						continue;
					}

					// A null Name on the attribute falls back to the simple type name, so an
					// unnamed interface IBilling becomes contract IBilling. The chosen name must
					// still pass CheckContractName, so a name such as My.Contract is rejected
					// here.
					var contractName = contractAttribute.Name ?? type.Name;
					string message;

					if (CheckContractName(contractName, out message) == false) {
						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Ошибка при проверке имени контракта сервиса обобщенной " +
							"платформы для типа [" + type.FullName + "] сборки [" + type.Assembly.FullName +
							"] домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом [" +
							TypeOfGenericContractAttribute.Name + "]: " + message);
						continue;
					}

					// ContractId is not set in the initializer; it is read back from the item
					// after AddRow. That is why the type-name row and the context entry are built
					// only after the contract row has been added.
					var contractTableItem = new GenericContractTableItem {
						CatalogId = typeFactory.CatalogId,
						DomainId = typeFactory.DomainId,
						Name = contractName,
						TypeId = typeFactory.TypeId
					};

					contractTable.AddRow(contractTableItem);

					// The second table indexes the contract by namespace and simple name.
					// TrySearch uses it for the TN and TNS filters, and StabilizeIndex uses it to
					// find two contracts with the same full type name.
					contractTypeNameTable.AddRow(new GenericContractTypeNameTableItem {
						TypeName = type.Name,
						TypeNamespace = type.Namespace,
						ContractId = contractTableItem.ContractId
					});

					// Keyed by the loaded Type so the implementation pass can match the interfaces
					// returned by GetInterfaces. Dictionary.Add throws on a repeated key; that
					// exception is caught below and reported like any other indexation error.
					indexationContext.Contracts.Add(type, new ContractRecord(contractTableItem.ContractId));
				} catch (Exception exception) {
					// The message takes names from the type factory rather than from the Type,
					// because the failure may have happened before the type was loaded.
					string catalogName, domainName;
					InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
					validationScope.AddErrorMessage("Ошибка при индексации типа контракта сервиса обобщенной " +
						"платформы [" + typeFactory.TypeFullName + "] сборки [" + typeFactory.TypeAssemblyName +
						"] домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом [" +
						TypeOfGenericContractAttribute.Name + "] (" + exception.Message + ").", exception);
				}
			}

			// 2. Индексация реализаций.
			foreach (var typeFactory in typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog,
				TypeOfGenericServiceAttribute)) {
				// Second pass. It starts only after every contract is in
				// indexationContext.Contracts, so an implementation is matched whatever order the
				// types are listed in.
				try {
					var type = typeFactory.CreateCorrespondingType(false);

					// As in the contract pass, a type whose attribute is not declared on itself is
					// skipped silently.
					if (type.GetCustomAttributes(TypeOfGenericServiceAttribute, false).Length < 1) continue;

					// An implementation must be a concrete, non-generic class with at least one
					// public instance constructor. A type that fails any of these checks is
					// reported and bound to no contract.
					if (type.IsAbstract) {
						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName +
							"] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" +
							TypeOfGenericServiceAttribute.Name + "] является абстрактным. Абстрактные классы не " +
							"поддерживаются в качестве реализаций сервисов обобщенной платформы.");
						continue;
					}

					if (type.IsInterface) {
						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName +
							"] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" +
							TypeOfGenericServiceAttribute.Name + "] является интерфейсом. Интерфейсы не " +
							"поддерживаются в качестве реализаций сервисов обобщенной платформы.");
						continue;
					}

					if (type.IsGenericTypeDefinition) {
						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName +
							"] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" +
							TypeOfGenericServiceAttribute.Name + "] является определением Generic-типа. Определения " +
							"Generic-типов не поддерживаются в качестве реализаций сервисов обобщенной платформы.");
						continue;
					}

					// Only public instance constructors count, so a class whose constructors are
					// all non-public is rejected.
					var constructors = type.GetConstructors(System.Reflection.BindingFlags.Instance |
						System.Reflection.BindingFlags.Public);

					if (constructors.Length < 1) {
						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName +
							"] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" +
							TypeOfGenericServiceAttribute.Name + "] не содержит публичных конструкторов. " +
							"Реализации сервисов обобщенной платформы должны содержать по меньшей мере один публичный " +
							"конструктор.");
						continue;
					}

					// A class may implement several contracts and is bound to each of them.
					// Interfaces that are not indexed contracts are ignored.
					var interfaces = type.GetInterfaces();
					var numberOfInterfaces = interfaces.Length;
					var hasContract = false;

					for (var j = 0; j < numberOfInterfaces; ++j) {
						ContractRecord record;

						if (!indexationContext.Contracts.TryGetValue(interfaces[j], out record)) continue;

						hasContract = true;

						// An ImplementationTypeId of zero means the contract has no implementation
						// yet, so type ids are taken to be non-zero. Example: contract C
						// implemented by A (id 10), then B (11), then D (12). A stores 10. B finds
						// 10, creates the list [10, 11] and registers C once in
						// ContractsWithDuplicateImplementations. D only appends, giving [10, 11,
						// 12]. The table keeps 10.
						if (record.ImplementationTypeId != 0) {
							if (record.DuplicateImplementationTypeIds == null) {
								record.DuplicateImplementationTypeIds = new List<int>(4) {
									record.ImplementationTypeId
								};

								if (indexationContext.ContractsWithDuplicateImplementations == null)
									indexationContext.ContractsWithDuplicateImplementations = new List<ContractRecord>(4);

								indexationContext.ContractsWithDuplicateImplementations.Add(record);
							}

							record.DuplicateImplementationTypeIds.Add(typeFactory.TypeId);
							continue;
						}

						byte partId;
						int inPartIndex;

						// The contract row was added in the first pass, so its position is looked
						// up by ContractId. The implementation id is then written both into the
						// table and into the record, so later implementations see it.
						contractTable.TryGetTableRow(record.ContractId, out partId, out inPartIndex);
						contractTable.SetImplementationTypeIdValue(partId, inPartIndex, typeFactory.TypeId);

						record.ImplementationTypeId = typeFactory.TypeId;
					}

					// A service that implements no indexed contract is an error; nothing is
					// written for it.
					if (!hasContract) {
						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Ошибка при индексации типа реализации сервиса обобщенной " +
							"платформы [" + typeFactory.TypeFullName + "] сборки [" + typeFactory.TypeAssemblyName +
							"] домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом [" +
							TypeOfGenericServiceAttribute.Name + "]: среди интерфейсов данного типа не найдено ни " +
							"одного контракта сервиса обобщенной платформы, помеченного атрибутом [" +
							TypeOfGenericContractAttribute.Name + "]. Реализации сервисов обобщенной платформы, не " +
							"реализующие ни одного контракта, не допускаются.");
					}
				} catch (Exception exception) {
					// As in the contract pass, the names come from the factory, since the type may
					// never have loaded.
					string catalogName, domainName;
					InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
					validationScope.AddErrorMessage("Ошибка при индексации типа реализации сервиса обобщенной " +
						"платформы [" + typeFactory.TypeFullName + "] сборки [" + typeFactory.TypeAssemblyName +
						"] домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом [" +
						TypeOfGenericServiceAttribute.Name + "] (" + exception.Message + ").", exception);
				}
			}
		}

		/// <summary>
		/// Вызывается для завершения построения индекса и приведения его к конечному состоянию.
		/// </summary>
		/// <param name="contexts">
		/// Готовые снимки состояний провайдеров.
		/// </param>
		/// <param name="validationScope">Область проверки для регистрации ошибок.</param>
		/// <returns><b>true</b>, если индекс построен успешно.</returns>
		public override bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
		{
			// Duplicate implementations collected in MakeIndexByCatalog become one error that
			// lists each contract, numbered from 1, with every competing implementation type
			// beneath it.
			var contractsWithDuplicateImplementations = indexationContext.ContractsWithDuplicateImplementations;
			byte partId;

			if (contractsWithDuplicateImplementations != null) {
				var errorMessageBuilder = new StringBuilder("Обнаружены контракты сервисов обобщенной платформы, помеченные " +
					"атрибутом [");

				errorMessageBuilder.Append(TypeOfGenericContractAttribute.Name);
				errorMessageBuilder.Append("], для которых существует более одной реализации, помеченной атрибутом [");
				errorMessageBuilder.Append(TypeOfGenericServiceAttribute.Name);
				errorMessageBuilder.Append("]: ");
				errorMessageBuilder.Append(Environment.NewLine);
				errorMessageBuilder.Append(Environment.NewLine);

				var numberOfContractsWithDuplicateImplementations = contractsWithDuplicateImplementations.Count;

				for (var i = 0; i < numberOfContractsWithDuplicateImplementations; ++i) {
					var contractRecord = contractsWithDuplicateImplementations[i];
					byte contractPartId;
					int contractInPartIndex;

					// The record keeps only ids, so contract details come from the contract row
					// and from the type factory of its TypeId.
					contractTable.TryGetTableRow(contractRecord.ContractId, out contractPartId, out contractInPartIndex);

					var contractTypeFactory = typeProvider.GetFactoryByTypeId(
						contractTable.GetTypeIdValue(contractPartId, contractInPartIndex));
					string contractCatalogName, contractDomainName;

					InteractionBus.MetadataService.GetCatalogDomainNames(contractTypeFactory.DomainId, out contractCatalogName,
						out contractDomainName);

					errorMessageBuilder.Append(i + 1);
					errorMessageBuilder.Append(". Тип контракта [");
					errorMessageBuilder.Append(contractTypeFactory.TypeFullName);
					errorMessageBuilder.Append("] сборки [");
					errorMessageBuilder.Append(contractTypeFactory.TypeAssemblyName);
					errorMessageBuilder.Append("] домена [");
					errorMessageBuilder.Append(contractDomainName);
					errorMessageBuilder.Append("] каталога [");
					errorMessageBuilder.Append(contractCatalogName);
					errorMessageBuilder.Append("]: ");
					errorMessageBuilder.Append(Environment.NewLine);
					errorMessageBuilder.Append(Environment.NewLine);

					// The list starts with the first implementation found, which is also the one
					// stored in the table, so every competitor is listed.
					for (var j = 0; j < contractRecord.DuplicateImplementationTypeIds.Count; ++j) {
						var typeId = contractRecord.DuplicateImplementationTypeIds[j];
						var typeFactory = typeProvider.GetFactoryByTypeId(typeId);
						string catalogName, domainName;

						InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName,
							out domainName);

						errorMessageBuilder.Append("  - тип реализации [");
						errorMessageBuilder.Append(typeFactory.TypeFullName);
						errorMessageBuilder.Append("] сборки [");
						errorMessageBuilder.Append(typeFactory.TypeAssemblyName);
						errorMessageBuilder.Append("] домена [");
						errorMessageBuilder.Append(domainName);
						errorMessageBuilder.Append("] каталога [");
						errorMessageBuilder.Append(catalogName);
						errorMessageBuilder.Append("]; ");
						errorMessageBuilder.Append(Environment.NewLine);
					}

					errorMessageBuilder.Append(Environment.NewLine);
				}

				errorMessageBuilder.Append("Для каждого контракта сервиса обобщенной платформы допустима максимум одна " +
					"реализация.");

				validationScope.AddErrorMessage(errorMessageBuilder.ToString());
			}

			// Проверка таблицы мета-данных контрактов.
			if (contractTable.TryGetActivePartId(out partId)) {
				// FindDuplicates on the UqKey key yields pairs of a standard row and a duplicate
				// row. A new numbered heading is written whenever StandardRowIndex changes, so the
				// duplicates of one standard row are expected to arrive together. According to the
				// message, this key covers the contract name within a domain of a catalog.
				var duplicates = contractTable.FindDuplicates(partId, "UqKey");
				var errorMessageBuilder = new StringBuilder();
				// -1 never equals a real row index, so the first duplicate always opens a heading.
				var currentStandardRowIndex = -1;
				var numberOfDuplicates = 1;

				foreach (var duplicate in duplicates) {
					if (currentStandardRowIndex != duplicate.StandardRowIndex) {
						currentStandardRowIndex = duplicate.StandardRowIndex;

						string catalogName, domainName;

						InteractionBus.MetadataService.GetCatalogDomainNames(
							contractTable.GetDomainIdValue(duplicate.PartId, duplicate.StandardRowIndex),
							out catalogName,
							out domainName);

						errorMessageBuilder.Append(Environment.NewLine);
						errorMessageBuilder.Append(numberOfDuplicates++);
						errorMessageBuilder.Append(". дубликаты контракта именем [");
						errorMessageBuilder.Append(contractTable.GetNameValue(duplicate.PartId, duplicate.StandardRowIndex));
						errorMessageBuilder.Append("] домена [");
						errorMessageBuilder.Append(domainName);
						errorMessageBuilder.Append("] каталога [");
						errorMessageBuilder.Append(catalogName);
						errorMessageBuilder.Append("]: ");
						errorMessageBuilder.Append(Environment.NewLine);
					}

					// Each entry line names the type of the duplicate row; the standard row
					// appears only in the heading.
					var typeFactory = typeProvider.GetFactoryByTypeId(
						contractTable.GetTypeIdValue(duplicate.PartId, duplicate.DuplicateRowIndex));

					errorMessageBuilder.Append("  - тип [");
					errorMessageBuilder.Append(typeFactory.TypeFullName);
					errorMessageBuilder.Append("] сборки [");
					errorMessageBuilder.Append(typeFactory.TypeAssemblyName);
					errorMessageBuilder.Append("], ");
					errorMessageBuilder.Append(Environment.NewLine);
				}

				if (errorMessageBuilder.Length > 0) {
					// Every entry ends with a comma, a space and a newline. Cutting 2 +
					// NewLine.Length characters removes that tail from the last entry, leaving "]"
					// so that a full stop can close the list.
					errorMessageBuilder.Length -= 2 + Environment.NewLine.Length;
					errorMessageBuilder.Append('.');
					// The header is inserted in front only now, because whether any duplicates
					// exist is known only after the loop. The list itself already begins with a
					// newline.
					errorMessageBuilder.Insert(0, Environment.NewLine);
					errorMessageBuilder.Insert(0, "Обнаружены дубликаты контрактов сервисов обобщенной платформы по имени " +
						"в рамках доменов каталога: ");

					validationScope.AddErrorMessage(errorMessageBuilder.ToString());
				}

				// Сортировка с целью нормализации работы.
				else contractTable.SortActivePartByKey("PKey");
			}

			// Проверка таблицы с типами контрактов.
			if (contractTypeNameTable.TryGetActivePartId(out partId)) {
				// The same procedure runs on the type-name table. The message describes its UqKey
				// as the full type name across the whole distribution of the current role.
				var duplicates = contractTypeNameTable.FindDuplicates(partId, "UqKey");
				var errorMessageBuilder = new StringBuilder();
				var currentStandardRowIndex = -1;
				var numberOfDuplicates = 1;

				foreach (var duplicate in duplicates) {
					if (currentStandardRowIndex != duplicate.StandardRowIndex) {
						currentStandardRowIndex = duplicate.StandardRowIndex;

						// The full name is rebuilt from namespace and simple name. This is enough
						// because nested contract types were rejected during indexation.
						var contractFullName = TypeProvider.CombineNotNestedFullTypeName(
							contractTypeNameTable.GetTypeNamespaceValue(duplicate.PartId, duplicate.StandardRowIndex),
							contractTypeNameTable.GetTypeNameValue(duplicate.PartId, duplicate.StandardRowIndex));

						errorMessageBuilder.Append(Environment.NewLine);
						errorMessageBuilder.Append(numberOfDuplicates++);
						errorMessageBuilder.Append(". дубликаты контракта с полным именем типа [");
						errorMessageBuilder.Append(contractFullName);
						errorMessageBuilder.Append("]: ");
						errorMessageBuilder.Append(Environment.NewLine);
					}

					// The duplicate row stores only a ContractId, so the contract row is located
					// first to get the contract's TypeId, and from it the assembly, domain and
					// catalog.
					var contractId = contractTypeNameTable.GetContractIdValue(duplicate.PartId, duplicate.DuplicateRowIndex);
					byte contractTablePartId;
					int contractTableInPartIndex;
				
					contractTable.TryGetTableRow(contractId, out contractTablePartId, out contractTableInPartIndex);

					var contractTypeFactory = typeProvider.GetFactoryByTypeId(
						contractTable.GetTypeIdValue(contractTablePartId, contractTableInPartIndex));
					string catalogName, domainName;
					
					InteractionBus.MetadataService.GetCatalogDomainNames(contractTypeFactory.DomainId, out catalogName,
						out domainName);

					errorMessageBuilder.Append("  - тип контракта [");
					errorMessageBuilder.Append(contractTypeFactory.TypeFullName);
					errorMessageBuilder.Append("] сборки [");
					errorMessageBuilder.Append(contractTypeFactory.TypeAssemblyName);
					errorMessageBuilder.Append("] домена [");
					errorMessageBuilder.Append(domainName);
					errorMessageBuilder.Append("] каталога [");
					errorMessageBuilder.Append(catalogName);
					errorMessageBuilder.Append("], ");
					errorMessageBuilder.Append(Environment.NewLine);
				}

				if (errorMessageBuilder.Length > 0) {
					errorMessageBuilder.Length -= 2 + Environment.NewLine.Length;
					errorMessageBuilder.Append('.');
					errorMessageBuilder.Insert(0, Environment.NewLine);
					errorMessageBuilder.Insert(0, "Обнаружены дубликаты контрактов сервисов обобщенной платформы по " +
						"полному имени типа в рамках всего дистрибутива текущей роли: ");

					validationScope.AddErrorMessage(errorMessageBuilder.ToString());
				}

				// Сортировка с целью нормализации работы.
				else contractTypeNameTable.SortActivePartByKey("PKey");
			}

			// Создание упорядоченного списка контрактов по идентификаторам типов.
			var sortedContracts = new GenericContractShortInfo[contractTable.Count];
			// The array is sized by contractTable.Count and trimmed if the cursor yields fewer
			// rows. It is then sorted by TypeId, and this is the array that TryGetSortedContracts
			// hands out.
			var contractCount = 0;

			foreach (var cursor in contractTable.GetRowCursor()) {
				var rowPartId = cursor.TableRowPartId;
				var rowInPartIndex = cursor.TableRowInPartIndex;

				// Each entry copies TypeId, ContractId and ImplementationTypeId out of the row, so
				// later changes to the table do not show in the array.
				sortedContracts[contractCount++] = new GenericContractShortInfo(contractTable.GetTypeIdValue(rowPartId,
					rowInPartIndex), contractTable.GetContractIdValue(rowPartId, rowInPartIndex),
					contractTable.GetImplementationTypeIdValue(rowPartId, rowInPartIndex));
			}

			if (contractCount < sortedContracts.Length) Array.Resize(ref sortedContracts, contractCount);

			Array.Sort(sortedContracts, GenericContractShortInfoComparer.Instance);
			indexationContext.SortedContracts = sortedContracts;
			// Returns true on every path. Problems are reported only through validationScope, and
			// the sorted array is built even when errors were added.
			return true;
		}

		/// <summary>Выполняет ограниченный поиск в репозитории.</summary>
		/// <param name="request">Запрос к репозиторию. Может быть непустым после поиска.</param>
		/// <param name="result">Результат поиска.</param>
		public override void Search(CatalogRequest request, CatalogSearchResult result)
		{
			if (request == null) throw new ArgumentNullException("request");
			if (result == null) throw new ArgumentNullException("result");

			IEnumerable<ITableRowCursor> contractCursor;

			// When TrySearch rejects a filter it has already reported the reason on result, so
			// nothing is added.
			if (TrySearch(request, result, out contractCursor) == false) return;

			// Select is lazy: one GenericContractFactory is built per matching contract row,
			// addressed by part id and in-part index, only when the sequence is enumerated.
			result.AddFoundFactories(contractCursor.Select(c =>
				(IItemFactory)(new GenericContractFactory(this, c.TableRowPartId, c.TableRowInPartIndex))));
		}

		/// <summary>Создает фабрику по идентификатору элемента заданного типа.</summary>
		/// <param name="itemType">Фабрика типа запрашиваемого элемента.</param>
		/// <param name="elementId">Идентификатор запрашиваемого элемента.</param>
		/// <returns>Фабрика заданного элемента.</returns>
		public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
		{
			// The constructor that takes an id looks the contract row up and throws
			// ArgumentOutOfRangeException when no row exists, so an unknown elementId fails here.
			// itemType is checked only for null.
			if (itemType == null) throw new ArgumentNullException("itemType");

			// Ссылочная целостность проверяется.
			return new GenericContractFactory(this, elementId);
		}

		/// <summary>Выполняет полный поиск в репозитории.</summary>
		/// <param name="request">Запрос к репозиторию. Может быть непустым после поиска.</param>
		/// <param name="result">Результат поиска.</param>
		public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
		{
			if (request == null) throw new ArgumentNullException("request");
			if (result == null) throw new ArgumentNullException("result");

			IEnumerable<ITableRowCursor> contractCursor;

			if (TrySearch(request, result, out contractCursor) == false) return;

			// Same as Search, except that each row becomes an EntireGenericContractFactory, which
			// offers only the descriptor and refuses to create types.
			result.AddFoundFactories(contractCursor.Select(c =>
				(IItemFactory)(new EntireGenericContractFactory(this, c.TableRowPartId, c.TableRowInPartIndex))));
		}

		/// <summary>Создает полную фабрику по идентификатору элемента заданного типа.</summary>
		/// <param name="itemType">Фабрика типа запрашиваемого элемента.</param>
		/// <param name="elementId">Идентификатор запрашиваемого элемента.</param>
		/// <returns>Фабрика заданного элемента из полного каталога.</returns>
		public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
		{
			// As in GetFactory, an unknown elementId throws from the constructor.
			if (itemType == null) throw new ArgumentNullException("itemType");

			// Ссылочная целостность проверяется.
			return new EntireGenericContractFactory(this, elementId);
		}

		// Returns a normal factory for a contract id; an unknown id throws
		// ArgumentOutOfRangeException.
		internal IGenericContractFactory GetFactoryByGenericContractId(int genericContractId)
		{
			// Ссылочная целостность проверяется.
			return new GenericContractFactory(this, genericContractId);
		}

		// Entire-catalog counterpart of GetFactoryByGenericContractId, with the same exception for
		// an unknown id.
		internal IGenericContractFactory GetEntireFactoryByGenericContractId(int genericContractId)
		{
			// Ссылочная целостность проверяется.
			return new EntireGenericContractFactory(this, genericContractId);
		}

		// Returns false with null outside static indexation, where the context is null, and also
		// before StabilizeIndex has stored the array. The field is copied to a local so both
		// checks use the same reference.
		internal bool TryGetSortedContracts(out GenericContractShortInfo[] contracts)
		{
			var context = indexationContext;

			if (context == null) {
				contracts = null;
				return false;
			}

			contracts = context.SortedContracts;
			return contracts != null;
		}

		/// <summary>
		/// Выполняет непосредственный поиск в репозитории.
		/// </summary>
		/// <param name="request">Запрос к репозиторию. Может быть непустым после поиска.</param>
		/// <param name="result">Результат поиска.</param>
		/// <param name="contractCursor">Положительный или отрицательный результат поиска.</param>
		/// <returns>true, если запрос корректен.</returns>
		public bool TrySearch(CatalogRequest request, CatalogSearchResult result, out IEnumerable<ITableRowCursor> contractCursor)
		{
			if (request == null) throw new ArgumentNullException("request");

			// Проверка фильтров поиска сервиса обобщенной платформы?
			string contractName = null;
			// Filter keys are matched ignoring case. Name is validated and kept, and a repeated
			// Name keeps the last value. Each TN or TNS filter adds one condition on the type-name
			// table.
			var typeNameConditions = new List<ColumnCondition>(2);

			if (request.HasFilters) {
				for (int i = 0, l = request.Filters.Length; i < l; ++i) {
					var filter = request.Filters[i];

					if (FilterNames.ContractName.Equals(filter.Key, StringComparison.OrdinalIgnoreCase)) {
						// An invalid Name value is reported as an unsupported value format, and
						// the search stops with a null cursor.
						if (CheckContractName(filter.Value) == false) {
							result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
							contractCursor = null;
							return false;
						}

						contractName = filter.Value;
						continue;
					}

					if (FilterNames.ContractTypeName.Equals(filter.Key, StringComparison.OrdinalIgnoreCase)) {
						typeNameConditions.Add(contractTypeNameTable.TypeNameColumn.CreateInCondition(filter.Value));
						continue;
					}

					if (FilterNames.ContractTypeNamespace.Equals(filter.Key, StringComparison.OrdinalIgnoreCase)) {
						typeNameConditions.Add(contractTypeNameTable.TypeNamespaceColumn.CreateInCondition(filter.Value));
						continue;
					}

					// An unknown filter key ends the search at once; filters after it are not
					// examined.
					result.ReportUnsupportedFilterName(filter.Key);
					contractCursor = null;
					return false;
				}
			}

			// With TN or TNS filters, the search starts from the type-name table and maps each hit
			// to its contract row, because catalog, domain and name live only in the contract
			// table. Those remaining conditions are then checked on each mapped row through
			// IInPlaceCondition.
			if (typeNameConditions.Count > 0) {
				var conditions = new List<IInPlaceCondition>(4);

				if (request.HasCatalog) conditions.Add(new CatalogCondition(request.Catalog.CatalogId));
				if (request.HasDomain) conditions.Add(new DomainCondition(request.Domain.DomainId));

				// Путь до элемента == имя контракта (заведомо не пустая строка).
				if (request.HasItemPath) {
					// An item path that is not a valid contract name throws ArgumentException
					// instead of being reported on result as the Name filter is.
					if (CheckContractName(request.ItemPath) == false)
						throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] до элемента, " +
							"соответствующего контракту сервиса обобщенной платформы: имя контракта " +
							"должно состоять только из латинских букв, цифр и начинаться с буквы.");

					conditions.Add(new NameCondition(request.ItemPath));
				}

				// Задан фильтр имени контракта (важно, в частности, не вычислять дважды хеширование и сравнение).
				if (contractName != null) conditions.Add(new NameCondition(contractName));

				// Deferred: the query runs only when the cursor is enumerated. The ContractId
				// stored in each type-name row is resolved to a position in the contract table and
				// wrapped in an InPlaceCursor.
				contractCursor = contractTypeNameTable.GetRowCursorWhere(typeNameConditions).Select(c => {
					var contractId = contractTypeNameTable.GetContractIdValue(c.TableRowPartId, c.TableRowInPartIndex);
					byte partId;
					int inPartIndex;

					contractTable.TryGetTableRow(contractId, out partId, out inPartIndex);

					return new InPlaceCursor(partId, inPartIndex);
				});

				// With no catalog, domain or name conditions, the mapped cursor is returned as it
				// is.
				if (conditions.Count < 1) return true;

				// A row passes only if every condition holds, and the loop stops at the first one
				// that fails. Example: catalog 3 with name Billing keeps only rows whose CatalogId
				// is 3 and whose name equals Billing, ignoring case.
				contractCursor = contractCursor.Where(c => {
					for (var j = 0; j < conditions.Count; ++j) if (!conditions[j].Check(contractTable, c.TableRowPartId,
						c.TableRowInPartIndex)) return false;

					return true;
				});

				return true;
			}

			// Запрошен полный каталог?
			var contractTableConditions = new List<ColumnCondition>(request.ConditionsCount);

			// Without TN or TNS filters, every condition is a column condition on the contract
			// table, handed to GetRowCursorWhere together.
			if (request.HasCatalog) contractTableConditions.Add(contractTable.CatalogIdColumn.CreateInCondition(request.Catalog.CatalogId));
			if (request.HasDomain) contractTableConditions.Add(contractTable.DomainIdColumn.CreateInCondition(request.Domain.DomainId));

			// Путь до элемента == имя контракта (заведомо не пустая строка).
			if (request.HasItemPath) {
				if (CheckContractName(request.ItemPath) == false)
					throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] до элемента, " +
						"соответствующего контракту сервиса обобщенной платформы: имя контракта " +
						"должно состоять только из латинских букв, цифр и начинаться с буквы.");

				// The item path is the contract name, so it becomes a condition on the name
				// column, the same as the Name filter.
				contractTableConditions.Add(contractTable.NameColumn.CreateInCondition(request.ItemPath));
			}

			// Задан фильтр имени контракта (важно, в частности, не вычислять дважды хеширование и сравнение).
			if (contractName != null) contractTableConditions.Add(contractTable.NameColumn.CreateInCondition(contractName));

			contractCursor = contractTable.GetRowCursorWhere(contractTableConditions);
			return true;
		}

		/// <summary>
		/// Проверяет формат имени контракта сервиса обобщенной платформы и возвращает флаг, указывающий
		/// на результат проверки, а также дополнительное сообщение. Имя контракта должно быть
		/// непустым и состоять из латинских букв и цифр, и начинаться с латинской буквы.
		/// </summary>
		/// <param name="name">Имя контракта сервиса обобщенной платформы.</param>
		/// <param name="message">Сообщение об ошибке или null.</param>
		/// <returns>true, если имя соответствует формату.</returns>
		public static bool CheckContractName(string name, out string message)
		{
			// Letters are tested by ASCII ranges, so only A-Z and a-z count, while digits are
			// tested with char.IsDigit, which accepts any Unicode decimal digit. Examples:
			// Billing2 passes, 2Billing fails on its first character, and Bill_ing fails with '_'
			// reported at position 4.
			if (name == null) {
				message = "Не задано имя контракта. Имя контракта должно быть непустым и состоять " +
					"из латинских букв и цифр и начинаться с латинской буквы.";
				return false;
			}

			var length = name.Length;

			if (length < 1) {
				message = "Задано пустое имя контракта. Имя контракта должно быть непустым и состоять " +
					"из латинских букв и цифр и начинаться с латинской буквы.";
				return false;
			}

			var ch = name[0];

			if (ch < 'a' || ch > 'z') {
				if (ch < 'A' || ch > 'Z') {
					message = "Задано некорректное значение имени контракта [" + name + "]: заданное " +
						"значение начинается с символа '" + ch + "', не являющегося латинской буквой. Имя " +
						"контракта должно быть непустым и состоять из латинских букв и цифр и начинаться " +
						"с латинской буквы.";
					return false;
				}
			}

			// Position 0 was checked on its own because a digit is not allowed there.
			for (var i = 1; i < length; ++i) {
				ch = name[i];

				if (ch < 'a' || ch > 'z') {
					if (ch < 'A' || ch > 'Z') {
						if (!char.IsDigit(ch)) {
							message = "Задано некорректное значение имени контракта [" + name + "]: " +
								"заданное значение содержит символ '" + ch + "' в позиции [" + i + "], " +
								"не являющийся латинской буквой или цифрой. Имя контракта должно быть непустым и " +
								"состоять из латинских букв и цифр и начинаться с латинской буквы.";
							return false;
						}
					}
				}
			}

			message = null;
			return true;
		}

		/// <summary>
		/// Проверяет формат имени контракта сервиса обобщенной платформы и возвращает флаг, указывающий
		/// на результат проверки. Имя контракта должно быть непустым и состоять из латинских букв и цифр,
		/// и начинаться с латинской буквы.
		/// </summary>
		/// <param name="name">Имя контракта сервиса обобщенной платформы.</param>
		/// <returns>true, если имя соответствует формату.</returns>
		public static bool CheckContractName(string name)
		{
			// Applies the same rules as the overload above but builds no message. The two must
			// stay in step, since indexation uses that overload and searching uses this one.
			if (name == null) return false;

			var length = name.Length;
			
			if (length < 1) return false;

			var ch = name[0];

			if (ch < 'a' || ch > 'z') {
				if (ch < 'A' || ch > 'Z') return false;
			}

			for (var i = 1; i < length; ++i) {
				ch = name[i];

				if (ch < 'a' || ch > 'z') {
					if (ch < 'A' || ch > 'Z') {
						if (!char.IsDigit(ch)) return false;
					}
				}
			}

			return true;
		}

		// Conditions for the TN/TNS path, where rows are found through the type-name table and
		// then checked in place against their contract row.
		private sealed class CatalogCondition : IInPlaceCondition
		{
			private readonly int catalogId;

			public CatalogCondition(int catalogId)
			{
				this.catalogId = catalogId;
			}

			bool IInPlaceCondition.Check(GenericContractTable table, byte partId, int inPartIndex)
			{
				return catalogId == table.GetCatalogIdValue(partId, inPartIndex);
			}
		}

		private sealed class DomainCondition : IInPlaceCondition
		{
			private readonly int domainId;

			public DomainCondition(int domainId)
			{
				this.domainId = domainId;
			}

			bool IInPlaceCondition.Check(GenericContractTable table, byte partId, int inPartIndex)
			{
				return domainId == table.GetDomainIdValue(partId, inPartIndex);
			}
		}

		private sealed class NameCondition : IInPlaceCondition
		{
			private readonly string name;

			public NameCondition(string name)
			{
				this.name = name;
			}

			bool IInPlaceCondition.Check(GenericContractTable table, byte partId, int inPartIndex)
			{
				// Names are compared ordinally ignoring case, so Billing and BILLING match.
				return name.Equals(table.GetNameValue(partId, inPartIndex), StringComparison.OrdinalIgnoreCase);
			}
		}

		// Points at a contract table row by part id and in-part index. This lets the type-name
		// path return contract rows through the same ITableRowCursor interface as the
		// contract-table path.
		private sealed class InPlaceCursor : ITableRowCursor
		{
			public InPlaceCursor(byte tableRowPartId, int tableRowInPartIndex)
			{
				TableRowPartId = tableRowPartId;
				TableRowInPartIndex = tableRowInPartIndex;
			}

			public byte TableRowPartId { get; private set; }
			public int TableRowInPartIndex { get; private set; }
		}

		// Scratch state for one contract during indexation. ImplementationTypeId stays 0 until the
		// first implementation is found, and DuplicateImplementationTypeIds stays null until a
		// second one appears.
		private sealed class ContractRecord
		{
			public readonly int ContractId;
			public int ImplementationTypeId;
			public List<int> DuplicateImplementationTypeIds;

			public ContractRecord(int contractId)
			{
				ContractId = contractId;
			}
		}

		// Immutable copy of one contract row, held in the array built by StabilizeIndex.
		internal sealed class GenericContractShortInfo
		{
			public readonly int TypeId;
			public readonly int GenericContractId;
			public readonly int ImplementationTypeId;

			public GenericContractShortInfo(int typeId, int genericContractId, int implementationTypeId)
			{
				TypeId = typeId;
				GenericContractId = genericContractId;
				ImplementationTypeId = implementationTypeId;
			}
		}

		// Orders by TypeId only. Array.Sort is not stable, so entries with equal TypeId keep no
		// defined order.
		private sealed class GenericContractShortInfoComparer : IComparer<GenericContractShortInfo>
		{
			public static readonly GenericContractShortInfoComparer Instance = new GenericContractShortInfoComparer();

			private GenericContractShortInfoComparer() {}

			int IComparer<GenericContractShortInfo>.Compare(GenericContractShortInfo x, GenericContractShortInfo y)
			{
				// x и y не могут быть null.
				return x.TypeId.CompareTo(y.TypeId);
			}
		}

		// Lives only during static indexation. Contracts is filled in the first pass and read in
		// the second, ContractsWithDuplicateImplementations is created on the first duplicate, and
		// SortedContracts is set by StabilizeIndex.
		private sealed class IndexationContext
		{
			/// <summary>
			/// (Опционально.) Контракты, для которых имеется больше одной реализации.
			/// </summary>
			public List<ContractRecord> ContractsWithDuplicateImplementations;

			/// <summary>
			/// (Опционально.) Отсортированный по идентификаторам типов список контрактов.
			/// </summary>
			public GenericContractShortInfo[] SortedContracts;

			/// <summary>
			/// Словарь пар тип/контракт, найденных на единственной фазе построения индекса.
			/// </summary>
			public readonly Dictionary<Type, ContractRecord> Contracts = new Dictionary<Type, ContractRecord>();
		}

		/// <summary>
		/// Задает интерфейс фабрики контрактов сервисов обобщенной платформы, расширяющий базовый интерфейс
		/// <see cref="IItemFactory"/>.
		/// </summary>
		public interface IGenericContractFactory : IItemFactory
		{
			/// <summary>Указывает идентификатор контракта.</summary>
			int ContractId { get; }

			/// <summary>Указывает идентификатор каталога, в котором находится контракт.</summary>
			int CatalogId { get; }

			/// <summary>Указывает идентификатор домена, в котором находится контракт.</summary>
			int DomainId { get; }

			/// <summary>Указывает имя контракта.</summary>
			string Name { get; }

			/// <summary>Указывает идентификатор типа языковой конструкции, представляющей контракт.</summary>
			int TypeId { get; }

			/// <summary>Указывает идентификатор типа языковой конструкции, представляющей публичную реализацию контракта.
			/// Значение zero, если реализация контракта неизвестна или не существует.</summary>
			int ImplementationTypeId { get; }

			/// <summary>
			/// Создает дескриптор контракта.
			/// </summary>
			/// <returns>Дескриптор контракта.</returns>
			IGenericContractDescriptor CreateDescriptor();
		}

		/// <summary>Задает имена фильтров провайдера.</summary>
		public static class FilterNames
		{
			/// <summary>
			/// <c>Фильтр по имени контракта сервиса обобщенной платформы: Name=SomeContract.</c>
			/// </summary>
			public const string ContractName = "Name";

			/// <summary>
			/// <c>Фильтр по пространству имен языкового типа, представляющего контракт сервиса обобщенной платформы:
			/// TNS=LorreNor.UniversalPlatform.Catalog.</c>
			/// </summary>
			public const string ContractTypeNamespace = "TNS";

			/// <summary>
			/// <c>Фильтр по имени типа языкового типа, представляющего контракт сервиса обобщенной платформы:
			/// TN=Example.</c>
			/// </summary>
			public const string ContractTypeName = "TN";
		}

		// One class serves as both the item factory and the contract descriptor. It stores only a
		// row position and reads every property from the contract table on each access, while the
		// contract and implementation type factories are cached after first use.
		private class GenericContractFactory : ItemFactoryBase, IGenericContractFactory, IGenericContractDescriptor
		{
			/// <summary>
			/// Asking for Type yields the loaded contract interface; asking for
			/// IGenericContractDescriptor yields the factory itself.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new Type[] {
				CoreTypeConstants.TypeOfType,
				TypeOfIGenericContractDescriptor
			});

			protected readonly GenericServiceProvider Provider;

			private readonly byte partId;
			private readonly int inPartIndex;

			protected TypeProvider.ITypeFactory ContractTypeFactory;
			protected TypeProvider.ITypeFactory ImplementationTypeFactory;

			/// <summary>
			/// Looks the row up by contract id and throws ArgumentOutOfRangeException when it is
			/// missing.
			/// </summary>
			public GenericContractFactory(GenericServiceProvider provider, int contractId)
			{
				Provider = provider;

				// Безопасное получение.
				if (!Provider.contractTable.TryGetTableRow(contractId, out partId, out inPartIndex))
					throw new ArgumentOutOfRangeException("contractId");
			}

			/// <summary>
			/// Takes a position that came from a cursor and does no lookup or check.
			/// </summary>
			public GenericContractFactory(GenericServiceProvider provider, byte partId, int inPartIndex)
			{
				Provider = provider;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get { return PrivateCreatableTypes; }
			}

			/// <summary>
			/// The address is built from the row's domain (resolved to catalog and domain names),
			/// the contracts group and the contract name.
			/// </summary>
			public override CatalogAddress GetAddress()
			{
				string catalogName, domainName;

				Provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);

				return new CatalogAddress(CatalogAddressSchemas.Item, catalogName, domainName, GenericContractsGroupName,
					Name);
			}

			public override string ItemType
			{
				get { return GenericContractItemTypeName; }
			}

			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters,
				out object instance, out Exception exception)
			{
				if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
				if (parameters == null) throw new ArgumentNullException("parameters");

				// The descriptor is this object, so no new instance is made.
				if (typeToBuild == TypeOfIGenericContractDescriptor) {
					instance = this;
					exception = null;
					return true;
				}

				if (typeToBuild == CoreTypeConstants.TypeOfType) {
					bool typeLoadingStrictly;

					// An optional boolean creation argument selects strict type loading and
					// defaults to false. When TryGetArgumentIfAny fails, its exception is passed
					// out and nothing is created.
					if (!this.TryGetArgumentIfAny(typeToBuild, parameters, /* default */false, out typeLoadingStrictly, out exception)) {
						instance = null;
						return false;
					}

					instance = GetContractTypeFactory().CreateCorrespondingType(typeLoadingStrictly);
					exception = null;
					return true;
				}

				// Every other type is left to the base class.
				return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}

			public int ContractId
			{
				// Each property reads the table row on every call; nothing is cached here.
				get { return Provider.contractTable.GetContractIdValue(partId, inPartIndex); }
			}

			public int CatalogId
			{
				get { return Provider.contractTable.GetCatalogIdValue(partId, inPartIndex); }
			}

			public int DomainId
			{
				get { return Provider.contractTable.GetDomainIdValue(partId, inPartIndex); }
			}

			public string Name
			{
				get { return Provider.contractTable.GetNameValue(partId, inPartIndex); }
			}

			public int TypeId
			{
				get { return Provider.contractTable.GetTypeIdValue(partId, inPartIndex); }
			}

			public int ImplementationTypeId
			{
				get { return Provider.contractTable.GetImplementationTypeIdValue(partId, inPartIndex); }
			}

			public IGenericContractDescriptor CreateDescriptor()
			{
				return this;
			}

			public void GetCatalogDomainNames(out string catalogName, out string domainName)
			{
				Provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);
			}

			public string TypeFullName
			{
				get { return GetContractTypeFactory().TypeFullName; }
			}

			public string TypeAssemblyQualifiedName
			{
				get { return GetContractTypeFactory().TypeAssemblyQualifiedName; }
			}

			public virtual Type CreateCorrespondingType()
			{
				return GetContractTypeFactory().CreateCorrespondingType(false);
			}

			public bool HasImplementation
			{
				// Zero means no implementation was bound during indexation.
				get { return ImplementationTypeId != 0; }
			}

			public bool HasLocalImplementation
			{
				// Local means the implementation type's domain equals the contract type's domain;
				// both factories come from the cached getters.
				get {
					var implementationTypeId = ImplementationTypeId;

					if (implementationTypeId == 0) return false;

					var implementationTypeFactory = GetImplementationTypeFactory(implementationTypeId);
					var contractTypeFactory = GetContractTypeFactory();

					return contractTypeFactory.DomainId == implementationTypeFactory.DomainId;
				}
			}

			public virtual bool TryCreateImplementationType(out Type implementationType)
			{
				var implementationTypeId = ImplementationTypeId;

				if (implementationTypeId == 0) {
					implementationType = null;
					return false;
				}

				// Loads the type with strict loading off, like the other loads in this class.
				implementationType = GetImplementationTypeFactory(implementationTypeId).CreateCorrespondingType(false);
				return true;
			}

			public virtual bool TryCreateImplementationInstance(IServiceProvider environment, object[] parameters, out object instance)
			{
				var implementationTypeId = ImplementationTypeId;

				if (implementationTypeId == 0) {
					instance = null;
					return false;
				}

				// Instance creation is delegated to the implementation type factory with the given
				// environment and constructor parameters.
				instance = GetImplementationTypeFactory(implementationTypeId).CreateTypeInstance(environment, parameters);
				return true;
			}

			public bool TryGetImplementationCatalogDomainNames(out string catalogName, out string domainName)
			{
				var implementationTypeId = ImplementationTypeId;

				if (implementationTypeId == 0)
				{
					catalogName = domainName = null;
					return false;
				}

				var implementationTypeFactory = GetImplementationTypeFactory(implementationTypeId);

				Provider.InteractionBus.MetadataService.GetCatalogDomainNames(implementationTypeFactory.DomainId,
					out catalogName, out domainName);

				return true;
			}

			protected virtual TypeProvider.ITypeFactory GetContractTypeFactory()
			{
				// Cached after the first call; the entire-catalog subclass overrides both getters
				// to use entire-catalog type factories.
				if (ContractTypeFactory != null) return ContractTypeFactory;
				return ContractTypeFactory = Provider.typeProvider.GetFactoryByTypeId(TypeId);
			}

			protected virtual TypeProvider.ITypeFactory GetImplementationTypeFactory(int implementationTypeId)
			{
				// Once set, the cached factory is returned whatever id is passed; every caller in
				// this class passes this row's ImplementationTypeId.
				if (ImplementationTypeFactory != null) return ImplementationTypeFactory;
				return ImplementationTypeFactory = Provider.typeProvider.GetFactoryByTypeId(implementationTypeId);
			}
		}

		// Factory for the entire catalog. Only the descriptor can be created, and every method
		// that would load or instantiate a type throws ItemFactoryException with
		// RequiredServiceMissing. Ids, names, domains and implementation domain names still work
		// through entire-catalog type factories.
		private sealed class EntireGenericContractFactory : GenericContractFactory
		{
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new[] {
				TypeOfIGenericContractDescriptor
			});

			public EntireGenericContractFactory(GenericServiceProvider provider, int contractId)
				: base(provider, contractId) {}

			public EntireGenericContractFactory(GenericServiceProvider provider, byte partId, int inPartIndex)
				: base(provider, partId, inPartIndex) {}

			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get { return PrivateCreatableTypes; }
			}

			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters,
				out object instance, out Exception exception)
			{
				if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
				if (parameters == null) throw new ArgumentNullException("parameters");

				if (typeToBuild == TypeOfIGenericContractDescriptor) {
					instance = this;
					exception = null;
					return true;
				}

				// Type is not handled here, so a request for it goes to the base class.
				return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}

			public override Type CreateCorrespondingType()
			{
				throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfType,
					ItemFactoryErrorCode.RequiredServiceMissing, "Создание заданного типа не поддерживается в среде полного " +
					"каталога.");
			}

			public override bool TryCreateImplementationInstance(IServiceProvider environment, object[] parameters, out object instance)
			{
				throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfObject,
					ItemFactoryErrorCode.RequiredServiceMissing, "Создание заданного типа не поддерживается в среде полного " +
					"каталога.");
			}

			public override bool TryCreateImplementationType(out Type implementationType)
			{
				throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfType,
					ItemFactoryErrorCode.RequiredServiceMissing, "Создание заданного типа не поддерживается в среде полного " +
					"каталога.");
			}

			protected override TypeProvider.ITypeFactory GetContractTypeFactory()
			{
				if (ContractTypeFactory != null) return ContractTypeFactory;
				return ContractTypeFactory = Provider.typeProvider.GetEntireFactoryByTypeId(TypeId);
			}

			protected override TypeProvider.ITypeFactory GetImplementationTypeFactory(int implementationTypeId)
			{
				if (ImplementationTypeFactory != null) return ImplementationTypeFactory;
				return ImplementationTypeFactory = Provider.typeProvider.GetEntireFactoryByTypeId(implementationTypeId);
			}
		}

		// Check tests one contract table row, given by part id and in-part index.
		private interface IInPlaceCondition
		{
			bool Check(GenericContractTable table, byte partId, int inPartIndex);
		}
	}
}
