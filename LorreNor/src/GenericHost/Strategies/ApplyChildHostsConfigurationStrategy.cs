using LorreNor.GenericHost.Configuration;
using LorreNor.Shared;

namespace LorreNor.GenericHost.Strategies
{
	/// <summary>
	/// Стратегия, производящая загрузку дочерних узлов хостов согласно настройке из конфигурации программы.
	/// Исполняется перед Activate первого родительского хоста.
	/// </summary>
	public sealed class ApplyChildHostsConfigurationStrategy : ConfigurationStrategyBase
	{
		/// <summary>
		/// Конструктор по умолчанию.
		/// </summary>
		public ApplyChildHostsConfigurationStrategy()
		{

		}

		/// <summary>
		/// Исполняется перед выполнением конструкции построения целей.
		/// </summary>
		/// <param name="context">Контекст построения целей, содержащий данные о параметрах построения.</param>
		[PreHandler("ApplicationHost.Activate")]
		public void PostBuildUp(IStrategyContext context)
		{
			var hostEngine = GetHostEngine(context);
			var configurationSourceService = GetConfigurationSourceService(context);
			HostsConfigurationSection section;
			// If there is no hosts section in the configuration, no child hosts are loaded and
			// this is not an error.
			if (!configurationSourceService.TryGetFirstSection(out section))
				return;
			foreach (HostItemSettings hostItem in section.HostSettings)
			{
				// Child hosts are loaded one at a time, in configuration order. If one throws, the
				// hosts after it are not loaded, and the ones already loaded stay loaded.
				HostEngineSetup setup = HostConfigToSetupConverters.ConvertHostItemSettings(hostItem);
				hostEngine.LoadChildHost(setup);
			}
		}

	}
}
