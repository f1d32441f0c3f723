using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Стратегия серверного сервиса распределенных задач.
    /// </summary>
    public sealed class DistributedTaskServerServiceStrategy
    {
        /// <summary>
        /// Производит использование стратегии до инициализации хоста.
        /// </summary>
        /// <param name="context">
        /// Контекст создаваемого приложения.
        /// </param>
        [PreHandler("ApplicationHost.Initialize")]
        public void InitializePreHandler(IStrategyContext context)
        {
            // The server service gets the service collection as its root provider, so services
            // added later are still found when Add runs.
            var services =
                (IServiceCollection)context.Policies.Get<ILifetimePolicy>().Get(typeof(IServiceCollection)).GetValue();
            var dstServerService = new DistributedTaskServerService(services);
            // It is registered before host initialization so other initializers can already
            // resolve IDistributedTaskService.
            services.Add<IDistributedTaskService>(dstServerService);

            context.ProfilingEntry.CreateCheckpoint("CreateDistributedTaskService",
                                                    "В коллекцию сервисов добавлен серверный сервис работы с задачами в распределенной среде.");
        }

        /// <summary>
        /// Производит использование стратегии после деинициализации хоста.
        /// </summary>
        /// <param name="context">
        /// Контекст создававшегося приложения.
        /// </param>
        [PreHandler("ApplicationHost.Deinitialize")]
        public void DeinitializePreHandler(IStrategyContext context)
        {
            var services =
                (IServiceCollection)context.Policies.Get<ILifetimePolicy>().Get(typeof(IServiceCollection)).GetValue();
        }

        #region Public Properties

        /// <summary>
        /// Gets тип экземпляра.
        /// </summary>
        public string InstanceType
        {
            get { return GetType().FullName; }
        }

        #endregion
    }
}
