/*
 * Creates, initializes and registers a data-exchange channel for distributed task requests when
 * the application host initializes, and deinitializes it when the host deinitializes. Both
 * pre-handlers read the definition and channel names from the configured strategy through
 * DistributedTaskStrategyAttributesHelper. Both build one policy key from this type's full name
 * and the strategy name, so the deinitialize handler finds the channel that initialization stored.
 * Initialization also pushes a StrategyRecovery onto the context's recovery stack, and its Recover
 * deinitializes the same channel instance.
 */
using System;
using System.Linq;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Стратегия, создающая и подключающая канал обмена данными для заявок на выполнение DT.
    /// </summary>
    public sealed class DistributedTaskCreateChannelStrategy
    {
        /// <summary>
        /// The class is sealed, so GetType() is always this class and the value matches the key
        /// prefix used by both handlers.
        /// </summary>
        public string InstanceType
        {
            get { return GetType().FullName; }
        }

        /// <summary>
        /// Предварительный обработчик, создающий и подключающий канал обмена данными для заявок на выполнение DT.
        /// </summary>
        /// <param name="context">Контейнер правил.</param>
        [PreHandler("ApplicationHost.Initialize")]
        public void InitializePreHandler(IStrategyContext context)
        {
            var currentType = GetType().FullName;
            string distributedTaskDefinitionChannelName;
            string distributedTaskDefinitionName;
            // Throws ConfigurationErrorsException if the current strategy is not a
            // ConfiguredStrategy or either name attribute is missing or empty; the returned
            // strategy name tells apart several configured instances of this strategy.
            var instanceName = DistributedTaskStrategyAttributesHelper.GetDtdAttributes(currentType, context, out distributedTaskDefinitionName, out distributedTaskDefinitionChannelName);
            // The service collection comes from the context's lifetime policy. It feeds the
            // factory and is also passed to the channel's creation and initialization.
            var factory = (IServiceCollection)context.Policies.Get<ILifetimePolicy>().Get(typeof(IServiceCollection)).GetValue();

            var dtf = new DistributedTaskFactory(factory);
            IDistributedTaskDefinitionDescriptor descriptor;
            // An unknown definition name stops host initialization here, before any channel is
            // created or registered.
            if (!dtf.TryGetDefinitionDescriptor(distributedTaskDefinitionName, out descriptor))
            {
                throw new DistributedTaskUnknownDefinitionException(distributedTaskDefinitionName,
                    string.Format("Не найдено определение для распределнных задач с именем: '{0}'. Проверте конфигурацию или состав дестрибутива.", distributedTaskDefinitionName));
            }

            // Channel names are matched with an exact Equals; if several descriptors match, the
            // first one is used.
            var channelDescriptor = descriptor
                .GetChannelDescriptors()
                .FirstOrDefault(c => distributedTaskDefinitionChannelName.Equals(c.Metadata.ChannelName));
            if (channelDescriptor == null)
            {
                throw new DistributedTaskChannelException(distributedTaskDefinitionChannelName,
                    string.Format("Для определения распределнных задач с именем: '{0}', не найден канал с именем: '{1}' для обмена данными. Проверте конфигурацию или состав дестрибутива.", 
                    distributedTaskDefinitionName, distributedTaskDefinitionChannelName));
            }

            var channel = channelDescriptor.CreateInstance(factory);
            // Only the attributes that the channel reports as known are copied from the strategy
            // configuration, so other configured attributes are not passed to Initialize.
            var knowAttributes = channel.GetKnownAttributes();
            var attributes = DistributedTaskStrategyAttributesHelper.GetAttributes(currentType, context, knowAttributes);

            channel.Initialize(factory, attributes);
            // The recovery entry is added only after Initialize returns, so a channel whose
            // Initialize throws gets no recovery entry and no policy.
            context.RecoveryStack.Add(new StrategyRecovery(channel));

            // Key example: a strategy named "Main" gives "<full type name>:Main", and
            // DeinitializePreHandler rebuilds exactly this string.
            context.Policies.SetPolicy(currentType + ':' + instanceName, channel);

            ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "Add-DistributedTaskChannel", distributedTaskDefinitionName + ":" + distributedTaskDefinitionChannelName);
        }

        /// <summary>
        /// Предварительный обработчик, отключающий и удаляющий созданные каналы обмена данными для заявок на выполнение DT.
        /// </summary>
        /// <param name="context">Контейнер правил.</param>
        [PreHandler("ApplicationHost.Deinitialize")]
        public void DeinitializePreHandler(IStrategyContext context)
        {
            var currentType = GetType().FullName;
            string distributedTaskDefinitionChannelName;
            string distributedTaskDefinitionName;
            // The names are read again because the same call returns the strategy name needed for
            // the key; missing attributes throw here just as during initialization.
            var instanceName = DistributedTaskStrategyAttributesHelper.GetDtdAttributes(currentType, context, out distributedTaskDefinitionName, out distributedTaskDefinitionChannelName);
            IDistributedTaskChannel channel; 
            // Without a policy under the key, nothing was registered, for example because
            // initialization failed before SetPolicy, so deinitialization does nothing.
            if (!context.Policies.TryGetPolicy(currentType + ':' + instanceName, out channel)) 
                return; 
            channel.Deinitialize();
        }

        /// <summary>
        /// Класс, инкапсулирующий восстановление при создании поставщика события Dts.
        /// </summary>
        private class StrategyRecovery : IRequiresRecovery
        {
            /// <summary>
            /// The channel is captured when it is created, so Recover reaches this instance without
            /// going through the policy store.
            /// </summary>
            private readonly IDistributedTaskChannel channel;

            /// <summary>
            /// Инициализирует экземпляр класса <see cref="StrategyRecovery"/>.
            /// </summary>
            /// <param name="channel">Канал обмена данными для заявок на выполнение DT</param>
            public StrategyRecovery(IDistributedTaskChannel channel)
            {
                this.channel = channel;
            }

            #region Implementation of IRequiresRecovery

            /// <summary>
            /// Выполняет восстановительные действия.
            /// </summary>
            public void Recover()
            {
                channel.Deinitialize();
            }

            #endregion
        }
    }
}
