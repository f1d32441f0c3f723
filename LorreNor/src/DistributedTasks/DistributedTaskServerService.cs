using System;
using System.Diagnostics;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Серверный сервис распределённых задач.
    /// </summary>
    internal sealed class DistributedTaskServerService : IDistributedTaskService
    {
        #region Private Fields

        /// <summary>
        /// Fallback provider for calls that pass no service provider.
        /// </summary>
        private readonly IServiceProvider rootServiceProvider;
        private readonly IInstrumentationService instrumentationService;

        #endregion

        #region .ctor

        /// <summary>
        /// Инициализирует новый экземпляр <see cref="DistributedTaskServerService"/>.
        /// </summary>
        /// <param name="rootServiceProvider">
        /// Провайдер корневых сервисов.
        /// </param>
        public DistributedTaskServerService(IServiceProvider rootServiceProvider)
        {
            if (rootServiceProvider == null)
                throw new ArgumentNullException("rootServiceProvider");

            this.rootServiceProvider = rootServiceProvider;
            instrumentationService =
                (IInstrumentationService)rootServiceProvider.GetService(typeof(IInstrumentationService));
            if (instrumentationService == null)
                throw new ServiceNotFoundException(typeof(IInstrumentationService),
                    "DistributedTaskServerService.rootServiceProvider");
        }

        #endregion

        #region IDistributedTaskService Members

        /// <summary>
        /// Производит добавление распределенной задачи.
        /// </summary>
        /// <param name="serviceProvider">
        /// Объект, предоставляющий доступ к службам текущей операции. Если равен null, используется
        /// контекст серверного сервиса.
        /// </param>
        /// <param name="distributedTaskDefinition">
        /// Определение задачи.
        /// </param>
        /// <returns>
        /// В случае успешного выполнения возвращает транспортное представление результата работы сервера.
        /// </returns>
        /// <exception cref="DistributedTaskUnknownDefinitionException">
        /// Определение распределенной задачи не зарегистрировано.
        /// </exception>
        /// <exception cref="DistributedTaskExecutorNotFoundException">
        /// Отсутствует зарегистрированный специфичный обработчик для указанного определения распределенной задачи.
        /// </exception>
        public DtsResultInfo<IDistributedTask> Add(IServiceProvider serviceProvider,
            DistributedTaskDefinitionBase distributedTaskDefinition)
        {
            if (distributedTaskDefinition == null)
                throw new ArgumentNullException("distributedTaskDefinition");

            // Both the factory and the executor are resolved from this provider, so a per-call
            // provider changes which catalog and services are used.
            var entityServicesProvider = serviceProvider ?? rootServiceProvider;

            var entityType = distributedTaskDefinition.GetType();

            IProfilingEntry entry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 3,
                                                                                Profiling.MadeMessageType("Core-DistributedTasks",
                                                                                    "ServerAdd"), 100,
                                                                                "systemcatalog/csc/DistributedTasks");
            // The instance id is recorded in the entry so the profiling record can be matched to
            // the request.
            entry.SetMessage("Заявка: " + distributedTaskDefinition.DistributedTaskInstanceId);

            try
            {
                // Получаем фабрику распределенных задач
                var distributedTaskFactory = new DistributedTaskFactory(entityServicesProvider);

                // Получаем описатель распределенной задачи
                // Тип определения распределенной задачи должен быть зарегистрирован как элемента каталога
                IDistributedTaskDefinitionDescriptor distributedTaskDefinitionDescriptor;
                // Lookup is by CLR type, so the definition's concrete type must be registered in
                // the catalog.
                if (!distributedTaskFactory.TryGetDefinitionDescriptor(entityType, out distributedTaskDefinitionDescriptor))
                    throw new DistributedTaskUnknownDefinitionException(distributedTaskDefinition.DistributedTaskDefinitionName);

                // Запрашиваем описатель серверного обработчика от описателя определения задачи.
                // Описатель серверного обработчика должен быть зарегистрирован как связанный элемент.
                // Работа без специализированного обработчика для распределенной задачи невозможна.
                IDistributedTaskServerExecutorDescriptor distributedTaskServerExecutorDescriptor =
                    distributedTaskDefinitionDescriptor.ServerExecutorDescriptor;
                if (distributedTaskServerExecutorDescriptor == null)
                    throw new DistributedTaskExecutorNotFoundException(distributedTaskDefinition.DistributedTaskDefinitionName);

                // Получаем экземпляр серверного обработчика для работы с полученным определением распределенной задачи.
                // Расщепление интерфейсов и использование виртуальных прокси-объектов не позволяет приводить объекты
                // к их типам, потому метод, выполняющий специфичную обработку, передает в серверный обработчик экземпляр
                // контракта распределенной задачи, методы которого будут вызваны из базового класса соответствующего
                // типоспецифичного серверного обработчика переданного определения распределенной задачи
                IDistributedTaskServerExecutor dstServerExecutor =
                    distributedTaskDefinitionDescriptor.ServerExecutorDescriptor.CreateInstance(entityServicesProvider);
                if (dstServerExecutor == null)
                    throw new DistributedTaskExecutorException(distributedTaskDefinition.DistributedTaskDefinitionName,
                        "Не удалось создать экземпляр серверного исполнителя для распределенной задчи.");

                var dstDefinitionInfo = (IDistributedTaskDefinition)distributedTaskDefinition;
                // Executor failures come back inside the result as an error, while preparation
                // failures above are rethrown to the caller.
                try
                {
                    dstServerExecutor.Execute(distributedTaskDefinition);
                    // The task is made only after Execute returns, so it reflects whatever state
                    // the executor left in the definition.
                    var dstResult = dstDefinitionInfo.MakeTask();
                    return new DistributedTaskServiceResult(dstDefinitionInfo, dstResult, null);
                }
                catch (Exception ex)
                {
                    // An executor fault is logged as a warning on the main entry, with a separate
                    // error entry, because the caller still receives a result.
                    entry.ChangeEventType(TraceEventType.Warning);
                    entry.AddMonitoringItem("Exception", ex);

                    IProfilingEntry exEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 2,
                        Profiling.MadeMessageType("Core-DistributedTasks", "ServerAdd", "ExecuteFault"), 0);
                    exEntry.AddMonitoringItem("Exception", ex);
                    exEntry.SetMessage("Ошибка выполнения серверного обработчика определения задачи");
                    instrumentationService.Write(exEntry);

                    return new DistributedTaskServiceResult(dstDefinitionInfo, null,
                        new DistributedTaskExecutorException(distributedTaskDefinition.DistributedTaskDefinitionName,
                        "Ошибка выполнения серверного обработчика определения задачи.", ex));
                }
            }
            catch (Exception ex)
            {
                entry.ChangeEventType(TraceEventType.Error);
                entry.AddMonitoringItem("Exception", ex);

                IProfilingEntry exEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 2,
                    Profiling.MadeMessageType("Core-DistributedTasks", "ServerAdd", "Fault"), 0);
                exEntry.AddMonitoringItem("Exception", ex);
                exEntry.SetMessage("Ошибка при подготовке к вызову серверного обработчика определения задачи");
                instrumentationService.Write(exEntry);

                throw;
            }
            finally
            {
                // Written on every path, including successful return and rethrow.
                instrumentationService.Write(entry);
            }
        }

        /// <summary>
        /// Производит асинхронное добавление распределенной задачи.
        /// </summary>
        /// <param name="serviceProvider">
        /// Объект, предоставляющий доступ к службам текущей операции. Если равен null, используется
        /// контекст серверного сервиса.
        /// </param>
        /// <param name="settings">
        /// Определение задачи.
        /// </param>
        /// <returns>
        /// Результат работы сервиса.
        /// </returns>
        public AsyncDtsResultInfo<IDistributedTask> AddAsync(IServiceProvider serviceProvider,
            DistributedTaskDefinitionBase settings)
        {
            throw new NotImplementedException("Текущая версия не поддерживает ассинхронную работу.");
        }

        /// <summary>
        /// Производит получение распределенной задачи.
        /// </summary>
        /// <param name="serviceProvider">
        /// Объект, предоставляющий доступ к службам текущей операции. Если равен null, используется
        /// контекст серверного сервиса.
        /// </param>
        /// <param name="filter">
        /// Фильтр выборки данных.
        /// </param>
        /// <returns>
        /// В случае успешного выполнения возвращает транспортное представление результата работы сервера.
        /// </returns>
        public DtsResultInfo<IDistributedTask> Get(IServiceProvider serviceProvider, DistributedTaskFilter filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Производит AsyncGet.
        /// </summary>
        /// <param name="serviceProvider">
        /// Объект, предоставляющий доступ к службам текущей операции. Если равен null, используется
        /// контекст серверного сервиса.
        /// </param>
        /// <param name="filter">
        /// Фильтр выборки данных.
        /// </param>
        /// <returns>
        /// Результат работы сервиса.
        /// </returns>
        public AsyncDtsResultInfo<IDistributedTask> GetAsync(IServiceProvider serviceProvider,
            DistributedTaskFilter filter)
        {
            throw new NotImplementedException("Текущая версия не поддерживает ассинхронную работу.");
        }

        /// <summary>
        /// Производит удаление распределенной задачи.
        /// </summary>
        /// <param name="serviceProvider">
        /// Объект, предоставляющий доступ к службам текущей операции. Если равен null, используется
        /// контекст серверного сервиса.
        /// </param>
        /// <param name="filter">
        /// Фильтр выборки данных.
        /// </param>
        /// <returns>
        /// В случае успешного выполнения возвращает транспортное представление результата работы сервера.
        /// </returns>
        public DtsResultInfo<IDistributedTask> Remove(IServiceProvider serviceProvider, DistributedTaskFilter filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Производит asyncRemove.
        /// </summary>
        /// <param name="serviceProvider">
        /// Объект, предоставляющий доступ к службам текущей операции. Если равен null, используется
        /// контекст серверного сервиса.
        /// </param>
        /// <param name="filter">
        /// Фильтр выборки данных.
        /// </param>
        /// <returns>
        /// Результат работы сервиса.
        /// </returns>
        public AsyncDtsResultInfo<IDistributedTask> RemoveAsync(IServiceProvider serviceProvider,
            DistributedTaskFilter filter)
        {
            throw new NotImplementedException("Текущая версия не поддерживает ассинхронную работу.");
        }

        /// <summary>
        /// Производит получение данных о распределенных задачах.
        /// </summary>
        /// <param name="serviceProvider">
        /// Объект, предоставляющий доступ к службам текущей операции. Если равен null, используется
        /// контекст серверного сервиса.
        /// </param>
        /// <param name="filter">
        /// Фильтр выборки данных.
        /// </param>
        /// <returns>
        /// В случае успешного выполнения возвращает транспортное представление результата работы сервера.
        /// </returns>
        public DtsResultInfo<DistributedTaskInfo[]> GetInfos(IServiceProvider serviceProvider,
            DistributedTaskInfoFilter filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Производит asyncGetInfos.
        /// </summary>
        /// <param name="serviceProvider">
        /// Объект, предоставляющий доступ к службам текущей операции. Если равен null, используется
        /// контекст серверного сервиса.
        /// </param>
        /// <param name="filter">
        /// Фильтр выборки данных.
        /// </param>
        /// <returns>
        /// Результат работы сервиса.
        /// </returns>
        public AsyncDtsResultInfo<DistributedTaskInfo[]> GetInfosAsync(IServiceProvider serviceProvider,
            DistributedTaskInfoFilter filter)
        {
            throw new NotImplementedException("Текущая версия не поддерживает ассинхронную работу.");
        }

        #endregion
    }
}
