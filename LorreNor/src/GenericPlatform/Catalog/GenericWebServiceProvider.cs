/*
 * Indexes web service contracts of the generic platform and serves them as catalog items. During
 * static indexation, MakeIndexByCatalog runs for each catalog: it checks interfaces marked with
 * GenericWebServiceContractAttribute, writes one row per contract to GenericWebContractTable and
 * one to GenericWebContractTypeNameTable, then binds classes marked with
 * GenericWebServiceAttribute to the contracts they implement. StabilizeIndex then checks
 * everything gathered: several implementations of one contract, duplicate names, duplicate type
 * names, and one route used by several domains. It sorts clean active parts and builds a summary
 * sorted by TypeId. At search time TrySearch queries one of the two tables, and the matching rows
 * are wrapped in factories that read their values from the table.
 */
namespace LorreNor.GenericPlatform.Catalog
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;
	using System.Reflection;
	using System.Text;
	using LorreNor.Catalog;
	using LorreNor.Catalog.Providers;
	using LorreNor.GenericPlatform.GenericServiceModel;
	using LorreNor.PygmyDatabase;
	using LorreNor.Shared;
	using LorreNor.Validation;

	/// <summary>
	/// Registers the provider for the contract group and item type named by the constants below,
	/// with "Type" as the base item type.
	/// </summary>
	[CatalogProvider(Groups = new[] { GenericWebServiceContractsGroupName }, ItemTypes = new[] { GenericWebServiceContractItemTypeName }, BaseItemTypes = new[] { "Type" })]
	[CatalogProviderPurpose((CatalogPurposeMask)27)]
	public sealed class GenericWebServiceProvider : CatalogProviderBase
	{
		// Type objects cached once, used for attribute lookups, for attribute names in error texts
		// and for reference comparisons in TryCreate.
		private static readonly Type TypeOfGenericWebServiceContractAttribute = typeof(GenericWebServiceContractAttribute);
		private static readonly Type TypeOfGenericWebServiceAttribute = typeof(GenericWebServiceAttribute);
		private static readonly Type TypeOfIGenericWebContractDescriptor = typeof(IGenericWebContractDescriptor);

		// Group name used both in the provider registration and in the CatalogAddress each
		// contract factory builds.
		public const string GenericWebServiceContractsGroupName = "GenericWebContracts";
		public const string GenericWebServiceContractItemTypeName = "GenericWebContract";

		// Source of type factories: the contract and implementation types are found through it
		// while indexing, and factories resolve TypeId values through it.
		private TypeProvider typeProvider;
		// Main contract table, keyed by ContractId; factories hold a part id and an in-part index
		// into it.
		private GenericWebContractTable contractTable;
		// Secondary table linking a contract type's namespace and name to its ContractId; it
		// serves the TN and TNS filters and the full-type-name duplicate check.
		private GenericWebContractTypeNameTable contractTypeNameTable;
		// Exists only in static indexation mode (see Initialize), and stays null in every other
		// mode, which is how TryGetSortedContracts tells the modes apart.
		private IndexationContext indexationContext;

		// A check on a contract-table row given by its location. TrySearch uses these to filter
		// rows it reached through the type-name table, where column conditions on the contract
		// table cannot be applied.
		private interface IInPlaceCondition
		{
			bool Check(GenericWebContractTable table, byte partId, int inPartIndex);
		}

		private sealed class CatalogCondition : IInPlaceCondition
		{
			private readonly int catalogId;

			public CatalogCondition(int catalogId)
			{
				this.catalogId = catalogId;
			}


			/// <summary>
			/// Matches when the row's CatalogId equals the requested one.
			/// </summary>
			bool IInPlaceCondition.Check(GenericWebContractTable table, byte partId, int inPartIndex)
			{
				return this.catalogId == table.GetCatalogIdValue(partId, inPartIndex);
			}
		}
		private sealed class DomainCondition : IInPlaceCondition
		{
			private readonly int domainId;

			public DomainCondition(int domainId)
			{
				this.domainId = domainId;
			}


			/// <summary>
			/// Matches when the row's DomainId equals the requested one.
			/// </summary>
			bool IInPlaceCondition.Check(GenericWebContractTable table, byte partId, int inPartIndex)
			{
				return this.domainId == table.GetDomainIdValue(partId, inPartIndex);
			}
		}
		private sealed class NameCondition : IInPlaceCondition
		{
			private readonly string name;

			public NameCondition(string name)
			{
				this.name = name;
			}


			/// <summary>
			/// Compares ordinally and ignores case, so the name "Orders" matches a row named
			/// "orders".
			/// </summary>
			bool IInPlaceCondition.Check(GenericWebContractTable table, byte partId, int inPartIndex)
			{
				return this.name.Equals(table.GetNameValue(partId, inPartIndex), StringComparison.OrdinalIgnoreCase);
			}
		}
		// Row location in the contract table. TrySearch builds one for each type-name row it finds
		// by mapping that row's ContractId to a contract row.
		private sealed class InPlaceCursor : ITableRowCursor
		{
			public InPlaceCursor(byte tableRowPartId, int tableRowInPartIndex)
			{
				this.TableRowPartId = tableRowPartId;
				this.TableRowInPartIndex = tableRowInPartIndex;
			}


			public byte TableRowPartId
			{
				get;
				private set;
			}
			public int TableRowInPartIndex
			{
				get;
				private set;
			}
		}
		// State kept from Initialize through every MakeIndexByCatalog call to StabilizeIndex.
		private sealed class IndexationContext
		{
			/// <summary>
			/// Keyed by the contract interface Type. Implementations are matched against it, so
			/// only contracts already indexed, in this call or an earlier one, can be bound.
			/// </summary>
			public readonly Dictionary<Type, ContractRecord> Contracts = new Dictionary<Type, ContractRecord>();
			/// <summary>
			/// Stays null until a contract gets a second implementation; each such contract is
			/// added once, when its duplicate list is created.
			/// </summary>
			public List<ContractRecord> ContractsWithDuplicateImplementations;
			/// <summary>
			/// Set at the end of StabilizeIndex; read through TryGetSortedContracts.
			/// </summary>
			public GenericWebContractShortInfo[] SortedContracts;
		}
		// Tracks the implementation binding of one contract during indexation.
		private sealed class ContractRecord
		{
			public readonly int ContractId;
			/// <summary>
			/// Zero means no implementation yet; the first one found is stored here and in the
			/// table.
			/// </summary>
			public int ImplementationTypeId;
			/// <summary>
			/// Null while the contract has at most one implementation. Once a second one appears it
			/// holds every implementation id, the first one included.
			/// </summary>
			public List<int> DuplicateImplementationTypeIds;


			public ContractRecord(int contractId)
			{
				this.ContractId = contractId;
			}
		}

		// Summary of one contract row: the contract's TypeId, its ContractId and its
		// ImplementationTypeId, which is zero when there is none.
		internal sealed class GenericWebContractShortInfo
		{
			public readonly int TypeId;
			public readonly int GenericContractId;
			public readonly int ImplementationTypeId;


			public GenericWebContractShortInfo(int typeId, int genericContractId, int implementationTypeId)
			{
				this.TypeId = typeId;
				this.GenericContractId = genericContractId;
				this.ImplementationTypeId = implementationTypeId;
			}
		}
		private sealed class GenericWebContractShortInfoComparer : IComparer<GenericWebContractShortInfo>
		{
			public static readonly GenericWebContractShortInfoComparer Instance = new GenericWebContractShortInfoComparer();


			private GenericWebContractShortInfoComparer()
			{
			}


			/// <summary>
			/// Orders by TypeId alone. The same reference compares equal, and null sorts before any
			/// item.
			/// </summary>
			int IComparer<GenericWebContractShortInfo>.Compare(GenericWebContractShortInfo x, GenericWebContractShortInfo y)
			{
				if (x == y)
					return 0;
				if (x == null)
					return -1;
				if (y == null)
					return +1;

				return x.TypeId.CompareTo(y.TypeId);
			}
		}


		// Filter keys TrySearch accepts; it compares them ordinally and ignores case.
		public static class FilterNames
		{
			public const string ContractName = "Name";
			public const string ContractTypeNamespace = "TNS";
			public const string ContractTypeName = "TN";
		}


		// In static indexation mode, creates new tables in the database and an indexation context.
		// In every other mode it opens the existing tables and leaves the context null, so the
		// indexing methods below depend on static indexation mode.
		public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
		{
			base.Initialize(interactionBus, database);

			this.typeProvider = interactionBus.GetProviderInstance<TypeProvider>();
			if (interactionBus.WorkMode == CatalogWorkMode.StaticIndexation)
			{
				this.contractTable = database.AddNewTable<GenericWebContractTable>();
				this.contractTypeNameTable = database.AddNewTable<GenericWebContractTypeNameTable>();
				this.indexationContext = new IndexationContext();
			}
			else
			{
				this.contractTable = database.GetTable<GenericWebContractTable>();
				this.contractTypeNameTable = database.GetTable<GenericWebContractTypeNameTable>();
			}
		}

		// Runs two passes over the catalog. First it checks and stores contracts, then it binds
		// implementations. The second pass looks contracts up in the shared context, so the order
		// matters. Every failure for a type is reported to validationScope and skips only that
		// type; any exception is caught per type and reported the same way.
		public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
		{
			foreach (var typeFactory in this.typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog, GenericWebServiceProvider.TypeOfGenericWebServiceContractAttribute))
			{
				try
				{
					// The false argument is the same flag TryCreate passes as muteExceptions. Load
					// failures therefore throw into the catch below.
					var type = typeFactory.CreateCorrespondingType(false);
					// The attribute lookup does not include inherited attributes, so only a
					// directly declared attribute counts. A type without one is skipped with no
					// message.
					var attributes = type.GetCustomAttributes(GenericWebServiceProvider.TypeOfGenericWebServiceContractAttribute, false);
					if (attributes.Length < 1)
						continue;

					var attribute = (GenericWebServiceContractAttribute)attributes[0];

					string message;
					// A contract must be an interface that is neither an open generic definition
					// nor a nested type; each check reports its own message and moves on to the
					// next type.
					if (!type.IsInterface)
					{
						string catalogName, domainName;
						this.InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "]" + ", помеченный атрибутом [" + GenericWebServiceProvider.TypeOfGenericWebServiceContractAttribute.Name + "] не является интерфейсом. Классы и структуры не поддерживаются в качестве контрактов веб-сервисов обобщенной платформы.");
						continue;
					}

					if (type.IsGenericTypeDefinition)
					{
						string catalogName, domainName;
						this.InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "]" + ", помеченный атрибутом [" + GenericWebServiceProvider.TypeOfGenericWebServiceContractAttribute.Name + "] является определением Generic-типа. Определения Generic-типов не поддерживаются в качестве контрактов веб-сервисов обобщенной платформы.");
						continue;
					}

					if (type.IsNested)
					{
						string catalogName, domainName;
						this.InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "]" + ", помеченный атрибутом [" + GenericWebServiceProvider.TypeOfGenericWebServiceContractAttribute.Name + "] является вложенным. Вложенные типы не поддерживаются в качестве контрактов веб-сервисов обобщенной платформы.");
						continue;
					}

					// Name falls back to the interface's simple name, and route falls back to the
					// name; both must pass CheckContractName. Example: an interface IOrders with
					// no Name and no Route gets name and route "IOrders".
					var name = attribute.Name ?? type.Name;
					if (!CheckContractName(name, out message))
					{
						string catalogName, domainName;
						this.InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Ошибка при проверке имени контракта веб-сервиса обобщенной платформы для типа [" + type.FullName + "] сборки [" + type.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "]" + ", помеченного атрибутом [" + GenericWebServiceProvider.TypeOfGenericWebServiceContractAttribute.Name + "]" + ": " + message);
						continue;
					}

					var route = attribute.Route ?? name;
					if (!CheckContractName(route, out message))
					{
						string catalogName, domainName;
						this.InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Ошибка при проверке шаблона url контракта веб-сервиса обобщенной платформы для типа [" + type.FullName + "] сборки [" + type.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "]" + ", помеченного атрибутом [" + GenericWebServiceProvider.TypeOfGenericWebServiceContractAttribute.Name + "]" + ": " + message);
						continue;
					}

					// A missing version becomes "0", which passes CheckContractVersion.
					var version = attribute.Version ?? "0";
					if (!CheckContractVersion(version, out message))
					{
						string catalogName, domainName;
						this.InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Ошибка при проверке имени контракта веб-сервиса обобщенной платформы для типа [" + type.FullName + "] сборки [" + type.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "]" + ", помеченного атрибутом [" + GenericWebServiceProvider.TypeOfGenericWebServiceContractAttribute.Name + "]" + ": " + message);
						continue;
					}

					// Only fully checked contracts reach this point. ContractId is not set in the
					// initializer; it is read from the item after AddRow for the type-name row and
					// the context record.
					var contract = new GenericWebContractTableItem
					{
						CatalogId = typeFactory.CatalogId,
						DomainId = typeFactory.DomainId,
						Name = name,
						Route = route,
						TypeId = typeFactory.TypeId,
						Version = version,
						IsDiscoverable = attribute.ServiceDiscovery,
						Site = attribute.Site,
						Network = attribute.Network,
					};

					this.contractTable.AddRow(contract);
					this.contractTypeNameTable.AddRow(new GenericWebContractTypeNameTableItem
						{
							TypeName = type.Name,
							TypeNamespace = type.Namespace,
							ContractId = contract.ContractId,
						});

					// Dictionary.Add throws if this Type is already a key; the catch below reports
					// that like any other failure.
					this.indexationContext.Contracts.Add(type, new ContractRecord(contract.ContractId));
				}
				catch (Exception e)
				{
					string catalogName, domainName;
					this.InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
					validationScope.AddErrorMessage("Ошибка при индексации типа контракта веб-сервиса обобщенной платформы [" + typeFactory.TypeFullName + "] сборки [" + typeFactory.TypeAssemblyName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом [" + GenericWebServiceProvider.TypeOfGenericWebServiceContractAttribute.Name + "]" + " (" + e.Message + ").", e);
				}
			}

			// Second pass: binds implementation classes to the contracts indexed so far.
			foreach (var typeFactory in this.typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog, GenericWebServiceProvider.TypeOfGenericWebServiceAttribute))
			{
				try
				{
					var type = typeFactory.CreateCorrespondingType(false);
					// The attribute must be declared on the class itself, as in the first pass.
					if (type.GetCustomAttributes(GenericWebServiceProvider.TypeOfGenericWebServiceAttribute, false).Length < 1)
						continue;
					if (type.IsAbstract)
					{
						string catalogName, domainName;
						this.InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "]" + ", помеченный атрибутом [" + GenericWebServiceProvider.TypeOfGenericWebServiceAttribute.Name + "] является абстрактным. Абстрактные классы не поддерживаются в качестве реализаций веб-сервисов обобщенной платформы.");
						continue;
					}

					if (type.IsInterface)
					{
						string catalogName, domainName;
						this.InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "]" + ", помеченный атрибутом [" + GenericWebServiceProvider.TypeOfGenericWebServiceAttribute.Name + "] является интерфейсом. Интерфейсы не поддерживаются в качестве реализаций веб-сервисов обобщенной платформы.");
						continue;
					}

					if (type.IsGenericTypeDefinition)
					{
						string catalogName, domainName;
						this.InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "]" + ", помеченный атрибутом [" + GenericWebServiceProvider.TypeOfGenericWebServiceAttribute.Name + "] является определением Generic-типа. Определения Generic-типов не поддерживаются в качестве реализаций веб-сервисов обобщенной платформы.");
						continue;
					}

					// Only public instance constructors count; a class with only non-public
					// constructors is rejected.
					var constructors = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public);
					if (constructors.Length < 1)
					{
						string catalogName, domainName;
						this.InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "]" + ", помеченный атрибутом [" + GenericWebServiceProvider.TypeOfGenericWebServiceAttribute.Name + "] не содержит публичных конструкторов. Реализации веб-сервисов обобщенной платформы должны содержать по меньшей мере один публичный конструктор.");
						continue;
					}

					// GetInterfaces includes interfaces inherited from base types and other
					// interfaces, so a class is bound to every indexed contract it implements,
					// directly or not.
					var interfaces = type.GetInterfaces();
					var interfaceCount = interfaces.Length;

					var implementationFound = false;
					for (var i = 0; i < interfaceCount; i++)
					{
						var iface = interfaces[i];

						ContractRecord contractRecord;
						if (!this.indexationContext.Contracts.TryGetValue(iface, out contractRecord))
							continue;

						implementationFound = true;

						// Example: A (id 10), B (id 11) and D (id 12) all implement contract C, in
						// that order. A sets the table value to 10. B creates the list [10, 11]
						// and records C once as having duplicates. D makes it [10, 11, 12]. The
						// table keeps 10.
						if (contractRecord.ImplementationTypeId != 0)
						{
							if (contractRecord.DuplicateImplementationTypeIds == null)
							{
								contractRecord.DuplicateImplementationTypeIds = new List<int>(4)
								{
									contractRecord.ImplementationTypeId,
								};

								if (this.indexationContext.ContractsWithDuplicateImplementations == null)
									this.indexationContext.ContractsWithDuplicateImplementations = new List<ContractRecord>(4);

								this.indexationContext.ContractsWithDuplicateImplementations.Add(contractRecord);
							}

							contractRecord.DuplicateImplementationTypeIds.Add(typeFactory.TypeId);
						}
						else
						{
							byte partId;
							int inPartIndex;
							// Stores the first implementation in the table row as well as in the
							// record, so factories and StabilizeIndex see it without the
							// indexation context.
							this.contractTable.TryGetTableRow(contractRecord.ContractId, out partId, out inPartIndex);
							this.contractTable.SetImplementationTypeIdValue(partId, inPartIndex, typeFactory.TypeId);
							contractRecord.ImplementationTypeId = typeFactory.TypeId;
						}
					}

					// A marked class that implements no indexed contract is an error, but it still
					// counts as found if it implements at least one.
					if (!implementationFound)
					{
						string catalogName, domainName;
						this.InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Ошибка при индексации типа реализации веб-сервиса обобщенной платформы [" + typeFactory.TypeFullName + "] сборки [" + typeFactory.TypeAssemblyName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом [" + GenericWebServiceProvider.TypeOfGenericWebServiceAttribute.Name + "]" + ": среди интерфейсов данного типа не найдено ни одного контракта веб-сервиса обобщенной платформы, помеченного атрибутом [" + GenericWebServiceProvider.TypeOfGenericWebServiceContractAttribute.Name + "]. Реализации веб-сервисов обобщенной платформы, не реализующие ни одного контракта, не допускаются.");
					}
				}
				catch (Exception e)
				{
					string catalogName, domainName;
					this.InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
					validationScope.AddErrorMessage("Ошибка при индексации типа реализации веб-сервиса обобщенной платформы [" + typeFactory.TypeFullName + "] сборки [" + typeFactory.TypeAssemblyName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом [" + GenericWebServiceProvider.TypeOfGenericWebServiceAttribute.Name + "]" + " (" + e.Message + ").", e);
				}
			}
		}

		// Runs once after all catalogs are indexed. It reports each problem as one combined
		// message per check, sorts a table's active part only when that part has no key
		// duplicates, and finally builds the sorted contract summary. It always returns true,
		// whatever errors it reports.
		public override bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
		{
			//
			// Проверка контрактов с не единственной реализацией
			//
			var contractsWithDuplicateImplementation = this.indexationContext.ContractsWithDuplicateImplementations;
			// The message lists each contract with all of its implementations, each entry resolved
			// through its type factory to catalog and domain names.
			if (contractsWithDuplicateImplementation != null)
			{
				var errorMessage = new StringBuilder("Обнаружены контракты веб-сервисов обобщенной платформы, помеченные атрибутом [");
				errorMessage.Append(GenericWebServiceProvider.TypeOfGenericWebServiceContractAttribute.Name);
				errorMessage.Append("], для которых существует более одной реализации, помеченной атрибутом [");
				errorMessage.Append(GenericWebServiceProvider.TypeOfGenericWebServiceAttribute.Name);
				errorMessage.Append("]: ");
				errorMessage.Append(Environment.NewLine);
				errorMessage.Append(Environment.NewLine);

				var contractCount = contractsWithDuplicateImplementation.Count;

				// No increment in the header: ++i in the text below both advances the loop and
				// numbers the entries from 1.
				for (var i = 0; i < contractCount;)
				{
					var contract = contractsWithDuplicateImplementation[i];

					byte partId;
					int inPartIndex;
					this.contractTable.TryGetTableRow(contract.ContractId, out partId, out inPartIndex);
					// The contract's type factory is reached through its table row, because the
					// record keeps only the ContractId.
					var contractTypeFactory = this.typeProvider.GetFactoryByTypeId(this.contractTable.GetTypeIdValue(partId, inPartIndex));

					string catalogName, domainName;
					this.InteractionBus.MetadataService.GetCatalogDomainNames(contractTypeFactory.DomainId, out catalogName, out domainName);

					errorMessage.Append(++i);
					errorMessage.Append(". Тип контракта [");
					errorMessage.Append(contractTypeFactory.TypeFullName);
					errorMessage.Append("] сборки [");
					errorMessage.Append(contractTypeFactory.TypeAssemblyName);
					errorMessage.Append("] домена [");
					errorMessage.Append(domainName);
					errorMessage.Append("] каталога [");
					errorMessage.Append(catalogName);
					errorMessage.Append("]: ");
					errorMessage.Append(Environment.NewLine);
					errorMessage.Append(Environment.NewLine);

					// Lists the first implementation too, since DuplicateImplementationTypeIds was
					// seeded with it.
					for (var k = 0; k < contract.DuplicateImplementationTypeIds.Count; k++)
					{
						var implementationTypeId = contract.DuplicateImplementationTypeIds[k];
						var implementationTypeFactory = this.typeProvider.GetFactoryByTypeId(implementationTypeId);

						this.InteractionBus.MetadataService.GetCatalogDomainNames(implementationTypeFactory.DomainId, out catalogName, out domainName);

						errorMessage.Append("  - тип реализации [");
						errorMessage.Append(implementationTypeFactory.TypeFullName);
						errorMessage.Append("] сборки [");
						errorMessage.Append(implementationTypeFactory.TypeAssemblyName);
						errorMessage.Append("] домена [");
						errorMessage.Append(domainName);
						errorMessage.Append("] каталога [");
						errorMessage.Append(catalogName);
						errorMessage.Append("]; ");
						errorMessage.Append(Environment.NewLine);
					}

					errorMessage.Append(Environment.NewLine);
				}

				errorMessage.Append("Для каждого контракта веб-сервиса обобщенной платформы допустима максимум одна реализация.");

				validationScope.AddErrorMessage(errorMessage.ToString());
			}

			//
			// Проверка на то, что активная часть вида GenericWebContractTable не содержит дубликатов контрактов по имени
			//
			if (this.contractTable.TryGetActivePartId(out var partId1))
			{
				// Duplicates are grouped by their standard row. A new numbered header starts
				// whenever StandardRowIndex changes, so each group's entries are expected to
				// arrive together; each entry names the duplicate row's type.
				var duplicates = this.contractTable.FindDuplicates(partId1, "PKey");
				var errorMessage = new StringBuilder();

				// -1 is not a row index, so the first duplicate always opens group 1.
				var standardRowIndex = -1;
				var groupNumber = 1;
				foreach (var duplicate in duplicates)
				{
					if (standardRowIndex != duplicate.StandardRowIndex)
					{
						standardRowIndex = duplicate.StandardRowIndex;

						string catalogName, domainName;
						this.InteractionBus.MetadataService.GetCatalogDomainNames(this.contractTable.GetDomainIdValue(duplicate.PartId, duplicate.StandardRowIndex), out catalogName, out domainName);

						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(groupNumber++);
						errorMessage.Append(". дубликаты контракта с именем [");
						errorMessage.Append(this.contractTable.GetNameValue(duplicate.PartId, duplicate.StandardRowIndex));
						errorMessage.Append("] домена [");
						errorMessage.Append(domainName);
						errorMessage.Append("] каталога [");
						errorMessage.Append(catalogName);
						errorMessage.Append("]: ");
						errorMessage.Append(Environment.NewLine);
					}

					var typeFactory = this.typeProvider.GetFactoryByTypeId(this.contractTable.GetTypeIdValue(duplicate.PartId, duplicate.DuplicateRowIndex));

					errorMessage.Append("  - тип [");
					errorMessage.Append(typeFactory.TypeFullName);
					errorMessage.Append("] сборки [");
					errorMessage.Append(typeFactory.TypeAssemblyName);
					errorMessage.Append("], ");
					errorMessage.Append(Environment.NewLine);
				}

				if (errorMessage.Length > 0)
				{
					// Removes the last entry's trailing ", " and newline and puts a period in
					// their place, e.g. "... [Asm], " plus a newline becomes "... [Asm].". The
					// newline and then the heading are inserted at the front, so the heading comes
					// first.
					errorMessage.Length -= 2 + Environment.NewLine.Length;
					errorMessage.Append('.');
					errorMessage.Insert(0, Environment.NewLine);
					errorMessage.Insert(0, "Обнаружены дубликаты контрактов веб-сервисов обобщенной платформы по имени в рамках доменов каталога: ");

					validationScope.AddErrorMessage(errorMessage.ToString());
				}
				else
				{
					// The sort happens only when no duplicates were found, so a part with key
					// collisions is left unsorted.
					this.contractTable.SortActivePartByKey("PKey");
				}
			}

			//
			// Проверка на то, что активная часть вида GenericWebContractTypeNameTable не содержит дубликатов контрактов по полному имени типа
			//
			if (this.contractTypeNameTable.TryGetActivePartId(out partId1))
			{
				// The same check on the type-name table. Keys here are namespace plus type name
				// across all catalogs, and each entry is traced through its ContractId to the
				// contract's type and domain.
				var duplicates = this.contractTypeNameTable.FindDuplicates(partId1, "PKey");
				var errorMessage = new StringBuilder();

				var standardRowIndex = -1;
				var groupNumber = 1;
				foreach (var duplicate in duplicates)
				{
					if (standardRowIndex != duplicate.StandardRowIndex)
					{
						standardRowIndex = duplicate.StandardRowIndex;

						// Builds the displayed name from the duplicate group's namespace and type
						// name, treating the type as not nested, which indexing already enforced.
						var fullTypeName = TypeProvider.CombineNotNestedFullTypeName(this.contractTypeNameTable.GetTypeNamespaceValue(duplicate.PartId, duplicate.StandardRowIndex), this.contractTypeNameTable.GetTypeNameValue(duplicate.PartId, duplicate.StandardRowIndex));

						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(groupNumber++);
						errorMessage.Append(". дубликаты контракта с полным именем типа [");
						errorMessage.Append(fullTypeName);
						errorMessage.Append("]: ");
						errorMessage.Append(Environment.NewLine);
					}

					var contractId = this.contractTypeNameTable.GetContractIdValue(duplicate.PartId, duplicate.DuplicateRowIndex);

					byte partId;
					int inPartIndex;
					this.contractTable.TryGetTableRow(contractId, out partId, out inPartIndex);
					var typeFactory = this.typeProvider.GetFactoryByTypeId(this.contractTable.GetTypeIdValue(partId, inPartIndex));

					string catalogName, domainName;
					this.InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);

					errorMessage.Append("  - тип контракта [");
					errorMessage.Append(typeFactory.TypeFullName);
					errorMessage.Append("] сборки [");
					errorMessage.Append(typeFactory.TypeAssemblyName);
					errorMessage.Append("] домена [");
					errorMessage.Append(domainName);
					errorMessage.Append("] каталога [");
					errorMessage.Append(catalogName);
					errorMessage.Append("], ");
					errorMessage.Append(Environment.NewLine);
				}

				if (errorMessage.Length > 0)
				{
					// Same trimming as for the name duplicates: the last ", " and newline become a
					// period.
					errorMessage.Length -= 2 + Environment.NewLine.Length;
					errorMessage.Append('.');
					errorMessage.Insert(0, Environment.NewLine);
					errorMessage.Insert(0, "Обнаружены дубликаты контрактов веб-сервисов обобщенной платформы по полному имени типа в рамках всего дистрибутива текущей роли: ");

					validationScope.AddErrorMessage(errorMessage.ToString());
				}
				else
				{
					this.contractTypeNameTable.SortActivePartByKey("PKey");
				}
			}

			//
			// Проверка на то, что один и тот же маршрут не используется контрактами нескольких доменов
			//
			var routeDomainIdsMap = new Dictionary<string, HashSet<int>>(StringComparer.OrdinalIgnoreCase);
			foreach (var contractCursor in this.contractTable.GetRowCursor())
			{
				var contractPartId = contractCursor.TableRowPartId;
				var contractInPartIndex = contractCursor.TableRowInPartIndex;

				var domainId = this.contractTable.GetDomainIdValue(contractPartId, contractInPartIndex);
				var route = this.contractTable.GetRouteValue(contractPartId, contractInPartIndex);

				HashSet<int> traceDomainIds;
				if (!routeDomainIdsMap.TryGetValue(route, out traceDomainIds))
				{
					traceDomainIds = new HashSet<int>();
					routeDomainIdsMap.Add(route, traceDomainIds);
				}

				traceDomainIds.Add(domainId);
			}

			var builder = new StringBuilder();
			foreach (var traceDomainIdsEntry in routeDomainIdsMap)
			{
				// Routes used by one domain are fine; only routes shared by two or more domains
				// are listed.
				if (traceDomainIdsEntry.Value.Count <= 1)
					continue;

				builder.AppendLine("Для маршрута [" + traceDomainIdsEntry.Key + "] найдены дубликаты в следующих доменах:");
				foreach (var domainId in traceDomainIdsEntry.Value)
				{
					string catalogName, domainName;
					this.InteractionBus.MetadataService.GetCatalogDomainNames(domainId, out catalogName, out domainName);
					builder.AppendLine("  - домен [" + domainName + "] каталога [" + catalogName + "]");
				}

				builder.AppendLine();
			}

			if (builder.Length > 0)
			{
				validationScope.AddErrorMessage(builder.ToString());
			}

			{
				// The array is sized by the table's Count and then trimmed to the number of rows
				// the cursor actually yielded.
				var sortedTraces = new GenericWebContractShortInfo[this.contractTable.Count];

				var offset = 0;
				foreach (var cursor in this.contractTable.GetRowCursor())
				{
					var partId = cursor.TableRowPartId;
					var inPartIndex = cursor.TableRowInPartIndex;

					sortedTraces[offset++] = new GenericWebContractShortInfo(
						this.contractTable.GetTypeIdValue(partId, inPartIndex),
						this.contractTable.GetContractIdValue(partId, inPartIndex),
						this.contractTable.GetImplementationTypeIdValue(partId, inPartIndex));
				}
				Array.Resize(ref sortedTraces, offset);
				// Sorted by contract TypeId with the comparer above, so callers of
				// TryGetSortedContracts can search it by type id.
				Array.Sort(sortedTraces, GenericWebContractShortInfoComparer.Instance);

				this.indexationContext.SortedContracts = sortedTraces;
			}

			return true;
		}

		// Wraps each matching row in a factory tied to its table location. Select is lazy, so
		// factories are created as the result enumerates the cursor. Nothing is added when
		// TrySearch has already reported a filter problem.
		public override void Search(CatalogRequest request, CatalogSearchResult result)
		{
			if (request == null)
				throw new ArgumentNullException(nameof(request));
			if (result == null)
				throw new ArgumentNullException(nameof(result));

			IEnumerable<ITableRowCursor> resultCursor;
			if (!this.TrySearch(request, result, out resultCursor))
				return;

			result.AddFoundFactories(resultCursor.Select(c => (IItemFactory)new GenericWebContractFactory(this, c.TableRowPartId, c.TableRowInPartIndex)));
		}

		// itemType is checked only for null; the factory is looked up by elementId as a ContractId
		// and throws ArgumentOutOfRangeException when no such row exists.
		public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
		{
			if (itemType == null)
				throw new ArgumentNullException(nameof(itemType));

			return new GenericWebContractFactory(this, elementId);
		}

		// Same as Search, but produces factories for the full catalog, which expose only the
		// descriptor.
		public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
		{
			if (request == null)
				throw new ArgumentNullException(nameof(request));
			if (result == null)
				throw new ArgumentNullException(nameof(result));

			IEnumerable<ITableRowCursor> resultCursor;
			if (!this.TrySearch(request, result, out resultCursor))
				return;

			result.AddFoundFactories(resultCursor.Select(c => (IItemFactory)new EntireGenericWebContractFactory(this, c.TableRowPartId, c.TableRowInPartIndex)));
		}

		public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
		{
			if (itemType == null)
				throw new ArgumentNullException(nameof(itemType));

			return new EntireGenericWebContractFactory(this, elementId);
		}

		internal IGenericWebContractFactory GetFactoryByGenericContractId(int genericContractId)
		{
			return new GenericWebContractFactory(this, genericContractId);
		}

		internal IGenericWebContractFactory GetEntireFactoryByGenericContractId(int genericContractId)
		{
			return new EntireGenericWebContractFactory(this, genericContractId);
		}

		// False outside static indexation mode, where there is no context, and also before
		// StabilizeIndex has built the array.
		internal bool TryGetSortedContracts(out GenericWebContractShortInfo[] contracts)
		{
			var indexationContext = this.indexationContext;
			if (indexationContext == null)
			{
				contracts = null;
				return false;
			}

			contracts = indexationContext.SortedContracts;
			return contracts != null;
		}

		// Parses the request filters and then queries one of two tables. If any TN or TNS filter
		// is present, it queries the type-name table and checks the remaining criteria on each
		// mapped contract row. Otherwise it queries the contract table with column conditions. It
		// returns false only after reporting an unknown filter key or an empty Name value to
		// result. The cursor it returns is lazy.
		public bool TrySearch(CatalogRequest request, CatalogSearchResult result, out IEnumerable<ITableRowCursor> contractCursor)
		{
			if (request == null)
				throw new ArgumentNullException(nameof(request));

			string filterName = null;
			var filterConditions = new List<ColumnCondition>(2);
			if (request.HasFilters)
			{
				for (int i = 0, n = request.Filters.Length; i < n; i++)
				{
					var filter = request.Filters[i];

					// When Name appears more than once, the last value wins. TN and TNS values are
					// used as given, with no emptiness check.
					if (FilterNames.ContractName.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
					{
						if (string.IsNullOrWhiteSpace(filter.Value))
						{
							result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
							contractCursor = null;
							return false;
						}

						filterName = filter.Value;
					}
					else if (FilterNames.ContractTypeName.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
					{
						filterConditions.Add(this.contractTypeNameTable.TypeNameColumn.CreateInCondition(new[] { filter.Value }));
					}
					else if (FilterNames.ContractTypeNamespace.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
					{
						filterConditions.Add(this.contractTypeNameTable.TypeNamespaceColumn.CreateInCondition(new[] { filter.Value }));
					}
					else
					{
						result.ReportUnsupportedFilterName(filter.Key);
						contractCursor = null;
						return false;
					}
				}
			}

			// Every condition built here must hold, and ItemPath and the Name filter are both
			// checked against the contract name. Example: ItemPath "Orders" with Name filter
			// "orders" matches a contract named "ORDERS", while Name filter "Billing" matches
			// nothing.
			if (filterConditions.Count > 0)
			{
				//
				// Используем индекс по GenericWebContractTypeNameTable
				//
				var conditions = new List<IInPlaceCondition>(4);

				if (request.HasCatalog)
					conditions.Add(new CatalogCondition(request.Catalog.CatalogId));
				if (request.HasDomain)
					conditions.Add(new DomainCondition(request.Domain.DomainId));
				if (request.HasItemPath)
				{
					// A path that is present but empty or whitespace throws rather than being
					// treated as no path.
					if (string.IsNullOrWhiteSpace(request.ItemPath))
						throw new ArgumentNullException(nameof(request.ItemPath));
					conditions.Add(new NameCondition(request.ItemPath));
				}
				if (filterName != null)
					conditions.Add(new NameCondition(filterName));

				// Each type-name row is mapped through its ContractId to the contract-table
				// location that the in-place conditions and the factories expect.
				contractCursor = this.contractTypeNameTable.GetRowCursorWhere(filterConditions)
					.Select(c =>
						{
							var contractId = this.contractTypeNameTable.GetContractIdValue(c.TableRowPartId, c.TableRowInPartIndex);

							byte partId;
							int inPartIndex;
							this.contractTable.TryGetTableRow(contractId, out partId, out inPartIndex);

							return new InPlaceCursor(partId, inPartIndex);
						});

				// With no in-place conditions, every type-name match is returned as is.
				if (conditions.Count < 1)
					return true;

				contractCursor = contractCursor.Where(c =>
					{
						for (var i = 0; i < conditions.Count; i++)
							if (!conditions[i].Check(this.contractTable, c.TableRowPartId, c.TableRowInPartIndex))
								return false;
						return true;
					});
			}
			else
			{
				//
				// Используем предикативный поиск по GenericWebContractTable
				//
				var conditions = new List<ColumnCondition>(request.ConditionsCount);
				if (request.HasCatalog)
					conditions.Add(this.contractTable.CatalogIdColumn.CreateInCondition(new[] { request.Catalog.CatalogId }));
				if (request.HasDomain)
					conditions.Add(this.contractTable.DomainIdColumn.CreateInCondition(new[] { request.Domain.DomainId }));
				if (request.HasItemPath)
				{
					if (string.IsNullOrWhiteSpace(request.ItemPath))
						throw new ArgumentNullException(nameof(request.ItemPath));
					conditions.Add(this.contractTable.NameColumn.CreateInCondition(new[] { request.ItemPath }));
				}
				if (filterName != null)
					conditions.Add(this.contractTable.NameColumn.CreateInCondition(new[] { filterName }));

				contractCursor = this.contractTable.GetRowCursorWhere(conditions);
			}

			return true;
		}

		// Accepts a non-empty string of ASCII letters, digits, '.', '-' and '_'. Example:
		// "1.0-beta_2" passes, while "1 0" fails at position 1. char.IsDigit accepts any Unicode
		// decimal digit, not only '0' to '9'.
		public static bool CheckContractVersion(string name, out string message)
		{
			if (name == null)
			{
				message = "Не задана версия контракта. Версия контракта должна быть непустой и состоять из латинских букв, цифр и знаков '.', '-', '_'.";
				return false;
			}

			var len = name.Length;
			if (len < 1)
			{
				message = "Задана пустая версия контракта. Версия контракта должна быть непустой и состоять из латинских букв, цифр и знаков '.', '-', '_'.";
				return false;
			}

			for (var i = 0; i < len; i++)
			{
				var c = name[i];
				if (!((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || char.IsDigit(c) || (c == '.' || c == '-' || c == '_')))
				{
					message = "Задано некорректное значение версии контракта [" + name + "]: заданное значение содержит символ '" + c + "' в позиции [" + i + "], не являющийся латинской буквой или цифрой. Версия контракта должна быть непустой и состоять из латинских букв, цифр и знаков '.', '-', '_'.";
					return false;
				}
			}

			message = null;
			return true;
		}

		// Used for both contract names and routes. The first character must be an ASCII letter;
		// the rest may be letters, digits or one of '/', '.', '-', '~'. A '/' may not follow
		// another '/' or end the string. Examples: "orders/v1" passes, "orders//v1" fails at
		// position 7, "orders/" fails at position 6, and "_orders" fails on its first character.
		public static bool CheckContractName(string name, out string message)
		{
			if (name == null)
			{
				message = "Не задано имя контракта. Имя контракта должно быть непустым и состоять из латинских букв, цифр, символов [/.-~] и начинаться с латинской буквы. Имя не может иметь подряд идущих символов '/' или заканчиваться на '/'";
				return false;
			}

			var len = name.Length;
			if (len < 1)
			{
				message = "Задано пустое имя контракта. Имя контракта должно быть непустым и состоять из латинских букв, цифр, символов [/.-~] и начинаться с латинской буквы. Имя не может иметь подряд идущих символов '/' или заканчиваться на '/'";
				return false;
			}

			var c = name[0];
			if (!((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z')))
			{
				message = "Задано некорректное значение имени контракта [" + name + "]: заданное значение начинается с символа '" + c + "'. Имя контракта должно быть непустым и состоять из латинских букв, цифр, символов [/.-~] и начинаться с латинской буквы. Имя не может иметь подряд идущих символов '/' или заканчиваться на '/'";
				return false;
			}

			for (var i = 1; i < len; i++)
			{
				c = name[i];
				if (!((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || char.IsDigit(c) || "/.-~".Contains(c))) // Namespace в языке C# и, соответственно, названия всех выходных сборок может начинаться с символа '_', но полные названия классов и интерфейсов не могут начинаться с этого символа, а коль скоро мы разрешаем только собственное имя, то запрет есть смысл и сделать.
				{
					message = "Задано некорректное значение имени контракта [" + name + "]: заданное значение содержит символ '" + c + "' в позиции [" + i + "]. Имя контракта должно быть непустым и состоять из латинских букв, цифр, символов [/.-~] и начинаться с латинской буквы. Имя не может иметь подряд идущих символов '/' или заканчиваться на '/'";
					return false;
				}
				// The check looks only at the previous character and at the end of the string. The
				// first character is already known to be a letter, so a leading '/' was rejected
				// earlier.
				if (c == '/')
				{
					if (name[i - 1] == '/' || i == len - 1)
					{
						message = "Задано некорректное значение имени контракта [" + name + "]: заданное значение содержит символ '" + c + "' в позиции [" + i + "]. Имя контракта должно быть непустым и состоять из латинских букв, цифр, символов [/.-~] и начинаться с латинской буквы. Имя не может иметь подряд идущих символов '/' или заканчиваться на '/'";
						return false;
					}
				}
			}

			message = null;
			return true;
		}


		// Public view of a contract factory, giving its row values and a descriptor.
		public interface IGenericWebContractFactory : IItemFactory
		{
			int ContractId
			{
				get;
			}

			int CatalogId
			{
				get;
			}

			int DomainId
			{
				get;
			}

			string Name
			{
				get;
			}

			int TypeId
			{
				get;
			}

			int ImplementationTypeId
			{
				get;
			}


			IGenericWebContractDescriptor CreateDescriptor();
		}

		// Contract factory that reads every value live from its contract-table row, given by part
		// id and in-part index, and is itself the IGenericWebContractDescriptor it returns. The
		// contract and implementation type factories are looked up once and cached.
		// EntireGenericWebContractFactory overrides how they are resolved.
		private class GenericWebContractFactory : ItemFactoryBase, IGenericWebContractFactory, IItemFactory, IGenericWebContractDescriptor
		{
			protected readonly GenericWebServiceProvider Provider;
			private readonly byte partId;
			private readonly int inPartIndex;

			protected TypeProvider.ITypeFactory ContractTypeFactory;
			protected TypeProvider.ITypeFactory ImplementationTypeFactory;


			/// <summary>
			/// Resolves the ContractId to a row location and throws ArgumentOutOfRangeException
			/// when the table has no such row.
			/// </summary>
			public GenericWebContractFactory(GenericWebServiceProvider provider, int contractId)
			{
				this.Provider = provider;
				if(!this.Provider.contractTable.TryGetTableRow(contractId, out this.partId, out this.inPartIndex))
					throw new ArgumentOutOfRangeException(nameof(contractId));
			}

			/// <summary>
			/// Trusts the given location without checking it; Search builds these from cursor rows.
			/// </summary>
			public GenericWebContractFactory(GenericWebServiceProvider provider, byte partId, int inPartIndex)
			{
				this.Provider = provider;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}


			/// <summary>
			/// The types this factory can create: Type, which yields the contract interface, and
			/// the descriptor.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new[] { CoreTypeConstants.TypeOfType, GenericWebServiceProvider.TypeOfIGenericWebContractDescriptor });
			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get
				{
					return PrivateCreatableTypes;
				}
			}


			public override CatalogAddress GetAddress()
			{
				string catalogName, domainName;
				this.Provider.InteractionBus.MetadataService.GetCatalogDomainNames(this.DomainId, out catalogName, out domainName);
				// The address uses the contract's Name as the item path, and the catalog and
				// domain names come from the row's DomainId.
				return new CatalogAddress(CatalogAddressSchemas.Undefined, catalogName, domainName, GenericWebServiceContractsGroupName, this.Name);
			}

			public override string ItemType
			{
				get
				{
					return GenericWebServiceContractItemTypeName;
				}
			}

			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				if (typeToBuild == null)
					throw new ArgumentNullException(nameof(typeToBuild));
				if (parameters == null)
					throw new ArgumentNullException(nameof(parameters));

				// Descriptor requests return this object, with no arguments consulted.
				if (typeToBuild == GenericWebServiceProvider.TypeOfIGenericWebContractDescriptor)
				{
					instance = this;
					exception = null;
					return true;
				}

				if (typeToBuild == CoreTypeConstants.TypeOfType)
				{
					// TryGetArgumentIfAny may fail with an exception, which is returned with a
					// null instance. Otherwise its muteExceptions flag decides how
					// CreateCorrespondingType handles load failures.
					bool muteExceptions;
					if (!this.TryGetArgumentIfAny(typeToBuild, parameters, false, out muteExceptions, out exception))
					{
						instance = null;
						return false;
					}

					instance = this.GetContractTypeFactory().CreateCorrespondingType(muteExceptions);
					exception = null;
					return true;
				}

				// Every other type goes to the base implementation.
				return this.TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}

			public int ContractId
			{
				get
				{
					return this.Provider.contractTable.GetContractIdValue(this.partId, this.inPartIndex);
				}
			}

			public int CatalogId
			{
				get
				{
					return this.Provider.contractTable.GetCatalogIdValue(this.partId, this.inPartIndex);
				}
			}

			public int DomainId
			{
				get
				{
					return this.Provider.contractTable.GetDomainIdValue(this.partId, this.inPartIndex);
				}
			}

			public string Name
			{
				get
				{
					return this.Provider.contractTable.GetNameValue(this.partId, this.inPartIndex);
				}
			}

			public string Route
			{
				get
				{
					return this.Provider.contractTable.GetRouteValue(this.partId, this.inPartIndex);
				}
			}

			public string Version
			{
				get
				{
					return this.Provider.contractTable.GetVersionValue(this.partId, this.inPartIndex);
				}
			}

			public bool IsDiscoverable
			{
				get
				{
					return this.Provider.contractTable.GetIsDiscoverableValue(this.partId, this.inPartIndex);
				}
			}

			public int TypeId
			{
				get
				{
					return this.Provider.contractTable.GetTypeIdValue(this.partId, this.inPartIndex);
				}
			}

			public int ImplementationTypeId
			{
				get
				{
					return this.Provider.contractTable.GetImplementationTypeIdValue(this.partId, this.inPartIndex);
				}
			}

			public string Site
			{
				get
				{
					return this.Provider.contractTable.GetSiteValue(this.partId, this.inPartIndex);
				}
			}

			public string Network
			{
				get
				{
					return this.Provider.contractTable.GetNetworkValue(this.partId, this.inPartIndex);
				}
			}

			public IGenericWebContractDescriptor CreateDescriptor()
			{
				return this;
			}

			public void GetCatalogDomainNames(out string catalogName, out string domainName)
			{
				this.Provider.InteractionBus.MetadataService.GetCatalogDomainNames(this.DomainId, out catalogName, out domainName);
			}

			public string TypeFullName
			{
				get
				{
					return this.GetContractTypeFactory().TypeFullName;
				}
			}

			public string TypeAssemblyQualifiedName
			{
				get
				{
					return this.GetContractTypeFactory().TypeAssemblyQualifiedName;
				}
			}

			/// <summary>
			/// Virtual so the full-catalog factory can refuse to load types.
			/// </summary>
			public virtual Type CreateCorrespondingType()
			{
				return this.GetContractTypeFactory().CreateCorrespondingType(false);
			}

			public bool HasImplementation
			{
				get
				{
					// Zero is the "no implementation" value stored during indexation.
					return this.ImplementationTypeId != 0;
				}
			}

			/// <summary>
			/// True only when the implementation exists and was indexed in the same domain as the
			/// contract.
			/// </summary>
			public bool HasLocalImplementation
			{
				get
				{
					var implTypeId = this.ImplementationTypeId;
					if (implTypeId == 0)
						return false;

					var idltTypeFactory = this.GetImplementationTypeFactory(implTypeId);
					var contractTypeFactory = this.GetContractTypeFactory();
					return contractTypeFactory.DomainId == idltTypeFactory.DomainId;
				}
			}

			/// <summary>
			/// Returns false, without throwing, when the contract has no implementation.
			/// </summary>
			public virtual bool TryCreateImplementationType(out Type implementationType)
			{
				var implTypeId = this.ImplementationTypeId;
				if (implTypeId == 0)
				{
					implementationType = null;
					return false;
				}

				implementationType = this.GetImplementationTypeFactory(implTypeId).CreateCorrespondingType(false);
				return true;
			}

			/// <summary>
			/// Returns false without creating anything when there is no implementation. Otherwise
			/// it builds the instance through the implementation's type factory, with the given
			/// environment and constructor arguments.
			/// </summary>
			public virtual bool TryCreateImplementationInstance(IServiceProvider environment, object[] parameters, out object instance)
			{
				var implTypeId = this.ImplementationTypeId;
				if (implTypeId == 0)
				{
					instance = null;
					return false;
				}

				instance = this.GetImplementationTypeFactory(implTypeId).CreateTypeInstance(environment, parameters);
				return true;
			}

			/// <summary>
			/// Both names come back null with false when there is no implementation.
			/// </summary>
			public bool TryGetImplementationCatalogDomainNames(out string catalogName, out string domainName)
			{
				var implTypeId = this.ImplementationTypeId;
				if (implTypeId == 0)
				{
					catalogName = domainName = null;
					return false;
				}

				var fctory = this.GetImplementationTypeFactory(implTypeId);
				this.Provider.InteractionBus.MetadataService.GetCatalogDomainNames(fctory.DomainId, out catalogName, out domainName);
				return true;
			}

			/// <summary>
			/// Looked up by the row's TypeId on first use and cached for the factory's lifetime.
			/// </summary>
			protected virtual TypeProvider.ITypeFactory GetContractTypeFactory()
			{
				if (this.ContractTypeFactory != null)
					return this.ContractTypeFactory;
				return this.ContractTypeFactory = this.Provider.typeProvider.GetFactoryByTypeId(this.TypeId);
			}

			/// <summary>
			/// Caches the first factory it resolves. Later calls return that factory whatever id
			/// they pass, and every caller here passes the row's ImplementationTypeId.
			/// </summary>
			protected virtual TypeProvider.ITypeFactory GetImplementationTypeFactory(int implementationTypeId)
			{
				if (this.ImplementationTypeFactory != null)
					return this.ImplementationTypeFactory;
				return this.ImplementationTypeFactory = this.Provider.typeProvider.GetFactoryByTypeId(implementationTypeId);
			}
		}

		// Factory for the full catalog. It exposes only the descriptor, resolves type factories
		// through GetEntireFactoryByTypeId, and throws ItemFactoryException for any request that
		// would load a type or create an instance.
		private sealed class EntireGenericWebContractFactory : GenericWebContractFactory
		{
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new[] { GenericWebServiceProvider.TypeOfIGenericWebContractDescriptor });
			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get
				{
					return EntireGenericWebContractFactory.PrivateCreatableTypes;
				}
			}


			public EntireGenericWebContractFactory(GenericWebServiceProvider provider, int contractId) : base(provider, contractId)
			{
			}

			public EntireGenericWebContractFactory(GenericWebServiceProvider provider, byte partId, int inPartIndex) : base(provider, partId, inPartIndex)
			{
			}


			/// <summary>
			/// Unlike the base class it does not handle Type requests; they go to the base
			/// implementation along with every other type.
			/// </summary>
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				if (typeToBuild == null)
					throw new ArgumentNullException(nameof(typeToBuild));
				if (parameters == null)
					throw new ArgumentNullException(nameof(parameters));

				if (typeToBuild == GenericWebServiceProvider.TypeOfIGenericWebContractDescriptor)
				{
					instance = this;
					exception = null;
					return true;
				}

				return this.TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}

			/// <summary>
			/// These three overrides throw, where the base class would load a type or return false,
			/// so callers must not use them in full-catalog mode.
			/// </summary>
			public override Type CreateCorrespondingType()
			{
				throw new ItemFactoryException(this.GetAddress(), typeof(Type), ItemFactoryErrorCode.RequestedTypeNotSupported, "Создание заданного типа не поддерживается в среде полного каталога.");
			}

			public override bool TryCreateImplementationInstance(IServiceProvider environment, object[] parameters, out object instance)
			{
				throw new ItemFactoryException(this.GetAddress(), typeof(object), ItemFactoryErrorCode.RequestedTypeNotSupported, "Создание заданного типа не поддерживается в среде полного каталога.");
			}

			public override bool TryCreateImplementationType(out Type implementationType)
			{
				throw new ItemFactoryException(this.GetAddress(), typeof(Type), ItemFactoryErrorCode.RequestedTypeNotSupported, "Создание заданного типа не поддерживается в среде полного каталога.");
			}

			/// <summary>
			/// Same caching as the base, but resolved through the full-catalog type factories.
			/// </summary>
			protected override TypeProvider.ITypeFactory GetContractTypeFactory()
			{
				if (this.ContractTypeFactory != null)
					return this.ContractTypeFactory;
				return this.ContractTypeFactory = this.Provider.typeProvider.GetEntireFactoryByTypeId(this.TypeId);
			}

			protected override TypeProvider.ITypeFactory GetImplementationTypeFactory(int implementationTypeId)
			{
				if (this.ImplementationTypeFactory != null)
					return this.ImplementationTypeFactory;
				return this.ImplementationTypeFactory = this.Provider.typeProvider.GetEntireFactoryByTypeId(implementationTypeId);
			}
		}
	}
}
