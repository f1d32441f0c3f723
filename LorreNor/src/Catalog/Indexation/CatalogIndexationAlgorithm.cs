/*
 * Builds the index of one catalog in a fixed order. Each domain directory is registered with the
 * metadata service, the embedded providers for the catalog's purpose run, the catalog-specific
 * provider search runs, and then the advanced providers run. The result holds the indexation
 * context and every provider that ran. Each provider run goes through MakeIndexByProvider, which
 * records exceptions as errors on a child validation scope instead of letting them escape.
 * Subclasses change which directories count as domains, and whether the provider search runs, by
 * overriding the two protected virtual methods.
 */
using System;
using System.IO;
using System.Linq;
using LorreNor.Catalog.Configuration;
using LorreNor.Validation;

namespace LorreNor.Catalog.Indexation
{
    /// <summary>
    ///     Проивзодит полный процесс построения индекса каталога.
    ///     Базовый класс для любого алгоритма индексации.
    /// </summary>
    public class CatalogIndexationAlgorithm : ICatalogIndexationAlgorithm
    {
        /// <summary>
        /// Supplies both provider queues and performs the default catalog-specific provider search.
        /// </summary>
        private readonly ICatalogProviderService providerService;
        /// <summary>
        /// Registers the domains, and registers a provider's groups for the catalog after each
        /// provider run that did not throw.
        /// </summary>
        protected readonly IInternalCatalogMetadataService InternalMetadataService;

        public CatalogIndexationAlgorithm(ICatalogProviderService providerService,
                                    IInternalCatalogMetadataService internalMetadataService)
        {
            if (providerService == null) throw new ArgumentNullException("providerService");
            if (internalMetadataService == null) throw new ArgumentNullException("internalMetadataService");

            this.providerService = providerService;
            InternalMetadataService = internalMetadataService;
        }

        /// <summary>
        /// Returns null as soon as the outer scope is invalid after any provider, so callers must
        /// check the scope before using the result. Nothing here undoes the work of providers that
        /// already ran.
        /// </summary>
        public virtual CatalogIndexationResult MakeIndex(ICatalogItemFactory catalog, IValidationScope validationScope, IIndexationReport indexationReport)
        {
            if (catalog == null) throw new ArgumentNullException("catalog");
            if (validationScope == null) throw new ArgumentNullException("validationScope");
            if (indexationReport == null) throw new ArgumentNullException("indexationReport");

            string scopeName = "Индексация [" + catalog.CatalogName + "]";
            using (IValidationScope catalogScope = validationScope.CreateChild(scopeName, catalog.CreateCatalogModelInfo()))
            {
                var catalogModelInfo = catalog.CreateCatalogModelInfo();
                CatalogPurpose catalogPurpose = catalogModelInfo.Purpose;

                // Each domain directory becomes one registered domain item. With no
                // subdirectories, the context gets an empty array.
                IDomainItemFactory[] domainItems = GetDomainDirectories(catalogModelInfo).
                                                    Select(domainDir => InternalMetadataService.RegisterDomain(catalog, domainDir)).
                                                    ToArray();
                IndexationContext indexationContext = new IndexationContext(catalog, domainItems);

                // Create and include providers:
                var queue = providerService.GetEmbeddedProvidersForCatalogPurpose(catalogPurpose);

                // Sized to the embedded queue before it is drained, so n ends equal to that size
                // when every embedded provider runs.
                ICatalogProvider[] selectedProviders = new ICatalogProvider[queue.Count];
                int n = 0;
                while (queue.Count > 0)
                {
                    var container = queue.Dequeue();
                    MakeIndexByProvider(catalog, container, catalogScope, indexationReport);
                    if(!validationScope.IsValid)
                        return null;
                    selectedProviders[n++] = container.ProviderInstance;
                }

                // Search and include providers from catalog
                SearchAndRegisterProvidersForCatalog(catalog);

                // Requested only after the search step has run. Example: with 2 embedded and 3
                // advanced providers, the array grows from 2 to 5 slots and is filled in run
                // order.
                var advancedQueue = providerService.GetAdvancedProvidersForCatalogPurpose(catalogPurpose);
                Array.Resize(ref selectedProviders, n + advancedQueue.Count);
                while (advancedQueue.Count > 0)
                {
                    var advancedProviderContainer = advancedQueue.Dequeue();
                    MakeIndexByProvider(catalog, advancedProviderContainer, catalogScope, indexationReport);
                    if (!validationScope.IsValid)
                        return null;
                    selectedProviders[n++] = advancedProviderContainer.ProviderInstance;
                }

                // Providers appear in run order, embedded providers first.
                return new CatalogIndexationResult(indexationContext, selectedProviders);
            }
        }

        /// <summary>
        /// By default, the domains are the immediate subdirectories of BaseDirectory combined with
        /// CatalogLocation. Directory.GetDirectories throws if that path does not exist.
        /// </summary>
        protected virtual string[] GetDomainDirectories(CatalogModelInfo catalogModelInfo)
        {
            //  ПД - Провайдерный Домен - определяет поставщиков каталожного объекта в текущем каталоге. 
            return Directory.GetDirectories(Path.Combine(catalogModelInfo.BaseDirectory, catalogModelInfo.CatalogLocation));
        }

        /// <summary>
        /// Overridable hook that runs between the embedded pass and the advanced pass. The default
        /// delegates to the provider service.
        /// </summary>
        protected virtual void SearchAndRegisterProvidersForCatalog(ICatalogItemFactory catalog)
        {
            providerService.SearchAndRegisterProvidersForCatalog(catalog);
        }

        /// <summary>
        /// No exception propagates from this method. A failure in indexing or in group registration
        /// is logged on a child scope and reported as success=false. The caller then checks the
        /// outer scope to decide whether to stop.
        /// </summary>
        private void MakeIndexByProvider(ICatalogItemFactory catalog, CatalogProviderContainer providerContainer, IValidationScope indexationScope, IIndexationReport indexationReport)
        {
            ICatalogProvider currentProvider = providerContainer.ProviderInstance;
            string providerName = currentProvider.GetType().Name;

            string scopeName = "Индексация провайдером [" + providerName + "]";
            using (IValidationScope providerScope = indexationScope.CreateChild(scopeName))
            {
                indexationReport.ReportIndexationStarted(catalog.CatalogName, providerName);
                bool success = true;
                try
                {
                    currentProvider.MakeIndexByCatalog(catalog, providerScope);
                }
                catch (Exception ex)
                {
                    success = false;
                    providerScope.AddErrorMessage(ex,
                                     "Произошла ошибка при выполнении индексации каталога [" + catalog.CatalogName + "] провайдером [" + currentProvider.GetType().Name + "]. " +
                                     "Процесс индексации будет прерван.");
                }

                // Group registration is attempted only when indexing did not throw.
                if (success)
                {
                    try
                    {
                        InternalMetadataService.RegisterProviderGroupsForCatalog(catalog, providerContainer.ProviderId);
                    }
                    catch (Exception ex)
                    {
                        success = false;
                        providerScope.AddErrorMessage(ex, "Произошла ошибка в при регистрации соответствия групп провайдера [",
                                                 currentProvider.GetType().Name, "] для каталога [", catalog.CatalogName, "]. ",
                                                 "Процесс индексации будет прерван.");
                    }
                }
                // Start and finish are reported in pairs for every provider, whether it succeeded
                // or not.
                indexationReport.ReportIndexationFinished(catalog.CatalogName, providerName, success);
            }
        }
    }
}
