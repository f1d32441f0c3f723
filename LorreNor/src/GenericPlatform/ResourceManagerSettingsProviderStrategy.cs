/*
 * Startup handler that reads a provider type name from the strategy's configuration and checks
 * that the type exists and implements IResourceManagerSettingsProvider. It then registers that
 * type in the service collection under the interface. Every failed check writes the strategy name
 * and error text to the profiling entry and throws ConfigurationErrorsException before anything is
 * registered.
 */
using System;
using System.Configuration;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform
{
	public sealed class ResourceManagerSettingsProviderStrategy
	{
		private const string ProviderTypeAttributeName = "providerType";
		private const string AreaNameAttributeName = "areaName";

		public string InstanceType => GetType().FullName;

		[PreHandler("ApplicationHost.Initialize")]
		public void InitializePreHandler(IStrategyContext context)
		{
			var strategyName = GetType().FullName;

			// Fetched from the context's lifetime policy; this is the same collection the provider
			// type is added to at the end.
			var services = (IServiceCollection)context.Policies.Get<ILifetimePolicy>().Get(typeof(IServiceCollection)).GetValue();

			var configuration = context.CurrentStrategy as ConfiguredStrategy;
			if (ReferenceEquals(configuration, null))
			{
				context.ProfilingEntry.AddMonitoringItem("StrategyName", strategyName);
				context.ProfilingEntry.AddMonitoringItem("ErrorMessage", "Объявленная стратегия не является конфигурируемой стратегией");
				throw new ConfigurationErrorsException("Объявленная стратегия не является конфигурируемой стратегией");
			}

			if (!configuration.TryGetValue(ProviderTypeAttributeName, out string providerTypeTypeString))
			{
				context.ProfilingEntry.AddMonitoringItem("StrategyName", strategyName);
				context.ProfilingEntry.AddMonitoringItem("ErrorMessage", "Стратегия не нашла в строке своего определения атрибут с именем providerType");
				throw new ConfigurationErrorsException("Стратегия не нашла в строке своего определения атрибут с именем providerType");
			}

			// Passing false makes Type.GetType return null instead of throwing when the name
			// cannot be resolved. A name without an assembly part is only looked up in the calling
			// assembly and the core library.
			var monitorType = Type.GetType(providerTypeTypeString, false);
			if (monitorType == null)
			{
				context.ProfilingEntry.AddMonitoringItem("StrategyName", strategyName);
				context.ProfilingEntry.AddMonitoringItem("ErrorMessage", "Не найден тип провайдера, указанный в атрибуте providerType стратегии");
				throw new ConfigurationErrorsException("Не найден тип провайдера, указанный в атрибуте providerType стратегии");
			}

			// IsAssignableFrom also accepts types that implement the interface through a base
			// class.
			if (!typeof(IResourceManagerSettingsProvider).IsAssignableFrom(monitorType))
			{
				context.ProfilingEntry.AddMonitoringItem("StrategyName", strategyName);
				context.ProfilingEntry.AddMonitoringItem("ErrorMessage", "Тип провайдера, указанный в атрибуте providerType стратегии, не реализует интерфейс IResourceManagerSettingsProvider");
				throw new ConfigurationErrorsException("Тип провайдера, указанный в атрибуте providerType стратегии, не реализует интерфейс IResourceManagerSettingsProvider");
			}
			
			services.AddNew(monitorType, typeof(IResourceManagerSettingsProvider));
		}
	}
}
