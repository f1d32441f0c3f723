using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LorreNor.PygmyDatabase;
using LorreNor.Shared;
using LorreNor.Validation;

namespace LorreNor.Catalog.Providers
{
    [CatalogProvider(Groups = new[] { GenericWebContentGroupName }, ItemTypes = new[] { GenericWebContentItemTypeName }, BaseItemTypes = new[] { "File" })]
    public sealed class GenericWebServiceContentProvider : CatalogProviderBase
    {
        #region Constants

        /// <summary>
        /// Имя группы.
        /// </summary>
        public const string GenericWebContentGroupName = "GenericWebContent";

        /// <summary>
        /// Имя типа.
        /// </summary>
        public const string GenericWebContentItemTypeName = "GenericWebContentProfile";

        /// <summary>
        /// Расширение конфигурационного файла.
        /// </summary>
        public const string ConfigFileExtension = ".webconfig";

        #endregion

        #region Variables

        /// <summary>
        /// Таблица строк веб-контента.
        /// </summary>
        private GenericWebContentTable webContentTable;

        /// <summary>
        /// Провайдер файлов.
        /// </summary>
        private FileProvider fileProvider;

        #endregion

        #region CatalogProviderBase

        /// <summary>
        /// Инициализация таблиц.
        /// </summary>
        /// <param name="interactionBus">Каталог.</param>
        /// <param name="database">База данных <see cref="P:Database"/> контейнер для таблиц, которые используются
        /// провайдером.</param>
        public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
        {
            base.Initialize(interactionBus, database);
            // The file provider is resolved here, so both MakeIndexByCatalog and
            // CreateGenericWebSite need Initialize to have run first.
            fileProvider = InteractionBus.GetProviderInstance<FileProvider>();
            // In static indexation the table is created anew and filled by MakeIndexByCatalog. In
            // every other mode the table must already exist in the database, because GetTable is
            // used there instead.
            webContentTable = interactionBus.WorkMode == CatalogWorkMode.StaticIndexation ? database.AddNewTable<GenericWebContentTable>() : database.GetTable<GenericWebContentTable>();
        }

        /// <summary>
        /// Метод, создающий индексы найденных элементов.
        /// </summary>
        /// <param name="catalog">Текущий каталог, содержащий этот провайдер.</param>
        /// <param name="validationScope">Наблюдатель за результатами валидации.</param>
        /// <seealso cref="P:CatalogInteractionBusExtensions.GetProviderInstance"/>
        public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
        {
            if (catalog == null)
                throw new ArgumentNullException("catalog");
            if (validationScope == null)
                throw new ArgumentNullException("validationScope");

            // Only files with the ".webconfig" extension are indexed. The row stores the file name
            // as Name, and FullName later appends the extension to it again.
            foreach (FileProvider.IFileFactory f in fileProvider.GetFactoriesByCatalogAndExtension(catalog, ConfigFileExtension))
            {
                GenericWebContentTableItem item = new GenericWebContentTableItem
                {
                    CatalogId = f.CatalogId,
                    Name = f.FileName,
                    DomainId = f.DomainId,
                    FileId = f.FileId,
                };
                // Rows are only appended here, with no duplicate check. Repeated names are found
                // later, in StabilizeIndex.
                webContentTable.AddRow(item);
            }
        }

