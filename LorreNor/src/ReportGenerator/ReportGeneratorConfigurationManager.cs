/*
 * Finds report generator factory configuration profiles through the catalog service and turns them
 * into configuration objects. A catalog search filtered to files with the client or server profile
 * extension returns item factories. Each item is opened as a stream and read with XAML services
 * through a schema context that resolves element names against one fixed CLR namespace. Only a
 * root object of the expected concrete factory type is accepted, and load failures are logged on a
 * shared profiling entry and skipped. The client path loads every profile and then looks up the
 * name; the server path stops at the first profile whose name matches.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xaml;

using LorreNor.Catalog;
using LorreNor.Instrumentation;
using LorreNor.ReportGenerator.ClientFactory.XamlConfiguration;
using LorreNor.ReportGenerator.ServerFactory.XamlConfiguration;
using LorreNor.Shared;

namespace LorreNor.ReportGenerator
{
	/// <summary>
	/// Класс предназначен для работы с конфигурациями фабрик по подготовке отчета.
	/// </summary>
	internal static class ReportGeneratorConfigurationManager
	{
		/// <summary>
		/// These extensions are passed as the catalog "Extension" query filter, so only files
		/// ending with them are searched. Client and server profiles are therefore kept apart by
		/// extension alone.
		/// </summary>
		private const string ClientConfigurationProfileExtension = ".RgClient";
		private const string ServerConfigurationProfileExtension = ".RgServer";

        /// <summary>
        /// Schema context for client profiles that discards the namespace written in the XAML.
        /// Every type lookup through this overload is resolved in the client XamlConfiguration CLR
        /// namespace of the bundle assembly, so a profile's element names only have to match type
        /// names there.
        /// </summary>
        private sealed class ReportGeneratorClientXamlSchemaContext : XamlSchemaContext
        {
            private const string ReportGeneratorXamlNamespace = "clr-namespace:LorreNor.ReportGenerator.ClientFactory.XamlConfiguration;assembly=LorreNor.CorLib.Bundle";

            /// <summary>
            /// The incoming xamlNamespace is ignored and replaced with the fixed namespace; the
            /// name and type arguments are passed through unchanged.
            /// </summary>
            protected override XamlType GetXamlType(string xamlNamespace, string name, params XamlType[] typeArguments)
            {
                return base.GetXamlType(ReportGeneratorXamlNamespace, name, typeArguments);
            }
        }

        /// <summary>
        /// Server counterpart of the client schema context: lookups are redirected to the
        /// ServerFactory XamlConfiguration namespace, so server profiles resolve against server
        /// types only.
        /// </summary>
        private sealed class ReportGeneratorServerXamlSchemaContext : XamlSchemaContext
        {
            private const string ReportGeneratorXamlNamespace = "clr-namespace:LorreNor.ReportGenerator.ServerFactory.XamlConfiguration;assembly=LorreNor.CorLib.Bundle";

            protected override XamlType GetXamlType(string xamlNamespace, string name, params XamlType[] typeArguments)
            {
                return base.GetXamlType(ReportGeneratorXamlNamespace, name, typeArguments);
            }
        }

		/// <summary>
		/// Пытается загрузить конфигурацию фабрики из профиля существующего на машине.
		/// </summary>
		/// <param name="profilingEntry">Профильная запись к которой привязана операция.</param>
		/// <param name="factory">Фабрика, из которой надо загрузить конфигурацию.</param>
		/// <param name="factoryObj">Полученная конфигурация, в случае неудачи равен null.</param>
		/// <returns>В случае успеха устанавливает истину, в противном случае ложь.</returns>
		private static bool TryLoadFactoryFromFactoryItemClient(IProfilingEntry profilingEntry, IItemFactory factory, out IReportGeneratorClientFactoryConfiguration factoryObj)
		{
			#region Проверка аргументов.
			// Both arguments are required because every failure branch below logs through
			// profilingEntry and reports factory.GetAddress().
			if (profilingEntry == null) throw new ArgumentNullException("profilingEntry");
			if (factory == null) throw new ArgumentNullException("factory");
			#endregion

			// Assigned first so that every false return leaves the out value null, including the
			// one from the catch block.
			factoryObj = null;

			object tempObj;
			try
			{
				// The stream is disposed as soon as XamlServices.Load returns, so the whole object
				// graph has to be read inside this using block.
				using (Stream catalogItemStream = factory.Create<Stream>())
				{
					tempObj = XamlServices.Load(new XamlXmlReader(catalogItemStream, new ReportGeneratorClientXamlSchemaContext()));
				}
			}
			catch (Exception exc)
			{
				// Any exception from opening or parsing is logged with the item address and
				// swallowed. The caller then just skips this profile instead of aborting the whole
				// search.
				profilingEntry.CreateCheckpoint("FactoryLoadError", TraceEventType.Error, factory.GetAddress()).Add(profilingEntry.CreateItemSnapshot("Exception", exc));
				return false;
			}

			// Two outcomes fail without an exception: an empty result, and a root object of the
			// wrong type. Both are logged as FactoryLoadError with different messages.
			if (tempObj != null)
			{
				// The "as" cast accepts only the concrete ReportGeneratorClientFactory type (or a
				// subclass), not any implementation of the interface.
				factoryObj = tempObj as ReportGeneratorClientFactory;
				if (factoryObj == null)
					profilingEntry.CreateCheckpoint("FactoryLoadError", TraceEventType.Error, factory.GetAddress()).Add(profilingEntry.CreateItemSnapshot("Exception", "Некорректное содержимое конфигурационного профиля."));
				else
					return true;
			}
			else
				profilingEntry.CreateCheckpoint("FactoryLoadError", TraceEventType.Error, factory.GetAddress()).Add(profilingEntry.CreateItemSnapshot("Exception", "Некорректное содержимое конфигурационного профиля или он пуст."));

			return false;
		}

		/// <summary>
		/// Mirrors the client loader step for step, but uses the server schema context and accepts
		/// only a ReportGeneratorServerFactory root.
		/// </summary>
		private static bool TryLoadFactoryFromFactoryItemServer(IProfilingEntry profilingEntry, IItemFactory factory, out IReportGeneratorServerFactoryConfiguration factoryObj)
		{
			#region Проверка аргументов.
			if (profilingEntry == null) throw new ArgumentNullException("profilingEntry");
			if (factory == null) throw new ArgumentNullException("factory");
			#endregion

			factoryObj = null;

			object tempObj;
			try
			{
				using (Stream catalogItemStream = factory.Create<Stream>())
				{
					tempObj = XamlServices.Load(new XamlXmlReader(catalogItemStream, new ReportGeneratorServerXamlSchemaContext()));
				}
			}
			catch (Exception exc)
			{
				profilingEntry.CreateCheckpoint("FactoryLoadError", TraceEventType.Error, factory.GetAddress()).Add(profilingEntry.CreateItemSnapshot("Exception", exc));
				return false;
			}

			if (tempObj != null)
			{
				factoryObj = tempObj as ReportGeneratorServerFactory;
				if (factoryObj == null)
					profilingEntry.CreateCheckpoint("FactoryLoadError", TraceEventType.Error, factory.GetAddress()).Add(profilingEntry.CreateItemSnapshot("Exception", "Некорректное содержимое конфигурационного профиля."));
				else
					return true;
			}
			else
				profilingEntry.CreateCheckpoint("FactoryLoadError", TraceEventType.Error, factory.GetAddress()).Add(profilingEntry.CreateItemSnapshot("Exception", "Некорректное содержимое конфигурационного профиля или он пуст."));

			return false;
		}

		/// <summary>
		/// Загружает конфигурации фабрик генератора отчетов со всех сервисов.
		/// </summary>
		/// <param name="serviceProvider">Внешний поставщик сервисов.</param>
		/// <returns>Словарь сопоставления конфигурации и было фабрики.</returns>
        private static Dictionary<string, IReportGeneratorClientFactoryConfiguration> LoadClientConfiguration(IServiceProvider serviceProvider)
		{
			#region Проверка аргументов.
			// Both services below are resolved from this provider, so it must supply
			// IInstrumentationService and ICatalogService. If either is missing,
			// ServiceNotFoundException is thrown before any profiling entry exists.
			if (serviceProvider == null) throw new ArgumentNullException("serviceProvider");
			#endregion

            IInstrumentationService instrumentationService = (IInstrumentationService)serviceProvider.GetService(typeof(IInstrumentationService));
			if (instrumentationService == null)
				throw new ServiceNotFoundException(typeof(IInstrumentationService), "ReportGeneratorConfigurationManager.LoadClientConfiguration.serviceProvider");
			ICatalogService catalogService = (ICatalogService)serviceProvider.GetService(typeof(ICatalogService));
			if (catalogService == null)
				throw new ServiceNotFoundException(typeof(ICatalogService), "ReportGeneratorConfigurationManager.LoadClientConfiguration.serviceProvider");

			// One profiling entry collects all checkpoints for this load. Its checkpoints are
			// written out only in the finally block, on success and on failure alike.
			IProfilingEntry profilingEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 3, Profiling.MadeMessageType("Core-ReportGenerator", "LoadClientFactoryConfig"), 100);
			profilingEntry.SetMessage("Загрузка клиентской конфигурации фабрик ReportGenerator");
			try
			{
                Dictionary<string, IReportGeneratorClientFactoryConfiguration> resultCollection = new Dictionary<string, IReportGeneratorClientFactoryConfiguration>();
				// The address uses the LevelUpOrSelf schema and restricts results to "File" items.
				// Together with the extension filter, this decides which profiles are seen.
				CatalogAddress catalogAddress = new CatalogAddress(CatalogAddressSchemas.LevelUpOrSelf) { QueryTypeFilter = "File" };
				catalogAddress.SetQueryFilter("Extension", ClientConfigurationProfileExtension);
				CatalogSearchResult searchResult = catalogService.Search(catalogAddress);
				profilingEntry.CreateCheckpoint("FactorySearchComplete", "Поиск фабрик завершен");

				// Profiles are processed in the order the catalog returns them, and that order
				// decides which one wins when names collide.
				foreach (IItemFactory factory in searchResult.FoundFactories)
				{
					IReportGeneratorClientFactoryConfiguration factoryConfiguration;
					if (!TryLoadFactoryFromFactoryItemClient(profilingEntry, factory, out factoryConfiguration))
						continue;

					// Duplicate names use the dictionary's default ordinal, case-sensitive
					// comparison. The first profile loaded keeps the name; later ones are only
					// logged as a warning. For example, two files both named "Main" give one
					// entry, from the first file found.
					if (resultCollection.ContainsKey(factoryConfiguration.Name))
						profilingEntry.CreateCheckpoint("FactoryNotLoaded", TraceEventType.Warning, factory.GetAddress()).Add(profilingEntry.CreateItemSnapshot("WarningMessage", "Фабрика с именем [" + factoryConfiguration.Name + "] уже загружена."));
					else
					{
						resultCollection.Add(factoryConfiguration.Name, factoryConfiguration);
						profilingEntry.CreateCheckpoint("FactoryLoaded-" + factoryConfiguration.Name, factory.GetAddress());
					}
				}
				// Count is the number of distinct names kept. Profiles that failed to load or were
				// duplicates are not counted.
				profilingEntry.CreateCheckpoint("FactoryLoadComplete", "Загрузка фабрик завершена").Add(profilingEntry.CreateItemSnapshot("Count", resultCollection.Count));

				return resultCollection;
			}
			catch (Exception exc)
			{
				// Only exceptions escaping the loop body reach this handler, since per-file load
				// errors are already caught. The entry is marked as an error, then the exception
				// is rethrown.
				profilingEntry.ChangeEventType(TraceEventType.Error);
				profilingEntry.AddMonitoringItem("Exception", exc);
				throw;
			}
			finally
			{
				instrumentationService.Write(profilingEntry);
			}
		}

		/// <summary>
		/// Пытается отыскать конфигурацию клиентской фабрики по генерации отчетов с заданным именем.
		/// </summary>
		/// <param name="serviceCollection">Коллекция сервисов.</param>
		/// <param name="factoryName">Искомое имя фабрики.</param>
		/// <param name="configuration">Найденная конфигурация фабрики по генерации отчетов, в случае неудачи значение равно null.</param>
		/// <returns>При успехе возвращает истину.</returns>
        public static bool TryLoadClientFactoryConfiguration(IReadOnlyServiceCollection serviceCollection, string factoryName, out IReportGeneratorClientFactoryConfiguration configuration)
        {
            #region Проверка аргументов.
            // Whitespace-only names are rejected here along with null and empty ones.
            if (serviceCollection == null) throw new ArgumentNullException("serviceCollection");
            if (string.IsNullOrWhiteSpace(factoryName)) throw new ArgumentNullException("factoryName");
            #endregion

            // Every call searches the catalog and parses all client profiles again; nothing is
            // kept between calls.
            Dictionary<string, IReportGeneratorClientFactoryConfiguration> collection = LoadClientConfiguration(serviceCollection);
            foreach (KeyValuePair<string, IReportGeneratorClientFactoryConfiguration> pair in collection)
            {
                // Matching is an ordinal, case-sensitive string.Equals on the dictionary key. So
                // "main" will not find a profile named "Main".
                if (!factoryName.Equals(pair.Key))
                    continue;

                configuration = pair.Value;
                return true;
            }

            configuration = null;
            return false;
	    }

		/// <summary>
		/// Пытается отыскать конфигурацию серверной фабрики по генерации отчетов с заданным именем.
		/// </summary>
		/// <param name="serviceProvider">Внешний поставщик сервисов.</param>
		/// <param name="factoryName">Искомое имя фабрики.</param>
		/// <param name="configuration">Найденная конфигурация фабрики по генерации отчетов, в случае неудачи значение равно null.</param>
		/// <returns>При успехе возвращает истину.</returns>
		public static bool TryLoadServerFactoryConfiguration(IReadOnlyServiceCollection serviceProvider, string factoryName, out IReportGeneratorServerFactoryConfiguration configuration)
		{
			#region Проверка аргументов.
			if (serviceProvider == null) throw new ArgumentNullException("serviceProvider");
			// Rejecting blank names up front means the comparison with factoryConfiguration.Name
			// below always has a real value on its left side.
			if (string.IsNullOrWhiteSpace(factoryName)) throw new ArgumentException("Value cannot be null or whitespace.", "factoryName");
			#endregion

            // Same service resolution as the client loader; the text passed to
            // ServiceNotFoundException identifies the server path.
            IInstrumentationService instrumentationService = (IInstrumentationService)serviceProvider.GetService(typeof(IInstrumentationService));
			if (instrumentationService == null)
				throw new ServiceNotFoundException(typeof(IInstrumentationService), "ReportGeneratorConfigurationManager.LoadServerConfiguration.serviceProvider");
			ICatalogService catalogService = (ICatalogService)serviceProvider.GetService(typeof(ICatalogService));
			if (catalogService == null)
				throw new ServiceNotFoundException(typeof(ICatalogService), "ReportGeneratorConfigurationManager.LoadServerConfiguration.serviceProvider");

			IProfilingEntry profilingEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 3, Profiling.MadeMessageType("Core-ReportGenerator", "LoadServerFactoryConfig"), 100);
			profilingEntry.SetMessage("Загрузка клиентской конфигурации фабрики ReportGenerator");
			// The requested name is recorded on the entry, so a "not found" outcome can be traced
			// back to the name that was asked for.
			profilingEntry.AddMonitoringItem("FactoryName", factoryName);

			try
			{
				Dictionary<string, IReportGeneratorServerFactoryConfiguration> resultCollection = new Dictionary<string, IReportGeneratorServerFactoryConfiguration>();
				CatalogAddress catalogAddress = new CatalogAddress(CatalogAddressSchemas.LevelUpOrSelf) { QueryTypeFilter = "File" };
				catalogAddress.SetQueryFilter("Extension", ServerConfigurationProfileExtension);
				CatalogSearchResult searchResult = catalogService.Search(catalogAddress);
				profilingEntry.CreateCheckpoint("FactorySearchComplete", "Поиск фабрик завершен");

				// Unlike the client path, each profile is parsed and then dropped unless its name
				// matches. The loop returns at the first match, so later profiles are never read.
				foreach (IItemFactory factory in searchResult.FoundFactories)
				{
					IReportGeneratorServerFactoryConfiguration factoryConfiguration;
					if (!TryLoadFactoryFromFactoryItemServer(profilingEntry, factory, out factoryConfiguration))
						continue;

					// Ordinal, case-sensitive comparison. A profile that failed to parse is
					// skipped before this check, even if it carried the requested name.
					if (!factoryName.Equals(factoryConfiguration.Name))
						continue;

					// Because the method returns on the first match, resultCollection holds at
					// most one entry, and the logged Count is 0 or 1.
					if (resultCollection.ContainsKey(factoryConfiguration.Name))
						profilingEntry.CreateCheckpoint("FactoryNotLoaded", TraceEventType.Warning, factory.GetAddress()).Add(profilingEntry.CreateItemSnapshot("WarningMessage", "Фабрика с именем [" + factoryConfiguration.Name + "] уже загружена."));
					else
					{
						resultCollection.Add(factoryConfiguration.Name, factoryConfiguration);
						profilingEntry.CreateCheckpoint("FactoryLoaded-" + factoryConfiguration.Name, factory.GetAddress());
					}

					profilingEntry.CreateCheckpoint("FactoryLoadComplete", "Найдена искомая конфигурация фабрики").Add(profilingEntry.CreateItemSnapshot("Count", resultCollection.Count));
					configuration = factoryConfiguration;
					return true;
				}
				// Reached when no profile both loaded and carried the requested name; the out
				// value is null and false is returned.
				profilingEntry.CreateCheckpoint("FactoryLoadComplete", "Искомая конфигурация не найдена").Add(profilingEntry.CreateItemSnapshot("Count", resultCollection.Count));
				configuration = null;
				return false;
			}
			catch (Exception exc)
			{
				// Any exception from the search or the loop is recorded on the entry and rethrown
				// to the caller; only per-file load errors are absorbed.
				profilingEntry.ChangeEventType(TraceEventType.Error);
				profilingEntry.AddMonitoringItem("Exception", exc);
				throw;
			}
			finally
			{
				instrumentationService.Write(profilingEntry);
			}
		}
	}
}
