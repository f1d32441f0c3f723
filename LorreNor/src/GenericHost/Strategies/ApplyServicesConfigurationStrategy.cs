/*
 * Registers the services listed in the first services section of the configuration source into the
 * context's service collection before ApplicationHost.Initialize, resolving each entry's type
 * names by reflection.
 */
using LorreNor.Shared;
using System;
using LorreNor.GenericHost.Configuration;

namespace LorreNor.GenericHost.Strategies
{
  /// <summary>
  /// Стратегия, производящая загрузку сервисов согласно настройке из конфигурации программы.
  /// Исполняется перед ApplicationHost.Initialize.
  /// </summary>
  public class ApplyServicesConfigurationStrategy : ConfigurationStrategyBase
  {
    /// <summary>
    /// Исполняется перед ApplicationHost.Initialize.
    /// </summary>
    /// <param name="context">Контекст построения целей, содержащий данные о параметрах построения.</param>
    [PreHandler("ApplicationHost.Initialize")]
    public void PostBuildUp(IStrategyContext context)
    {
      var services = GetServiceCollection(context);
      var configurationSourceService = GetConfigurationSourceService(context);
      ServicesConfigurationSection section = null;
      // A missing section is not an error: the handler returns without registering anything.
      if (!configurationSourceService.TryGetFirstSection(out section))
        return;
      foreach (ServiceItemSettings serviceItem in section.ServicesSettings)
      {
        ServiceSetup setup = ServiceConfigToSetupConverters.ConvertServiceItemSettings(serviceItem);
        // Type.GetType is called with throwOnError true, so an unresolvable name ends the loop
        // with an exception, and entries registered earlier in it stay registered.
        Type instanceType = Type.GetType(setup.InstanceTypeName, true);
        // An empty or null RegisterAsTypeName registers the service under its own instance type.
        Type registerAsType = (String.IsNullOrEmpty(setup.RegisterAsTypeName))
                                ? instanceType
                                : Type.GetType(setup.RegisterAsTypeName, true);
        // The AddOnDemand flag from the converted setup picks which registration call is used.
        if(setup.AddOnDemand)
          services.AddOnDemand(instanceType, registerAsType);
        else
          services.AddNew(instanceType, registerAsType);
      }
    }
  }
}
