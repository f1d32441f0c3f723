/*
 * Coordinates indexing across several catalogs in three phases that share the indexationResults
 * list. MakeIndex runs the catalog's configured indexation algorithm and keeps its result.
 * StabilizeIndex repeats provider stabilization until no provider is pending or a pass makes no
 * progress, first per catalog and then across all catalogs, and then stabilizes the metadata.
 * ValidateIndex asks each provider to check the contexts of every catalog it took part in.
 * MakeIndex must therefore be called for each catalog before the other two phases. Each phase does
 * nothing if the scope passed in is already invalid, and provider exceptions become scope errors
 * rather than being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.Catalog.Utility;
using LorreNor.Shared;
using LorreNor.Validation;

namespace LorreNor.Catalog.Indexation
{
    /// <summary>
    ///     Сервис индексации каталогов.
    /// </summary>
    public sealed class CatalogIndexationService
    {
        private readonly IBuilderService builderService;
        private readonly IInternalCatalogMetadataService metadataService;
        private readonly IIndexationReport indexationReport;
        /// <summary>
        /// Gets one entry per catalog that MakeIndex indexed while the scope stayed valid.
        /// Stabilization and validation read it, and nothing in this class clears it.
        /// </summary>
        private readonly List<CatalogIndexationResult> indexationResults = new List<CatalogIndexationResult>();

        public CatalogIndexationService(IServiceProvider serviceProvider,
                                        IBuilderService builderService,
                                        IInternalCatalogMetadataService metadataService,
                                        CatalogInteractionBusBase providerService,
                                        IIndexationReport indexationReport)
        {
            if (serviceProvider == null) throw new ArgumentNullException("serviceProvider");
            if (builderService == null) throw new ArgumentNullException("builderService");
            if (metadataService == null) throw new ArgumentNullException("metadataService");
            if (providerService == null) throw new ArgumentNullException("providerService");
            if (indexationReport == null) throw new ArgumentNullException("indexationReport");

            this.builderService = builderService;
            this.metadataService = metadataService;
            this.indexationReport = indexationReport;
        }
        
        #region MakeIndex

        public void MakeIndex(ICatalogItemFactory catalog, IValidationScope validationScope)
        {
            if (catalog == null) throw new ArgumentNullException("catalog");
            if (!validationScope.IsValid) return;

            // The algorithm type name comes from the catalog's model info and is built through the
            // builder service. A type that cannot be loaded, or that does not implement
            // ICatalogIndexationAlgorithm, makes Create throw InvalidOperationException.
            var indexationAlgorithm = builderService.Create<ICatalogIndexationAlgorithm>(catalog.CreateCatalogModelInfo().GetIndexatorTypeNameOrDefault());
            CatalogIndexationResult catalogResult = indexationAlgorithm.MakeIndex(catalog, validationScope, indexationReport);
            // При возникновении ошибки аллгоритма, результат не добавляем.
            if (!validationScope.IsValid) return; 
            // CatalogIndexationAlgorithm returns null only once the scope is invalid, so the check
            // above keeps such nulls out of the list.
            indexationResults.Add(catalogResult);
        }

        #endregion

        #region StabilizeIndex

        /// <summary>
        /// The order matters. Per-catalog stabilization runs first, cross-catalog stabilization
        /// runs only if the scope is still valid, and metadata is stabilized only after both passes
        /// leave the scope valid.
        /// </summary>
        public void StabilizeIndex(IValidationScope validationScope)
        {
            if (!validationScope.IsValid) return;

            StabilizeByCatalogs(validationScope);
            // При возникновении ошибки аллгоритма, продолжать не имет смысла.
            if (!validationScope.IsValid) return; 
            StabilizeForAllCatalogs(validationScope);
            // При возникновении ошибки аллгоритма, продолжать не имет смысла.
            if (!validationScope.IsValid) return; 

            metadataService.StabilizeMetadata();
        }

        /// <summary>
        /// Runs a fixed-point loop for each catalog. Every iteration calls StabilizeByCatalog on
        /// the providers still pending, and those that return false carry over to the next
        /// iteration. The loop ends when none remain, or when an iteration leaves as many pending
        /// as it started with. A provider error returns from the whole method, so later catalogs
        /// are skipped.
        /// </summary>
        private void StabilizeByCatalogs(IValidationScope validationScope)
        {
            foreach (CatalogIndexationResult indexationResult in indexationResults)
            {
                IIndexationContext indexationContext = indexationResult.IndexationContext;
                string catalogName = indexationContext.Catalog.CatalogName;
                LorreNor.Catalog.Configuration.CatalogModelInfo catalogModelInfo = indexationContext.Catalog.CreateCatalogModelInfo();
                string scopeName = string.Format("Стабилизация [{0}]", catalogName);

                using (IValidationScope catalogScope = validationScope.CreateChild(scopeName, catalogModelInfo, scopeName))
                {
                    int curProvidersCount = indexationResult.Providers.Count;
                    // Two arrays of equal size swap roles each iteration instead of being
                    // reallocated. One holds the providers being run, and the other collects those
                    // still pending.
                    ICatalogProvider[] curProviders = new ICatalogProvider[curProvidersCount];
                    indexationResult.Providers.CopyTo(curProviders, 0);
                    ICatalogProvider[] newProviders = new ICatalogProvider[curProvidersCount];

                    int prevProvidersCount;
                    int i = 1;

                    do
                    {
                        string iterationScopeName = "Итерация " + i;

                        using (IValidationScope iteratorScope = catalogScope.CreateChild(iterationScopeName, iterationScopeName))
                        {
                            #region One iteration
                            // The pending list from the last pass becomes the input
                            // (newProviders), and the old input array is reused as the output with
                            // its count reset to zero. Stale entries at or past curProvidersCount
                            // are never read.
                            ICatalogProvider[] temp = newProviders;

                            //  Produce new params. across iteratins:
                            prevProvidersCount = curProvidersCount;

                            newProviders = curProviders;
                            curProvidersCount = 0;
                            curProviders = temp;

                            for (int j = 0; j < prevProvidersCount; j++)
                            {
                                ICatalogProvider currentProvider = newProviders[j];
                                string providerName = currentProvider.GetType().Name;
                                string currentCatalogName = indexationContext.Catalog.CatalogName;
                                indexationReport.ReportStabilizationStarted(i, currentCatalogName, providerName);

                                bool success = true;
                                string providerScopeName = "Стабилизация провайдером [" + providerName + "]";

                                using (IValidationScope providerScope = iteratorScope.CreateChild(providerScopeName))
                                {   // Start working with current provider.
                                    try
                                    {
                                        // A false result means the provider needs another pass. A
                                        // true result drops it from later iterations.
                                        if (!currentProvider.StabilizeByCatalog(indexationContext, providerScope))
                                            curProviders[curProvidersCount++] = currentProvider;
                                    }
                                    catch (Exception ex)
                                    {
                                        providerScope.AddErrorMessage(ex,
                                                         "Произошла ошибка при выполнении стабилизации индекса каталога [" + catalogName + "] провайдером [" + currentProvider.GetType().Name + "]. " +
                                                         "Процесс индексации будет прерван.");
                                        success = false;
                                    }
                                } // End   working with current provider.

                                // Success is also cleared when the outer scope is invalid, and the
                                // method then returns.
                                success &= validationScope.IsValid;
                                indexationReport.ReportStabilizationFinished(i, currentCatalogName, providerName, success);
                                if (!success) return; // Break if has error.
                            }

                            #endregion
                        }

                        i++;
                    } while (curProvidersCount > 0 && curProvidersCount < prevProvidersCount);

                    // Providers left pending mean the loop stalled. The error goes to the outer
                    // scope and the method returns, so later catalogs are not stabilized.
                    if (curProvidersCount > 0)
                    {
                        validationScope.AddErrorMessage("Ошибка на этапе стабилизации индекса каталога [" + catalogName + "]: " +
                                                        "провайдеры [" + string.Join("], [", curProviders.Take(curProvidersCount).Select(p => p.GetType().Name)) + "] " +
                                                        "не смогли завершить стабилизацию за [" + i + "] итераций.");
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Cross-catalog pass: each pending provider is called once per iteration with the contexts
        /// of every catalog it indexed. It uses the same swap-and-shrink loop and stall rule as the
        /// per-catalog pass.
        /// </summary>
        private void StabilizeForAllCatalogs(IValidationScope validationScope)
        {
            using (IValidationScope globalScope = validationScope.CreateChild("Стабилизация всех каталогов"))
            {
                #region Producing

                // Groups contexts by provider instance, using the provider's own equality for the
                // keys. If catalog A used providers P and Q and catalog B used P, then P gets the
                // contexts [A, B] and Q gets [A].
                Dictionary<ICatalogProvider, List<IIndexationContext>> providerToContexts = new Dictionary<ICatalogProvider, List<IIndexationContext>>();

                foreach (CatalogIndexationResult indexationResult in indexationResults)
                {
                    foreach (ICatalogProvider provider in indexationResult.Providers)
                    {
                        List<IIndexationContext> contexts;
                        if (!providerToContexts.TryGetValue(provider, out contexts))
                        {
                            contexts = new List<IIndexationContext>(1);
                            providerToContexts.Add(provider, contexts);
                        }
                        contexts.Add(indexationResult.IndexationContext);
                    }
                }
                #endregion

                // Copies the groups into an array so the pending pairs can move between the two
                // buffers by index.
                var curProvidersAndContexts = providerToContexts.ToArray();
                int curProvidersCount = curProvidersAndContexts.Length;
                KeyValuePair<ICatalogProvider, List<IIndexationContext>>[]
                    newProvidersAndContexts = new KeyValuePair<ICatalogProvider, List<IIndexationContext>>[curProvidersCount];
                int i = 1;
                int prevProvidersCount;

                do
                {
                    string iterationScopeName = "Итерация " + i;

                    using (IValidationScope iteratorScope = globalScope.CreateChild(iterationScopeName))
                    {
                        #region Operation

                        var temp = newProvidersAndContexts;
                        // Produce new params.
                        prevProvidersCount = curProvidersCount;
                        newProvidersAndContexts = curProvidersAndContexts;
                        curProvidersCount = 0;
                        curProvidersAndContexts = temp;

                        for (int j = 0; j < prevProvidersCount; j++)
                        {
                            KeyValuePair<ICatalogProvider, List<IIndexationContext>> provTemp = newProvidersAndContexts[j];

                            ICatalogProvider currentProvider = provTemp.Key;
                            string providerName = currentProvider.GetType().Name;
                            List<IIndexationContext> indexationContexts = provTemp.Value;
                            indexationReport.ReportStabilizationStarted(i, providerName);

                            bool success = true;
                            string providerScopeName = "Стабилизация провайдером [" + providerName + "]";

                            using (IValidationScope providerScope = iteratorScope.CreateChild(providerScopeName))
                            {   // Start working with current provider.
                                try
                                {
                                    if (!currentProvider.StabilizeIndex(indexationContexts, providerScope))
                                    {
                                            curProvidersAndContexts[curProvidersCount++] = provTemp;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    providerScope.AddErrorMessage(ex,
                                                                  "Произошла ошибка при выполнении стабилизации индекса каталогов [" + string.Join("], [", indexationContexts.Select(ic => ic.Catalog.CatalogName)) + "] провайдером [" + currentProvider.GetType().Name + "]. " +
                                                                  "Процесс индексации будет прерван.");
                                    success = false;
                                }
                                // Here success also requires the provider's own scope to be valid.
                                // A provider that leaves its scope invalid without throwing
                                // therefore also stops the pass.
                                success &= providerScope.IsValid;
                                indexationReport.ReportStabilizationFinished(i, providerName, success);
                                // Returning here also skips the stall report below.
                                if (!success) return; // Break if has error.

                            } // End   working with current provider.
                        }

                        #endregion
                    }

                    i++;
                } while (curProvidersCount > 0 && curProvidersCount < prevProvidersCount);

                // Providers still pending after a pass with no progress are reported as one error
                // that names each of them and gives the value of i after its last increment.
                if (curProvidersCount > 0)
                {
                    globalScope.AddErrorMessage("Ошибка на этапе стабилизации индекса всех каталогов: " +
                                                    "провайдеры [" + string.Join("], [", curProvidersAndContexts.Take(curProvidersCount).Select(p => p.Key.GetType().Name)) + "] " +
                                                    "не смогли завершить стабилизацию за [" + i + "] итераций.");
                }
            }
        }
        #endregion

        #region Validate

        /// <summary>
        /// Groups providers the same way as the cross-catalog stabilization pass, then validates in
        /// a single pass with no iteration. The first provider that throws or leaves its scope
        /// invalid ends the method, and later providers are not validated.
        /// </summary>
        public void ValidateIndex(IValidationScope validationScope)
        {
            if (!validationScope.IsValid) return;
            using (IValidationScope globalScope = validationScope.CreateChild("Проверка согласованности всех каталогов", "Проверка согласованности всех каталогов"))
            {
                Dictionary<ICatalogProvider, List<IIndexationContext>> providerToContexts = new Dictionary<ICatalogProvider, List<IIndexationContext>>();

                foreach (CatalogIndexationResult indexationResult in indexationResults)
                {
                    foreach (ICatalogProvider provider in indexationResult.Providers)
                    {
                        List<IIndexationContext> contexts;
                        if (!providerToContexts.TryGetValue(provider, out contexts))
                        {
                            contexts = new List<IIndexationContext>(1);
                            providerToContexts.Add(provider, contexts);
                        }
                        contexts.Add(indexationResult.IndexationContext);
                    }
                }

                foreach (var provTemp in providerToContexts)
                {
                    ICatalogProvider currentProvider = provTemp.Key;
                    string providerName = currentProvider.GetType().Name;
                    List<IIndexationContext> indexationContexts = provTemp.Value;
                    string providerScope = "Проверка провайдером [" + providerName + "]";
                    indexationReport.ReportValidationStarted(providerName);

                    using (IValidationScope validateScope = globalScope.CreateChild(providerScope))
                    {   // Start working with current provider.
                        bool success = true;
                        try
                        {
                            currentProvider.ValidateIndex(indexationContexts, validateScope);
                        }
                        catch (Exception ex)
                        {
                            validateScope.AddErrorMessage(ex, "Произошла ошибка при выполнении проверки взаимной согласованности индекса каталогов [" + string.Join("], [", indexationContexts.Select(ic => ic.Catalog.CatalogName)) + "] провайдером [" + currentProvider.GetType().Name + "]. " +
                                                              "Процесс индексации будет прерван.");
                            success = false;
                        }
                        success &= validateScope.IsValid;
                        indexationReport.ReportValidationFinished(providerName, success);
                        if (!success) return; // Break if has error.

                    } // End   working with current provider.
                }
            }
        }
        #endregion

    }
}
