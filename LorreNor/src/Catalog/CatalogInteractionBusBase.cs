/*
 * Routes catalog lookups and searches to the provider that owns the requested data. Providers are
 * rows in ProvidersTable. A provider id is decoded by RowId.TryParseDataRow into a table part and
 * a row index, and ProviderApplicabilityTable links provider ids to catalog purposes. A search by
 * address first resolves the item type, catalog, domain and group names through the metadata
 * service into a CatalogRequest. The request overloads then take a provider id from the group or
 * item type and hand the request to that provider's Search or SearchEntire. Unresolved names are
 * reported into the CatalogSearchResult, while malformed addresses or requests throw.
 */
namespace LorreNor.Catalog
{
    using System.Diagnostics;
    using System.Linq;

    using LorreNor.Catalog.Providers;
    using LorreNor.PygmyDatabase;
    using LorreNor.Shared;

    public abstract class CatalogInteractionBusBase : ICatalogInteractionBus, ICatalogProviderService
    {
        /// <summary>
        /// Row store of registered providers with their id, kind, order and live instance; the
        /// constructor does not assign it, so it has to be set before any method that reads it
        /// runs.
        /// </summary>
        protected ProviderTable ProvidersTable;
        /// <summary>
        /// Maps catalog purposes to provider ids and is read only by the two queue-building methods
        /// below; like ProvidersTable, it is not assigned in this class.
        /// </summary>
        protected ProviderApplicabilityTable ProviderApplicabilityTable;

        #region protected static readonly System.Collections.ObjectModel.ReadOnlyCollection<System.Type> SystemProviderTypes = ...;

        /// <summary>
        /// Fixed pair of provider types for derived classes, wrapped in a ReadOnlyCollection so the
        /// list cannot be modified through this field.
        /// </summary>
        protected static readonly System.Collections.ObjectModel.ReadOnlyCollection<System.Type> SystemProviderTypes = new System.Collections.ObjectModel.ReadOnlyCollection<System.Type>(
            new[]
            {
                typeof(DomainProvider),
                typeof(GroupProvider)
            });

        #endregion

        #region protected static readonly System.Collections.ObjectModel.ReadOnlyCollection<System.Type> EmbeddedProviderTypes = ...;

        /// <summary>
        /// Same form as SystemProviderTypes, holding the three types FileProvider, AssemblyProvider
        /// and TypeProvider.
        /// </summary>
        protected static readonly System.Collections.ObjectModel.ReadOnlyCollection<System.Type> EmbeddedProviderTypes = new System.Collections.ObjectModel.ReadOnlyCollection<System.Type>(
            new[]
            {
                typeof(FileProvider),
                typeof(AssemblyProvider),
                typeof(TypeProvider),
            });

        #endregion

        public abstract void SearchAndRegisterProvidersForCatalog(ICatalogItemFactory catalog);

        #region System.Collections.Generic.Queue<CatalogProviderContainer> ICatalogProviderService.GetProvidersForCatalogPurpose(CatalogPurpose catalogPurpose)

