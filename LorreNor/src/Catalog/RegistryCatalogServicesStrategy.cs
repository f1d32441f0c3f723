/*
 * Registers the catalog services in the host's service collection at startup and loads the catalog
 * index they read from. It skips everything when a catalog service is already present. Otherwise
 * it registers a dynamic-catalog location service, loads the static index from the application
 * base folder, and builds the metadata service, interaction bus and catalog service over one
 * database manager. A child host also loads its existing dynamic index. The entire-catalog
 * services are then layered on the same catalog service. Every service goes into the shared
 * collection that later strategies read back. Failures are logged to a separate error entry and
 * rethrown, and the main profiling entry is written on every path.
 */
using System;
using System.Diagnostics;
using System.IO;
using LorreNor.Catalog.Configuration;
using LorreNor.Catalog.Indexation;
using LorreNor.GenericHost;
using LorreNor.Instrumentation;
using LorreNor.PygmyDatabase;
using LorreNor.Shared;
using JetBrains.Annotations;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Стратегия регистрации сервисов каталога.
    /// </summary>
    public sealed class RegistryCatalogServicesStrategy : IStrategy
    {
        #region Константы.

        /// <summary>
        /// Used as the component name for both the main profiling entry and the error entry, so
        /// both appear under one name.
        /// </summary>
        private const String StrInstrumentation = "Core-Catalog-RegistryCatalogServices";

        #endregion Константы.

        #region Методы.

        #region IStrategy

        /// <inheritdoc cref="IStrategy.InstanceType" />
        public string InstanceType
        {
            // Returns only the simple class name, without its namespace.
            get { return typeof(RegistryCatalogServicesStrategy).Name; }
        }

        /// <inheritdoc cref="IStrategy.ExecutePreHandler" />
        public void ExecutePreHandler([NotNull] IStrategyContext context)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            var stopwatch = Stopwatch.StartNew();

            // This collection is both where services are looked up and where they are registered,
            // and it is later passed as the service provider.
            var policies = context.Policies.GetPolicy<IServiceCollection>();
            var instrumentationService = policies.Get<IInstrumentationService>();
            // Created before the try block so that the finally block can write it on every path,
            // including the early return.
            var profilingEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 3, StrInstrumentation, 100);
            ProfilingEntryHelper.SetMessage(profilingEntry, "Работа стратегии регистрации сервисов логического каталога.");

            try
            {
                // An existing ICatalogService means the catalog services are already registered,
                // and the whole registration is skipped.
                if (policies.Contains<ICatalogService>())
                {
                    profilingEntry.CreateCheckpoint("CheckIfAlreadyRegistered", $"Проверка наличия сервиса каталога в сервисной коллекции дала положительный результат. Регистрация сервисов каталога не будет выполнена.");
                    // Returning inside the try still runs the finally block, so the main entry is
                    // written even when registration is skipped.
                    return;
                }

                profilingEntry.CreateCheckpoint("CheckIfAlreadyRegistered", $"Проверка наличия сервиса каталога в сервисной коллекции дала отрицательный результат. Будет выполнена регистрация сервисов каталога.");

                var hostEngineService = policies.Get<IHostEngineService>();
                // A host counts as a child host whenever its engine has a parent engine.
                var isChildHost = hostEngineService.ParentHostEngine != null;
                ProfilingEntryHelper.AddMonitoringItem(profilingEntry, "IsChildHost", isChildHost);

                // A child host reuses its parent's published location service when there is one,
                // so both hosts share the same dynamic storage. Otherwise it creates its own
                // location service.
                if (isChildHost)
                {
                    var parentPublishedServices = hostEngineService.ParentHostEngine.HostPublishedServices;
                    IDynamicCatalogLocationService location;
                    // When the parent published a location service, that instance is added to this
                    // collection rather than a new one.
                    if (parentPublishedServices.TryGetService(out location))
                        policies.Add(location);
                    else
                        policies.AddNew<DynamicCatalogLocationService, IDynamicCatalogLocationService>();
                }
                else
                {
                    policies.AddNew<DynamicCatalogLocationService, IDynamicCatalogLocationService>();
                }
                profilingEntry.CreateCheckpoint("RegisterDynamicCatalogLocationService", "Регистрация сервиса определения расположения динамического каталога.");

                // The role deployment folder is the application domain's base directory. For
                // example, a base of C:\Deploy\RoleA gives a static index folder of
                // C:\Deploy\RoleA\CatalogIndex and a parent folder of C:\Deploy.
                var currentAppDirInfo = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                ProfilingEntryHelper.AddMonitoringItem(profilingEntry, "CurrentRoleDeploymentDirectory", currentAppDirInfo.FullName);

                var staticCatalogIndexPath = Path.Combine(currentAppDirInfo.FullName, @"CatalogIndex");
                ProfilingEntryHelper.AddMonitoringItem(profilingEntry, "StaticCatalogIndexDirectory", staticCatalogIndexPath);

                // The storage folder is read back through the collection, so it comes from
                // whichever location service was registered just above.
                var hostStorageDir = policies.Get<IDynamicCatalogLocationService>().StorageFolderName;
                ProfilingEntryHelper.AddMonitoringItem(profilingEntry, "RuntimeHostStorageDirectory", hostStorageDir);

                // A missing static index folder fails startup before any load is attempted.
                if (!Directory.Exists(staticCatalogIndexPath))
                    throw new DirectoryNotFoundException($@"Не найдена папка индекса статической части каталога по пути [{staticCatalogIndexPath}]. Вероятная причина: не выполнена индексация статической части каталога." + staticCatalogIndexPath);

                profilingEntry.CreateCheckpoint("DetermineIndexLocations", "Определение папок расположения индекса.");

                // A single database manager holds the static part, and for child hosts the dynamic
                // part is later loaded into it as well.
                var dbManagement = DatabaseFactory.CreateDatabaseForLoad(@"CatalogIndex");
                Exception actualError;
                // loaded stays false when TryLoadPart throws, and actualError then holds the
                // thrown exception instead of the out value.
                var loaded = false;
                try
                {
                    loaded = dbManagement.TryLoadPart(staticCatalogIndexPath, @"Index.pgmdb", out actualError);
                }
                catch (Exception e)
                {
                    actualError = e;
                }
                finally
                {
                    // The checkpoint is recorded whether the load returned false or threw, with
                    // its level chosen from the outcome.
                    profilingEntry.CreateCheckpoint("LoadStaticCatalogPart", loaded ? TraceEventType.Information : TraceEventType.Error, "Загрузка статической части БД каталога.");
                }

                // The load error becomes the inner exception, whether it came from the out
                // parameter or from a thrown exception.
                if (!loaded)
                    throw new FileLoadException($@"Не удалось выполнить загрузку индекса статической части каталога по пути [{staticCatalogIndexPath}]. Вероятная причина: не выполнена индексация статической части каталога.", actualError);

                var builderService = policies.Get<IBuilderService>();
                RuntimeCatalogMetadataService metadataService;
                CatalogService catalogService;
                try
                {
                    var dataBase = dbManagement.Database;
                    // Registrations made in this block before a failure remain in the collection,
                    // because nothing here removes them.
                    policies.AddNew<DefaultCatalogDiagnosticService, ICatalogDiagnosticService>();
                    // The metadata service reads the static database and is given both the role
                    // folder and the host storage folder.
                    metadataService = new RuntimeCatalogMetadataService(dataBase, currentAppDirInfo.FullName, hostStorageDir);
                    // The same metadata instance is registered under two interfaces, so
                    // configuration and metadata queries reach one object.
                    policies.Add((ICatalogMetadataService)metadataService);
                    policies.Add((ICatalogConfigurationService)metadataService);

                    // The bus starts in DynamicIndexation mode.
                    // MakeDynamicCatalogsIndexingStrategy switches it to Runtime only after it
                    // builds an index.
                    var interactionBus = new RuntimeCatalogInteractionBus(policies, builderService, metadataService, dataBase, CatalogWorkMode.DynamicIndexation);
                    // Registered as ICatalogProviderService. MakeDynamicCatalogsIndexingStrategy
                    // looks it up under this key and casts it back to CatalogInteractionBusBase.
                    policies.Add((ICatalogProviderService)interactionBus);

                    // One catalog service instance is registered under three interfaces. The same
                    // instance is later handed to EntireCatalogService.
                    catalogService = new CatalogService(interactionBus);
                    policies.Add((ICatalogService)catalogService);
                    policies.Add((ICatalogFactoryService)catalogService);
                    policies.Add((IInternalCatalogService)catalogService);
                }
                catch (Exception exception)
                {
                    profilingEntry.CreateCheckpoint("CreateCatalogService", TraceEventType.Error, "Создание сервиса каталога.");
                    // Any failure while building these services is reported with this message, and
                    // the original exception is kept as the inner exception.
                    throw new InvalidOperationException($@"Не удалось выполнить создание сервиса каталога. Вероятная причина: индекс статической части каталога устарел.", exception);
                }
                profilingEntry.CreateCheckpoint("CreateCatalogService", TraceEventType.Information, "Создание сервиса каталога.");

                // Only a child host loads an existing dynamic index here, and a missing or broken
                // index fails startup. It is not rebuilt at this point.
                if (isChildHost)
                {
                    // This is the same CatalogIndex folder under the storage folder that the
                    // dynamic indexing strategy writes Index.pgmdb into.
                    var dynamicCatalogIndexPath = Path.Combine(hostStorageDir, @"CatalogIndex");
                    ProfilingEntryHelper.AddMonitoringItem(profilingEntry, "DynamicCatalogIndexPath", dynamicCatalogIndexPath);
                    // loaded must be reset here because the static load left it true.
                    loaded = false;
                    try
                    {
                        // The dynamic part is loaded into the same database manager that already
                        // holds the static part.
                        loaded = dbManagement.TryLoadPart(dynamicCatalogIndexPath, @"Index.pgmdb", out actualError);
                    }
                    catch (Exception e)
                    {
                        actualError = e;
                    }
                    finally
                    {
                        profilingEntry.CreateCheckpoint("LoadDynamicCatalogPart", loaded ? TraceEventType.Information : TraceEventType.Error, "Загрузка динамической части БД каталога.");
                    }

                    if (!loaded)
                        throw new FileLoadException($@"Не удалось выполнить загрузку индекса динамической части каталога по пути [{dynamicCatalogIndexPath}]. Вероятная причина: не выполнена индексация динамической части каталога.", actualError);
                }

                // Parent is null when the role folder is a drive root.
                var parentDir = currentAppDirInfo.Parent;

                // The parent of the role folder must exist. Construction of the entire services
                // depends on this check passing first.
                if (parentDir == null)
                    throw new InvalidOperationException($@"Ошибка при регистрации сервиса полного каталога: не удалось определить папку развертывания системы как родительскую папку для папки текущей роли развертывания [{currentAppDirInfo.FullName}].");

                try
                {
                    // The entire-catalog metadata service is built over the runtime metadata
                    // service registered above.
                    var entireCatalogMetadataService = new EntireCatalogMetadataService(metadataService);
                    // The entire service receives the whole collection as its service provider, so
                    // buses for other roles can use services registered above.
                    var entireCatalogService = new EntireCatalogService(policies, builderService, catalogService, entireCatalogMetadataService);
                    // The entire service is registered under three interfaces, so each of them
                    // resolves to the single instance created above.
                    policies.Add((IEntireCatalogMetadataService)entireCatalogMetadataService);
                    policies.Add((IEntireCatalogService)entireCatalogService);
                    policies.Add((IInternalEntireCatalogService)entireCatalogService);
                    policies.Add((IEntireCatalogFactoryService)entireCatalogService);
                }
                catch (Exception exception)
                {
                    profilingEntry.CreateCheckpoint("CreateEntireCatalogService", TraceEventType.Error, "Создание сервиса полного каталога.");
                    // Failures while constructing the entire-catalog services are wrapped with
                    // this message, and the original exception is kept as the inner exception.
                    throw new InvalidOperationException($@"Не удалось выполнить создание сервиса полного каталога. Вероятная причина: развертывание дистрибутива системы выполнено некорректно.", exception);
                }
                profilingEntry.CreateCheckpoint("CreateEntireCatalogService", TraceEventType.Information, "Создание сервиса полного каталога.");
            }
            catch (Exception exception)
            {
                // The main entry is switched to error level. It keeps the checkpoints already
                // recorded and is still written by the finally block.
                ProfilingEntryHelper.SetMessage(profilingEntry, "Ошибка в работе стратегии регистрации сервисов логического каталога.", TraceEventType.Error);
                ProfilingEntryHelper.AddMonitoringItem(profilingEntry, "Exception", exception);

                // The separate error entry has its own level, priority and threshold, and it is
                // written at once, before the main entry.
                var profilingEntryError = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 1, StrInstrumentation, 5000);
                ProfilingEntryHelper.SetMessage(profilingEntryError, "Ошибка в работе стратегии регистрации сервисов логического каталога.");
                ProfilingEntryHelper.AddMonitoringItem(profilingEntryError, "Exception", exception);
                instrumentationService.Write(profilingEntryError);

                // Rethrowing with a bare throw keeps the original stack trace, so the host startup
                // sees the wrapped or raw exception unchanged.
                throw;
            }
            finally
            {
                // Runs after the error entry on failure, after the early return, and on success.
                instrumentationService.Write(profilingEntry);
            }

            // Timing is printed only on success. The early return for an existing registration and
            // any thrown exception both skip it.
            stopwatch.Stop();
            // Elapsed time covers the whole registration, including the index loads and the
            // writing of the profiling entry.
            Console.WriteLine(@">> RegistryCatalogServices: " + stopwatch.ElapsedMilliseconds + @" ms.");
        }

        /// <inheritdoc cref="IStrategy.ExecutePostHandler" />
        public void ExecutePostHandler(IStrategyContext context)
        {
        }

        #endregion IStrategy

        #endregion Методы.
    }
}
