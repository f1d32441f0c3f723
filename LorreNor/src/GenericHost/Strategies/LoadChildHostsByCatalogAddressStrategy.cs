using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using LorreNor.Catalog;
using LorreNor.GenericHost.Configuration;
using LorreNor.Shared;

namespace LorreNor.GenericHost.Strategies
{
	/// <summary>
	/// Стратегия, производящая загрузку дочерних узлов хостов согласно настройке из каталога.
	/// Исполняется перед ApplicationHost.Activate.
	/// </summary>
	public sealed class LoadChildHostsByCatalogAddressStrategy
	{
		/// <summary>
		/// Конструктор по умолчанию.
		/// </summary>
		public LoadChildHostsByCatalogAddressStrategy()
		{
		}

		/// <summary>
		/// Исполняется перед ApplicationHost.Activate.
		/// </summary>
		/// <param name="context">Контекст построения целей, содержащий данные о параметрах построения.</param>
		[PreHandler("ApplicationHost.Activate")]
		public void OnInitialize(IStrategyContext context)
		{
			IReadOnlyServiceCollection services = context.ServiceCollection;
			var hostEngine = services.Get<IHostEngineService>();
			var catalog = services.Get<ICatalogService>();
			RoleAddressPolicy policies;
			// Здесь хватает ролевой политики, потому что в этой стратегии загружаются дочерние хосты,
			// для которых настройка в конфигурации хоста не была явно задана (типа программных загрузок),
			// в настоящее время из этого места не ожидается загрузки сервисов хостинга.
			if(! RoleAddressPolicy.TryGetPolicy(context.Policies, out policies))
				throw new ConfigurationErrorsException("В конфигурации хостинга должна быть задана роль. Не найдена политика [RoleAddressPolicy].");
			// The role's catalog address is the root where the hosts section is read.
			CatalogAddress rootHostAddress = policies.GetCatalogAddress();

			//Загрузка хостов через среду
			var loadedEngines = new List<IHostEngineService>();
			var loadedServices = new List<IPublishedServices>();
			// Не отправляем существующую роль, потому что достаем настройки хостов из каталога роли.
			// Если указать роль, будет выполнена попытка доступа не из того родительского каталога.
			var hostsConfigSection = catalog.CreateInstance<HostsConfigurationSection>(rootHostAddress);
			// Relative paths in the host settings are resolved against the folder of the role's
			// configuration file.
			string basePath = Path.GetDirectoryName(hostsConfigSection.CurrentConfiguration.FilePath);
			foreach (HostItemSettings hostItem in hostsConfigSection.HostSettings)
			{
				// Settings are checked before each host is loaded. A bad entry throws, and hosts
				// loaded earlier stay loaded.
				if(!Uri.IsWellFormedUriString(hostItem.TemplateAddress, UriKind.Absolute))
					throw new ConfigurationErrorsException("Адрес шаблона среды некорректен. См. настройки ролевого конфига.", hostItem.CurrentConfiguration.FilePath, 0);
				if (String.IsNullOrWhiteSpace(hostItem.TemplateName))
					throw new ConfigurationErrorsException("Имя шаблона среды не задано. См. настройки ролевого конфига.", hostItem.CurrentConfiguration.FilePath, 0);
				var templateAddress = CatalogAddress.Parse(hostItem.TemplateAddress, false);
				HostsTemplatesSection hostsTemplateSection = catalog.CreateInstance<HostsTemplatesSection>(templateAddress);
				
				// A template name that does not exist gives null here, which is turned into a
				// configuration error.
				HostItemTemplate template = hostsTemplateSection.HostTemplates[hostItem.TemplateName];
				if (template == null)
					throw new ConfigurationErrorsException("Шаблон среды с именем [" + hostItem.TemplateName + "] не найден. См. настройки ролевого конфига.", hostsTemplateSection.CurrentConfiguration.FilePath, 0);
				HostEngineSetup setup = HostConfigToSetupConverters.ConvertHostItemSettings(hostItem, template, basePath);
				var childHostEngine = hostEngine.LoadChildHost(setup);
				loadedEngines.Add(childHostEngine);
				// This adds the published services of the child that was just loaded.
				loadedServices.Add(childHostEngine.HostPublishedServices);
			}
			// Добавляем информацию о загруженных службах хоста, чтобы их найти через контекст целей при вызове Deactivate.
			context.Policies.SetPolicy<List<IHostEngineService>>(loadedEngines);
			context.Policies.SetPolicy<List<IPublishedServices>>(loadedServices);
		}
	}
}