        /// <summary>
        /// Метод стабилизирует индекс текущего компонента.
        /// </summary>
        /// <param name="contexts">Набор контекстов провайдеров, управляющих созданием выгрузки из исходных конфигурационных файлов.</param>
        /// <param name="validationScope">Наблюдатель за результатами валидации.</param>
        /// <returns>Если индекс не был обновлен, то <see langword="false"/>.</returns>
        public override bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
        {
            byte activePartId;
            // When the table has no active part, the method skips both the duplicate check and the
            // sort.
            if (webContentTable.TryGetActivePartId(out activePartId))
            {
                IEnumerable<DuplicateRowInfo> duplicates = webContentTable.FindDuplicates(activePartId, "UqKey");
                StringBuilder bld = new StringBuilder();
                bool foundDuplicates = false;
                int previousIndex = -1;
                int counter = 1;
                foreach (DuplicateRowInfo drInfo in duplicates)
                {
                    foundDuplicates = true;
                    // Duplicates sharing one StandardRowIndex form one group, so each group is
                    // listed once, under its standard row. This assumes FindDuplicates returns the
                    // rows of a group next to each other; otherwise the same file would be listed
                    // again.
                    if (previousIndex != drInfo.StandardRowIndex)
                    {
                        previousIndex = drInfo.StandardRowIndex;
                        string catalogName;
                        string domainName;
                        // The names come from the domain of the standard row, so the message shows
                        // the domain and catalog of the first row in each group.
                        InteractionBus.MetadataService.GetCatalogDomainNames(webContentTable.GetDomainIdValue(drInfo.PartId, drInfo.StandardRowIndex),
                                                                                        out catalogName, out domainName);
                        bld.Append(counter++);
                        bld.Append(". конфигурационный файл [");
                        bld.Append(webContentTable.GetNameValue(drInfo.PartId, drInfo.StandardRowIndex));
                        bld.Append(ConfigFileExtension);
                        bld.Append("] домена [");
                        bld.Append(domainName);
                        bld.Append("] каталога [");
                        bld.Append(catalogName);
                        bld.Append("], ");
                        bld.Append(Environment.NewLine);
                    }
                }
                if (foundDuplicates)
                {
                    // Drops the trailing ", " plus the newline written after the last duplicate,
                    // so the message can end with a period instead. This relies on at least one
                    // entry having been appended, which foundDuplicates guarantees.
                    bld.Length -= (2 + Environment.NewLine.Length);
                    bld.Append('.');
                    // Both newlines are inserted at position 0 before the heading, so the final
                    // text reads: heading, blank line, then the numbered list.
                    bld.Insert(0, Environment.NewLine);
                    bld.Insert(0, Environment.NewLine);
                    bld.Insert(0, "Обнаружены дубликаты конфигурационных файлов: ");
                    validationScope.AddErrorMessage(bld.ToString());
                }
                else
                {
                    // The sort by "PKey" only runs when no "UqKey" duplicates were found. A
                    // partition that holds duplicates stays unsorted, and only the error message
                    // is reported.
                    webContentTable.SortActivePartByKey("PKey");
                }
            }

            // Returns true even when no active part exists or duplicates were reported. Duplicates
            // reach the caller only through validationScope.
            return true;
        }

        /// <summary>
        /// Основной поисковый метод провайдера.
        /// </summary>
        /// <param name="request">Запрос к данному компоненту.</param>
        /// <param name="result">Контейнер для сбора найденных элементов с метаданными.</param>
        public override void Search(CatalogRequest request, CatalogSearchResult result)
        {
            if (request == null)
                throw new ArgumentNullException("request");
            if (result == null)
                throw new ArgumentNullException("result");
            
            IList<ColumnCondition> conditions;
            // A false result means the request carried an unsupported filter. In that case no
            // factories are added, and the reason is already recorded in result.
            if (!TryCreateConditions(request, result, out conditions)) return;

            // Each factory holds a part id and a row index, not a copy of the row. Its properties
            // read the table on every access.
            result.AddFoundFactories(from cursor in webContentTable.GetRowCursorWhere(conditions)
                                     select (IItemFactory)new GenericWebContentFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex));
        }

        /// <summary>
        /// Возвращает фабрику для указанного типа.
        /// </summary>
        /// <seealso cref="M:GetItemTypes"/>
        /// <param name="itemType">Фабрика, соответствующая типу элемента, для которого был явно запрошен метод <see cref="M:Search"/>.</param>
        /// <param name="elementId">Идентификатор, однозначно выделяющий элемент в пределах метода вызывающего метода <see cref="M:Search"/>.</param>
        /// <returns>Фабрика объекта, выделяемого по указанному идентификатору. В случае, когда запрошенный идентификатор
        /// не может быть преобразован в фабрику, должен быть брошено <see cref="T:System.ArgumentOutOfRangeException"/>.</returns>
        public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
        {
            // The constructor throws ArgumentOutOfRangeException when elementId matches no row,
            // which is what the base contract asks for.
            return new GenericWebContentFactory(this, elementId);
        }

