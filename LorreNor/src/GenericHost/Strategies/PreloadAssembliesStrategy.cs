/*
 * Strategy run before ApplicationHost.Initialize that preloads assemblies and then activates
 * component licenses. It asks the catalog service for assemblies in the relative directory catalog
 * that are flagged for preloading into the sandbox, and registers each with the default factory
 * service. It then looks up every ILicenseActivator factory in that factory service and calls
 * Activate on an instance of each. Each phase has its own profiling entry, written in finally. A
 * failure is also written to a separate error entry and rethrown as InvalidOperationException,
 * except when a single activator fails, which is logged and skipped. The Deinitialize handler does
 * nothing.
 */
namespace LorreNor.GenericHost.Strategies
{
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using Catalog;
    using Factory;
    using Instrumentation;
    using Shared;

    [StrategyExport("PreloadAssembliesStrategy")]
    public class PreloadAssembliesStrategy
    {
        /// <summary>
        /// The filter value set below is bool.TrueString, so the catalog is asked for entries whose
        /// preloadtosandbox value is True.
        /// </summary>
        private const string PreloadToSandboxFilterKey = "preloadtosandbox";

        [PreHandler("ApplicationHost.Deinitialize")]
        public void ExecutePostHandler(IStrategyContext context)
        {
        }

        [PreHandler("ApplicationHost.Initialize")]
        public void ExecutePreHandler(IStrategyContext context)
        {
            var serviceCollection = context.ServiceCollection;
            // Only the collection is checked for null; the ArgumentNullException names context
            // because the collection comes from it.
            if (serviceCollection == null)
                throw new ArgumentNullException("context", "serviceCollection is null");

            // Загрузка сборок
            var catalogService = serviceCollection.Get<ICatalogService>();

            var logService = serviceCollection.Get<IInstrumentationService>();

            var preloadProfilingEntry = logService.CreateProfilingEntry(
                TraceEventType.Information, 0x3,
                "Core-PreloadAssemblies");
            try
            {
                // Preload all assemblies
                var assembliesAddress = new CatalogAddress(CatalogAddressSchemas.RelativeDirectoryCatalog)
                    {
                        QueryTypeFilter = "Assembly"
                    };
                assembliesAddress.SetQueryFilter(PreloadToSandboxFilterKey, bool.TrueString);

                // This call is outside the inner try, so an exception raised while building the
                // query result skips the error logging and wrapping; only the finally writes the
                // entry.
                var assemblies = catalogService.CreateInstances<Assembly>(assembliesAddress);
                try
                {
                    // Counts enumerated assemblies for the success message; for example, three
                    // assemblies give [3]. The count is reported only if the whole loop finishes.
                    var counter = 0;
                    foreach (var assembly in assemblies)
                    {
                        counter++;
                        // Each assembly is logged with its full name and code base before it is
                        // registered with the default factory service.
                        preloadProfilingEntry.AddMonitoringItem(
                            "PreloadAssembly", assembly.FullName + " => " + assembly.CodeBase);

                        ((IFillFactoryService)FactoryService.Default).TryRegisterAssembly(assembly);
                    }

                    preloadProfilingEntry.SetMessage(
                        "Предзагрузка [" + counter + "] сборок выполнена успешно.");
                }
                catch (Exception ex)
                {
                    // The error goes into the phase entry and also into a separate Error entry
                    // that is written at once, before the finally writes the phase entry.
                    preloadProfilingEntry.SetMessage("Произошла ошибка при выполнении предзагрузки сборок.",
                        TraceEventType.Error);
                    preloadProfilingEntry.AddMonitoringItem("Exception", ex);

                    var profilingEntry = logService.CreateProfilingEntry(TraceEventType.Error, 0x2,
                        "Core-PreloadAssemblies");
                    profilingEntry.SetMessage("Произошла ошибка при выполнении предзагрузки сборок.");
                    profilingEntry.AddMonitoringItem("Exception", ex);
                    logService.Write(profilingEntry);

                    // Rethrowing here means the license activation phase never runs.
                    throw new InvalidOperationException(
                        "Произошла ошибка при выполнении предзагрузки сборок.", ex);
                }
            }
            finally
            {
                logService.Write(preloadProfilingEntry);
            }

            // Runs only after preloading has succeeded, and searches the same default factory
            // service that the assemblies were registered with.
            var licenseActivationProfilingEntry = logService.CreateProfilingEntry(TraceEventType.Information, 0x3,
                "Core-CallLicenseActivators");
            try
            {
                var components = ((IFactoryService)FactoryService.Default).LookUpFactories(typeof(ILicenseActivator));
                foreach (var component in components)
                {
                    // If one activator fails, in creation or in Activate, the failure is logged
                    // and the loop moves on to the next factory, but the phase entry is still set
                    // to Error.
                    try
                    {
                        var activator = component.CreateInstance<ILicenseActivator>();
                        activator.Activate();
                    }
                    catch (Exception ex)
                    {
                        licenseActivationProfilingEntry.SetMessage(
                            "Произошла ошибка при выполнении активации лицензий компонент.",
                            TraceEventType.Error);
                        licenseActivationProfilingEntry.AddMonitoringItem("Exception", ex);
                        licenseActivationProfilingEntry.AddMonitoringItem("Factory", component);

                        var errorProfilingEntry = logService.CreateProfilingEntry(TraceEventType.Error, 0x2,
                            "Core-CallLicenseActivator-Error");
                        errorProfilingEntry.SetMessage(
                            "Произошла ошибка при выполнении активации лицензий компонент.");
                        errorProfilingEntry.AddMonitoringItem("Exception", ex);
                        errorProfilingEntry.AddMonitoringItem("Factory", component);
                        logService.Write(errorProfilingEntry);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached only when the lookup or the enumeration itself fails; unlike a single
                // activator's failure, this is logged and rethrown.
                licenseActivationProfilingEntry.SetMessage(
                    "Произошла ошибка при выполнении активации лицензий компонент.",
                    TraceEventType.Error);
                licenseActivationProfilingEntry.AddMonitoringItem("Exception", ex);

                var profilingEntry = logService.CreateProfilingEntry(TraceEventType.Error, 0x2,
                    "Core-CallLicenseActivators-Error");
                profilingEntry.SetMessage("Произошла ошибка при выполнении активации лицензий компонент.");
                profilingEntry.AddMonitoringItem("Exception", ex);
                logService.Write(profilingEntry);

                throw new InvalidOperationException(
                    "Произошла ошибка при выполнении активации лицензий компонент.", ex);
            }
            finally
            {
                logService.Write(licenseActivationProfilingEntry);
            }
        }
    }
}
