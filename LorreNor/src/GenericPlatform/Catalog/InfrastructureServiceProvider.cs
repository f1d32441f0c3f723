/*
 * Builds and serves a catalog index of infrastructure contracts, which are interfaces carrying
 * InfrastructureContractAttribute, and of the classes carrying InfrastructureServiceAttribute that
 * implement them. In StaticIndexation mode, Initialize creates two empty tables and an in-memory
 * IndexationContext. MakeIndexByCatalog first records contracts and then links each contract to
 * its first implementation, queuing any further implementations as duplicates. StabilizeIndex
 * reports duplicate implementations, duplicate contract names and duplicate type names through the
 * validation scope, sorts tables that have no duplicates by key, and stores an array ordered by
 * TypeId. Search requests go through TrySearch to row cursors, which are wrapped in factories that
 * also serve as contract descriptors.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Reflection;
using System.Text;
using LorreNor.Catalog;
using LorreNor.Catalog.Providers;
using LorreNor.PygmyDatabase;
using LorreNor.Shared;
using LorreNor.Validation;

namespace LorreNor.GenericPlatform.Catalog
{
    /// <summary>
    /// Поставщик контрактов инфраструктурных сервисов обобщенной платформы.
    /// </summary>
    [CatalogProvider(
        Groups = new[] { InfrastructureContractsGroupName },
        ItemTypes = new[] { InfrastructureContractItemTypeName },
        BaseItemTypes = new[] { "Type" }
    )]
    [CatalogProviderPurpose(
          CatalogPurposeMask.TypeDescriptorsCatalog
        | CatalogPurposeMask.DynamicTypesResurrectionSupplement
        | CatalogPurposeMask.EntireSourceData
    )]
    public sealed class InfrastructureServiceProvider : CatalogProviderBase
    {
        /// <summary>Имя группы элементов каталога, представляющей множество контрактов инфраструктурных сервисов обобщенной платформы.</summary>
        public const string InfrastructureContractsGroupName = "InfrastructureContracts";

        /// <summary>Имя типа элементов каталога, представляющего контракт инфраструктурного сервиса обобщенной платформы.</summary>
        public const string InfrastructureContractItemTypeName = "InfrastructureContract";

        // Type objects fetched once. They are used for attribute lookups and for the identity
        // comparisons in TryCreate.
        private static readonly Type TypeOfInfrastructureContractAttribute = typeof(InfrastructureContractAttribute);
        private static readonly Type TypeOfInfrastructureServiceAttribute = typeof(InfrastructureServiceAttribute);
        private static readonly Type TypeOfIInfrastructureContractDescriptor = typeof(IInfrastructureContractDescriptor);

        // typeProvider turns stored TypeIds back into type factories. The two tables hold the
        // persistent index. indexationContext is created only in StaticIndexation mode and carries
        // state from MakeIndexByCatalog to StabilizeIndex and to TryGetSortedContracts.
        private TypeProvider typeProvider;
        private InfrastructureContractTable contractTable;
        private InfrastructureContractTypeNameTable contractTypeNameTable;
        private IndexationContext indexationContext;

        /// <summary>Инициализирует поставщика каталога.</summary>
        /// <param name="interactionBus">Шина взаимодействия служебных элементов каталога.</param>
        /// <param name="database">База данных каталога.</param>
        public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
        {
            base.Initialize(interactionBus, database);
            // The TypeProvider instance is needed both for enumerating attributed types during
            // indexation and for every later TypeId lookup made by the factories.
            typeProvider = interactionBus.GetProviderInstance<TypeProvider>();

            // In static indexation the tables start empty and MakeIndexByCatalog fills them. In
            // other modes the stored tables are opened and indexationContext stays null.
            // TryGetSortedContracts then returns false, and MakeIndexByCatalog and StabilizeIndex,
            // which dereference the context, depend on this mode.
            if (interactionBus.WorkMode == CatalogWorkMode.StaticIndexation)
            {
                contractTable = database.AddNewTable<InfrastructureContractTable>();
                contractTypeNameTable = database.AddNewTable<InfrastructureContractTypeNameTable>();

                indexationContext = new IndexationContext();
            }
            else
            {
                contractTable = database.GetTable<InfrastructureContractTable>();
                contractTypeNameTable = database.GetTable<InfrastructureContractTypeNameTable>();
            }
        }

        /// <summary>Выполняет индексацию данных поставщика каталога (отраженных во внутреннем индексе в базе данных каталога) в рамках информации, предоставленной поставщиком типов.</summary>
        /// <param name="catalog">Фабрика каталога; предоставляет RO-срез данных, доступных для индексации поставщику данных каталога.</param>
        /// <param name="validationScope">Контекст проверки номинальности данных.</param>
        public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
        {
            // Contracts are indexed in this first loop so that the implementation loop below can
            // find them in indexationContext.Contracts. Swapping the two loops would leave every
            // implementation without a contract. Each type has its own try block, so one failure
            // becomes a validation error and the loop continues.
            foreach (TypeProvider.ITypeFactory contractTypeFactory in typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog, TypeOfInfrastructureContractAttribute))
            {
                try
                {
                    // The attribute is looked up again on the loaded type with inherit set to
                    // false. A type that does not carry it directly is skipped without any
                    // message.
                    Type contractType = contractTypeFactory.CreateCorrespondingType(false);
                    object[] contractAttributes = contractType.GetCustomAttributes(TypeOfInfrastructureContractAttribute, false);
                    if (contractAttributes.Length < 1) continue;

                    InfrastructureContractAttribute contractAttribute = (InfrastructureContractAttribute)contractAttributes[0];
                    string contractName;
                    string exceptionMessage;
                    InfrastructureContractTableItem contractTableItem;

                    // Only top-level interfaces that are not generic type definitions are
                    // accepted. Each rejection resolves the catalog and domain names from the
                    // factory's DomainId for the message and moves on to the next type.
                    if (!contractType.IsInterface)
                    {
                        string catalogName;
                        string domainName;
                        this.InteractionBus.MetadataService.GetCatalogDomainNames(contractTypeFactory.DomainId, out catalogName, out domainName);
                        validationScope.AddErrorMessage("Тип [" + contractType.FullName + "] сборки [" + contractType.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" + TypeOfInfrastructureContractAttribute.Name
                            + "] не является интерфейсом. Классы и структуры не поддерживаются в качестве контрактов сервисов обобщенной платформы.");
                        continue;
                    }
                    if (contractType.IsGenericTypeDefinition)
                    {
                        string catalogName;
                        string domainName;
                        this.InteractionBus.MetadataService.GetCatalogDomainNames(contractTypeFactory.DomainId, out catalogName, out domainName);
                        validationScope.AddErrorMessage("Тип [" + contractType.FullName + "] сборки [" + contractType.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" + TypeOfInfrastructureContractAttribute.Name
                            + "] является определением Generic-типа. Определения Generic-типов не поддерживаются в качестве контрактов сервисов обобщенной платформы.");
                        continue;
                    }
                    if (contractType.IsNested)
                    {
                        string catalogName;
                        string domainName;
                        this.InteractionBus.MetadataService.GetCatalogDomainNames(contractTypeFactory.DomainId, out catalogName, out domainName);
                        validationScope.AddErrorMessage("Тип [" + contractType.FullName + "] сборки [" + contractType.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" + TypeOfInfrastructureContractAttribute.Name
                            + "] является вложенным. Вложенные типы не поддерживаются в качестве контрактов сервисов обобщенной платформы.");
                        continue;
                    }

                    // When the attribute sets no Name, the simple type name is used. An interface
                    // ILogger without Name becomes contract ILogger and passes. Name "Log-1" fails
                    // on '-' at position 3.
                    contractName = contractAttribute.Name ?? contractType.Name;
                    if (!CheckContractName(contractName, out exceptionMessage))
                    {
                        string catalogName;
                        string domainName;
                        this.InteractionBus.MetadataService.GetCatalogDomainNames(contractTypeFactory.DomainId, out catalogName, out domainName);
                        validationScope.AddErrorMessage("Ошибка при проверке имени контракта сервиса обобщенной платформы для типа [" + contractType.FullName + "] сборки [" + contractType.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом [" 
                            + TypeOfInfrastructureContractAttribute.Name + "]: " + exceptionMessage);
                        continue;
                    }

                    // ContractId is not set in this initializer. The two following lines read
                    // contractTableItem.ContractId only after contractTable.AddRow has run, so the
                    // type-name row and the context record refer to the stored contract row.
                    contractTableItem = new InfrastructureContractTableItem { CatalogId = contractTypeFactory.CatalogId, DomainId = contractTypeFactory.DomainId, Name = contractName, TypeId = contractTypeFactory.TypeId };
                    contractTable.AddRow(contractTableItem);
                    // Namespace and simple name are stored separately. StabilizeIndex checks pairs
                    // of them for duplicates through this table's UqKey, and TrySearch filters on
                    // them with the TN and TNS filters.
                    contractTypeNameTable.AddRow(new InfrastructureContractTypeNameTableItem { TypeName = contractType.Name, TypeNamespace = contractType.Namespace, ContractId = contractTableItem.ContractId });
                    // The dictionary is keyed by the Type object, and the implementation loop
                    // looks up interfaces in it. Dictionary.Add throws if the same Type is added
                    // twice, and the catch below reports that as an error for this factory.
                    indexationContext.Contracts.Add(contractType, new ContractRecord(contractTableItem.ContractId));
                }
                catch (Exception ex)
                {
                    // The message is built from the factory's own names because contractType is
                    // scoped to the try block and may never have been loaded when the exception
                    // came from CreateCorrespondingType.
                    string catalogName;
                    string domainName;
                    this.InteractionBus.MetadataService.GetCatalogDomainNames(contractTypeFactory.DomainId, out catalogName, out domainName);
                    validationScope.AddErrorMessage("Ошибка при индексации типа контракта сервиса обобщенной платформы [" + contractTypeFactory.TypeFullName + "] сборки [" + contractTypeFactory.TypeAssemblyName + "] домена [" + domainName + "] каталога [" 
                        + catalogName + "], помеченного атрибутом [" + TypeOfInfrastructureContractAttribute.Name + "] (" + ex.Message + ").", ex);
                }
            }

            // Second pass. Each type with InfrastructureServiceAttribute must be a non-abstract,
            // non-generic-definition type with at least one public instance constructor, and it
            // must implement at least one contract recorded in the first pass.
            foreach (TypeProvider.ITypeFactory implTypeFactory in typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog, TypeOfInfrastructureServiceAttribute))
            {
                try
                {
                    Type implType = implTypeFactory.CreateCorrespondingType(false);
                    if (implType.GetCustomAttributes(TypeOfInfrastructureServiceAttribute, false).Length < 1) continue;

                    // These checks run in order and stop at the first one that fails, so a type
                    // breaking several rules gets only one message.
                    if (implType.IsAbstract)
                    {
                        string catalogName;
                        string domainName;
                        this.InteractionBus.MetadataService.GetCatalogDomainNames(implTypeFactory.DomainId, out catalogName, out domainName);
                        validationScope.AddErrorMessage("Тип [" + implType.FullName + "] сборки [" + implType.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" + TypeOfInfrastructureServiceAttribute.Name
                            + "] является абстрактным. Абстрактные классы не поддерживаются в качестве реализаций сервисов обобщенной платформы.");
                        continue;
                    }
                    if (implType.IsInterface)
                    {
                        string catalogName;
                        string domainName;
                        this.InteractionBus.MetadataService.GetCatalogDomainNames(implTypeFactory.DomainId, out catalogName, out domainName);
                        validationScope.AddErrorMessage("Тип [" + implType.FullName + "] сборки [" + implType.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" + TypeOfInfrastructureServiceAttribute.Name
                            + "] является интерфейсом. Интерфейсы не поддерживаются в качестве реализаций сервисов обобщенной платформы.");
                        continue;
                    }
                    if (implType.IsGenericTypeDefinition)
                    {
                        string catalogName;
                        string domainName;
                        this.InteractionBus.MetadataService.GetCatalogDomainNames(implTypeFactory.DomainId, out catalogName, out domainName);
                        validationScope.AddErrorMessage("Тип [" + implType.FullName + "] сборки [" + implType.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" + TypeOfInfrastructureServiceAttribute.Name
                            + "] является определением Generic-типа. Определения Generic-типов не поддерживаются в качестве реализаций сервисов обобщенной платформы.");
                        continue;
                    }
                    // Only public instance constructors count. A type whose constructors are all
                    // non-public is rejected, because instances are later created through
                    // TypeProvider factories.
                    if (implType.GetConstructors(BindingFlags.Public | BindingFlags.Instance).Length < 1)
                    {
                        string catalogName;
                        string domainName;
                        this.InteractionBus.MetadataService.GetCatalogDomainNames(implTypeFactory.DomainId, out catalogName, out domainName);
                        validationScope.AddErrorMessage("Тип [" + implType.FullName + "] сборки [" + implType.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" + TypeOfInfrastructureServiceAttribute.Name
                            + "] не содержит публичных конструкторов. Реализации сервисов обобщенной платформы должны содержать по меньшей мере один публичный конструктор.");
                        continue;
                    }

                    {
                        // Type.GetInterfaces also returns inherited interfaces. A class that
                        // implements an interface derived from a contract is therefore linked to
                        // that contract as well. One class may become the implementation of
                        // several contracts.
                        Type[] interfaces = implType.GetInterfaces();
                         int interfacesLength = interfaces.Length;
                        bool hasAtLeastOneContract = false;
                        
                        for (int i = 0; i < interfacesLength; i++)
                        {
                            Type @interface = interfaces[i];
                            ContractRecord contractRecord;
                            
                            // Interfaces that were not indexed as contracts are skipped. One hit
                            // is enough to avoid the "no contract" error below.
                            if (!indexationContext.Contracts.TryGetValue(@interface, out contractRecord)) continue;
                            hasAtLeastOneContract = true;
                            // ImplementationTypeId 0 in the record means no implementation yet. A
                            // nonzero value means this class is at least the second one for the
                            // contract.
                            if (contractRecord.ImplementationTypeId != 0)
                            {
                                
                                // The duplicates list is created only for the second
                                // implementation and is seeded with the first, and only then is
                                // the record queued. Each contract therefore appears once in
                                // ContractsWithDuplicateImplementations. Example: TypeIds 11, 12
                                // and 13 for one contract leave ImplementationTypeId 11, a list
                                // [11, 12, 13] and one queued record, and the table row keeps 11.
                                if (contractRecord.DuplicateImplementationTypeIds == null)
                                {
                                    contractRecord.DuplicateImplementationTypeIds = new List<int>(4) { contractRecord.ImplementationTypeId };
                                    if (indexationContext.ContractsWithDuplicateImplementations == null)
                                        indexationContext.ContractsWithDuplicateImplementations = new List<ContractRecord>(4);
                                    indexationContext.ContractsWithDuplicateImplementations.Add(contractRecord);
                                }
                                
                                contractRecord.DuplicateImplementationTypeIds.Add(implTypeFactory.TypeId);
                            }
                            else
                            {
                                byte contractPartId;
                                int contractInPartIndex;
                                
                                // The contract row is found from the ContractId stored in the
                                // record. The first implementation is written both into the row
                                // and into the record, and the record is what later
                                // implementations are compared against.
                                contractTable.TryGetTableRow(contractRecord.ContractId, out contractPartId, out contractInPartIndex);
                                
                                contractTable.SetImplementationTypeIdValue(contractPartId, contractInPartIndex, implTypeFactory.TypeId);
                                contractRecord.ImplementationTypeId = implTypeFactory.TypeId;
                            }
                        }

                        // Reported only after all interfaces have been scanned, so a class that
                        // hits any contract produces no error here.
                        if (!hasAtLeastOneContract)
                        {
                            string catalogName;
                            string domainName;
                            this.InteractionBus.MetadataService.GetCatalogDomainNames(implTypeFactory.DomainId, out catalogName, out domainName);
                            validationScope.AddErrorMessage("Ошибка при индексации типа реализации сервиса обобщенной платформы [" + implTypeFactory.TypeFullName + "] сборки [" + implTypeFactory.TypeAssemblyName + "] домена [" + domainName 
                                + "] каталога [" + catalogName + "], помеченного атрибутом [" + TypeOfInfrastructureServiceAttribute.Name + "]: среди интерфейсов данного типа не найдено ни одного контракта сервиса обобщенной платформы, помеченного атрибутом [" 
                                + TypeOfInfrastructureContractAttribute.Name + "]. Реализации сервисов обобщенной платформы, не реализующие ни одного контракта, не допускаются.");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Names come from implTypeFactory because implType is scoped to the try block
                    // and may not have been created when the exception was thrown.
                    string catalogName;
                    string domainName;
                    this.InteractionBus.MetadataService.GetCatalogDomainNames(implTypeFactory.DomainId, out catalogName, out domainName);
                    validationScope.AddErrorMessage("Ошибка при индексации типа реализации сервиса обобщенной платформы [" + implTypeFactory.TypeFullName + "] сборки [" + implTypeFactory.TypeAssemblyName + "] домена [" + domainName + "] каталога [" + catalogName
                        + "], помеченного атрибутом [" + TypeOfInfrastructureServiceAttribute.Name + "] (" + ex.Message + ").", ex);
                }
            }
        }

        /// <summary>Стабилизирует глобальную составляющую внутреннего индекса базы данных каталога.</summary>
        /// <param name="contexts">Коллекция контекстов, содержащихся в обрабатываемой группе поставщиков каталога, предоставляющих данные индексации.</param>
        /// <param name="validationScope">Контекст проверки номинальности данных.</param>
        /// <returns>True - в случае удачной стабилизации индекса.</returns>
        public override bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
        {
            {   // реализации-дубликаты для интерфейсов контрактов
                // The list is null when MakeIndexByCatalog found no duplicates, and then this
                // block adds nothing. Otherwise one validation message lists each affected
                // contract with a number, followed by every implementation in its duplicates list,
                // including the one kept in the table.
                var duplicates = indexationContext.ContractsWithDuplicateImplementations;
                if (duplicates != null)
                {
                    StringBuilder errorDescription = new StringBuilder("Обнаружены контракты сервисов обобщенной платформы, помеченные атрибутом [");
                    errorDescription.Append(TypeOfInfrastructureContractAttribute.Name);
                    errorDescription.Append("], для которых существует более одной реализации, помеченной атрибутом [");
                    errorDescription.Append(TypeOfInfrastructureServiceAttribute.Name);
                    errorDescription.Append("]: ");
                    errorDescription.Append(Environment.NewLine);
                    errorDescription.Append(Environment.NewLine);

                    int duplicatesCount = duplicates.Count;
                    int n = 0;
                    for (int i = 0; i < duplicatesCount; i++)
                    {
                        var contractRecord = duplicates[i];
                        byte contractPartId;
                        int contractInPartIndex;
                        // The record keeps only ContractId, so the contract row is looked up to
                        // read its TypeId and obtain the type factory that supplies the names for
                        // the message.
                        contractTable.TryGetTableRow(contractRecord.ContractId, out contractPartId, out contractInPartIndex);
                        var contractTypeFactory = typeProvider.GetFactoryByTypeId(contractTable.GetTypeIdValue(contractPartId, contractInPartIndex));

                        string catalogName;
                        string domainName;
                        this.InteractionBus.MetadataService.GetCatalogDomainNames(contractTypeFactory.DomainId, out catalogName, out domainName);
                        // n numbers the contracts from 1 and is incremented only here, so
                        // implementations under a contract carry no number.
                        errorDescription.Append(++n);
                        errorDescription.Append(". Тип контракта [");
                        errorDescription.Append(contractTypeFactory.TypeFullName);
                        errorDescription.Append("] сборки [");
                        errorDescription.Append(contractTypeFactory.TypeAssemblyName);
                        errorDescription.Append("] домена [");
                        errorDescription.Append(domainName);
                        errorDescription.Append("] каталога [");
                        errorDescription.Append(catalogName);
                        errorDescription.Append("]: ");
                        errorDescription.Append(Environment.NewLine);
                        errorDescription.Append(Environment.NewLine);

                        for (int j = 0; j < contractRecord.DuplicateImplementationTypeIds.Count; j++)
                        {
                            int implTypeId = contractRecord.DuplicateImplementationTypeIds[j];
                            TypeProvider.ITypeFactory implTypeFactory = typeProvider.GetFactoryByTypeId(implTypeId);
                            // catalogName and domainName are reused for each implementation and
                            // overwritten with that implementation's own domain, which may differ
                            // from the contract's.
                            this.InteractionBus.MetadataService.GetCatalogDomainNames(implTypeFactory.DomainId, out catalogName, out domainName);
                            errorDescription.Append("  - тип реализации [");
                            errorDescription.Append(implTypeFactory.TypeFullName);
                            errorDescription.Append("] сборки [");
                            errorDescription.Append(implTypeFactory.TypeAssemblyName);
                            errorDescription.Append("] домена [");
                            errorDescription.Append(domainName);
                            errorDescription.Append("] каталога [");
                            errorDescription.Append(catalogName);
                            errorDescription.Append("]; ");
                            errorDescription.Append(Environment.NewLine);
                        }

                        errorDescription.Append(Environment.NewLine);
                    }

                    errorDescription.Append("Для каждого контракта сервиса обобщенной платформы допустима максимум одна реализация.");

                    // Recording this error neither skips the checks below nor changes the return
                    // value. Failures are reported only through validationScope.
                    validationScope.AddErrorMessage(errorDescription.ToString());
                }
            }

            {   // дубликаты контрактов по имени
                byte partId;
                // Only the active part of the contract table is checked. If there is none, the
                // block does nothing and nothing is sorted.
                if (contractTable.TryGetActivePartId(out partId))
                {
                    // Each item pairs a standard row with a duplicate row in the same part. A new
                    // numbered heading is written whenever StandardRowIndex differs from the
                    // previous item's, taking the name and domain from the standard row. The type
                    // of the duplicate row is listed under it.
                    IEnumerable<DuplicateRowInfo> duplicates = contractTable.FindDuplicates(partId, "UqKey");
                    StringBuilder errorDescription = new StringBuilder();
                    int lastRecordIndex = -1;
                    int groupNumber = 1;
                    foreach (DuplicateRowInfo duplicate in duplicates)
                    {
                        if (lastRecordIndex != duplicate.StandardRowIndex)
                        {
                            lastRecordIndex = duplicate.StandardRowIndex;
                            string catalogName;
                            string domainName;
                            this.InteractionBus.MetadataService.GetCatalogDomainNames(contractTable.GetDomainIdValue(duplicate.PartId, duplicate.StandardRowIndex), out catalogName, out domainName);
                            errorDescription.Append(Environment.NewLine);
                            errorDescription.Append(groupNumber++);
                            errorDescription.Append(". дубликаты контракта именем [");
                            errorDescription.Append(contractTable.GetNameValue(duplicate.PartId, duplicate.StandardRowIndex));
                            errorDescription.Append("] домена [");
                            errorDescription.Append(domainName);
                            errorDescription.Append("] каталога [");
                            errorDescription.Append(catalogName);
                            errorDescription.Append("]: ");
                            errorDescription.Append(Environment.NewLine);
                        }

                        var contractTypeFactory = typeProvider.GetFactoryByTypeId(contractTable.GetTypeIdValue(duplicate.PartId, duplicate.DuplicateRowIndex));
                        errorDescription.Append("  - тип [");
                        errorDescription.Append(contractTypeFactory.TypeFullName);
                        errorDescription.Append("] сборки [");
                        errorDescription.Append(contractTypeFactory.TypeAssemblyName);
                        errorDescription.Append("], ");
                        errorDescription.Append(Environment.NewLine);
                    }

                    // The active part is sorted by PKey only when no duplicate was listed. When
                    // duplicates are reported it stays in insertion order.
                    if (errorDescription.Length > 0)
                    {
                        // Every listed entry ends with ", " and a newline. Cutting 2 +
                        // NewLine.Length characters removes that tail from the last entry so that
                        // '.' closes the list. With a "\r\n" newline, 4 characters go and
                        // "...сборки [A], \r\n" becomes "...сборки [A]." in the end.
                        errorDescription.Length -= 2 + Environment.NewLine.Length;
                        errorDescription.Append('.');
                        // The heading is inserted in front afterwards, followed by a newline. The
                        // body already starts with its own newline before group 1, so one blank
                        // line separates them.
                        errorDescription.Insert(0, Environment.NewLine);
                        errorDescription.Insert(0, "Обнаружены дубликаты контрактов сервисов обобщенной платформы по имени в рамках доменов каталога: ");

                        validationScope.AddErrorMessage(errorDescription.ToString());
                    }
                    else
                    {
                        // индекс должен быть упорядочен по первичному ключу 
                        contractTable.SortActivePartByKey("PKey");
                    }
                }
            }

            {   // дубликаты контрактов по полному имени типа
                byte partId;
                // Same scheme for the type-name table. Here a duplicate is a repeated namespace
                // and name pair, and the message says this holds across the whole distribution,
                // not per domain.
                if (contractTypeNameTable.TryGetActivePartId(out partId))
                {
                    IEnumerable<DuplicateRowInfo> duplicates = contractTypeNameTable.FindDuplicates(partId, "UqKey");
                    StringBuilder errorDescription = new StringBuilder();
                    int lastRecordIndex = -1;
                    int groupNumber = 1;
                    foreach (DuplicateRowInfo duplicate in duplicates)
                    {
                        if (lastRecordIndex != duplicate.StandardRowIndex)
                        {
                            lastRecordIndex = duplicate.StandardRowIndex;
                            // The heading joins the stored namespace and simple name with
                            // TypeProvider.CombineNotNestedFullTypeName. Only top-level types
                            // reach this table, because nested contracts were rejected during
                            // indexation.
                            string fullTypeName = TypeProvider.CombineNotNestedFullTypeName(contractTypeNameTable.GetTypeNamespaceValue(duplicate.PartId, duplicate.StandardRowIndex), contractTypeNameTable.GetTypeNameValue(duplicate.PartId, duplicate.StandardRowIndex));
                            errorDescription.Append(Environment.NewLine);
                            errorDescription.Append(groupNumber++);
                            errorDescription.Append(". дубликаты контракта с полным именем типа [");
                            errorDescription.Append(fullTypeName);
                            errorDescription.Append("]: ");
                            errorDescription.Append(Environment.NewLine);
                        }

                        // A type-name row holds only ContractId. The contract row is found by it,
                        // and the row's TypeId then gives the factory for assembly, domain and
                        // catalog.
                        int contractId = contractTypeNameTable.GetContractIdValue(duplicate.PartId, duplicate.DuplicateRowIndex);
                        byte contractPartId;
                        int contractInPartIndex;
                        contractTable.TryGetTableRow(contractId, out contractPartId, out contractInPartIndex);
                        var contractFactory = typeProvider.GetFactoryByTypeId(contractTable.GetTypeIdValue(contractPartId, contractInPartIndex));
                        string catalogName;
                        string domainName;
                        this.InteractionBus.MetadataService.GetCatalogDomainNames(contractFactory.DomainId, out catalogName, out domainName);
                        errorDescription.Append("  - тип контракта [");                        
                        errorDescription.Append(contractFactory.TypeFullName);
                        errorDescription.Append("] сборки [");
                        errorDescription.Append(contractFactory.TypeAssemblyName);
                        errorDescription.Append("] домена [");
                        errorDescription.Append(domainName);
                        errorDescription.Append("] каталога [");
                        errorDescription.Append(catalogName);
                        errorDescription.Append("], ");
                        errorDescription.Append(Environment.NewLine);
                    }

                    if (errorDescription.Length > 0)
                    {
                        // Same trimming as for contract names: the trailing ", " and newline of
                        // the last entry are replaced by '.'.
                        errorDescription.Length -= 2 + Environment.NewLine.Length;
                        errorDescription.Append('.');
                        errorDescription.Insert(0, Environment.NewLine);
                        errorDescription.Insert(0, "Обнаружены дубликаты контрактов сервисов обобщенной платформы по полному имени типа в рамках всего дистрибутива текущей роли: ");

                        validationScope.AddErrorMessage(errorDescription.ToString());
                    }
                    else
                    {
                        // индекс должен быть упорядочен по первичному ключу 
                        contractTypeNameTable.SortActivePartByKey("PKey");
                    }
                }
            }

            {   // заполнение вспомогательного индекса, упорядоченного по идентификатору типа
                // A snapshot of every contract row as (TypeId, ContractId, ImplementationTypeId),
                // built after the duplicate checks so it holds the implementation ids written
                // during indexation.
                int n = 0;
                // The array is sized from contractTable.Count and then cut to the number of rows
                // the cursor actually visited. If the two numbers match, Array.Resize keeps the
                // same length.
                InfrastructureContractShortInfo[] sortedIndex = new InfrastructureContractShortInfo[contractTable.Count];
                foreach (ITableRowCursor rowCursor in contractTable.GetRowCursor())
                {
                    var partId = rowCursor.TableRowPartId;
                    var inPartIndex = rowCursor.TableRowInPartIndex;
                    sortedIndex[n++] = new InfrastructureContractShortInfo(contractTable.GetTypeIdValue(partId, inPartIndex), contractTable.GetContractIdValue(partId, inPartIndex), contractTable.GetImplementationTypeIdValue(partId, inPartIndex));
                }

                Array.Resize(ref sortedIndex, n);
                // Only TypeId is compared, so TypeIds 7, 3 and 5 come out as 3, 5, 7. Array.Sort
                // is not stable, so entries with equal TypeId keep no particular order.
                Array.Sort(sortedIndex, InfrastructureContractShortInfoComparer.Instance);
                // Stored in the context for TryGetSortedContracts. Before this assignment the
                // field is null and that method returns false.
                indexationContext.SortedContracts = sortedIndex;
            }

            // Always true. Every problem found above is reported through validationScope instead
            // of the return value.
            return true;
        }

        #region Методы для использования потребителями каталога
        /// <summary>Выполняет поиск элементов каталога в соответствии с формализованным запросом и поставляет результат поиска в формализованном виде.</summary>
        /// <param name="request">Формализованное описание запроса к элементам каталога (контрактам инфраструктурных сервисов обобщенной платформы).</param>
        /// <param name="result">Формализованный результат запроса к каталогу (контрактам инфраструктурных сервисов обобщенной платформы).</param>
        public override void Search(CatalogRequest request, CatalogSearchResult result)
        {
            // When TrySearch returns false it has already reported the problem to result, so
            // nothing is added.
            if (request == null) throw new ArgumentNullException("request");
            if (result == null) throw new ArgumentNullException("result");

            IEnumerable<ITableRowCursor> selectedContractCursors;
            if (!TrySearch(request, result, out selectedContractCursors)) return;
            // Select is deferred: the cursor lookups and the factory construction run only when
            // the sequence is enumerated.
            result.AddFoundFactories(selectedContractCursors.Select<ITableRowCursor, IItemFactory>(c => new InfrastructureContractFactory(this, c.TableRowPartId, c.TableRowInPartIndex)));
        }
        /// <summary>Предоставляет фабрику созданного на лету элемента каталога, упакованную в интерфейс <see cref="IItemFactory"/> (контракта инфраструктурного сервиса обобщенной платформы).</summary>
        /// <param name="itemType">Тип элемента, для которого должна быть создана фабрика.</param>
        /// <param name="elementId">Целочисленный идентификатор созданного на лету элемента (контракта), для которого должна быть создана фабрика.</param>
        /// <returns>Фабрика запрошенного элемента каталога (контракта инфраструктурного сервиса обобщенной платформы).</returns>
        public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
        {
            // itemType is checked only for null. elementId is treated as a ContractId, and the
            // factory constructor throws ArgumentOutOfRangeException if no row has it.
            if (itemType == null) throw new ArgumentNullException("itemType");
            return new InfrastructureContractFactory(this, elementId);
        }
        /// <summary>Выполняет поиск элементов каталога в соответствии с формализованным запросом и поставляет результат поиска в формализованном виде.</summary>
        /// <param name="request">Формализованное описание запроса к элементам каталога (контрактам инфраструктурных сервисов обобщенной платформы).</param>
        /// <param name="result">Формализованный результат запроса к каталогу (контрактам инфраструктурных сервисов обобщенной платформы).</param>
        public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
        {
            // Same search as Search, but the results are EntireInfrastructureContractFactory
            // objects. They create only descriptors and throw when asked to build types or
            // instances.
            if (request == null) throw new ArgumentNullException("request");
            if (result == null) throw new ArgumentNullException("result");

            IEnumerable<ITableRowCursor> selectedContractCursors;
            if (!TrySearch(request, result, out selectedContractCursors)) return;
            result.AddFoundFactories(selectedContractCursors.Select<ITableRowCursor, IItemFactory>(c => new EntireInfrastructureContractFactory(this, c.TableRowPartId, c.TableRowInPartIndex)));
        }
        /// <summary>Предоставляет фабрику созданного на лету элемента каталога, упакованную в интерфейс <see cref="IItemFactory"/> (контракта инфраструктурного сервиса обобщенной платформы).</summary>
        /// <param name="itemType">Тип элемента, для которого должна быть создана фабрика.</param>
        /// <param name="elementId">Целочисленный идентификатор созданного на лету элемента (контракта), для которого должна быть создана фабрика.</param>
        /// <returns>Фабрика запрошенного элемента каталога (контракта инфраструктурного сервиса обобщенной платформы).</returns>
        public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
        {
            if (itemType == null) throw new ArgumentNullException("itemType");
            return new EntireInfrastructureContractFactory(this, elementId);
        }
        #endregion

        #region Методы для упрощения реализации
        // Both helpers take a ContractId and inherit the constructor's ArgumentOutOfRangeException
        // for unknown ids.
        internal IInfrastructureContractFactory GetFactoryByInfrastructureContractId(int contractId)
        {
            return new InfrastructureContractFactory(this, contractId);
        }
        internal IInfrastructureContractFactory GetEntireFactoryByInfrastructureContractId(int contractId)
        {
            return new EntireInfrastructureContractFactory(this, contractId);
        }
        internal bool TryGetSortedContracts(out InfrastructureContractShortInfo[] contracts)
        {
            // The field is copied to a local once, so the null test and the read use the same
            // context. The result is false outside StaticIndexation mode and before StabilizeIndex
            // has stored the array.
            IndexationContext iContext = indexationContext;
            if (iContext == null)
            {
                contracts = null;
                return false;
            }

            contracts = iContext.SortedContracts;
            return contracts != null;
        }
        #endregion

        #region Проверка имени контракта
        /// <summary>Проверяет, что имя контракта непустое, состоит из латинских букв и цифр и начинается с латинской буквы.</summary>
        /// <param name="name">Проверяемое имя контракта.</param>
        /// <param name="message">Описание ошибки, либо null, если имя корректно.</param>
        /// <returns>True - если имя корректно; иначе false.</returns>
        public static bool CheckContractName(string name, out string message)
        {
            // Characters are compared directly with 'a'..'z' and 'A'..'Z', so only ASCII Latin
            // letters pass. After the first character, anything char.IsDigit accepts also passes,
            // which includes every Unicode decimal digit. "Log2" passes, "2Log" fails on its first
            // character, "Lo g" fails on the space at position 2.
            if (name == null)
            {
                message = "Не задано имя контракта. Имя контракта должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
                return false;
            }

            int nameLength = name.Length;
            if (nameLength < 1)
            {
                message = "Задано пустое имя контракта. Имя контракта должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
                return false;
            }

            char symbol = name[0];
            if ((symbol < 'a' || symbol > 'z') && (symbol < 'A' || symbol > 'Z'))
            {
                message = "Задано некорректное значение имени контракта [" + name + "]: заданное значение начинается с символа '" + symbol
                    + "', не являющегося латинской буквой. Имя контракта должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
                return false;
            }

            for (int i = 1; i < nameLength; i++)
            {
                symbol = name[i];
                if ((symbol < 'a' || symbol > 'z') && (symbol < 'A' || symbol > 'Z') && !char.IsDigit(symbol))
                {
                    message = "Задано некорректное значение имени контракта [" + name + "]: заданное значение содержит символ '" + symbol + "' в позиции [" + i
                        + "], не являющийся латинской буквой или цифрой. Имя контракта должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
                    return false;
                }
            }

            message = null;
            return true;
        }

        /// <summary>Проверяет, что имя контракта непустое, состоит из латинских букв и цифр и начинается с латинской буквы.</summary>
        /// <param name="name">Проверяемое имя контракта.</param>
        /// <returns>True - если имя корректно; иначе false.</returns>
        public static bool CheckContractName(string name)
        {
            // Same rule as the overload above without building a message. TrySearch uses it where
            // only the outcome matters.
            if (name == null) return false;

            int nameLength = name.Length;
            if (nameLength < 1) return false;

            char symbol = name[0];
            if ((symbol < 'a' || symbol > 'z') && (symbol < 'A' || symbol > 'Z')) return false;

            for (int i = 1; i < nameLength; i++)
            {
                symbol = name[i];
                if ((symbol < 'a' || symbol > 'z') && (symbol < 'A' || symbol > 'Z') && !char.IsDigit(symbol)) return false;
            }

            return true;
        }
        #endregion

        #region Внутренняя логика

        /// <summary>Выполняет поиск по запросу</summary>
        /// <param name="request">Запрос</param>
        /// <param name="result">Контекст результата</param>
        /// <param name="contractCursor">Перечисление курсоров записей</param>
        public bool TrySearch(CatalogRequest request, CatalogSearchResult result, out IEnumerable<ITableRowCursor> contractCursor)
        {
            // Returns a lazy sequence of contract-table cursors for the request. result is used
            // only to report a bad filter. In that case the method returns false with
            // contractCursor null, and callers must then not touch the cursor.
            if (request == null) throw new ArgumentNullException("request");

            string nameFilterValue = null;
            // Collects TN and TNS conditions. Whether this list is empty decides which of the two
            // query paths below is taken.
            List<ColumnCondition> typeNameRelatedFilterConditions = new List<ColumnCondition>(2);
            if (request.HasFilters)
            {
                for (int i = 0, iEnd = request.Filters.Length; i < iEnd; i++)
                {
                    var filter = request.Filters[i];
                    // Filter keys match case-insensitively. A second Name filter replaces the
                    // first, while each TN or TNS filter adds one more condition.
                    if (FilterNames.ContractName.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
                    {
                        // A malformed Name filter is reported to result and ends the search, while
                        // a malformed item path further down throws ArgumentException.
                        if (!CheckContractName(filter.Value))
                        {
                            result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
                            contractCursor = null;
                            return false;
                        }

                        nameFilterValue = filter.Value;
                    }
                    else if (FilterNames.ContractTypeName.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
                    {
                        typeNameRelatedFilterConditions.Add(contractTypeNameTable.TypeNameColumn.CreateInCondition(filter.Value));
                    }
                    else if (FilterNames.ContractTypeNamespace.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
                    {
                        typeNameRelatedFilterConditions.Add(contractTypeNameTable.TypeNamespaceColumn.CreateInCondition(filter.Value));
                    }
                    else
                    {
                        // Any other key, for example "Type", stops the search at once, even if the
                        // filters before it were valid.
                        result.ReportUnsupportedFilterName(filter.Key);
                        contractCursor = null;
                        return false;
                    }
                }
            }

            if (typeNameRelatedFilterConditions.Count > 0)
            {
                // With type-name filters, rows are selected in the type-name table and each one is
                // mapped through its ContractId to a contract row. Catalog, domain, item path and
                // name are columns of the contract table, so they are then checked on each mapped
                // row in memory.
                List<IInPlaceCondition> conditions = new List<IInPlaceCondition>(4);

                if (request.HasCatalog)
                {
                    conditions.Add(new CatalogCondition(request.Catalog.CatalogId));
                }
                if (request.HasDomain)
                {
                    conditions.Add(new DomainCondition(request.Domain.DomainId));
                }
                if (request.HasItemPath)
                {
                    // The item path must pass the same contract-name rule as the Name filter,
                    // since it is compared with the contract name.
                    if (!CheckContractName(request.ItemPath)) throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] до элемента, соответствующего контракту сервиса обобщенной платформы: " +
                        "имя контракта должно состоять только из латинских букв, цифр и начинаться с буквы.");
                    conditions.Add(new NameCondition(request.ItemPath));
                }
                if (nameFilterValue != null)
                {
                    conditions.Add(new NameCondition(nameFilterValue));
                }

                // Select and later Where are deferred. The table reads and the condition checks
                // happen when the caller enumerates, and the conditions list is captured by the
                // closure.
                contractCursor = contractTypeNameTable.GetRowCursorWhere(typeNameRelatedFilterConditions).Select(c => {
                    var contractId = contractTypeNameTable.GetContractIdValue(c.TableRowPartId, c.TableRowInPartIndex);
                    byte contractPartId;
                    int inPartIndex;
                    contractTable.TryGetTableRow(contractId, out contractPartId, out inPartIndex);
                    return new InPlaceCursor(contractPartId, inPartIndex);
                });

                // With no catalog, domain, path or name condition, the mapped sequence is returned
                // unfiltered.
                if (conditions.Count < 1) return true;

                // A row passes only if every condition holds, and checking stops at the first one
                // that fails.
                contractCursor = contractCursor.Where(c =>
                {
                    for (int i = 0; i < conditions.Count; i++)
                        if (!conditions[i].Check(contractTable, c.TableRowPartId, c.TableRowInPartIndex)) return false;

                    return true;
                });

                return true;
            }
            else
            {
                // Without type-name filters, every condition is an IN condition on a column of the
                // contract table, and the list capacity comes from request.ConditionsCount.
                List<ColumnCondition> conditions = new List<ColumnCondition>(request.ConditionsCount);

                if (request.HasCatalog)
                {
                    conditions.Add(contractTable.CatalogIdColumn.CreateInCondition(request.Catalog.CatalogId));
                }
                if (request.HasDomain)
                {
                    conditions.Add(contractTable.DomainIdColumn.CreateInCondition(request.Domain.DomainId));
                }
                if (request.HasItemPath)
                {
                    if (!CheckContractName(request.ItemPath)) throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] до элемента, соответствующего контракту сервиса обобщенной платформы: " +
                        "имя контракта должно состоять только из латинских букв, цифр и начинаться с буквы.");
                    // Item path and Name filter both constrain NameColumn. When both are present,
                    // two separate conditions are added.
                    conditions.Add(contractTable.NameColumn.CreateInCondition(request.ItemPath));
                }
                if (nameFilterValue != null)
                {
                    conditions.Add(contractTable.NameColumn.CreateInCondition(nameFilterValue));
                }

                // With no catalog, domain, path or name, the list is empty and GetRowCursorWhere
                // is called with no conditions.
                contractCursor = contractTable.GetRowCursorWhere(conditions);
                return true;
            }
        }

        /// <summary>Условие отбора записи таблицы контрактов, проверяемое непосредственно по строке таблицы.</summary>
        private interface IInPlaceCondition
        {
            /// <summary>
            /// Evaluated against a contract-table location that has already been resolved from a
            /// type-name row, not against a column index.
            /// </summary>
            bool Check(InfrastructureContractTable table, byte partId, int inPartIndex);
        }

        private sealed class CatalogCondition : IInPlaceCondition
        {
            private readonly int catalogId;

            public CatalogCondition(int catalogId)
            {
                this.catalogId = catalogId;
            }

            bool IInPlaceCondition.Check(InfrastructureContractTable table, byte partId, int inPartIndex)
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

            bool IInPlaceCondition.Check(InfrastructureContractTable table, byte partId, int inPartIndex)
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

            bool IInPlaceCondition.Check(InfrastructureContractTable table, byte partId, int inPartIndex)
            {
                // Case-insensitive ordinal comparison. name is never null here, because it comes
                // either from a validated filter value or from a validated item path.
                return name.Equals(table.GetNameValue(partId, inPartIndex), StringComparison.OrdinalIgnoreCase);
            }
        }
        // A minimal ITableRowCursor that carries the contract-row location found through
        // ContractId, so the in-place path can return the same cursor type as the column path.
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
        // Indexation state for one contract type. ImplementationTypeId 0 means none has been seen
        // yet. DuplicateImplementationTypeIds stays null until a second implementation appears.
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
        // A read-only snapshot of one contract row. ImplementationTypeId 0 means the contract has
        // no implementation, the same convention the factories use.
        internal sealed class InfrastructureContractShortInfo
        {
            public readonly int TypeId;
            public readonly int ContractId;
            public readonly int ImplementationTypeId;

            public InfrastructureContractShortInfo(int typeId, int contractId, int implementationTypeId)
            {
                TypeId = typeId;
                ContractId = contractId;
                ImplementationTypeId = implementationTypeId;
            }
        }
        private sealed class InfrastructureContractShortInfoComparer : IComparer<InfrastructureContractShortInfo>
        {
            private InfrastructureContractShortInfoComparer() { }

            /// <summary>
            /// Ascending by TypeId only. CompareTo is used, so no subtraction is done and no
            /// overflow can occur for large ids.
            /// </summary>
            int IComparer<InfrastructureContractShortInfo>.Compare(InfrastructureContractShortInfo x, InfrastructureContractShortInfo y)
            {
                return x.TypeId.CompareTo(y.TypeId);
            }

            public static readonly InfrastructureContractShortInfoComparer Instance = new InfrastructureContractShortInfoComparer();
        }
        // Contracts is keyed by Type identity and filled by the first indexation loop. The
        // duplicates list is null until the first duplicate. SortedContracts is null until the end
        // of StabilizeIndex.
        private sealed class IndexationContext
        {
            public readonly Dictionary<Type, ContractRecord> Contracts = new Dictionary<Type, ContractRecord>();
            public List<ContractRecord> ContractsWithDuplicateImplementations;
            public InfrastructureContractShortInfo[] SortedContracts;
        }
        #endregion

        #region Вспомогательные классы
        /// <summary>Предоставляет имена используемых в запросах фильтров по атрибутам элементов, соответствующих контрактам инфраструктурных сервисов.</summary>
        public static class FilterNames
        {
            /// <summary>
            /// <para>Предоставляет имя фильтра, позволяющего выбирать контракты по имени.</para>
            /// <para>Используемое имя: Name.</para>
            /// </summary>
            public const string ContractName = "Name";
            /// <summary>
            /// <para>Предоставляет имя фильтра, позволяющего выбирать контракты по пространству имен типа.</para>
            /// <para>Используемое имя: TNS.</para>
            /// </summary>
            public const string ContractTypeNamespace = "TNS";
            /// <summary>
            /// <para>Предоставляет имя фильтра, позволяющего выбирать контракты по имени типа.</para>
            /// <para>Используемое имя: TN.</para>
            /// </summary>
            public const string ContractTypeName = "TN";
        }
        /// <summary>Интерфейс фабрики контракта инфраструктурного сервиса обобщенной платформы из сборки инициализированного на основе данных в каталоге.</summary>
        public interface IInfrastructureContractFactory : IItemFactory
        {
            /// <summary>Предоставляет идентификатор контракта инфраструктурного сервиса обобщенной платформы, соответствующего записи в таблице контрактов в базе данных каталога.</summary>
            int ContractId { get; }
            /// <summary>Предоставляет идентификатор каталога, в котором определен контракт инфраструктурного сервиса.</summary>
            int CatalogId { get; }
            /// <summary>Предоставляет идентификатор домена каталога, в котором определен контракт инфраструктурного сервиса.</summary>
            int DomainId { get; }
            /// <summary>Предоставляет имя контракта инфраструктурного сервиса обобщенной платформы.</summary>
            string Name { get; }
            /// <summary>Предоставляет идентификатор типа в таблице описаний типов, соответствующий контракту инфраструктурного сервиса обобщенной платформы в таблице контрактов в базе данных каталога.</summary>
            int TypeId { get; }
            /// <summary>Предоставляет идентификатор типа в таблице описаний типов, соответствующий типу реализации контракта инфраструктурного сервиса обобщенной платформы в таблице контрактов в базе данных каталога.</summary>
            int ImplementationTypeId { get; }
            /// <summary>Создает и возвращает описатель контракта инфраструктурного сервиса обобщенной платформы.</summary>
            /// <returns>Описатель контракта инфраструктурного сервиса обобщенной платформы.</returns>
            IInfrastructureContractDescriptor CreateDescriptor();
        }

        // One object is both the catalog item factory and the contract descriptor, so
        // CreateDescriptor and the descriptor request in TryCreate return this. It stores only the
        // provider and the row location. Every property reads contractTable on access, and type
        // factories are fetched from typeProvider on first use and then cached.
        private class InfrastructureContractFactory : ItemFactoryBase, IInfrastructureContractFactory, IInfrastructureContractDescriptor
        {
            protected readonly InfrastructureServiceProvider Provider;
            private readonly byte partId;
            private readonly int inPartIndex;

            protected TypeProvider.ITypeFactory ContractTypeFactory;
            protected TypeProvider.ITypeFactory ImplementationTypeFactory;

            public InfrastructureContractFactory(InfrastructureServiceProvider provider, int contractId)
            {
                Provider = provider;

                // The ContractId form looks up the row and throws ArgumentOutOfRangeException if
                // it is missing. The constructor below trusts the location it is given and does no
                // lookup.
                if (!Provider.contractTable.TryGetTableRow(contractId, out partId, out inPartIndex)) throw new ArgumentOutOfRangeException("contractId");
            }
            public InfrastructureContractFactory(InfrastructureServiceProvider provider, byte partId, int inPartIndex)
            {
                Provider = provider;
                this.partId = partId;
                this.inPartIndex = inPartIndex;
            }

            /// <summary>
            /// Callers may request either the contract Type or an
            /// IInfrastructureContractDescriptor. Other types go to TryToCreateBase.
            /// </summary>
            private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new[] { CoreTypeConstants.TypeOfType, TypeOfIInfrastructureContractDescriptor });

            public override ReadOnlyCollection<Type> CreatableTypes
            {
                get { return PrivateCreatableTypes; }
            }

            public override CatalogAddress GetAddress()
            {
                string catalogName;
                string domainName;
                // The address combines the contract's catalog and domain names, the
                // InfrastructureContracts group and the contract Name, so it is built from the
                // current row values on every call.
                Provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);
                return new CatalogAddress(CatalogAddressSchemas.CatalogDomainTrivialAccess, catalogName, domainName, InfrastructureContractsGroupName, Name);
            }
            public override string ItemType
            {
                get { return InfrastructureContractItemTypeName; }
            }
            public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
            {
                if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
                if (parameters == null) throw new ArgumentNullException("parameters");

                // The comparisons are by Type identity, so a request for a derived or wrapping
                // type falls through to TryToCreateBase.
                if (typeToBuild == InfrastructureServiceProvider.TypeOfIInfrastructureContractDescriptor)
                {
                    instance = this;
                    exception = null;
                    return true;
                }
                else
                {
                    if (typeToBuild == CoreTypeConstants.TypeOfType)
                    {
                        bool rebuildTypeHierarchyIfNoStabilizedImplementationYet;
                        // For Type requests an optional boolean argument, false when absent, is
                        // passed on to CreateCorrespondingType. If it cannot be read, false is
                        // returned together with the exception from TryGetArgumentIfAny.
                        if (!TryGetArgumentIfAny(typeToBuild, parameters, false, out rebuildTypeHierarchyIfNoStabilizedImplementationYet, out exception))
                        {
                            instance = null;
                            return false;
                        }

                        instance = GetContractTypeFactory().CreateCorrespondingType(rebuildTypeHierarchyIfNoStabilizedImplementationYet);
                        exception = null;
                        return true;
                    }
                    else
                    {
                        return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
                    }
                }
            }

            #region IInfrastructureContractFactory interface implementation
            /// <summary>
            /// Each of these reads the cell from contractTable at this factory's location, so
            /// ImplementationTypeId shows the value stored during indexation.
            /// </summary>
            public int ContractId { get { return Provider.contractTable.GetContractIdValue(partId, inPartIndex); } }
            public int CatalogId { get { return Provider.contractTable.GetCatalogIdValue(partId, inPartIndex); } }
            public int DomainId { get { return Provider.contractTable.GetDomainIdValue(partId, inPartIndex); } }
            public string Name { get { return Provider.contractTable.GetNameValue(partId, inPartIndex); } }
            public int TypeId { get { return Provider.contractTable.GetTypeIdValue(partId, inPartIndex); } }
            public int ImplementationTypeId { get { return Provider.contractTable.GetImplementationTypeIdValue(partId, inPartIndex); } }
            public IInfrastructureContractDescriptor CreateDescriptor()
            {
                return this;
            }
            #endregion

            #region IInfrastructureContractDescriptor interface implementation
            public void GetCatalogDomainNames(out string catalogName, out string domainName)
            {
                // These names belong to the contract's domain. The implementation's names come
                // from TryGetImplementationCatalogDomainNames.
                Provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);
            }
            /// <summary>
            /// The type name members go through the cached contract type factory and do not load
            /// the type.
            /// </summary>
            public string TypeFullName { get { return GetContractTypeFactory().TypeFullName; } }
            public string TypeAssemblyQualifiedName { get { return GetContractTypeFactory().TypeAssemblyQualifiedName; } }
            public virtual Type CreateCorrespondingType()
            {
                return GetContractTypeFactory().CreateCorrespondingType(false);
            }
            /// <summary>
            /// 0 marks a contract without an implementation, matching what MakeIndexByCatalog
            /// leaves when no class implements the contract.
            /// </summary>
            public bool HasImplementation { get { return ImplementationTypeId != 0; } }
            public bool HasLocalImplementation
            {
                get
                {
                    // False when there is no implementation. Otherwise it compares the DomainId of
                    // the contract's and the implementation's type factories, so true means both
                    // come from the same domain.
                    int implTypeId = ImplementationTypeId;
                    if (implTypeId == 0)
                        return false;

                    {
                        var implTypeFactory = GetImplementationTypeFactory(implTypeId);
                        var contractTypeFactory = GetContractTypeFactory();
                        return contractTypeFactory.DomainId == implTypeFactory.DomainId;
                    }
                }                    
            }
            public virtual bool TryCreateImplementationType(out Type implementationType)
            {
                int implTypeId = ImplementationTypeId;
                if (implTypeId == 0)
                {
                    implementationType = null;
                    return false;
                }

                // Loads the type without the rebuild option, the same as CreateCorrespondingType
                // does for the contract.
                implementationType = GetImplementationTypeFactory(implTypeId).CreateCorrespondingType(false);
                return true;
            }
            public virtual bool TryCreateImplementationInstance(IServiceProvider environment, object[] parameters, out object instance)
            {
                int implTypeId = ImplementationTypeId;
                if (implTypeId == 0)
                {
                    instance = null;
                    return false;
                }

                // environment and parameters are passed unchanged to the implementation type
                // factory, which picks the constructor. True here means only that an
                // implementation is recorded, not that a constructor matched.
                instance = GetImplementationTypeFactory(implTypeId).CreateTypeInstance(environment, parameters);
                return true;
            }
            public bool TryGetImplementationCatalogDomainNames(out string catalogName, out string domainName)
            {
                // When there is no implementation both names are set to null and false is
                // returned. Otherwise the names come from the implementation factory's DomainId.
                int implTypeId = ImplementationTypeId;
                if (implTypeId == 0)
                {
                    catalogName = domainName = null;
                    return false;
                }

                var factory = GetImplementationTypeFactory(implTypeId);
                Provider.InteractionBus.MetadataService.GetCatalogDomainNames(factory.DomainId, out catalogName, out domainName);
                return true;
            }
            #endregion

            protected virtual TypeProvider.ITypeFactory GetContractTypeFactory()
            {
                // Resolved from the row's TypeId on first use and reused afterwards.
                return ContractTypeFactory ?? (ContractTypeFactory = Provider.typeProvider.GetFactoryByTypeId(TypeId));
            }
            protected virtual TypeProvider.ITypeFactory GetImplementationTypeFactory(int implementationTypeId)
            {
                // The factory is cached on the first call, and later calls return it whatever id
                // they pass. Every caller in this class passes the row's current
                // ImplementationTypeId.
                return ImplementationTypeFactory ?? (ImplementationTypeFactory = Provider.typeProvider.GetFactoryByTypeId(implementationTypeId));
            }
        }
        // The same row-backed factory for full-catalog searches. It hands out only descriptors,
        // takes its type factories from GetEntireFactoryByTypeId, and throws ItemFactoryException
        // with EnvironmentMissing whenever a type or instance would have to be created.
        private sealed class EntireInfrastructureContractFactory : InfrastructureContractFactory
        {
            /// <summary>
            /// Type is not in this list, so a Type request is not served by this factory and falls
            /// to TryToCreateBase in TryCreate below.
            /// </summary>
            private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new[] { TypeOfIInfrastructureContractDescriptor });

            public EntireInfrastructureContractFactory(InfrastructureServiceProvider provider, int contractId) : base(provider, contractId) { }
            public EntireInfrastructureContractFactory(InfrastructureServiceProvider provider, byte partId, int inPartIndex) : base(provider, partId, inPartIndex) { }
            public override ReadOnlyCollection<Type> CreatableTypes { get { return PrivateCreatableTypes; } }
            public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
            {
                if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
                if (parameters == null) throw new ArgumentNullException("parameters");

                if (typeToBuild == InfrastructureServiceProvider.TypeOfIInfrastructureContractDescriptor)
                {
                    instance = this;
                    exception = null;
                    return true;
                }
                else
                {
                    return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
                }
            }
            /// <summary>
            /// Name, address, HasImplementation and HasLocalImplementation still work, because they
            /// need only table values and entire type factories.
            /// </summary>
            public override Type CreateCorrespondingType()
            {
                throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfType, ItemFactoryErrorCode.EnvironmentMissing, "Создание заданного типа не поддерживается в среде полного каталога.");
            }
            /// <summary>
            /// This method and the one below throw instead of returning false, so callers in this
            /// environment can tell the unsupported operation apart from a missing implementation.
            /// </summary>
            public override bool TryCreateImplementationInstance(IServiceProvider environment, object[] parameters, out object instance)
            {
                throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfObject, ItemFactoryErrorCode.EnvironmentMissing, "Создание заданного типа не поддерживается в среде полного каталога.");
            }
            public override bool TryCreateImplementationType(out Type implementationType)
            {
                throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfType, ItemFactoryErrorCode.EnvironmentMissing, "Создание заданного типа не поддерживается в среде полного каталога.");
            }
            /// <summary>
            /// Both overrides use entire type factories, so the type name members of the descriptor
            /// still resolve through the same lazy cache.
            /// </summary>
            protected override TypeProvider.ITypeFactory GetContractTypeFactory() { return ContractTypeFactory ?? (ContractTypeFactory = Provider.typeProvider.GetEntireFactoryByTypeId(TypeId)); }
            protected override TypeProvider.ITypeFactory GetImplementationTypeFactory(int implementationTypeId)
            {
                return ImplementationTypeFactory ?? (ImplementationTypeFactory = Provider.typeProvider.GetEntireFactoryByTypeId(implementationTypeId));
            }
        }
        #endregion
    }
}
