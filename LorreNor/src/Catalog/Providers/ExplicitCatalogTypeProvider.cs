using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Text;
using LorreNor.PygmyDatabase;
using LorreNor.Validation;

namespace LorreNor.Catalog.Providers
{
    /// <summary>
    /// Предоставляет навигацию по типам каталога, которые задаются непосредственно явным указанием.
    /// </summary>
    [CatalogProvider(ItemTypes = new[] {ExplicitTypeItemTypeName}, BaseItemTypes = new[] {"Type"})]
    [CatalogProviderPurpose(CatalogPurposeMask.SearchItem | CatalogPurposeMask.GetEntire | CatalogPurposeMask.GetItem)]
    public sealed class ExplicitCatalogTypeProvider: CatalogProviderBase
    {
        /// <summary>
        /// Идентификатор типа элемента каталога, соответствующего <see cref="IExplicitCatalogTypeFactory" />. Значение <c>ExplicitType</c>.
        /// </summary>
        public const string ExplicitTypeItemTypeName = "ExplicitType";

        private static readonly Type LogicalCatalogGroupItemAttributeType = typeof(LogicalCatalogGroupItemAttribute);
        private static readonly Type LogicalCatalogGroupBaseItemAttributeType = typeof(LogicalCatalogGroupBaseItemAttribute);

        private sealed class ExplicitTypeDescriptor
        {
            public Type Type;
            public LogicalCatalogGroupItemAttribute ItemAttribute;
            public bool HasItemAttribute;
            public TypeProvider.ITypeFactory TypeFactory;
        }

        private sealed class ExplicitGroupDescriptor
        {
            public Type BaseType;
            public TypeProvider.ITypeFactory BaseTypeFactory;
            public LogicalCatalogGroupBaseItemAttribute BaseItemAttribute;
            public IGroupItemFactory Group;
        }

        private ExplicitTypeTable explicitTypeTable;
        private TypeProvider typeProvider;
        private IItemTypeFactory explicitTypeItemType;

        /// <summary>
        /// Инициализирует провайдер текущим взаимодействием с контекстом.
        /// </summary>
        /// <param name="interactionBus">Взаимодействие с контекстом каталога.</param>
        /// <param name="database">Управляемая база данных.</param>
        public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
        {
            base.Initialize(interactionBus, database);
            typeProvider = InteractionBus.GetProviderInstance<TypeProvider>();
            explicitTypeItemType = InteractionBus.MetadataService.GetItemType(ExplicitTypeItemTypeName);
            // Static indexation starts a fresh table in the database, while every other work mode
            // reads the table built earlier, so a search run outside static indexation depends on
            // that earlier build.
            explicitTypeTable = ((interactionBus.WorkMode == CatalogWorkMode.StaticIndexation) ? database.AddNewTable<ExplicitTypeTable>() : database.GetTable<ExplicitTypeTable>());
        }

