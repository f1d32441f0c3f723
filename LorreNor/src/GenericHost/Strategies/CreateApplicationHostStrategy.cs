using System;
using System.Reflection;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.GenericHost.Strategies
{
  /// <summary>
  /// Стратегия создания объекта, предоставляющего клиентам логического хоста доступ к функциям логического хоста.
  /// </summary>
  [StrategyExport("CreateApplicationHostStrategy")]
	public class CreateApplicationHostStrategy : StrategyBase
	{
		/// <summary>
    /// Метод, исполняемый до построения объекта хоста.
    /// </summary>
    /// <param name="context">Контекст, передаваемый во все стратегии.</param>
    /// <remarks>Конфигурация среды не конфигурируется на данной стадии хоста.</remarks>
    [PreHandler("ApplicationHost.BuildUp")]
    public void PreBuildUp(IStrategyContext context)
		{
			// Используемые переменные
			IHostEngineService hostEngineService = GetHostEngine(context);
			IServiceCollection services = GetServiceCollection(context);

    	HostEngineSetup setup = hostEngineService.EngineSetup;
      // Загрузка сборки
      Assembly assembly = setup.HostDomain.Load(new AssemblyName(setup.HostTypeAssembly));
      Type type = assembly.GetType(setup.HostType, true, false);
      // The host type must implement IApplicationHost. Otherwise the build stops before any
      // instance is created.
      if (!typeof(IApplicationHost).IsAssignableFrom(type))
        throw new InvalidOperationException("InvalidHostConfig");
			var profBuilder = services.Get<IInstrumentationService>();
			// The host receives the instrumented wrapper around the collection, not the raw
			// collection.
			var decoratedServices = new InstrumentedServiceCollectionAdapter(services, profBuilder);
			// Инициализация хоста
			IApplicationHost host;
			EnvironmentShell environment;
			try
			{
				// The host type must have a constructor that takes the host engine service and the
				// service collection, in that order.
				host = (IApplicationHost)Activator.CreateInstance(type, hostEngineService, decoratedServices);
				// The host is registered only if it was created successfully. On failure, the
				// type, the setup and the exception are recorded before the error is rethrown.
				services.Add<IApplicationHost>(host);
			}
			catch (Exception ex)
			{
				context.ProfilingEntry.AddMonitoringItem("HostType", type);
				context.ProfilingEntry.AddMonitoringItem("HostEngineSetup", setup);
				context.ProfilingEntry.AddMonitoringItem("Exception", ex);
        throw new InvalidOperationException("Ошибка инстанцирования логического хоста с типом [" + type.FullName + "] в стратегии [" + GetType().FullName + "]", ex);
			}
			environment = EnvironmentShell.Create("ApplicationHostEnvironment", decoratedServices);
			context.Existing = new ApplicationHostBuildUpResult(host, environment);
		}
	}
}
