namespace LorreNor.ReportGenerator
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Catalog;
	using Instrumentation;
	using Shared;
	using Ux.Catalog;

	/// <summary>
	/// Сервис для получения метаданных UI юнитов подсистемы отчётов.
	/// </summary>
	internal class ReportGeneratorUiUnitMetadataService : IReportGeneratorUiUnitMetadataService
	{
		private readonly IInternalCatalogService catalogService;

		private readonly IInstrumentationService instrumentationService;

		/// <summary>
		/// Загруженные метаданные элементов.
		/// </summary>
		private List<UiUnitMetadata> metadataUnitList;

		/// <summary>
		/// Объект для синхронизации загрузки.
		/// </summary>
		private readonly object loadLock = new object();

		public ReportGeneratorUiUnitMetadataService(IReadOnlyServiceCollection services)
		{
			catalogService = services.Get<IInternalCatalogService>();
			instrumentationService = services.Get<IInstrumentationService>();
		}

		/// <summary>
		/// Получить список UI юнитов, зарегистрированных в каталоге факторий.
		/// </summary>
		/// <returns>Список UI юнитов.</returns>
		/// <exception cref="InvalidOperationException">Если для фабрики нет метаданных об UI юните.</exception>
		List<UiUnitMetadata> IReportGeneratorUiUnitMetadataService.GetUiUnits()
		{
			// Metadata loads once on first use; each call gets a fresh copy of the list, so
			// callers can change it without affecting the cache.
			this.CheckLoad();

			return new List<UiUnitMetadata>(this.metadataUnitList);
		}

		/// <summary>
		/// Получить тип UI элемента по его имени.
		/// </summary>
		/// <param name="name">Имя UI юнита.</param>
		/// <param name="unitType">Тип UI юнита.</param>
		/// <returns>Признак, обнаружен ли тип UI юнита.</returns>
		bool IReportGeneratorUiUnitMetadataService.TryGetUiUnitType(string name, out Type unitType)
		{
			this.CheckLoad();

			// If several units share a name, the first one loaded wins; the comparison is ordinal
			// and case-sensitive.
			UiUnitMetadata unitMetadata = this.metadataUnitList.FirstOrDefault(x => x.Name == name);
			if (unitMetadata == null)
			{
				IProfilingEntry profilingEntry = instrumentationService.CreateProfilingEntry(System.Diagnostics.TraceEventType.Error, 3, "Core-ReportGenerator-UiUnitMetadata-TryGetUiUnitType", 0);
				ProfilingEntryHelper.SetMessage(profilingEntry, "Не найден элемент с указанным именем");
				ProfilingEntryHelper.AddMonitoringItem(profilingEntry, "unitName", name);
				instrumentationService.Write(profilingEntry);

				unitType = null;
				return false;
			}

			try
			{
				// GetType with throwOnError set to true lets load and format failures land in the
				// catch below, where they are logged together with the type name.
				unitType = Type.GetType(unitMetadata.UnitTypeFullName, true);
				return true;
			}
			catch (Exception ex)
			{
				IProfilingEntry profilingEntry = instrumentationService.CreateProfilingEntry(System.Diagnostics.TraceEventType.Error, 2, "Core-ReportGenerator-UiUnitMetadata-TryGetUiUnitType", 0);
				ProfilingEntryHelper.SetMessage(profilingEntry, "Не найден тип элемента");
				ProfilingEntryHelper.AddMonitoringItem(profilingEntry, "unitName", name);
				ProfilingEntryHelper.AddMonitoringItem(profilingEntry, "unitTypeFullName", unitMetadata.UnitTypeFullName);
				ProfilingEntryHelper.AddMonitoringItem(profilingEntry, "Exception", ex);
				instrumentationService.Write(profilingEntry);

				unitType = null;
				return false;
			}
		}

		/// <summary>
		/// Загрузить метаданные элементов.
		/// </summary>
		private void CheckLoad()
		{
			// Double-checked loading: this unlocked read avoids taking the lock once the list
			// exists, and the check inside the lock stops two threads from both loading it.
			if (this.metadataUnitList != null) return;

			lock (this.loadLock)
			{
				if (this.metadataUnitList != null) return;

				CatalogRequest catalogRequest = new CatalogRequest
				{ ItemType = catalogService.Metadata.GetItemType("ReportUiUnit")
				};
				CatalogSearchResult searchResult = catalogService.Search(catalogRequest);

				List<UiUnitMetadata> uiUnitList = new List<UiUnitMetadata>();
				// Any missing required property, or a value that is not a number, throws out of
				// the lock and leaves the list null, so the next call tries the whole load again.
				foreach (IItemFactory factory in searchResult.FoundFactories)
				{
					IUiUnitDescriptor descriptor = factory.Create<IUiUnitDescriptor>();
					IList<UiUnitProperty> properties = descriptor.GetUnitProperties();

					string name = descriptor.UnitName;
					string unitParameterKey = this.GetPropertyValue(properties, 3);
					string unitParameterValue = this.GetPropertyValue(properties, 5);
					string unitConsumerKey = this.GetPropertyValue(properties, 4);
					string interactionKey = this.GetPropertyValue(properties, 0);
					string serverXamlKey = this.GetPropertyValue(properties, 1);
					string clientXamlKey = this.GetPropertyValue(properties, 2);
					string unitName = this.GetPropertyValue(properties, 6);
					// Only property 7 is optional and defaults to zero; every other property
					// lookup throws when the key is absent.
					int executionOrder = int.Parse(this.GetPropertyValue(properties, 7, "0"));

					// The text of property 5 is parsed as the integer value of IconType, and it is
					// not checked against the defined members.
					IconType iconType = (IconType)int.Parse(unitParameterValue);

					UiUnitMetadata metadata = new UiUnitMetadata(name, unitParameterKey, unitConsumerKey, serverXamlKey, clientXamlKey, interactionKey, iconType, unitName, executionOrder);
					uiUnitList.Add(metadata);
				}

				// The list is assigned only after it is fully built, so a reader outside the lock
				// never sees it half-filled.
				this.metadataUnitList = uiUnitList;
			}
		}

		/// <summary>
		/// Получить свойство UI юнита, генерируя искючение InvalidOperationException, если свойство не определено.
		/// </summary>
		/// <param name="properties">Список свойств.</param>
		/// <param name="propertyKey">Ключ требуемого свойства.</param>
		/// <returns>Значение свойства.</returns>
		private string GetPropertyValue(IList<UiUnitProperty> properties, int propertyKey)
		{
			// When a key appears more than once, only the first value is used.
			UiUnitProperty property = properties.FirstOrDefault(p => p.Key == propertyKey);
			if (property != null) return property.Value;

			throw new InvalidOperationException("Не найдено свойство с ключом " + propertyKey);
		}

		/// <summary>
		/// Получить свойство UI юнита, с подстанновкой значения по умолчанию, если свойство не определено.
		/// </summary>
		/// <param name="properties">Список свойств.</param>
		/// <param name="propertyKey">Ключ требуемого свойства.</param>
		/// <param name="defaultValue">Значение по умолчанию.</param>
		/// <returns>Значение свойства.</returns>
		private string GetPropertyValue(IList<UiUnitProperty> properties, int propertyKey, string defaultValue)
		{
			UiUnitProperty property = properties.FirstOrDefault(p => p.Key == propertyKey);
			return property != null ? property.Value : defaultValue;
		}
	}
}