        /// <summary>
        /// Метод фильтрующий входной поток фабрик после метода <see cref="M:Search(CatalogRequest,CatalogSearchResult)"/> в том случае, когда
        /// найденные фабрики реализуют интерфейс <see cref="T:ISeveredItemFactory"/>.
        /// </summary>
        /// <param name="request">Тот же аргумент, что и в основном методе.</param>
        /// <param name="result">Тот же аргумент, что и в основном методе.</param>
        public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
        {
            if (request == null)
                throw new ArgumentNullException("request");
            if (result == null)
                throw new ArgumentNullException("result");
            
            IList<ColumnCondition> conditions;
            if (!TryCreateConditions(request, result, out conditions)) return;

            // These are the same rows Search finds, but wrapped in factories that never build a
            // GenericWebSite.
            result.AddFoundFactories(from cursor in webContentTable.GetRowCursorWhere(conditions)
                                     select (IItemFactory)new EntireGenericWebContentFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex));
        }

        /// <summary>
        /// Метод выдает или отфильтровывает обособленные фабрики, то есть такие, которые относятся к дополнительному
        /// элементу в рамках других, основных фабрик, найденных методом <see cref="M:Search(CatalogRequest,CatalogSearchResult)"/>, в том случае,
        /// когда указанный аргумент соответствует самой базовой фабрике провайдера. В противном случае, должен быть выброшен
        /// <see cref="T:ArgumentOutOfRangeException"/>.
        /// </summary>
        /// <param name="itemType">Тот же аргумент, что и в основном методе.</param>
        /// <param name="elementId">Тот же аргумент, что и в основном методе.</param>
        public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
        {
            return new EntireGenericWebContentFactory(this, elementId);
        }

        #endregion

        #region internal implementation

        /// <summary>
        /// Метод, позволяющий создать фабрику по идентификатору записи веб-контента.
        /// </summary>
        /// <param name="configurationId">Идентификатор записи веб-контента.</param>
        /// <returns>Созданная фабрика.</returns>
        public IGenericWebContentFactory GetFactoryByGenericWebContentId(int configurationId)
        {
            return new GenericWebContentFactory(this, configurationId);
        }

        /// <summary>
        /// Метод, позволяющий создать фабрики веб-контента для указанного каталога.
        /// </summary>
        /// <param name="catalog">Каталог, для которого требуется выполнить создание фабрик.</param>
        /// <returns>Созданные фабрики веб-контента.</returns>
        public IEnumerable<IGenericWebContentFactory> GetFactoriesByCatalog(ICatalogItemFactory catalog)
        {
            if (catalog == null)
                throw new ArgumentNullException("catalog");
            // Only the catalog id is filtered on here; domain and name are not considered.
            return from cur in webContentTable.GetRowCursorWhere(webContentTable.CatalogIdColumn, catalog.CatalogId)
                   select new GenericWebContentFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex);
        }

        /// <summary>
        /// Метод, позволяющий создать условия для запросов.
        /// </summary>
        /// <param name="request">Запрос.</param>
        /// <param name="result">Результат запроса.</param>
        /// <param name="conditions">Созданные условия.</param>
        /// <returns>True, если заполнение условий запроса не вызвало ошибок: тогда результат необходимо вернуть
        /// вызывающему методу, в противном случае False, когда что-то пошло не так.</returns>
        private bool TryCreateConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions)
        {
            if (request == null)
                throw new ArgumentNullException("request");
            // The capacity is only a hint. Filters can add conditions beyond ConditionsCount, and
            // the list grows as needed.
            conditions = new List<ColumnCondition>(request.ConditionsCount);
            if (request.HasCatalog)
                conditions.Add(webContentTable.CatalogIdColumn.CreateInCondition(request.Catalog.CatalogId));
            if (request.HasDomain)
                conditions.Add(webContentTable.DomainIdColumn.CreateInCondition(request.Domain.DomainId));
            if (request.HasItemPath)
            {
                string fileName, remainder;

                // Only the first segment of the path is used for matching, and it is compared
                // against Name. The remainder is ignored.
                var splitCount = SplitItemPath(request.ItemPath, out fileName, out remainder);
                // A path that yields no segment is treated as a caller error and throws, rather
                // than returning an empty result.
                if (splitCount < 1)
                    throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] до элемента, соответствующего конфигурации.");

                // Both the path and a SiteName filter add a condition on NameColumn. When both are
                // given, both conditions go into the list, so a path and a site name that differ
                // can match nothing, depending on how the table combines conditions.
                conditions.Add(webContentTable.NameColumn.CreateInCondition(fileName));
            }

            if (request.HasFilters)
            {
                for (int cntFilters = request.Filters.Length, i = 0; i < cntFilters; i++)
                {
                    var filter = request.Filters[i];
                    // The filter key is matched case-insensitively. Every other key is reported as
                    // unsupported, and the loop still goes on to check the remaining filters.
                    if (FilterNames.SiteName.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
                    {
                        conditions.Add(webContentTable.NameColumn.CreateInCondition(filter.Value));
                    }
                    else
                        result.ReportUnsupportedFilterName(filter.Key);
                }
            }

            // Success reflects all the unsupported-filter reports made above, so a single unknown
            // filter stops the whole search.
            return result.Success;
        }
        #endregion

        /// <summary>
        /// Определяет константы имен фильтров к запросу.
        /// </summary>
        public static class FilterNames
        {

            /// <summary>
            /// Имя сайта.
            /// </summary>
            public const string SiteName = "SiteName";
        }

        /// <summary>
        /// Интерфейс, описывающий фабрику профиля веб-контента.
        /// </summary>
        public interface IGenericWebContentFactory : IItemFactory
        {

            /// <summary>
            /// Идентификатор объекта.
            /// </summary>
            int GenericWebContentId { get; }

            /// <summary>
            /// Идентификатор каталога, в котором хранится объект.
            /// </summary>
            int CatalogId { get; }

            /// <summary>
            /// Идентификатор домена, в котором хранится объект.
            /// </summary>
            int DomainId { get; }

            /// <summary>
            /// Имя объекта.
            /// </summary>
            string Name { get; }

            /// <summary>
            /// Идентификатор файла, в котором хранится объект.
            /// </summary>
            int FileId { get; }

            /// <summary>
            /// Имя файла, в котором хранится объект.
            /// </summary>
            string FullName { get; }

            /// <summary>
            /// Метод, создающий объект GenericWebSite.
            /// </summary>
            /// <returns>Созданный объект.</returns>
            GenericWebSite CreateGenericWebSite();
        }

        #region Creation commands

        /// <summary>
        /// Фабрика профиля веб-контента.
        /// </summary>
        private class GenericWebContentFactory : ItemFactoryBase, IGenericWebContentFactory
        {
            #region Variables

            /// <summary>
            /// Провайдер, к которому относится данная фабрика.
            /// </summary>
            private readonly GenericWebServiceContentProvider provider;
            
            /// <summary>
            /// Часть списка распознавания.
            /// </summary>
            private readonly byte partId;
            
            /// <summary>
            /// Индекс в списке распознавания.
            /// </summary>
            private readonly int inPartIndex;

            #endregion

            #region ItemFactoryBase

            /// <summary>
            /// Типы, которые могут быть созданы данной фабрикой.
            /// </summary>
            private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new[] { CoreTypeConstants.TypeOfConfiguration, CoreTypeConstants.TypeOfConfigurationSection });

            public override ReadOnlyCollection<Type> CreatableTypes
            {
                get { return PrivateCreatableTypes; }
            }

            /// <summary>
            /// Идентификатор объекта.
            /// </summary>
            public int GenericWebContentId
            {
                get { return provider.webContentTable.GetGenericWebContentIdValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Идентификатор каталога.
            /// </summary>
            public int CatalogId
            {
                get { return provider.webContentTable.GetCatalogIdValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Идентификатор домена.
            /// </summary>
            public int DomainId
            {
                get { return provider.webContentTable.GetDomainIdValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Имя объекта.
            /// </summary>
            public string Name
            {
                get { return provider.webContentTable.GetNameValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Идентификатор файла.
            /// </summary>
            public int FileId
            {
                get { return provider.webContentTable.GetFileIdValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Имя файла.
            /// </summary>
            public string FullName
            {
                // This is the file name with its extension, not a path. Because Name was stored
                // without the extension, the extension is put back here.
                get { return Name + ConfigFileExtension; }
            }

            /// <summary>
            /// Метод, создающий объект GenericWebSite.
            /// </summary>
            /// <returns>Созданный объект.</returns>
            public virtual GenericWebSite CreateGenericWebSite()
            {
                // The file is located through the file provider by its indexed FileId, so the file
                // entry must still be resolvable when the site is created.
                FileProvider.IFileFactory fileFactory = provider.fileProvider.GetFactoryByFileId(FileId);
                // папка файла конфигурации
                string fileFolder = Path.GetDirectoryName(fileFactory.FullPath);

                string catalogName;
                string domainName;
                provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);

                // The domain name passed to the site comes from DomainId; the catalog name is
                // looked up but not used.
                return new GenericWebSite(Name, fileFolder, WebConfig.Create(fileFactory.FullPath), domainName);
            }

            /// <summary>
            /// Тип элемента.
            /// </summary>
            public override string ItemType
            {
                get { return GenericWebContentItemTypeName; }
            }

            /// <summary>
            /// Возвращает адрес элемента в каталоге.
            /// </summary>
            /// <returns>Адрес элемента.</returns>
            public override CatalogAddress GetAddress()
            {
                string catalogName;
                string domainName;
                provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);

                // The address always uses the group name and the full file name, so two rows with
                // the same name in the same domain would produce the same address.
                return new CatalogAddress(CatalogAddressSchemas.Default, catalogName, domainName, GenericWebContentGroupName, FullName);
            }

            /// <summary>
            /// Выполняет создание объекта указанного типа.
            /// </summary>
            /// <param name="typeToBuild">Тип, для которого требуется выполнить формирование объекта.</param>
            /// <param name="environment">Реализация сервисов, необходимых для выполнения формирования управляемого ресурса.</param>
            /// <param name="parameters">Набор дополнительных параметров формирования.</param>
            /// <param name="instance">Созданный управляемый объект.</param>
            /// <param name="exception">Если метод создал управляемый объект, он возвращает значение true и при этом
            /// возвращает созданный объект через выходной параметр метода. В противном случае, метод возвращает false,
            /// а выходной параметр метода указывает на возникшее исключение.</param>
            public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
            {
                if (typeToBuild == null)
                    throw new ArgumentNullException("typeToBuild");
                if (parameters == null)
                    throw new ArgumentNullException("parameters");

                // Only an exact GenericWebSite type is handled here. Every other type, including
                // the ones listed in CreatableTypes, goes to the base implementation.
                if (typeToBuild == typeof(GenericWebSite))
                {
                    instance = CreateGenericWebSite();
                    exception = null;
                    return true;
                }
                else
                    return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
            }

            #endregion

            #region Constructors
            
            /// <summary>
            /// Конструктор.
            /// </summary>
            /// <param name="provider">Провайдер, которому принадлежит фабрика.</param>
            /// <param name="configurationId">Идентификатор в провайдере.</param>
            public GenericWebContentFactory(GenericWebServiceContentProvider provider, int configurationId)
            {
                if (provider == null)
                    throw new ArgumentNullException("provider");

                this.provider = provider;
                // Both partId and inPartIndex are assigned only through TryGetTableRow. An unknown
                // id throws, so no factory exists with an unresolved row.
                if (!this.provider.webContentTable.TryGetTableRow(configurationId, out partId, out inPartIndex))
                    throw new ArgumentOutOfRangeException("configurationId");
            }
            
            /// <summary>
            /// Конструктор.
            /// </summary>
            /// <param name="provider">Провайдер, которому принадлежит фабрика.</param>
            /// <param name="partId">Часть в провайдере.</param>
            /// <param name="inPartIndex">Индекс в часте.</param>
            public GenericWebContentFactory(GenericWebServiceContentProvider provider, byte partId, int inPartIndex)
            {
                if (provider == null)
                    throw new ArgumentNullException("provider");
                // This constructor does not check that the part and index point at a real row;
                // callers pass values taken straight from table cursors.
                this.provider = provider;
                this.partId = partId;
                this.inPartIndex = inPartIndex;
            }

            #endregion
        }

        /// <summary>
        /// Обособленная фабрика профиля веб-контента, не создающая объектов сайта.
        /// </summary>
        private sealed class EntireGenericWebContentFactory : GenericWebContentFactory
        {
            #region ItemFactoryBase

            /// <summary>
            /// Типы, которые могут быть созданы данной фабрикой.
            /// </summary>
            private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(ZeroLengthArrays.TypeArray);
            
            /// <summary>
            /// Типы, которые могут быть созданы данной фабрикой.
            /// </summary>
            public override ReadOnlyCollection<Type> CreatableTypes
            {
                // An empty list, so this factory advertises no creatable types.
                get { return PrivateCreatableTypes; }
            }

            /// <summary>
            /// Выполняет создание объекта указанного типа базовыми средствами.
            /// </summary>
            /// <param name="typeToBuild">Тип, для которого требуется выполнить формирование объекта.</param>
            /// <param name="environment">Реализация сервисов, необходимых для выполнения формирования управляемого ресурса.</param>
            /// <param name="parameters">Набор дополнительных параметров формирования.</param>
            /// <param name="instance">Созданный управляемый объект.</param>
            /// <param name="exception">Исключение, возникшее при создании объекта.</param>
            public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
            {

                // GenericWebSite is not special-cased here, so requests for it go to the base
                // implementation instead of calling CreateGenericWebSite.
                return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
            }

            #endregion

            #region GenericWebContentFactory

            /// <summary>
            /// Метод, создающий объект GenericWebSite.
            /// </summary>
            /// <returns>Созданный объект.</returns>
            /// <exception cref="T:ItemFactoryException">Вызывать этот метод нельзя.</exception>
            public override GenericWebSite CreateGenericWebSite()
            {
                // Always throws, because this factory type is meant for filtering only and must
                // not produce site objects.
                throw new ItemFactoryException(GetAddress(), typeof(GenericWebSite), ItemFactoryErrorCode.Undefined);
            }

            #endregion

            #region Constructors

            /// <summary>
            /// Внутренний конструктор.
            /// </summary>
            /// <param name="provider">Провайдер, вызывающий этот рабочий механизм.</param>
            /// <param name="configurationId">Идентификатор записи.</param>
            public EntireGenericWebContentFactory(GenericWebServiceContentProvider provider, int configurationId)
                : base(provider, configurationId)
            { }
            
            /// <summary>
            /// Внутренний конструктор.
            /// </summary>
            /// <param name="provider">Провайдер, вызывающий этот рабочий механизм.</param>
            /// <param name="partId">Часть таблицы.</param>
            /// <param name="inPartIndex">Индекс в части таблицы.</param>
            public EntireGenericWebContentFactory(GenericWebServiceContentProvider provider, byte partId, int inPartIndex)
                : base(provider, partId, inPartIndex)
            { }

            #endregion
        }
        #endregion
    }
}
