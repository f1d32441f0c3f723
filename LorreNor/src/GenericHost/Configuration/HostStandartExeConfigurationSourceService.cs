using System.ComponentModel.Composition;
using System.Configuration;
using LorreNor.CompositeEnvironment;


namespace LorreNor.GenericHost.Configuration
{
	
	/// <summary>
	/// Представляет класс, получающий из конфигурационный файл, собственный для сервера на основе приложения типа EXE
	/// и транслирующий его для дальнейшего использования.
	/// </summary>
	[ComposablePart(typeof(IConfigurationSourceService))]
	[PartCreationPolicy(CreationPolicy.Shared)]
	[PartVisibilityPolicy(PartVisibilityPolicy.Protected)]
	public sealed class HostStandartExeConfigurationSourceService : HostConfigurationSourceServiceBase
	{
		/// <summary>
		/// Получить конфигурационный источник данных.
		/// </summary>
		/// <returns></returns>
		public override System.Configuration.Configuration GetConfiguration()
		{
			// ConfigurationUserLevel.None opens the application's own exe configuration, not
			// per-user files.
			return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
		}
	}
}