        /// <summary>
        /// Builds the ordered queue of embedded providers for one purpose in two passes: it
        /// collects every provider id whose applicability row has the given purpose, then fetches
        /// the provider rows with those ids whose kind is Embedded. The queue is filled in
        /// ascending ProviderOrder, so Dequeue yields the lowest order first; for example, provider
        /// 3 with order 20 and provider 7 with order 10 come out as 7, then 3.
        /// </summary>
        System.Collections.Generic.Queue<CatalogProviderContainer> ICatalogProviderService.GetEmbeddedProvidersForCatalogPurpose(CatalogPurpose catalogPurpose)
        {
            // The purpose enum is compared by its int value, and each matching cursor is turned
            // into the provider id stored in that row.
            var providerIds = ProviderApplicabilityTable.GetRowCursorWhere(ProviderApplicabilityTable.CatalogPurposeColumn.CreateInCondition((int)catalogPurpose))
                                                        .Select(cur => ProviderApplicabilityTable.GetProviderIdValue(cur.TableRowPartId, cur.TableRowInPartIndex))
                                                        .ToArray();
            // With no applicable ids the providers table is not queried at all, and the caller
            // gets an empty queue, never null.
            if (providerIds.Length < 1)
            {
                return new System.Collections.Generic.Queue<CatalogProviderContainer>(0);
            }

            // Both conditions must hold, so a provider that applies to the purpose but is of
            // Advanced kind is left out of this queue.
            var providers = ProvidersTable.GetRowsWhere(
                                                 ProvidersTable.ProviderIdColumn.CreateInCondition(providerIds),
                                                 ProvidersTable.ProviderKindColumn.CreateInCondition(CatalogProviderKind.Embedded))
                                          .OrderBy(pi => pi.ProviderOrder)
                                          .Select(pi => new CatalogProviderContainer(pi.ProviderId, pi.ProviderInstance));

            return new System.Collections.Generic.Queue<CatalogProviderContainer>(providers);
        }
        /// <summary>
        /// Same two passes and ordering as the embedded version; only the kind filter differs,
        /// keeping Advanced rows.
        /// </summary>
        System.Collections.Generic.Queue<CatalogProviderContainer> ICatalogProviderService.GetAdvancedProvidersForCatalogPurpose(CatalogPurpose catalogPurpose)
        {
            var providerIds = ProviderApplicabilityTable.GetRowCursorWhere(ProviderApplicabilityTable.CatalogPurposeColumn.CreateInCondition((int)catalogPurpose))
                                                        .Select(cur => ProviderApplicabilityTable.GetProviderIdValue(cur.TableRowPartId, cur.TableRowInPartIndex))
                                                        .ToArray();
            if (providerIds.Length < 1)
            {
                return new System.Collections.Generic.Queue<CatalogProviderContainer>(0);
            }

            var providers = ProvidersTable.GetRowsWhere(
                                                 ProvidersTable.ProviderIdColumn.CreateInCondition(providerIds),
                                                 ProvidersTable.ProviderKindColumn.CreateInCondition(CatalogProviderKind.Advanced))
                                          .OrderBy(pi => pi.ProviderOrder)
                                          .Select(pi => new CatalogProviderContainer(pi.ProviderId, pi.ProviderInstance));

            return new System.Collections.Generic.Queue<CatalogProviderContainer>(providers);
        }

        #endregion

        #region public CatalogWorkMode WorkMode { get; private set; }

        /// <summary>
        /// Получает текущий режим работы реализации каталога.
        /// </summary>
        public CatalogWorkMode WorkMode { get; private set; }

        #endregion

        #region public System.IServiceProvider DefaultServiceProvider { get; private set; }

        /// <summary>
        /// Assigned only by the constructor, which rejects null, so it is never null afterwards.
        /// </summary>
        public System.IServiceProvider DefaultServiceProvider { get; private set; }

        #endregion

        #region public ICatalogMetadataService MetadataService { get; }

        /// <summary>
        /// Public view of ProtectedMetadataService; the address search methods below resolve all
        /// names through this property.
        /// </summary>
        public ICatalogMetadataService MetadataService
        {
            get { return ProtectedMetadataService; }
        }

        #endregion

        /// <summary>
        /// Single metadata service behind both MetadataService and InternalMetadataService; it is
        /// assigned only in the constructor and is never null.
        /// </summary>
        protected readonly IInternalCatalogMetadataService ProtectedMetadataService;

        #region public bool TryGetProviderInstance<TProvider>(out TProvider providerInstance) where TProvider : class, ICatalogProvider

        /// <summary>
        /// Scans providers in table order and returns the first instance that converts to TProvider
        /// with as, so subclasses and implementers of an interface TProvider also match, and rows
        /// without an instance are skipped. When several rows match, only the first is returned;
        /// with no match it returns false and a null instance.
        /// </summary>
        public bool TryGetProviderInstance<TProvider>(out TProvider providerInstance) where TProvider : class, ICatalogProvider
        {
            foreach (var cursor in ProvidersTable.GetRowCursor())
            {
                providerInstance = ProvidersTable.GetProviderInstanceValue(cursor.TableRowPartId, cursor.TableRowInPartIndex) as TProvider;
                if (providerInstance == null)
                {
                    continue;
                }
                return true;
            }
            providerInstance = default(TProvider);
            return false;
        }

        #endregion

        public abstract System.Collections.Generic.IDictionary<string, string> IndexationArguments { get; }

        #region public ICatalogProvider GetProvider(int providerId)

