/*
 * Builds environments: it assembles the descriptive EnvironmentInfo, turns configured catalog
 * entries into one AggregateCatalog, wraps parent service collections as export providers, and
 * hands all three to EnvironmentContainer.CreateServiceCollection. The CreateEnvironmentCore
 * overloads differ in where the name, catalog and parents come from: a bare name, an explicit
 * catalog and attributes, an EnvironmentSection, or a section loaded by address through a catalog
 * service. Where parents are given they appear twice, as Parent attributes in the info and as
 * export providers of the container. The info is created before the providers because
 * CollectExportProviders takes it to name the environment in its errors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.Configuration;
using System.Linq;
using System.Text;

using LorreNor.Catalog;
using LorreNor.CompositeEnvironment.Configuration;
using LorreNor.CompositeEnvironment.Engine;
using LorreNor.Shared;
using System.Threading;

namespace LorreNor.CompositeEnvironment
{
    public static class EnvironmentFactory
    {
        private static readonly KeyValuePair<String, Object>[] ZeroKeyValuePairsArray = new KeyValuePair<String, Object>[0];
        /// <summary>
        /// Passing this typed empty array makes CreateEnvironmentCore(String) bind to the
        /// IServiceProvider overload of CreateEnvironmentInfo.
        /// </summary>
        private static readonly IServiceProvider[] ZeroServiceProvidersArray = new IServiceProvider[0];

        /// <summary>
        /// Collects attributes in this order: the caller's base attributes, the creating thread's
        /// id and name (null for an unnamed thread), Owner, Config, then one Parent entry per
        /// non-null parent; duplicate keys survive because the list holds pairs, not a dictionary.
        /// </summary>
        internal static EnvironmentInfo CreateEnvironmentInfo(
            String name, Guid id, EnvironmentInfo owner, ConfigurationElement enviSection, KeyValuePair<String, Object>[] baseAttributes, IReadOnlyServiceCollection[] parents)
        {
            var attributes = new List<KeyValuePair<string, object>>(baseAttributes??ZeroKeyValuePairsArray)
                                 {
                                     new KeyValuePair<string, object>(
                                         "CreatedInThreadId", 
                                         Thread.CurrentThread.ManagedThreadId),
                                     new KeyValuePair<string, object>(
                                         "CreatedInThreadName", 
                                         Thread.CurrentThread.Name),
                                 };
            if (owner != null) attributes.Add(new KeyValuePair<string, object>("Owner", owner));
            // Config is recorded only when the element came from a loaded configuration, because
            // the source file is null otherwise.
            if (enviSection != null && enviSection.ElementInformation.Source != null)
                attributes.Add(new KeyValuePair<string, object>("Config", enviSection.ElementInformation.Source));
            // Stays empty when parents is null or holds only nulls; otherwise it becomes the
            // comma-separated parent labels passed to EnvironmentInfo.
            var logSB = string.Empty;
            if (parents != null)
            {
                StringBuilder logger = new StringBuilder();
                // The length is recorded after each label and before its separator, and truncating
                // to it after the loop drops the trailing ", "; e.g. parents Root (exposing its
                // info), null, and a Foo without an info service give "Root, Foo".
                int loggerLength = logger.Length;
                for (int i = 0; i < parents.Length; i++)
                {
                    IReadOnlyServiceCollection parent = parents[i];
                    if (parent != null)
                    {
                        Type pt = parent.GetType();
                        // The type name is the fallback label whenever no environment info can be
                        // read.
                        logSB = pt.Name;
                        IEnvironmentInfoService service;
                        // When the parent exposes IEnvironmentInfoService, its EnvironmentInfo
                        // becomes the Parent attribute and its name the label; if GetInfo throws,
                        // the parent's type is stored instead and the label stays the type name.
                        if (parent.TryGet(out service))
                        {
                            try
                            {
                                EnvironmentInfo pEnviInfo = service.GetInfo();
                                attributes.Add(new KeyValuePair<string, object>("Parent", pEnviInfo));
                                logSB = pEnviInfo.Name;
                            }
                            catch (Exception)
                            {
                                attributes.Add(new KeyValuePair<string, object>("Parent", pt));
                            }
                        }
                        else
                        {
                            attributes.Add(new KeyValuePair<string, object>("Parent", pt));
                        }

                        logger.Append(logSB);
                        loggerLength = logger.Length;
                        logger.Append(", ");
                    }
                }
                logger.Length = loggerLength;
                logSB = logger.ToString();
            }

            
        
            return new EnvironmentInfo(name, id, logSB, attributes.ToArray());
        }

        /// <summary>
        /// Same procedure as the overload above, but the info service is found through GetService:
        /// a null result takes the fallback path, while a non-null object that is not an
        /// IEnvironmentInfoService throws InvalidCastException, as the cast sits outside the try.
        /// </summary>
        internal static EnvironmentInfo CreateEnvironmentInfo(
            String name, Guid id, EnvironmentInfo owner, ConfigurationElement enviSection, KeyValuePair<String, Object>[] baseAttributes, IServiceProvider[] parents)
        {
            var attributes = new List<KeyValuePair<string, object>>(baseAttributes ?? ZeroKeyValuePairsArray)
                                 {
                                     new KeyValuePair<string, object>(
                                         "CreatedInThreadId",
                                         Thread.CurrentThread.ManagedThreadId),
                                     new KeyValuePair<string, object>(
                                         "CreatedInThreadName",
                                         Thread.CurrentThread.Name),
                                 };
            if (owner != null) attributes.Add(new KeyValuePair<string, object>("Owner", owner));
            if (enviSection != null && enviSection.ElementInformation.Source != null)
                attributes.Add(new KeyValuePair<string, object>("Config", enviSection.ElementInformation.Source));
            var logSB = string.Empty;
            if (parents != null)
            {
                StringBuilder logger = new StringBuilder();
                int loggerLength = logger.Length;
                for (int i = 0; i < parents.Length; i++)
                {
                    IServiceProvider parent = parents[i];
                    if (parent != null)
                    {
                        Type pt = parent.GetType();
                        logSB = pt.Name;
                        IEnvironmentInfoService service = (IEnvironmentInfoService)parent.GetService(typeof(IEnvironmentInfoService));
                        if (service != null)
                        {
                            try
                            {
                                EnvironmentInfo pEnviInfo = service.GetInfo();
                                attributes.Add(new KeyValuePair<string, object>("Parent", pEnviInfo));
                                logSB = pEnviInfo.Name;
                            }
                            catch (Exception)
                            {
                                attributes.Add(new KeyValuePair<string, object>("Parent", pt));
                            }
                        }
                        else
                        {
                            attributes.Add(new KeyValuePair<string, object>("Parent", pt));
                        }

                        logger.Append(logSB);
                        loggerLength = logger.Length;
                        logger.Append(", ");
                    }
                }
                logger.Length = loggerLength;
                logSB = logger.ToString();
            }

            return new EnvironmentInfo(name, id, logSB, attributes.ToArray());
        }

        #region Вспомогательные методы

        /// <summary>
        /// Resolves one catalog entry: a ProviderName is looked up through the locator and takes
        /// precedence over ProviderType; a ProviderType is loaded by name and instantiated, which
        /// needs a public parameterless constructor; with neither set NotSupportedException is
        /// thrown. Either provider receives the entry's Parameters as an array.
        /// </summary>
        private static ComposablePartCatalog CreateCatalogFactory(IEnvironmentComposablePartLocator providerLocator, EnvironmentCatalogElement catalogElement)
        {
            String catalogProviderName = catalogElement.ProviderName;
            if (!String.IsNullOrEmpty(catalogProviderName))
            {
                IComposablePartCatalogProvider provider;
                if(!providerLocator.TryGetProvider(catalogProviderName, out provider))
                    throw new InvalidOperationException(string.Format("Не удается создать для каталогизации состовных частей среду \"{0}\".", catalogProviderName));
                ComposablePartCatalog catalog = provider.BuildCatalog(catalogElement.Parameters.ToArray());
                return catalog;
            }
            var name = catalogElement.ProviderType;
            if (!String.IsNullOrEmpty(name))
            {
                // Type.GetType returns null for an unknown name, which the next check turns into
                // InvalidOperationException; names outside the calling assembly and mscorlib must
                // be assembly-qualified.
                Type providerType = Type.GetType(name);
                if (providerType == null)
                    throw new InvalidOperationException("Невозможно загрузить фабричный каталог типизированный как [" + name + "], т.к. тип не найден.");
                if (!typeof(IComposablePartCatalogProvider).IsAssignableFrom(providerType))
                    throw new InvalidOperationException("Каталог фабричный типа [" + name + "] не реализует контракт [" + typeof(IComposablePartCatalogProvider).FullName + "].");
                IComposablePartCatalogProvider provider = (IComposablePartCatalogProvider)Activator.CreateInstance(providerType);
                ComposablePartCatalog catalog = provider.BuildCatalog(catalogElement.Parameters.ToArray());
                return catalog;
            }
            throw new NotSupportedException("У каталога не задан ниодин из параметров: [providerName], [providerType]");
        }

        /// <summary>
        /// Variant without a locator: a ProviderName cannot be resolved here, so it is rejected
        /// outright and only ProviderType entries work.
        /// </summary>
        private static ComposablePartCatalog CreateCatalogFactory(EnvironmentCatalogElement catalogElement)
        {
            String catalogProviderName = catalogElement.ProviderName;
            if(!String.IsNullOrEmpty(catalogProviderName))
                throw new InvalidOperationException(string.Format("Не удается создать для каталогизации состовных частей среду \"{0}\".", catalogProviderName));
            var name = catalogElement.ProviderType;
            if (!String.IsNullOrEmpty(name))
            {
                Type providerType = Type.GetType(name);
                if (providerType == null)
                    throw new InvalidOperationException("Невозможно загрузить фабричный каталог типизированный как [" + name + "], т.к. тип не найден.");
                if (!typeof(IComposablePartCatalogProvider).IsAssignableFrom(providerType))
                    throw new InvalidOperationException("Каталог фабричный типа [" + name + "] не реализует контракт [" + typeof(IComposablePartCatalogProvider).FullName + "].");
                IComposablePartCatalogProvider provider = (IComposablePartCatalogProvider)Activator.CreateInstance(providerType);
                ComposablePartCatalog catalog = provider.BuildCatalog(catalogElement.Parameters.ToArray());
                return catalog;
            }
            throw new NotSupportedException("У каталога не задан ниодин из параметров: [providerName], [providerType]");
        }
        
        /// <summary>
        /// Создает каталог для поиска составных частей на основе структуры.
        /// </summary>
        /// <param name="enviSection">Секция конфигурации содержащая сведения о каталогах.</param>
        /// <returns>Каталог для поиска составных частей.</returns>
        private static AggregateCatalog CreateAggregateCatalog(EnvironmentSection enviSection)
        {
            var aggregateCatalog = new AggregateCatalog();
            // Catalogs are added in configuration order; the first entry that fails aborts the
            // whole build with its exception, and an empty Catalogs collection yields an empty
            // aggregate.
            foreach (EnvironmentCatalogElement catalogElement in enviSection.Catalogs)
            {
                ComposablePartCatalog catalog = CreateCatalogFactory(catalogElement);
                aggregateCatalog.Catalogs.Add(catalog);
            }
            return aggregateCatalog;
        }

        /// <summary>
        /// Locator variant, needed wherever entries name their provider through ProviderName.
        /// </summary>
        private static AggregateCatalog CreateAggregateCatalog(IEnvironmentComposablePartLocator providerLocator, EnvironmentSection enviSection)
        {
            var aggregateCatalog = new AggregateCatalog();
            foreach (EnvironmentCatalogElement catalogElement in enviSection.Catalogs)
            {
                ComposablePartCatalog catalog = CreateCatalogFactory(providerLocator, catalogElement);
                aggregateCatalog.Catalogs.Add(catalog);
            }
            return aggregateCatalog;
        }
        
        /// <summary>
        /// Собирает внешние <see cref="ExportProvider"/> для указанных служб.
        /// </summary>
        /// <param name="environments">Коллекция внешних сервисов.</param>
        /// <returns>Полученные внешние <see cref="ExportProvider"/> для указанных служб.</returns>
        private static ExportProvider[] CollectExportProviders(EnvironmentInfo enviInfo, params IReadOnlyServiceCollection[] environments)
        {
	        // Produces one provider per environment, index for index. A null entry throws
	        // NullReferenceException naming its index, a collection that is not an IExportLocator
	        // throws InvalidOperationException, and a null array fails at Length.
	        var expCount = environments.Length;
            ExportProvider[] exportProviders = new ExportProvider[expCount];
	        for (int index = 0; index < expCount; index++)
	        {
		        IReadOnlyServiceCollection environment = environments[index];
                if (environment == null)
                {
                    throw new NullReferenceException("Ошибка создания среды [" + enviInfo.Name + "]. В коллекции сред содержится null ссылка под index=[" + index + "].");
                }
                IExportLocator exportLocator = environment as IExportLocator;
                if (exportLocator == null)
                {
                    throw new InvalidOperationException("Ошибка создания среды [" + enviInfo.Name + "]. Сервисы среды [" + environment.GetType().FullName + "] не увстречаются контракт [" + typeof(IExportLocator).FullName + "].");
                }
                exportProviders[index] = new EnviExportLocator(exportLocator);
            }
            return exportProviders;
        }
        #endregion

        #region Интерфесные методы

        /// <summary>
        /// The only public entry point: an environment with no parents, no catalog and no outer
        /// providers, so its exports are the services CreateServiceCollection registers; the name
        /// is not validated here.
        /// </summary>
        public static IServiceCollection CreateEnvironmentCore(String name)
        {
            EnvironmentInfo enviInfo = CreateEnvironmentInfo(name, Guid.NewGuid(), null, null, null, ZeroServiceProvidersArray);
            return EnvironmentContainer.CreateServiceCollection(enviInfo, null, new ExportProvider[0]);
        }

        /// <summary>
        /// Parents serve both as Parent attributes and, through CollectExportProviders, as export
        /// sources; no catalog is used.
        /// </summary>
        internal static IServiceCollection CreateEnvironmentCore(String name, params IReadOnlyServiceCollection[] environments)
        {
            EnvironmentInfo enviInfo = CreateEnvironmentInfo(name, Guid.NewGuid(), null, null, null, environments);
            ExportProvider[] exportProviders = CollectExportProviders(enviInfo, environments);
            return EnvironmentContainer.CreateServiceCollection(enviInfo, null, exportProviders);
        }
        
        /// <summary>
        /// Takes ready-made info and providers unchanged; nothing is checked here beyond what the
        /// container constructor checks.
        /// </summary>
        internal static IServiceCollection CreateEnvironmentCore(EnvironmentInfo enviInfo, params ExportProvider[] exportProviders)
        {
            return EnvironmentContainer.CreateServiceCollection(enviInfo, null, exportProviders);
        }

        internal static IServiceCollection CreateEnvironmentCore(String name, AggregateCatalog aggregateCatalog, params IReadOnlyServiceCollection[] environments)
        {
            EnvironmentInfo enviInfo = CreateEnvironmentInfo(name, Guid.NewGuid(), null, null, null, environments);
            ExportProvider[] exportProviders = CollectExportProviders(enviInfo, environments);
            return EnvironmentContainer.CreateServiceCollection(enviInfo, aggregateCatalog, exportProviders);
        }

        /// <summary>
        /// Unlike the other name-based overloads, this one rejects a null or empty name before
        /// anything is built, and adds the caller's attributes to the info.
        /// </summary>
        internal static IServiceCollection CreateEnvironmentCore(String name, AggregateCatalog aggregateCatalog, KeyValuePair<String, Object>[] attributes, params IReadOnlyServiceCollection[] environments)
        {
            if (String.IsNullOrEmpty(name))
                throw new ArgumentNullException("name");
            EnvironmentInfo enviInfo = CreateEnvironmentInfo(name, Guid.NewGuid(), null, null, attributes, environments);
            ExportProvider[] exportProviders = CollectExportProviders(enviInfo, environments);
            return EnvironmentContainer.CreateServiceCollection(enviInfo, aggregateCatalog, exportProviders);
        }

        /// <summary>
        /// The section supplies the name and the Config attribute; its catalogs are built without a
        /// locator, so only ProviderType entries are accepted. A null serviceCollection is skipped
        /// by CreateEnvironmentInfo but ends in CollectExportProviders as a NullReferenceException
        /// for index 0.
        /// </summary>
        internal static IServiceCollection CreateEnvironmentCore(EnvironmentSection enviSection, IReadOnlyServiceCollection serviceCollection)
        {
            if (enviSection == null) throw new ArgumentNullException("enviSection");
            EnvironmentInfo enviInfo = CreateEnvironmentInfo(enviSection.Name, Guid.NewGuid(), null, enviSection, null, new[] { serviceCollection });
            AggregateCatalog aggregateCatalog = CreateAggregateCatalog(enviSection);
            ExportProvider[] exportProviders = CollectExportProviders(enviInfo, serviceCollection);
            return EnvironmentContainer.CreateServiceCollection(enviInfo, aggregateCatalog, exportProviders);
        }

        /// <summary>
        /// Here ProviderName entries resolve through exportsLocator; a null enviSection throws
        /// NullReferenceException when its Name is read.
        /// </summary>
        internal static IServiceCollection CreateEnvironmentCore(EnvironmentSection enviSection, IEnvironmentComposablePartLocator exportsLocator, KeyValuePair<String, Object>[] attributes, IReadOnlyServiceCollection[] environments)
        {
            EnvironmentInfo enviInfo = CreateEnvironmentInfo(enviSection.Name, Guid.NewGuid(), null, enviSection, attributes, environments);
            AggregateCatalog aggregateCatalog = CreateAggregateCatalog(exportsLocator, enviSection);
            ExportProvider[] exportProviders = CollectExportProviders(enviInfo, environments);
            return EnvironmentContainer.CreateServiceCollection(enviInfo, aggregateCatalog, exportProviders);
        }

        /// <summary>
        /// Needs both a catalog service and a provider locator from the given collection, or
        /// ArgumentException is thrown before anything is built; the section is then loaded from
        /// the address. The name argument, not the section's name, names the environment, and the
        /// address text is kept as the Address attribute.
        /// </summary>
        internal static IServiceCollection CreateEnvironmentCore(String name, IReadOnlyServiceCollection environment, LorreNor.Catalog.CatalogAddress enviAddress)
        {
            LorreNor.Catalog.ICatalogService catalogService;
            if (!environment.TryGet(out catalogService))
                throw new ArgumentException("В указанной коллекции служб окружения не обнаруживается ссылка сервиса каталога.", "environment");

            IEnvironmentComposablePartLocator providerLocator;
            if (!environment.TryGet(out providerLocator))
                throw new ArgumentException("В указанной коллекции служб окружения не обнаруживается ссылка локализатора фабрик каталогов.", "environment");

            EnvironmentSection enviSection = catalogService.CreateInstance<EnvironmentSection>(enviAddress);

            var attributes = new [] { new KeyValuePair<String, Object>("Address", enviAddress.ToString()) };
            EnvironmentInfo enviInfo = CreateEnvironmentInfo(name, Guid.NewGuid(), null, enviSection, attributes, new[]{environment});
            AggregateCatalog aggregateCatalog = CreateAggregateCatalog(providerLocator, enviSection);
            ExportProvider[] exportProviders = CollectExportProviders(enviInfo, environment);
            return EnvironmentContainer.CreateServiceCollection(enviInfo, aggregateCatalog, exportProviders);
        }

        #endregion
    }
}
