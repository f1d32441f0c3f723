using LorreNor.DistributedTasks;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Расширение для контроля выполнения задачи формирования отчета
    /// </summary>
    [DistributedTaskExecutor( typeof( ReportRequestDistributedTaskDefinition ) )]
    public class ReportRequestDistributedTaskClientExecutor : DistributedTaskClientExecutorBase<ReportRequestDistributedTaskDefinition>
    {
        /// <summary>
        /// Метод вызываемый перед выполнением задачи на сервере
        /// </summary>
        public override void BeforeServerExecute(ReportRequestDistributedTaskDefinition taskDefinition)
        {
        }

        /// <summary>
        /// Метод вызываемый после выполнения задачи на сервере
        /// </summary>
        public override void AfterServerExecute(ReportRequestDistributedTaskDefinition taskDefinition)
        {
        }
    }
}
