/*
 * Runs in the ApplicationHost.Initialize pre-handler so the dynamic catalog index is loaded or
 * rebuilt before the host goes on. It rebuilds when reindexing was requested or the binary index
 * file is absent, and otherwise loads the existing file. If loading fails or throws, both index
 * files are deleted and the index is rebuilt. A rebuild creates a fresh database part, registers
 * the dynamic catalogs found in the storage folder, then indexes, stabilizes and validates them
 * with the bus in indexation mode. The database is then saved, sealed and exported to XML.
 * Failures, including an invalid validation result, are written to instrumentation and rethrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using LorreNor.Catalog.Configuration;
using LorreNor.Catalog.Indexation;
using LorreNor.Instrumentation;
using LorreNor.PygmyDatabase;
using LorreNor.Shared;
using LorreNor.Validation;
using JetBrains.Annotations;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Стратегия индексации динамической части каталога приложения.
    /// </summary>
    /// <remarks>
    /// Фаза стратегии: ApplicationHost.Initialize.
    /// </remarks>
    public sealed class MakeDynamicCatalogsIndexingStrategy
    {
        #region Методы.

        #region IStrategy

        /// <inheritdoc cref="IStrategy.ExecutePreHandler"/>
        [PreHandler("ApplicationHost.Initialize")]
        public void PreBuildUp([NotNull] IStrategyContext context)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            // Times the whole strategy; the elapsed time is printed only when the strategy
            // succeeds.
            var stopwatch = Stopwatch.StartNew();

            // Every service this strategy uses comes from the single IServiceCollection policy in
            // the context.
            var policies = context.Policies.GetPolicy<IServiceCollection>();
            var locationService = policies.Get<IDynamicCatalogLocationService>();
            var strPlugins = locationService.StorageFolderName;
            // The location service is cast to the signal service, so the same object must
            // implement both interfaces. If it does not, the cast throws here, before the try
            // block and its logging.
            var signalService = (IDynamicCatalogSignalService)locationService;
            var builderService = policies.Get<IBuilderService>();

            var instrumentationService = policies.Get<IInstrumentationService>();
            // This profiling entry is written in the finally block whatever the outcome; its
            // message is replaced when an error occurs.
            var profilingEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 3, "Core-Catalog-MakeDynamicCatalogIndex", 100);

            ProfilingEntryHelper.SetMessage(profilingEntry, "Работа стратегии индексации динамического каталога.");
            // The validation result starts out valid and is shared with the rebuild, which can
            // mark it invalid; it is disposed when the block ends.
            using (var validationResult = new ValidationResult(true))
            {
                try
                {
                    // Casts to the concrete types because the rebuild needs the bus's Database and
                    // SetWorkMode, and the metadata service's internal registration.
                    var metadataService = (RuntimeCatalogMetadataService)policies.Get<ICatalogMetadataService>();
                    var interactionBus = (CatalogInteractionBusBase)policies.Get<ICatalogProviderService>();

                    // The index folder is CatalogIndex under the storage folder; it holds
                    // Index.pgmdb and its XML export Index.xml.
                    var dynamicCatalogIndexPath = Path.Combine(strPlugins, @"CatalogIndex");

                    var dbManagement = interactionBus.Database;

                    var pathToBinaryIndex = Path.Combine(dynamicCatalogIndexPath, @"Index.pgmdb");
                    var pathToTextIndex = Path.Combine(dynamicCatalogIndexPath, @"Index.xml");
                    // Only the binary file's existence decides between rebuilding and loading; a
                    // missing Index.xml on its own does not force a rebuild.
                    if (signalService.IsIndexationRequested || !File.Exists(pathToBinaryIndex))
                    {
                        MakeDynamicCatalogIndex(dbManagement, dynamicCatalogIndexPath, strPlugins, metadataService, interactionBus, policies, builderService, validationResult, profilingEntry);
                        // The request flag is cleared only after a rebuild that did not throw and
                        // left the validation result valid, so a failed rebuild leaves the request
                        // pending for the next start.
                        if (validationResult.IsValid)
                            signalService.IsIndexationRequested = false;
                    }
                    else
                    {
                        // The flag joins both failure modes: TryLoadPart returning false and
                        // TryLoadPart throwing.
                        var loadingFailed = false;
                        try
                        {
                            Exception exception;
                            // A false return hands back its exception, which is recorded as an
                            // error checkpoint before the fallback rebuild.
                            if (!dbManagement.TryLoadPart(dynamicCatalogIndexPath, @"Index.pgmdb", out exception))
                            {
                                var cp = ProfilingEntryHelper.CreateCheckpoint(profilingEntry, "Не удалось загрузить существующий индекс динамического каталога. Будет выполнена попытка переиндексации динамического каталога.", TraceEventType.Error);
                                cp.Add(ProfilingEntryHelper.CreateItemSnapshot(profilingEntry, "ExistingIndexLoadException", exception));
                                loadingFailed = true;
                            }
                        }
                        catch (Exception e)
                        {
                            // A thrown exception is recorded the same way but under a different
                            // snapshot name, which tells the two failure modes apart.
                            var cp = ProfilingEntryHelper.CreateCheckpoint(profilingEntry, "Не удалось загрузить существующий индекс динамического каталога. Будет выполнена попытка переиндексации динамического каталога.", TraceEventType.Error);
                            cp.Add(ProfilingEntryHelper.CreateItemSnapshot(profilingEntry, "MakeDynamicIndexException", e));
                            loadingFailed = true;
                        }

                        if (loadingFailed)
                        {
                            // Both files are deleted before rebuilding. The request flag needs no
                            // clearing here, because this branch runs only when no indexation was
                            // requested.
                            File.Delete(pathToBinaryIndex);
                            File.Delete(pathToTextIndex);
                            MakeDynamicCatalogIndex(dbManagement, dynamicCatalogIndexPath, strPlugins, metadataService, interactionBus, policies, builderService, validationResult, profilingEntry);
                        }
                    }

                    // Applies to every path. An invalid result becomes an exception, which the
                    // catch below logs and rethrows.
                    if (!validationResult.IsValid)
                        throw new InvalidOperationException("Индексация динамического каталога завершилась неуспешно.");

                    stopwatch.Stop();
                    Console.WriteLine(@">> MakeDynamicCatalogsIndexing: " + stopwatch.ElapsedMilliseconds + @" ms.");
                }
                catch (Exception exception)
                {
                    // On failure the main entry is relabelled as an error. A separate error entry
                    // carrying the exception and the validation result is also written, and the
                    // main entry is still written in finally.
                    ProfilingEntryHelper.SetMessage(profilingEntry, "Ошибка в работе стратегии индексации динамического каталога.", TraceEventType.Error);
                    ProfilingEntryHelper.AddMonitoringItem(profilingEntry, "Exception", exception);

                    var errorPe = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 1, "Core-Catalog-MakeDynamicCatalogIndex", 5000);
                    ProfilingEntryHelper.SetMessage(errorPe, "Ошибка в работе стратегии индексации динамического каталога.");
                    ProfilingEntryHelper.AddMonitoringItem(errorPe, "Exception", exception);
                    ProfilingEntryHelper.AddMonitoringItem(errorPe, "ValidationResult", validationResult);
                    instrumentationService.Write(errorPe);

                    // A bare throw keeps the original stack trace for the host.
                    throw;
                }
                finally
                {
                    instrumentationService.Write(profilingEntry);
                }
            }
        }

        #endregion IStrategy

        #region Вспомогательные.

        /// <summary>
        /// Запускает обработку динамической части каталога (индексирование, интеракция и т.д.).
        /// </summary>
        /// <param name="databaseManagement">
        /// Менеджер БД каталога <see cref="IDatabaseManagement" />.
        /// </param>
        /// <param name="dynamicCatalogIndexPath">
        /// Полный путь к папке <c>CatalogIndex</c>, развёрнутой в папке динамической части каталога.
        /// </param>
        /// <param name="runtimeHostStorageDirectory">
        /// Каталог хранилища хоста времени выполнения системы, относительно которого располагается [динамическая часть] каталога приложения.
        /// </param>
        /// <param name="metadataService">
        /// Сервис метаинформации каталога <see cref="IInternalCatalogMetadataService" />.
        /// </param>
        /// <param name="interactionBus">
        /// Шина для взаимодействия с каталогом <see cref="CatalogInteractionBusBase" />.
        /// </param>
        /// <param name="serviceProvider">
        /// Поставщик сервисов <see cref="IServiceProvider" />.
        /// </param>
        /// <param name="builderService">
        /// Сервис построения объектов <see cref="IBuilderService" />.
        /// </param>
        /// <param name="validationResult">
        /// Объект проверки <see cref="IValidationResult" />.
        /// </param>
        /// <param name="pEntry">
        /// Объект регистрации события <see cref="IProfilingEntry" />.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Значение аргумента <paramref name="databaseManagement" /> — <see langword="null" />.
        /// <para>-или-</para>
        /// <para>Значение аргумента <paramref name="dynamicCatalogIndexPath" /> — <see langword="null" />.</para>
        /// <para>-или-</para>
        /// <para>Значение аргумента <paramref name="runtimeHostStorageDirectory" /> — <see langword="null" />.</para>
        /// <para>-или-</para>
        /// <para>Значение аргумента <paramref name="metadataService" /> — <see langword="null" />.</para>
        /// <para>-или-</para>
        /// <para>Значение аргумента <paramref name="builderService" /> — <see langword="null" />.</para>
        /// <para>-или-</para>
        /// <para>Значение аргумента <paramref name="interactionBus" /> — <see langword="null" />.</para>
        /// <para>-или-</para>
        /// <para>Значение аргумента <paramref name="serviceProvider" /> — <see langword="null" />.</para>
        /// <para>-или-</para>
        /// <para>Значение аргумента <paramref name="pEntry" /> — <see langword="null" />.</para>
        /// <para>-или-</para>
        /// <para>Значение аргумента <paramref name="validationResult" /> — <see langword="null" />.</para>
        /// </exception>
        [PublicAPI]
        private static void MakeDynamicCatalogIndex(
            [NotNull] IDatabaseManagement databaseManagement,
            [NotNull] string dynamicCatalogIndexPath,
            [NotNull] string runtimeHostStorageDirectory,
            [NotNull] IInternalCatalogMetadataService metadataService,
            [NotNull] CatalogInteractionBusBase interactionBus,
            [NotNull] IServiceProvider serviceProvider,
            [NotNull] IBuilderService builderService,
            [NotNull] IValidationResult validationResult,
            [NotNull] IProfilingEntry pEntry)
        {
            // CreateDirectory does nothing if the folder already exists, so a rebuild after
            // deleting the files reuses it.
            Directory.CreateDirectory(dynamicCatalogIndexPath);

            // A new part named Dynamic is created before registration, so everything indexed below
            // is written into this part.
            databaseManagement.CreateNewPart(@"Dynamic", dynamicCatalogIndexPath, @"Index.pgmdb");

            //цикл по папкам для создания хранилища
            var catalogInfo =
                CatalogModelInfo.GetCatalogs(runtimeHostStorageDirectory)
                    .Where(cm => cm.IsDynamic)
                    .ToArray();

            // Only catalogs flagged IsDynamic are registered; the returned items are indexed in
            // list order below.
            var items = metadataService.RegisterCatalogs(catalogInfo);

            var itemsCount = items.Count;

            // The bus stays in DynamicIndexation mode during indexing and is switched back to
            // Runtime after the validation scope closes.
            interactionBus.SetWorkMode(CatalogWorkMode.DynamicIndexation);
            var indexationService = new CatalogIndexationService(serviceProvider, builderService, metadataService, interactionBus, NullIndexationReport.Instance);
            // If the profiling entry also supports realtime monitoring properties, validation
            // messages are logged there; otherwise they go to the profiling entry itself.
            var pEntryRealTimeMonitoringItem = pEntry as IRealtimeMonitoringPropertiesItem;
            IValidationLog validationLog = pEntryRealTimeMonitoringItem != null
                ? new RmpValidationLog(pEntryRealTimeMonitoringItem)
                : new ProfilingEntryValidationLog(pEntry);

            // The scope joins the shared validation result, the chosen log and the list of dynamic
            // catalogs, so each indexing step reports into one place.
            using (var scope = new ValidationScope(validationResult, validationLog, "Индексация динамических каталогов.", new ValidationSubjectInfo(validationResult, catalogInfo, "Информация о динамических каталогах.")))
            {
                // Registered items are indexed one by one, in the order registration returned
                // them.
                for (var i = 0; i < itemsCount; i++)
                {
                    var item = items[i];

                    // Для каждого каталога выполняется процесс индексирования
                    // create index
                    indexationService.MakeIndex(item, scope);
                }

                // стабилизация и прогревание кэша
                indexationService.StabilizeIndex(scope);

                // Validation runs after stabilization, on the finished index.
                indexationService.ValidateIndex(scope);
            }
            // Runtime mode is restored before the database is saved and sealed.
            interactionBus.SetWorkMode(CatalogWorkMode.Runtime);

            // The order is fixed: save the active part, seal the database, then export it to
            // Index.xml next to the binary file.
            databaseManagement.SaveActivePart();
            databaseManagement.SealDatabase();
            databaseManagement.Export(Path.Combine(dynamicCatalogIndexPath, @"Index.xml"));
        }

        // ReSharper disable once UnusedMember.Local
        private static void DebugAddresses(IServiceCollection serviceCollection)
        {
            // Reads console lines until "exit" in any case; a null read is treated as an empty
            // line.
            while (true)
            {
                Console.WriteLine(@"============================================================");
                var input = Console.ReadLine() ?? String.Empty;
                if (String.Equals(input, @"exit", StringComparison.OrdinalIgnoreCase))
                    return;
                // An "ent:" prefix selects an entire-catalog search, and its four characters are
                // removed before the address is parsed.
                if (input.StartsWith(@"ent:"))
                {
                    input = input.Substring(4);
                    try
                    {
                        // Services are resolved again on each input, and any parse or search
                        // exception is printed without leaving the loop.
                        var mainService = serviceCollection.Get<IEntireCatalogService>();
                        var searchingResult = mainService.SearchEntire(CatalogAddress.Parse(input));
                        if (searchingResult.Success)
                        {
#pragma warning disable 612,618
                            var foundFactories = searchingResult.FoundFactories;
#pragma warning restore 612,618
                            Console.WriteLine(
                                @"ENTIRE: Successfully discovered [" + foundFactories.Count() + @"]: " +
                                String.Concat(
                                    foundFactories.Select(i => "\n - " + (String)i.GetAddress() + " : " + i.ItemType)));
                        }
                        else
                        {
                            Console.WriteLine(@"ENTIRE: Failed to perform search: " + "\n" +
                                              searchingResult.GetErrorMessage());
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(@"ENTIRE: Exception occured: " + "\n" + e);
                    }
                }
                else
                {
                    // The local branch times the search and the building of the details text as
                    // two separate figures.
                    var stopwatch = Stopwatch.StartNew();
                    try
                    {
                        var mainService = serviceCollection.Get<ICatalogService>();
                        var searchingResult = mainService.Search(CatalogAddress.Parse(input));
                        if (searchingResult.Success)
                        {
                            // Count() enumerates the found factories, so the first time figure
                            // includes that enumeration.
                            var itemsCount = searchingResult.FoundFactories.Count();

                            stopwatch.Stop();
                            var searchInvokeElapsed = stopwatch.Elapsed;
                            // Restart resets the stopwatch to zero and keeps it running, so the
                            // second figure covers only building the details string.
                            stopwatch.Restart();

                            var details = String.Concat(searchingResult.FoundFactories.Select(i => "\n - " + (String)i.GetAddress() + " : " + i.ItemType));

                            var getDetailsDurationInMilliseconds = stopwatch.Elapsed;

                            Console.WriteLine("LOCAL: Successfully discovered [{0}] at time: {1} {2} \n Get details time: {3} ", itemsCount, searchInvokeElapsed, details, getDetailsDurationInMilliseconds);
                        }
                        else
                        {
                            stopwatch.Stop();
                            var searchDurationTime = stopwatch.Elapsed;
                            // On failure only the single elapsed search time and the error message
                            // are printed.
                            Console.WriteLine("LOCAL({0}): Failed to perform search: \n {1}", searchDurationTime, searchingResult.GetErrorMessage());
                        }
                    }
                    catch (Exception e)
                    {
                        // Exceptions are printed and the loop goes on waiting for the next input.
                        Console.WriteLine(@"LOCAL: Exception occured: " + "\n" + e);
                    }
                }
            }
        }

        #endregion Вспомогательные.

        #endregion Методы.
    }
}
