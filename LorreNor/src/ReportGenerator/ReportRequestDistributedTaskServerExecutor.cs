/*
 * Runs a report request task on the server side. Execute finds the report factories service, then
 * the factory named in the task definition. It builds a request from the definition's fields and
 * registers it with that factory, then reads the registered request back with the token it got.
 * Status, progress, row count and size are copied into the definition, so the caller sees the
 * state the factory recorded. Each lookup that fails throws: a missing service, an unknown factory
 * name, or a factory that cannot return the request it just registered.
 */
using System;
using LorreNor.DistributedTasks;
using LorreNor.Shared;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Серверный исполнитель заявки на подготовку отчета: передает заявку фабрике отчетов, имя которой указано в заявке,
    /// и возвращает в определении состояние зарегистрированной заявки.
    /// </summary>
    [DistributedTaskExecutor( typeof( ReportRequestDistributedTaskDefinition ) )]
    public class ReportRequestDistributedTaskServerExecutor : DistributedTaskServerExecutorBase<ReportRequestDistributedTaskDefinition>
    {
        /// <summary>
        /// The services are looked up on each Execute, not when the executor is created.
        /// </summary>
        private readonly IReadOnlyServiceCollection services;

        /// <summary>
        /// Создает исполнитель в среде, фабрики отчетов которой регистрирует <see cref="ReportGeneratorClientStrategy"/>.
        /// </summary>
        public ReportRequestDistributedTaskServerExecutor(IReadOnlyServiceCollection services)
        {
            if (services == null)
                throw new ArgumentNullException( "services" );

            this.services = services;
        }

        /// <summary>
        /// Регистрирует заявку в фабрике отчетов и заполняет данные задания из зарегистрированной заявки.
        /// </summary>
        public override void Execute(ReportRequestDistributedTaskDefinition taskDefinition)
        {
            if (taskDefinition == null)
                throw new ArgumentNullException( "taskDefinition" );

            IReportFactoriesIntegrationService reportFactories;
            // Failing here throws before any request is built or registered.
            if (!services.TryGet( out reportFactories ))
                throw new ServiceNotFoundException( typeof( IReportFactoriesIntegrationService ), "ReportRequestDistributedTaskServerExecutor.services" );

            IReportGeneratorFactory factory;
            // The factory is chosen only by the name stored in the definition.
            if (!reportFactories.TryGetReportFactory( taskDefinition.RequestFactoryName, out factory ))
                throw new UnknownReportFactoryException( "Фабрика с именем [" + taskDefinition.RequestFactoryName + "] не найдена" );

            // Carries the definition's identifiers and XML payloads over unchanged; status and
            // progress are left for the factory to set.
            var request = new ReportRequestDataContext
            {
                FactoryName = taskDefinition.RequestFactoryName,
                RequestKey = taskDefinition.ReportKey,
                InstanceId = taskDefinition.DistributedTaskInstanceId,
                CreationDate = taskDefinition.ReportCreationDate,
                ReportDescription = taskDefinition.ReportDescription,
                PrepareReportActionXml = taskDefinition.PrepareReportActionXml,
                CorrelationCollectionXml = taskDefinition.CorrelationCollectionXml
            };

            // The private token is the only handle to the new request; it is used just once, for
            // the read-back below.
            RequestPrivateToken token = factory.RegisterRequest( request );
            ReportRequestDataContext registered;
            // Reading back after registration is what gives the initial status, which the factory
            // sets and the data context above lacks.
            if (!factory.TryGetRequest( token, out registered ))
                throw new ReportRequestDefinitionException( "Фабрика [" + factory.FactoryName + "] не вернула зарегистрированную заявку." );

            // These six assignments are the executor's only output to the definition.
            taskDefinition.TaskStatus = registered.RequestStatus;
            taskDefinition.TaskStatusDescription = registered.RequestStatusDescription;
            taskDefinition.TaskProgress = registered.ProcessingProgress;
            taskDefinition.TaskProgressDescription = registered.ProcessingProgressDescription;
            taskDefinition.TaskRowsCount = registered.ReportRowsCount;
            taskDefinition.TaskSize = registered.ReportSize;
        }
    }
}