        /// <summary>
        /// The id is not searched for by value: RowId.TryParseDataRow decodes it into a part number
        /// and a row index, and the instance is read straight from that slot. An id that does not
        /// decode throws ArgumentOutOfRangeException.
        /// </summary>
        public ICatalogProvider GetProvider(int providerId)
        {
            byte partNum;
            int rowInPartIndex;
            if (!RowId.TryParseDataRow(providerId, out partNum, out rowInPartIndex))
                throw new System.ArgumentOutOfRangeException(nameof(providerId), "Некорректный идентификатор провайдера.");

            return ProvidersTable.GetProviderInstanceValue(partNum, rowInPartIndex);
        }

        #endregion

        #region public IItemFactory GetItemFactory(IItemTypeFactory itemType, int elementId)

        /// <summary>
        /// Delegates to the provider recorded on the item type, so the item type's ProviderId must
        /// decode to a provider row, or GetProvider throws.
        /// </summary>
        public IItemFactory GetItemFactory(IItemTypeFactory itemType, int elementId)
        {
            if (itemType == null)
                throw new System.ArgumentNullException(nameof(itemType));

            var provider = GetProvider(itemType.ProviderId);

            return provider.GetFactory(itemType, elementId);
        }

        #endregion

        #region public CatalogSearchResult Search(CatalogAddress address)

        /// <summary>
        /// The address must pass CheckAddress, which throws on failure, while names that do not
        /// resolve are reported inside the returned result.
        /// </summary>
        public CatalogSearchResult Search(CatalogAddress address)
        {
            if (address == null) throw new System.ArgumentNullException(nameof(address));

            CheckAddress(address);

            CatalogSearchResult result = new CatalogSearchResult();

            SearchInternal(address, result);

            return result;
        }

        #endregion

        #region public CatalogSearchResult Search(CatalogRequest request)

        /// <summary>
        /// The request is cloned first, and only the clone is validated and passed on to the
        /// provider. An invalid clone throws CatalogException with the invalid-request code.
        /// </summary>
        public CatalogSearchResult Search(CatalogRequest request)
        {
            if (request == null) throw new System.ArgumentNullException(nameof(request));

            var clonedRequest = request.MakeClone(true);

            if (!clonedRequest.IsValid)
                throw new CatalogException(CatalogErrorCode.SearchFailedBecauseInvalidRequestDetected, "Задан некорректный запрос для поиска.");

            CatalogSearchResult result = new CatalogSearchResult();

            SearchInternal(clonedRequest, result);

            return result;
        }

        #endregion

