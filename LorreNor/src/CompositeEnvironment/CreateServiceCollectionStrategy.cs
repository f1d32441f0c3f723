using System;
using LorreNor.Shared;
using LorreNor.GenericHost.Configuration;
using LorreNor.GenericHost.Strategies;
using LorreNor.CompositeEnvironment.Configuration;

namespace LorreNor.CompositeEnvironment
{
	/// <summary>Представляет стратегию, создающую сервисную коллекцию.</summary>
	[StrategyExport("CreateServiceCollectionStrategy")]
	public sealed class CreateServiceCollectionStrategy : ConfigurationStrategyBase
	{
		/// <summary>Перед вызовом <c>"ApplicationHost.BuildUp"</c>.</summary>
		/// <param name="context">Контекст выполнения стратегии.</param>
		[PreHandler("ApplicationHost.BuildUp")]
		public void PreBuildUp(IStrategyContext context)
		{
			// The strategy cannot run without a context, because it reads both the service
			// collection and the policies from it.
			if (context == null) throw new ArgumentNullException("context");

			var serviceCollection = context.ServiceCollection;

			// Получаем сервис источника конфигурации
			var configSourceService = serviceCollection.Get<IConfigurationSourceService>();
			
			// Получаем секцию конфигурации с настройками окружения
			var envSection = configSourceService.GetFirstSection<EnvironmentSection>();

			// Создаем глоабальное окружение
			var services = EnvironmentFactory.CreateEnvironmentCore(envSection, serviceCollection);

			// The built environment is registered as a singleton lifetime for IServiceCollection,
			// so later resolutions of that contract get this same instance. Without this step the
			// environment would be built here but never reached.
			context.Policies.Acquire<ILifetimePolicy>().Add(typeof(IServiceCollection), new SingletonLifetimePolicy(services));
		}
	}
}