        /// <summary>
        /// Выполняет индексацию элементов каталога, описанного указанной фабрикой, без каких-либо ограничений по типу, домену или группе.
        /// </summary>
        /// <param name="catalog">Фабрика описания каталога.</param>
        /// <param name="validationScope">Область проверки корректности дополнительных типов.</param>
        public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
        {
            // Group names are compared case-insensitively here. Two base-type attributes with the
            // same group name, in any casing and from any catalog, make Add throw and stop
            // indexing of the whole catalog.
            var groups = new Dictionary<string, ExplicitGroupDescriptor>(StringComparer.OrdinalIgnoreCase);
            // Holds the catalog's own types until every base group is known. It starts with room
            // for 50 entries and grows in steps of 50, and only the first typeCount slots are in
            // use.
            var types = new ExplicitTypeDescriptor[50];
            var typeCount = 0;
            foreach (TypeProvider.ITypeFactory typeFactory in typeProvider.GetAllFactories())
            {
                var type = typeFactory.CreateCorrespondingType(false);
                if (typeFactory.CatalogId == catalog.CatalogId)
                {
                    // тип внутри текущего каталога
                    // если тип объявляется базовым для группы, создаем соответствующую группу
                    var baseAttributes = (LogicalCatalogGroupBaseItemAttribute[]) type.GetCustomAttributes(LogicalCatalogGroupBaseItemAttributeType, false);
                    var itemAttributes = (LogicalCatalogGroupItemAttribute[]) type.GetCustomAttributes(LogicalCatalogGroupItemAttributeType, false);
                    var itemAttributesCount = itemAttributes.Length;
                    // A type with neither attribute is recorded once without an item attribute. It
                    // can then join only groups whose policy is Add and whose base type it derives
                    // from.
                    if ((baseAttributes.Length + itemAttributesCount) < 1)
                    {
                        // добавка без указания декоративного атрибута
                        if (types.Length <= typeCount)
                        {
                            Array.Resize(ref types, typeCount + 50);
                        }

                        types[typeCount++] = new ExplicitTypeDescriptor { Type = type, HasItemAttribute = false, TypeFactory = typeFactory };
                    }
                    else
                    {
                        foreach (var baseAttribute in baseAttributes)
                        {
                            var groupName = baseAttribute.GroupName;
                            // A base type declared in the catalog being indexed creates its group
                            // dynamically under this provider.
                            var group = InteractionBus.CreateDynamicGroup(this, groupName);
                            groups.Add(groupName, new ExplicitGroupDescriptor { BaseType = type, BaseItemAttribute = baseAttribute, Group = group, BaseTypeFactory = typeFactory });
                        }
    
                        // A type gets one descriptor per item attribute. With 48 used slots and 3
                        // attributes the array grows to exactly 51 slots before the loop fills
                        // them.
                        var newCount = typeCount + itemAttributesCount;
                        if (types.Length < newCount)
                        {
                            Array.Resize(ref types, newCount);
                        }
    
                        foreach (var itemAttribute in itemAttributes)
                        {
                            types[typeCount++] = new ExplicitTypeDescriptor { Type = type, ItemAttribute = itemAttribute, HasItemAttribute = true, TypeFactory = typeFactory };
                        }
                    }
                }
                else
                {
                    // Types from other catalogs add only group base types, never members. Their
                    // groups are looked up in the metadata and not created, so such a group must
                    // already be known there.
                    var baseAttributes = (LogicalCatalogGroupBaseItemAttribute[]) type.GetCustomAttributes(LogicalCatalogGroupBaseItemAttributeType, false);
                    if (baseAttributes.Length < 1)
                    {
                        continue;
                    }
    
                    foreach (var baseAttribute in baseAttributes)
                    {
                        var groupName = baseAttribute.GroupName;
                        var group = InteractionBus.MetadataService.GetGroup(groupName);
                        groups.Add(groupName, new ExplicitGroupDescriptor { BaseType = type, BaseItemAttribute = baseAttribute, Group = group, BaseTypeFactory = typeFactory });
                    }
                }
            }

            // Caches groups that have no declared base type. Each name is then resolved or created
            // once however many types refer to it, using the same case-insensitive comparison as
            // the base groups.
            var newGroups = new Dictionary<string, IGroupItemFactory>(StringComparer.OrdinalIgnoreCase);
            for (var i = 0; i < typeCount; i++)
            {
                var descriptor = types[i];
                var type = descriptor.Type;
                if (descriptor.HasItemAttribute)
                {
                    var itemAttribute = descriptor.ItemAttribute;
                    var groupName = itemAttribute.GroupName;
                    ExplicitGroupDescriptor groupDescriptor;
                    if (groups.TryGetValue(groupName, out groupDescriptor))
                    {
                        // An attributed type that does not derive from its group's declared base
                        // type aborts the whole catalog with an exception and is not reported as a
                        // validation error.
                        if (!groupDescriptor.BaseType.IsAssignableFrom(type))
                            throw new InvalidOperationException(string.Format("Ошибка при индексации дополнительных типов каталога [{0}]: тип [{1}] декорирован атрибутом [{2}] вхождения в группу [{3}], для которой задан базовый тип [{4}] несовместимый с текущим типом.", catalog.CatalogName, type.AssemblyQualifiedName, LogicalCatalogGroupItemAttributeType.FullName, groupName, groupDescriptor.BaseType.AssemblyQualifiedName));
                        AddTypeToGroup(descriptor, groupDescriptor.Group, groupDescriptor.BaseTypeFactory.TypeId, catalog, validationScope);
                    }
                    else
                    {
                        IGroupItemFactory group;
                        if (!newGroups.TryGetValue(groupName, out group))
                        {
                            group = InteractionBus.GetOrCreateDynamicGroup(this, groupName);
                            newGroups.Add(groupName, group);
                        }

                        // A group without a base type stores -1 as the base type id in the row.
                        AddTypeToGroup(descriptor, group, -1, catalog, validationScope);
                    }
                }
                else
                {
                    // An untagged type is added to every Add-policy group whose base type it
                    // derives from, so it can end up with several rows in different groups.
                    foreach (var groupDescriptor in groups.Values)
                    {
                        // базовые группы с GroupItemPolicy == AllDerivedConstructable перебираем все базовые группы и добавляем в подходящие по типу
                        if ((groupDescriptor.BaseItemAttribute.GroupItemPolicy == LogicalCatalogGroupItemPolicy.AllDerivedConstructable) && groupDescriptor.BaseType.IsAssignableFrom(type) && !type.IsAbstract && !type.IsInterface && !type.ContainsGenericParameters && (type.GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).Length > 0))
                        {
                            AddTypeToGroup(descriptor, groupDescriptor.Group, groupDescriptor.BaseTypeFactory.TypeId, catalog, validationScope);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Стабилизирует индекс данного провайдера.
        /// </summary>
        /// <param name="contexts">Список контекстов индексации.</param>
        /// <param name="validationScope">Область проверки корректности дополнительных типов.</param>
        /// <returns>True если индекс был успешно стабилизирован, в противном случае - false.</returns>
        public override bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
        {
            // The table may have no active part, for example when nothing was indexed. In that
            // case there is nothing to check and the method still succeeds.
            byte pid;
            // провайдер работы в режиме статической индексации позволяет только один вход на обновление
            // в силу этого гарантируется, что на данном этапе отсутствует несколько пусть даже и корректных, 
            // но тем не менее альтернативных частей таблицы, в которых первичные ключи задают один тип
            if (explicitTypeTable.TryGetActivePartId(out pid))
            {
                // Rows that share the UqKey key are returned as duplicates. Several entries can
                // point at the same standard row.
                var duplicates = explicitTypeTable.FindDuplicates(pid, "UqKey");
                var sb = new StringBuilder();
                var hasDuplicates = false;
                var lastIndex = -1;
                var count = 1;

                foreach (var duplicate in duplicates)
                {
                    hasDuplicates = true;

                    // Consecutive entries for the same standard row are written once, so each
                    // conflicting type appears a single time in the message.
                    if (lastIndex == duplicate.StandardRowIndex)
                    {
                    }
                    else
                    {
                        lastIndex = duplicate.StandardRowIndex;
                        string domainName;
                        string catalogName;
                        InteractionBus.MetadataService.GetCatalogDomainNames(explicitTypeTable.GetDomainIdValue(duplicate.PartId, duplicate.StandardRowIndex), out catalogName, out domainName);
                        var group = InteractionBus.MetadataService.GetGroup(explicitTypeTable.GetGroupIdValue(duplicate.PartId, duplicate.StandardRowIndex));

                        // Entries are numbered from 1, and each ends with "], " followed by a line
                        // break.
                        sb.Append(count++);
                        sb.Append(". тип [");
                        sb.Append(TypeProvider.CombineNotNestedFullTypeName(explicitTypeTable.GetTypeNamespaceValue(duplicate.PartId, duplicate.StandardRowIndex), explicitTypeTable.GetTypeNameValue(duplicate.PartId, duplicate.StandardRowIndex)));
                        sb.Append("] группы [");
                        sb.Append(group);
                        sb.Append("] домена [");
                        sb.Append(domainName);
                        sb.Append("] каталога [");
                        sb.Append(catalogName);
                        sb.Append("], ");
                        sb.Append(Environment.NewLine);
                    }
                }

                if (hasDuplicates)
                {
                    // Strips the trailing ", " and line break from the last entry and ends it with
                    // a period. "1. type [A] ... ], " plus a newline therefore becomes "1. type
                    // [A] ... ]."
                    sb.Length -= 2 + Environment.NewLine.Length;
                    sb.Append('.');
                    // The two inserts go in at position 0 before the heading is inserted. The
                    // final text is the heading, then a blank line, then the list.
                    sb.Insert(0, Environment.NewLine);
                    sb.Insert(0, Environment.NewLine);
                    sb.Insert(0, "Обнаружены дубликаты пользовательских типов (модель расширяемости каталога): ");
                    validationScope.AddErrorMessage(sb.ToString());
                    // добавление ошибки делает не валидным обновление
                }
                else
                {
                    // если дубликаты не обнаружены, то сортируем по первичному ключу
                    explicitTypeTable.SortActivePartByKey("PKey");
                }
            }

            // Always returns true. Failure is reported only through the validation scope.
            return true;
        }

        // Reads every value from one row of the table, identified by PartId and InPartIndex.
        // Short-format factories obtain their type factory through GetFactoryByTypeId.
        private class ExplicitCatalogTypeFactory : IExplicitCatalogTypeFactory
        {
            protected readonly ExplicitCatalogTypeProvider Provider;
            protected TypeProvider.ITypeFactory TypeFactory;
            protected string ItemTypeName;
            protected byte PartId;
            protected int InPartIndex;

            /// <summary>
            /// Leaves the row position and type factory unset. A derived constructor must fill
            /// PartId and InPartIndex before it reads TypeId or ItemTypeId.
            /// </summary>
            protected ExplicitCatalogTypeFactory(ExplicitCatalogTypeProvider provider)
            {
                Provider = provider;
            }

            public ExplicitCatalogTypeFactory(ExplicitCatalogTypeProvider provider, int explicitTypeId)
            {
                Provider = provider;
                // Throws ArgumentOutOfRangeException when the id has no row in the table.
                if (!Provider.explicitTypeTable.TryGetTableRow(explicitTypeId, out PartId, out InPartIndex))
                    throw new ArgumentOutOfRangeException("explicitTypeId");
                // TypeId and ItemTypeId read from the row, so these lines must come after the row
                // position is assigned.
                TypeFactory = Provider.typeProvider.GetFactoryByTypeId(TypeId);
                ItemTypeName = Provider.InteractionBus.MetadataService.GetItemType(ItemTypeId).ItemTypeName;
            }

            /// <summary>
            /// The row position is taken as given, without checking it against the table. Search
            /// passes cursor positions here.
            /// </summary>
            public ExplicitCatalogTypeFactory(ExplicitCatalogTypeProvider provider, byte partId, int inPartIndex)
            {
                Provider = provider;
                PartId = partId;
                InPartIndex = inPartIndex;
                TypeFactory = Provider.typeProvider.GetFactoryByTypeId(TypeId);
                ItemTypeName = Provider.InteractionBus.MetadataService.GetItemType(ItemTypeId).ItemTypeName;
            }

            #region IItemFactory implementation

            /// <summary>
            /// Возвращает адрес элемента каталога, соответствующего типу в явном виде.
            /// </summary>
            /// <returns>Адрес элемента каталога.</returns>
            public CatalogAddress GetAddress()
            {
                string domainName;
                string catalogName;
                // Splits the domain id into a catalog name and a domain name through out
                // parameters, and the result is used to build the address.
                Provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out domainName, out catalogName);
                var group = Provider.InteractionBus.MetadataService.GetGroup(GroupId);
                // The address path is the full non-nested type name built from the stored
                // namespace and name, the same form that TryCreateConditions accepts as an item
                // path.
                var path = TypeProvider.CombineNotNestedFullTypeName(TypeNamespace, TypeName);
                return new CatalogAddress(CatalogAddressSchemas.None, domainName, catalogName, group.GroupName, path);
            }

            /// <summary>
            /// Возвращает идентификатор типа создаваемого объекта (тип элемента каталога).
            /// </summary>
            public string ItemType
            {
                get
                {
                    return ItemTypeName;
                }
            }

            /// <summary>
            /// Создает объект, соответствующий типу, связанному с текущей фабрикой.
            /// </summary>
            /// <param name="typeToBuild">Тип создаваемого объекта. Может отличаться от типа, соответствующего фабрике.</param>
            /// <param name="environment">Среда создания объекта.</param>
            /// <param name="parameters">Параметры инициализации создания объекта.</param>
            /// <param name="instance">Ссылка, в которую записывается созданный объект в случае успеха.</param>
            /// <param name="exception">Ссылка на исключение, возникшее в случае ошибки.</param>
            /// <returns>True если объект был успешно создан, в противном случае - false.</returns>
            public bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
            {
                // Creation is delegated entirely to the underlying type factory, which may be the
                // short or the entire variant.
                return TypeFactory.TryCreate(typeToBuild, environment, parameters, out instance, out exception);
            }
            #endregion

            #region IExplicitCatalogTypeFactory

            /// <summary>
            /// Возвращает уникальный в пределах активного обновления
            /// индекса <see cref="PygmyDatabase" /> идентификатор типа.
            /// </summary>
            public int ExplicitTypeId
            {
                get
                {
                    // Values are read from the table on each access and never cached in the
                    // factory.
                    return Provider.explicitTypeTable.GetExplicitTypeIdValue(PartId, InPartIndex);
                }
            }

            /// <summary>
            /// Возвращает идентификатор базового типа группы.
            /// </summary>
            public int BaseTypeId
            {
                get
                {
                    return Provider.explicitTypeTable.GetBaseTypeIdValue(PartId, InPartIndex);
                }
            }

            /// <summary>
            /// Возвращает уникальный в пределах объектов каталога <see cref="ICatalogItemFactory" /> идентификатор каталога.
            /// </summary>
            public int CatalogId
            {
                get
                {
                    return Provider.explicitTypeTable.GetCatalogIdValue(PartId, InPartIndex);
                }
            }

            /// <summary>
            /// Возвращает уникальный в пределах объектов каталога <see cref="IDomainItemFactory" /> идентификатор домена.
            /// </summary>
            public int DomainId
            {
                get
                {
                    return Provider.explicitTypeTable.GetDomainIdValue(PartId, InPartIndex);
                }
            }

            /// <summary>
            /// Идентификатор группы.
            /// </summary>
            public int GroupId
            {
                get
                {
                    return Provider.explicitTypeTable.GetGroupIdValue(PartId, InPartIndex);
                }
            }

            /// <summary>
            /// Идентификатор типа элемента каталога.
            /// </summary>
            public int ItemTypeId
            {
                get
                {
                    return Provider.explicitTypeTable.GetItemTypeIdValue(PartId, InPartIndex);
                }
            }

            /// <summary>
            /// Имя пространства имен, в котором был определен тип, соответствующий текущей
            /// фабрике.
            /// </summary>
            public string TypeNamespace
            {
                get
                {
                    return Provider.explicitTypeTable.GetTypeNamespaceValue(PartId, InPartIndex);
                }
            }

            /// <summary>
            /// Имя типа, который соответствует текущей фабрике.
            /// </summary>
            public string TypeName
            {
                get
                {
                    return Provider.explicitTypeTable.GetTypeNameValue(PartId, InPartIndex);
                }
            }

            /// <summary>
            /// Возвращает уникальный в пределах объектов каталога <see cref="TypeProvider.ITypeFactory" /> идентификатор типа.
            /// </summary>
            public int TypeId
            {
                get
                {
                    return Provider.explicitTypeTable.GetTypeIdValue(PartId, InPartIndex);
                }
            }

            /// <summary>
            /// Создает тип, соответствующий данной фабрике.
            /// </summary>
            /// <param name="reflectionOnly">Указывает, необходимо ли создание типа только для рефлексии (исполнение кода типов этой сборки запрещено).</param>
            /// <returns>Тип, соответствующий данной фабрике.</returns>
            public Type CreateCorrespondingType(bool reflectionOnly)
            {
                return TypeFactory.CreateCorrespondingType(reflectionOnly);
            }

            /// <summary>
            /// Создает экземпляр типа, соответствующего текущей фабрике, в заданной среде создания
            /// с переданными аргументами конструктора.
            /// </summary>
            /// <param name="environment">Среда создания экземпляра типа.</param>
            /// <param name="arguments">Аргументы конструктора типа.</param>
            /// <returns>Созданный объект.</returns>
            public object CreateTypeInstance(IServiceProvider environment, object[] arguments)
            {
                return TypeFactory.CreateTypeInstance(environment, arguments);
            }

            #endregion
        }

        /// <summary>
        /// Фабрика объектов полного формата для <see cref="ExplicitCatalogTypeProvider" />.
        /// </summary>
        private sealed class EntireExplicitCatalogTypeFactory : ExplicitCatalogTypeFactory
        {
            public EntireExplicitCatalogTypeFactory(ExplicitCatalogTypeProvider provider, int explicitTypeId) : base(provider)
            {
                // Throws ArgumentOutOfRangeException when the id has no row in the table, just
                // like the short-format constructor.
                if (!Provider.explicitTypeTable.TryGetTableRow(explicitTypeId, out PartId, out InPartIndex)) throw new ArgumentOutOfRangeException("explicitTypeId");
                TypeFactory = Provider.typeProvider.GetEntireFactoryByTypeId(TypeId);
                ItemTypeName = Provider.InteractionBus.MetadataService.GetItemType(ItemTypeId).ItemTypeName;
            }

            public EntireExplicitCatalogTypeFactory(ExplicitCatalogTypeProvider provider, byte partId, int inPartIndex) : base(provider)
            {
                PartId = partId;
                InPartIndex = inPartIndex;
                TypeFactory = Provider.typeProvider.GetEntireFactoryByTypeId(TypeId);
                ItemTypeName = Provider.InteractionBus.MetadataService.GetItemType(ItemTypeId).ItemTypeName;
            }
        }

        #region Public interface

        /// <summary>
        /// Возвращает фабрику создания объекта краткого формата по идентификатору типа.
        /// </summary>
        /// <param name="itemType">Тип элемента каталога.</param>
        /// <param name="elementId">Уникальный в пределах <see cref="ICatalogItemFactory" /> идентификатор типа.</param>
        /// <returns>Фабрику создания объекта краткого формата, соответствующего типу с указанным идентификатором.</returns>
        public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
        {
            // itemType is only checked for null. Every row of this provider's table is served
            // whatever item type is passed.
            if (itemType == null)
                throw new ArgumentNullException("itemType");
            return new ExplicitCatalogTypeFactory(this, elementId);
        }

        /// <summary>
        /// Возвращает фабрику создания объекта полного формата по идентификатору типа.
        /// </summary>
        /// <param name="itemType">Тип элемента каталога.</param>
        /// <param name="elementId">Уникальный в пределах <see cref="ICatalogItemFactory" /> идентификатор типа.</param>
        /// <returns>Фабрику создания объекта полного формата, соответствующего типу с указанным идентификатором.</returns>
        public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
        {
            if (itemType == null)
                throw new ArgumentNullException("itemType");
            return new EntireExplicitCatalogTypeFactory(this, elementId);
        }

        /// <summary>
        /// Определяет, соответствует ли фабрика запросу и добавляет ее в результат в таком случае.
        /// </summary>
        /// <param name="request">Запрос с критериями поиска.</param>
        /// <param name="result">Результат поиска.</param>
        public override void Search(CatalogRequest request, CatalogSearchResult result)
        {
            if (request == null)
                throw new ArgumentNullException("request");
            if (result == null)
                throw new ArgumentNullException("result");
            IList<ColumnCondition> conditions;
            // The search is abandoned when the conditions could not be built or the result already
            // reports a failure.
            if (!TryCreateConditions(request, result, out conditions))
                return;
            result.AddFoundFactories(explicitTypeTable.GetRowCursorWhere(conditions).Select(cur => (IItemFactory)new ExplicitCatalogTypeFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
        }

        /// <summary>
        /// Определяет, соответствует ли фабрика запросу и добавляет ее в результат в таком случае.
        /// </summary>
        /// <param name="request">Запрос с критериями поиска.</param>
        /// <param name="result">Результат поиска.</param>
        public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
        {
            if (request == null)
                throw new ArgumentNullException("request");
            if (result == null)
                throw new ArgumentNullException("result");
            IList<ColumnCondition> conditions;
            if (!TryCreateConditions(request, result, out conditions))
                return;
            result.AddFoundFactories(explicitTypeTable.GetRowCursorWhere(conditions).Select(cur => (IItemFactory)new EntireExplicitCatalogTypeFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
        }

        #endregion

        #region Helper methods

        // получает условия запроса для текущего провайдера
        private bool TryCreateConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions)
        {
            if (request == null)
                throw new ArgumentNullException("request");
            // контекст запроса — критерии могут быть общими для нескольких провайдеров

            conditions = new List<ColumnCondition>(request.ConditionsCount);
            if (request.HasCatalog)
            {
                conditions.Add(explicitTypeTable.CatalogIdColumn.CreateInCondition(new[] { request.Catalog.CatalogId }));
            }

            if (request.HasDomain)
            {
                conditions.Add(explicitTypeTable.DomainIdColumn.CreateInCondition(new[] { request.Domain.DomainId }));
            }

            if (request.HasGroup)
            {
                conditions.Add(explicitTypeTable.GroupIdColumn.CreateInCondition(new[] { request.Group.GroupId }));
            }

            // путь к элементу каталога — координатный путь элемента каталога внутри каталога
            if (request.HasItemPath)
            {
                // формат - для типов, т.е. полное имя типа, например System.Uri
                string ns;
                string name;
                // An item path that is not a non-nested full type name throws here, whereas the
                // same malformed value in a Name filter is only reported on the result.
                if (!TypeProvider.TrySplitNotNestedTypeName(request.ItemPath, out ns, out name))
                    throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] для элемента, соответствующего типу.");
                conditions.Add(explicitTypeTable.TypeNamespaceColumn.CreateInCondition(new[] { ns }));
                conditions.Add(explicitTypeTable.TypeNameColumn.CreateInCondition(new[] { name }));
            }

            // указание на тип в каталоге, т.е. GenericType или ExplicitType или DatabaseType (структурированные данные), или ...
            if (request.HasItemType)
            {
                conditions.Add(explicitTypeTable.ItemTypeIdColumn.CreateInCondition(new[] { request.ItemType.ItemTypeId }));
            }

            // дополнительный фильтр
            if (request.HasFilters)
            {
                for (int i = 0, count = request.Filters.Length; i < count; i++)
                {
                    var filter = request.Filters[i];
                    // Name is the only filter supported, matched case-insensitively. Any other key
                    // is reported as unsupported and does not narrow the search.
                    if (FilterNames.Name.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
                    {
                        // имя типа, например, System.Uri
                        string name;
                        string ns;
                        if (!TypeProvider.TrySplitNotNestedTypeName(filter.Value, out ns, out name))
                        {
                            result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
                        }
                        else
                        {
                            conditions.Add(explicitTypeTable.TypeNamespaceColumn.CreateInCondition(new[] { ns }));
                            conditions.Add(explicitTypeTable.TypeNameColumn.CreateInCondition(new[] { name }));
                        }
                    }
                    else
                        result.ReportUnsupportedFilterName(filter.Key);
                }
            }

            // Returns the overall success of the result, so a problem reported earlier, here or
            // elsewhere, cancels the search.
            return result.Success;
        }

        #endregion

        #region Indexation utils

        // Writes one index row for the type in the given group. It returns without a row when the
        // type is nested or when the item name set in the attribute is malformed.
        private void AddTypeToGroup(ExplicitTypeDescriptor descriptor, IGroupItemFactory groupItem, int baseTypeId, ICatalogItemFactory catalog, IValidationScope validationScope)
        {
            string typeName;
            string ns;
            IItemTypeFactory itemType;
            if (!descriptor.HasItemAttribute)
            {
                // добавка в группу, имеющую GroupItemPolicy = Add, — тип должен быть только NotNested
                if (descriptor.Type.IsNested)
                    return;
                TypeProvider.SplitNotNestedTypeName(descriptor.Type, out ns, out typeName);
                itemType = explicitTypeItemType;
            }
            else
            {
                if (descriptor.Type.IsNested)
                {
                    validationScope.AddErrorMessage("Тип [{0}], помеченный атрибутом [{1}], является вложенным. Вложенные типы не поддерживаются.", descriptor.Type.AssemblyQualifiedName, LogicalCatalogGroupItemAttributeType.Name);
                    return;
                }
                // A non-blank ItemName in the attribute replaces the type's own namespace and name
                // as the item path.
                if (!String.IsNullOrWhiteSpace(descriptor.ItemAttribute.ItemName))
                {
                    if (!TypeProvider.TrySplitNotNestedTypeName(descriptor.ItemAttribute.ItemName, out ns, out typeName))
                    {
                        validationScope.AddErrorMessage("Обнаружен некорректный формат имени элемента [{0}], заданный в атрибуте [{1}] типа [{2}].", descriptor.ItemAttribute.ItemName, LogicalCatalogGroupItemAttributeType.Name, descriptor.Type.AssemblyQualifiedName);
                        return;
                    }
                }
                else
                {
                    TypeProvider.SplitNotNestedTypeName(descriptor.Type, out ns, out typeName);
                }
                // A non-blank Type in the attribute selects a dynamic item type of that name,
                // created under this provider if it is missing. Otherwise the ExplicitType item
                // type is used.
                if (!String.IsNullOrWhiteSpace(descriptor.ItemAttribute.Type))
                {
                    var typeNameString = descriptor.ItemAttribute.Type;
                    itemType = InteractionBus.GetOrCreateDynamicItemType(this, typeNameString);
                }
                else
                {
                    itemType = explicitTypeItemType;
                }
            }

            // добавляем в индекс данного провайдера
            explicitTypeTable.AddRow(new ExplicitTypeTableItem
                                     {
                                         TypeId = descriptor.TypeFactory.TypeId, 
                                         CatalogId = catalog.CatalogId,
                                         BaseTypeId = baseTypeId, 
                                         DomainId = descriptor.TypeFactory.DomainId, 
                                         GroupId = groupItem.GroupId, 
                                         TypeNamespace = ns, 
                                         TypeName = typeName, 
                                         ItemTypeId = itemType.ItemTypeId
                                     });
        }

        #endregion

        #region Public static

        /// <summary>
        /// Содержит символические имена критериев.
        /// </summary>
        public static class FilterNames
        {
            /// <summary>
            /// Наименование объекта, например, тип, — System.Uri.
            /// </summary>
            public const string Name = "Name";
        }

        #endregion

        #region IExplicitCatalogTypeFactory
        /// <summary>
        /// Расширяет контракт <see cref="IItemFactory" /> при необходимости доступа к имени типа напрямую, например, в моделировании и генерации кода.
        /// </summary>
        public interface IExplicitCatalogTypeFactory : IItemFactory
        {
            /// <summary>
            /// Возвращает уникальный в пределах активного обновления
            /// индекса <see cref="PygmyDatabase" /> идентификатор типа.
            /// </summary>
            int ExplicitTypeId { get; }

            /// <summary>
            /// Возвращает идентификатор базового типа группы.
            /// </summary>
            int BaseTypeId { get; }

            /// <summary>
            /// Возвращает уникальный в пределах объектов каталога <see cref="ICatalogItemFactory" /> идентификатор каталога.
            /// </summary>
            int CatalogId { get; }

            /// <summary>
            /// Возвращает уникальный в пределах объектов каталога <see cref="IDomainItemFactory" /> идентификатор домена.
            /// </summary>
            int DomainId { get; }

            /// <summary>
            /// Идентификатор группы.
            /// </summary>
            int GroupId { get; }

            /// <summary>
            /// Идентификатор типа элемента каталога.
            /// </summary>
            int ItemTypeId { get; }

            /// <summary>
            /// Имя пространства имен, в котором был определен тип, соответствующий текущей
            /// фабрике.
            /// </summary>
            string TypeNamespace { get; }

            /// <summary>
            /// Имя типа, который соответствует текущей фабрике.
            /// </summary>
            string TypeName { get; }

            /// <summary>
            /// Возвращает уникальный в пределах объектов каталога <see cref="TypeProvider.ITypeFactory" /> идентификатор типа.
            /// </summary>
            int TypeId { get; }

            /// <summary>
            /// Создает тип, соответствующий данной фабрике.
            /// </summary>
            /// <param name="reflectionOnly">Указывает, необходимо ли создание типа только для рефлексии (исполнение кода типов этой сборки запрещено).</param>
            /// <returns>Тип, соответствующий данной фабрике.</returns>
            Type CreateCorrespondingType(bool reflectionOnly);

            /// <summary>
            /// Создает экземпляр типа, соответствующего текущей фабрике, в заданной среде создания
            /// с переданными аргументами конструктора.
            /// </summary>
            /// <param name="environment">Среда создания экземпляра типа.</param>
            /// <param name="arguments">Аргументы конструктора типа.</param>
            /// <returns>Созданный объект.</returns>
            object CreateTypeInstance(IServiceProvider environment, object[] arguments);
        }
        #endregion
    }
}