        /// <summary>
        /// The checks run in a fixed order, each with its own error code: structural validity, then
        /// locality, then a case-insensitive match of the scheme against "logicalCatalog". A
        /// non-local address with another scheme is therefore reported as non-local.
        /// </summary>
        private static void CheckAddress(CatalogAddress address)
        {
            if (!address.Validate())
            {
                throw new InvalidCatalogAddressException(CatalogErrorCode.SearchFailedBecauseInvalidCatalogAddressDetected, address);
            }
            if (!address.IsLocal)
            {
                throw new InvalidCatalogAddressException(CatalogErrorCode.OnlyLocalAddressesCanBeSearched, address);
            }
            if (!"logicalCatalog".Equals(address.Scheme, System.StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidCatalogAddressException(CatalogErrorCode.ProtocolIsNotSupported, address);
            }
        }
        /// <summary>
        /// Turns address names into metadata factories and stops at the first name that does not
        /// resolve, reporting it in the result without throwing. The item type filter is resolved
        /// apart from the path. The domain is looked at only when a catalog is given, and the group
        /// only when a domain is given, so an address with a group but no domain ignores the group.
        /// </summary>
        private void SearchInternal(CatalogAddress address, CatalogSearchResult result)
        {
            if (!address.Validate())
                throw new InvalidCatalogAddressException(CatalogErrorCode.SearchFailedBecauseInvalidCatalogAddressDetected, address);

            ICatalogItemFactory catalog = null;
            IDomainItemFactory domain   = null;
            IGroupItemFactory group     = null;
            IItemTypeFactory itemType   = null;

            if (!string.IsNullOrEmpty(address.QueryTypeFilter))
            {
                if (!MetadataService.TryGetItemType(address.QueryTypeFilter, out itemType))
                {
                    result.ReportItemTypeNotFound(address.QueryTypeFilter);
                    return;
                }
            }

            if (!string.IsNullOrEmpty(address.Catalog))
            {
                if (!MetadataService.TryGetCatalog(address.Catalog, out catalog))
                {
                    result.ReportCatalogNotFound(address.Catalog);
                    return;
                }

                if (!string.IsNullOrEmpty(address.Domain))
                {
                    if (!MetadataService.TryGetDomain(catalog, address.Domain, out domain))
                    {
                        result.ReportDomainNotFound(address.Domain);
                        return;
                    }

                    if (!string.IsNullOrEmpty(address.Group))
                    {
                        // The group is looked up by its name alone; the catalog and domain found
                        // above are not passed to this lookup.
                        if (!MetadataService.TryGetGroup(address.Group, out group))
                        {
                            result.ReportGroupNotFound(address.Group);
                            return;
                        }
                    }
                }
            }

            // Any part the address did not give stays null in the request.
            var request = new CatalogRequest(catalog, domain, group, address.Item, itemType, address.GetQueryFiltersCopy(), true);

            SearchInternal(request, result);
        }
        /// <summary>
        /// Chooses the provider for a resolved request. A non-query request names a single element:
        /// a full catalog, domain, group and item path goes to the group's provider, while a
        /// request that stops at group, domain or catalog level is answered by adding that factory
        /// to the result without calling any provider. A query needs a group or an item type, and
        /// when both are present they must share a provider; for example, a group of provider 5
        /// with an item type of provider 9 reports a conflict and searches nothing.
        /// </summary>
        private void SearchInternal(CatalogRequest request, CatalogSearchResult result)
        {
            int providerId;

            // Если не запрос, то "адрес" указывает на одиночный элемент.
            if (!request.IsQuery)
            {
                switch (request.Integrity)
                {
                    case CatalogRequestIntegrityFlags.CatalogDomainGroupItemPath:
                        providerId = request.Group.ProviderId;
                        break;
                    case CatalogRequestIntegrityFlags.CatalogDomainGroup:
                        result.AddFoundFactory(request.Group);
                        return;
                    case CatalogRequestIntegrityFlags.CatalogDomain:
                        result.AddFoundFactory(request.Domain);
                        return;
                    case CatalogRequestIntegrityFlags.Catalog:
                        result.AddFoundFactory(request.Catalog);
                        return;
                    // Any other integrity value means the request names no catalog, domain, group
                    // or item, and that is thrown as an infrastructure error.
                    default:
                        throw new CatalogException(CatalogErrorCode.SearchFailedBecauseInvalidRequestDetected,
                            "Ошибка в реализации инфраструктуры каталога: получен пустой непоисковый запрос " +
                            "(в запросе отсутствуют: каталог, домен, группа и тип элемента.)");
                }
            }
            else // В противном случае в запросе указано только если тема поиска, но не конкретный элемент, который нужно выбрать по "адресу".
            {
                if (request.HasGroup)
                {
                    if (request.HasItemType)
                        if (request.Group.ProviderId != request.ItemType.ProviderId)
                        {
                            result.ReportGroupItemTypeConflict(request.Group.GroupName, request.ItemType.ItemTypeName);
                            return;
                        }

                    // When a group is present its provider is used; an item type, if given, has
                    // already been checked to match it.
                    providerId = request.Group.ProviderId;
                }
                else if (request.HasItemType)
                {
                    providerId = request.ItemType.ProviderId;
                }
                else
                {
                    throw new CatalogException(CatalogErrorCode.SearchFailedBecauseInvalidRequestDetected,
                        "Ошибка в реализации инфраструктуры каталога: " +
                        "получен некорректный поисковый запрос (в запросе отсутствуют и группа и тип элемента.)");
                }
            }

            // Checked only in debug builds; in release builds a zero id goes straight to
            // GetProvider, and its decoding decides the outcome.
            System.Diagnostics.Debug.Assert(providerId != 0);

            var provider = GetProvider(providerId);

            // The provider fills the same result object that the public Search method returns to
            // its caller.
            provider.Search(request, result);
        }

        #region public CatalogSearchResult SearchEntire(CatalogAddress address)

        /// <summary>
        /// Same shape as Search(CatalogAddress) except that CheckAddress is not called. Only
        /// Validate in SearchEntireInternal gates the address, and locality and scheme are not
        /// checked on this path.
        /// </summary>
        public CatalogSearchResult SearchEntire(CatalogAddress address)
        {
            if (address == null) throw new System.ArgumentNullException(nameof(address));

            CatalogSearchResult result = new CatalogSearchResult();

            SearchEntireInternal(address, result);

            return result;
        }

        #endregion

        #region public CatalogSearchResult SearchEntire(CatalogRequest request)

        /// <summary>
        /// Same clone-then-validate sequence as Search(CatalogRequest), ending in the provider's
        /// SearchEntire instead of Search.
        /// </summary>
        public CatalogSearchResult SearchEntire(CatalogRequest request)
        {
            if (request == null) throw new System.ArgumentNullException(nameof(request));

            var clonedRequest = request.MakeClone(true);

            if (!clonedRequest.IsValid)
                throw new CatalogException(CatalogErrorCode.SearchFailedBecauseInvalidRequestDetected, "Задан некорректный запрос для поиска.");

            CatalogSearchResult result = new CatalogSearchResult();

            SearchEntireInternal(clonedRequest, result);

            return result;
        }

        #endregion

        /// <summary>
        /// Resolves names exactly as SearchInternal(CatalogAddress) does, with the same catalog,
        /// domain and group nesting and the same early return on the first unresolved name.
        /// </summary>
        private void SearchEntireInternal(CatalogAddress address, CatalogSearchResult result)
        {
            if (!address.Validate())
                throw new InvalidCatalogAddressException(CatalogErrorCode.SearchFailedBecauseInvalidCatalogAddressDetected, address);

            ICatalogItemFactory catalog = null;
            IDomainItemFactory domain = null;
            IGroupItemFactory group = null;
            IItemTypeFactory itemType = null;

            if (!string.IsNullOrEmpty(address.QueryTypeFilter))
            {
                if (!MetadataService.TryGetItemType(address.QueryTypeFilter, out itemType))
                {
                    result.ReportItemTypeNotFound(address.QueryTypeFilter);
                    return;
                }
            }

            if (!string.IsNullOrEmpty(address.Catalog))
            {
                if (!MetadataService.TryGetCatalog(address.Catalog, out catalog))
                {
                    result.ReportCatalogNotFound(address.Catalog);
                    return;
                }

                if (!string.IsNullOrEmpty(address.Domain))
                {
                    if (!MetadataService.TryGetDomain(catalog, address.Domain, out domain))
                    {
                        result.ReportDomainNotFound(address.Domain);
                        return;
                    }

                    if (!string.IsNullOrEmpty(address.Group))
                    {
                        if (!MetadataService.TryGetGroup(address.Group, out group))
                        {
                            result.ReportGroupNotFound(address.Group);
                            return;
                        }
                    }
                }
            }

            CatalogRequest request = new CatalogRequest(catalog,
                                                        domain, 
                                                        group,
                                                        address.Item,
                                                        itemType,
                                                        address.GetQueryFiltersCopy(),
                                                        true);

            SearchEntireInternal(request, result);
        }
        /// <summary>
        /// Chooses the provider case for case as SearchInternal(CatalogRequest) does: element paths
        /// go to the group's provider, group, domain or catalog requests are answered with their
        /// own factory, and queries use the group's or item type's provider after the conflict
        /// check. Only the final call differs.
        /// </summary>
        private void SearchEntireInternal(CatalogRequest request, CatalogSearchResult result)
        {
            int providerId;
            // Если не запрос, то "адрес" указывает на одиночный элемент.
            if (!request.IsQuery)
            {
                switch (request.Integrity)
                {
                case CatalogRequestIntegrityFlags.CatalogDomainGroupItemPath:
                    providerId = request.Group.ProviderId;
                    break;

                case CatalogRequestIntegrityFlags.CatalogDomainGroup:
                    result.AddFoundFactory(request.Group);
                    return;

                case CatalogRequestIntegrityFlags.CatalogDomain:
                    result.AddFoundFactory(request.Domain);
                    return;

                case CatalogRequestIntegrityFlags.Catalog:
                    result.AddFoundFactory(request.Catalog);
                    return;
                    
                default:
                    throw new CatalogException(CatalogErrorCode.SearchFailedBecauseInvalidRequestDetected, 
                                               "Ошибка в реализации инфраструктуры каталога: получен пустой непоисковый запрос " +
                                               "(в запросе отсутствуют: каталог, домен, группа и тип элемента.)");
                }
            }
            else // В противном случае в запросе указано только если тема поиска, но не конкретный элемент, который нужно выбрать по "адресу".
            {
                if (request.HasGroup)
                {
                    if (request.HasItemType)
                        if (request.Group.ProviderId != request.ItemType.ProviderId)
                        {
                            result.ReportGroupItemTypeConflict(request.Group.GroupName, request.ItemType.ItemTypeName);
                            return;
                        }

                    providerId = request.Group.ProviderId;
                }
                else if (request.HasItemType)
                {
                    providerId = request.ItemType.ProviderId;
                }
                else
                {
                    throw new CatalogException(CatalogErrorCode.SearchFailedBecauseInvalidRequestDetected,
                                               "Ошибка в реализации инфраструктуры каталога: " +
                                               "получен некорректный поисковый запрос (в запросе отсутствуют и группа и тип элемента.)");
                }
            }

            System.Diagnostics.Debug.Assert(providerId != 0);

            // GetProvider throws ArgumentOutOfRangeException if the chosen id does not decode to a
            // provider row.
            var provider = GetProvider(providerId);

            // Начало исполнения поискового запроса...
            provider.SearchEntire(request, result);
        }

        #region public IInternalCatalogMetadataService InternalMetadataService { get; }

        /// <summary>
        /// Returns the same object as MetadataService, typed as IInternalCatalogMetadataService.
        /// </summary>
        public IInternalCatalogMetadataService InternalMetadataService
        {
            get { return ProtectedMetadataService; }
        }

        #endregion

        #region public LorreNor.PygmyDatabase.IDatabase Database { get; private set; }

        /// <summary>
        /// Assigned only by the constructor, which rejects null.
        /// </summary>
        public LorreNor.PygmyDatabase.IDatabase Database { get; private set; }

        #endregion

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="CatalogInteractionBusBase"/> указанными данными.
        /// </summary>
        /// <param name="serviceProvider">Поставщик служб, используемый по умолчанию для каждого из провайдеров.</param>
        /// <param name="metadataService">Сервис кэширования метаданных.</param>
        /// <param name="database">База, в которой хранятся все ресурсы каталога.</param>
        /// <param name="workMode">Текущий режима работы реализации каталога.</param>
        protected CatalogInteractionBusBase(System.IServiceProvider serviceProvider, IInternalCatalogMetadataService metadataService, LorreNor.PygmyDatabase.IDatabase database, CatalogWorkMode workMode)
        {
            // All three references are required, while workMode is an enum and is stored
            // unchecked; neither provider table is assigned here.
            if (serviceProvider == null) throw new System.ArgumentNullException(nameof(serviceProvider));
            if (metadataService == null) throw new System.ArgumentNullException(nameof(metadataService));
            if (database == null) throw new System.ArgumentNullException(nameof(database));

            DefaultServiceProvider = serviceProvider;
            ProtectedMetadataService = metadataService;
            Database = database;

            WorkMode = workMode;
        }
        /// <summary>
        /// Lets code in the same assembly change the mode after construction, with no check on the
        /// new value.
        /// </summary>
        internal void SetWorkMode(CatalogWorkMode workMode)
        {
            WorkMode = workMode;
        }

        /// <summary>
        /// Reverse of GetProvider: it finds the row holding this exact instance by reference rather
        /// than by Equals and returns the id stored in that row. An instance that is not registered
        /// yields false and -1.
        /// </summary>
        protected bool TryGetProviderId(ICatalogProvider providerInstance, out int providerId)
        {
            foreach (var cursor in ProvidersTable.GetRowCursor())
            {
                var instance = ProvidersTable.GetProviderInstanceValue(cursor.TableRowPartId, cursor.TableRowInPartIndex);
                if (ReferenceEquals(instance, providerInstance))
                {
                    providerId = ProvidersTable.GetProviderIdValue(cursor.TableRowPartId, cursor.TableRowInPartIndex);
                    return true;
                }
            }
            providerId = -1;

            return false;
        }

        public abstract IGroupItemFactory CreateDynamicGroup(ICatalogProvider provider, string groupName);

        public abstract IGroupItemFactory GetOrCreateDynamicGroup(ICatalogProvider provider, string groupName);

        public abstract IItemTypeFactory CreateDynamicItemType(ICatalogProvider provider, string itemTypeName);

        public abstract IItemTypeFactory GetOrCreateDynamicItemType(ICatalogProvider provider, string itemTypeName);

    }
}
