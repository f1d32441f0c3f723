namespace LorreNor.TimeService
{
    using System;
    using System.Configuration;

    using LorreNor.GenericHost;
    using LorreNor.GenericHost.Strategies;
    using LorreNor.Shared;

    /// <summary>
    /// Предоставляет методы для применения конфигурации после инициализации приложения (Strategy Environment).
    /// </summary>
    public class ApplyEnviSntpSettingsStrategy : ConfigurationStrategyBase
    {
        /// <summary>
        /// Исключает возможность игнорирования метода инициализации, назначаемого Environment.
        /// </summary>
        /// <requirement id="UP-D935449702FC4732A10609B5A8BFEE06" type="Функциональный" priority="Высокий">Конфигурация компонента Core.TimeService в Environment.</requirement>
        [PreHandler("ApplicationHost.Initialize")]
        public void PostBuildUp(IStrategyContext context)
        {
            // The strategy runs as a pre-handler of ApplicationHost.Initialize, so the time
            // service receives its final settings before the host finishes initializing.
            if (context == null) throw new ArgumentNullException("context");

            // Only the first AppSettingsSection from the configuration source is used;
            // SntpTimeService throws ArgumentNullException if it is null.
            AppSettingsSection appSettings = context.ServiceCollection.Get<GenericHost.Configuration.IConfigurationSourceService>().GetFirstSection<AppSettingsSection>();

            // Applying unchanged settings returns early, so calling this on every startup costs
            // nothing when the configuration matches what the constructor already read.
            context.ServiceCollection.Get<SntpTimeService>().AppySetting(appSettings);
        }
    }
}
