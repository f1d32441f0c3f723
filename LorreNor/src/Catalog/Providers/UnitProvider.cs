/*
 * Indexes program-logic unit types into a catalog table and later serves them back as item
 * factories. In static indexation mode, MakeIndexByCatalog first registers instance-factory types
 * and marker-attribute types for a catalog, then has each marker attribute fill a
 * UnitIndexationRecord for every marked type. It checks that record and stores a UnitTable row
 * whose properties are packed into a binary blob. StabilizeIndex reports name duplicates and sorts
 * the table, and ValidateIndex runs the base validation, each attribute's AfterMakeIndex hook and
 * every ValidateIndex validator. All of these steps share one IndexationContext; MessageCounts
 * snapshots its lists and MoveValidationMessages forwards new entries to the validation scope. At
 * run time, Search and GetFactory wrap table rows in UnitFactory or EntireUnitFactory objects that
 * read columns on demand.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using LorreNor.Catalog.Units;
using LorreNor.PygmyDatabase;
using LorreNor.Shared;
using LorreNor.Validation;
using UniversalPlatform.LogFormatter;

namespace LorreNor.Catalog.Providers
{
    /// <summary>
    /// Провайдер каталога программных модулей серверной части.
    /// </summary>
    [CatalogProvider(BaseItemTypes = new String[] { "Type" })]
    [CatalogProviderPurpose(CatalogPurposeMask.Common)]
    public sealed class UnitProvider : CatalogProviderBase
    {

        #region Собственные элементы провайдера

        #region Общие текстовые константы

        /// <summary> Имя статического метода, вызываемого перед индексацией. </summary>
        private const String BeforeMakeIndexStaticMethodName = "BeforeMakeIndex";

        /// <summary> Имя статического метода, вызываемого после завершения индексации для заключительных и пострегистрационных действий. </summary>
        private const String AfterMakeIndexStaticMethodName = "AfterMakeIndex";

        /// <summary> Имя метода валидации индекса. </summary>
        private const String ValidateIndexStaticMethodName = "ValidateIndex";

        #endregion

        #region Общие атрибуты и разметка кода

        /// <summary>
        /// Типовая переменная, представляющая тип атрибута,
        /// предназначенного для декларации маркерных атрибутов элементов программной логики.
        /// </summary>
        private static readonly Type TypeOfUnitAttributeDefinitionAttribute = typeof(UnitMarkerAttributeDefinitionAttribute);

        /// <summary>
        /// Типовая переменная, представляющая тип базового класса
        /// маркерного атрибута элемента программной логики.
        /// </summary>
        private static readonly Type TypeOfUnitMarkerAttribute = typeof(UnitMarkerAttribute);

        /// <summary>
        /// Типовая переменная, представляющая тип атрибута,
        /// позволяющего декларировать тип фабрики создания экземпляров элементов.
        /// </summary>
        private static readonly Type TypeOfUnitInstanceFactoryAttribute = typeof(UnitInstanceFactoryAttribute);

        /// <summary>
        /// Типовая переменная, представляющая тип атрибута,
        /// позволяющего декларировать тип, реализующий валидацию
        /// индекса элементов программной логики по всем атрибутам,
        /// участвующим в процессе индексации.
        /// </summary>
        private static readonly Type TypeOfUnitIndexValidatorAttribute = typeof(UnitIndexValidatorAttribute);

        /// <summary>
        /// Типовая переменная, представляющая тип контракта фабрики создания экземпляров.
        /// </summary>
        private static readonly Type TypeOfIUnitInstanceFactory = typeof(IUnitInstanceFactory);

        /// <summary>
        /// Типовая переменная, представляющая тип контракта описателя элемента программной логики.
        /// </summary>
        private static readonly Type TypeOfIUnitDescriptor = typeof(IUnitDescriptor);


        // Shared result of DeserializeAttributes for rows stored with a null or empty property
        // blob, so rows without properties allocate nothing. Having zero elements, it gives
        // callers nothing to change through the returned IList.
        private static readonly UnitProperty[] ZeroLengthUnitProperties = new UnitProperty[0];

        #endregion

        #region BeforeMakeIndex

        /// <summary> Статическая типовая сигнатура </summary>
        private static readonly Type[] BeforeMakeIndexStaticMethodParameterTypes = new Type[] {
			typeof(UnitMarkerAttributeIndexationContext),
			typeof(IUnitIndexationLog),
		};

        #endregion

        #region AfterMakeIndex

        /// <summary> Статическая типовая сигнатура. </summary>
        private static readonly Type[] AfterMakeIndexStaticMethodParameterTypes = new Type[] {
			typeof(UnitMarkerAttributeIndexationContext),
			typeof(IUnitIndexationLog),
		};

        /// <summary> Статическая типовая сигнатура (устаревшая). </summary>
        private static readonly Type[] AfterMakeIndexStaticMethodAltParameterTypes = new Type[] {
			typeof(UnitMarkerAttributeIndexationContext),
			typeof(IUnitIndexationLog),
            typeof(IList<UnitRecord>),
		};

        /// <summary> Статическая типовая сигнатура метода валидации индекса. </summary>
        private static readonly Type[] ValidateIndexStaticMethodParameterTypes = new Type[] {
			typeof(IUnitIndexationLog),
            typeof(IList<UnitRecord>),
		};

        #region Внутренние типы для поддержки ValidateIndex

        /// <summary>
        /// Контекст индексации, реализованный для поддержки малого объёма службы IUnitIndexationLog,
        /// а также для перенаплавливания всех сообщений в уже обернутую для провайдера службу.
        /// </summary>
        private sealed class IndexationContext : IUnitIndexationLog
        {

            #region Объявления элементов, реализующих IUnitIndexationLog

            /// <summary>
            /// Process-wide messages from static hooks and validators arrive here as plain strings,
            /// while per-unit messages go through UnitIndexationRecord into the Unit* lists. No
            /// list is ever cleared during indexing. Every step therefore takes a MessageCounts
            /// snapshot first, and MoveValidationMessages forwards only the entries past it.
            /// </summary>
            void IUnitIndexationLog.AddErrorMessage(String message)
            {
                this.Errors.Add(message);
            }

            /// <summary>
            /// Warnings stored here are forwarded by MoveValidationMessages as scope warnings
            /// prefixed with the step name; unlike errors, they never stop an attribute or a unit.
            /// </summary>
            void IUnitIndexationLog.AddWarningMessage(String message)
            {
                this.Warnings.Add(message);
            }

            /// <summary>
            /// Infos follow the same path as warnings and only reach the scope as info messages; no
            /// decision in the provider looks at their count.
            /// </summary>
            void IUnitIndexationLog.AddInfoMessage(String message)
            {
                this.Infos.Add(message);
            }

            #endregion

            #region Списки регистрируемых в процессе индексации элементов

            /// <summary> Накопляемый список сообщений об ошибках по элементу программной логики. </summary>
            public readonly List<UnitDiagnosticMessage> UnitErrors = new List<UnitDiagnosticMessage>(8);

            /// <summary> Накопляемый список сообщений о предупреждениях по элементу программной логики. </summary>
            public readonly List<UnitDiagnosticMessage> UnitWarnings = new List<UnitDiagnosticMessage>(8);

            /// <summary> Накопляемый список информационных сообщений по элементу программной логики. </summary>
            public readonly List<UnitDiagnosticMessage> UnitInfos = new List<UnitDiagnosticMessage>(8);

            /// <summary> Накопляемый список сообщений об ошибках по всему процессу индексации. </summary>
            public readonly List<String> Errors = new List<String>(8);

            /// <summary> Накопляемый список сообщений о предупреждениях по всему процессу индексации. </summary>
            public readonly List<String> Warnings = new List<String>(8);

            /// <summary> Накопляемый список информационных сообщений по всему процессу индексации. </summary>
            public readonly List<String> Infos = new List<String>(8);

            /// <summary> Дескрипторы обнаруженных в процессе индексации атрибутов. </summary>
            public readonly List<MarkerAttributeDescriptor> MarkerAttributes = new List<MarkerAttributeDescriptor>(16);

            /// <summary> Записи проиндексированных в процессе индексации элементов. </summary>
            public readonly List<UnitRecord> IndexedRecords = new List<UnitRecord>(1024);

            /// <summary>
            /// Типы фабрик создания экземпляров, выложенные в процессе индексации,
            /// и соответствующие им идентификаторы (нормализованные) внутри каталога.
            /// </summary>
            public readonly Dictionary<Type, Int32> InstanceFactories = new Dictionary<Type, int>(16);

            #endregion

        }

        /// <summary>
        /// Индексированная в процессе индексации маркерного атрибута запись о предназначенным
        /// для индексации типе элемента программной логики.
        /// </summary>
        private sealed class UnitIndexationRecord : UnitRecord
        {

            /// <summary> Контекст индексации. </summary>
            private readonly IndexationContext indexationContext;

            /// <summary> Фабрика типа элемента. </summary>
            public readonly TypeProvider.ITypeFactory UnitTypeFactory;

            /// <summary> Конструктор. </summary>
            public UnitIndexationRecord(IndexationContext indexationContext, Type unitType, TypeProvider.ITypeFactory unitTypeFactory, Type markerAttributeType)
                : base(unitType, markerAttributeType)
            {
                // The record keeps the shared context so that messages an attribute reports
                // against the unit are stored with a back-reference to this record.
                // MoveValidationMessages later uses the record's UnitType, MarkerAttributeType and
                // UnitTypeFactory.DomainId to say which type, assembly, domain and catalog the
                // message concerns. UnitTypeFactory is also what StabilizeIndex and validators can
                // reach through the record list.
                this.indexationContext = indexationContext;
                this.UnitTypeFactory = unitTypeFactory;
            }

            /// <summary> Повтор сообщения об ошибке в контекрст индексации. </summary>
            public override void AddErrorMessage(String message)
            {
                // The error goes to UnitErrors instead of straight to a scope. MakeIndexByCatalog
                // compares UnitErrors.Count with its snapshot taken before MakeIndex, so a single
                // error reported here keeps this unit's row out of the table.
                indexationContext.UnitErrors.Add(new UnitDiagnosticMessage(this, message));
            }

            /// <summary> Повтор сообщения о предупреждении в контекрст индексации. </summary>
            public override void AddWarningMessage(String message)
            {
                // Warnings recorded against the unit are forwarded with the unit's type and domain
                // in the text but do not affect whether the row is added.
                indexationContext.UnitWarnings.Add(new UnitDiagnosticMessage(this, message));
            }

            /// <summary> Повтор информационного сообщения в контекрст индексации. </summary>
            public override void AddInfoMessage(String message)
            {
                // Info messages are kept per unit like warnings and are only reported; they have
                // no effect on indexing decisions.
                indexationContext.UnitInfos.Add(new UnitDiagnosticMessage(this, message));
            }

        }

        /// <summary> Диагностическое сообщение (валидатор или сборщик), привязанное к элементу программной логики. </summary>
        private sealed class UnitDiagnosticMessage
        {
            /// <summary> Запись элемента провалидировавшая это сообщение. </summary>
            public readonly UnitIndexationRecord UnitRecord;

            /// <summary> Текст сообщения. </summary>
            public readonly String Text;

            /// <summary> Конструктор. </summary>
            public UnitDiagnosticMessage(UnitIndexationRecord unitRecord, String text)
            {
                // Pairs the text with the reporting record so that the message can be expanded
                // later into a full description of the unit; the record reference is the only link
                // back to the type, assembly and domain.
                this.UnitRecord = unitRecord;
                this.Text = text;
            }

        }

        /// <summary>
        /// Дескриптор атрибута в процессе валидации.
        /// </summary>
        private sealed class MarkerAttributeDescriptor : UnitMarkerAttributeIndexationContext
        {

            /// <summary> Тип атрибута. </summary>
            public readonly Type AttributeType;

            /// <summary> Имена типов элемента каталога, декларированные атрибутом. </summary>
            public readonly String[] ItemTypeNames;

            /// <summary> Идентификаторы типов элемента каталога, декларированные атрибутом. </summary>
            public readonly Int32[] ItemTypeIds;

            /// <summary> Размер массива типов элементов каталога. (Просто для ускорения.) </summary>
            private readonly Int32 itemTypesCount;

            /// <summary> Имена групп каталога, декларированные атрибутом. </summary>
            public readonly String[] GroupNames;

            /// <summary> Идентификаторы групп каталога, декларированные атрибутом. </summary>
            public readonly Int32[] GroupIds;

            /// <summary> Размер массива групп каталога каталога. (Просто для ускорения.) </summary>
            private readonly Int32 groupsCount;

            /// <summary> Тип фабрики создания экземпляров. </summary>
            public readonly Type FactoryType;

            /// <summary> Конструктор. </summary>
            public MarkerAttributeDescriptor(Type attributeType, Type factoryType, String[] groupNames, String[] itemTypeNames)
            {
                // The id arrays are allocated with the same lengths as the name arrays and start
                // as zeros. DiscoverMarkerAttributes fills slot j of GroupIds from the dynamic
                // group created for GroupNames[j], and item types likewise, so names and ids pair
                // up by index. The name arrays must not be null here, which the caller checks
                // before constructing the descriptor.
                this.AttributeType = attributeType;
                this.FactoryType = factoryType;
                this.GroupNames = groupNames;
                this.groupsCount = groupNames.Length;
                this.GroupIds = new Int32[groupsCount];
                this.ItemTypeNames = itemTypeNames;
                this.itemTypesCount = itemTypeNames.Length;
                this.ItemTypeIds = new Int32[itemTypesCount];
            }

            /// <summary> Получает идентификатор типа элемента каталога по его имени, если он задекларировн амркерным атрибутом. </summary>
            public Boolean TryGetItemTypeId(String itemTypeName, out Int32 itemTypeId)
            {
                // Linear search over the declared item type names; the index of the matching name
                // selects the id from the parallel array. The comparison is ordinal and ignores
                // case, so a name 'button' set by an attribute matches a declared 'Button'. If a
                // name is declared twice, the first occurrence wins. When nothing matches, the id
                // is 0 and the result is false.
                for (Int32 i = 0; i < itemTypesCount; i++)
                {
                    String name = this.ItemTypeNames[i];
                    if (!name.Equals(itemTypeName, StringComparison.OrdinalIgnoreCase)) continue;

                    itemTypeId = this.ItemTypeIds[i];
                    return true;
                }

                itemTypeId = 0;
                return false;
            }

            /// <summary> Получает идентификатор группы каталога по его имени, если она задекларирована маркерным атрибутом. </summary>
            public Boolean TryGetGroupId(String groupName, out Int32 groupId)
            {
                // Same lookup for groups: an ordinal case-insensitive comparison, the first
                // matching position gives the id, and a miss returns false with id 0, which
                // MakeIndexByCatalog turns into an error for the unit.
                for (Int32 i = 0; i < groupsCount; i++)
                {
                    String name = this.GroupNames[i];
                    if (!name.Equals(groupName, StringComparison.OrdinalIgnoreCase)) continue;

                    groupId = this.GroupIds[i];
                    return true;
                }

                groupId = 0;
                return false;
            }

        }

        /// <summary> Подсчёт количества сообщений на входе в операцию. </summary>
        private sealed class MessageCounts
        {
            /// <summary>
            /// Snapshot of the six list sizes at the start of a step. Because the lists only grow,
            /// comparing a current Count with these values shows whether that step added entries,
            /// and MoveValidationMessages starts each loop at the stored count. Example: UnitErrors
            /// holds 3 entries before MakeIndex and 5 after it; entries 3 and 4 are forwarded and
            /// the unit is skipped.
            /// </summary>
            public readonly Int32 UnitErrorsCount;
            public readonly Int32 UnitWarningsCount;
            public readonly Int32 UnitInfosCount;
            public readonly Int32 ErrorsCount;
            public readonly Int32 WarningsCount;
            public readonly Int32 InfosCount;

            public MessageCounts(IndexationContext context)
            {
                this.UnitErrorsCount = context.UnitErrors.Count;
                this.UnitWarningsCount = context.UnitWarnings.Count;
                this.UnitInfosCount = context.UnitInfos.Count;
                this.ErrorsCount = context.Errors.Count;
                this.WarningsCount = context.Warnings.Count;
                this.InfosCount = context.Infos.Count;
            }
        }


        #endregion

        #endregion

        #endregion

        #region <<< Объявления полей >>>

        // Эти поля - не совсем правильное решение, что надо отдельно собирать экземпляр провайдера и фазу построения/работы

        // Фабрика типов
        private TypeProvider typeProvider;

        // Таблица всех элеменеов
        private UnitTable unitTable;

        // Таблица фабрик для создания экземпляров
        private UnitInstanceFactoryTable unitFactoryTable;

        // Провайдер сервисов приложения по умолчанию
        private IServiceProvider defaultServiceProvider;

        // Службы построения типов
        private IBuilderService defaultBuilderService;

        // Каталог модели метаданных
        private ICatalogMetadataService metadataService;

        // Контекст индексации
        private IndexationContext indexationContext;

        #endregion

        #region <<< Инициализация провайдера элементов >>>

        /// <summary> Инициализация объекта. </summary>
        public override void Initialize(
            ICatalogInteractionBus interactionBus, IDatabase database)
        {
            // Base initialization runs before the provider's own setup; the type provider lookup
            // below goes through this.InteractionBus rather than the parameter.
            base.Initialize(interactionBus, database);

            // Получение ссылок на провайдер каталогов и таблицу типов
            this.typeProvider = this.InteractionBus.GetProviderInstance<TypeProvider>();

            // Получение ссылки на каталог модели метаданных
            this.metadataService = interactionBus.MetadataService;

            // Получение ссылок на сервисы
            this.defaultServiceProvider = interactionBus.DefaultServiceProvider;
            // The builder service is fetched once and kept for
            // IUnitInstanceFactoryEnvironment.DefaultBuilderService of every UnitFactory. The
            // direct cast throws InvalidCastException if the service provider returns an object of
            // another type.
            this.defaultBuilderService
                = (IBuilderService)defaultServiceProvider.GetService(CoreTypeConstants.TypeOfIBuilderService);

            // New tables and an IndexationContext are created only in static indexation mode. In
            // every other mode the tables are taken from the existing database and
            // indexationContext stays null, so the indexing and validation methods that use the
            // context expect this provider to have been initialized in indexation mode.
            if (this.InteractionBus.WorkMode == CatalogWorkMode.StaticIndexation)
            {
                // Подключение таблиц для режима индексации
                this.unitTable = database.AddNewTable<UnitTable>();
                this.unitFactoryTable = database.AddNewTable<UnitInstanceFactoryTable>();

                // Контест индексации
                this.indexationContext = new IndexationContext();
            }
            else
            {
                // Подключение таблиц для режима выполнения
                this.unitTable = database.GetTable<UnitTable>();
                this.unitFactoryTable = database.GetTable<UnitInstanceFactoryTable>();
            }

        }
        #endregion

        #region <<< Индексация >>>

        /// <summary> Индексирует содержимое каталога. </summary>
        public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
        {
            // Read once so that every descriptor applied to this catalog is stamped with the same
            // IndexedCatalogName before its MakeIndex call.
            String currentCatalogName = catalog.CatalogName;

            // Только если это тологический каталог - происходит поиск фабрик создания экземпляров и маркерных атрибутов
            if (catalog.CreateCatalogModelInfo().Purpose != CatalogPurpose.Model)
            {
                // Регистрация фабрик создания экземпляров
                this.DiscoverInstanceFactories(catalog, validationScope);

                // Регистрация маркерных атрибутов
                this.DiscoverMarkerAttributes(catalog, validationScope);

                // Останов на ошибках
                if (validationScope.ErrorCounter > 0) return;
            }

            {
                // Descriptors accumulate across calls: those registered while indexing earlier
                // catalogs stay in MarkerAttributes and are matched against this catalog's types
                // as well. A model-purpose catalog registers no new factories or attributes. It
                // only has the attributes already known applied to its types.
                Int32 markerAttributesCount = indexationContext.MarkerAttributes.Count;
                for (Int32 i = 0; i < markerAttributesCount; i++)
                {
                    MarkerAttributeDescriptor attributeDescriptor = this.indexationContext.MarkerAttributes[i];

                    // Only the first declared group and item type become the defaults placed on
                    // each record. An attribute that wants another of its declared names must
                    // overwrite UnitGroupName or UnitItemTypeName in MakeIndex. The checks further
                    // down reject any name outside the attribute's declaration.
                    String groupName = attributeDescriptor.GroupNames[0];
                    String itemTypeName = attributeDescriptor.ItemTypeNames[0];
                    Type factoryType = attributeDescriptor.FactoryType;

                    // Получение из каталога типов всех подходящих классов, помеченных атрибутом
                    IEnumerable<TypeProvider.ITypeFactory> units
                        = typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog, attributeDescriptor.AttributeType);

                    foreach (TypeProvider.ITypeFactory factory in units)
                    {
                        // Имя каталога и домена каталога для сообщений об ошибках
                        String catalogName;
                        String domainName;
                        // Catalog and domain names are resolved for each type up front because
                        // most error messages below include them.
                        this.metadataService.GetCatalogDomainNames(factory.DomainId, out catalogName, out domainName);

                        try
                        {
                            // Получение типов и проверка класса
                            Type unitType = factory.CreateCorrespondingType(reflectionOnly: false);

                            // Поиск атрибута
                            Object[] unitAttributes = unitType.GetCustomAttributes(attributeDescriptor.AttributeType, false);
                            // The attribute is read with inherit set to false. A type that carries
                            // the marker only through a base class therefore yields no attributes
                            // here and is passed over without a message.
                            if (unitAttributes.Length < 1)
                            {
                                continue;
                            }

                            // Обработка всех атрибутов
                            for (Int32 aIndex = 0; aIndex < unitAttributes.Length; aIndex++)
                            {
                                // Each attribute instance on the type yields its own record and,
                                // if it passes the checks, its own row. A type marked twice by the
                                // same attribute is indexed twice and can then meet the duplicate
                                // checks in StabilizeIndex. The cast holds because
                                // DiscoverMarkerAttributes accepts only subclasses of
                                // UnitMarkerAttribute.
                                UnitMarkerAttribute currentAttribute = (UnitMarkerAttribute)unitAttributes[aIndex];
                                Type currentAttributeType = currentAttribute.GetType();

                                // Создание контекста
                                UnitIndexationRecord indexedUnitRecord
                                    = new UnitIndexationRecord(this.indexationContext, unitType, factory, attributeDescriptor.AttributeType)
                                    {
                                        UnitGroupName = groupName, // Обязательно присваивать свойства, нужные для далнейшей индексации в момент создания дескриптора
                                        UnitItemTypeName = itemTypeName, // Обязательно присваивать свойства, нужные для далнейшей индексации в момент создания дескриптора
                                        UnitInstanceFactory = factoryType
                                    };

                                // Set on the shared descriptor before each call, since MakeIndex
                                // receives the descriptor as its indexation context and may read
                                // the catalog name from it.
                                attributeDescriptor.IndexedCatalogName = currentCatalogName;
                                // Обработка индексирования
                                MessageCounts counts = new MessageCounts(this.indexationContext);
                                // The inner catch turns an exception from MakeIndex into a scope
                                // error. The finally forwards whatever the attribute logged before
                                // throwing or returning, so its messages reach the scope in both
                                // cases.
                                try
                                {
                                    try
                                    {
                                        currentAttribute.MakeIndex(attributeDescriptor, this.indexationContext, indexedUnitRecord);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Внутренняя фатальная ошибка
                                        validationScope.AddErrorMessage(
                                            "Ошибка при индексации типа элемента программной логики " +
											"[" + unitType.FullName + "] сборки [" + unitType.Assembly.FullName + "] " +
											"домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом " +
											"[" + currentAttributeType.FullName + "] " +
											"(" + ex.Message + ").", ex);
                                    }
                                }
                                finally
                                {
                                    this.MoveValidationMessages("Индексация элементов программной логики атрибутом [" + currentAttributeType.FullName + "]", validationScope, counts);
                                }

                                // Останов на ошибках
                                if (counts.UnitErrorsCount < this.indexationContext.UnitErrors.Count) continue;

                                // A record flagged with SkipUnit produces no row and no message.
                                // The check comes after the error check, so a unit that reported
                                // errors is dropped whether or not it also asked to be skipped.
                                if (indexedUnitRecord.SkipUnit) continue;

                                // Валидация имени
                                String unitName = indexedUnitRecord.UnitName;
                                // A name is required, and a whitespace-only name counts as
                                // missing. The trimmed form is what the table stores; for example,
                                // '  Main ' becomes 'Main', which is also the form the duplicate
                                // checks and name searches see.
                                if (String.IsNullOrWhiteSpace(unitName))
                                {
                                    validationScope.AddErrorMessage(
                                         "Ошибка при индексации типа элемента программной логики " +
										 "[" + unitType.FullName + "] сборки [" + unitType.Assembly.FullName + "] " +
										 "домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом " +
										 "[" + attributeDescriptor.AttributeType.FullName + "]: в процессе индексации не было задано имя" +
										 " элемента каталога для данного типа. Вероятная причина: ошибка в реализации атрибута " +
										 "[" + attributeDescriptor.AttributeType.FullName + "].");
                                    continue;
                                }

                                String newUnitName = unitName.Trim();
                                // Валидация группы
                                String groupNameFromActivation = indexedUnitRecord.UnitGroupName;
                                // The group name left on the record by the attribute is validated
                                // the same way as the unit name. After trimming it is only used to
                                // look up the group id, so its spelling and case are not stored.
                                if (String.IsNullOrWhiteSpace(groupNameFromActivation))
                                {
                                    validationScope.AddErrorMessage(
                                         "Ошибка при индексации типа элемента программной логики " +
										 "[" + unitType.FullName + "] сборки [" + unitType.Assembly.FullName + "] " +
										 "домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом " +
										 "[" + currentAttributeType.FullName + "]: в процессе индексации не было задано имя " +
										 "группы каталога для данного типа. Вероятная причина: ошибка в реализации атрибута " +
										 "[" + attributeDescriptor.AttributeType.FullName + "].");
                                    continue;
                                }

                                groupNameFromActivation = groupNameFromActivation.Trim();

                                // Валидация типа элемента
                                String itemTypeNameFromActivation = indexedUnitRecord.UnitItemTypeName;
                                // The item type name is checked like the group: it must be set, it
                                // is trimmed, and only the id found for it goes into the row.
                                if (String.IsNullOrWhiteSpace(itemTypeNameFromActivation))
                                {
                                    validationScope.AddErrorMessage(
                                         "Ошибка при индексации типа элемента программной логики " +
										 "[" + unitType.FullName + "] сборки [" + unitType.Assembly.FullName + "] " +
										 "домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом " +
										 "[" + attributeDescriptor.AttributeType.FullName + "]: в процессе индексации не было задано имя типа" +
										 " элемента каталога для данного типа. Вероятная причина: ошибка в реализации атрибута " +
										 "[" + attributeDescriptor.AttributeType.FullName + "].");
                                    continue;
                                }

                                itemTypeNameFromActivation = itemTypeNameFromActivation.Trim();

                                // Смотрим, задекларированна ли группа в атрибуте. Если нет - декларирование неформатированных групп
                                // атрибутом - ошибка в реалиазции атрибута
                                Int32 groupId;
                                // The group must be one declared on the attribute's definition.
                                // Its id comes from the dynamic group created for it during
                                // discovery, so an attribute cannot place units in a group it did
                                // not declare; for example, ' Buttons ' matches a declared
                                // 'buttons' after trimming.
                                if (!attributeDescriptor.TryGetGroupId(groupNameFromActivation, out groupId))
                                {
                                    validationScope.AddErrorMessage(
                                         "Ошибка при индексации типа элемента программной логики " +
										 "[" + unitType.FullName + "] сборки [" + unitType.Assembly.FullName + "] " +
										 "домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом " +
										 "[" + attributeDescriptor.AttributeType.FullName + "]: в процессе индексации была задана группа каталога с именем " +
										 "[" + groupNameFromActivation + "], не заявленная в атрибуте " +
										 "[" + UnitProvider.TypeOfUnitAttributeDefinitionAttribute.Name + "] атрибута " +
										 "[" + currentAttributeType.FullName + "]. Вероятная причина: ошибка в реализации атрибута " +
										 "[" + currentAttributeType.FullName + "].");
                                    continue;
                                }

                                // Смотрим, задекларированн ли тип элемента в атрибуте. Если нет - декларирование неформатированных групп
                                // атрибутом - ошибка в реалиазции атрибута
                                Int32 itemTypeId;
                                // The same rule applies to item types: the trimmed,
                                // case-insensitive name must be among those declared by the
                                // definition, and the id created for it during discovery is stored
                                // in the row.
                                if (!attributeDescriptor.TryGetItemTypeId(itemTypeNameFromActivation, out itemTypeId))
                                {
                                    validationScope.AddErrorMessage(
                                         "Ошибка при индексации типа элемента программной логики " +
										 "[" + unitType.FullName + "] сборки [" + unitType.Assembly.FullName + "] " +
										 "домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом " +
										 "[" + currentAttributeType.FullName + "]: в процессе индексации был задан тип элемента каталога с именем " +
										 "[" + itemTypeNameFromActivation + "], не заявленный в атрибуте " +
										 "[" + UnitProvider.TypeOfUnitAttributeDefinitionAttribute.Name + "] атрибута " +
										 "[" + currentAttributeType.FullName + "]. Вероятная причина: ошибка в реализации атрибута " +
										 "[" + currentAttributeType.FullName + "].");
                                    continue;
                                }

                                // A factory id of 0 marks a unit created directly from its type,
                                // and UnitFactory branches on it in CreatableTypes and TryCreate.
                                // A non-null factory type, whether the descriptor default or one
                                // set by the attribute, must already be in InstanceFactories. That
                                // means DiscoverInstanceFactories registered it while indexing
                                // this or an earlier catalog.
                                Int32 factoryId = 0; // Если 0 - без фабрики. Без фабрики - тоже валидный вариант.
                                Type factoryTypeActivation = indexedUnitRecord.UnitInstanceFactory;
                                if (factoryTypeActivation != null)
                                {
                                    if (!this.indexationContext.InstanceFactories.TryGetValue(factoryTypeActivation, out factoryId))
                                    {
                                        validationScope.AddErrorMessage(
                                             "Ошибка при индексации типа элементов программной логики " +
											 "[" + unitType.FullName + "] сборки [" + unitType.Assembly.FullName + "] " +
											 "домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом " +
											 "[" + attributeDescriptor.AttributeType.FullName + "]: не удалось найти тип фабрики создания экземпляров " +
											 "[" + factoryTypeActivation.FullName + "]. Вероятная причина: ошибка в реализации атрибута " +
											 "[" + attributeDescriptor.AttributeType.FullName + "]: использован некорректный тип фабрики создания экземпляров.");
                                        continue;
                                    }
                                }

                                // Сериализация пары ключ-значения в байтовый блок
                                UnitProperty[] unitAttributesList = indexedUnitRecord.UnitProperties;
                                BinaryBlob attributesBlob;
                                Int32 unitAttributesListLength;
                                // The format is read back by UnitFactory.DeserializeAttributes: an
                                // Int32 count, then for each property its Int32 id, a byte 1 or 0,
                                // and when the byte is 1 the value as a length-prefixed string.
                                // Example: id 5 with "x" and id 7 with null give 4+4+1+2+4+1 = 16
                                // bytes. A null or empty list stores a null blob instead.
                                if (unitAttributesList == null || (unitAttributesListLength = unitAttributesList.Length) < 1)
                                {
                                    attributesBlob = BuildUpBinaryBlob.CreateNullBlob();
                                }
                                else
                                {
                                    using (MemoryStream ms = new MemoryStream())
                                    {
                                        using (BinaryWriter writer = new BinaryWriter(ms))
                                        {
                                            writer.Write(unitAttributesListLength);
                                            for (Int32 j = 0; j < unitAttributesListLength; j++)
                                            {
                                                UnitProperty pair = unitAttributesList[j];
                                                writer.Write(pair.Key); // Запись идентификатора
                                                // Запись свойства, которое может отсутствовать
                                                if (pair.Value == null)
                                                {
                                                    writer.Write((Byte)0);
                                                }
                                                else
                                                {
                                                    writer.Write((Byte)1);
                                                    writer.Write(pair.Value);
                                                }
                                            }
                                            // Flushing before ToArray makes sure every written
                                            // byte is in the memory stream when the blob is copied
                                            // out of it.
                                            writer.Flush();
                                            attributesBlob = BuildUpBinaryBlob.CreateDataBlob(ms.ToArray());
                                        }
                                    }
                                }

                                // Валидация пройдена - выкладывание
                                UnitTableItem unitItem = new UnitTableItem
                                    {
                                        // Это данные каталога (из этого же каталога)
                                        CatalogId = factory.CatalogId,
                                        DomainId = factory.DomainId,
                                        TypeId = factory.TypeId,
                                        // Собственные данные индексации атрибута (проблема только индексаии атрибутом)
                                        GroupId = groupId,
                                        ItemTypeId = itemTypeId,
                                        FactoryId = factoryId,
                                        // Собственные данные данные индексаии атрибутом из самого атрибута
                                        PropertiesBinary = attributesBlob,
                                    };

                                // Выкладывание имени в конце - чтобы была возможность всё сделедать заново, если имя задано неправильно
                                unitItem.Name = newUnitName;

                                // The row is added only after every check has passed, and the
                                // record joins IndexedRecords at the same moment. The read-only
                                // list that ValidateIndex gives to hooks and validators therefore
                                // holds one record per row added, in insertion order.
                                this.unitTable.AddRow(unitItem);
                                this.indexationContext.IndexedRecords.Add(indexedUnitRecord);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Внутренняя фатальная ошибка
                            String userMessage =
                                "Ошибка при индексации типа элемента программной логики " +
								"[" + factory.TypeAssemblyQualifiedName + "], расположенного " +
								"в домене [" + domainName + "] каталога [" + catalogName + "], " +
								"помеченного атрибутом [" + attributeDescriptor.AttributeType.FullName + "].";
                            // After reporting, the exception is rethrown as
                            // InvalidOperationException, which ends indexing of this catalog.
                            // Failed checks above use continue instead and only drop the current
                            // record.
                            validationScope.AddErrorMessage(userMessage, ex);
                            throw new InvalidOperationException(userMessage, ex);
                        }
                    }
                }
            }
        }

        // Registers each type of the catalog that the type provider finds with the
        // instance-factory attribute. A type qualifies only if it implements IUnitInstanceFactory
        // and has a public parameterless constructor, which UnitFactory.GetInstanceFactory relies
        // on when it calls Activator.CreateInstance. A qualifying type gets a factory table row,
        // and its id is recorded in InstanceFactories for MakeIndexByCatalog. A failed check adds
        // an error and skips the type; an exception is reported and rethrown.
        private void DiscoverInstanceFactories(ICatalogItemFactory currentCatalog, IValidationScope validationScope)
        {
            foreach (TypeProvider.ITypeFactory current in this.typeProvider.GetFactoriesByCatalogAndCustomAttribute(currentCatalog, TypeOfUnitInstanceFactoryAttribute))
            {
                try
                {
                    Type factoryType = current.CreateCorrespondingType(reflectionOnly: false);
                    if (!TypeOfIUnitInstanceFactory.IsAssignableFrom(factoryType))
                    {
                        string catalogName;
                        string domainName;
                        this.metadataService.GetCatalogDomainNames(current.DomainId, out catalogName, out domainName);
                        validationScope.AddErrorMessage("Тип [" + factoryType.AssemblyQualifiedName + "], расположенный в домене [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом фабрики создания экземпляров элементов [" + TypeOfUnitInstanceFactoryAttribute.Name + "], не реализует контракт фабрики создания экземпляров элементов [" + TypeOfIUnitInstanceFactory.FullName + "].");
                    }
                    else
                    {
                        // GetConstructor with Type.EmptyTypes finds only a public instance
                        // constructor without parameters, so a type whose only parameterless
                        // constructor is non-public is rejected here.
                        ConstructorInfo ctor = factoryType.GetConstructor(Type.EmptyTypes);
                        if (ctor == null)
                        {
                            string catalogName;
                            string domainName;
                            this.metadataService.GetCatalogDomainNames(current.DomainId, out catalogName, out domainName);
                            validationScope.AddErrorMessage("Тип [" + factoryType.AssemblyQualifiedName + "], расположенный в домене [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом фабрики создания экземпляров элементов [" + TypeOfUnitInstanceFactoryAttribute.Name + "], не содержит публичного конструктора без параметров (конструктора умолчания).");
                        }
                        else
                        {
                            UnitInstanceFactoryTableItem factoryItem = new UnitInstanceFactoryTableItem
                            {
                                CatalogId = current.CatalogId,
                                TypeId = current.TypeId
                            };
                            this.unitFactoryTable.AddRow(factoryItem);
                            // The dictionary key is the loaded Type and the value is the id read
                            // from the item after AddRow. Dictionary.Add throws for a type that is
                            // already present, and that exception reaches the catch below like any
                            // other.
                            this.indexationContext.InstanceFactories.Add(factoryType, factoryItem.FactoryId);
                        }
                    }
                }
                catch (Exception ex)
                {
                    string catalogName;
                    string domainName;
                    this.metadataService.GetCatalogDomainNames(current.DomainId, out catalogName, out domainName);
                    string errMessage = "Ошибка при индексации типа фабрики создания экземпляров элементов программной логики [" + current.TypeAssemblyQualifiedName + "], расположенного в домене [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом фабрики создания экземпляров элементов [" + TypeOfUnitInstanceFactoryAttribute.Name + "].";
                    validationScope.AddErrorMessage(errMessage, ex);
                    throw new InvalidOperationException(errMessage, ex);
                }
            }
        }

        // Registers each marker attribute type of the catalog that carries the definition
        // attribute. The type must derive from UnitMarkerAttribute and declare at least one group
        // and one item type, each registered as a dynamic catalog group or item type whose id goes
        // into the descriptor. An optional static BeforeMakeIndex hook then runs. Only a
        // descriptor that gets through all of this joins MarkerAttributes and is applied by
        // MakeIndexByCatalog.
        private void DiscoverMarkerAttributes(ICatalogItemFactory currentCatalog, IValidationScope validationScope)
        {
            foreach (TypeProvider.ITypeFactory current in this.typeProvider.GetFactoriesByCatalogAndCustomAttribute(currentCatalog, TypeOfUnitAttributeDefinitionAttribute))
            {
                try
                {
                    Type unitMarkerAttributeType = current.CreateCorrespondingType(reflectionOnly: false);
                    object[] customAttributes = unitMarkerAttributeType.GetCustomAttributes(TypeOfUnitAttributeDefinitionAttribute, false);
                    // A type returned by the lookup that has no definition attribute directly on
                    // itself (inherit false) is passed over without a message.
                    if (customAttributes.Length >= 1)
                    {
                        UnitMarkerAttributeDefinitionAttribute attributeDefinition = (UnitMarkerAttributeDefinitionAttribute)customAttributes[0];
                        // IsSubclassOf is strict, so UnitMarkerAttribute itself is rejected as
                        // well as unrelated types; only proper subclasses can be used as markers.
                        if (!unitMarkerAttributeType.IsSubclassOf(TypeOfUnitMarkerAttribute))
                        {
                            string catalogName;
                            string domainName;
                            this.InteractionBus.MetadataService.GetCatalogDomainNames(current.DomainId, out catalogName, out domainName);
                            validationScope.AddErrorMessage("Реализация атрибута [" + unitMarkerAttributeType.AssemblyQualifiedName + "], расположенная в домене [" + domainName + "] каталога [" + catalogName + "], помеченная атрибутом реализации атрибута элемента программной логики [" + TypeOfUnitAttributeDefinitionAttribute.Name + "], не наследует базовый класс атрибута элемента программной логики [" + TypeOfUnitMarkerAttribute.FullName + "].");
                        }
                        else
                        {
                            string[] groups = attributeDefinition.GroupNames;
                            int groupsCount;
                            // A null or empty group list is an error, because every unit needs a
                            // declared group whose id MakeIndexByCatalog can look up; the first
                            // group also serves as the default for records.
                            if (groups == null || (groupsCount = groups.Length) < 1)
                            {
                                string catalogName;
                                string domainName;
                                this.InteractionBus.MetadataService.GetCatalogDomainNames(current.DomainId, out catalogName, out domainName);
                                validationScope.AddErrorMessage("Реализация атрибута [" + unitMarkerAttributeType.AssemblyQualifiedName + "], расположенная в домене [" + domainName + "] каталога [" + catalogName + "], помеченная атрибутом реализации атрибута элемента программной логики [" + TypeOfUnitAttributeDefinitionAttribute.Name + "], не содержит ни одного имени группы каталога, задаваемых в атрибуте [" + TypeOfUnitAttributeDefinitionAttribute.Name + "].");
                            }
                            else
                            {
                                string[] itemTypes = attributeDefinition.ItemTypeNames;
                                int itemTypesCount;
                                // Item types are required for the same reason: the first declared
                                // name is the record default, and every stored row needs an item
                                // type id from this list.
                                if (itemTypes == null || (itemTypesCount = itemTypes.Length) < 1)
                                {
                                    string catalogName;
                                    string domainName;
                                    this.InteractionBus.MetadataService.GetCatalogDomainNames(current.DomainId, out catalogName, out domainName);
                                    validationScope.AddErrorMessage("Реализация атрибута [" + unitMarkerAttributeType.AssemblyQualifiedName + "], расположенная в домене [" + domainName + "] каталога [" + catalogName + "], помеченная атрибутом реализации атрибута элемента программной логики [" + TypeOfUnitAttributeDefinitionAttribute.Name + "], не содержит ни одного имени типа элемента каталога, задаваемых в атрибуте [" + TypeOfUnitAttributeDefinitionAttribute.Name + "].");
                                }
                                else
                                {
                                    // The factory type named by the definition becomes the default
                                    // UnitInstanceFactory of every record this attribute creates.
                                    // When it is null, units are created from their own type
                                    // unless MakeIndex sets a factory.
                                    MarkerAttributeDescriptor attributeDescriptor = new MarkerAttributeDescriptor(unitMarkerAttributeType, attributeDefinition.InstanceFactory, groups, itemTypes);
                                    for (int j = 0; j < groupsCount; j++)
                                    {
                                        string groupName = groups[j];
                                        try
                                        {
                                            // Each declared group is registered as a dynamic group
                                            // owned by this provider. A failure, such as a name
                                            // already used by another attribute or provider, is
                                            // reported with the exception and the loop moves on to
                                            // the next name.
                                            IGroupItemFactory dynamicGroup = this.InteractionBus.CreateDynamicGroup(this, groupName);
                                            attributeDescriptor.GroupIds[j] = dynamicGroup.GroupId;
                                        }
                                        catch (Exception ex)
                                        {
                                            string catalogName;
                                            string domainName;
                                            this.InteractionBus.MetadataService.GetCatalogDomainNames(current.DomainId, out catalogName, out domainName);
                                            validationScope.AddErrorMessage("Реализация атрибута [" + unitMarkerAttributeType.AssemblyQualifiedName + "], расположенная в домене [" + domainName + "] каталога [" + catalogName + "], помеченная атрибутом реализации атрибута элемента [" + TypeOfUnitAttributeDefinitionAttribute.Name + "], содержит декларацию имени группы [" + groupName + "], регистрация которой завершилась ошибкой. Вероятная причина: пересечение имени группы с другим атрибутом или провайдером каталога.", ex);
                                        }
                                    }
                                    for (int k = 0; k < itemTypesCount; k++)
                                    {
                                        string itemTypeName = itemTypes[k];
                                        try
                                        {
                                            // Item types are registered the same way, and the id
                                            // of each one goes into the slot matching its position
                                            // in the declared names.
                                            IItemTypeFactory dynamicItemType = this.InteractionBus.CreateDynamicItemType(this, itemTypeName);
                                            attributeDescriptor.ItemTypeIds[k] = dynamicItemType.ItemTypeId;
                                        }
                                        catch (Exception ex)
                                        {
                                            string catalogName;
                                            string domainName;
                                            this.InteractionBus.MetadataService.GetCatalogDomainNames(current.DomainId, out catalogName, out domainName);
                                            validationScope.AddErrorMessage("Реализация атрибута [" + unitMarkerAttributeType.AssemblyQualifiedName + "], расположенная в домене [" + domainName + "] каталога [" + catalogName + "], помеченная атрибутом реализации атрибута элемента [" + TypeOfUnitAttributeDefinitionAttribute.Name + "], содержит декларацию имени типа элемента [" + itemTypeName + "], регистрация которого завершилась ошибкой. Вероятная причина: пересечение имени типа элемента с другим атрибутом или провайдером каталога.", ex);
                                        }
                                    }
                        #region BeforeMakeIndex
                                    // An optional static hook, found only with the exact signature
                                    // (descriptor, IUnitIndexationLog), public or not, and also on
                                    // base classes through FlattenHierarchy. It runs once per
                                    // attribute type, before any unit is indexed with it.
                                    MethodInfo staticActivator = unitMarkerAttributeType.GetMethod(
                                        UnitProvider.BeforeMakeIndexStaticMethodName,
                                        BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy,
                                        null, UnitProvider.BeforeMakeIndexStaticMethodParameterTypes, null);
                                    if (staticActivator != null)
                                    {
                                        MessageCounts counts = new MessageCounts(this.indexationContext);
                                        try
                                        {
                                            // The target is null because the method is static.
                                            // Exceptions thrown inside arrive wrapped in
                                            // TargetInvocationException, so the message quoted in
                                            // the error is that of the wrapper.
                                            staticActivator.Invoke(null, new Object[] { attributeDescriptor, this.indexationContext });
                                        }
                                        catch (Exception e)
                                        {
                                            validationScope.AddErrorMessage(
                                                "Ошибка инициализации процесса индексации маркерным атрибутом элементов программной логики " +
                                                "[" + unitMarkerAttributeType.FullName + "] (" + e.Message + "). Вероятная причина: ошибка в реализации метода " +
                                                "[" + UnitProvider.BeforeMakeIndexStaticMethodName + "] атрибута.", e);
                                            // A continue inside the catch still runs the finally
                                            // first, so messages logged before the throw are
                                            // forwarded. The descriptor is not added, and this
                                            // attribute indexes nothing.
                                            continue;
                                        }
                                        finally
                                        {
                                            this.MoveValidationMessages("Инициализация процесса индексации элементов польз.интерфейса атрибутом [" + unitMarkerAttributeType.FullName + "]", validationScope, counts);
                                        }
                                        // Only process-wide errors logged by the hook through
                                        // IUnitIndexationLog.AddErrorMessage exclude the
                                        // attribute; warnings and infos do not. For example, a
                                        // hook that logs one error raises Errors.Count above the
                                        // snapshot, and the attribute is dropped.
                                        if (counts.ErrorsCount < this.indexationContext.Errors.Count) continue;
                                    }
                        #endregion
                                    // Only descriptors that reach this point are applied to unit
                                    // types in MakeIndexByCatalog and get their AfterMakeIndex
                                    // hook called in ValidateIndex.
                                    this.indexationContext.MarkerAttributes.Add(attributeDescriptor);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    string catalogName;
                    string domainName;
                    this.metadataService.GetCatalogDomainNames(current.DomainId, out catalogName, out domainName);
                    string errMessage = "Ошибка при индексации маркерного атрибута элементов программной логики [" + current.TypeAssemblyQualifiedName + "], расположенного в домене [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом [" + TypeOfUnitAttributeDefinitionAttribute.Name + "].";
                    validationScope.AddErrorMessage(errMessage, ex);
                    // As with factories, an exception here is reported and rethrown, ending
                    // discovery and the indexing of the catalog.
                    throw new InvalidOperationException(errMessage, ex);
                }
            }
        }

        #endregion

        #region Стабилизация индекса

        /// <summary> Стабилизирует таблицы данных (если нужно, сортирует). </summary>
        public override Boolean StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
        {
            // Only the active part of the unit table is checked; if there is none, the method does
            // nothing. Two duplicate searches run, one by the key that the first message calls
            // name within a group and one by name within an item type. Each search builds a single
            // error listing all duplicate sets. The table is sorted by primary key only when both
            // searches are clean, and the method returns true in every case, so problems appear
            // only as scope errors.
            Byte partId;
            if (this.unitTable.TryGetActivePartId(out partId))
            {
                // Сортируем и ищем дубликаты по имени в рамках группы
                IEnumerable<DuplicateRowInfo> duplicates
                    = this.unitTable.FindDuplicates(partId, "UqKey1");
                StringBuilder messageBuilder = new StringBuilder();
                Boolean hasDuplicates = false;

                // Consecutive entries sharing a StandardRowIndex go under one numbered header. A
                // new header starts whenever that index changes, and each DuplicateRowInfo adds
                // one line with the type and assembly of its DuplicateRowIndex row.
                Int32 previousFirstIndex = -1;
                Int32 duplicateCounter = 1;
                foreach (DuplicateRowInfo duplicate in duplicates)
                {
                    hasDuplicates = true;

                    if (previousFirstIndex != duplicate.StandardRowIndex)
                    {
                        previousFirstIndex = duplicate.StandardRowIndex;
                        String catalogName, domainName;
                        // The header describes the standard row: its domain and catalog names, its
                        // stored name and its group name looked up by group id.
                        this.metadataService.GetCatalogDomainNames(
                            this.unitTable.GetDomainIdValue(duplicate.PartId, duplicate.StandardRowIndex), out catalogName, out domainName);

                        messageBuilder.Append(Environment.NewLine);
                        messageBuilder.Append((duplicateCounter++).ToString(CultureInfo.CurrentCulture));
                        messageBuilder.Append(". дубликаты элемента программной логики с именем [");
                        messageBuilder.Append(this.unitTable.GetNameValue(duplicate.PartId, duplicate.StandardRowIndex));
                        messageBuilder.Append("] в группе [");
                        messageBuilder.Append(this.metadataService.GetGroup(
                            this.unitTable.GetGroupIdValue(duplicate.PartId, duplicate.StandardRowIndex)).GroupName);
                        messageBuilder.Append("] домена [");
                        messageBuilder.Append(domainName);
                        messageBuilder.Append("] каталога [");
                        messageBuilder.Append(catalogName);
                        messageBuilder.Append("]: ");
                        messageBuilder.Append(Environment.NewLine);
                    }

                    // The type is found through the type id column of the duplicate row, so each
                    // line shows the type and assembly that produced the clashing row.
                    TypeProvider.ITypeFactory duplicateUnitTypeFactory
                        = this.typeProvider.GetFactoryByTypeId(
                        this.unitTable.GetTypeIdValue(duplicate.PartId, duplicate.DuplicateRowIndex));

                    messageBuilder.Append("  - тип [");
                    messageBuilder.Append(duplicateUnitTypeFactory.TypeFullName);
                    messageBuilder.Append("] сборки [");
                    messageBuilder.Append(duplicateUnitTypeFactory.TypeAssemblyName);
                    messageBuilder.Append("], ");
                    messageBuilder.Append(Environment.NewLine);
                }

                if (hasDuplicates)
                {
                    // Every entry ends with ', ' plus a newline, so cutting 2 + NewLine.Length
                    // characters removes the last separator, and '.' closes the list. Where
                    // NewLine is two characters, 4 characters are cut. The header is then inserted
                    // before a newline; since the body begins with its own newline, the first
                    // numbered entry follows a blank line.
                    messageBuilder.Length -= 2 + Environment.NewLine.Length;
                    messageBuilder.Append('.');
                    messageBuilder.Insert(0, Environment.NewLine);
                    messageBuilder.Insert(0, "Обнаружены дубликаты элементов программной логики по имени" +
                        " в рамках групп каталога: ");
                    validationScope.AddErrorMessage(messageBuilder.ToString());
                }

                // Сортируем и ищем дубликаты по элементам Name + ItemType
                duplicates
                    = this.unitTable.FindDuplicates(partId, "UqKey2");
                // A fresh builder for the second search, so its error lists only name plus item
                // type duplicates and not the ones already reported by group.
                messageBuilder = new StringBuilder();
                Boolean hasItemTypeDuplicates = false;

                previousFirstIndex = -1;
                duplicateCounter = 1;
                foreach (DuplicateRowInfo duplicate in duplicates)
                {
                    hasItemTypeDuplicates = true;

                    if (previousFirstIndex != duplicate.StandardRowIndex)
                    {
                        previousFirstIndex = duplicate.StandardRowIndex;
                        String catalogName, domainName;
                        this.metadataService.GetCatalogDomainNames(
                            this.unitTable.GetDomainIdValue(duplicate.PartId, duplicate.StandardRowIndex), out catalogName, out domainName);

                        messageBuilder.Append(Environment.NewLine);
                        messageBuilder.Append((duplicateCounter++).ToString(CultureInfo.CurrentCulture));
                        messageBuilder.Append(". дубликаты элемента программной логики с именем [");
                        messageBuilder.Append(this.unitTable.GetNameValue(duplicate.PartId, duplicate.StandardRowIndex));
                        messageBuilder.Append("] и типом элемента [");
                        // Here the header shows the item type name instead of the group, because
                        // this key compares the name within an item type.
                        messageBuilder.Append(metadataService.GetItemType(
                            this.unitTable.GetItemTypeIdValue(duplicate.PartId, duplicate.StandardRowIndex)).ItemTypeName);
                        messageBuilder.Append("] в домене [");
                        messageBuilder.Append(domainName);
                        messageBuilder.Append("] каталога [");
                        messageBuilder.Append(catalogName);
                        messageBuilder.Append("]: ");
                        messageBuilder.Append(Environment.NewLine);
                    }

                    TypeProvider.ITypeFactory duplicateUnitTypeFactory
                        = this.typeProvider.GetFactoryByTypeId(
                        this.unitTable.GetTypeIdValue(duplicate.PartId, duplicate.DuplicateRowIndex));

                    messageBuilder.Append("  - тип [");
                    messageBuilder.Append(duplicateUnitTypeFactory.TypeFullName);
                    messageBuilder.Append("] сборки [");
                    messageBuilder.Append(duplicateUnitTypeFactory.TypeAssemblyName);
                    messageBuilder.Append("], ");
                    messageBuilder.Append(Environment.NewLine);
                }

                if (hasItemTypeDuplicates)
                {
                    // Same trimming and header insertion as for the group report, giving a
                    // separate error message for this key.
                    messageBuilder.Length -= 2 + Environment.NewLine.Length;
                    messageBuilder.Append('.');
                    messageBuilder.Insert(0, Environment.NewLine);
                    messageBuilder.Insert(0, "Обнаружены дубликаты элементов программной логики по имени" +
                        " в рамках типов элементов каталога: ");
                    validationScope.AddErrorMessage(messageBuilder.ToString());
                }

                // Sorting by primary key happens only when no duplicates were found in either
                // search.
                if (!hasDuplicates && !hasItemTypeDuplicates)
                {
                    // В противном случае - отдаём функциям поиска в порядке первичного ключа:
                    // В общих случаях это даёт упорядоченность элементов по имени, если нет дубликатов.
                    this.unitTable.SortActivePartByKey("PKey");
                }
            }

            return true;
        }

        #endregion

        #region Валидация индекса

        /// <summary>
        /// Валидирует индекс.
        /// </summary>
        public override void ValidateIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
        {
            // ReadOnly - обёртка для списка, чтобы не сказали, что можно менять
            ReadOnlyCollection<UnitRecord> indexedUnitRecords = new ReadOnlyCollection<UnitRecord>(this.indexationContext.IndexedRecords);

            // Стандартная валидация маркерного атрибута
            // (Подсчёт количества сообщений на входе в операцию)
            MessageCounts counts = new MessageCounts(this.indexationContext);
            // ValidateIndexBase runs once, over the read-only list of every record added during
            // indexing. The wrapper lets code read records but not add, remove or replace them. An
            // exception is reported, and the attribute hooks and validators that follow still run.
            try
            {
                // Вызов в любом случае, даже если нет записей - сборщик должен сам проверить, нужны ему записи или нет
                UnitMarkerAttribute.ValidateIndexBase(this.indexationContext, indexedUnitRecords);
            }
            catch (Exception ex)
            {
                // Фатальная ошибка
                validationScope.AddErrorMessage("Произошла ошибка при валидации индекса элементов программной логики при помощи метода"
                    + " [" + UnitProvider.ValidateIndexStaticMethodName + "] атрибута [" + TypeOfUnitMarkerAttribute.FullName + "]"
                    + " (" + ex.Message + ")."
                    + " Вероятная причина: ошибка в реализации атрибута [" + TypeOfUnitMarkerAttribute.FullName + "].", ex);
            }
            finally
            {
                this.MoveValidationMessages("Валидация индекса элементов программной логики атрибутом [" + TypeOfUnitMarkerAttribute.FullName + "]", validationScope, counts);
            }

            // Стабилизация индекса для каких-то конкретных маркерных атрибутов
            Int32 markerAttributesCount = this.indexationContext.MarkerAttributes.Count;
            // For each registered descriptor, the two-parameter AfterMakeIndex is preferred. The
            // legacy three-parameter form, which also receives the read-only record list, is
            // looked up only when the first is absent, and an attribute with neither is skipped
            // silently. A failing hook is reported for its attribute and the loop continues.
            for (Int32 i = 0; i < markerAttributesCount; i++)
            {
                // Дескриптор атрибута
                MarkerAttributeDescriptor attributeDescriptor = this.indexationContext.MarkerAttributes[i];

                // Получение типа
                Type unitMarkerAttributeType = attributeDescriptor.AttributeType;

                // Если метод стабилизации есть - дополнительно вызывается метод, в котором можно
                // выполнить стабилизацию каких-то конкретных маркерных атрибутов - например, перетряхнуть
                // индекс, скомпилировать деревья выражений и т.д.
                MethodInfo staticStabilizator = unitMarkerAttributeType.GetMethod(
                    UnitProvider.AfterMakeIndexStaticMethodName,
                    BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy,
                    null, UnitProvider.AfterMakeIndexStaticMethodParameterTypes, null);
                if (staticStabilizator == null)
                {
                    // Если нет основного статического метода стабилизации индекса - попытаться найти старый
                    // метод (если есть) и с его помощью завершить процесс (просто обратная готовность к совместимости)
                    staticStabilizator = unitMarkerAttributeType.GetMethod(
                        UnitProvider.AfterMakeIndexStaticMethodName,
                        BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy,
                        null, UnitProvider.AfterMakeIndexStaticMethodAltParameterTypes, null);
                    // The legacy form is called with the same descriptor and context plus the
                    // read-only record list, and its messages are forwarded under the same step
                    // name.
                    if (staticStabilizator != null)
                    {
                        // Старый набор параметров стабилизации AfterMakeIndex
                        Object[] arguments = new Object[] { attributeDescriptor, this.indexationContext, indexedUnitRecords };

                        // Перепроверка индекса
                        counts = new MessageCounts(this.indexationContext);
                        try
                        {
                            // The counts are retaken just before the call, so only what this
                            // attribute's hook logs is forwarded by the finally below.
                            staticStabilizator.Invoke(null, arguments);
                        }
                        catch (Exception ex)
                        {
                            // Внутренняя фатальная ошибка
                            validationScope.AddErrorMessage(
                                "Ошибка при завершении процесса индексации маркерным атрибутом элементов программной логики " +
                                "[" + unitMarkerAttributeType.FullName + "] (" + ex.Message + "). Вероятная причина: ошибка в реализации метода " +
                                "[" + UnitProvider.AfterMakeIndexStaticMethodName + "] атрибута.", ex);
                        }
                        finally
                        {
                            this.MoveValidationMessages("Завершение индексации элементов программной логики атрибутом [" + unitMarkerAttributeType.FullName + "]", validationScope, counts);
                        }
                    }

                    // Переход к обработке следующего атрибута
                    continue;
                }

                // Аргументы для основного метода стабилизации (новый набор параметров)
                Object[] stabilizatorArguments = new Object[] { attributeDescriptor, this.indexationContext };

                // Перепроверка индекса
                counts = new MessageCounts(this.indexationContext);
                try
                {
                    // Invoke wraps hook exceptions in TargetInvocationException, so the quoted
                    // message text is that of the wrapper.
                    staticStabilizator.Invoke(null, stabilizatorArguments);
                }
                catch (Exception ex)
                {
                    // Внутренняя фатальная ошибка
                    validationScope.AddErrorMessage(
                        "Ошибка при завершении процесса индексации маркерным атрибутом элементов программной логики " +
                        "[" + unitMarkerAttributeType.FullName + "] (" + ex.Message + "). Вероятная причина: ошибка в реализации метода " +
                        "[" + UnitProvider.AfterMakeIndexStaticMethodName + "] атрибута.", ex);
                }
                finally
                {
                    this.MoveValidationMessages("Завершение индексации элементов программной логики атрибутом [" + unitMarkerAttributeType.FullName + "]", validationScope, counts);
                }
            }

            // Поиск всех валидаторов по маркерному атрибуту UnitIndexValidatorAttribute
            IEnumerable<TypeProvider.ITypeFactory> validatorTypeFactories
                = this.typeProvider.GetFactoriesByCustomAttribute(TypeOfUnitIndexValidatorAttribute);
            // Validator types are taken from all catalogs through the attribute alone, unlike the
            // per-catalog lookups used while indexing. Each must declare a static
            // ValidateIndex(IUnitIndexationLog, IList<UnitRecord>). When it is missing, the error
            // lists the expected parameter type names as ([IUnitIndexationLog], [IList`1]).
            foreach (TypeProvider.ITypeFactory validatorTypeFactory in validatorTypeFactories)
            {
                try
                {
                    // Фабрики обрабатывают только то, что выбрали на этапе создания сборки каталога
                    Type validatorType = validatorTypeFactory.CreateCorrespondingType(reflectionOnly: false);

                    // Поиск метода валидатора
                    MethodInfo validatorMethod = validatorType.GetMethod(
                        UnitProvider.ValidateIndexStaticMethodName,
                        BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy,
                        null, UnitProvider.ValidateIndexStaticMethodParameterTypes, null);

                    if (validatorMethod == null)
                    {
                        // Нет обязательного метода Validate у типа валидатора
                        String validatorCatalogName, validatorDomainName;
                        this.metadataService.GetCatalogDomainNames(validatorTypeFactory.DomainId, out validatorCatalogName, out validatorDomainName);
                        validationScope.AddErrorMessage(
                            "Тип валидатора индекса элементов программной логики [" + validatorType.FullName + "]" +
                            " сборки [" + validatorType.Assembly.FullName + "]" +
                            " домена [" + validatorDomainName + "]" +
                            " каталога [" + validatorCatalogName + "] " +
                            "не содержит статического метода с именем [" + UnitProvider.ValidateIndexStaticMethodName + "]" +
                            " и сигнатурой ([" + String.Join("], [",
                                UnitProvider.ValidateIndexStaticMethodParameterTypes.Select(t => t.Name)) + "]).");
                        continue;
                    }

                    // Перепроверка индекса
                    counts = new MessageCounts(this.indexationContext);
                    // There is no catch here: an exception from the validator goes to the outer
                    // catch, after the finally has forwarded whatever it logged before failing.
                    try
                    {
                        validatorMethod.Invoke(null, new Object[] { this.indexationContext, indexedUnitRecords });
                    }
                    finally
                    {
                        MoveValidationMessages("Валидация индекса элементов программной логики валидатором [" + validatorType.FullName + "]", validationScope, counts);
                    }
                }
                catch (Exception ex)
                {
                    // Получение имён каталога и домена, которые содержат эту фабрику
                    String catalogName, domainName;
                    this.metadataService.GetCatalogDomainNames(validatorTypeFactory.DomainId, out catalogName, out domainName);

                    String userMessage =
                        "Ошибка при выполнении валидации индекса элементов программной логики валидатором типа " +
                        "[" + validatorTypeFactory.TypeAssemblyQualifiedName + "], расположенным " +
                        "в домене [" + domainName + "] каталога [" + catalogName + "], " +
                        "помеченным атрибутом [" + TypeOfUnitIndexValidatorAttribute.FullName + "].";
                    // A validator failure is reported with its exception and the loop moves on to
                    // the next validator; nothing is rethrown.
                    validationScope.AddErrorMessage(userMessage, ex);
                }
            }
        }

        /// <summary> Перемещает сообщения всех типов из контекста имплементации в обертку в стандартные списки. </summary>
        private void MoveValidationMessages(String procedure, IValidationScope validationScope, MessageCounts beforeCounts)
        {
            // Domain names are looked up only when the domain id differs from the previous
            // message's, and the cached pair carries across all three unit loops. For example, ten
            // consecutive errors from one domain cause a single GetCatalogDomainNames call. The
            // start value -1 makes the first message do a lookup.
            Int32 previousDomainId = -1;
            String catalogName = null;
            String domainName = null;

            // Unit messages are expanded with the step name, the unit's type and assembly, its
            // domain and catalog, and the marker attribute, so the scope can tell which unit each
            // line concerns.
            for (Int32 i = beforeCounts.UnitErrorsCount; i < this.indexationContext.UnitErrors.Count; i++)
            {
                UnitDiagnosticMessage message = this.indexationContext.UnitErrors[i];
                UnitIndexationRecord unitRecord = message.UnitRecord;
                Int32 domainId = unitRecord.UnitTypeFactory.DomainId;
                if (domainId != previousDomainId)
                {
                    previousDomainId = domainId;
                    this.metadataService.GetCatalogDomainNames(domainId, out catalogName, out domainName);
                }

                validationScope.AddErrorMessage(
                    procedure + " элемента программной логики, задаваемого типом [" + unitRecord.UnitType.FullName + "] " +
                    "сборки [" + unitRecord.UnitType.Assembly.FullName + "] " +
                    "домена [" + domainName + "] каталога [" + catalogName + "], " +
                    "помеченного атрибутом [" + unitRecord.MarkerAttributeType.FullName + "]: " + message.Text);
            }
            for (Int32 i = beforeCounts.UnitWarningsCount; i < this.indexationContext.UnitWarnings.Count; i++)
            {
                UnitDiagnosticMessage message = this.indexationContext.UnitWarnings[i];
                UnitIndexationRecord unitRecord = message.UnitRecord;
                Int32 domainId = unitRecord.UnitTypeFactory.DomainId;
                if (domainId != previousDomainId)
                {
                    previousDomainId = domainId;
                    this.metadataService.GetCatalogDomainNames(domainId, out catalogName, out domainName);
                }

                validationScope.AddWarningMessage(
                    procedure + " элемента программной логики, задаваемого типом [" + unitRecord.UnitType.FullName + "] " +
                    "сборки [" + unitRecord.UnitType.Assembly.FullName + "] " +
                    "домена [" + domainName + "] каталога [" + catalogName + "], " +
                    "помеченного атрибутом [" + unitRecord.MarkerAttributeType.FullName + "]: " + message.Text);
            }
            for (Int32 i = beforeCounts.UnitInfosCount; i < this.indexationContext.UnitInfos.Count; i++)
            {
                UnitDiagnosticMessage message = this.indexationContext.UnitInfos[i];
                UnitIndexationRecord unitRecord = message.UnitRecord;
                Int32 domainId = unitRecord.UnitTypeFactory.DomainId;
                if (domainId != previousDomainId)
                {
                    previousDomainId = domainId;
                    this.metadataService.GetCatalogDomainNames(domainId, out catalogName, out domainName);
                }

                validationScope.AddInfoMessage(
                    procedure + " элемента программной логики, задаваемого типом [" + unitRecord.UnitType.FullName + "] " +
                    "сборки [" + unitRecord.UnitType.Assembly.FullName + "] " +
                    "домена [" + domainName + "] каталога [" + catalogName + "], " +
                    "помеченного атрибутом [" + unitRecord.MarkerAttributeType.FullName + "]: " + message.Text);
            }

            // Process-wide messages have no unit, so they are only prefixed with the step name,
            // for example "step: text".
            for (Int32 i = beforeCounts.ErrorsCount; i < this.indexationContext.Errors.Count; i++)
            {
                String message = this.indexationContext.Errors[i];
                validationScope.AddErrorMessage(procedure + ": " + message);
            }
            for (Int32 i = beforeCounts.WarningsCount; i < this.indexationContext.Warnings.Count; i++)
            {
                String message = this.indexationContext.Warnings[i];
                validationScope.AddWarningMessage(procedure + ": " + message);
            }
            for (Int32 i = beforeCounts.InfosCount; i < this.indexationContext.Infos.Count; i++)
            {
                String message = this.indexationContext.Infos[i];
                validationScope.AddInfoMessage(procedure + ": " + message);
            }
        }

        #endregion

        #region <<< Методы поиска >>>

        /// <summary> Выполняет поиск элементов в каталоге. </summary>
        public override void Search(CatalogRequest request, CatalogSearchResult result)
        {
            // Conditions come from TryCreateConditions; on any result other than Success nothing
            // is added. Each matching row becomes a UnitFactory bound to its part and in-part
            // index, so the factory reads columns on demand instead of copying the row.
            if (request == null) throw new ArgumentNullException("request");
            if (result == null) throw new ArgumentNullException("result");

            IList<ColumnCondition> conditions;
            CreateConditionsResult conditionsResult = this.TryCreateConditions(request, result, out conditions);
            if (conditionsResult != CreateConditionsResult.Success)
            {
                // Если отмена или ошибка - просто закончить выполнение
                return;
            }

            result.AddFoundFactories(
                from cursor in this.unitTable.GetRowCursorWhere(conditions)
                select (IItemFactory)new UnitFactory(
                    this, cursor.TableRowPartId, cursor.TableRowInPartIndex));
        }

        /// <summary> Возвращает фабрику без выполнения поиска (для доступа к элементу по оригиналу адреса). </summary>
        public override IItemFactory GetFactory(IItemTypeFactory itemType, Int32 elementId)
        {
            // itemType is only checked for null. The unit id alone locates the row, and an unknown
            // id makes the UnitFactory constructor throw ArgumentOutOfRangeException.
            if (itemType == null) throw new ArgumentNullException("itemType");
            return new UnitFactory(this, elementId);
        }

        /// <summary> Выполняет поиск элементов в каталоге с учётом всех совпадений имени. </summary>
        public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
        {
            // Same conditions as Search; only the wrapper differs, giving EntireUnitFactory
            // objects that expose the unit as a descriptor and nothing more.
            if (request == null) throw new ArgumentNullException("request");
            if (result == null) throw new ArgumentNullException("result");

            IList<ColumnCondition> conditions;
            CreateConditionsResult conditionsResult = this.TryCreateConditions(request, result, out conditions);
            if (conditionsResult != CreateConditionsResult.Success)
            {
                // Если отмена или ошибка - просто закончить выполнение
                return;
            }

            result.AddFoundFactories(
                from cursor in this.unitTable.GetRowCursorWhere(conditions)
                select (IItemFactory)new EntireUnitFactory(
                    this, cursor.TableRowPartId, cursor.TableRowInPartIndex));
        }

        /// <summary> Возвращает фабрику без выполнения поиска с учётом всех совпадений имени (для доступа к элементу по оригиналу адреса). </summary>
        public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, Int32 elementId)
        {
            if (itemType == null) throw new ArgumentNullException("itemType");
            // As in GetFactory, the row is found by unit id, and an unknown id throws from the
            // base constructor.
            return new EntireUnitFactory(this, elementId);
        }

        /// <summary>
        /// Логика преобразования поступившего из запроса фильтра в набор условий выборки и проверки на соответствие фильтру фильтров.
        /// </summary>
        public CreateConditionsResult TryCreateConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions)
        {
            // Each criterion present in the request adds one IN condition on the matching column,
            // and the list capacity is the request's condition count. Example: a request with a
            // domain, an item type and the filter Name=Main yields three conditions. Filter keys
            // are matched ignoring case, and any key other than Name is reported as unsupported
            // and ends the method with Fault.
            if (request == null) throw new ArgumentNullException("request");

            // Название искомого элемента
            conditions = new List<ColumnCondition>(request.ConditionsCount);
            if (request.HasCatalog) conditions.Add(unitTable.CatalogIdColumn.CreateInCondition(request.Catalog.CatalogId));
            if (request.HasDomain) conditions.Add(unitTable.DomainIdColumn.CreateInCondition(request.Domain.DomainId));
            if (request.HasGroup) conditions.Add(unitTable.GroupIdColumn.CreateInCondition(request.Group.GroupId));
            if (request.HasItemType) conditions.Add(unitTable.ItemTypeIdColumn.CreateInCondition(request.ItemType.ItemTypeId));
            // The item path is matched against the stored unit name, so an address is resolved by
            // the trimmed name written during indexing.
            if (request.HasItemPath) conditions.Add(unitTable.NameColumn.CreateInCondition(request.ItemPath));

            if (request.HasFilters) // Пробегаемся по фильтрам проверяя им на соответствие
            {
                for (Int32 i = 0, count = request.Filters.Length; i < count; i++)
                {
                    KeyValuePair<String, String> oneItem = request.Filters[i];

                    // Фильтрация по имени задаваема условием по столбцу имени
                    if (FilterNames.Name.Equals(oneItem.Key, StringComparison.OrdinalIgnoreCase))
                    {
                        conditions.Add(unitTable.NameColumn.CreateInCondition(oneItem.Value));
                        continue;
                    }

                    result.ReportUnsupportedFilterName(oneItem.Key);
                    return CreateConditionsResult.Fault;
                }
            }

            // Success also requires result.Success, so errors the result already holds turn an
            // otherwise complete condition list into Fault.
            return result.Success ? CreateConditionsResult.Success : CreateConditionsResult.Fault;
        }

        #region Вложенные классы: Фабрики

        /// <summary>
        /// Фабрика.
        /// </summary>
        private class UnitFactory : ItemFactoryBase, IUnitFactory, IUnitInstanceFactoryEnvironment, IUnitDescriptor
        {
            /// <summary>
            /// provider, partId and inPartIndex address one UnitTable row, and each column property
            /// reads that row again on every access. The other four fields are caches filled on
            /// first use and kept for the lifetime of this object.
            /// </summary>
            private readonly UnitProvider provider;
            private readonly Byte partId;
            private readonly Int32 inPartIndex;
            private String groupName;
            private String itemTypeName;
            private TypeProvider.ITypeFactory unitTypeFactory;
            private IUnitInstanceFactory instanceFactory;

            /// <summary>
            /// Resolves the unit id to a part and index through the table, throwing
            /// ArgumentOutOfRangeException when no row has that id.
            /// </summary>
            public UnitFactory(UnitProvider provider, Int32 unitId)
            {
                this.provider = provider;
                if (!this.provider.unitTable.TryGetTableRow(unitId, out this.partId, out this.inPartIndex))
                    throw new ArgumentOutOfRangeException("unitId");
            }

            /// <summary>
            /// Used by search results, whose cursors already supply the part and in-part index, so
            /// no id lookup is needed.
            /// </summary>
            public UnitFactory(UnitProvider provider, Byte partId, Int32 inPartIndex)
            {
                this.provider = provider;
                this.partId = partId;
                this.inPartIndex = inPartIndex;
            }

            #region Объявления переопределенных полей/свойств

            /// <summary>
            /// The fixed creatable set for units without an instance factory: the unit's Type, the
            /// descriptor (this object) and a plain instance of the unit type.
            /// </summary>
            private static readonly ReadOnlyCollection<Type> DefaultInstanceFactoryCreatableTypes
                = new ReadOnlyCollection<Type>(new Type[]
                {
                    CoreTypeConstants.TypeOfType,
                    TypeOfIUnitDescriptor,
                    CoreTypeConstants.TypeOfObject,
                });

            // Переопределение базового свойства - кэширующий механизм нельзя использовать. Требуется создание модели базового окружения.
            public override ReadOnlyCollection<Type> CreatableTypes
            {
                get
                {
                    // Without an instance factory (FactoryId 0), the fixed list of Type,
                    // IUnitDescriptor and Object is returned. Otherwise a new list starts with
                    // Type and IUnitDescriptor and the instance factory adds its own types, so
                    // each call builds a fresh collection and may create the factory.
                    if (this.FactoryId == 0) return DefaultInstanceFactoryCreatableTypes;

                    List<Type> types = new List<Type>(4) { CoreTypeConstants.TypeOfType, TypeOfIUnitDescriptor };
                    this.GetInstanceFactory().PopulateCreatableTypes(types);
                    return new ReadOnlyCollection<Type>(types);
                }
            }

            public override CatalogAddress GetAddress()
            {
                String catalogName;
                String domainName;
                this.provider.InteractionBus.MetadataService.GetCatalogDomainNames(this.DomainId, out catalogName, out domainName);
                // The address is built from the catalog and domain names of the row's domain, the
                // cached group name and the stored unit name.
                CatalogAddress address = new CatalogAddress(CatalogAddressSchemas.RuLorreNorCatalog,
                                                            catalogName, domainName, this.GetGroupName(), this.Name);
                return address;
            }

            public override String ItemType
            {
                get { return this.GetItemTypeName(); }
            }

            /// <summary>
            /// Requests are checked in a fixed order. IUnitDescriptor returns this object whatever
            /// the parameters, Type returns the unit's type, and anything else is an instance. An
            /// instance comes from the unit type itself when FactoryId is 0, and from the instance
            /// factory otherwise.
            /// </summary>
            public override Boolean TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out Object instance, out Exception exception)
            {
                if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
                if (parameters == null) throw new ArgumentNullException("parameters");

                // UnitDescriptor
                if (typeToBuild == TypeOfIUnitDescriptor) // Различие - не смотрим на то, сколько параметров
                {
                    instance = this;
                    exception = null;
                    return true;
                }

                if (typeToBuild == CoreTypeConstants.TypeOfType)
                {
                    Boolean reflectionOnly;
                    // The reflectionOnly flag is taken from the creation parameters through the
                    // base helper, with false given as its fallback; if the helper fails, its
                    // exception is returned with a null instance.
                    if (!this.TryGetArgumentIfAny(typeToBuild, parameters, false, out reflectionOnly, out exception))
                    {
                        instance = null;
                        return false;
                    }

                    TypeProvider.ITypeFactory unitTypeFactory = this.GetUnitTypeFactory();
                    instance = unitTypeFactory.CreateCorrespondingType(reflectionOnly);
                    exception = null;
                    return true;
                }

                // With no instance factory, every other requested type, including Object, is
                // served by creating an instance of the unit type with the supplied arguments.
                if (this.FactoryId == 0)
                {
                    TypeProvider.ITypeFactory unitTypeFactory = this.GetUnitTypeFactory();
                    instance = unitTypeFactory.CreateTypeInstance(environment, parameters.Arguments);
                    exception = null;
                    return true;
                }

                // The instance factory receives this object as its
                // IUnitInstanceFactoryEnvironment. If it declines without setting an exception,
                // base creation is tried; if it sets one, false is returned together with that
                // exception.
                if (this.GetInstanceFactory().TryCreateInstance(typeToBuild, this, environment, parameters.Arguments, out instance, out exception)) return true;
                if (exception != null) return false;
                return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
            }

            #endregion

            #region Объявления переопределенных методов для IUnitInstanceFactoryEnvironment

            /// <summary>
            /// Like the other column properties, this is read from the table each time rather than
            /// cached, so it always reflects the row the factory points at.
            /// </summary>
            public Int32 UnitId
            {
                get
                {
                    return this.provider.unitTable.GetUnitIdValue(this.partId, this.inPartIndex);
                }
            }

            public Int32 CatalogId
            {
                get
                {
                    return this.provider.unitTable.GetCatalogIdValue(this.partId, this.inPartIndex);
                }
            }

            public Int32 DomainId
            {
                get
                {
                    return this.provider.unitTable.GetDomainIdValue(this.partId, this.inPartIndex);
                }
            }

            public Int32 GroupId
            {
                get
                {
                    return this.provider.unitTable.GetGroupIdValue(this.partId, this.inPartIndex);
                }
            }

            public Int32 ItemTypeId
            {
                get
                {
                    return this.provider.unitTable.GetItemTypeIdValue(this.partId, this.inPartIndex);
                }
            }

            public String Name
            {
                get
                {
                    return this.provider.unitTable.GetNameValue(this.partId, this.inPartIndex);
                }
            }

            public Int32 TypeId
            {
                get
                {
                    return this.provider.unitTable.GetTypeIdValue(this.partId, this.inPartIndex);
                }
            }

            public Int32 FactoryId
            {
                get
                {
                    return this.provider.unitTable.GetFactoryIdValue(this.partId, this.inPartIndex);
                }
            }



            /// <summary>
            /// The environment services are the ones captured by the provider in Initialize, shared
            /// by every unit factory.
            /// </summary>
            IServiceProvider IUnitInstanceFactoryEnvironment.DefaultServiceProvider
            {
                get
                {
                    return this.provider.defaultServiceProvider;
                }
            }

            IBuilderService IUnitInstanceFactoryEnvironment.DefaultBuilderService
            {
                get
                {
                    return this.provider.defaultBuilderService;
                }
            }

            String IUnitInstanceFactoryEnvironment.UnitName
            {
                get
                {
                    return this.provider.unitTable.GetNameValue(this.partId, this.inPartIndex);
                }
            }

            String IUnitInstanceFactoryEnvironment.UnitTypeFullName
            {
                get
                {
                    return this.GetUnitTypeFactory().TypeFullName;
                }
            }

            String IUnitInstanceFactoryEnvironment.UnitTypeAssemblyQualifiedName
            {
                get
                {
                    return this.GetUnitTypeFactory().TypeAssemblyQualifiedName;
                }
            }

            CatalogAddress IUnitInstanceFactoryEnvironment.GetUnitAddress()
            {
                String catalogName;
                String domainName;
                this.provider.InteractionBus.MetadataService.GetCatalogDomainNames(this.DomainId, out catalogName, out domainName);
                CatalogAddress address = new CatalogAddress(CatalogAddressSchemas.RuLorreNorCatalog,
                                                            catalogName, domainName, this.GetGroupName(), this.Name);
                return address;
            }

            Type IUnitInstanceFactoryEnvironment.CreateCorrespondingType(Boolean reflectionOnly)
            {
                return this.GetUnitTypeFactory().CreateCorrespondingType(reflectionOnly);
            }

            Object IUnitInstanceFactoryEnvironment.CreateInstanceDefault(IServiceProvider environment, Object[] arguments)
            {
                return this.GetUnitTypeFactory().CreateTypeInstance(environment, arguments);
            }

            /// <summary>
            /// The deserialized list is cached on the table row itself, so every factory object for
            /// the same row shares it, and the blob is parsed only on the first request for that
            /// row.
            /// </summary>
            IList<UnitProperty> IUnitInstanceFactoryEnvironment.GetUnitProperties()
            {
                // Через внутренний кэш
                IList<UnitProperty> attributes = this.provider.unitTable.GetPropertiesRuntimeValue(this.partId, this.inPartIndex);
                if (attributes != null) return attributes;

                // Десериализация
                attributes = this.DeserializeAttributes();
                // Запись в кэш
                this.provider.unitTable.SetPropertiesRuntimeValue(this.partId, this.inPartIndex, attributes);

                return attributes;
            }

            /// <summary>
            /// The type provider lookup by TypeId is done once per factory object and reused for
            /// type creation, instance creation and the type names.
            /// </summary>
            private TypeProvider.ITypeFactory GetUnitTypeFactory()
            {
                if (this.unitTypeFactory != null) return this.unitTypeFactory;
                return this.unitTypeFactory = this.provider.typeProvider.GetFactoryByTypeId(this.TypeId);
            }

            /// <summary>
            /// Three levels are tried: this object's field, then an instance stored on the factory
            /// table row and shared by all units using that factory, then a new one built through
            /// the parameterless constructor that DiscoverInstanceFactories required. If creation
            /// throws, the exception propagates and nothing is stored, so a later call tries again.
            /// </summary>
            private IUnitInstanceFactory GetInstanceFactory()
            {
                if (this.instanceFactory != null) return this.instanceFactory;

                // Выяснение части таблицы и индекса Id типа сборки назначения
                UnitInstanceFactoryTable factoryTable = this.provider.unitFactoryTable;
                Byte factoryPartId;
                Int32 factoryInPartIndex;
                factoryTable.TryGetTableRow(this.FactoryId, out factoryPartId, out factoryInPartIndex);

                // Попытка чтения ранее созданного объекта
                this.instanceFactory = this.provider.unitFactoryTable.GetFactoryInstanceValue(factoryPartId, factoryInPartIndex);
                if (this.instanceFactory != null) return this.instanceFactory;

                // Попытка создания и инициализация метода
                this.instanceFactory = (IUnitInstanceFactory)Activator.CreateInstance(
                    this.provider.typeProvider.GetFactoryByTypeId(factoryTable.GetTypeIdValue(factoryPartId, factoryInPartIndex)).CreateCorrespondingType(false));

                // Запись в кэш, если при создании не было исключения
                this.provider.unitFactoryTable.SetFactoryInstanceValue(factoryPartId, factoryInPartIndex, this.instanceFactory);

                return this.instanceFactory;
            }

            /// <summary>
            /// Group and item type names are resolved through the metadata service by id on first
            /// use and then kept, since an address or descriptor read may ask for them repeatedly.
            /// </summary>
            private String GetGroupName()
            {
                if (this.groupName != null) return this.groupName;
                IGroupItemFactory groupItem = this.provider.InteractionBus.MetadataService.GetGroup(this.GroupId);
                return this.groupName = groupItem.GroupName;
            }

            private String GetItemTypeName()
            {
                if (this.itemTypeName != null) return this.itemTypeName;
                IItemTypeFactory itemTypeItem = this.provider.InteractionBus.MetadataService.GetItemType(this.ItemTypeId);
                return this.itemTypeName = itemTypeItem.ItemTypeName;
            }

            /// <summary>
            /// Mirrors the writer in MakeIndexByCatalog: an Int32 count, then per property an Int32
            /// id, a flag byte and a string when the flag is above zero. For the 16-byte example
            /// there, this gives two properties, (5, "x") and (7, null). A null or empty blob
            /// returns the shared empty array.
            /// </summary>
            private IList<UnitProperty> DeserializeAttributes()
            {
                // Чтение атрибутов
                BinaryBlob pairsBlob = this.provider.unitTable.GetPropertiesBinaryValue(this.partId, this.inPartIndex);
                if (pairsBlob.IsNullOrEmpty) return UnitProvider.ZeroLengthUnitProperties;

                // Десериализация атрибутов
                UnitProperty[] list;
                using (System.IO.Stream stream = pairsBlob.OpenReader())
                {
                    using (BinaryReader reader = new BinaryReader(stream))
                    {
                        // Чтение количества атрибутов
                        Int32 count = reader.ReadInt32();
                        // Выделение статического массива
                        list = new UnitProperty[count];
                        // Чтение пар
                        for (Int32 i = 0; i < count; i++)
                        {
                            // Идентификатор
                            Int32 propertyId = reader.ReadInt32();
                            // Признак наличия только парного свойства
                            Byte hasValue = reader.ReadByte();
                            // Значение свойства - пропуск, если отсутствует
                            String storedValue = hasValue > 0 ? reader.ReadString() : null;
                            // Добавление в список
                            list[i] = new UnitProperty(propertyId, storedValue);
                        }
                    }
                }

                // Wrapped read-only because the same list is cached on the row and handed to every
                // caller.
                return new ReadOnlyCollection<UnitProperty>(list);
            }

            #endregion

            #region Объявления переопределенных методов для IUnitDescriptor

            /// <summary>
            /// The descriptor members read the same row and caches as the environment members, so
            /// both views of a unit agree.
            /// </summary>
            String IUnitDescriptor.UnitName
            {
                get
                {
                    return this.provider.unitTable.GetNameValue(this.partId, this.inPartIndex);
                }
            }

            String IUnitDescriptor.UnitGroupName
            {
                get
                {
                    return this.GetGroupName();
                }
            }

            String IUnitDescriptor.UnitItemTypeName
            {
                get
                {
                    return this.GetItemTypeName();
                }
            }

            /// <summary>
            /// True exactly when the row references an instance factory, which is the same
            /// condition on which TryCreate and CreatableTypes switch to the factory.
            /// </summary>
            Boolean IUnitDescriptor.HasCustomInstanceFactory
            {
                get
                {
                    return this.FactoryId != 0;
                }
            }

            /// <summary>
            /// These type names go through the entire-catalog lookup by TypeId instead of the
            /// cached GetUnitTypeFactory, so every read repeats that lookup.
            /// </summary>
            String IUnitDescriptor.UnitFullTypeName
            {
                get
                {
                    return this.provider.typeProvider.GetEntireFactoryByTypeId(this.TypeId).TypeFullName;
                }
            }

            String IUnitDescriptor.UnitAssemblyQualifiedName
            {
                get
                {
                    return this.provider.typeProvider.GetEntireFactoryByTypeId(this.TypeId).TypeAssemblyQualifiedName;
                }
            }

            IList<UnitProperty> IUnitDescriptor.GetUnitProperties()
            {
                // Через внутренний кэш
                IList<UnitProperty> attributes = this.provider.unitTable.GetPropertiesRuntimeValue(this.partId, this.inPartIndex);
                if (attributes != null) return attributes;

                // Десериализация
                attributes = this.DeserializeAttributes();
                // Запись в кэш
                this.provider.unitTable.SetPropertiesRuntimeValue(this.partId, this.inPartIndex, attributes);

                return attributes;
            }

            CatalogAddress IUnitDescriptor.GetUnitAddress()
            {
                String catalogName;
                String domainName;
                this.provider.InteractionBus.MetadataService.GetCatalogDomainNames(this.DomainId, out catalogName, out domainName);
                CatalogAddress address = new CatalogAddress(CatalogAddressSchemas.RuLorreNorCatalog,
                                                            catalogName, domainName, this.GetGroupName(), this.Name);
                return address;
            }

            #endregion

            #region Создание экземпляров без схемы

            /// <summary>
            /// Behaves like TryCreate without the IUnitDescriptor case. The raw arguments are
            /// wrapped in CreationParameters for the shared helpers, and the same fallback to base
            /// creation applies when the instance factory declines without an exception.
            /// </summary>
            public virtual Boolean TryCreateInstance(Type typeToBuild, IServiceProvider serviceProvider, Object[] arguments, out Object instance, out Exception exception)
            {
                if (typeToBuild == CoreTypeConstants.TypeOfType)
                {
                    Boolean reflectionOnly;
                    if (!this.TryGetArgumentIfAny(typeToBuild, new CreationParameters(arguments), false, out reflectionOnly, out exception))
                    {
                        instance = null;
                        return false;
                    }

                    instance = this.GetUnitTypeFactory().CreateCorrespondingType(reflectionOnly);
                    exception = null;
                    return true;
                }

                if (this.FactoryId == 0)
                {
                    instance = this.GetUnitTypeFactory().CreateTypeInstance(serviceProvider, arguments);
                    exception = null;
                    return true;
                }

                if (this.GetInstanceFactory().TryCreateInstance(typeToBuild, this, serviceProvider, arguments, out instance, out exception)) return true;
                if (exception != null) return false;
                return TryToCreateBase(typeToBuild, serviceProvider, new CreationParameters(arguments), out instance, out exception);
            }

            #endregion

            /// <summary>
            /// Resolves both names from the row's domain id on each call; nothing is cached.
            /// </summary>
            public void GetCatalogDomainName(out String catalogName, out String domainName)
            {
                this.provider.InteractionBus.MetadataService.GetCatalogDomainNames(this.DomainId, out catalogName, out domainName);
            }

            /// <summary>
            /// Returns the runnable unit type, not a reflection-only one.
            /// </summary>
            public virtual Type GetCorrespondingType()
            {
                return this.GetUnitTypeFactory().CreateCorrespondingType(false);
            }
        }

        // A descriptor-only view of a unit, built by the entire-catalog search paths. Because the
        // class lists IUnitInstanceFactoryEnvironment again, its explicit members below replace
        // the inherited ones for calls through that interface, and all of them throw
        // NotSupportedException. TryCreateInstance goes straight to base creation and
        // GetCorrespondingType throws. The inherited IUnitDescriptor members still work.
        private sealed class EntireUnitFactory : UnitFactory, IUnitInstanceFactoryEnvironment
        {
            private const String UnitInstanceFactoryEnvironmentNotSupportedExceptionMessage
                = "Среда создания экземпляров элементов не поддерживается в среде полного каталога.";

            private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes
                = new ReadOnlyCollection<Type>(new Type[]
                {
                    TypeOfIUnitDescriptor,
                });

            public EntireUnitFactory(UnitProvider provider, Int32 unitId)
                : base(provider, unitId)
            {
            }

            public EntireUnitFactory(UnitProvider provider, Byte partId, Int32 inPartIndex)
                : base(provider, partId, inPartIndex)
            {
            }

            // Переопределение базового свойства - кэширующий механизм нельзя использовать. Требуется создание модели базового окружения.
            public override ReadOnlyCollection<Type> CreatableTypes
            {
                get
                {
                    // Only the descriptor is creatable here, so callers cannot request the unit
                    // type or instances through this factory.
                    return PrivateCreatableTypes;
                }
            }

            public override Boolean TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out Object instance, out Exception exception)
            {
                if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
                if (parameters == null) throw new ArgumentNullException("parameters");

                if (TypeOfIUnitDescriptor == typeToBuild)
                {
                    instance = this;
                    exception = null;
                    return true;
                }

                // Every request other than IUnitDescriptor goes to the base creation logic,
                // bypassing the unit type and any instance factory.
                return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
            }

            IServiceProvider IUnitInstanceFactoryEnvironment.DefaultServiceProvider
            {
                get
                {
                    throw new NotSupportedException(UnitInstanceFactoryEnvironmentNotSupportedExceptionMessage);
                }
            }

            IBuilderService IUnitInstanceFactoryEnvironment.DefaultBuilderService
            {
                get
                {
                    throw new NotSupportedException(UnitInstanceFactoryEnvironmentNotSupportedExceptionMessage);
                }
            }

            String IUnitInstanceFactoryEnvironment.UnitName
            {
                get
                {
                    throw new NotSupportedException(UnitInstanceFactoryEnvironmentNotSupportedExceptionMessage);
                }
            }

            String IUnitInstanceFactoryEnvironment.UnitTypeFullName
            {
                get
                {
                    throw new NotSupportedException(UnitInstanceFactoryEnvironmentNotSupportedExceptionMessage);
                }
            }

            String IUnitInstanceFactoryEnvironment.UnitTypeAssemblyQualifiedName
            {
                get
                {
                    throw new NotSupportedException(UnitInstanceFactoryEnvironmentNotSupportedExceptionMessage);
                }
            }

            CatalogAddress IUnitInstanceFactoryEnvironment.GetUnitAddress()
            {
                throw new NotSupportedException(UnitInstanceFactoryEnvironmentNotSupportedExceptionMessage);
            }

            Type IUnitInstanceFactoryEnvironment.CreateCorrespondingType(Boolean reflectionOnly)
            {
                throw new NotSupportedException(UnitInstanceFactoryEnvironmentNotSupportedExceptionMessage);
            }

            Object IUnitInstanceFactoryEnvironment.CreateInstanceDefault(IServiceProvider environment, Object[] arguments)
            {
                throw new NotSupportedException(UnitInstanceFactoryEnvironmentNotSupportedExceptionMessage);
            }

            IList<UnitProperty> IUnitInstanceFactoryEnvironment.GetUnitProperties()
            {
                throw new NotSupportedException(UnitInstanceFactoryEnvironmentNotSupportedExceptionMessage);
            }

            public override Boolean TryCreateInstance(Type typeToBuild, IServiceProvider serviceProvider, Object[] arguments, out Object instance, out Exception exception)
            {
                return TryToCreateBase(typeToBuild, serviceProvider, new CreationParameters(arguments), out instance, out exception);
            }

            public override Type GetCorrespondingType()
            {
                throw new NotSupportedException(UnitInstanceFactoryEnvironmentNotSupportedExceptionMessage);
            }
        }

        #endregion

        #endregion

        /// <summary><En>Filter names</En><Ru>Имена условий фильтрации результатов поиска</Ru></summary>
        public static class FilterNames
        {
            /// <summary><En>Name</En><Ru>Короткое имя</Ru></summary>
            public const String Name = "Name";
        }

        /// <summary>Фабрика элементов каталога программной логики сервера</summary>
        public interface IUnitFactory : IItemFactory
        {
            /// <summary>
            /// Column values of one unit row as exposed by UnitFactory. FactoryId 0 means no custom
            /// instance factory, and TypeId is the key for the type provider lookup.
            /// </summary>
            Int32 UnitId { get; }
            Int32 CatalogId { get; }
            Int32 DomainId { get; }
            Int32 GroupId { get; }
            Int32 ItemTypeId { get; }
            String Name { get; }
            Int32 TypeId { get; }
            Int32 FactoryId { get; }
        }
    }
}
