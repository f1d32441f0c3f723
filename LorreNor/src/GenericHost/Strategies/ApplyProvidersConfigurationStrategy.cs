using System;
using LorreNor.Shared;
using LorreNor.GenericHost.Configuration;

namespace LorreNor.GenericHost.Strategies
{
  /// <summary>
  /// Стратегия, производящая загрузку провайдеров согласно настройке из конфигурации программы.
  /// Исполняется перед ApplicationHost.Initialize.
  /// </summary>
  public class ApplyProvidersConfigurationStrategy : ConfigurationStrategyBase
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
      var providerService = services.Resolve<IProviderService>();
      ProvidersConfigurationSection section;
      if (!configurationSourceService.TryGetFirstSection<ProvidersConfigurationSection>(out section))
        return;
      foreach (ProviderSettings providerItem in section.ProvidersSettings)
      {
        //Если контракт провайдера не указан - выбрасывается исключение
        Type providerContractType = Type.GetType(providerItem.ContractType, true);
        // Passing true gets the contract's provider collection, creating it if it does not exist
        // yet.
        var collection = providerService.GetCollection(providerContractType, true);
        foreach (ProviderInstanceSettings providerInstance in providerItem.Operations)
        {
          //Если тип провайдера не указан - выбрасывается исключение
          Type providerInstanceType = Type.GetType(providerInstance.InstanceType, true);
          //Если провайдер не реализует указанный контракт - выбрасывается исключение
          if (!providerContractType.IsAssignableFrom(providerInstanceType))
            throw new InvalidOperationException();
          //Добавляется провайдер через информацию о типе
          collection.AddNew(providerInstance.ProviderKey, providerInstanceType);
          //Выставляется признак ключа по умолчанию
          if (providerInstance.ProviderByDefault)
            collection.SetDefaultKey(providerInstance.ProviderKey);
        }
      }
    }
  }
}
