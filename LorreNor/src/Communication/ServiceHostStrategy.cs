/*
 * Creates, starts and publishes the application host's service host during host initialization,
 * and stops it at deinitialization. The started host is kept as a policy keyed by this strategy's
 * type, which is how the deinitialize handler finds it again.
 */
using System;
using System.Configuration;
using System.Globalization;
using LorreNor.Shared;

namespace LorreNor.Communication
{
    /// <summary>
    /// Стратегия, создающая сервисный хост (<see cref="IServiceHost"/>) хоста приложения на порту настройки ServiceHostPort
    /// (appSettings конфигурации хоста): в нем каналы (например, серверный канал распределенных задач) публикуют сервисы для клиентов.
    /// </summary>
    public sealed class ServiceHostStrategy
    {
        public const string PortSettingName = "ServiceHostPort";

        public string InstanceType
        {
            get { return GetType().FullName; }
        }

        [PreHandler("ApplicationHost.Initialize")]
        public void InitializePreHandler(IStrategyContext context)
        {
            var services = (IServiceCollection)context.Policies.Get<ILifetimePolicy>().Get(typeof(IServiceCollection)).GetValue();
            int port;
            var value = ConfigurationManager.AppSettings[PortSettingName];
            // NumberStyles.None accepts plain digits only: "8080" parses, while a missing setting,
            // " 8080" or "-1" throws.
            if (!int.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out port))
                throw new ConfigurationErrorsException("Не задан порт сервисного хоста: настройка [" + PortSettingName + "] = [" + value + "].");

            var serviceHost = new ServiceHost(port);
            serviceHost.Start();
            // The recovery entry is registered right after Start, so it can stop a host that is
            // already listening.
            context.RecoveryStack.Add(new StrategyRecovery(serviceHost));
            context.Policies.SetPolicy(GetType(), serviceHost);
            // Other parts get the host as IServiceHost from the service collection read above.
            services.Add<IServiceHost>(serviceHost);

            context.ProfilingEntry.CreateCheckpoint("ServiceHostStarted", "Сервисный хост принимает вызовы по адресу " + serviceHost.Address);
        }

        [PreHandler("ApplicationHost.Deinitialize")]
        public void DeinitializePreHandler(IStrategyContext context)
        {
            ServiceHost serviceHost;
            // No policy means initialization never stored a host, so there is nothing to stop.
            if (context.Policies.TryGetPolicy(GetType(), out serviceHost))
                serviceHost.Stop();
        }

        private sealed class StrategyRecovery : IRequiresRecovery
        {
            private readonly ServiceHost serviceHost;

            public StrategyRecovery(ServiceHost serviceHost)
            {
                this.serviceHost = serviceHost;
            }

            public void Recover()
            {
                serviceHost.Stop();
            }
        }
    }
}
