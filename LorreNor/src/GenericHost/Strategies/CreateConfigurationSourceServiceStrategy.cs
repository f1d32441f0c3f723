using System;
using LorreNor.GenericHost.Configuration;
using LorreNor.Shared;

namespace LorreNor.GenericHost.Strategies
{
  /// <summary>
  /// Стратегия, производящая явную регистрацию хостоной услуги предоставления
  /// источников конфигурации.
  /// Вставить на место <see cref="IStrategyChainBuilder"/>, используемое в
  /// качесте строителя цепочки стратегий [PreBuildUpStrategies].
  /// </summary>
  public class CreateConfigurationSourceServiceStrategy : IStrategy
  {
    public string InstanceType
    {
      get
      {
        return this.GetType().FullName;
      }
    }

    /// <summary>
    /// Исполняется перед исполнением конвеера стратегий.
    /// </summary>
    /// <param name="context">Контекст исполнения стратегий.</param>
    public void ExecutePreHandler(IStrategyContext context)
    {
      if (context == null)
        throw new ArgumentNullException("context");
      // The service collection is taken from the policies, not from context.ServiceCollection.
      var services = context.Policies.GetPolicy<IServiceCollection>();
      IConfigurationSourceService confSourceSvc;
      if (! services.TryGet<IConfigurationSourceService>(out confSourceSvc))
      {
        // The default exe-configuration source is added only when no IConfigurationSourceService
        // is registered yet, so one registered earlier takes precedence.
        services.AddNew<HostStandartExeConfigurationSourceService, IConfigurationSourceService>();
      }
    }

    public void ExecutePostHandler(IStrategyContext context)
    {
      // Исполнение этого метода билдером компоновщика цепочек не требуется.
    }
  }
}
